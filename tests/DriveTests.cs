/*
 * Puts the main form into modes 2, 3 and 4 by setting actBox.SelectedIndex to the mode minus one,
 * then checks what each mode shows for optical drives and network shares. Each test builds the
 * window through Fixture, inspects the tree or the drive list, and for modes 2 and 4 checks nodes
 * and presses Next to see which files reach the list. The last test puts two folders into
 * NETWORK_SHARES, joined by a colon, and expects exactly those two as the shares.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace AnyReader.Tests
{
	/// <summary>
	/// Optical drives and network shares, through the stand-ins of stubs/: the test command
	/// presents a mounted folder as the optical drive (CDROM).
	/// </summary>
	public class DriveTests
	{
		/// <summary>
		/// Read once for the whole class; a null value would make Path.Combine throw in the first
		/// test.
		/// </summary>
		static readonly string Disc = Environment.GetEnvironmentVariable ("CDROM");

		[Fact]
		public void Mode2ListsTheOpticalDriveWithItsLabelAndItsFilesCheckAsInMode1 ()
		{
			// The disc content is created before the window is built.
			Directory.CreateDirectory (Path.Combine (Disc, "docs"));
			File.WriteAllText (Path.Combine (Disc, "docs", "a.txt"), "a.txt");
			File.WriteAllText (Path.Combine (Disc, "readme.txt"), "readme.txt");
			using (MainForm form = Fixture.Window ()) {
				form.actBox.SelectedIndex = 1;
				// Mode 2 shows a single root, whose text is the disc path followed by " (/:)".
				Assert.Equal (Disc + " (/:)", MainForm.treeExpl.Nodes.Cast<TreeNode> ().Single ().Text);
				Assert.True (MainForm.treeExpl.Enabled);
				TreeNode docs = Fixture.Open (Path.Combine (Disc, "docs"));
				// Folders are listed before files, so readme.txt follows docs.
				Assert.Equal ("readme.txt", docs.NextNode.Text);
				Fixture.Press (docs, Keys.Space);
				// With readme.txt left unchecked, the disc node shows image 2, partly checked.
				Assert.Equal (2, docs.Parent.StateImageIndex);
				form.butNext.PerformClick ();
				// Only files under checked nodes reach the list, so readme.txt is left out.
				Assert.Equal ("a.txt", form.list.Items.Cast<ListViewItem> ().Single ().Text);
			}
		}

		[Fact]
		public void Mode3ShowsAReadyOpticalDriveSelected ()
		{
			using (MainForm form = Fixture.Window ()) {
				form.actBox.SelectedIndex = 2;
				// The size is read from DriveInfo at test time, so the expected line does not
				// depend on how much the disc folder holds.
				string ready = string.Format ("Drive:[-/-] Status: Ready, Type: CDRom, VolLabel: {0}, Size: {1}", Disc, new DriveInfo (Disc).TotalSize);
				Assert.Equal (ready, form.drvBox.Items.Cast<string> ().Single ());
				Assert.Equal (0, form.drvBox.SelectedIndex);
				Assert.True (form.drvBox.Enabled);
			}
		}

		[Fact]
		public void WithoutAnOpticalDriveRefreshSaysSoInADisabledDriveList ()
		{
			using (MainForm form = Fixture.Window ()) {
				form.actBox.SelectedIndex = 2;
				// Only this one refresh runs inside WithoutDisc and so sees no optical drive.
				Fixture.WithoutDisc (() => form.butRefresh.PerformClick ());
				Assert.Equal ("Not found drives!", form.drvBox.Items.Cast<string> ().Single ());
				Assert.Equal (0, form.drvBox.SelectedIndex);
				// The message stays selected but the list is disabled, so it cannot be picked.
				Assert.False (form.drvBox.Enabled);
			}
		}

		[Fact]
		public void Mode4ListsEachShareByItsRemoteNameAndOpensAndReadsThatShare ()
		{
			// "docs/a.txt" also creates the docs subfolder, which the share later shows as a
			// folder.
			string one = Fixture.Folder ("docs/a.txt", "b.txt"), two = Fixture.Folder ("pics/c.jpg", "d.jpg");
			Environment.SetEnvironmentVariable ("NETWORK_SHARES", one + ":" + two);
			try {
				using (MainForm form = Fixture.Window ()) {
					form.actBox.SelectedIndex = 3;
					TreeNode [] shares = MainForm.treeExpl.Nodes.Cast<TreeNode> ().ToArray ();
					// Shares keep the order they were given, each shown as its remote name in
					// parentheses.
					Assert.Equal (new [] { "(" + one + ")", "(" + two + ")" }, shares.Select (n => n.Text));
					shares [0].Expand ();
					Assert.Equal (new [] { "docs", "b.txt" }, shares [0].Nodes.Cast<TreeNode> ().Select (n => n.Text));
					// Checking the share root is enough: a.txt is listed even though docs is never
					// expanded.
					Fixture.Press (shares [0], Keys.Space);
					form.butNext.PerformClick ();
					// The list is sorted before comparing, since the test does not fix the order
					// of its rows.
					Assert.Equal (new [] { "a.txt", "b.txt" }, form.list.Items.Cast<ListViewItem> ().Select (i => i.Text).OrderBy (t => t));
					Assert.Equal (new [] { "Name", "Percent", "Size", "Errors" }, form.list.Columns.Cast<ColumnHeader> ().Select (c => c.Text));
				}
			} finally {
				// Cleared in finally, so a failing assertion cannot leave the shares set for tests
				// that run later in the same process.
				Environment.SetEnvironmentVariable ("NETWORK_SHARES", null);
			}
		}
	}
}
