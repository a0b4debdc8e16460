/*
 * Fills the drive combo box with one line per optical drive, showing volume details for ready
 * drives and a not-ready message otherwise. It leaves the last ready drive selected, or the first
 * entry if none is ready. With no optical drive, the box holds a single message and is disabled.
 */
using System;
using System.IO;

namespace AnyReader
{
	public class Img
	{
		private MainForm mainForm = MainForm.F;

		public void CreateList ()
		{ 
			mainForm.drvBox.Items.Clear ();
			mainForm.drvBox.Enabled = true;
			MainForm.drives.Clear ();
			MainForm.drives = Utils.GetDRV (DriveType.CDRom);
			if (MainForm.drives.Count <= 0) {
				mainForm.drvBox.Items.Add (MyText.expNotFD);
				mainForm.drvBox.SelectedIndex = 0;
				mainForm.drvBox.Enabled = false;
				return;
			}
			foreach (String dr in MainForm.drives) {
				if (!new DriveInfo (dr).IsReady || new DriveInfo(dr).TotalSize == 0) {
					mainForm.drvBox.Items.Add(string.Format (MyText.expNotRedy, dr[0].ToString()));
				} else {
					mainForm.drvBox.Items.Add (string.Format (MyText.expRedy, dr[0].ToString(), new DriveInfo (dr).DriveType, new DriveInfo (dr).VolumeLabel, new DriveInfo (dr).TotalSize));
					mainForm.drvBox.SelectedIndex = mainForm.drvBox.Items.Count - 1;
				}
			}

			if (mainForm.drvBox.SelectedIndex == -1)
				mainForm.drvBox.SelectedIndex = 0;
	
		}
	}
}
