/*
 * Tests the folder tree by itself: lazy loading, icon slots, three-state checking by key and by
 * mouse, rebuilding with F5, and collecting files for the list. Each test makes a temporary folder
 * with Fixture.Folder, opens the main window and reaches that folder's node, with its children
 * loaded, through Fixture.Open. A node's check is read in two places: Tag holds its CheckState and
 * StateImageIndex its picture, 0 unchecked, 1 checked and 2 partly checked.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace AnyReader.Tests
{
	public class ExplorerTests
	{
		[Fact]
		public void TheTreeListsTheDrivesAndLoadsFoldersThenFilesWithIconsOnExpanding ()
		{
			string dir = Fixture.Folder ("b.txt", "d.txt", "a.exe", "z/c.txt");
			using (Fixture.Window ()) {
				// Every root starts with one child whose Name is empty, a placeholder that stands
				// in until the real children are read; the drive named "/" is one of these roots.
				Assert.Contains (MainForm.treeExpl.Nodes.Cast<TreeNode> (), n => n.Name == "/" && n.Nodes [0].Name == "");
				TreeNode node = Fixture.Open (dir);
				TreeNode [] children = node.Nodes.Cast<TreeNode> ().ToArray ();
				// Folders come first, then files; the order of the files among themselves is not
				// asserted, hence the sort.
				Assert.Equal ("z", children [0].Text);
				Assert.Equal (new [] { "a.exe", "b.txt", "d.txt" }, children.Skip (1).Select (n => n.Text).OrderBy (t => t));
				// Folder and executable take the fixed slots; both .txt files share one shell icon.
				Assert.Equal (3, children [0].ImageIndex);
				Assert.Equal (1, children.Single (n => n.Text == "a.exe").ImageIndex);
				int txt = children.Single (n => n.Text == "b.txt").ImageIndex;
				// Indices up to 3 are fixed slots, so the shell icon is added after them and must
				// lie within imageList1.
				Assert.True (txt > 3 && txt < MainForm.F.imageList1.Images.Count);
				Assert.Equal (txt, children.Single (n => n.Text == "d.txt").ImageIndex);
				Assert.Equal (5, MainForm.F.imageList3.Images.Count);
				// The subfolder is not read before it is expanded.
				Assert.Equal ("", children [0].Nodes.Cast<TreeNode> ().Single ().Name);
				// A folder removed after the tree was built expands to nothing.
				Directory.Delete (children [0].Name, true);
				children [0].Expand ();
				Assert.Empty (children [0].Nodes);
				// The cursor must be back to the arrow even after an expand that found nothing.
				Assert.Equal (Cursors.Arrow, MainForm.F.Cursor);
			}
		}

		[Fact]
		public void SpaceChecksAFolderWithItsChildrenAndAPartlyCheckedParentIsIndeterminate ()
		{
			string dir = Fixture.Folder ("x/1.txt", "x/2.txt", "y/3.txt");
			using (Fixture.Window ()) {
				TreeNode node = Fixture.Open (dir);
				TreeNode x = node.Nodes [0], y = node.Nodes [1];
				// Space on a node checks it and every loaded node beneath it.
				Fixture.Press (node, Keys.Space);
				Assert.Equal (CheckState.Checked, x.Tag);
				// y shows the checked image too, though its own children are not loaded yet.
				Assert.Equal (1, y.StateImageIndex);
				// Children loaded later take the parent's check.
				Assert.All (Fixture.Open (x.Name).Nodes.Cast<TreeNode> (), n => Assert.Equal (CheckState.Checked, n.Tag));
				// Unchecking one of x's two files makes x partly checked, and that state climbs up
				// to node.
				Fixture.Press (x.Nodes [0], Keys.Space);
				Assert.Equal (0, x.Nodes [0].StateImageIndex);
				Assert.Equal (CheckState.Indeterminate, x.Tag);
				Assert.Equal (2, x.StateImageIndex);
				Assert.Equal (2, node.StateImageIndex);
				// Checking the only unchecked child again makes x and node fully checked, so
				// parents are recomputed from all their children.
				Fixture.Press (x.Nodes [0], Keys.Space);
				Assert.Equal (1, x.StateImageIndex);
				Assert.Equal (CheckState.Checked, node.Tag);
				// Unchecking the folder unchecks all below it; a new child of it starts unchecked.
				Fixture.Press (node, Keys.Space);
				Assert.Equal (CheckState.Unchecked, x.Nodes [1].Tag);
				Assert.Equal (CheckState.Unchecked, Fixture.Open (y.Name).Nodes [0].Tag);
				// F5 throws the tree away and builds it anew.
				Fixture.Press (node, Keys.F5);
				Assert.Equal (CheckState.Unchecked, MainForm.treeExpl.Nodes ["/"].Tag);
				Assert.Equal ("", MainForm.treeExpl.Nodes ["/"].Nodes.Cast<TreeNode> ().Single ().Name);
			}
		}

		[Fact]
		public void AClickOnTheCheckBoxTogglesTheNodeButAClickOnItsLabelDoesNot ()
		{
			using (Fixture.Window ()) {
				TreeNode drive = MainForm.treeExpl.Nodes [0];
				// A point inside the first row, a few pixels below its top.
				int y = drive.Bounds.Top + 4;
				// Scans x from 0 up to the label's left edge for the first point the tree reports
				// as the state image, that is the check box.
				int box = Enumerable.Range (0, drive.Bounds.Left).First (x => MainForm.treeExpl.HitTest (x, y).Location == TreeViewHitTestLocations.StateImage);
				// The handler is called directly; a click 4 pixels inside the label must leave the
				// node unchecked.
				MainForm.F.expl.treeExpl_MouseDown (MainForm.treeExpl, new MouseEventArgs (MouseButtons.Left, 1, drive.Bounds.Left + 4, y, 0));
				Assert.Equal (CheckState.Unchecked, drive.Tag);
				MainForm.F.expl.treeExpl_MouseDown (MainForm.treeExpl, new MouseEventArgs (MouseButtons.Left, 1, box, y, 0));
				Assert.Equal (CheckState.Checked, drive.Tag);
			}
		}

		[Fact]
		public void NextListsEveryCheckedFileAndAllFilesBeneathACheckedUnloadedFolder ()
		{
			// b.bin lies two folders down, and the test never expands either folder.
			string dir = Fixture.Folder ("a.txt", "skip.txt", "sub/deep/b.bin");
			using (MainForm form = Fixture.Window ()) {
				TreeNode node = Fixture.Open (dir);
				Fixture.Press (node, Keys.Space);
				// After the whole folder is checked, Space on skip.txt unchecks just that file.
				Fixture.Press (node.Nodes.Cast<TreeNode> ().Single (n => n.Text == "skip.txt"), Keys.Space);
				form.butNext.PerformClick ();
				var rows = form.list.Items.Cast<ListViewItem> ().Select (i => string.Join ("|", i.SubItems.Cast<ListViewItem.ListViewSubItem> ().Select (s => s.Text)));
				// Each row reads name, percent, size, errors and status; skip.txt is absent, while
				// b.bin is listed although sub was never loaded.
				Assert.Equal (new [] { "a.txt|0%|5 Byte(s)|0|Waiting", "b.bin|0%|14 Byte(s)|0|Waiting" }, rows.OrderBy (r => r));
			}
		}
	}
}
