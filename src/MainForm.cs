using System;
using System.IO;
using System.Drawing;
using System.Collections;
using System.Diagnostics;
using System.Windows.Forms;

namespace AnyReader
{
	/// <summary>
	/// The main window. Step 1 chooses the program action; the explorer tree (or, for a disk
	/// image, the optical-drive list) picks the source; "Next &gt;" lists the files a copy would
	/// take; "Open report..." writes and opens the report of the current action.
	/// </summary>
	public class MainForm : Form
	{
		public static MainForm F;
		public static TreeView treeExpl;
		/// <summary>
		/// 1 all drives, 2 optical drives, 3 disk image, 4 network shares, 5 merge.
		/// </summary>
		public static int mode;
		public static bool deffolder;
		public static ArrayList drives = new ArrayList ();

		public ImageList imageList1 = new ImageList ();
		public ImageList imageList2 = new ImageList ();
		public ImageList imageList3 = new ImageList ();
		public ComboBox actBox = new ComboBox ();
		public ComboBox drvBox = new ComboBox ();
		public FlickerFreeListView list = new FlickerFreeListView ();
		public Button butRefresh = new Button ();
		public Button butNext = new Button ();
		public Button butFin1 = new Button ();
		// Image summary
		public Label label30 = new Label (), label38 = new Label (), labelsize5_6 = new Label (), label27 = new Label (), label26 = new Label ();
		// Merge summary
		public Label label95 = new Label (), label93 = new Label (), label105 = new Label (), label104 = new Label (), label112 = new Label ();
		public Label label111 = new Label (), label110 = new Label (), label109 = new Label (), label102 = new Label (), label101 = new Label ();
		internal ARExpl expl;
		internal Img img;

		public class FlickerFreeListView : ListView
		{
			public FlickerFreeListView ()
			{
				DoubleBuffered = true;
			}
		}

		[STAThread]
		public static void Main ()
		{
			Application.EnableVisualStyles ();
			Application.Run (new MainForm ());
		}

