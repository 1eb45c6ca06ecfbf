/*
 * Joins or merges the user-selected NSF mail files into one destination NSF, one file at a time,
 * while it builds a folder tree and drives two progress bars. Scan sets up shared reader
 * parameters and a MergeNSFWriter and wires the writer's events to the form's handlers. For each
 * file it then creates a reader through NSFFactory, initialises the writer's databases and starts
 * a BackgroundWorker whose DoWork runs the reader's scan. The UI thread pumps messages until
 * DoWork sets m_IsComplete, then reads m_IsError to mark the file in the tree and the progress
 * display. Folder events from the writer reach the UI thread through eGetFolder's Invoke and
 * become nodes under the current file's node; at the end an alert is shown and writers and COM
 * objects are released.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using TORTEZA.NSFReader;
using TORTEZA.Reader;
using TORTEZA.Reader.Reader2;
using PrinoVex;
using System.IO;
using System.Threading;
using Microsoft.Win32;
using System.Diagnostics;
using TORTEZA.MailExaminerCommon;
using Domino;
using System.Runtime.InteropServices;
using System.Collections;
using System.Security.Cryptography;
using PrinoVex.Gadgets;
using log4net;
using log4net.Config;

namespace NSFMergeApplication
{
    public partial class NSFMerge : Form
    {
        /// <summary>
        /// Runs the whole job on the UI thread and returns only after every selected file has been
        /// handled. Element 0 of m_ArrListSelectedNSFFiles is read before the loop, so an empty
        /// list throws there; the outer catch logs it and only the finally cleanup runs. Any other
        /// exception is also logged and swallowed, and the finally block still closes the error and
        /// duplicate writers and releases the Notes COM objects.
        /// </summary>
        private void Scan()
        {
            try
            {
                // oper stays empty when neither radio button is checked. It is compared only with
                // the JOIN constant: to call the name check before each file, and to pick the
                // completion message, where any other value gets the merge message.
                string oper = "";
                if (JoinRbtn.Checked) oper = CommonStrings.Method_eventJOIN;
                if (MergeRbtn.Checked) oper = CommonStrings.Method_eventMERGE;

                NSFFactory objFactory = new NSFFactory();
                obj_param = new CreateParam();
                obj_param.m_ExtraFilesPath = m_ArrListSelectedNSFFiles;
                obj_param.m_objSession = null;
                // This source path is overwritten with each file's path inside the loop before the
                // factory creates that file's reader, so only the destination and the extra file
                // list carry across files.
                obj_param.m_strSourcePath = m_ArrListSelectedNSFFiles[0].ToString();
                obj_param.m_strDestinationPath = m_strDstNSFPath;
                // One ScanParams object is shared by every file; objbgworker_DoWork sets its
                // thread pool count before each scan, depending on whether Join or Merge is
                // checked.
                m_objGetParams = new ScanParams(ScanType.Complete, 1, Mode.Normal, null);
                m_objGetParams.m_objScanType = ScanType.Complete;
                m_ObjNsfWriter = new MergeNSFWriter();

                #region Events
                // Each handler is removed before it is added, so a repeated Scan call leaves the
                // form's ProgressHandler and EachFileProgressHandler with one subscription each
                // instead of piling up duplicates. Removing a handler that is not subscribed does
                // nothing.
                if (m_ObjNsfWriter != null)
                {
                    ProgressHandler -= new ProgrssChange(NSFMerge_eUpdateprogress);
                    ProgressHandler += new ProgrssChange(NSFMerge_eUpdateprogress);
                    EachFileProgressHandler -= new ProgrssChange(NSFMerge_eUpdateprogressEachFile);
                    EachFileProgressHandler += new ProgrssChange(NSFMerge_eUpdateprogressEachFile);
                    m_ObjNsfWriter.eInitGrid -= new MergeNSFWriter.GridChange(Obj_NsfWriter_eInitGrid);
                    m_ObjNsfWriter.eInitGrid += new MergeNSFWriter.GridChange(Obj_NsfWriter_eInitGrid);
                    m_ObjNsfWriter.eUpdateItemCnt -= new MergeNSFWriter.GridChange(Obj_NsfWriter_eUpdateItemCnt);
                    m_ObjNsfWriter.eUpdateItemCnt += new MergeNSFWriter.GridChange(Obj_NsfWriter_eUpdateItemCnt);
                    m_ObjNsfWriter.eGetFolder -= new MergeNSFWriter.TreeviewChange(m_ObjNsfWriter_eGetFolder);
                    m_ObjNsfWriter.eGetFolder += new MergeNSFWriter.TreeviewChange(m_ObjNsfWriter_eGetFolder);
                    m_ObjNsfWriter.eTVW_FolderFound -= new MergeNSFWriter.TreeviewChange(m_ObjNsfWriter_eTVW_FolderFound);
                    m_ObjNsfWriter.eTVW_FolderFound += new MergeNSFWriter.TreeviewChange(m_ObjNsfWriter_eTVW_FolderFound);
                    m_ObjNsfWriter.eTVW_RootFolderFound -= new MergeNSFWriter.TvwAddRoot(m_ObjNsfWriter_eTVW_RootFolderFound);
                    m_ObjNsfWriter.eTVW_RootFolderFound += new MergeNSFWriter.TvwAddRoot(m_ObjNsfWriter_eTVW_RootFolderFound);
                    m_ObjNsfWriter.eChangeRoot -= new MergeNSFWriter.TvwAddRoot(Obj_NsfWriter_eChangeRoot);
                    m_ObjNsfWriter.eChangeRoot += new MergeNSFWriter.TvwAddRoot(Obj_NsfWriter_eChangeRoot);
                }
#endregion

                // Called once, before the loop and before any per-file initilizeDB call.
                m_ObjNsfWriter.LoadAssembly();

                foreach (string file in m_ArrListSelectedNSFFiles)
                {
                    try
                    {
                        // In Join mode the file name without its extension, such as "a" for
                        // C:\mail\a.nsf, is passed to IsFileNameExist; its return value is not
                        // used here.
                        if (oper == CommonStrings.Method_eventJOIN)
                            IsFileNameExist(Path.GetFileNameWithoutExtension(file));
                        // A fresh worker is made for each file, and DoWork is attached only to
                        // this instance, so objbgworker_DoWork runs once per file.
                        BackgroundWorker objbgworker = new BackgroundWorker();
                        m_objLogFile.Debug ("Merge process for File = " + file + " Started");
                        lock (objbgworker)
                        {
                            RaiseProgressChangeEvent(0);
                            obj_param.m_strSourcePath = file;
                            // The reader for this file is created from the shared obj_param, whose
                            // source path was just set, and RegisterCommonCntrlEvents hooks it up
                            // before the worker uses it.
                            m_objIReader = objFactory.CreateInstance(obj_param, CommonStrings.NSFMailReader);
                            RegisterCommonCntrlEvents(m_objIReader);
                            // m_fileindex becomes 1-based here: the first file makes it 1. The
                            // folder-tree handler picks this file's node as child m_fileindex - 1
                            // of the top node, and the total-progress handler halves its increment
                            // while the value is 1.
                            m_fileindex++;
                            // Per-file counters start from zero for each source file.
                            m_TotalMails = 0;
                            m_duplicateCnt = 0;
                            m_strSrcNSfPath = file;
                            Application.DoEvents();
                            // Runs on the UI thread with this file's source path and the
                            // destination path, before the worker is started.
                            m_ObjNsfWriter.initilizeDB(m_strSrcNSfPath, m_strDstNSFPath);
                            objbgworker.DoWork += new DoWorkEventHandler(objbgworker_DoWork);
                            Application.DoEvents();
                            // Cleared before the worker starts, so a worker that ends at once is
                            // still seen by the loop below.
                            m_IsComplete = false;
                            // The reader's scan runs on a pool thread while this loop keeps the UI
                            // thread pumping messages with DoEvents. That lets Invoke calls coming
                            // from the writer's folder events run, and the loop exits when
                            // DoWork's finally sets m_IsComplete.
                            objbgworker.RunWorkerAsync();
                            while (!m_IsComplete)
                            {
                                Application.DoEvents();
                            }
                            m_objLogFile.Debug("Merge process for File = " + file + " End");
                            try
                            {
                                #region Join Operation
                                // m_IsError is set by DoWork when the reader's Scan returns false
                                // or throws.
                                if (m_IsError == true)
                                {
                                    // In Join mode a failed file still gets a node under the
                                    // tree's top node named after the file, but only when no
                                    // existing child has exactly that text. blnExist stays true
                                    // only if the search finds no match. For example,
                                    // C:\mail\a.nsf gives "a", and no second "a" is added if one
                                    // is already there.
                                    if (JoinRbtn.Checked == true)
                                    {
                                        string strFileName = Path.GetFileNameWithoutExtension(m_strSrcNSfPath);
                                        bool blnExist = true;
                                        for (int cnt = 0; cnt < tvwMergeNSF.Nodes[0].Nodes.Count; cnt++)
                                        {
                                           
                                            if (tvwMergeNSF.Nodes[0].Nodes[cnt].Text == strFileName)
                                            {
                                                blnExist = false;
                                            }
                                        }
                                        if (blnExist == true)
                                        {
                                            TreeNode newNode = new TreeNode();
                                            newNode.Text = strFileName;
                                            // Index 14 is the same icon eTVW_RootFolderFound gives
                                            // each per-file node.
                                            newNode.ImageIndex = 14;
                                            newNode.SelectedImageIndex = 14;
                                            tvwMergeNSF.Nodes[0].Nodes.Add(newNode);
                                            tvwMergeNSF.ExpandAll();
                                            Application.DoEvents();
                                        }
                                       
                                        
                                    }
                                }
#endregion

                                #region  Current File update Progress
                                // Reports the finished file with its 1-based index: a failed file
                                // gets the CompleteProblemFiles text and any other file gets the
                                // lblPartialProblemFiles text.
                                if (m_IsError == true)
                                    m_objMergeNSFClass_OnEntryFound(m_fileindex, 0, 0, CommonStrings.CompleteProblemFiles);
                                else
                                    m_objMergeNSFClass_OnEntryFound(m_fileindex, 0, 0, CommonStrings.lblPartialProblemFiles);

                                // DoWork only ever sets m_IsError to true, so it is cleared here
                                // to let the next file start with no error.
                                m_IsError = false;
                                m_objLogFile.Debug("Merge process for File = " + file + "  Updated Fine");
                                // This check compares with the selected-file count, while the two
                                // checks below compare with the list view's item count. The total
                                // bar receives 100 after the last listed file and
                                // m_totalStatusLimit after every other file.
                                if (m_fileindex != m_ArrListSelectedNSFFiles.Count)
                                    RaiseProgressChangeEvent(0);
                                Application.DoEvents();
                                if (m_fileindex == lstVW_NSF.Items.Count)
                                    NSFMerge_eUpdateprogress(100);

                                if (m_fileindex != lstVW_NSF.Items.Count)
                                    NSFMerge_eUpdateprogress(m_totalStatusLimit);
                              
                                #endregion

                                // Drops this file's reader; the next pass creates a new one
                                // through the factory.
                                m_objIReader = null;
                                Application.DoEvents();
                            }
                            catch (Exception objEx)
                            {
                                m_objLogFile.Error("Exception in Scan Method Inside Try" + objEx.Message);
                                m_objLogFile.Error("Stacktrace =" + objEx.StackTrace);
                            }
                        }
                        Application.DoEvents();
                    }
                    catch (Exception objEx)
                    {
                        m_objLogFile.Error("Exception in Scan Method Inside Try for foreach loop" + objEx.Message);
                        m_objLogFile.Error("Stacktrace =" + objEx.StackTrace);
                    }

                }
                m_objLogFile.Debug("Merge process for all User selected File End");
                NSFMerge_eUpdateprogress(100);

                Application.DoEvents();
                // Both bars are forced to 100 here whatever the per-file increments added up to,
                // so the check below can see a value of 100.
                pbrTotalStatus.Value = 100;
                pbrCurrNSFStatus.Value = 100;
                Application.DoEvents();
                #region file Exist
                // The alert appears only when the destination file exists, the last index equals
                // the list view's item count and the total bar reads 100. m_executedfileCnt counts
                // files whose scan returned true. With two or more, the normal join or merge
                // message is shown; otherwise the corrupted-source message is shown. Three files
                // with one failure give 2 and the normal message; two files with one failure give
                // 1.
                if (System.IO.File.Exists(m_strDstNSFPath) == true)
                {
                    if ((m_fileindex == lstVW_NSF.Items.Count) && (pbrTotalStatus.Value == 100))
                    {
                        
                        if (m_executedfileCnt >= 2)
                        {
                            if (oper == CommonStrings.Method_eventJOIN)
                            {
                                Util.ShowAlert(CommonStrings.Alert, CommonStrings.Complete, CommonStrings.JoinNSFFilesMsg, Choice.OK, IconType.Information);
                                pbrCurrNSFStatus.Value = 100;
                                pbrTotalStatus.Value = 100;
                            }
                            else
                            {
                                Util.ShowAlert(CommonStrings.Alert, CommonStrings.Complete, CommonStrings.MergeNSFFilesMsg, Choice.OK, IconType.Information);
                                pbrCurrNSFStatus.Value = 100;
                                pbrTotalStatus.Value = 100;
                            }
                            // With duplicate removal, the progress bars are swapped for the
                            // duplicates CSV path.
                            if (chkRemoveDup.Checked == true)
                            {
                                pbrCurrNSFStatus.Value = 100;
                                lblDuplicateCSVPath.Visible = true;
                                richTextBoxdupCSVPath.Visible = true;
                                lblCurrNSFStatus.Visible = false;
                                lblTotalStatus.Visible = false;
                                pbrCurrNSFStatus.Visible = false;
                                pbrTotalStatus.Visible = false;
                                richTextBoxdupCSVPath.Text = m_strDupCSV;
                                Application.DoEvents();

                                // Flushes and closes the duplicates writer so the CSV whose path
                                // is now shown holds every row written so far.
                                if (strmwrFile != null)
                                {
                                    strmwrFile.Flush();
                                    strmwrFile.Close();
                                }
                            }
                        }
                        else
                        {
                            //Update Status to 100 if src file is corrupted
                            if (oper == CommonStrings.Method_eventJOIN)
                            {
                                Util.ShowAlert(CommonStrings.Alert, CommonStrings.Complete, CommonStrings.JoinNSFFilesMsgWhenSrcCorrupted, Choice.OK, IconType.Information);
                                pbrCurrNSFStatus.Value = 100;

                                pbrTotalStatus.Value = 100;
                            }
                            else
                            {
                                Util.ShowAlert(CommonStrings.Alert, CommonStrings.Complete, CommonStrings.MergeNSFFilesMsgWhenSrcCorrupted, Choice.OK, IconType.Information);
                                pbrCurrNSFStatus.Value = 100;
                                pbrTotalStatus.Value = 100;
                            }
                        }
                    }
                }
                #endregion
            }
           
            catch (Exception objEx)
            {
                m_objLogFile.Error("Exception in Scan Method is" + objEx.Message);
                m_objLogFile.Error("Stacktrace =" + objEx.StackTrace);
            }
            finally
            {
                // The error and duplicate lists are closed in finally, so they are closed even when
                // the loop throws or the run ends without the summary.
                if (strmwrErrorfile != null)
                {
                    strmwrErrorfile.Close();
                }
                if (strmwrFile != null)
                {
                    strmwrFile.Close();
                }



                try
                {
                    // Each Notes COM reference is released and then set to null so no later code
                    // uses a released wrapper; GC.Collect follows so managed wrappers that are no
                    // longer referenced can be collected.
                    if (m_objLotusNotesSession != null)
                    {
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(m_objLotusNotesSession);
                        m_objLotusNotesSession = null;
                    }
                    if (m_objNotesDBDst != null)
                    {
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(m_objNotesDBDst);
                        m_objNotesDBDst = null;
                    }
                    if (m_objNotesDBsrc != null)
                    {
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(m_objNotesDBsrc);
                        m_objNotesDBsrc = null;
                    }
                    GC.Collect();
                }
                catch (Exception objEx)
                {
                    m_objLogFile.Error("Exception in Scan Method Inside Finally is" + objEx.Message);
                }

                // Process.GetCurrentProcess() is fetched again on every pass, and Refresh discards
                // its cached information. The bound is the process's thread count as read at each
                // check.
                for (int cnt = 0; cnt < Process.GetCurrentProcess().Threads.Count; cnt++)
                {
                    Process.GetCurrentProcess().Refresh();
                }
            }
            m_objLogFile.Debug("Scan method finished");
        }

        /// <summary>
        /// Adds one folder reported by the writer to the tree. RootFolder holds the path segments
        /// from outermost to innermost, and Cnt is the count shown on the last segment. An empty
        /// array throws when the last element is read, and the outer catch logs it. A folder whose
        /// last segment equals the calendar label adds nothing at all.
        /// </summary>
        private void m_ObjNsfWriter_eTVW_FolderFound(string[] RootFolder, int Cnt, bool IsSystemFolder)
        {
            try
            {
                TreeNode CurrRootFolder = new TreeNode();
                string LastFolder = RootFolder[RootFolder.Length - 1];
                if (LastFolder != CommonStrings.FolderLabelCalender)
                {
                    CurrRootFolder.Text = LastFolder + CommonStrings.SpaceAndFirstBracket + Cnt + CommonStrings.LastBracket;

                    if (IsSystemFolder == true)
                    {
                        switch (LastFolder)
                        {
                            case CommonStrings.FolderLabelArchieve:
                                CurrRootFolder.ImageIndex = 7;
                                CurrRootFolder.SelectedImageIndex = 7;
                                break;
                            case CommonStrings.FolderLabelInbox:
                                CurrRootFolder.ImageIndex = 4;
                                CurrRootFolder.SelectedImageIndex = 4;
                                break;
                            case CommonStrings.FolderLabelSentItems:
                            case CommonStrings.FolderLabelSentItemsIcon:
                                CurrRootFolder.ImageIndex = 9;
                                CurrRootFolder.SelectedImageIndex = 9;
                                break;
                            case CommonStrings.FolderLabelDrafts:
                            case CommonStrings.FolderLabelUnsend:
                            case CommonStrings.FolderLabelOutbox:
                                CurrRootFolder.ImageIndex = 2;
                                CurrRootFolder.SelectedImageIndex = 2;
                                break;
                            case CommonStrings.FolderLabelTrash:
                            case CommonStrings.FolderLabelTemp:
                                CurrRootFolder.ImageIndex = 11;
                                CurrRootFolder.SelectedImageIndex = 11;
                                break;
                            case CommonStrings.FolderLabelSpam:
                                CurrRootFolder.ImageIndex = 8;
                                CurrRootFolder.SelectedImageIndex = 8;
                                break;
                            case CommonStrings.FolderLabelContacts:
                            case CommonStrings.FolderLabelJunk:
                                CurrRootFolder.ImageIndex = 6;
                                CurrRootFolder.SelectedImageIndex = 6;
                                break;
                            case CommonStrings.FolderLabelNotes:
                                CurrRootFolder.ImageIndex = 5;
                                CurrRootFolder.SelectedImageIndex = 5;
                                break;
                            case CommonStrings.FolderLabelTask:
                            case CommonStrings.FolderLabelTasks:
                                CurrRootFolder.ImageIndex = 3;
                                CurrRootFolder.SelectedImageIndex = 3;
                                break;
                            default:
                                if (LastFolder == CommonStrings.FolderLabelCalender)
                                {
                                    CurrRootFolder.ImageIndex = 3;
                                    CurrRootFolder.SelectedImageIndex = 3;
                                }

                                else
                                {
                                    CurrRootFolder.ImageIndex = 1;
                                    CurrRootFolder.SelectedImageIndex = 1;
                                }
                                break;
                        }
                    }
                    else
                    {
                        CurrRootFolder.ImageIndex = 1;
                        CurrRootFolder.SelectedImageIndex = 1;
                    }


                    // Selects the current file's node, child m_fileindex - 1 of the top node,
                    // because m_fileindex is 1-based. If there are fewer children than that, the
                    // indexing throws, the outer catch logs it, and nothing is added.
                    int k = m_fileindex - 1;
                    TreeNode objParentNode = tvwMergeNSF.Nodes[0].Nodes[k];
                    int l = 0;
                    // Walks the path one segment at a time, with l as the segment's position, and
                    // moves objParentNode down as it goes. For ["Inbox","Projects"] with Cnt 5, it
                    // finds or creates Inbox under the file node. It then finds or creates
                    // Projects with text Projects + SpaceAndFirstBracket + 5 + LastBracket.
                    foreach (string strdata in RootFolder)
                    {
                        try
                        {
                            //Add a node under the root node.
                            if (NodeExists(objParentNode, strdata))
                            {
                                // Children are matched on getName of their text, not on the raw
                                // text, which may already carry a count suffix. If NodeExists is
                                // true but no child matches here, objParentNode stays where it is
                                // and the next segment is placed at the same level.
                                for (int u = 0; u < objParentNode.Nodes.Count; u++)
                                {
                                    if (getName(objParentNode.Nodes[u].Text) == strdata)
                                    {
                                        if (l == RootFolder.Length - 1)
                                        {
                                            // Only the last segment gets the count appended, so a
                                            // folder reported twice ends up with two count
                                            // suffixes.
                                            objParentNode.Nodes[u].Text = objParentNode.Nodes[u].Text + CommonStrings.SpaceAndFirstBracket + Cnt + CommonStrings.LastBracket;
                                        }
                                        objParentNode = objParentNode.Nodes[u];
                                        break;
                                    }
                                }
                            }
                            else
                            {
                                TreeNode objSubNode = new TreeNode(strdata);
                                // A new last segment is labelled with its count, and a new
                                // intermediate segment gets the DoubleQuoteWithComma suffix
                                // instead.
                                if (l == RootFolder.Length - 1)
                                    objSubNode.Text = strdata + CommonStrings.SpaceAndFirstBracket + Cnt + CommonStrings.LastBracket;
                                else objSubNode.Text = strdata + CommonStrings.DoubleQuoteWithComma;

                                objSubNode.ImageIndex = GetImageIndex(strdata, IsSystemFolder);
                                objSubNode.SelectedImageIndex = objSubNode.ImageIndex;
                                // Add returns the new node's position, and the node read back from
                                // there becomes the parent for the next segment.
                                int NodeIndex = objParentNode.Nodes.Add(objSubNode);
                                objSubNode = objParentNode.Nodes[NodeIndex];
                                objParentNode = objSubNode;
                            }
                        }
                        catch (Exception objException)
                        {
                            m_objLogFile.Error("Exception in m_ObjNsfWriter_eTVW_FolderFound method: Inside Try" + objException.Message);
                            m_objLogFile.Error("Stacktrace =" + objException.StackTrace);
                        }
                        l++;
                    }
                }
            }
            catch (Exception objException)
            {
                m_objLogFile.Error("Exception in m_ObjNsfWriter_eTVW_FolderFound method SectionA1 is" + objException.Message);
                m_objLogFile.Error("Stacktrace =" + objException.StackTrace);
            }
        }


        /// <summary>
        /// The writer may raise this event off the UI thread. Invoke runs eTVW_FolderFound on the
        /// UI thread and blocks the caller until the node is built. That can finish only while the
        /// UI thread is processing messages, which Scan's DoEvents loop provides. Since the target
        /// catches its own exceptions, this catch sees Invoke failures.
        /// </summary>
        private void m_ObjNsfWriter_eGetFolder(string[] p_RootFolder, int p_Cnt, bool p_IsSystemFolder)
        {
            try
            {
                Object[] parameter = new object[] { p_RootFolder, p_Cnt, p_IsSystemFolder };
                Invoke(new DelAddFolder(this.m_ObjNsfWriter_eTVW_FolderFound), parameter);
            }
            catch (Exception objException)
            {
                m_objLogFile.Error("Exception in m_ObjNsfWriter_eTVW_FolderFound method SectionA1 is" + objException.Message);
                m_objLogFile.Error("Stacktrace =" + objException.StackTrace);
            }
        }


        /// <summary>
        /// Adds a node named RootFol directly under the tree's top node; cnt is not used. These
        /// children, one per file in order, are the ones eTVW_FolderFound picks by m_fileindex - 1.
        /// Unlike the folder path, this handler updates the tree directly without Invoke.
        /// </summary>
        private void m_ObjNsfWriter_eTVW_RootFolderFound(string RootFol, int cnt)
        {
            try
            {
            
                TreeNode objRootNode = new TreeNode();
              

                objRootNode.Text = RootFol;
                objRootNode.ImageIndex = 14;
                objRootNode.SelectedImageIndex = 14;
                tvwMergeNSF.Nodes[0].Nodes.Add(objRootNode);
                tvwMergeNSF.ExpandAll();
                Application .DoEvents ();
            }

            catch (Exception objException)
            {
                m_objLogFile.Error("Exception in AddRootTVW method Section1a is" + objException.Message);
                m_objLogFile.Error("Stacktrace =" + objException.StackTrace);
            }

        }


     
        /// <summary>
        /// Runs on the worker's thread for one file. Join sets the pool thread count to 0 and Merge
        /// sets it to 1, then the reader scans with the shared parameters. A true result increments
        /// m_executedfileCnt. A false result or an exception sets m_IsError, writes a line to the
        /// error file and appends to m_strProblemfiles. The finally block sets m_IsComplete in
        /// every case.
        /// </summary>
        private void objbgworker_DoWork(object sender, DoWorkEventArgs e)
        {
            Boolean IsMerged =false;
            try
            {
                try
                {
                if (JoinRbtn.Checked == true)
                {
                    m_objGetParams.m_iNumOfThreadsInPool = 0;
                }
                else m_objGetParams.m_iNumOfThreadsInPool = 1;
                IsMerged = m_objIReader.Scan(m_objGetParams);
                m_objLogFile.Debug("Merge process Scan finished");
                }
                catch (Exception ex)
                {
                    IsMerged = false;
                    m_objLogFile.Error("Exception whole process=>" + ex.Message);
                    m_objLogFile.Error("Stacktrace =" + ex.StackTrace);
                }
                if (IsMerged == true)
                {
                    Application.DoEvents();
                    m_executedfileCnt++;
                    RaiseProgressChangeEvent(100);
                    Application.DoEvents();
                }
                else
                {
                    Process.GetCurrentProcess().Refresh();
                    m_objLogFile.Debug("Execute Else case 'IsMerged==False");
                    m_IsError = true;
                    // For C:\mail\a.nsf this writes "C:\mail\a.nsf=> Problematic File:a.nsf/".
                    strmwrErrorfile.WriteLine(m_strSrcNSfPath + "=> Problematic File:" + Path.GetFileName(m_strSrcNSfPath) + "/");
                    RaiseProgressChangeEvent(100);
                    Application.DoEvents();
                    // m_strProblemfiles grows by one line for each failed file across the whole
                    // run.
                    m_strProblemfiles = m_strProblemfiles + Path.GetFileName(m_strSrcNSfPath) + "' does not contain message and Calendar  Mail Components  to merge, please provide valid file name.\n";
                    m_objLogFile.Debug("TESTING.....Problem Files List...\n");
                    m_IsComplete = true;
                    m_objLogFile.Debug("Merge process for File  Not Completed Fine");
                }
            }
            catch (Exception objEx)
            {
                m_objLogFile.Error("Exception in objbgworker_DoWork method is:" + objEx.Message);
                m_objLogFile.Error("Stacktrace =" + objEx.StackTrace);
            }
            finally
            {
                // Set in finally so Scan's wait loop ends even when writing the error file or
                // logging above throws.
                m_IsComplete = true;
                if (m_fileindex == m_ArrListSelectedNSFFiles.Count)
                {
                    m_IsComplete = true;
                    m_objLogFile.Debug("Merge process for User selected File End");
                }
            }
        }

        /// <summary>
        /// Clamps the value into 0 to 100 before it reaches the per-file bar: -5 becomes 0, 130
        /// becomes 100 and 42 stays 42.
        /// </summary>
        private void NSFMerge_eUpdateprogressEachFile(int value)
        {
            try
            {
                if (value < 0)
                    value = 0;
                
                if (value >= 100)
                {
                    pbrCurrNSFStatus.Value = 100;
                }
                else pbrCurrNSFStatus.Value = value;
            }
            catch (Exception objEx)
            {
                m_objLogFile.Error("Exception in NSFMerge_eUpdateprogressEachFile method is" + objEx.Message);
                m_objLogFile.Error("Stacktrace =" + objEx.StackTrace);
            }
        }


        /// <summary>
        /// Adds value to the total bar instead of setting it. While m_fileindex is 1 it adds half
        /// with integer division and no cap, so 100 adds 50 and 25 adds 12. For later files the sum
        /// is capped at 100, so adding 70 to 40 gives 100. Messages are pumped first.
        /// </summary>
        private void NSFMerge_eUpdateprogress(int value)
        {
         
            try
            {
                Application.DoEvents();
                if (m_fileindex == 1)
                    pbrTotalStatus.Value += value / 2;
                else
                {
                    int iVal = pbrTotalStatus.Value + value;
                    if (iVal >= 100)
                        pbrTotalStatus.Value = 100;
                    else pbrTotalStatus.Value += value;
                }
            }
            catch (Exception objEx)
            {
                m_objLogFile.Error("Exception in NSFMerge_eUpdateprogress method is" + objEx.Message);
                m_objLogFile.Error("Stacktrace =" + objEx.StackTrace);
            }
        }


        public void AddRootTVW(string RootFol, int cnt)
        {


        }
    }
}
