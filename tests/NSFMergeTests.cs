/*
 * Drives the NSF merge program end to end, through its form, its entry point and separate copies
 * of the built program, then checks the rules its helper methods keep. Each test gets a fresh
 * random temporary folder from the constructor, and every form opened along the way is kept so
 * Dispose can release it before that folder is deleted. Source databases are written as XML by
 * WriteDatabase and read back through NotesSession. RunJob chains AddFiles, Browse and the Merge
 * button, then pumps messages until the program's shared error-file writer has lost its stream.
 * Browser launches and DLL registrations are observed through log files under stubs\bin, found by
 * RepoPath relative to the test output directory.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;
using Domino;
using Microsoft.Win32;
using NSFMergeApplication;
using TORTEZA.MailExaminerCommon;
using TORTEZA.Reader;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The program's jobs, run through the form as Program creates it (a trial), and the rules
    /// they rest on.
    /// </summary>
    public class NSFMergeTests : IDisposable
    {
        /// <summary>
        /// Each test instance gets its own random folder, so output folders such as NSFJoin or
        /// NSFMerge start absent unless a test creates them.
        /// </summary>
        private readonly string m_strTemp = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        /// <summary>
        /// Filled by StartForm; Dispose releases these forms before the folder is removed, so no
        /// form outlives its test.
        /// </summary>
        private readonly List<Form> m_lstForms = new List<Form>();

        public NSFMergeTests()
        {
            Directory.CreateDirectory(m_strTemp);
        }

        public void Dispose()
        {
            foreach (Form frmForm in m_lstForms)
                frmForm.Dispose();
            // Deleted recursively, because jobs leave output folders, CSV files and a copied
            // program tree inside.
            Directory.Delete(m_strTemp, true);
        }

        #region Jobs
        [Fact]
        public void StartNeedsTwoArgumentsAndAValidLicence()
        {
            // With no arguments no dialog text comes back, so the entry point returns without any
            // alert.
            Assert.Empty(DialogCloser.Run(() => RunProgram(), "OK"));

            // An unknown licence code must give exactly one alert, and no merge form may stay open
            // afterwards.
            List<string> lstTexts = DialogCloser.Run(() => RunProgram("BOGUS", "demo"), "OK");

            Assert.Contains("Invalid License.", Assert.Single(lstTexts));
            Assert.Empty(Application.OpenForms.OfType<NSFMerge>());
        }

        [Fact]
        public void TrialStartChecksPrerequisitesOnceAndOpensTheTrialWindow()
        {
            // Preqr True makes the trial start run the prerequisite check; the final assertion
            // expects False written back, so the check runs once.
            SetPrerequisiteFlag("True");
            string strTitle = null;
            // A WinForms timer ticks on the UI thread while the program's message loop runs, so it
            // can read the visible form's title and close it, letting RunProgram return.
            System.Windows.Forms.Timer tmrClose = new System.Windows.Forms.Timer();
            tmrClose.Interval = 200;
            tmrClose.Tick += delegate
            {
                NSFMerge frmMerge = Application.OpenForms.OfType<NSFMerge>().FirstOrDefault(f => f.Visible);
                if (frmMerge != null)
                {
                    tmrClose.Stop();
                    strTitle = frmMerge.Text;
                    frmMerge.Close();
                }
            };

            // Yes answers the start-up prompts; the timer starts inside the action so its ticks
            // arrive once the program is pumping messages.
            List<string> lstTexts = DialogCloser.Run(() => { tmrClose.Start(); RunProgram("TRIAL", "demo"); }, "Yes");
            tmrClose.Dispose();

            Assert.Equal("Prinovex NSF Merge, Version : 1.0 Trial", strTitle);
            Assert.Contains(lstTexts, t => t.Contains("Lotus Notes: not found"));
            // Opens the saved config afresh instead of reading the cached AppSettings, so the
            // value the program wrote to disk is the one checked.
            Assert.Equal("False", ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None).AppSettings.Settings["Preqr"].Value);
        }

        [Fact]
        public void SecondInstanceOnlyShowsItsAlert()
        {
            // Keeps a first instance running in another process, so the in-process start below is
            // the second.
            Process objFirst = StartProgramCopy(null);
            try
            {
                List<string> lstTexts = DialogCloser.Run(() => RunProgram("TRIAL", "demo"), "OK");

                Assert.Contains("Another instance of this Merge NSF has been launched. Aborting!", Assert.Single(lstTexts));
                Assert.Empty(Application.OpenForms.OfType<NSFMerge>());
            }
            finally
            {
                // Ended in finally so a failing assertion can't leave the first copy running into
                // later tests.
                EndProcess(objFirst);
            }
        }

        [Fact]
        public void AddRemoveAndBrowseFillTheListAndEnableTheButtons()
        {
            NSFMerge frmMerge = StartForm();
            string strAnn = WriteDatabase(m_strTemp, "ann", "($Inbox)|Hello|Hi");
            string strBob = WriteDatabase(m_strTemp, "bob", "($Inbox)|Hello|Hi");
            // carl sits two levels down, so adding the "more" folder must also pick up .nsf files
            // from its subfolders.
            Directory.CreateDirectory(Path.Combine(m_strTemp, "more", "deep"));
            string strCarl = WriteDatabase(Path.Combine(m_strTemp, "more", "deep"), "carl", "($Inbox)|Hello|Hi");

            AddFiles(frmMerge, strAnn, strBob);
            Assert.Equal(new[] { strAnn, strBob }, ListedFiles(frmMerge));
            Assert.True(frmMerge.Removebtn.Enabled && frmMerge.Browsebtn.Enabled);

            // The callback sets the browser's path before it is answered with OK; choosing "more"
            // must add more\deep\carl.nsf after ann and bob.
            DialogCloser.Run(() => frmMerge.AddFolderbtn.PerformClick(), "OK", f => frmMerge.openFolderBrowser.SelectedPath = Path.Combine(m_strTemp, "more"));
            Assert.Equal(new[] { strAnn, strBob, strCarl }, ListedFiles(frmMerge));

            // Remove with nothing selected only warns; the real removal follows once an item is
            // selected.
            List<string> lstTexts = DialogCloser.Run(() => frmMerge.Removebtn.PerformClick(), "OK");
            Assert.Contains("Select File to Remove it from List", Assert.Single(lstTexts));
            // Index 1 is bob, so removing it leaves ann and carl in that order.
            frmMerge.lstVW_NSF.Items[1].Selected = true;
            frmMerge.Removebtn.PerformClick();
            Assert.Equal(new[] { strAnn, strCarl }, ListedFiles(frmMerge));

            // Cancelling the folder browser sets no destination, so Merge stays disabled.
            DialogCloser.Run(() => frmMerge.Browsebtn.PerformClick(), "Cancel");
            Assert.False(frmMerge.btnMergeNSF.Enabled);
            Browse(frmMerge, m_strTemp);
            Assert.Equal(m_strTemp, frmMerge.txtDestNSFPath.Text);
            Assert.True(frmMerge.btnMergeNSF.Enabled);

            // Removing straight from the list bypasses the button, leaving one file while Merge is
            // still enabled, so the two-file check inside the Merge handler is reached.
            frmMerge.lstVW_NSF.Items.RemoveAt(1);
            lstTexts = DialogCloser.Run(() => frmMerge.btnMergeNSF.PerformClick(), "OK");
            Assert.Contains("Please Select atleast Two NSF files", Assert.Single(lstTexts));
            // After the refusal every control a run would disable is enabled again, and no NSFJoin
            // output folder was made.
            Assert.True(frmMerge.Addbtn.Enabled && frmMerge.AddFolderbtn.Enabled && frmMerge.Removebtn.Enabled && frmMerge.btnMergeNSF.Enabled && frmMerge.groupBox1.Enabled && frmMerge.groupBox2.Enabled);
            Assert.False(Directory.Exists(Path.Combine(m_strTemp, "NSFJoin")));
        }

        [Fact]
        public void JoinFilesEachSourceUnderItsOwnFolderAndReportsAProblemFile()
        {
            NSFMerge frmMerge = StartForm();
            // A backslash in the folder part gives a nested folder, so Projects\Alpha must appear
            // as its own view under ann.
            string strAnn = WriteDatabase(m_strTemp, "ann", "($Inbox)|Budget|Please review", "($Sent)|Re: Budget|Fine", "Projects\\Alpha|Kickoff|Monday");
            string strBob = WriteDatabase(m_strTemp, "bob", "($Inbox)|Lunch|Noon");
            string strBroken = Path.Combine(m_strTemp, "broken.nsf");
            // Plain text with an .nsf name can't be read as a database; the job must report it as
            // a problem file and still finish.
            File.WriteAllText(strBroken, "not a Notes database");
            // An existing NSFJoin makes the run choose NSFJoin_1 (see CheckIsExist), and the
            // existing folder must stay empty.
            Directory.CreateDirectory(Path.Combine(m_strTemp, "NSFJoin"));

            List<string> lstTexts = RunJob(frmMerge, strAnn, strBob, strBroken);

            Assert.Empty(Directory.GetFileSystemEntries(Path.Combine(m_strTemp, "NSFJoin")));
            // In a join every source's folders sit under a view named after the source file, with
            // ($Inbox) and ($Sent) shown as Inbox and Sent Items.
            NotesDatabase objJoined = OpenDatabase(Path.Combine(m_strTemp, "NSFJoin_1", "LotusTools.nsf"));
            Assert.Equal(1, objJoined.GetView("ann\\Inbox").AllEntries.Count);
            Assert.Equal(1, objJoined.GetView("ann\\Sent Items").AllEntries.Count);
            Assert.Equal(1, objJoined.GetView("ann\\Projects\\Alpha").AllEntries.Count);
            Assert.Equal(1, objJoined.GetView("bob\\Inbox").AllEntries.Count);
            // The tree root is the database title as the form spells it; its children are the
            // sources, broken included, and each folder text carries its count in brackets.
            TreeNode objRoot = frmMerge.tvwMergeNSF.Nodes[0];
            Assert.Equal("LotusTools.Nsf", objRoot.Text);
            Assert.Equal(new[] { "ann", "bob", "broken" }, objRoot.Nodes.Cast<TreeNode>().Select(n => n.Text));
            Assert.Equal(new[] { "Inbox[1]", "Sent Items[1]" }, objRoot.Nodes[0].Nodes.Cast<TreeNode>().Take(2).Select(n => n.Text));
            Assert.Contains("broken.nsf", File.ReadAllText(Path.Combine(m_strTemp, "NSFJoin_1", "Error NSF.csv")));
            // Row 2 is broken.nsf; column 4 holds its status.
            Assert.Equal(CommonStrings.CompleteProblemFiles, frmMerge.dgv_NSFMerge.Rows[2].Cells[4].Value);
            Assert.Contains(lstTexts, t => t.Contains(CommonStrings.Complete));
        }

        [Fact]
        public void TrialMergePutsFoldersOfOnePathTogetherWithinTheDemoLimit()
        {
            NSFMerge frmMerge = StartForm();
            // DemoItemsPerFolder + 2 inbox mails, so ann alone exceeds the trial limit by two.
            string[] arrMany = Enumerable.Range(1, MergeNSFWriter.DemoItemsPerFolder + 2).Select(i => "($Inbox)|Mail " + i + "|Body " + i).ToArray();
            string strAnn = WriteDatabase(m_strTemp, "ann", arrMany);
            string strBob = WriteDatabase(m_strTemp, "bob", "($Inbox)|Lunch|Noon", "Projects|Plan|Draft");
            frmMerge.MergeRbtn.Checked = true;

            List<string> lstTexts = RunJob(frmMerge, strAnn, strBob);

            NotesDatabase objMerged = OpenDatabase(Path.Combine(m_strTemp, "NSFMerge", "LotusTools.nsf"));
            // A merge keeps one ($Inbox): ann contributes only DemoItemsPerFolder and bob one
            // mail; a limit of 50 would give 51 here.
            Assert.Equal(MergeNSFWriter.DemoItemsPerFolder + 1, objMerged.GetView("($Inbox)").AllEntries.Count);
            Assert.Equal(1, objMerged.GetView("Projects").AllEntries.Count);
            // Columns are row number, file name, skipped duplicates, items written and status; ann
            // is capped at the limit while bob writes both items.
            Assert.Equal(new object[] { 1, "ann.nsf", 0, MergeNSFWriter.DemoItemsPerFolder, CommonStrings.lblPartialProblemFiles }, GridRow(frmMerge, 0));
            Assert.Equal(new object[] { 2, "bob.nsf", 0, 2, CommonStrings.lblPartialProblemFiles }, GridRow(frmMerge, 1));
            Assert.Contains(lstTexts, t => t.Contains("Demo version allows merging of limited items only"));
        }

        [Fact]
        public void RemoveDuplicatesSkipsDocumentsMergedFromAnEarlierSource()
        {
            NSFMerge frmMerge = StartForm();
            // ann and bob share one identical Budget mail; bob's second Budget differs only in
            // body, so just one document is a duplicate.
            string strAnn = WriteDatabase(m_strTemp, "ann", "($Inbox)|Budget|Please review", "($Inbox)|Lunch|Noon");
            string strBob = WriteDatabase(m_strTemp, "bob", "($Inbox)|Budget|Please review", "($Inbox)|Budget|Second draft");
            frmMerge.MergeRbtn.Checked = true;
            frmMerge.chkRemoveDup.Checked = true;

            RunJob(frmMerge, strAnn, strBob);

            // The inbox holds ann's two mails plus bob's second draft, three in all.
            Assert.Equal(3, OpenDatabase(Path.Combine(m_strTemp, "NSFMerge", "LotusTools.nsf")).GetView("($Inbox)").AllEntries.Count);
            // bob's row shows one duplicate skipped and one item written.
            Assert.Equal(new object[] { 2, "bob.nsf", 1, 1, CommonStrings.lblPartialProblemFiles }, GridRow(frmMerge, 1));
            string strDuplicateCsv = Path.Combine(m_strTemp, "NSFMerge", "Duplicate NSF.csv");
            // Two lines, the second naming bob.nsf as the source of the skipped document.
            Assert.Equal(2, File.ReadAllLines(strDuplicateCsv).Length);
            Assert.Contains("bob.nsf", File.ReadAllLines(strDuplicateCsv)[1]);
            // Doubled forward slashes in the box's text are collapsed before comparing with the
            // CSV's path.
            Assert.Equal(strDuplicateCsv, GetField<RichTextBox>(frmMerge, "richTextBoxdupCSVPath").Text.Replace("//", "/"));
        }

        [Fact]
        public void ExcludeDeletedItemsLeavesTheDeletedItemsFolderOut()
        {
            NSFMerge frmMerge = StartForm();
            // ann's ($SoftDeletions) document would fill an ann\Deleted Items view; with the box
            // checked that view must not exist.
            string strAnn = WriteDatabase(m_strTemp, "ann", "($Inbox)|Budget|Please review", "($SoftDeletions)|Old|Gone");
            string strBob = WriteDatabase(m_strTemp, "bob", "($Inbox)|Lunch|Noon");
            frmMerge.chkDeletedItem.Checked = true;

            RunJob(frmMerge, strAnn, strBob);

            // No numbered folder here, as nothing has created NSFJoin beforehand in this test.
            NotesDatabase objJoined = OpenDatabase(Path.Combine(m_strTemp, "NSFJoin", "LotusTools.nsf"));
            Assert.NotNull(objJoined.GetView("ann\\Inbox"));
            Assert.Null(objJoined.GetView("ann\\Deleted Items"));
        }

        [Fact]
        public void DisplayNameNamesTheNewDatabaseAndCancelKeepsIt()
        {
            NSFMerge frmMerge = StartForm();
            ToolStripMenuItem mnuDisplayName = GetField<ToolStripMenuItem>(frmMerge, "displayNameToolStripMenuItem");
            // OK with Team sets the database name; the later Cancel with Other must leave Team in
            // place.
            DialogCloser.Run(() => mnuDisplayName.PerformClick(), "OK", f => DialogCloser.GetControls(f).OfType<TextBox>().Single().Text = "Team");
            DialogCloser.Run(() => mnuDisplayName.PerformClick(), "Cancel", f => DialogCloser.GetControls(f).OfType<TextBox>().Single().Text = "Other");
            string strAnn = WriteDatabase(m_strTemp, "ann", "($Inbox)|Budget|Please review");
            string strBob = WriteDatabase(m_strTemp, "bob", "($Inbox)|Lunch|Noon");

            RunJob(frmMerge, strAnn, strBob);

            // The chosen name becomes both the output file name and the tree root's text.
            Assert.True(File.Exists(Path.Combine(m_strTemp, "NSFJoin", "Team.nsf")));
            Assert.Equal("Team", frmMerge.tvwMergeNSF.Nodes[0].Text);
        }

        [Fact]
        public void MenusShowTheirWindowsAndOpenTheirAddresses()
        {
            NSFMerge frmMerge = StartForm();
            // The browser log is never cleared here, so only lines added after this count are
            // checked.
            int iLogged = BrowserLog().Length;

            string strPrerequisite = Assert.Single(DialogCloser.Run(() => GetField<ToolStripMenuItem>(frmMerge, "prerequisiteToolStripMenuItem").PerformClick(), "OK"));
            string strAbout = Assert.Single(DialogCloser.Run(() => frmMerge.mnuAbout.PerformClick(), "OK"));
            // Contents, Buy, website and support each open the browser once, leaving one log line
            // apiece.
            frmMerge.mnuContents.PerformClick();
            frmMerge.buyOnlineToolStripMenuItem.PerformClick();
            GetField<ToolStripMenuItem>(frmMerge, "visitWebsiteToolStripMenuItem").PerformClick();
            GetField<ToolStripMenuItem>(frmMerge, "supportToolStripMenuItem").PerformClick();

            Assert.Contains("Lotus Notes: not found", strPrerequisite);
            Assert.Contains("NSF Merge", strAbout);
            Assert.Contains("Version : 1.0", strAbout);
            Assert.Contains("2015", strAbout);
            // Launches may be logged after the clicks return, so the log is polled; the lines are
            // sorted because their order isn't fixed.
            Assert.True(WaitUntil(() => BrowserLog().Length == iLogged + 4));
            Assert.Equal(new[] { "https://www.example.com/", "https://www.example.com/nsf-merge/buy", "https://www.example.com/nsf-merge/help", "https://www.example.com/nsf-merge/support" },
                BrowserLog().Skip(iLogged).OrderBy(l => l));
        }

        [Fact]
        public void ExitAsksFirstAndTheTrialThenOpensTheHomePage()
        {
            NSFMerge frmMerge = StartForm();
            int iLogged = BrowserLog().Length;

            // No keeps the form open and opens nothing in the browser.
            List<string> lstTexts = DialogCloser.Run(() => frmMerge.mnuExit.PerformClick(), "No");
            Assert.Contains("Do you want to exit NSF Merge?", Assert.Single(lstTexts));
            Assert.False(frmMerge.IsDisposed);
            Assert.Equal(iLogged, BrowserLog().Length);

            // Yes disposes the form, and the trial then opens exactly one more address.
            DialogCloser.Run(() => frmMerge.mnuExit.PerformClick(), "Yes");
            Assert.True(frmMerge.IsDisposed);
            Assert.True(WaitUntil(() => BrowserLog().Length == iLogged + 1));
            Assert.Equal("https://www.example.com/nsf-merge", BrowserLog().Last());
        }

        [Fact]
        public void FirstStartWithIsLCRegRegistersNotesSupport()
        {
            string strDataDir = Path.Combine(m_strTemp, "notesdata");
            Directory.CreateDirectory(strDataDir);
            // Points the program's Notes data folder at a folder inside the temp folder.
            using (RegistryKey objKey = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\_Lotus\NotesSetup"))
            {
                objKey.SetValue("LN_DataDir", strDataDir);
                objKey.Flush();
            }
            string strRegsvrLog = RepoPath("stubs", "bin", "regsvr32.log");
            // Lines already in the regsvr32 log, so only the line from this run is checked.
            int iLogged = File.Exists(strRegsvrLog) ? File.ReadAllLines(strRegsvrLog).Length : 0;
            // IsLCReg "1" makes the first start copy notes.ini and lndxl.dll into the data folder,
            // register the DLL silently and write Repository\Register.txt.
            Process objProgram = StartProgramCopy("1");
            try
            {
                string strProgramDir = Path.Combine(m_strTemp, "program");
                Assert.True(WaitUntil(() => File.Exists(Path.Combine(strProgramDir, "Repository", "Register.txt"))));
                Assert.True(File.Exists(Path.Combine(strDataDir, "notes.ini")));
                Assert.True(File.Exists(Path.Combine(strDataDir, "lndxl.dll")));
                Assert.Contains("/s " + Path.Combine(strDataDir, "lndxl.dll"), File.ReadAllLines(strRegsvrLog).Skip(iLogged).Single());
            }
            finally
            {
                EndProcess(objProgram);
                // Removes the whole _Lotus key; false means no error if it is already gone.
                Registry.LocalMachine.DeleteSubKeyTree(@"SOFTWARE\_Lotus", false);
            }
        }
        #endregion

        #region Rules
        [Fact]
        public void LargestFileIsTheMergeBaseAndTheFirstWinsATie()
        {
            // The rule tests use this constructor and call members directly, without showing the
            // form or answering dialogs.
            NSFMerge frmMerge = new NSFMerge(0);
            // Files of 10, 30 and 30 bytes: files 1 and 2 tie for largest, and the earlier of
            // them, file 1, must be chosen as the base.
            string[] arrFiles = new[] { 10, 30, 30 }.Select((n, i) => { string f = Path.Combine(m_strTemp, i + ".nsf"); File.WriteAllText(f, new string('x', n)); return f; }).ToArray();
            System.Collections.ArrayList arrList = new System.Collections.ArrayList(arrFiles);
            string strLargest = "";

            frmMerge.FindMAXFileSize(ref strLargest, ref arrList);

            Assert.Equal(arrFiles[1], strLargest);
        }

        [Fact]
        public void OutputFolderAndJoinedFileNamesAreNumberedWhenTaken()
        {
            NSFMerge frmMerge = new NSFMerge(0);
            string strFolder = Path.Combine(m_strTemp, "NSFJoin");
            Assert.Equal(strFolder, frmMerge.CheckIsExist(strFolder));
            Directory.CreateDirectory(strFolder);
            Directory.CreateDirectory(strFolder + "_1");
            // With NSFJoin and NSFJoin_1 taken the next free name is NSFJoin_2, returned with a
            // trailing backslash; a free name comes back unchanged and without one.
            Assert.Equal(strFolder + "_2\\", frmMerge.CheckIsExist(strFolder));

            // The second call with the same name appends a changed name ending in 1 and stores it
            // in m_UpdatedName; both names stay in FileNameList.
            frmMerge.IsFileNameExist("ann");
            frmMerge.IsFileNameExist("ann");
            Assert.Equal(2, frmMerge.FileNameList.Count);
            Assert.NotEqual("ann", frmMerge.FileNameList[1]);
            Assert.Equal(frmMerge.FileNameList[1], frmMerge.m_UpdatedName);
            Assert.StartsWith("ann", frmMerge.m_UpdatedName);
            Assert.EndsWith("1", frmMerge.m_UpdatedName);
        }

        [Fact]
        public void CountedNodeTextsAreFoundByTheirName()
        {
            NSFMerge frmMerge = new NSFMerge(0);
            TreeNode objParent = new TreeNode("ann");
            // Node text is the name followed by the count between the form's bracket strings, here
            // Inbox with 3.
            objParent.Nodes.Add("Inbox" + CommonStrings.SpaceAndFirstBracket + 3 + CommonStrings.LastBracket);

            // getName strips the count suffix and returns a plain name unchanged; NodeExists
            // compares whole names, so the prefix "Inbo" doesn't match.
            Assert.Equal("Inbox", frmMerge.getName(objParent.Nodes[0].Text));
            Assert.Equal("Inbox", frmMerge.getName("Inbox"));
            Assert.True(frmMerge.NodeExists(objParent, "Inbox"));
            Assert.False(frmMerge.NodeExists(objParent, "Inbo"));
        }

        [Fact]
        public void ProgressBarsStayBetween0And100()
        {
            NSFMerge frmMerge = StartForm();
            // Starting at 95, the update must stop at 100 rather than go past it.
            frmMerge.pbrCurrNSFStatus.Value = 95;
            // Adds the grid row that the update at index 0 writes into.
            frmMerge.dgv_NSFMerge.Rows.Add();

            frmMerge.UpdateGridViewForfstFile(10, 5, 1, 3, "ann", 0, "Writing");
            Assert.Equal(100, frmMerge.pbrCurrNSFStatus.Value);
            frmMerge.pbrCurrNSFStatus.Value = 0;
            // From zero, 3 of 3 also lands on 100.
            frmMerge.UpdateGridViewForfstFile(10, 5, 3, 3, "ann", 0, "Writing");
            Assert.Equal(100, frmMerge.pbrCurrNSFStatus.Value);
            // Private event handlers reached by reflection: 150 is held to 100 and -5 to 0.
            CallPrivate(frmMerge, "NSFMerge_eReplicaPbrChange", 150);
            Assert.Equal(100, frmMerge.pbrCurrNSFStatus.Value);
            CallPrivate(frmMerge, "NSFMerge_eUpdateprogressEachFile", -5);
            Assert.Equal(0, frmMerge.pbrCurrNSFStatus.Value);
        }

        [Fact]
        public void WriterSkipsADocumentOfAnotherSourceWithTheSameSubjectSenderDateAndBody()
        {
            string strAnn = WriteDatabase(m_strTemp, "ann", "($Inbox)|Budget|Please review");
            // The first matches ann's subject, sender and body though in another folder; the
            // second differs only in body.
            string strBob = WriteDatabase(m_strTemp, "bob", "Archive|Budget|Please review", "Archive|Budget|Please review again");
            List<string> lstSeen = new List<string>();
            // lstSeen is shared by both writes, so bob's documents are checked against what ann's
            // write recorded.
            string strDst = Write(strAnn, "($Inbox)", true, false, lstSeen, null);

            Write(strBob, "Archive", true, false, lstSeen, strDst);

            NotesDatabase objMerged = OpenDatabase(strDst);
            Assert.Equal(1, objMerged.GetView("Archive").AllEntries.Count);
            // Two entries recorded, one for each document actually written.
            Assert.Equal(2, lstSeen.Count);
        }

        [Fact]
        public void WriterCopiesEveryDocumentButOnlyTheDemoLimitInTheTrial()
        {
            string strAnn = WriteDatabase(m_strTemp, "ann", Enumerable.Range(1, MergeNSFWriter.DemoItemsPerFolder + 2).Select(i => "Archive|Mail " + i + "|Body").ToArray());

            // Without the trial flag every document is copied; with it the folder stops at
            // DemoItemsPerFolder. Each write goes into a new database.
            Assert.Equal(MergeNSFWriter.DemoItemsPerFolder + 2, OpenDatabase(Write(strAnn, "Archive", false, false, new List<string>(), null)).GetView("Archive").AllEntries.Count);
            Assert.Equal(MergeNSFWriter.DemoItemsPerFolder, OpenDatabase(Write(strAnn, "Archive", false, true, new List<string>(), null)).GetView("Archive").AllEntries.Count);
        }
        #endregion

        #region Helpers
        /// <summary>
        /// Writes a database in the Notes stand-in's format; each document is "folder|subject|body".
        /// </summary>
        private static string WriteDatabase(string p_strFolder, string p_strName, params string[] p_arrDocuments)
        {
            // A ($All) view is always present, and each distinct folder named in the documents
            // gets one folder view.
            XElement objDatabase = new XElement("database", new XAttribute("title", p_strName), new XElement("view", new XAttribute("name", "($All)")));
            foreach (string strFolder in p_arrDocuments.Select(d => d.Split('|')[0]).Distinct())
                objDatabase.Add(new XElement("view", new XAttribute("name", strFolder), new XAttribute("folder", "true")));
            foreach (string[] arrDocument in p_arrDocuments.Select(d => d.Split('|')))
            {
                // Every document has the same sender, so within these tests documents differ only
                // by folder, subject and body.
                objDatabase.Add(new XElement("document",
                    new XElement("item", new XAttribute("name", "Subject"), new XElement("value", arrDocument[1])),
                    new XElement("item", new XAttribute("name", "From"), new XElement("value", "ann@example.com")),
                    new XElement("item", new XAttribute("name", "Body"), new XElement("value", arrDocument[2])),
                    new XElement("in", arrDocument[0])));
            }
            string strPath = Path.Combine(p_strFolder, p_strName + ".nsf");
            objDatabase.Save(strPath);
            return strPath;
        }

        private static NotesDatabase OpenDatabase(string p_strPath)
        {
            // Empty server name opens a local file; false asks Notes not to create the database
            // when it is missing.
            return new NotesSession().GetDatabase("", p_strPath, false);
        }

        /// <summary>
        /// Writes one source folder with MergeNSFWriter as a merge does, into p_strDst or a new
        /// database; returns the destination.
        /// </summary>
        private string Write(string p_strSrc, string p_strFolder, bool p_bRemoveDuplicates, bool p_bIsDemo, List<string> p_lstSeen, string p_strDst)
        {
            if (p_strDst == null)
                p_strDst = new MergeNSFClass().createDestEmptyFile(m_strTemp, Path.GetRandomFileName());
            MergeNSFWriter objWriter = new MergeNSFWriter();
            // Calls follow a merge's order: load, open source and destination, then write.
            objWriter.LoadAssembly();
            objWriter.initilizeDB(p_strSrc, p_strDst);
            Folder objFolder = new Folder() { m_strNotesViewName = p_strFolder, m_strFolderName = p_strFolder };
            string strError = "";
            // CSV output goes to memory and the folder-name writer stays null, so only the
            // destination database is written to disk.
            StreamWriter objCsv = new StreamWriter(new MemoryStream());
            StreamWriter objFolderNames = null;
            // Reads the merge-mode string from the program's internal resources by reflection, so
            // the writer receives the same mode text a merge passes.
            string strMode = (string)typeof(NSFMerge).Assembly.GetType("NSFMergeApplication.Properties.Resources").GetProperty("String_TaskProgressMerge", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);

            objWriter.WriteMailTODest(ref strError, null, p_strDst, p_strSrc, "\\" + p_strFolder, false, p_strFolder, p_strSrc, p_bRemoveDuplicates, ref p_lstSeen, strMode, p_bIsDemo, ref objCsv, ref objFolderNames, objFolder, null);
            // The writer reports through strError; anything other than Success fails the test.
            Assert.Equal("Success", strError);
            return p_strDst;
        }

        /// <summary>
        /// Creates the form as Program does for a trial, answering its start-up windows, and shows it.
        /// </summary>
        private NSFMerge StartForm()
        {
            NSFMerge frmMerge = null;
            // The trial constructor itself raises start-up dialogs, so it runs inside DialogCloser
            // with each answered OK.
            DialogCloser.Run(() => frmMerge = new NSFMerge("TRIAL", "demo"), "OK");
            m_lstForms.Add(frmMerge);
            frmMerge.Show();
            // Lets the shown form process pending messages before the test presses its buttons.
            Application.DoEvents();
            return frmMerge;
        }

        /// <summary>
        /// Adds the sources and the destination through the form's dialogs, presses the Merge
        /// button and waits until the run has closed its error list; returns the alerts' texts.
        /// </summary>
        private List<string> RunJob(NSFMerge p_frmMerge, params string[] p_arrSources)
        {
            AddFiles(p_frmMerge, p_arrSources);
            Browse(p_frmMerge, m_strTemp);
            return DialogCloser.Run(() =>
            {
                p_frmMerge.btnMergeNSF.PerformClick();
                // The run carries on after the click; once the shared strmwrErrorfile has been
                // closed its BaseStream is null, which marks the job's end.
                Assert.True(WaitUntil(() => NSFMerge.strmwrErrorfile.BaseStream == null));
            }, "OK");
        }

        private static void AddFiles(NSFMerge p_frmMerge, params string[] p_arrFiles)
        {
            // Types every path, each in quotes and separated by spaces, into the open dialog's
            // empty file-name box, the form a multi-file selection takes.
            DialogCloser.Run(() => p_frmMerge.Addbtn.PerformClick(), "Open", f => DialogCloser.GetControls(f)
                .First(c => c.GetType() == typeof(ComboBox) && c.Text == "").Text = string.Join(" ", p_arrFiles.Select(p => "\"" + p + "\"")));
        }

        private static void Browse(NSFMerge p_frmMerge, string p_strFolder)
        {
            DialogCloser.Run(() => p_frmMerge.Browsebtn.PerformClick(), "OK", f => p_frmMerge.openFolderBrowser.SelectedPath = p_strFolder);
        }

        private static string[] ListedFiles(NSFMerge p_frmMerge)
        {
            return p_frmMerge.lstVW_NSF.Items.Cast<ListViewItem>().Select(i => i.Text).ToArray();
        }

        private static object[] GridRow(NSFMerge p_frmMerge, int p_iRow)
        {
            return p_frmMerge.dgv_NSFMerge.Rows[p_iRow].Cells.Cast<DataGridViewCell>().Select(c => c.Value).ToArray();
        }

        private static T GetField<T>(object p_objOwner, string p_strName)
        {
            // Private instance fields only; a wrong name makes GetField return null and the call
            // throw.
            return (T)p_objOwner.GetType().GetField(p_strName, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(p_objOwner);
        }

        private static void CallPrivate(object p_objOwner, string p_strName, params object[] p_arrArgs)
        {
            p_objOwner.GetType().GetMethod(p_strName, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(p_objOwner, p_arrArgs);
        }

        private static void RunProgram(params string[] p_arrArgs)
        {
            // Invokes the program's Main in this process, passing the arguments as a single string
            // array.
            typeof(NSFMerge).Assembly.EntryPoint.Invoke(null, new object[] { p_arrArgs });
        }

        private static void SetPrerequisiteFlag(string p_strValue)
        {
            Configuration objConfig = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            // Throws if the config has no Preqr entry; the section is refreshed after saving so
            // later reads see the new value.
            objConfig.AppSettings.Settings["Preqr"].Value = p_strValue;
            objConfig.Save();
            ConfigurationManager.RefreshSection("appSettings");
        }

        /// <summary>
        /// Pumps the window messages until the condition holds, for at most a minute.
        /// </summary>
        private static bool WaitUntil(Func<bool> p_objCondition)
        {
            Stopwatch objWatch = Stopwatch.StartNew();
            // Returns the condition's final value, so running out the minute yields false.
            while (!p_objCondition() && objWatch.Elapsed < TimeSpan.FromMinutes(1))
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            return p_objCondition();
        }

        private static string RepoPath(params string[] p_arrParts)
        {
            // Four levels up from the test output directory is the repository root the stubs and
            // build folders hang from.
            return Path.GetFullPath(Path.Combine(new[] { AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", ".." }.Concat(p_arrParts).ToArray()));
        }

        private static string[] BrowserLog()
        {
            string strLog = RepoPath("stubs", "bin", "iexplore.log");
            // A missing log counts as empty.
            return File.Exists(strLog) ? File.ReadAllLines(strLog) : new string[0];
        }

        /// <summary>
        /// Starts a copy of the built program (TRIAL demo) in its own process, with IsLCReg set
        /// when given, and the support files that registration copies beside it.
        /// </summary>
        private Process StartProgramCopy(string p_strIsLCReg)
        {
            // Copies the whole debug build into temp\program, with an empty Repository folder
            // beneath it.
            string strBuilt = RepoPath("NSFMergeApplication", "bin", "Debug", "net48");
            string strProgramDir = Path.Combine(m_strTemp, "program");
            Directory.CreateDirectory(Path.Combine(strProgramDir, "Repository"));
            foreach (string strFile in Directory.GetFiles(strBuilt))
                File.Copy(strFile, Path.Combine(strProgramDir, Path.GetFileName(strFile)));
            // The notes.ini and empty lndxl.dll that registration copies into the Notes data
            // folder.
            File.WriteAllText(Path.Combine(strProgramDir, "notes.ini"), "[Notes]");
            File.WriteAllText(Path.Combine(strProgramDir, "lndxl.dll"), "");
            string strConfig = Path.Combine(strProgramDir, "NSFMergeApplication.exe.config");
            XDocument objConfig = XDocument.Load(strConfig);
            // Preqr False makes the copy skip the prerequisite check; IsLCReg changes only when a
            // value is given.
            objConfig.Descendants("add").Single(a => (string)a.Attribute("key") == "Preqr").SetAttributeValue("value", "False");
            if (p_strIsLCReg != null)
                objConfig.Descendants("add").Single(a => (string)a.Attribute("key") == "IsLCReg").SetAttributeValue("value", p_strIsLCReg);
            objConfig.Save(strConfig);

            // Starts the copied executable through mono with the trial arguments, without the
            // shell, so the Process handle is the program's own.
            ProcessStartInfo objStart = new ProcessStartInfo("mono", "\"" + Path.Combine(strProgramDir, "NSFMergeApplication.exe") + "\" TRIAL demo");
            objStart.UseShellExecute = false;
            return Process.Start(objStart);
        }

        private static void EndProcess(Process p_objProcess)
        {
            // Kills only a process still running, then waits so its files are released before
            // Dispose deletes the folder.
            if (!p_objProcess.HasExited)
                p_objProcess.Kill();
            p_objProcess.WaitForExit();
            p_objProcess.Dispose();
        }
        #endregion
    }
}
