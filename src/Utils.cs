/*
 * Static helpers for a Windows Forms app: list logical drives of one drive type, shorten a file
 * name for display, build version texts from the application's product version and the
 * executable's last write date, and turn a byte count into a scaled size text. The methods are
 * independent and share only the size constants.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;

namespace AnyReader
{
	internal class Utils
	{

		public Utils ()
		{
		}

		/// <summary>
		/// Binary units, so a GB here is 2^30 bytes.
		/// </summary>
		public static long i64GB = 1024*1024*1024;
		public static long i64MB = 1024*1024;
		public static long i64KB = 1024;

		public static ArrayList GetDRV(DriveType drv)
		{
			ArrayList a = new ArrayList();
			string[] drives = System.IO.Directory.GetLogicalDrives();

			foreach (string dr in drives)
			{
				DriveInfo di = new DriveInfo(dr);
				// Keeps the root strings of only the drives matching drv; returns an empty list if
				// none match.
				if (di.DriveType == drv) 
				{
					a.Add(dr);
				}
			}
			return a;
		}

		public static string GetName(string fname)
		{
			// Returns before FileInfo, whose constructor throws on an empty path.
			if (fname == "") return "";
			FileInfo fi = new FileInfo(fname);
			string fn = fi.Name;

			// Names over 50 characters keep their first 50 and gain "...", so a 60-character name
			// becomes 53.
			if (fn.Length > 50)
			{
				fn = fn.Remove(50);
				fn += "...";
			}
			return fn;
		}

		public static string GetVersionUpdate()
		{
			string ver = Application.ProductVersion;
			Version vers = new Version(ver);
			int Mj = vers.Major;
			int Mn = vers.Minor;

			FileInfo fi = new FileInfo(Application.ExecutablePath);
			// The release date is the executable's last write date, not part of the version
			// number.
			string relDate = fi.LastWriteTime.Date.ToShortDateString();

			return string.Format("{0:d}.{1:d}, released on {2:s}", Mj, Mn, relDate);
		}

		public static string GetVersionShort()
		{
			string ver = Application.ProductVersion;
			Version vers = new Version(ver);
			int Mj = vers.Major;
			int Mn = vers.Minor;

			return string.Format("{0:d}.{1:d}", Mj, Mn);
		}

		public static string GetVersion()
		{
			string ver = Application.ProductVersion;
			Version vers = new Version(ver);
			int Mj = vers.Major;
			int Mn = vers.Minor;
			// Revision is -1 when the product version has fewer than four parts.
			int rev = vers.Revision;

			FileInfo fi = new FileInfo(Application.ExecutablePath);
			string relDate = fi.LastWriteTime.Date.ToShortDateString();

			return string.Format(MyText.anrmyrelease, Mj, Mn, rev, relDate);
		}

        public static string GetVersionL()
        {
            string ver = Application.ProductVersion;
            Version vers = new Version(ver);
            int Mj = vers.Major;
            int Mn = vers.Minor;
            int rev = vers.Revision;

            FileInfo fi = new FileInfo(Application.ExecutablePath);
            string relDate = fi.LastWriteTime.Date.ToShortDateString();

            return string.Format("{0:d}.{1:d} (Build {2:d}), released on {3:s}", Mj, Mn, rev, relDate);
        }

		public static string GetVersionAbout()
		{
			string ver = Application.ProductVersion;
			Version vers = new Version(ver);
			int Mj = vers.Major;
			int Mn = vers.Minor;
			int rev = vers.Revision;

			return string.Format(MyText.anrmyreleaseAb, Mj, Mn, rev);
		}

		public static string BytesToStr(long size)
		{
			try
			{
				// Integer division picks the largest unit with a quotient of at least 1. For
				// example, 1536 fails the GB and MB tests, passes KB, and is formatted as 1.5.
				// Negative sizes fall through to bytes.
				if (size / i64GB > 0)
				{
					return String.Format(MyText.anrGB, Math.Round((double)size / i64GB, 2));
				}
				else if (size / i64MB > 0)
				{
					return String.Format(MyText.anrMB, Math.Round((double)size / i64MB, 2));
				}
				else if (size / i64KB > 0)
				{
					return String.Format(MyText.anrKB, Math.Round((double)size / i64KB, 2));
				}
				return String.Format(MyText.anrByte, size);
			}
			catch
			{
				// Any exception while formatting yields "0".
				return "0";
			}
		}
	}
}
