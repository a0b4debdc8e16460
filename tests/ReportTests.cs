/*
 * Checks that WriteReport writes an HTML report of the selected action into a file named with
 * today's date, under the documents folder. The Personal value of the user's shell folders in the
 * registry is pointed at a new folder for the test, then restored afterwards, or deleted if it was
 * absent. Each case picks a mode, adds two rows to the list, and checks the returned path, one
 * part of the body, the number of table rows and the footer.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace AnyReader.Tests
{
	public class ReportTests
	{
		/// <summary>
		/// Modes 1 and 4 write a table, one header row plus the two list rows making 3, while modes
		/// 3 and 5 write labelled lines and no table rows.
		/// </summary>
		[Theory]
		[InlineData (1, "<td height=\"21\" width=\"92\" align=\"right\">Status</td>", 3)]
		[InlineData (4, "<td height=\"21\" width=\"100\" align=\"right\">Errors</td>", 3)]
		[InlineData (3, "<B>Image name:</B><BR>\nSize:<BR>\nBad sectors:<BR>", 0)]
		[InlineData (5, "File 1:<BR>\nFile 2:<BR>\nOutFile:<BR>\nSize:<BR>\nErrors:<BR>", 0)]
		public void OpenReportWritesTheReportOfTheActionIntoTodaysFile (int mode, string body, int rows)
		{
			RegistryKey folders = Registry.CurrentUser.CreateSubKey (@"Software\Microsoft\Windows\CurrentVersion\Explorer\Shell Folders");
			object personal = folders.GetValue ("Personal");
			string documents = Fixture.Folder ();
			folders.SetValue ("Personal", documents);
			try {
				using (MainForm form = Fixture.Window ()) {
					form.actBox.SelectedIndex = mode - 1;
					form.list.Items.Add (new ListViewItem (new [] { "a.txt", "0%", "5 Byte(s)", "0", "Waiting" }));
					form.list.Items.Add (new ListViewItem (new [] { "b.txt", "0%", "1 KB", "0", "Waiting" }));
					string report = Path.Combine (documents, "AnyReader", "report_" + DateTime.Now.ToString ("yyyy-MM-dd") + ".html");
					// Backslashes are turned into slashes, so the comparison holds whichever
					// separator the form uses.
					Assert.Equal (report, form.WriteReport ().Replace ('\\', '/'));
					string html = File.ReadAllText (report).Replace ("\r", "");
					Assert.Contains (body, html);
					// Splitting on "<tr>" gives one more piece than there are rows.
					Assert.Equal (rows, html.Split (new [] { "<tr>" }, StringSplitOptions.None).Length - 1);
					Assert.Contains ("by AnyReader 1.0 (Build 0), released on", html);
					Assert.EndsWith ("</HTML>\n", html);
				}
			} finally {
				// The report closes its own handle on the key, which under Mono closes this one too.
				folders = Registry.CurrentUser.CreateSubKey (@"Software\Microsoft\Windows\CurrentVersion\Explorer\Shell Folders");
				if (personal == null)
					folders.DeleteValue ("Personal");
				else
					folders.SetValue ("Personal", personal);
			}
		}
	}
}
