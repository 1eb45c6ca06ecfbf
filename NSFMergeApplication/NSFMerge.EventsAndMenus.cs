/*
 * Handles events from the Notes reader and the merge writer, and the form's menus and closing.
 * Each folder the reader reports reaches p_IReaderObj_eGetFolder, which moves the progress bar
 * forward through BeginInvoke and has m_ObjNsfWriter write that folder to the destination. Writer
 * events add one grid row for each source file and then keep updating that last row. Errors pass
 * between folders in the shared Ierror string. Output writers set through WriteMailTODest's ref
 * arguments stay open until the user confirms closing the form.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Configuration;
using System.Diagnostics;
using System.IO;

using PrinoVex.Gadgets;
using SysFramework.Tools;
using TORTEZA.Reader;
using TORTEZA.Reader.Reader2;
using TORTEZA.SysMessagingItems;
using NSFMergeApplication.Properties;
using System.Reflection;
using log4net;

namespace NSFMergeApplication
{
    public partial class NSFMerge : Form
    {
      #region  Method To Add RootFolder In TreeView
        /// <summary>
        /// Signature of the tree view callback that Obj_NsfWriter_eChangeRoot queues to the UI
        /// thread.
        /// </summary>
        public delegate void DelAddRootTVW(string RootFol, int cnt);
        
        /// <summary>
        /// Passes a root folder found by the writer to m_ObjNsfWriter_eTVW_RootFolderFound without
        /// blocking the caller. BeginInvoke queues the call and returns at once.
        /// </summary>
        private void Obj_NsfWriter_eChangeRoot(string RootFol, int cnt)
        {
            try
            {
                // The array's order must match DelAddRootTVW: the folder string first, then the
                // count.
                object[] objArg = new object[2];
                objArg[0] = RootFol;
                objArg[1] = cnt;
                this.BeginInvoke(new DelAddRootTVW(m_ObjNsfWriter_eTVW_RootFolderFound), objArg); 
            }
            catch (Exception ex)
            {
                // Only a failure to queue the call is caught here, for example when the form has
                // no window handle yet. Errors inside the target happen later on the UI thread.
                m_objLogFile.Error("Uncaptured Exception" + ex.Message);
                m_objLogFile.Error("Stack Trace   :" + ex.StackTrace);
            }
        }

        #endregion

        #region Method to Add Items to the TreeView

        public delegate void DelAddFolder(string[] rootfol, int Cnt, bool ISSystemFol);

        public delegate void DelReplicatedFile(int cnt);

        /// <summary>
        /// Picks an image list index for a tree folder. Only system folders with one of the listed
        /// names get a special icon, and names must match exactly, case included. For example
        /// "Journal" and "Drafts Calendar" both give 2, while a system folder named "Inbox" or a
        /// null name falls through the switch and keeps 1.
        /// </summary>
        public int GetImageIndex(string p_strFolderName, bool IsSystemFolder)
        {
            int ImageIndex = 1;
            try
            {
                if (IsSystemFolder)
                {
                    
                    switch (p_strFolderName)
                    {
                        case "Sent Items":
                            {
                                ImageIndex = 7;
                                break;
                            }
                        case "Drafts":
                            {
                                ImageIndex = 4;
                                break;
                            }
                        case "Shared Mails":
                            {
                                ImageIndex = 9;
                                break;
                            }
                        case "Journal":
                        case "Drafts Calendar":
                            {
                                ImageIndex = 2;
                                break;
                            }
                        case "Personal Contacts":
                        case "Personal Address Book":
                            {
                                ImageIndex = 3;
                                break;
                            }
                        case "Views":
                        case "($Dead)":
                            {
                                ImageIndex = 11;
                                break;
                            }
                        case "Deleted Items":
                            {
                                ImageIndex = 6;
                                break;
                            }
                        case "Inbox Calendar":
                            {
                                ImageIndex = 5;
                                break;
                            }
                        case "Folders":
                            {
                                ImageIndex = 8;
                                break;
                            }

                    }
                }
                else
                {
                    ImageIndex = 1;
                }
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("In MergeNsf GetIndex: Exception " + ex.Message);
                m_objLogFile.Error("Stack Trace   :" + ex.StackTrace);
            }
            return ImageIndex;
        }

        #endregion

        #region reused method

        /// <summary>
        /// Looks for a folder name among the direct children of p_node only, ignoring deeper
        /// levels. Each child's text is first cut at its last '[' by getName, so a child
        /// "Inbox[12]" matches "Inbox". The comparison is ordinal and case-sensitive.
        /// </summary>
        public bool NodeExists(TreeNode p_node, string p_strFolderName)
        {
            bool IsFound = false;
            try
            {
                foreach (TreeNode t_node in p_node.Nodes)
                {
                    // The inner try keeps one failing child from stopping the scan. A null
                    // p_strFolderName therefore logs one error per child and returns false.
                    try
                    {
                        if (p_strFolderName.Equals(getName(t_node.Text)))
                        {
                            IsFound = true;
                            break;
                        }
                    }
                    catch (Exception ex)
                    {
                        m_objLogFile.Error("In NsfMerge NodeExists_a: Exception " + ex.Message);
                        m_objLogFile.Error("Stack Trace   :" + ex.StackTrace);
                    }
                }
            }
            catch (Exception ex)
            {
                // Reached when p_node itself is null, and then the result is false.
                m_objLogFile.Error("In NsfMerge NodeExists_a: Exception " + ex.Message);
                m_objLogFile.Error("Stack Trace   :" + ex.StackTrace);
            }
            return IsFound;
        }

        #endregion

        #region get [num] from root folder                                                                                                      
        /// <summary>
        /// Removes everything from the last '[' onward, so "Inbox [3]" becomes "Inbox " with its
        /// trailing space kept, and "A[1][2]" becomes "A[1]".
        /// </summary>
        public string getName(string name)
        {
            try
            {
                int t_index = name.LastIndexOf('[');
                // With no '[' LastIndexOf gives -1, and Substring throws. The catch logs it and
                // the text is returned unchanged.
                name = name.Substring(0, t_index);
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("In NsfMerge getName: Exception " + ex.Message);
                m_objLogFile.Error("Stack Trace   :" + ex.StackTrace);
            }
            return name;
        }
        #endregion

        #region Method To Update Ainvalue Of Merge File
        /// <summary>
        /// Writes the current file's duplicate count, item count and status into the last grid row,
        /// the row Obj_NsfWriter_eInitGrid added. That call must come first for this file. Cells 0
        /// and 1 are filled from the fields m_fileindex and m_strSrcNSfPath.
        /// </summary>
        private void Obj_NsfWriter_eUpdateItemCnt(int p_index, string p_FileName, int p_Dup, int p_ItemCnt, string p_FileStatus)
        {
            try
            {
                // An item count of 1 marks the first report for a file, so the selection is
                // cleared on every row before the last.
                if (p_ItemCnt == 1)
                {
                    for (int iCnt = 0; iCnt < this.dgv_NSFMerge.Rows.Count-1; iCnt++)
                    {
                        this.dgv_NSFMerge.Rows[iCnt].Selected = false;
                    }
                }
                // Index of the last row. On an empty grid this is -1, Rows[-1] throws, and the
                // catch logs it.
                int rowcnt = this.dgv_NSFMerge.Rows.Count - 1;
                if (this.dgv_NSFMerge.Rows.Count > 1)
                {
                    if (this.dgv_NSFMerge.Rows[rowcnt - 1].Selected)
                        this.dgv_NSFMerge.Rows[rowcnt - 1].Selected = false;
                }
                this.dgv_NSFMerge.Rows[rowcnt].Selected = true;
                this.dgv_NSFMerge.Rows[rowcnt].Cells[0].Value=m_fileindex;
                this.dgv_NSFMerge.Rows[rowcnt].Cells[1].Value = Path.GetFileName(m_strSrcNSfPath);
                this.dgv_NSFMerge.Rows[rowcnt].Cells[2].Value = p_Dup;
                this.dgv_NSFMerge.Rows[rowcnt].Cells[3].Value=p_ItemCnt;
                this.dgv_NSFMerge.Rows[rowcnt].Cells[4].Value = p_FileStatus;

                // Lets pending window messages, repaints included, be handled before returning.
                // Other event handlers may run inside this call.
                Application.DoEvents();

            }
            catch (Exception ex)
            {
                m_objLogFile.Error("In NsfMerge Obj_NsfWriter_eUpdateItemCnt: Exception " + ex.Message);
                m_objLogFile.Error("Stack Trace   :" + ex.StackTrace);
            }
        }
        #endregion

        #region Method For Initialization of Datagrid
        /// <summary>
        /// Appends a row for the source file about to be written, with zero counts and status
        /// "Writing". It selects only that row and brings the merge tab to the front. The Dup and
        /// ItemCnt arguments are not used, since both cells start at 0.
        /// </summary>
        private void Obj_NsfWriter_eInitGrid(int index, string FileName, int Dup, int ItemCnt, string FileStatus)
        {
            try
            {
                Application.DoEvents();
                this.dgv_NSFMerge.Rows.Add();
                Application.DoEvents();
                int rowcnt = this.dgv_NSFMerge.Rows.Count - 1;
                // Deselects every earlier row, so only the new row is highlighted.
                for (int iCnt = 0; iCnt < rowcnt; iCnt++)
                {
                    this.dgv_NSFMerge.Rows[iCnt].Selected = false;
                }
                this.dgv_NSFMerge.Rows[rowcnt].Selected = true;
                this.dgv_NSFMerge.Rows[rowcnt].Cells[0].Value = m_fileindex;
                this.dgv_NSFMerge.Rows[rowcnt].Cells[1].Value = Path.GetFileName(m_strSrcNSfPath);
                this.dgv_NSFMerge.Rows[rowcnt].Cells[2].Value = 0;
                this.dgv_NSFMerge.Rows[rowcnt].Cells[3].Value=0;
                this.dgv_NSFMerge.Rows[rowcnt].Cells[4].Value = "Writing";
                Application.DoEvents();
                tabMergeNSF.SelectTab(tpMergeNSF);
                tpMergeNSF.Show();
                Application.DoEvents();
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("In NsfMerge Obj_NsfWriter_eUpdateItemCnt: Exception " + ex.Message);
                m_objLogFile.Error("Stack Trace   :" + ex.StackTrace);
            }
        }
        #endregion

        #region Method To Register Events Of Reader , Invoke From Form1_load

        private void ObjReadNSF_eFolderFound(Folder p_objFolder)
        {
        }

        /// <summary>
        /// Subscribes this form's handlers to the reader's seven events and does nothing for a null
        /// reader. Each handler is removed before it is added, so repeated calls leave one
        /// subscription per handler instead of stacking copies that would each run.
        /// </summary>
        private void RegisterCommonCntrlEvents(IReader2 p_IReaderObj)
        {
            try
            {
                if (null != p_IReaderObj)
                {
                    p_IReaderObj.eGetMailbox -= new MailboxFound(p_IReaderObj_eGetMailbox);
                    p_IReaderObj.eGetMailbox += new MailboxFound(p_IReaderObj_eGetMailbox);

                    p_IReaderObj.eGetMail -= new MailFound(p_IReaderObj_eGetMail);
                    p_IReaderObj.eGetMail += new MailFound(p_IReaderObj_eGetMail);

                    p_IReaderObj.eventCalendarFound -= new Reader2.CalendarFound(p_IReaderObj_eventCalendarFound);
                    p_IReaderObj.eventCalendarFound += new Reader2.CalendarFound(p_IReaderObj_eventCalendarFound);

                    // The FolderFound delegate's signature decides which of the two
                    // p_IReaderObj_eGetFolder overloads is bound here.
                    p_IReaderObj.eGetFolder -= new FolderFound(this.p_IReaderObj_eGetFolder);
                    p_IReaderObj.eGetFolder += new FolderFound(this.p_IReaderObj_eGetFolder);

                    p_IReaderObj.eventContactFound -= new Reader2.ContactFound(p_IReaderObj_eventContactFound);
                    p_IReaderObj.eventContactFound += new Reader2.ContactFound(p_IReaderObj_eventContactFound);

                    p_IReaderObj.eventNoteFound -= new Reader2.NoteFound(p_IReaderObj_eventNoteFound);
                    p_IReaderObj.eventNoteFound += new Reader2.NoteFound(p_IReaderObj_eventNoteFound);

                    p_IReaderObj.eventTaskFound -= new Reader2.TaskFound(p_IReaderObj_eventTaskFound);
                    p_IReaderObj.eventTaskFound += new Reader2.TaskFound(p_IReaderObj_eventTaskFound);
                }
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("In NsfMerge RegisterCommonCntrlEvents: Exception " + ex.Message);
                m_objLogFile.Error("Stack Trace   :" + ex.StackTrace);
            }
        }
        #endregion

        #region Read And Write Events Of Reader 2

        /// <summary>
        /// Called once for each folder the reader finds. It advances the progress bar and writes
        /// the folder to the destination database, then returns 0 when Ierror still holds the
        /// success string and 1 otherwise. A p_obj that is not a Folder throws on the cast, which
        /// the first catch records in Ierror.
        /// </summary>
        private int p_IReaderObj_eGetFolder(object p_obj)
        {

            int ret = 0;
            Folder objFolder;
            try
            {
                objFolder = (Folder)p_obj;
                m_objLogFile.Debug("Start Read Folder:" + objFolder.m_folderPath);


                // The step is 100 divided by one less than the folder's item count, with 0
                // replaced by 1 to avoid dividing by zero. With 5 items it is 100/4 = 25, and with
                // 1 item it is 100. With 0 items it is 100/-1 = -100. Above 101 items integer
                // division gives a step of 0.
                int FolItemCnt = (objFolder.FolderItemCount) - 1;
                if (FolItemCnt == 0)
                {
                    FolItemCnt = 1;
                }
                int iStep = 100/ FolItemCnt;
                // Progress builds on the bar's current value, so steps from earlier folders add
                // up.
                int progress = pbrCurrNSFStatus.Value;


                if (m_ObjNsfWriter != null)
                {
                    String strNewFolderPath = objFolder.m_folderPath;
                    int iMailboxNameLength = objFolder.m_strMailboxName.Length;
                    // Drops the first 7 + mailbox-name-length characters of the folder path; with
                    // a 5-character mailbox name the first 12 go. A shorter path makes Substring
                    // throw, so the folder is not written and 1 is returned.
                    strNewFolderPath = strNewFolderPath.Substring(7 + iMailboxNameLength);
                    progress = progress + iStep;
                    // Values of 100 or more are sent as exactly 100, so the bar never gets more
                    // than its full value.
                    if (progress < 100)
                    {
                        RaiseProgressChangeEvent(progress);
                        System.Windows.Forms.Application.DoEvents();
                    }
                    else RaiseProgressChangeEvent(100);
                    System.Windows.Forms.Application.DoEvents();

                    // mode stays empty when neither radio button is checked. If both were checked,
                    // Join would win because it is assigned last.
                    string mode = "";
                    if (MergeRbtn.Checked) mode = Resources.String_TaskProgressMerge;
                    if (JoinRbtn.Checked) mode =Resources.String_TaskProgressJoin;


                    // With the checkbox ticked, a folder named exactly "Deleted Items" is skipped.
                    // Ierror is left unchanged, so the return value still reflects its current
                    // content.
                    if (chkDeletedItem.Checked && objFolder.m_strFolderName == "Deleted Items")
                    {
                        //do nothing.
                    }
                    else
                    {
                        // Ierror, the duplicate list and both writers go by ref, so the writer can
                        // report status and replace these objects. NSFMerge_FormClosing closes
                        // whichever writer instances the fields hold at that point.
                        m_ObjNsfWriter.WriteMailTODest(ref Ierror, m_strnwNSFUsername, m_strDstNSFPath, this.m_strSrcNSfPath, strNewFolderPath, objFolder.m_isSystemFolder, objFolder.m_strFolderName, m_strSrcNSfPath, chkRemoveDup.Checked, ref m_ArrDuplicateList, mode, m_bIsDemoVer, ref strmwrFile, ref m_FolderNamesWriter, objFolder, m_UpdatedName);
                    }
                    m_objLogFile.Debug("Write Folder Completed....");
                }
            }
            catch (Exception ex)
            {
                // Storing the message makes the check below return 1 for this folder.
                Ierror = ex.Message;
                m_objLogFile.Error("In NsfMerge p_IReaderObj_eGetFolder_a: Exception " + ex.Message);
                m_objLogFile.Error("Stack Trace   :" + ex.StackTrace);
            }

            // This runs even when the write above threw, which leaves the exception's message in
            // Ierror. A 0 return means Ierror held the success string. Any other value returns 1
            // and resets Ierror, so the next folder starts from success.
            try
            {
                if (Ierror == Resources.String_Success)
                    ret = 0;
                else
                {
                    ret = 1;
                    Ierror = Resources.String_Success;
                }
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("In NsfMerge p_IReaderObj_eGetFolder_b: Exception :" + ex.Message);
                m_objLogFile.Error("Stack Trace   :" + ex.StackTrace);
            }
            return ret;
        }

        #region Progress Bar Change Event
        public delegate void ProgrssChange(int value);
        public delegate void AddProgress(int value);
        
        /// <summary>
        /// Queues EachFileProgressHandler on the UI thread with the new value and returns without
        /// waiting. The handler is bound when the delegate is built, so changing
        /// EachFileProgressHandler later does not affect calls already queued. Failures while
        /// building or queuing the call are caught and logged.
        /// </summary>
        public void RaiseProgressChangeEvent(int p_count)
        {
            try
            {
                AddProgress ap = new AddProgress(EachFileProgressHandler.Invoke);

                object[] objdelarg = new object[1];
                objdelarg[0] = p_count;
                this.BeginInvoke(ap, objdelarg);
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("In NsfMerge RaiseProgressChangeEvent: Exception :" + ex.Message);
                m_objLogFile.Error("Stack Trace   :" + ex.StackTrace);
            }
        }

        private static void p_IReaderObj_eGetFolder(Folder p_obj)
        {
        }

        /// <summary>
        /// Sets P_strMaxFileName to the path of the largest file in the list. Because the
        /// comparison is strict, the first of equal sizes wins: sizes 10, 30, 30 pick the second
        /// entry. With an empty list, or only zero-length files, the ref argument keeps its value.
        /// </summary>
        public void FindMAXFileSize(ref string P_strMaxFileName, ref ArrayList p_Arr_lstSrcNsf)
        {
            FileInfo fl = null;
            long filesixe = 0;
            foreach (string file in p_Arr_lstSrcNsf)
            {
                try
                {
                    // A missing or unreadable file throws here or on Length, is logged and
                    // skipped, and the scan goes on.
                    fl = new FileInfo(file);
                    if (filesixe < fl.Length)
                    {
                        filesixe = fl.Length;
                        P_strMaxFileName = file;
                    }
                }
                catch (Exception ex)
                {
                    m_objLogFile.Error("In Nsf Merge FindMAXFileSize: Exception :" + ex.Message);
                    m_objLogFile.Error("Stack Trace   :" + ex.StackTrace);
                }
            }
        }
        #endregion

        #region Mailbox Event
        private static void p_IReaderObj_eGetMailbox(object p_obj)
        {
        }
        #endregion

        #endregion

        private static void p_IReaderObj_eGetMail(object p_obj)
        {
        }

        private static void p_IReaderObj_eventCalendarFound(object p_obj)
        {
        }

        private static void p_IReaderObj_eventContactFound(object p_obj)
        {
        }

        private static void p_IReaderObj_eventNoteFound(object p_obj)
        {
        }

        private static void p_IReaderObj_eventTaskFound(object p_obj)
        {
        }

        #region Merge Radio Button
        /// <summary>
        /// Runs on both checking and unchecking, and each time it sets the button text to the Merge
        /// string.
        /// </summary>
        private void MergeRbtn_CheckedChanged(object sender, EventArgs e)
        {
            btnMergeNSF.Text = Resources.String_RadBtnMerge;
        }
        #endregion

        #region Close merge Nsf they cal also for close button
        /// <summary>
        /// Close raises NSFMerge_FormClosing, where the user may cancel. The session and database
        /// fields below are cleared whether or not closing went ahead, and any exception is
        /// discarded.
        /// </summary>
        private void btn_closeMerge_Click(object sender, EventArgs e)
        {
            try
            {
                this.Close();
                m_objLotusNotesSession = null;
                m_objNotesDBDst = null;
                m_objNotesDBsrc = null;
                GC.Collect();
             }
            catch (Exception)
            {
            }
        }
        #endregion

        #region AboutUs
        private void mnuAbout_Click(object sender, EventArgs e)
        {
            // Shows the about box with name, version and text taken from resources.
            SysUtil.ShowAboutUs(Resources.String_ApplicationName, Resources.String_AboutUsCurrentVersion, Resources.String_AboutUsString, 2015);
        }
        #endregion

        #region Need Help
        private void mnuContents_Click(object sender, EventArgs e)
        {
            // Starts the program at String_HelpPath with the help resource string as its argument.
            // The three menu handlers below do the same with other resource strings.
            Process.Start(Resources.String_HelpPath, Resources.String_NeedHelpProductRemoViewEmail);
        }
        #endregion

        #region Buy Product
        private void buyOnlineToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Process.Start(Resources.String_HelpPath, Resources.String_BuyProductNsfMerge);
        }
        #endregion

        #region Product Support
        private void supportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Process.Start(Resources.String_HelpPath, Resources.String_SupportToProductNsfMerge);
        }
        #endregion

        #region Website
        private void visitWebsiteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Process.Start(Resources.String_HelpPath, Resources.String_QuarenorHomePage);
        }
        #endregion

        #region Check PreRequiiate
        /// <summary>
        /// Runs the prerequisite check only while the appSetting "Preqr" is exactly "True", then
        /// saves "False" to the executable's config so later launches skip the check. A missing key
        /// reads as null and skips the check. All exceptions are discarded. If the save fails, the
        /// value stays "True" and the check runs again on the next call.
        /// </summary>
        public static void ShowPreRequisite(bool Check)
        {
            try
            {
                string strIsFirstTime = System.Configuration.ConfigurationManager.AppSettings["Preqr"];
                if (strIsFirstTime == "True") //Check For PreRequisite Only First time
                {
                    Util.CheckPrerequisite(new Requisite() { AccessToFileSystem = true, LotusNotes = true, NLSXBE = true }, false);
                    Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
                    config.AppSettings.Settings["Preqr"].Value = "False";
                    config.Save();
                    // ConfigurationManager caches appSettings. Without this refresh, reads in this
                    // process would still see "True".
                    ConfigurationManager.RefreshSection("appSettings");
                }
            }
            catch (Exception)
            {
            }
        }
        #endregion

        #region check Prerequisite
        /// <summary>
        /// Runs the same prerequisite check on demand, whatever the "Preqr" setting says.
        /// </summary>
        private void prerequisiteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                Util.CheckPrerequisite(new Requisite() { AccessToFileSystem = true, LotusNotes = true, NLSXBE = true }, false);
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("In NsfMerge prerequisiteToolStripMenuItem_Click: Exception :" + ex.Message);
                m_objLogFile.Error("Stack Trace   :" + ex.StackTrace);
            }
        }
        #endregion

        #region Update Username
        /// <summary>
        /// Shows the name dialog modally and takes its m_strUsername only when that is not null. An
        /// empty string is still accepted. WriteMailTODest later receives the chosen name.
        /// </summary>
        private void displayNameToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FrmUserName f = new FrmUserName();
            f.StartPosition = FormStartPosition.CenterParent;
            f.ShowDialog();
            if (f.m_strUsername != null)
            {
                m_strnwNSFUsername = f.m_strUsername;
            }          
        }
        #endregion

        #region Close Form
        private void mnuExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region Nsf merge Form Closing
        /// <summary>
        /// Asks for confirmation using the text of the "formClosingAlert" appSetting. Answering No
        /// cancels the close. Otherwise the output writers are closed, FindAndKillProcess runs, and
        /// demo builds then call RedirectToQuarenorHomepage.
        /// </summary>
        private void NSFMerge_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (Util.ShowAlert(Resources.String_ApplicationName, System.Configuration.ConfigurationSettings.AppSettings["formClosingAlert"], Choice.YesNo) == DialogResult.No)
            {
                e.Cancel = true;
            }
            else
            {
                // Each writer is closed only if it was ever set. WriteMailTODest may have replaced
                // these instances through its ref arguments, and the current ones are closed here.
                if (strmwrFile != null)
                {
                    strmwrFile.Close();
                }
                if (m_FolderNamesWriter != null)
                {
                    m_FolderNamesWriter.Close();
                }

                if (strmwrErrorfile != null)
                {
                    strmwrErrorfile.Close();
                }
                // The assembly's simple name, without path or extension, is what
                // FindAndKillProcess looks for.
                string app = Assembly.GetExecutingAssembly().GetName().Name;

                Util.FindAndKillProcess(app);

                if (m_bIsDemoVer)
                    Util.RedirectToQuarenorHomepage(Resources.String_RedirectURL);
            }        
        }
        #endregion

        #region TreeView After Selected Nodes
        private void tvwMergeNSF_AfterSelect(object sender, TreeViewEventArgs e)
        {          
        }
        #endregion

        /// <summary>
        /// Pending messages are handled before closing. The close still goes through the
        /// confirmation in NSFMerge_FormClosing.
        /// </summary>
        private void btn_closeMerge_Click_1(object sender, EventArgs e)
        {
            Application.DoEvents();
            this.Close();
        }

        private void dgv_NSFMerge_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

    }
}
