/*
 * Shows drives, optical drives or network shares in a tree view with tri-state check boxes, and
 * loads each folder's contents only when it is first expanded. CreateTree seeds the shared icon
 * list and a matching list of extensions. It then adds root nodes that get one empty placeholder
 * child when they have content, and treeExpl_BeforeExpand later swaps that placeholder for real
 * folder and file nodes. Each node's Name holds its full path and its Tag holds a boxed
 * CheckState, which the toggle helpers push down to every descendant and up through every
 * ancestor.
 */
using System;
using System.IO;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace AnyReader {
	public class ARExpl {
		private MainForm mainForm = MainForm.F;
		/// <summary>
		/// Kept in step with imageList1, so an extension's index here is the image index of its
		/// cached icon; the first four entries are markers paired with the four fixed images.
		/// </summary>
		static ArrayList icoext = new ArrayList ();

		/// <summary>
		/// Appends the shell's icon for a file, folder or drive to imageList1 and records the
		/// path's lowercase extension, so later files of that type reuse the image. Returns the new
		/// index, or 0 (the error image) if any step throws.
		/// </summary>
		public int GetPicN(string Filename)
		{
			try {
				Win32Functions.SHFILEINFO shfi = new Win32Functions.SHFILEINFO ();
				Win32Functions.SHGetFileInfo (Filename, 0, ref shfi, (uint)Marshal.SizeOf (shfi), 0x101);
			
				Icon ic = System.Drawing.Icon.FromHandle (shfi.hIcon);
				mainForm.imageList1.Images.Add (ic);
				// The list holds its own copy, so the shell's icon is freed at once.
				Win32Functions.DestroyIcon (shfi.hIcon);
				icoext.Add (new FileInfo (Filename).Extension.ToLower ());
				return mainForm.imageList1.Images.Count - 1;
			} catch { return 0; }
		}
	
		private void AddDirectories (TreeNode treeNode)
		{
			string[] directories = Directory.GetDirectories (treeNode.Name);
			TreeNode newNode;
		
			foreach (string dir in directories) {
				newNode = treeNode.Nodes.Add (dir, new DirectoryInfo (dir).Name);
				InitFile (newNode);
				try {
					// A folder with any subfolder or file gets a node. Folders that cannot be read
					// throw and get no expand arrow.
					if (Directory.GetDirectories (dir).Length > 0 || Directory.GetFiles (dir).Length > 0) {
						newNode.Nodes.Add ("");
					}
				}
				catch { }
			}	
		}

		private void InitializeCheckTreeView ()
		{
			MainForm.treeExpl.StateImageList = new ImageList ();
			MainForm.treeExpl.StateImageList.Images.Add (mainForm.imageList2.Images [1]);
			MainForm.treeExpl.StateImageList.Images.Add (mainForm.imageList2.Images [0]);
			MainForm.treeExpl.StateImageList.Images.Add (mainForm.imageList2.Images [2]);
		}

		/// <summary>
		/// Executables and icon files use fixed images 1 and 2, while shortcuts, cursors and
		/// extensionless files use image 0. Any other extension reuses its cached image or has one
		/// fetched by GetPicN. A folder gets its own icon only when it holds Desktop.ini; otherwise
		/// it gets the shared folder image 3.
		/// </summary>
		private void InitFile(TreeNode node)
		{
			FileInfo fi = new FileInfo (node.Name);
			int picn = 0;
			if (fi.Exists) {
				if (fi.Extension.ToLower() == ".exe") {
					picn = 1;
				}
				else if (fi.Extension.ToLower() == ".ico") {
					picn = 2;
				}
				else if (fi.Extension.ToLower() == ".url") {
					picn = 0;
				}
				else if (fi.Extension.ToLower() == ".lnk") {
					picn = 0;
				}
				else if (fi.Extension.ToLower() == ".cur" || fi.Extension.ToLower() == ".ani") {
					picn = 0;
				}
				else if (fi.Extension.ToLower() == "") {
					picn = 0;
				}
				else {
					// For example, if ".txt" was cached at index 7, every later ".txt" file finds
					// index 7 here and reuses image 7 without a shell call.
					int ind = icoext.IndexOf (fi.Extension.ToLower());
					if (ind > -1) {
						picn = ind;
					}
					else {
						picn = GetPicN (node.Name);
					}
				}
			}
			else {
				DirectoryInfo di = new DirectoryInfo (node.Name);
				if (di.Exists) {
					string file = node.Name + "\\Desktop.ini";
					FileInfo fi2 = new FileInfo (file);
					if (fi2.Exists) {
						picn = GetPicN (node.Name);
					}
					// Also reached when GetPicN failed and returned 0. The first plain folder
					// after CreateTree adds the shell's folder icon to imageList3 and copies
					// imageList3's image 4 into slot 3 of imageList1; deffolder stops later
					// folders from repeating this.
					if (picn == 0) {
						if (!MainForm.deffolder) {
							Win32Functions.SHFILEINFO shfi = new Win32Functions.SHFILEINFO ();
							Win32Functions.SHGetFileInfo (node.Name, 0, ref shfi, (uint)Marshal.SizeOf (shfi), 0x101);
			
							Icon ic = System.Drawing.Icon.FromHandle (shfi.hIcon);
							mainForm.imageList3.Images.Add (ic);
							Win32Functions.DestroyIcon (shfi.hIcon);
							mainForm.imageList1.Images[3] = mainForm.imageList3.Images[4];
							MainForm.deffolder = true;
						}
						picn = 3;
					}
				}
			}
			node.ImageIndex = picn;
			// A new child starts checked only under a fully checked parent, so expanding a checked
			// folder yields checked contents; otherwise, and at the root, it starts unchecked.
			if (node.Parent != null) {
				CheckState check = GetCheckState (node.Parent.Tag);
				if (check == CheckState.Unchecked || check == CheckState.Indeterminate) {
					node.Tag = CheckState.Unchecked;
					node.StateImageIndex = 0;
				}
				else {
					node.Tag = CheckState.Checked;
					node.StateImageIndex = 1;
				}
			}
			else {
				node.Tag = CheckState.Unchecked;
				node.StateImageIndex = 0;
			}
		}

		/// <summary>
		/// A node with no Tag, such as a fresh placeholder child, counts as unchecked.
		/// </summary>
		private static CheckState GetCheckState (object obj)
		{
			// If there is a value, unbox it.
			if (obj != null)
				return (CheckState)obj;

			// Otherwise, return the unchecked state.
			return CheckState.Unchecked;
		}

		/// <summary>
		/// State images 0, 1 and 2 stand for unchecked, checked and indeterminate, matching the
		/// list built by InitializeCheckTreeView.
		/// </summary>
		private static void UpdateStateImage (TreeNode node)
		{
			CheckState state = GetCheckState (node.Tag);
			if (state == CheckState.Unchecked && node.StateImageIndex == 0)
				return;

			if (state == CheckState.Checked && node.StateImageIndex == 1)
				return;

			if (state == CheckState.Indeterminate && node.StateImageIndex == 2)
				return;

			if (state == CheckState.Unchecked)
				node.StateImageIndex = 0;

			else if (state == CheckState.Checked)
				node.StateImageIndex = 1;
			else
				node.StateImageIndex = 2;
		}

		/// <summary>
		/// Reaches placeholder children of unexpanded folders too, since they are ordinary child
		/// nodes.
		/// </summary>
		private static void SetCheckedChildNodes (TreeNode node, CheckState check)
		{
			for (int i = 0; i < node.Nodes.Count; i++) {
				node.Nodes [i].Tag = check;

				UpdateStateImage (node.Nodes [i]);

				// Recursively check all the child nodes.
				SetCheckedChildNodes (node.Nodes [i], check);
			}
		}

		/// <summary>
		/// The parent takes the given state when all its children, this node included, hold it, and
		/// becomes Indeterminate otherwise; the same state is then tested one level up. Example:
		/// checking one of three unchecked files makes their folder and every ancestor
		/// Indeterminate; checking the other two makes the folder Checked.
		/// </summary>
		private static void SetCheckedParentNodes (TreeNode node, CheckState check)
		{
			if (node.Parent != null) {
				bool semicheck = false;

				// Check to see if all sibling nodes are the same state.
				for (int i = 0; i < node.Parent.Nodes.Count; i++) {
					if (!check.Equals (node.Parent.Nodes [i].Tag)) {
						// Found one that is not equal,
						// set state and break out.
						semicheck = !semicheck;
						break;
					}
				}

				// If siblings are not all the same state,
				// Then semi, otherwise use check state.
				node.Parent.Tag = semicheck ? CheckState.Indeterminate : check;

				UpdateStateImage (node.Parent);

				// Recursively go up the tree.
				SetCheckedParentNodes (node.Parent, check);
			}
		}

		/// <summary>
		/// Indeterminate flips to Checked. A node with no Tag is set to Unchecked without flipping.
		/// The new state must be in Tag before SetCheckedParentNodes runs, because that method
		/// reads this node among the siblings.
		/// </summary>
		private static void ToggleCheckState (TreeNode node)
		{
			// The Tag is used to store CheckState.
			CheckState check = CheckState.Unchecked;

			// Check to see if there was a previous state stored in Tag.
			if (node.Tag != null) {
				// Get the checked state previously stored by this program.
				check = GetCheckState (node.Tag);

				// Indeterminate or Unchecked goes to checked.
				// Checked goes to unchecked.
				if (check == CheckState.Unchecked || check == CheckState.Indeterminate)
					check = CheckState.Checked;
				else
					check = CheckState.Unchecked;
			}

			// Save current state.
			node.Tag = check;

			// Check/Uncheck the node nodes.
			SetCheckedChildNodes (node, check);

			// Check to see if we need to update the parent's check state.
			SetCheckedParentNodes (node, check);

			UpdateStateImage (node);
		}

		/// <summary>
		/// Mode 1 lists every logical drive, mode 2 only optical drives and mode 4 network disk
		/// shares. The icon and extension lists are cleared together and refilled with the same
		/// four fixed entries, so their indices stay paired.
		/// </summary>
		public void CreateTree()
		{
			MainForm.treeExpl.Enabled = true;
			MainForm.treeExpl.Nodes.Clear();
			icoext.Clear ();
			mainForm.imageList1.Images.Clear ();
			MainForm.deffolder = false;
			mainForm.imageList1.Images.Add (mainForm.imageList3.Images[0]);
			icoext.Add ("?ERROR");
				mainForm.imageList1.Images.Add (mainForm.imageList3.Images[1]);
			icoext.Add ("?EXE");
				mainForm.imageList1.Images.Add (mainForm.imageList3.Images[2]);
			icoext.Add ("?ICO");
				mainForm.imageList1.Images.Add (mainForm.imageList3.Images[0]);
			icoext.Add ("?DEFFOLDER");
			if (MainForm.mode == 1) {
				string[] drives = Directory.GetLogicalDrives ();

				foreach (string str in drives) {
					InitializeCheckTreeView ();
					char c = new DriveInfo (str).Name [0];
					string labeldrive = string.Format ("({0:s}:)", char.ToString (c));
					TreeNode tn = MainForm.treeExpl.Nodes.Add (str, labeldrive);
					// The placeholder child is added only for a ready drive with content, so an
					// empty or not-ready drive shows no expand arrow.
					tn.Tag = CheckState.Unchecked;
					tn.StateImageIndex = 0;
					tn.ImageIndex = GetPicN (tn.Name);
					// If reading the drive throws, the label falls back to the not-ready text
					// built from the raw drive path, without the dark red colour.
					try {
						if (new DriveInfo (str).IsReady) {
							if (Directory.GetDirectories (tn.Name).Length > 0 || Directory.GetFiles (tn.Name).Length > 0) {
								tn.Nodes.Add ("", "");
							}
							if (new DriveInfo (str).VolumeLabel.Length > 0) {
								tn.Text = string.Format (MyConstantsLabel.drvthom, labeldrive, new DriveInfo (str).VolumeLabel);
							}
						}
						else {
							tn.Text = string.Format (MyText.expdrvnotready, labeldrive);
							tn.ForeColor = Color.DarkRed;
						}
					} catch { tn.Text = string.Format (MyText.expdrvnotready, str); }
				}
			}
		
			if (MainForm.mode == 2) {
				string[] drives = Directory.GetLogicalDrives ();

				foreach (string str in drives) {
					if (new DriveInfo (str).DriveType == DriveType.CDRom) {
						InitializeCheckTreeView ();
						char c = new DriveInfo (str).Name [0];
						string labeldrive = string.Format ("({0:s}:)", char.ToString (c));
						TreeNode tn = MainForm.treeExpl.Nodes.Add (str, labeldrive);
						tn.Tag = CheckState.Unchecked;
						tn.StateImageIndex = 0;
						tn.ImageIndex = GetPicN (tn.Name);
						try {
							if (new DriveInfo (str).IsReady) {
								if (Directory.GetDirectories (tn.Name).Length > 0 || Directory.GetFiles (tn.Name).Length > 0) {
									tn.Nodes.Add ("", "");
								}
								if (new DriveInfo (str).VolumeLabel.Length > 0) {
									tn.Text = string.Format (MyConstantsLabel.drvthom, labeldrive, new DriveInfo (str).VolumeLabel);
								}
							}
							else {
								tn.Text = string.Format (MyText.expdrvnotready, labeldrive);
								tn.ForeColor = Color.DarkRed;
							}
						} catch { tn.Text = string.Format (MyText.expdrvnotready, str); }
					}
				}
			
				// With no optical drive, the tree's one node says so, and the tree is disabled.
				if (MainForm.treeExpl.Nodes.Count == 0) {
					MainForm.treeExpl.Nodes.Add (MyText.expCdNotF);
					MainForm.treeExpl.Enabled = false;
				}
			}
		
			if (MainForm.mode == 4) {
				ServerEnum serverEnum = new ServerEnum (ResourceScope.RESOURCE_GLOBALNET, 
				                                        ResourceType.RESOURCETYPE_DISK, ResourceUsage.RESOURCEUSAGE_ALL, 
				                                        ResourceDisplayType.RESOURCEDISPLAYTYPE_SHARE);
				// Shares get no readiness check; one that cannot be listed gets no expand arrow
				// and shows the not-ready text.
				foreach (string str in serverEnum) {
					InitializeCheckTreeView ();
					string labeldrive = string.Format ("({0:s})", str);
					// Name is the share's remote name itself, and that is what gets read and
					// expanded.
					TreeNode tn = MainForm.treeExpl.Nodes.Add (str, labeldrive);
					tn.Tag = CheckState.Unchecked;
					tn.StateImageIndex = 0;
					tn.ImageIndex = GetPicN (tn.Name);
					try {
						if (Directory.GetDirectories (tn.Name).Length > 0 || Directory.GetFiles (tn.Name).Length > 0) {
							tn.Nodes.Add ("", "");
						}
					} catch { tn.Text = string.Format (MyText.expdrvnotready, str); }
				}
			}
	}

		/// <summary>
		/// Only the placeholder has an empty Name, since real children are keyed by full path. Once
		/// it is removed, later expands return at once and keep the loaded children. Folders are
		/// added before files.
		/// </summary>
		public void treeExpl_BeforeExpand(object sender, TreeViewCancelEventArgs e)
		{
			if (e.Node.FirstNode.Name == "") {
				e.Node.FirstNode.Remove ();
			} else {
				return;
			}
            
			mainForm.Cursor = Cursors.WaitCursor;
		
			// A folder that was removed or became unreadable after the tree was built loads
			// nothing, and the node is left without children.
			try {
				AddDirectories (e.Node);
			
				string[] files = Directory.GetFiles (e.Node.Name);
				TreeNode newNode;
			
				foreach (string file in files) {
					newNode = e.Node.Nodes.Add (file, new FileInfo (file).Name);
					InitFile (newNode);
				}
			}
			catch { }
	
			mainForm.Cursor = Cursors.Arrow;
		}
	
		/// <summary>
		/// Keeps a selected node showing its own icon rather than the tree's selected image.
		/// </summary>
		public void treeExpl_BeforeSelect(object sender, TreeViewCancelEventArgs e)
		{
			e.Node.SelectedImageIndex = e.Node.ImageIndex;
		}

		public void treeExpl_MouseDown (object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left) {
				TreeViewHitTestInfo tvhtInfo = MainForm.treeExpl.HitTest (new Point (e.X, e.Y));

				if (tvhtInfo.Location == TreeViewHitTestLocations.StateImage) {
					ToggleCheckState (tvhtInfo.Node);
				}
			}
		}

		public void treeExpl_KeyDown (object sender, KeyEventArgs e)
		{
			// With no selected node, ToggleCheckState throws on the null node and the exception is
			// ignored.
			if (e.KeyData == Keys.Space) {
				try {
					ToggleCheckState (MainForm.treeExpl.SelectedNode);
				}
				catch { }
			}
			else if (e.KeyData == Keys.F5) {
				// Rebuilding collapses the tree and discards every check state.
				CreateTree ();
			}
		}
	}
}
