using System;
using System.IO;

namespace AnyReader
{
	public class Img
	{
		private MainForm nnn = MainForm.F;

		public void GreateList ()
		{ 
			nnn.drvBox.Items.Clear ();
			nnn.drvBox.Enabled = true;
			MainForm.drives.Clear ();
			// Replaces the shared drive list with the current optical drives.
			MainForm.drives = Utils.GetDRV (DriveType.CDRom);
			if (MainForm.drives.Count <= 0) {
				nnn.drvBox.Items.Add (MyText.expNotFD);
				nnn.drvBox.SelectedIndex = 0;
				nnn.drvBox.Enabled = false;
				return;
			}
			foreach (String dr in MainForm.drives) {
				// A drive that reports a total size of 0 is treated the same as one that is not
				// ready.
				if (!new DriveInfo (dr).IsReady || new DriveInfo(dr).TotalSize == 0) {
					nnn.drvBox.Items.Add(string.Format (MyText.expNotRedy, dr[0].ToString()));
				} else {
					nnn.drvBox.Items.Add (string.Format (MyText.expRedy, dr[0].ToString(), new DriveInfo (dr).DriveType, new DriveInfo (dr).VolumeLabel, new DriveInfo (dr).TotalSize));
					// The last ready drive ends up selected. If no drive is ready, the first entry
					// is selected below.
					nnn.drvBox.SelectedIndex = nnn.drvBox.Items.Count - 1;
				}
			}

			if (nnn.drvBox.SelectedIndex == -1)
				nnn.drvBox.SelectedIndex = 0;
	
		}
	}
}