		public MainForm ()
		{
			F = this;
			Text = AllMyPrivateStr.pApp;
			ClientSize = new Size (960, 560);
			imageList1.ColorDepth = imageList2.ColorDepth = imageList3.ColorDepth = ColorDepth.Depth32Bit;
			// Check boxes: 0 checked, 1 unchecked, 2 indeterminate.
			imageList2.Images.Add (Draw16 (g => ControlPaint.DrawCheckBox (g, 1, 1, 14, 14, ButtonState.Checked)));
			imageList2.Images.Add (Draw16 (g => ControlPaint.DrawCheckBox (g, 1, 1, 14, 14, ButtonState.Normal)));
			imageList2.Images.Add (Draw16 (g => ControlPaint.DrawMixedCheckBox (g, 1, 1, 14, 14, ButtonState.Checked)));
			// Placeholders: 0 generic, 1 executable, 2 icon file, 3 folder.
			foreach (Color color in new Color [] { Color.White, Color.SteelBlue, Color.Orange, Color.Khaki }) {
				Brush brush = new SolidBrush (color);
				imageList3.Images.Add (Draw16 (g => { g.FillRectangle (brush, 2, 2, 12, 12); g.DrawRectangle (Pens.Gray, 2, 2, 12, 12); }));
			}

			treeExpl = new TreeView ();
			treeExpl.ImageList = imageList1;
			treeExpl.Dock = DockStyle.Left;
			treeExpl.Width = 340;
			expl = new ARExpl ();
			img = new Img ();
			treeExpl.BeforeExpand += expl.treeExpl_BeforeExpand;
			treeExpl.BeforeSelect += expl.treeExpl_BeforeSelect;
			treeExpl.MouseDown += expl.treeExpl_MouseDown;
			treeExpl.KeyDown += expl.treeExpl_KeyDown;

			list.View = View.Details;
			list.Dock = DockStyle.Fill;

			TableLayoutPanel summary = new TableLayoutPanel ();
			summary.Dock = DockStyle.Right;
			summary.Width = 220;
			summary.ColumnCount = 2;
			label30.Text = MyText.anrImgNameP;
			label30.Font = new Font (Font, FontStyle.Bold);
			label30.AutoSize = true;
			summary.Controls.Add (label30);
			summary.SetColumnSpan (label30, 2);
			// Caption and value pairs; only the captions have a text here.
			Label [] pairs = { label38, labelsize5_6, label27, label26, label95, label93, label105, label104, label112, label111, label110, label109, label102, label101 };
			string [] captions = { MyText.anrSize, MyText.anrBadDes, MyText.anrFile1, MyText.anrFile2, MyText.anrOutFile, MyText.anrSize, MyText.anrErrNet };
			for (int i = 0; i < pairs.Length; i++) {
				pairs [i].AutoSize = true;
				if (i % 2 == 0)
					pairs [i].Text = captions [i / 2];
				summary.Controls.Add (pairs [i]);
			}

			FlowLayoutPanel top = new FlowLayoutPanel ();
			top.Dock = DockStyle.Top;
			top.Height = 34;
			Label step = new Label ();
			step.Text = MyText.anrstep1mod;
			step.AutoSize = true;
			actBox.DropDownStyle = drvBox.DropDownStyle = ComboBoxStyle.DropDownList;
			actBox.Width = 280;
			drvBox.Width = 380;
			// In the order of the mode numbers, 1 to 5.
			actBox.Items.AddRange (new object [] { MyText.anrCommAct1, MyText.anrCommAct5, MyText.anrCommAct6, MyText.anrCommAct3, MyText.anrCommAct4 });
			actBox.SelectedIndexChanged += actBox_SelectedIndexChanged;
			butRefresh.Text = MyText.butRefresh;
			new ToolTip ().SetToolTip (butRefresh, MyText.anrRefHint);
			butRefresh.Click += delegate { img.CreateList (); };
			top.Controls.AddRange (new Control [] { step, actBox, drvBox, butRefresh });

			FlowLayoutPanel bottom = new FlowLayoutPanel ();
			bottom.Dock = DockStyle.Bottom;
			bottom.Height = 34;
			bottom.FlowDirection = FlowDirection.RightToLeft;
			butNext.Text = MyText.butNext;
			butNext.Click += butNext_Click;
			butFin1.Text = MyText.butFin1;
			butFin1.AutoSize = true;
			butFin1.Click += delegate {
				string report;
				// A report that cannot be written is not opened; its error is shown instead.
				try {
					report = WriteReport ();
				} catch (Exception ex) {
					MessageBox.Show (ex.Message, MyText.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
					return;
				}
				// Windows opens the file by itself; elsewhere xdg-open opens it.
				if (Path.DirectorySeparatorChar == '\\')
					Process.Start (report);
				else
					Process.Start ("xdg-open", "\"" + report.Replace ('\\', '/') + "\"");
			};
			bottom.Controls.AddRange (new Control [] { butFin1, butNext });

			Controls.AddRange (new Control [] { list, summary, treeExpl, top, bottom });
			actBox.SelectedIndex = 0;
		}

		private static Bitmap Draw16 (Action<Graphics> paint)
		{
			Bitmap bmp = new Bitmap (16, 16);
			using (Graphics g = Graphics.FromImage (bmp))
				paint (g);
			return bmp;
		}

		private void actBox_SelectedIndexChanged (object sender, EventArgs e)
		{
			mode = actBox.SelectedIndex + 1;
			list.Items.Clear ();
			list.Columns.Clear ();
			string [] columns = mode == 4
				? new string [] { MyText.anrProcC1, MyText.anrProcC2, MyText.anrProcC3, MyText.anrProcC6 }
				: new string [] { MyText.anrProcC1, MyText.anrProcC2, MyText.anrProcC3, MyText.anrProcC4, MyText.anrProcC5 };
			foreach (string column in columns)
				list.Columns.Add (column, 100);
			if (mode == 3)
				img.CreateList ();
			else if (mode != 5)
				expl.CreateTree ();
		}

		/// <summary>
		/// Fills the list with every checked file of the tree, one row each.
		/// </summary>
		private void butNext_Click (object sender, EventArgs e)
		{
			list.Items.Clear ();
			AddChecked (treeExpl.Nodes);
		}

		private void AddChecked (TreeNodeCollection nodes)
		{
			foreach (TreeNode node in nodes) {
				if (node.Tag == null || (CheckState)node.Tag == CheckState.Unchecked)
					continue;
				// Loaded children carry their own checks; a node whose children were never loaded
				// has none, or only the placeholder with an empty name.
				if (node.Nodes.Count > 0 && node.FirstNode.Name != "")
					AddChecked (node.Nodes);
				else if ((CheckState)node.Tag == CheckState.Checked)
					AddPath (node.Name);
			}
		}

		/// <summary>
		/// Adds a file, or every file beneath a folder; links to folders are not followed, and a
		/// folder that cannot be read adds nothing.
		/// </summary>
		private void AddPath (string path)
		{
			if (File.Exists (path)) {
				list.Items.Add (new ListViewItem (new string [] { Utils.GetName (path), "0%", Utils.BytesToStr (new FileInfo (path).Length), "0", MyText.anrStWait }));
				return;
			}
			try {
				foreach (string file in Directory.GetFiles (path))
					AddPath (file);
				foreach (string dir in Directory.GetDirectories (path))
					if ((File.GetAttributes (dir) & FileAttributes.ReparsePoint) == 0)
						AddPath (dir);
			}
			catch { }
		}

		/// <summary>
		/// Writes the report of the current mode and returns its path.
		/// </summary>
		public string WriteReport ()
		{
			if (mode == 3)
				return Report.CreateReportImg ();
			if (mode == 4)
				return Report.CreateReporta (list);
			if (mode == 5)
				return Report.CreateReportMrg ();
			return Report.CreateReport (list);
		}
	}
}
