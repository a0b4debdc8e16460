/*
 * Checks the texts the program shows: strings read from lang.ini, the English texts used when a
 * value is missing, and the size and name formatting in Utils.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using CommonLibrary;
using Xunit;

namespace AnyReader.Tests
{
	public class TextTests
	{
		[Fact]
		public void TheLanguageFileChangesTheTextOfTheMissingOpticalDriveInMode2 ()
		{
			Fixture.WithoutDisc (() => {
				using (MainForm form = Fixture.Window ()) {
					form.actBox.SelectedIndex = 1;
					// The expected text differs from the English fallback, so it can only have
					// come from lang.ini.
					Assert.Equal ("KEIN CDROM", MainForm.treeExpl.Nodes.Cast<TreeNode> ().Single ().Text);
					Assert.False (MainForm.treeExpl.Enabled);
				}
			});
		}

		[Fact]
		public void AMissingKeySectionOrLanguageFileGivesTheEnglishText ()
		{
			Assert.Equal ("Not found drives!", MyText.expNotFD);
			Assert.Equal ("&Next >", MyText.butNext);
			string ini = Path.Combine (Path.GetDirectoryName (typeof (MainForm).Assembly.Location), "lang.ini");
			File.Move (ini, ini + ".off");
			try {
				// With lang.ini moved aside, the default passed as the third argument is what
				// comes back.
				Assert.Equal ("CDROM NOT FOUND", IniFile.IniReadValue ("Explorer", "expCdNotF", "CDROM NOT FOUND"));
			} finally {
				// Moved back in finally, so tests that run later still find lang.ini.
				File.Move (ini + ".off", ini);
			}
		}

		/// <summary>
		/// 1048575 bytes is just under 1 MB, so it stays in KB, and 1023.999 is rounded to 1024;
		/// 1572864 is 1.5 times 1048576.
		/// </summary>
		[Theory]
		[InlineData (1023, "1023 Byte(s)")]
		[InlineData (1024, "1 KB")]
		[InlineData (1048575, "1024 KB")]
		[InlineData (1572864, "1.5 MB")]
		[InlineData (1073741824, "1 GB")]
		public void BytesToStrTakesTheLargestWholeUnit (long size, string text)
		{
			// The invariant culture fixes the decimal point in "1.5 MB".
			Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
			Assert.Equal (text, Utils.BytesToStr (size));
		}

		[Fact]
		public void GetNameCutsNamesLongerThanFiftyCharacters ()
		{
			// 46 characters plus ".txt" make exactly fifty and are kept whole; one more character
			// gives the first fifty followed by "...".
			string fifty = new string ('n', 46) + ".txt";
			Assert.Equal (fifty, Utils.GetName ("/data/" + fifty));
			Assert.Equal (fifty + "...", Utils.GetName ("/data/" + fifty + "x"));
			Assert.Equal ("", Utils.GetName (""));
		}
	}
}
