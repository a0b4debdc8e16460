using System;
using System.IO;
using System.Text;

namespace CommonLibrary
{
	/// <summary>
	/// Reads the interface-language file, lang.ini beside AnyReader.exe: UTF-8 text of
	/// "[Section]" and "key=value" lines. Section and key names match regardless of case.
	/// </summary>
	public static class IniFile
	{
		/// <summary>
		/// Returns the value of key in section, or Default when the file, the section or the key
		/// is missing.
		/// </summary>
		public static string IniReadValue (string Section, string Key, string Default)
		{
			string path = Path.Combine (Path.GetDirectoryName (typeof (IniFile).Assembly.Location), "lang.ini");
			if (!File.Exists (path))
				return Default;
			string section = null;
			foreach (string raw in File.ReadAllLines (path, Encoding.UTF8)) {
				string line = raw.Trim ();
				int eq = line.IndexOf ('=');
				if (line.StartsWith ("[") && line.EndsWith ("]")) {
					section = line.Substring (1, line.Length - 2).Trim ();
				}
				else if (eq > 0 && string.Equals (section, Section, StringComparison.OrdinalIgnoreCase)
				         && string.Equals (line.Substring (0, eq).Trim (), Key, StringComparison.OrdinalIgnoreCase)) {
					return line.Substring (eq + 1).Trim ();
				}
			}
			return Default;
		}
	}
}
