using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

// One main window at a time: MainForm.F and the tree are static.
[assembly: CollectionBehavior (DisableTestParallelization = true)]

namespace AnyReader.Tests
{
	static class Fixture
	{
		/// <summary>
		/// The main window as the program starts it (mode 1, the tree of drives), shown.
		/// </summary>
		public static MainForm Window ()
		{
			MainForm form = new MainForm ();
			form.Show ();
			return form;
		}

		/// <summary>
		/// A new folder holding the given files, each file's text being its own name.
		/// </summary>
		public static string Folder (params string [] files)
		{
			string dir = Path.Combine (Path.GetTempPath (), Path.GetRandomFileName ());
			Directory.CreateDirectory (dir);
			foreach (string file in files) {
				string path = Path.Combine (dir, file);
				Directory.CreateDirectory (Path.GetDirectoryName (path));
				File.WriteAllText (path, file);
			}
			return dir;
		}

		/// <summary>
		/// Expands the tree from its drive down to path, as a user would, and returns path's node.
		/// </summary>
		public static TreeNode Open (string path)
		{
			Func<TreeNode, bool> above = n => path == n.Name || path.StartsWith (n.Name.TrimEnd ('/') + "/");
			TreeNode node = MainForm.treeExpl.Nodes.Cast<TreeNode> ().Where (above).OrderBy (n => n.Name.Length).Last ();
			node.Expand ();
			while (node.Name != path) {
				node = node.Nodes.Cast<TreeNode> ().Single (above);
				node.Expand ();
			}
			return node;
		}

		/// <summary>
		/// Runs the test with the optical drive that the test command presents (CDROM) hidden.
		/// </summary>
		public static void WithoutDisc (Action test)
		{
			string cdrom = Environment.GetEnvironmentVariable ("CDROM");
			Environment.SetEnvironmentVariable ("CDROM", null);
			try {
				test ();
			} finally {
				Environment.SetEnvironmentVariable ("CDROM", cdrom);
			}
		}

		/// <summary>
		/// Selects the node and presses the key in the tree.
		/// </summary>
		public static void Press (TreeNode node, Keys key)
		{
			MainForm.treeExpl.SelectedNode = node;
			MainForm.F.expl.treeExpl_KeyDown (MainForm.treeExpl, new KeyEventArgs (key));
		}
	}
}
