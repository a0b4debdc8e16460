/*
 * Writes an HTML report into an "AnyReader" folder under the current user's documents path, which
 * it reads from the Explorer Shell Folders registry key, and returns the full path of the written
 * file. Each of the four public methods repeats the same steps: find and create the folder, build
 * a file name from today's date, write a header, a body and a footer, then close the stream.
 * CreateReporta and CreateReport write a list view out as a colored table. CreateReportImg and
 * CreateReportMrg instead copy text from labels reached through MainForm.F. Every method builds
 * the same date-based name and opens it with FileMode.Create, so a later call on the same day
 * replaces any earlier report of any kind.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Microsoft.Win32;
namespace AnyReader
{
    public static class Report
    {
        /// <summary>
        /// Writes one table row per list item with four cells. The header text comes from the first
        /// four columns, and each cell takes its text, background and text color from the item. The
        /// list needs at least four columns, and every item needs at least four subitems.
        /// </summary>
        public static string CreateReporta(MainForm.FlickerFreeListView List)
        {
            // Esta parte del codigo crea un directorio si no existe
            // CreateSubKey opens the key, or creates it if it is missing, so this step does not
            // fail on a fresh profile.
            RegistryKey rk1 = Registry.CurrentUser.CreateSubKey(@"Software\Microsoft\Windows\CurrentVersion\Explorer\Shell Folders");
            // If the "Personal" value is missing, GetValue returns the "C:" default and the folder
            // becomes C:\AnyReader. Otherwise "\AnyReader" is appended to the stored path.
            string PersonalPath = rk1.GetValue("Personal", "C:").ToString() + "\\AnyReader";
            rk1.Close();

            // The Exists check only saves a call, because Directory.CreateDirectory also creates
            // any missing parent folders.
            DirectoryInfo mydir = new DirectoryInfo(PersonalPath);
            if (!mydir.Exists)
            {
                Directory.CreateDirectory(PersonalPath);
            }
            // The arguments are passed as day, month, year but placed as {2}-{1}-{0}, so the name
            // reads year-month-day. Day 5 of month 3 becomes "05" and "03" after PadLeft, giving
            // report_<year>-03-05.html.
            string myreport = PersonalPath + String.Format(@"\report_{2}-{1}-{0}.html", DateTime.Now.Day.ToString().PadLeft(2, '0'), DateTime.Now.Month.ToString().PadLeft(2, '0'), DateTime.Now.Year);
            // The stream is declared outside the try block so that the finally block can close it
            // if a write step throws.
            FileStream fs1 = null;
            try
            {
                // FileMode.Create truncates an existing file of the same name instead of failing.
                fs1 = new FileStream(myreport, FileMode.Create, FileAccess.Write);
                StreamWriter writer = new StreamWriter(fs1);
                writer.WriteLine(MyText.repTitle);
                writer.WriteLine("<meta http-equiv=\"Content-Type\" content=\"text/html; charset=utf-8\" />");
                writer.WriteLine("<Body><br />");
                // MyText.repAddr is a format string that receives the current local time as
                // argument 0 and the value of Utils.GetVersion as argument 1. The same line is
                // written again in the footer.
                writer.WriteLine(String.Format(MyText.repAddr, DateTime.Now.ToString(), Utils.GetVersion()));
                writer.WriteLine("<HR noshade size=\"1px\">");
                writer.WriteLine("<br />");
                writer.WriteLine("<table border=\"1\" width=\"100%\" height=\"100\">");
                writer.WriteLine("<tr>");
                // If the list has fewer header columns than are read here, the exception reaches the
                // caller, and the file is closed with only part of its content.
                writer.WriteLine(String.Format("<td height=\"21\" width=\"557\">{0}</td>", List.Columns[0].Text));
                writer.WriteLine(String.Format("<td height=\"21\" width=\"98\" align=\"right\">{0}</td>", List.Columns[1].Text));
                writer.WriteLine(String.Format("<td height=\"21\" width=\"104\" align=\"right\">{0}</td>", List.Columns[2].Text));
                writer.WriteLine(String.Format("<td height=\"21\" width=\"100\" align=\"right\">{0}</td>", List.Columns[3].Text));
                writer.WriteLine("</tr>");
                // escribir las filas
                for (int i = 0; i <= List.Items.Count - 1; i++)
                {
                    // With no items the loop body never runs, and the table holds only the header
                    // row.
                    writer.WriteLine("<tr>");
                    // Each color channel becomes two uppercase hex digits, forming an HTML color;
                    // for example R=255, G=0, B=128 gives "#FF0080". The alpha channel is dropped.
                    string cbc = String.Format("#{0:X2}{1:X2}{2:X2}", List.Items[i].BackColor.R, List.Items[i].BackColor.G, List.Items[i].BackColor.B);
                    string cfc = String.Format("#{0:X2}{1:X2}{2:X2}", List.Items[i].ForeColor.R, List.Items[i].ForeColor.G, List.Items[i].ForeColor.B);
                    // The first cell is left-aligned and the others are right-aligned. Every cell
                    // in a row uses the two colors computed above.
                    writer.WriteLine(String.Format("<td height=\"20\" width=\"557\" bgcolor=\"{0}\"><p align=\"left\"><font color=\"{1}\">{2}</font></td>", cbc, cfc, List.Items[i].SubItems[0].Text));
                    writer.WriteLine(String.Format("<td height=\"20\" width=\"98\" bgcolor=\"{0}\"><p align=\"right\"><font color=\"{1}\">{2}</font></td>", cbc, cfc, List.Items[i].SubItems[1].Text));
                    writer.WriteLine(String.Format("<td height=\"20\" width=\"98\" bgcolor=\"{0}\"><p align=\"right\"><font color=\"{1}\">{2}</font></td>", cbc, cfc, List.Items[i].SubItems[2].Text));
                    writer.WriteLine(String.Format("<td height=\"20\" width=\"98\" bgcolor=\"{0}\"><p align=\"right\"><font color=\"{1}\">{2}</font></td>", cbc, cfc, List.Items[i].SubItems[3].Text));
                    writer.WriteLine("</tr>");
                }
                writer.WriteLine("</table>");
                writer.WriteLine("<br /><HR noshade size=\"1px\">");
                writer.WriteLine(String.Format(MyText.repAddr, DateTime.Now.ToString(), Utils.GetVersion()));
                // The closing </HTML> tag sits on this link line, so anything written after it
                // would fall outside the document.
                writer.WriteLine("<p align=\"center\"><A HREF=\"http://www.product-site.example\"> www.product-site.example </A></HTML>");
                // Closing the writer pushes its buffered text into the stream before the stream
                // closes. Without this call, the finally block would close fs1 and the last lines
                // could be lost.
                writer.Close();
            }
            finally
            {
                // fs1 is null only when the FileStream constructor itself threw, for example
                // because the drive is missing or access is denied.
                if (fs1 != null)
                    fs1.Close();
            }
            // An exception raised while writing closes the file and reaches the caller, so this path
            // is returned only when the file was fully written.
            return myreport;
        }
        /// <summary>
        /// Works like CreateReporta but adds a fifth column. It reads header columns 0 to 4 and
        /// subitems 0 to 4 of every item, so the list must have at least five of each.
        /// </summary>
        public static string CreateReport(MainForm.FlickerFreeListView List)
        {
            // Esta parte del codigo crea un directorio si no existe
            RegistryKey rk1 = Registry.CurrentUser.CreateSubKey(@"Software\Microsoft\Windows\CurrentVersion\Explorer\Shell Folders");
            string PersonalPath = rk1.GetValue("Personal", "C:").ToString() + "\\AnyReader";
            rk1.Close();

            DirectoryInfo mydir = new DirectoryInfo(PersonalPath);
            if (!mydir.Exists)
            {
                Directory.CreateDirectory(PersonalPath);
            }
            string myreport = PersonalPath + String.Format(@"\report_{2}-{1}-{0}.html", DateTime.Now.Day.ToString().PadLeft(2, '0'), DateTime.Now.Month.ToString().PadLeft(2, '0'), DateTime.Now.Year);
            FileStream fs1 = null;
            try
            {
                fs1 = new FileStream(myreport, FileMode.Create, FileAccess.Write);
                StreamWriter writer = new StreamWriter(fs1);
                writer.WriteLine(MyText.repTitle);
                writer.WriteLine("<meta http-equiv=\"Content-Type\" content=\"text/html; charset=utf-8\" />");
                writer.WriteLine("<Body><br />");
                writer.WriteLine(String.Format(MyText.repAddr, DateTime.Now.ToString(), Utils.GetVersion()));
                writer.WriteLine("<HR noshade size=\"1px\">");
                writer.WriteLine("<br />");
                writer.WriteLine("<table border=\"1\" width=\"100%\" height=\"100\">");
                writer.WriteLine("<tr>");
                writer.WriteLine(String.Format("<td height=\"21\" width=\"557\">{0}</td>", List.Columns[0].Text));
                writer.WriteLine(String.Format("<td height=\"21\" width=\"98\" align=\"right\">{0}</td>", List.Columns[1].Text));
                writer.WriteLine(String.Format("<td height=\"21\" width=\"104\" align=\"right\">{0}</td>", List.Columns[2].Text));
                writer.WriteLine(String.Format("<td height=\"21\" width=\"100\" align=\"right\">{0}</td>", List.Columns[3].Text));
                writer.WriteLine(String.Format("<td height=\"21\" width=\"92\" align=\"right\">{0}</td>", List.Columns[4].Text));
                writer.WriteLine("</tr>");
                // escribir las filas
                for (int i = 0; i <= List.Items.Count - 1; i++)
                {
                    writer.WriteLine("<tr>");
                    string cbc = String.Format("#{0:X2}{1:X2}{2:X2}", List.Items[i].BackColor.R, List.Items[i].BackColor.G, List.Items[i].BackColor.B);
                    string cfc = String.Format("#{0:X2}{1:X2}{2:X2}", List.Items[i].ForeColor.R, List.Items[i].ForeColor.G, List.Items[i].ForeColor.B);
                    writer.WriteLine(String.Format("<td height=\"20\" width=\"557\" bgcolor=\"{0}\"><p align=\"left\"><font color=\"{1}\">{2}</font></td>", cbc, cfc, List.Items[i].SubItems[0].Text));
                    writer.WriteLine(String.Format("<td height=\"20\" width=\"98\" bgcolor=\"{0}\"><p align=\"right\"><font color=\"{1}\">{2}</font></td>", cbc, cfc, List.Items[i].SubItems[1].Text));
                    writer.WriteLine(String.Format("<td height=\"20\" width=\"98\" bgcolor=\"{0}\"><p align=\"right\"><font color=\"{1}\">{2}</font></td>", cbc, cfc, List.Items[i].SubItems[2].Text));
                    writer.WriteLine(String.Format("<td height=\"20\" width=\"98\" bgcolor=\"{0}\"><p align=\"right\"><font color=\"{1}\">{2}</font></td>", cbc, cfc, List.Items[i].SubItems[3].Text));
                    writer.WriteLine(String.Format("<td height=\"20\" width=\"98\" bgcolor=\"{0}\"><p align=\"right\"><font color=\"{1}\">{2}</font></td>", cbc, cfc, List.Items[i].SubItems[4].Text));
                    writer.WriteLine("</tr>");
                }
                writer.WriteLine("</table>");
                writer.WriteLine("<br /><HR noshade size=\"1px\">");
                writer.WriteLine(String.Format(MyText.repAddr, DateTime.Now.ToString(), Utils.GetVersion()));
                writer.WriteLine("<p align=\"center\"><A HREF=\"http://www.product-site.example\"> www.product-site.example </A></HTML>");
                writer.Close();
            }
            finally
            {
                if (fs1 != null)
                    fs1.Close();
            }
            return myreport;
        }
        /// <summary>
        /// Writes no table. The body is three lines built from label texts read through MainForm.F;
        /// the first line is bold, and each line ends with a &lt;BR&gt; break. The label texts are
        /// read when this method runs, so the report shows what the labels display at that moment.
        /// </summary>
        public static string CreateReportImg()
        {
            // Esta parte del codigo crea un directorio si no existe
            RegistryKey rk1 = Registry.CurrentUser.CreateSubKey(@"Software\Microsoft\Windows\CurrentVersion\Explorer\Shell Folders");
            string PersonalPath = rk1.GetValue("Personal", "C:").ToString() + "\\AnyReader";
            rk1.Close();

            DirectoryInfo mydir = new DirectoryInfo(PersonalPath);
            if (!mydir.Exists)
            {
                Directory.CreateDirectory(PersonalPath);
            }
            string myreport = PersonalPath + String.Format(@"\report_{2}-{1}-{0}.html", DateTime.Now.Day.ToString().PadLeft(2, '0'), DateTime.Now.Month.ToString().PadLeft(2, '0'), DateTime.Now.Year);
            FileStream fs1 = null;
            try
            {
                fs1 = new FileStream(myreport, FileMode.Create, FileAccess.Write);
                StreamWriter writer = new StreamWriter(fs1);
                writer.WriteLine(MyText.repTitle);
                writer.WriteLine("<meta http-equiv=\"Content-Type\" content=\"text/html; charset=utf-8\" />");
                writer.WriteLine("<Body><br />");
                writer.WriteLine(String.Format(MyText.repAddr, DateTime.Now.ToString(), Utils.GetVersion()));
                writer.WriteLine("<HR noshade size=\"1px\">");
                writer.WriteLine("<br />");
                // Each line joins two label texts with no separator, so any space between them
                // must already be in the label text.
                writer.WriteLine("<B>" + MainForm.F.label30.Text + "</B><BR>");
                writer.WriteLine(MainForm.F.label38.Text + MainForm.F.labelsize5_6.Text + "<BR>");
                writer.WriteLine(MainForm.F.label27.Text + MainForm.F.label26.Text + "<BR>");
                
                writer.WriteLine("<br /><HR noshade size=\"1px\">");
                writer.WriteLine(String.Format(MyText.repAddr, DateTime.Now.ToString(), Utils.GetVersion()));
                writer.WriteLine("<p align=\"center\"><A HREF=\"http://www.product-site.example\"> www.product-site.example </A></HTML>");
                writer.Close();
            }
            finally
            {
                if (fs1 != null)
                    fs1.Close();
            }
            return myreport;
        }
        /// <summary>
        /// Works like CreateReportImg, but the body has five lines, each joining two label texts
        /// read through MainForm.F.
        /// </summary>
        public static string CreateReportMrg()
        {
            // Esta parte del codigo crea un directorio si no existe
            RegistryKey rk1 = Registry.CurrentUser.CreateSubKey(@"Software\Microsoft\Windows\CurrentVersion\Explorer\Shell Folders");
            string PersonalPath = rk1.GetValue("Personal", "C:").ToString() + "\\AnyReader";
            rk1.Close();

            DirectoryInfo mydir = new DirectoryInfo(PersonalPath);
            if (!mydir.Exists)
            {
                Directory.CreateDirectory(PersonalPath);
            }
            string myreport = PersonalPath + String.Format(@"\report_{2}-{1}-{0}.html", DateTime.Now.Day.ToString().PadLeft(2, '0'), DateTime.Now.Month.ToString().PadLeft(2, '0'), DateTime.Now.Year);
            FileStream fs1 = null;
            try
            {
                fs1 = new FileStream(myreport, FileMode.Create, FileAccess.Write);
                StreamWriter writer = new StreamWriter(fs1);
                writer.WriteLine(MyText.repTitle);
                writer.WriteLine("<meta http-equiv=\"Content-Type\" content=\"text/html; charset=utf-8\" />");
                writer.WriteLine("<Body><br />");
                writer.WriteLine(String.Format(MyText.repAddr, DateTime.Now.ToString(), Utils.GetVersion()));
                writer.WriteLine("<HR noshade size=\"1px\">");
                writer.WriteLine("<br />");
                // The label pairs are written in a fixed order that does not follow their
                // numbering, for example 112 and 111 before 110 and 109. Reordering these lines
                // reorders the lines of the report.
                writer.WriteLine(MainForm.F.label95.Text + MainForm.F.label93.Text + "<BR>");
                writer.WriteLine(MainForm.F.label105.Text + MainForm.F.label104.Text + "<BR>");
                writer.WriteLine(MainForm.F.label112.Text + MainForm.F.label111.Text + "<BR>");
                writer.WriteLine(MainForm.F.label110.Text + MainForm.F.label109.Text + "<BR>");
                writer.WriteLine(MainForm.F.label102.Text + MainForm.F.label101.Text + "<BR>");
                
                writer.WriteLine("<br /><HR noshade size=\"1px\">");
                writer.WriteLine(String.Format(MyText.repAddr, DateTime.Now.ToString(), Utils.GetVersion()));
                writer.WriteLine("<p align=\"center\"><A HREF=\"http://www.product-site.example\"> www.product-site.example </A></HTML>");
                // Flushes and closes the writer. The finally block below then matters only when a
                // write step threw.
                writer.Close();
            }
            finally
            {
                if (fs1 != null)
                    fs1.Close();
            }
            // Returns the same date-based path that the other three methods return for a call on
            // the same day.
            return myreport;
        }
    }
}
