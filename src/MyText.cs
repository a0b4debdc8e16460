/*
 * Holds the program's interface text as public static string fields. Nearly all of them are filled
 * by IniFile.IniReadValue from a section and key, with English text passed as the third argument,
 * so a language file can replace captions, messages and format patterns. The fields are grouped by
 * INI section: Button, Main, About, Sign, Trial, EventExistsForm, Explorer, Options, Populate,
 * Preset, Renamer, web, newversion and OnlineRegistrations. The initializers run once, in the
 * order written, no later than the first access to a field, and this class never refreshes them
 * afterwards. Many values are composite format patterns that callers fill with String.Format, so
 * the number and order of their placeholders form a contract with the language file.
 */
using System;
using CommonLibrary;
namespace AnyReader
{
    /// <summary>
    /// The class has no instances and no static constructor, so the C# compiler marks it
    /// beforefieldinit. The runtime may run the field initializers at any point up to the first
    /// static field access, but always in textual order. If any IniReadValue call throws during
    /// that pass, the runtime wraps the error in a TypeInitializationException, and every later
    /// access to any MyText field throws again for the rest of the process.
    /// </summary>
    class MyText
    {
        /// <summary>
        /// Button captions mark their mnemonic letter with '&amp;'. Where the control honours
        /// mnemonics, that letter is underlined and Alt plus the letter presses the button, so
        /// "&amp;OK" answers to Alt+O. A literal ampersand has to be written as '&amp;&amp;'.
        /// </summary>
        public static string butOk = IniFile.IniReadValue("Button", "butOk", "&OK");
        public static string butCancel = IniFile.IniReadValue("Button", "butCancel", "&Cancel");
        public static string butOrder = IniFile.IniReadValue("Button", "butOrder", "&Order Now");
        /// <summary>
        /// butEnterCode and butEnterACode both put the mnemonic on E, as do butFin2 and butFin5. A
        /// mnemonic only needs to be unique among the controls visible at the same time, so a
        /// translator picking letters has to consider which captions appear together.
        /// </summary>
        public static string butEnterCode = IniFile.IniReadValue("Button", "butEnterCode", "&Enter Code...");
        public static string butHelp = IniFile.IniReadValue("Button", "butHelp", "&Help");
        public static string butOrderCode = IniFile.IniReadValue("Button", "butOrderCode", "&Order Activation Code...");
        public static string butEnterACode = IniFile.IniReadValue("Button", "butEnterACode", "&Enter Activation Code...");
        public static string butSkip = IniFile.IniReadValue("Button", "butSkip", "&Skip");
        /// <summary>
        /// "S&amp;kip all" moves its mnemonic to k so it does not clash with "&amp;Skip" if both
        /// are shown together. butRwriteAll and butResumeAll do the same with v and p, against
        /// "&amp;Overwrite" and "&amp;Append".
        /// </summary>
        public static string butSkipAll = IniFile.IniReadValue("Button", "butSkipAll", "S&kip all");
        /// <summary>
        /// The key names are not the shown words: butRewrite holds Overwrite and butResume holds
        /// Append. A language file has to use the keys exactly as written here, including the
        /// spelling butRwriteAll.
        /// </summary>
        public static string butRewrite = IniFile.IniReadValue("Button", "butRewrite", "&Overwrite");
        public static string butRwriteAll = IniFile.IniReadValue("Button", "butRwriteAll", "O&verwrite all");
        public static string butResume = IniFile.IniReadValue("Button", "butResume", "&Append");
        public static string butResumeAll = IniFile.IniReadValue("Button", "butResumeAll", "A&ppend all");
        public static string butRename = IniFile.IniReadValue("Button", "butRename", "&Rename");
        public static string butMenu = IniFile.IniReadValue("Button", "butMenu", "&Menu...");
        /// <summary>
        /// The angle brackets in "&lt; &amp;Back" and "&amp;Next &gt;" are literal characters that
        /// form arrows, not markup. Only the '&amp;' has a special meaning.
        /// </summary>
        public static string butBack = IniFile.IniReadValue("Button", "butBack", "< &Back");
        public static string butNext = IniFile.IniReadValue("Button", "butNext", "&Next >");
        public static string butClose = IniFile.IniReadValue("Button", "butClose", "&Close");
        public static string butHelpF1 = IniFile.IniReadValue("Button", "butHelpF1", "&Help (F1)");
        public static string butBrowse = IniFile.IniReadValue("Button", "butBrowse", "B&rowse...");
        public static string butSetiCop = IniFile.IniReadValue("Button", "butSetiCop", "&Adjust copy settings...");
        public static string butSkipCop = IniFile.IniReadValue("Button", "butSkipCop", "Skip &File");
        public static string butPausCop = IniFile.IniReadValue("Button", "butPausCop", "P&ause");
        public static string butResumCop = IniFile.IniReadValue("Button", "butResumCop", "Resu&me");
        public static string butStopCop = IniFile.IniReadValue("Button", "butStopCop", "S&top");
        /// <summary>
        /// butFin1 to butFin5 line up by digit with anrFinDes1 to anrFinDes5 further down. Each
        /// numbered button caption has a description string carrying the same number.
        /// </summary>
        public static string butFin1 = IniFile.IniReadValue("Button", "butFin1", "&Open report...");
        public static string butFin2 = IniFile.IniReadValue("Button", "butFin2", "&Explore copied files");
        public static string butFin3 = IniFile.IniReadValue("Button", "butFin3", "&Process a new task");
        public static string butFin4 = IniFile.IniReadValue("Button", "butFin4", "&Send your feedback to us!");
        public static string butFin5 = IniFile.IniReadValue("Button", "butFin5", "&Explore the merged file");
        public static string butRefresh = IniFile.IniReadValue("Button", "butRefresh", "&Refresh");
        public static string butEnter = IniFile.IniReadValue("Button", "butEnter", "&Enter");
        public static string butCont = IniFile.IniReadValue("Button", "butCont", "&Continue");
        /*******************************************
        * Main strings
        *******************************************/
        public static string anrmyrelease = IniFile.IniReadValue("Main", "anrmyrelease", "{0:d}.{1:d} (Build {2:d}), released on {3:s}");
        /// <summary>
        /// This is the short form of the release pattern without its fourth argument:
        /// String.Format(anrmyreleaseAb, 2, 5, 310) gives "2.5 (Build 310)". The :d specifier needs
        /// an integral argument, and a double throws FormatException. In anrmyrelease, {3:s} prints
        /// a DateTime in the sortable pattern, while a string argument ignores the specifier and
        /// prints as is.
        /// </summary>
        public static string anrmyreleaseAb = IniFile.IniReadValue("Main", "anrmyreleaseAb", "{0:d}.{1:d} (Build {2:d})");
        /// <summary>
        /// Two wizard step counts exist side by side. anrstep1mod and the keys ending in mod1 count
        /// to five, while anrstep2mod and the keys ending in mod23 count to six, so the key
        /// anrstep2mod holds step 1 of the six-step count. Mixing texts from the two counts would
        /// show, for instance, "Step 1 of 6" followed by "Step 2 of 5".
        /// </summary>
        public static string anrstep1mod = IniFile.IniReadValue("Main", "anrstep1mod", "Step 1 of 5: Choose program action");
        public static string anrstep2mod = IniFile.IniReadValue("Main", "anrstep2mod", "Step 1 of 6: Choose program action");
        public static string anrstep2mod1 = IniFile.IniReadValue("Main", "anrstep2mod1", "Step 2 of 5: Select source files");
        public static string anrstep2mod23 = IniFile.IniReadValue("Main", "anrstep2mod23", "Step 3 of 6: Select source files");
        public static string anrstep3mod1 = IniFile.IniReadValue("Main", "anrstep3mod1", "Step 3 of 5: Destination and options");
        public static string anrstep3mod23 = IniFile.IniReadValue("Main", "anrstep3mod23", "Step 4 of 6: Destination and options");
        public static string anrstep4mod1 = IniFile.IniReadValue("Main", "anrstep4mod1", "Step 4 of 5: Copying files...");
        public static string anrstep4mod23 = IniFile.IniReadValue("Main", "anrstep4mod23", "Step 5 of 6: Copying files...");
        public static string anrstep5mod1 = IniFile.IniReadValue("Main", "anrstep5mod1", "Step 5 of 5: Copying finished");
        public static string anrstep5mod23 = IniFile.IniReadValue("Main", "anrstep5mod23", "Step 6 of 6: Copying finished");
        /// <summary>
        /// The six-step count gets its step 2 only from this key, because the mod23 keys begin at
        /// step 3. anrstep3mod3 and anrstep4mod3 are disk-image variants of steps 3 and 5 in that
        /// same count.
        /// </summary>
        public static string anrstep2mod233 = IniFile.IniReadValue("Main", "anrstep2mod233", "Step 2 of 6: Copying options");
        public static string anrstep3mod3 = IniFile.IniReadValue("Main", "anrstep3mod3", "Step 3 of 6: Select source drive");
        public static string anrstep4mod3 = IniFile.IniReadValue("Main", "anrstep4mod3", "Step 5 of 6: Copying disk image...");
        /// <summary>
        /// Merging has its own texts for steps 4 and 5 of the five-step count, paired with the
        /// merge-specific stop prompt and finish description further down.
        /// </summary>
        public static string anrstep4mod5 = IniFile.IniReadValue("Main", "anrstep4mod5", "Step 4 of 5: Merging files...");
        public static string anrstep5mod5 = IniFile.IniReadValue("Main", "anrstep5mod5", "Step 5 of 5: Merging finished");
        public static string anrStLab = IniFile.IniReadValue("Main", "anrStLab", "Please wait...");
        public static string anrStLabGo = IniFile.IniReadValue("Main", "anrStLabGo", "Click Next to continue...");
        public static string anrPaste = IniFile.IniReadValue("Main", "anrPaste", "Paste");
        public static string anrStSkipped = IniFile.IniReadValue("Main", "anrStSkipped", "Skipped");
        /// <summary>
        /// The key keeps the spelling anrStStoping even though the shown word is "Cancelled". A
        /// language file has to match that key exactly, or this status will not be replaced.
        /// </summary>
        public static string anrStStoping = IniFile.IniReadValue("Main", "anrStStoping", "Cancelled");
        public static string anrStFinished = IniFile.IniReadValue("Main", "anrStFinished", "Finished");
        public static string anrStError = IniFile.IniReadValue("Main", "anrStError", "Error");
        public static string anrStWait = IniFile.IniReadValue("Main", "anrStWait", "Waiting");
        public static string anrStCopying = IniFile.IniReadValue("Main", "anrStCopying", "Copying");
        /// <summary>
        /// The square brackets are literal text. With "700 MB" and "120 MB" the pattern yields
        /// "Total [700 MB] / Left [120 MB]". anrProcImgS is the byte-count variant and uses round
        /// brackets around its two arguments.
        /// </summary>
        public static string anrProcImg = IniFile.IniReadValue("Main", "anrProcImg", "Total [{0}] / Left [{1}]");
        public static string anrProcImgS = IniFile.IniReadValue("Main", "anrProcImgS", "Total ({0} Byte(s)) / Left ({1} Byte(s))");
        /// <summary>
        /// The pattern takes four arguments in two count-and-size pairs. With 10, "4.2 MB", 3 and
        /// "1.1 MB" it yields "Total 10 (4.2 MB) / Left 3 (1.1 MB)". A translation may reorder the
        /// placeholders but must keep {0} and {2} as counts and {1} and {3} as sizes.
        /// </summary>
        public static string anr1fil = IniFile.IniReadValue("Main", "anr1fil", "Total {0} ({1}) / Left {2} ({3})");
        public static string anrRepitP = IniFile.IniReadValue("Main", "anrRepitP", "Retry({0})");
        /// <summary>
        /// The speed text is appended after the argument: "1.5 MB" becomes "1.5 MB/sec.". Any unit
        /// must already be inside the argument, because the pattern adds none.
        /// </summary>
        public static string anrSpeedI = IniFile.IniReadValue("Main", "anrSpeedI", "{0}/sec.");
        /// <summary>
        /// The pattern does no zero-padding. The arguments 0, 1, 5 and 9 give "0 Day(s) 1:5:9"
        /// unless the caller passes padded text. With integral arguments, a translation could pad
        /// by itself with a custom format such as {2:00}.
        /// </summary>
        public static string anrTimeI = IniFile.IniReadValue("Main", "anrTimeI", "{0} Day(s) {1}:{2}:{3}");
        public static string anrImgName = IniFile.IniReadValue("Main", "anrImgName", "Image name: {0}");
        /// <summary>
        /// anrMrgS accepts an argument of any type, whereas anrByte below uses :d and therefore
        /// requires an integer or long; passing a double to anrByte throws FormatException.
        /// </summary>
        public static string anrMrgS = IniFile.IniReadValue("Main", "anrMrgS", "{0} Byte(s)");
        /// <summary>
        /// The text starts with ": " so that it reads as a suffix, and it keeps two spaces before
        /// "days". With 30 and 12 it gives ": Trial version ( 30  days, 12 left)". TrialCaption
        /// uses the same argument order.
        /// </summary>
        public static string pAppNR = IniFile.IniReadValue("Main", "pAppNR", ": Trial version ( {0}  days, {1} left)");
        /// <summary>
        /// Each unit pattern puts the number first and adds only the unit, so the caller chooses
        /// the unit and scales the value itself. When a double is formatted, the decimal separator
        /// follows the current culture: 12.5 may print as "12.5 MB" or "12,5 MB".
        /// </summary>
        public static string anrGB = IniFile.IniReadValue("Main", "anrGB", "{0} GB");
        public static string anrMB = IniFile.IniReadValue("Main", "anrMB", "{0} MB");
        public static string anrKB = IniFile.IniReadValue("Main", "anrKB", "{0} KB");
        public static string anrByte = IniFile.IniReadValue("Main", "anrByte", "{0:d} Byte(s)");
        /// <summary>
        /// This pattern takes two arguments: {0} is the folder path and {1} is the offending
        /// characters. The single quotes around each are literal text.
        /// </summary>
        public static string anrErrW = IniFile.IniReadValue("Main", "anrErrW", "Error: Path to folder '{0}' contains invalid characters '{1}'");
        public static string anrErrW3 = IniFile.IniReadValue("Main", "anrErrW3", "Error: Cannot create folder!");
        public static string anrErrW4 = IniFile.IniReadValue("Main", "anrErrW4", "Error: Selected disk absent or not ready!");
        public static string anrErrW5 = IniFile.IniReadValue("Main", "anrErrW5", "Error: Accessed network resource not found!");
        /// <summary>
        /// These three messages refer to "File 1" and "File 2", the same wording as the labels
        /// anrFile1 and anrFile2 below. A translation should keep the two sets consistent so the
        /// message points at the right field.
        /// </summary>
        public static string anrErrW6 = IniFile.IniReadValue("Main", "anrErrW6", "Error: File 1 does not exist, please specify correctly!");
        public static string anrErrW7 = IniFile.IniReadValue("Main", "anrErrW7", "Error: File 2 does not exist, please specify correctly!");
        public static string anrErrW8 = IniFile.IniReadValue("Main", "anrErrW8", "Error: File 1 and File 2 are the same, please specify correctly!");
        public static string anrErrW9 = IniFile.IniReadValue("Main", "anrErrW9", "Error: File '{0}' already exists, please give another name!");
        /// <summary>
        /// These are six column headers numbered C1 to C6. The digit in each key gives its
        /// position, from Name through Errors.
        /// </summary>
        public static string anrProcC1 = IniFile.IniReadValue("Main", "anrProcC1", "Name");
        public static string anrProcC2 = IniFile.IniReadValue("Main", "anrProcC2", "Percent");
        public static string anrProcC3 = IniFile.IniReadValue("Main", "anrProcC3", "Size");
        public static string anrProcC4 = IniFile.IniReadValue("Main", "anrProcC4", "Bad Sectors");
        public static string anrProcC5 = IniFile.IniReadValue("Main", "anrProcC5", "Status");
        public static string anrProcC6 = IniFile.IniReadValue("Main", "anrProcC6", "Errors");
        /// <summary>
        /// The text ends without a question mark and has no placeholder. Anything that completes
        /// the question therefore has to be joined on by concatenation rather than through
        /// String.Format.
        /// </summary>
        public static string anrWrng1 = IniFile.IniReadValue("Main", "anrWrng1", "Are you sure you want to skip");
        public static string anrWrng2 = IniFile.IniReadValue("Main", "anrWrng2", "Confirm");
        public static string anrWrng3 = IniFile.IniReadValue("Main", "anrWrng3", "Are you sure you want to stop copying?");
        public static string anrWrng4 = IniFile.IniReadValue("Main", "anrWrng4", "Are you sure you want to stop merging?");
        public static string anrWrng5 = IniFile.IniReadValue("Main", "anrWrng5", "Are you sure you want to exit the application?");
        public static string anrP1Welc = IniFile.IniReadValue("Main", "anrP1Welc", "Welcome");
        /// <summary>
        /// The product name is taken from AllMyPrivateStr.pApp and prefixed in code, so the INI
        /// entry holds only the words that follow the name. A translation must read as a
        /// continuation after that name. Reading pApp runs AllMyPrivateStr's own static
        /// initialization first. If pApp is null, concatenation treats it as empty, and the result
        /// starts with a lone space.
        /// </summary>
        public static string anrP1Des1 = AllMyPrivateStr.pApp + " " + IniFile.IniReadValue("Main", "anrP1Des1", "is data copying software for non-readable media: Blu-ray, CD, DVD, LAN-Drives, flash memory, ZIP disks, floppy disks, etc. AnyReader effectively copies and saves corrupt data from any type of disks or a faulty connection where the standart copying methods fail. The program support resumed downloads from the remote PC if the connection was broken while copying (especially useful for unreliable Wi-Fi networks).");
        /// <summary>
        /// This is built the same way as anrP1Des1: the product name, a space, then the INI text.
        /// The prefix is fixed in code and cannot be moved by a translation.
        /// </summary>
        public static string anrP1Des2 = AllMyPrivateStr.pApp + " " + IniFile.IniReadValue("Main", "anrP1Des2", "is great for recovering files from scrathed CDs or defective floppy/hard disks. Normally when your computer is unable to copy files from a damaged disk it will abort and delete the part of the file it has copied. AnyReader will continue copying the file right to the end, any data that hasn't been recovered after several retries is replaced with blanks. This will allow you to really read every byte of information that can be read at all.");
        public static string anrSelDir = IniFile.IniReadValue("Main", "anrSelDir", "Select the target folder where the processed files will be saved:");
        public static string anrFoldStruct = IniFile.IniReadValue("Main", "anrFoldStruct", "Keep the folder structure");
        public static string anrSetPre = IniFile.IniReadValue("Main", "anrSetPre", "Copying settings:");
        public static string anrBadDes = IniFile.IniReadValue("Main", "anrBadDes", "Bad sectors:");
        public static string anrSectDes = IniFile.IniReadValue("Main", "anrSectDes", "Copiyng sector:");
        public static string anrFileDes = IniFile.IniReadValue("Main", "anrFileDes", "Files:");
        public static string anrTimeDes = IniFile.IniReadValue("Main", "anrTimeDes", "Time remain:");
        public static string anrSpeedDes = IniFile.IniReadValue("Main", "anrSpeedDes", "Transfer Speed:");
        public static string anrFinDes1 = IniFile.IniReadValue("Main", "anrFinDes1", "To keep for future reference, please use ‘Save as...’ in your browser.");
        public static string anrFinDes2 = IniFile.IniReadValue("Main", "anrFinDes2", "Open Windows Explorer to see the copied files.");
        public static string anrFinDes3 = IniFile.IniReadValue("Main", "anrFinDes3", "Click here to restart AnyReader.");
        public static string anrFinDes4 = IniFile.IniReadValue("Main", "anrFinDes4", "We put great effort in our work and we'd really to know your preferences and option. Please feel free to leave your comment.");
        public static string anrFinDes5 = IniFile.IniReadValue("Main", "anrFinDes5", "Open Windows Explorer to see the merged files.");
        public static string anrRefHint = IniFile.IniReadValue("Main", "anrRefHint", "Press to refresh the list.");
        /// <summary>
        /// Like most single-sentence notes here, this is plain text with no placeholders, so braces
        /// in a translated version are taken literally and need no escaping.
        /// </summary>
        public static string anrNoteM3 = IniFile.IniReadValue("Main", "anrNoteM3", "About disk imaging. Copying a disk image means retrieving all the data off a problem disk; however, copy protection, if any, will be lost on the new disk (this is especially relevant for games).");
        public static string anrImgNameP = IniFile.IniReadValue("Main", "anrImgNameP", "Image name:");
        public static string anrSectors = IniFile.IniReadValue("Main", "anrSectors", "Sectors:");
        public static string anrSize = IniFile.IniReadValue("Main", "anrSize", "Size:");
        public static string anrErrNet = IniFile.IniReadValue("Main", "anrErrNet", "Errors:");
        public static string anrFile1 = IniFile.IniReadValue("Main", "anrFile1", "File 1:");
        public static string anrFile2 = IniFile.IniReadValue("Main", "anrFile2", "File 2:");
        public static string anrNewFileName = IniFile.IniReadValue("Main", "anrNewFileName", "New FileName:");
        public static string anrOutFile = IniFile.IniReadValue("Main", "anrOutFile", "OutFile:");
        public static string anrExport = IniFile.IniReadValue("Main", "anrExport", "Export:");
        /// <summary>
        /// The actions and their explanations come in pairs, where anrCommActN is the short caption
        /// and anrCommExpN the explanation for the same N, from 1 to 6. The audio pair further down
        /// follows the same pattern without a number.
        /// </summary>
        public static string anrCommAct1 = IniFile.IniReadValue("Main", "anrCommAct1", "Copy files from a damaged drive");
        public static string anrCommExp1 = IniFile.IniReadValue("Main", "anrCommExp1", "Copy files from disks with problems such as bad sectors, physical damage or those that just give errors when read.");
        public static string anrCommAct2 = IniFile.IniReadValue("Main", "anrCommAct2", "Read data off damaged CD/DVD/Blu ray/HD DVD");
        public static string anrCommExp2 = IniFile.IniReadValue("Main", "anrCommExp2", "Copy separate files having Read errors or make an image of the whole disk.");
        public static string anrCommAct3 = IniFile.IniReadValue("Main", "anrCommAct3", "Copy files across an unstable network");
        public static string anrCommExp3 = IniFile.IniReadValue("Main", "anrCommExp3", "Copy files from a remote PC when the network connection has recurrent errors (especially useful for unreliable Wi-Fi networks).");
        public static string anrCommAct4 = IniFile.IniReadValue("Main", "anrCommAct4", "Merge broken files");
        public static string anrCommExp4 = IniFile.IniReadValue("Main", "anrCommExp4", "Merge several bad copies and make them good. To learn more please press F1 (Help).");
        public static string anrCommAct5 = IniFile.IniReadValue("Main", "anrCommAct5", "Copy files");
        public static string anrCommExp5 = IniFile.IniReadValue("Main", "anrCommExp5", "Copy files having Read errors from a scratched/damaged disk.");
        public static string anrCommAct6 = IniFile.IniReadValue("Main", "anrCommAct6", "Copy disk image (ISO)");
        public static string anrCommExp6 = IniFile.IniReadValue("Main", "anrCommExp6", "Create an image of the selected laser disk and save it to a specified location. Subsequently, a third-party application can be used to burn the image to a good disk to make a replica of the damaged original.");
        /// <summary>
        /// The menu entries are numbered 0 to 6 in order. Entries ending in "..." conventionally
        /// open a further window, and mnuRef1 to mnuRef3 match the tab captions optCmnSet, optConf
        /// and optIntLang without the dots.
        /// </summary>
        public static string mnuRef0 = IniFile.IniReadValue("Main", "mnuRef0", "Refresh");
        public static string mnuRef1 = IniFile.IniReadValue("Main", "mnuRef1", "Common Setting...");
        public static string mnuRef2 = IniFile.IniReadValue("Main", "mnuRef2", "Confirmations...");
        public static string mnuRef3 = IniFile.IniReadValue("Main", "mnuRef3", "Interface Language...");
        public static string mnuRef4 = IniFile.IniReadValue("Main", "mnuRef4", "Purchase...");
        public static string mnuRef5 = IniFile.IniReadValue("Main", "mnuRef5", "Enter Code...");
        public static string mnuRef6 = IniFile.IniReadValue("Main", "mnuRef6", "About...");
        public static string strActivationThankYou = IniFile.IniReadValue("Main", "strActivationThankYou", "Thank you for registering!");
        public static string strActivationInvalidCode = IniFile.IniReadValue("Main", "strActivationInvalidCode", "The code you have entered is invalid.");
        public static string strTop = IniFile.IniReadValue("Main", "strTop", "Program Registration");
        public static string strAlRdRe = IniFile.IniReadValue("Main", "strAlRdRe", "If you already registered:");
        public static string strThank = IniFile.IniReadValue("Main", "strThank", "Thank you for choice of our software and we hope that it will provide everything you need. If you have any questions or suggestions, please contact us using our online form here:");
        public static string strActKey = IniFile.IniReadValue("Main", "strActKey", "Activation key (press Ctrl+V to paste key from email):");
        public static string strLimit = IniFile.IniReadValue("Main", "strLimit", "Unregistered copy limitations:");
        /// <summary>
        /// The argument order is {0} for days and {1} for the data amount, so 30 and "1 GB" give
        /// "30 days of usage or 1 GB or retrieved data...". txtEvaluation below takes the same two
        /// values in the opposite order.
        /// </summary>
        public static string strLimitDes = IniFile.IniReadValue("Main", "strLimitDes", "{0} days of usage or {1} or retrieved data, whichever happens first.");
        public static string strLinkClc = IniFile.IniReadValue("Main", "strLinkClc", "Click here to purchase a license and remove this limitation.");
        /*******************************************
        * Form About
        *******************************************/
        public static string strRegisteredCopy = IniFile.IniReadValue("About", "strRegisteredCopy", "Registered copy");
        /// <summary>
        /// The registered and unregistered texts form a pair, and exactly one of them describes the
        /// copy's state. Both sit in the About section together with the About form's labels.
        /// </summary>
        public static string strUnregisteredCopy = IniFile.IniReadValue("About", "strUnregisteredCopy", "Unregistered copy");
        public static string AboutCaption = IniFile.IniReadValue("About", "AboutCaption", "About");
        public static string txtDataAbout = IniFile.IniReadValue("About", "txtDataAbout", "Data copying software for non-readable media.");
        public static string txtWeb = IniFile.IniReadValue("About", "txtWeb", "Home page:");
        public static string txtVersion = IniFile.IniReadValue("About", "txtVersion", "Version:");
        public static string txtSupport = IniFile.IniReadValue("About", "txtSupport", "Support:");
        public static string txtThisProg = IniFile.IniReadValue("About", "txtThisProg", "This program is protected by copyright law and international agreements.");
        public static string txtLicenseTo = IniFile.IniReadValue("About", "txtLicenseTo", "Licensed to:");
        public static string txtQuant = IniFile.IniReadValue("About", "txtQuant", "Copies licensed:");
        /*******************************************
        * Form Activation
        *******************************************/
        public static string SignCaption = IniFile.IniReadValue("Sign", "SignCaption", "Entering the registration key");
        /// <summary>
        /// The Sign section holds the captions of the key-entry window. The hint names Ctrl+V as
        /// plain text, with no mnemonic marker.
        /// </summary>
        public static string txtPlease = IniFile.IniReadValue("Sign", "txtPlease", "Please, enter the registration key:");
        public static string txtHint = IniFile.IniReadValue("Sign", "txtHint", "Hint: Press Ctrl+V to paste the registration key from clipboard.");
        /*******************************************
        * Form Evaluation
        *******************************************/
        public static string TrialCaption = IniFile.IniReadValue("Trial", "TrialCaption", "Evaluation ( {0}  days, {1} left)");
        /// <summary>
        /// Here {0} is the data amount and {1} is the number of days, the reverse of strLimitDes.
        /// With "1 GB" and 30 it reads "...retrieve just 1 GB of data for 30 days...". A
        /// translation may move the placeholders but must keep each index's meaning.
        /// </summary>
        public static string txtEvaluation = IniFile.IniReadValue("Trial", "txtEvaluation", "Using the software in non-activated (trial) mode you will be able to retrieve just {0} of data for {1} days for FREE. This is the only limitation of the trial version.");
        /// <summary>
        /// This message takes a single argument, placed inside the parentheses after "activated
        /// version". Adding {1} in a translation would throw FormatException if only one argument
        /// is passed.
        /// </summary>
        public static string txtEvaluation2 = IniFile.IniReadValue("Trial", "txtEvaluation2", "We will provide full support and assistance for you should you have any problems or questions. If you really like the product, you are invited to buy it and register with us. The activated version ({0}) does not have any limitations and can process as many files as possible or necessary.");
        /// <summary>
        /// The order is {0} for days and {1} for the amount, so 30 and "1 GB" give "Your 30 day/1
        /// GB evaluation period has expired...".
        /// </summary>
        public static string txtEvaluationE = IniFile.IniReadValue("Trial", "txtEvaluationE", "Your {0} day/{1} evaluation period has expired. Continued use of this evaluation version is in violation of the licensing agreenent entered into during installation.");
        public static string txtYouCan = IniFile.IniReadValue("Trial", "txtYouCan", "You can order the activation code online, by phone, or by e-mail. Visit this page to see all the options:");
        public static string txtYouWill = IniFile.IniReadValue("Trial", "txtYouWill", "* You will be sent an activation code by e-mail within a few minutes.");
        public static string txtYouFeedback = IniFile.IniReadValue("Trial", "txtYouFeedback", "Your feedback is welcome, send any comments, bug reports and suggestions to our support team. We will be happy to hear from you:");
        /*******************************************
        * Form EventExists
        *******************************************/
        public static string EventExistsFormCaption = IniFile.IniReadValue("EventExistsForm", "EventExistsFormCaption", "File already exists");
        /// <summary>
        /// The two info lines each take one argument: the file name for txtInfMessage1 and a size
        /// already rendered as text for txtInfMessage2. txtInfMessage3 is the question put to the
        /// user.
        /// </summary>
        public static string txtInfMessage1 = IniFile.IniReadValue("EventExistsForm", "txtInfMessage1", "Name: {0}");
        public static string txtInfMessage2 = IniFile.IniReadValue("EventExistsForm", "txtInfMessage2", "Size: {0}");
        public static string txtInfMessage3 = IniFile.IniReadValue("EventExistsForm", "txtInfMessage3", "What action needs to be taken?");
        /*******************************************
        * Form Explorer
        *******************************************/
        public static string expCdNotF = IniFile.IniReadValue("Explorer", "expCdNotF", "CDROM NOT FOUND");
        /// <summary>
        /// The :s specifier is ignored for a string argument, so a drive string such as "E:\"
        /// prints as is, giving "E:\  [NOT READY]" with two spaces before the bracket.
        /// </summary>
        public static string expdrvnotready = IniFile.IniReadValue("Explorer", "expdrvnotready", "{0:s}  [NOT READY]");
        public static string expNotFD = IniFile.IniReadValue("Explorer", "expNotFD", "Not found drives!");
        public static string expNotRedy = IniFile.IniReadValue("Explorer", "expNotRedy", "Drive:[-{0}-] Status: NotReady");
        /// <summary>
        /// This takes four arguments: drive, type, volume label and size. "D", "CDRom", "DATA" and
        /// "650 MB" give "Drive:[-D-] Status: Ready, Type: CDRom, VolLabel: DATA, Size: 650 MB".
        /// expNotRedy takes only the drive.
        /// </summary>
        public static string expRedy = IniFile.IniReadValue("Explorer", "expRedy", "Drive:[-{0}-] Status: Ready, Type: {1}, VolLabel: {2}, Size: {3}");
        public static string expfiles = IniFile.IniReadValue("Explorer", "expfiles", "Please select file(s)");
        public static string expfound = IniFile.IniReadValue("Explorer", "expfound", "File(s) not found");
        /*******************************************
        * Form Options
        *******************************************/
        public static string OptionCaption = IniFile.IniReadValue("Options", "OptionCaption", "Preferences");
        public static string optStartUp = IniFile.IniReadValue("Options", "optStartUp", "Show Splash screen on startup");
        /// <summary>
        /// The single quotes and the "! _" prefix are literal text inside the option caption. They
        /// are not format placeholders.
        /// </summary>
        public static string optRename = IniFile.IniReadValue("Options", "optRename", "Rename files copied from bad sectors as '! _filename'");
        public static string optConfirm = IniFile.IniReadValue("Options", "optConfirm", "Confirm application shutdown");
        public static string optLang = IniFile.IniReadValue("Options", "optLang", "Language:");
        /// <summary>
        /// The note matches how these fields are filled: they are read once during type
        /// initialization, so an edited or switched language file only shows up after the process
        /// restarts, unless other code reassigns the fields.
        /// </summary>
        public static string optNote = IniFile.IniReadValue("Options", "optNote", "NOTE: After you change the interface language, the program must be restarted.");
        public static string optHelpDes = IniFile.IniReadValue("Options", "optHelpDes", "Please press F1 to get more information about the localization of your copy of the program.");
        public static string optNewLang = IniFile.IniReadValue("Options", "optNewLang", "* Add new language here. Get a free license! * Limited time offer!");
        public static string optCmnSet = IniFile.IniReadValue("Options", "optCmnSet", "Common Settings");
        public static string optConf = IniFile.IniReadValue("Options", "optConf", "Confirmations");
        public static string optIntLang = IniFile.IniReadValue("Options", "optIntLang", "Interface Language");
        /*******************************************
        * Form Populate
        *******************************************/
        public static string PopulateCaption = IniFile.IniReadValue("Populate", "PopulateCaption", "Populate file list");
        /// <summary>
        /// A string argument passes through {0:s} unchanged. Numeric types do not accept s as a
        /// format, so a count passed as an int would throw FormatException. The same applies to
        /// popnfiles, while popsfiles uses a plain {0}.
        /// </summary>
        public static string poptfiles = IniFile.IniReadValue("Populate", "poptfiles", "Total files: {0:s}");
        public static string popsfiles = IniFile.IniReadValue("Populate", "popsfiles", "Total size: {0}");
        public static string popnfiles = IniFile.IniReadValue("Populate", "popnfiles", "Populate: {0:s}");
        /*******************************************
        * Form Preset
        *******************************************/
        public static string PresetCaption = IniFile.IniReadValue("Preset", "PresetCaption", "Adjusting copying preferences");
        /// <summary>
        /// preCom0 is the prompt, and preCom1 to preCom6 are the choices. The leading digit and
        /// colon are stored inside each text rather than added here, so a translation has to carry
        /// them over.
        /// </summary>
        public static string preCom0 = IniFile.IniReadValue("Preset", "preCom0", "Please adjust your copying preferences...");
        public static string preCom1 = IniFile.IniReadValue("Preset", "preCom1", "1: Meticulous data recovery");
        public static string preCom2 = IniFile.IniReadValue("Preset", "preCom2", "2: (Recommended) Quality data recovery");
        public static string preCom3 = IniFile.IniReadValue("Preset", "preCom3", "3: Optimized for speed and quality");
        public static string preCom4 = IniFile.IniReadValue("Preset", "preCom4", "4: Fast copying");
        public static string preCom5 = IniFile.IniReadValue("Preset", "preCom5", "5: Maximum read speed");
        public static string preCom6 = IniFile.IniReadValue("Preset", "preCom6", "6: Custom settings");
        public static string preCount = IniFile.IniReadValue("Preset", "preCount", "Number of attempts to read bad sectors");
        public static string preCountN = IniFile.IniReadValue("Preset", "preCountN", "Number of attempts to read sectors");
        /// <summary>
        /// The label states the pause unit as milliseconds. The preCount and preCountN texts differ
        /// only in "bad sectors" versus "sectors".
        /// </summary>
        public static string prePause = IniFile.IniReadValue("Preset", "prePause", "Pause between retry attempts (ms)");
        public static string preSkip = IniFile.IniReadValue("Preset", "preSkip", "Skip sectors if a poorly transmitted packet is encountered");
        /*******************************************
        * Form Renamer
        *******************************************/
        public static string RenamerCaption = IniFile.IniReadValue("Renamer", "RenamerCaption", "Rename File");
        public static string renFound = IniFile.IniReadValue("Renamer", "renFound", "File already exists!");
        /*******************************************
        * Strings Report
        *******************************************/
        public static string repTitle = "<HTML><HEAD><TITLE>AnyReader report</TITLE><H2 align=\"center\">AnyReader report</H2></HEAD>";
        /// <summary>
        /// Unlike nearly all other fields, repTitle and repAddr are literal strings rather than INI
        /// reads, so the report markup and its product name stay the same in every language.
        /// repAddr takes two arguments, which String.Format inserts into the ADDRESS element
        /// exactly as given.
        /// </summary>
        public static string repAddr = "<ADDRESS align=\"center\">Generated {0} by AnyReader {1}</ADDRESS>";
        /*******************************************
        * Web Strings
        *******************************************/
        public static string web1 = IniFile.IniReadValue("web", "web1", "Learn more about AnyReader's big family!");
        /*******************************************
        * About Strings
        *******************************************/
        public static string titr = IniFile.IniReadValue("About", "titr", "<strong>The magic resurrection of your precious files has been made possible by:</strong><br><br>John Smith<br>producer, art director, Warlock-in-Chief<br><br>Jane Doe<br>artiste, designer, the Maverick Magician<br><br>Mark Brown<br>administrator, programmer, the Wizard of Loop<br><br>Anna White<br>copywriter, translator, steak charmer</p>");
        /// <summary>
        /// The INI key here is "Arr", not the field name anrArr, so a language file must use "Arr"
        /// under the About section for this text.
        /// </summary>
        public static string anrArr = IniFile.IniReadValue("About", "Arr", "All rights reserved.");
        /*******************************************
        * Strings Main
        *******************************************/
        public static string Error = IniFile.IniReadValue("Main", "Error", "Error");
        public static string SplashLab = IniFile.IniReadValue("Main", "SplashLab", "This program is part of Northwind Software");
        public static string TnF = IniFile.IniReadValue("Main", "TnF", "Track not found!");
        /// <summary>
        /// These two lowercase track-type words are separate entries so that each can be translated
        /// independently of the "Track not found!" message.
        /// </summary>
        public static string TnFt1 = IniFile.IniReadValue("Main", "TnFt1", "audio");
        public static string TnFt2 = IniFile.IniReadValue("Main", "TnFt2", "data");
        public static string anrCommActAudio = IniFile.IniReadValue("Main", "anrCommActAudio", "Read music CDs");
        public static string anrCommExpAudio = IniFile.IniReadValue("Main", "anrCommExpAudio", "Rip audio tracks off scratched CDs");
        /// <summary>
        /// CD ripping uses the six-step count: CDrip1, CDrip5 and CDrip7 supply steps 3, 4 and 5.
        /// CDrip2 to CDrip4 are column headers for the track list.
        /// </summary>
        public static string CDrip1 = IniFile.IniReadValue("Main", "CDrip1", "Step 3 of 6: Select audio tracks for ripping");
        public static string CDrip2 = IniFile.IniReadValue("Main", "CDrip2", "Track");
        public static string CDrip3 = IniFile.IniReadValue("Main", "CDrip3", "Size");
        public static string CDrip4 = IniFile.IniReadValue("Main", "CDrip4", "Type");
        public static string CDrip5 = IniFile.IniReadValue("Main", "CDrip5", "Step 4 of 6: Where to save");
        public static string CDrip6 = IniFile.IniReadValue("Main", "CDrip6", "Important! The music CD format will not allow us to pinpoint bad sectors. We have done everything possible (and a little bit of impossible) to rip and save correctly every little sound bite off a damaged CD; however, the specifics of the music CD standard preclude the data reading settings of this software from being configured in detail.");
        public static string CDrip7 = IniFile.IniReadValue("Main", "CDrip7", "Step 5 of 6: Copying");
        /// <summary>
        /// Ar1 to Ar8 are labels numbered by position. Ar9 and Ar10 are the track counterparts of
        /// Ar1 and Ar2, worded for audio CDs.
        /// </summary>
        public static string Ar1 = IniFile.IniReadValue("Main", "Ar1", "Total files");
        public static string Ar2 = IniFile.IniReadValue("Main", "Ar2", "Copied files");
        public static string Ar3 = IniFile.IniReadValue("Main", "Ar3", "Bad sectors");
        public static string Ar4 = IniFile.IniReadValue("Main", "Ar4", "Total");
        public static string Ar5 = IniFile.IniReadValue("Main", "Ar5", "Copied");
        public static string Ar6 = IniFile.IniReadValue("Main", "Ar6", "Errors");
        public static string Ar7 = IniFile.IniReadValue("Main", "Ar7", "Size");
        public static string Ar8 = IniFile.IniReadValue("Main", "Ar8", "Export data");
        public static string Ar9 = IniFile.IniReadValue("Main", "Ar9", "Total tracks");
        public static string Ar10 = IniFile.IniReadValue("Main", "Ar10", "Copied tracks");
        /// <summary>
        /// The field name carries a new_ prefix, but the INI key is plain "strCaption" in the
        /// newversion section. A language file must use that key.
        /// </summary>
        public static string new_strCaption = IniFile.IniReadValue("newversion", "strCaption", "Anyreader Update Available");
        public static string strM1 = IniFile.IniReadValue("newversion", "strM1", "Update available!");
        public static string strM2 = IniFile.IniReadValue("newversion", "strM2", "Stay updated! It is free!");
        public static string strM3 = IniFile.IniReadValue("newversion", "strM3", "New update brings new featres!");
        public static string strM4 = IniFile.IniReadValue("newversion", "strM4", "Current Version:");
        public static string strM5 = IniFile.IniReadValue("newversion", "strM5", "New Version:");
        /// <summary>
        /// The two action captions mark D and S as their mnemonics, which keeps them distinct from
        /// each other within the update window.
        /// </summary>
        public static string strM6 = IniFile.IniReadValue("newversion", "strM6", "&Download");
        public static string strM7 = IniFile.IniReadValue("newversion", "strM7", "&Skip This Update");
        /// <summary>
        /// The OnlineRegistrations fields use their own names as INI keys, each prefixed with the
        /// section name. The section therefore holds one entry per field, all with unique keys.
        /// </summary>
        public static string OnlineRegistrations_frm = IniFile.IniReadValue("OnlineRegistrations", "OnlineRegistrations_frm", "Online Activation");
        public static string OnlineRegistrations_lblTitle = IniFile.IniReadValue("OnlineRegistrations", "OnlineRegistrations_lblTitle", "Use this form to activate program via the Internet");
        public static string OnlineRegistrations_lblEmail = IniFile.IniReadValue("OnlineRegistrations", "OnlineRegistrations_lblEmail", "Enter your email address, which you used when you order the program:");
        public static string OnlineRegistrations_lblPassword = IniFile.IniReadValue("OnlineRegistrations", "OnlineRegistrations_lblPassword", "Enter the password from email with the subject Northwind Software Account:");
        public static string OnlineRegistrations_btnActivate = IniFile.IniReadValue("OnlineRegistrations", "OnlineRegistrations_btnActivate", "&Activate");
        public static string OnlineRegistrations_btnEnterKey = IniFile.IniReadValue("OnlineRegistrations", "OnlineRegistrations_btnEnterKey", "&Offline Activation");
        /// <summary>
        /// This Cancel caption is read separately from butCancel, so the online activation window
        /// can be translated on its own.
        /// </summary>
        public static string OnlineRegistrations_btnCancel = IniFile.IniReadValue("OnlineRegistrations", "OnlineRegistrations_btnCancel", "&Cancel");
        public static string OnlineRegistrations_lblWait = IniFile.IniReadValue("OnlineRegistrations", "OnlineRegistrations_lblWait", "Please wait...");
        /// <summary>
        /// There is one error text per failure condition, and the part of the key after
        /// "OnlineRegistrations_" names that condition. None of these texts has placeholders, so
        /// each is shown as read.
        /// </summary>
        public static string OnlineRegistrations_ERROR_EMAIL_UNSET = IniFile.IniReadValue("OnlineRegistrations", "OnlineRegistrations_ERROR_EMAIL_UNSET", "ERROR: Email address not specified.");
        public static string OnlineRegistrations_ERROR_PASSWORD_UNSET = IniFile.IniReadValue("OnlineRegistrations", "OnlineRegistrations_ERROR_PASSWORD_UNSET", "ERROR: Password not specified.");
        public static string OnlineRegistrations_ERROR_PRODUCT_CODE_UNSET = IniFile.IniReadValue("OnlineRegistrations", "OnlineRegistrations_ERROR_PRODUCT_CODE_UNSET", "ERROR: Product code not specified.");
        public static string OnlineRegistrations_ERROR_EMAIL_NOT_FOUND = IniFile.IniReadValue("OnlineRegistrations", "OnlineRegistrations_ERROR_EMAIL_NOT_FOUND", "ERROR: Email address not found. Please check your records and enter your email address to which activation code was sent.");
        public static string OnlineRegistrations_ERROR_PASSWORD_INCORRECT = IniFile.IniReadValue("OnlineRegistrations", "OnlineRegistrations_ERROR_PASSWORD_INCORRECT", "ERROR: Incorrect password. If you forgot your password, please use password recovery form.");
        public static string OnlineRegistrations_ERROR_USER_IS_NOT_CUSTOMER = IniFile.IniReadValue("OnlineRegistrations", "OnlineRegistrations_ERROR_USER_IS_NOT_CUSTOMER", "ERROR: Your account type is not an customer account.");
        public static string OnlineRegistrations_ERROR_USER_NOT_ACTIVE = IniFile.IniReadValue("OnlineRegistrations", "OnlineRegistrations_ERROR_USER_NOT_ACTIVE", "ERROR: Inactive account.");
        public static string OnlineRegistrations_ERROR_PRODUCT_CODE_INCORRECT = IniFile.IniReadValue("OnlineRegistrations", "OnlineRegistrations_ERROR_PRODUCT_CODE_INCORRECT", "ERROR: Incorrect product code.");
        public static string OnlineRegistrations_ERROR_ORDER_NOT_FOUND = IniFile.IniReadValue("OnlineRegistrations", "OnlineRegistrations_ERROR_ORDER_NOT_FOUND", "ERROR: Order not found. Make sure you buy this product.");
        public static string OnlineRegistrations_ERROR_ORDER_STATUS_INACTIVE = IniFile.IniReadValue("OnlineRegistrations", "OnlineRegistrations_ERROR_ORDER_STATUS_INACTIVE", "ERROR: Your order is not active.");
        public static string OnlineRegistrations_ERROR_ACTIVATION_CODE_NOT_FOUND = IniFile.IniReadValue("OnlineRegistrations", "OnlineRegistrations_ERROR_ACTIVATION_CODE_NOT_FOUND", "ERROR: Activation code not found. Please contact NWS support.");
        public static string OnlineRegistrations_ERROR_ACTIVATION_CODE_EMPTY = IniFile.IniReadValue("OnlineRegistrations", "OnlineRegistrations_ERROR_ACTIVATION_CODE_EMPTY", "ERROR: Activation code empty. Please contact NWS support.");
        /// <summary>
        /// The password-recovery link text is the last field of the class and, like the others in
        /// this section, is read once from the INI file.
        /// </summary>
        public static string OnlineRegistrations_lnkRepair = IniFile.IniReadValue("OnlineRegistrations", "OnlineRegistrations_lnkRepair", "Recover password...");
    }
}
