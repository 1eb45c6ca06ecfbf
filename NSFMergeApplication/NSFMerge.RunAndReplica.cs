/*
 * Runs one merge or join of Notes databases from this form. The merge button handler checks free
 * disk space, makes a fresh numbered output folder and collects the listed NSF files. It opens the
 * CSV logs, starts a BackgroundWorker and then pumps the UI message loop until m_IsComplete turns
 * true. CreateReplica builds a new destination database from a source through the Domino COM
 * session. On its own thread, checkReplicaFilesize polls the growing destination file and pushes a
 * percentage through InvokePbr to NSFMerge_eReplicaPbrChange. When the worker completes,
 * bgworker_RunWorkerCompleted reads the first file in plain merge mode and calls Scan; form fields
 * such as m_strDstNSFPath, m_IsRepCreating and m_fileindex carry state between these steps.
 */
using System;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using PrinoVex.Gadgets;

namespace NSFMergeApplication
{
    public partial class NSFMerge : Form
    {
        /// <summary>
        /// Returns the path unchanged if no directory exists there; otherwise it tries Original +
        /// "_1\", "_2\" and so on until one is free. Each candidate is built from the original, so
        /// suffixes never stack. For example, with "D:\Out\NSFMerge" and "D:\Out\NSFMerge_1\" both
        /// taken, the result is "D:\Out\NSFMerge_2\". Only the suffixed results carry a trailing
        /// backslash.
        /// </summary>
        public string CheckIsExist(string path)
        {
            int i = 1;
            string Original = path;
            while (Directory.Exists(path))
            {
                path = Original + "_" + i++ + "\\";
            }
            return path;
        }

        public void InitilizeGrid(int index)
        {
            
        }
        
        public void initGridStatus(int index, string p_strNSFName, int p_idup, int p_iItemCnt, string status)
        {
            
        }
        
        private void Browsebtn_Click(object sender, EventArgs e)
        {
            try
            {
                // Merge needs a destination, so a cancelled dialog leaves it off until one is set.
                btnMergeNSF.Enabled = txtDestNSFPath.Text != "";
                openFolderBrowser.ShowNewFolderButton = true;
                DialogResult folderResult = openFolderBrowser.ShowDialog();
                // Only an OK result writes the chosen folder into the text box, which is what
                // btnMergeNSF_Click later reads as the destination.
                if (folderResult == DialogResult.OK)
                {
                    btnMergeNSF.Enabled = true;
                    txtDestNSFPath.Text = openFolderBrowser.SelectedPath;
                }
                if (File.Exists(m_strDstNSFPath))
                {
                }
            }
            catch (Exception ex)
            {
                // Failures are only logged; the user sees no message.
                m_objLogFile.Error("Browsebtn_Click : " + ex.Message);
            }
        }

        /// <summary>
        /// Create Replica of source NSF
        /// </summary>
        public bool CreateReplica(string p_NSFFileName, string p_NSFPath, int ProcessBarlimit)
        {
            // Local reference to the source database, released after the try block whether or not
            // creation succeeded.
            Domino.NotesDatabase f_objNotesDBSrc = null;
            
            try
            {
                m_objLogFile.Debug("Calling - CreateReplica() <<<< ");
                // The Domino assembly is loaded from the location read out of the registry before
                // the session field is taken from the merge helper, so the session is only valid
                // after this call.
                m_objMergeNSFClass.loadDominoAssembly(m_objMergeNSFClass.readRegistry());
                m_objLotusNotesSession = m_objMergeNSFClass._LotusNotesSession;
                
                // An empty server name opens the database locally, and false means it is not
                // created if absent. A null result is treated below as the server not running.
                f_objNotesDBSrc = m_objLotusNotesSession.GetDatabase("", p_NSFFileName, false);

                // With no user-chosen name, the file name is a fixed prefix plus the current local
                // date-time. That string usually contains characters such as '/' or ':', which the
                // loop below turns into '_'.
                if (m_strnwNSFUsername == null || m_strnwNSFUsername == "")
                {
                    DateTime dtnow = DateTime.Now;
                    m_strnwNSFUsername = "PrinoVex_" + dtnow.ToString() + ".nsf";
                }
                else
                {
                    m_strnwNSFUsername += ".nsf";
                }
                // Only the bare file name is cleaned, before it is joined to the folder, so the
                // folder's own separators are left intact.
                char[] invalids = System.IO.Path.GetInvalidFileNameChars();
                foreach (char invalid in invalids)
                {
                    m_strnwNSFUsername = m_strnwNSFUsername.Replace(invalid, '_');
                }
                p_NSFPath = Path.Combine(p_NSFPath, m_strnwNSFUsername);

                m_strDstNSFPath = p_NSFPath;
                m_objLogFile.Debug("Calling - CreateReplica() ISValideFilePath >>>> ");
                
                // Paths longer than 252 characters are shortened here before the database is
                // created.
                m_strDstNSFPath = ISValideFilePath(m_strDstNSFPath);

                if (f_objNotesDBSrc != null)
                {
                    m_objLogFile.Debug("Calling - CreateReplica() f_objNotesDBSrc != null >>>> ");
                    // Setting this flag releases checkReplicaFilesize from its wait loop, so the
                    // polling thread starts looking for the destination file once creation begins.
                    m_IsRepCreating = true;
                    lock (f_objNotesDBSrc)
                    {
                        m_objLogFile.Debug("Calling - CreateReplica() f_objNotesDBSrc Replacing >>>> ");
                        FileInfo FI = new FileInfo(p_NSFFileName);
                        lock (FI)
                        {
                            System.Runtime.InteropServices.Marshal.FreeCoTaskMem(System.Runtime.InteropServices.Marshal.AllocCoTaskMem(Convert.ToInt32(FI.Length / 1024 / 1024)));
                            // Creates the destination at m_strDstNSFPath on the local machine from
                            // the source database used as a template; the returned object is kept
                            // in the form field m_objNotesDBDst.
                            m_objNotesDBDst = f_objNotesDBSrc.CreateFromTemplate("", m_strDstNSFPath, true, 0);
                        }
                        m_objNotesDBDst.Title = "LotusTools";
                    }
                }
                else
                {
                    m_objLogFile.Debug("Calling - CreateReplica() f_objNotesDBSrc IS  NULL");
                    m_objLogFile.Error("Domino Server Not Running");
                }
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Exception in - CreateReplica() : " + ex.Message);
                m_objLogFile.Error("Exception in - CreateReplica() : " + ex.StackTrace);
            }
            finally
            {
                // The flag is also set when creation fails, so the polling thread never stays
                // stuck in its wait loop.
                m_IsRepCreating = true;
            }

            if (f_objNotesDBSrc != null)
            {
                System.Runtime.InteropServices.Marshal.ReleaseComObject(f_objNotesDBSrc);
                f_objNotesDBSrc = null;
            }
            // The result depends only on whether a destination object was obtained; the COM
            // reference is released and the field cleared, so each call starts with it null.
            if (m_objNotesDBDst != null)
            {
                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_objNotesDBDst);
                m_objNotesDBDst = null;
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Check valid file path
        /// </summary>
        /// <param name="p_strDstNSFPath"></param>
        /// <returns></returns>
        public string ISValideFilePath(string p_strDstNSFPath)
        {
            // Paths of 252 characters or fewer come back unchanged. For longer ones, the first 250
            // characters are kept and ".nsf" is added back when the original extension was ".nsf"
            // or ".NSF". For example, a 260-character path ending ".nsf" becomes 254 characters. A
            // null input throws on Length, which is caught and logged, so null is returned.
            try
            {
                string tempdst = p_strDstNSFPath;
                if (p_strDstNSFPath.Length > 252)
                {
                    p_strDstNSFPath = p_strDstNSFPath.Substring(0, 250);
                    if (Path.GetExtension(tempdst) == ".nsf" || Path.GetExtension(tempdst) == ".NSF")
                        p_strDstNSFPath += ".nsf";
                    if (Path.GetExtension(tempdst) == ".pst" || Path.GetExtension(tempdst) == ".pst")
                        p_strDstNSFPath += ".pst";

                }
            }
            catch (Exception ex)
            {
                m_objLogFile.Error(" Error : " + ex.Message);
            }

            return p_strDstNSFPath;
        }

        /// <summary>
        /// Check Memory for Free Size of a drive
        /// </summary>
        /// <returns></returns>
        public bool CheckMemory()
        {
            // Starts as true, so any failure below, or a list with fewer than two files, lets the
            // merge go ahead.
            long totalSizeOfSelectedNSF = 0;
            DriveInfo di;
            bool isSpaceAvailable = true;
            try
            {
                // The space check runs only when at least two files are listed, the same minimum
                // the merge itself requires.
                if (lstVW_NSF.Items.Count >= 2)
                {
                    foreach (ListViewItem item in lstVW_NSF.Items)
                    {
                        try
                        {
                            // Each list item's text is taken as a file path. An unreadable entry
                            // is logged and adds nothing to the total.
                            FileInfo fileinfo = new FileInfo(item.Text);
                            long nFileLength = fileinfo.Length;
                            totalSizeOfSelectedNSF = totalSizeOfSelectedNSF + nFileLength;
                        }
                        catch (Exception ex)
                        {
                            m_objLogFile.Error("Exception in getting Total File Size" + ex.Message);
                        }
                    }

                    try
                    {
                        // The drive is derived from m_strDstNSFPath, which the merge button
                        // handler sets to the chosen folder before calling this method.
                        di = new DriveInfo(m_strDstNSFPath);
                        long availableFreeSpace = di.AvailableFreeSpace;
                        // Needs strictly more than the summed size plus 500 bytes. For example,
                        // files of 300 MB and 200 MB need over 500 MB plus 500 bytes free.
                        if (!(availableFreeSpace > (totalSizeOfSelectedNSF + 500)))
                        {
                            isSpaceAvailable = false;
                        }
                    }
                    catch (Exception ex)
                    {
                        m_objLogFile.Error("Exception in getting Free Space " + ex.Message);
                    }
                }
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Exception->CheckMemory" + ex.Message);
            }
            return isSpaceAvailable;
        }

        private void btnMergeNSF_Click(object sender, EventArgs e)
        {
            // The destination starts as the folder picked in the text box. Below it is extended
            // with a mode subfolder and a free suffix.
            m_strDstNSFPath = txtDestNSFPath.Text;
            
            try
            {
                
                // Space is checked before any folder is made, so refusing here leaves nothing on
                // disk.
                if (CheckMemory() == false)
                {
                    Util.ShowAlert("Prinovex", Control.DefaultFont.Name, "No Enough Space in Drive Please Select Other ", Choice.OKOption, IconType.Warning);
                    return;
                }
                
                // The subfolder is "NSFJoin" or "NSFMerge" by mode. If neither radio button is
                // checked, the empty name makes Path.Combine return the chosen folder itself.
                string choiceSelected = "";
                if (JoinRbtn.Checked)
                    choiceSelected = "NSFJoin";
                if (MergeRbtn.Checked)
                    choiceSelected = "NSFMerge";
                m_strDstNSFPath = Path.Combine(m_strDstNSFPath, choiceSelected);
                m_strDstNSFPath = CheckIsExist(m_strDstNSFPath);
                // The folder is always new because CheckIsExist skipped any existing one.
                Directory.CreateDirectory(m_strDstNSFPath);
                // Long paths only raise a warning; the run continues.
                if (m_strDstNSFPath.Length > 235)
                {
                    Util.ShowAlert("Prinovex", Control.DefaultFont.Name, "File Path Length is of More than 235 Charcter", Choice.OKOption, IconType.Warning);
                }
                m_tab_Click = 1;
                tabMergeNSF.SelectTab(tpMergeNSF);
                tpMergeNSF.Show();
                string nsfFileName = "";
                Addbtn.Enabled = false;
                Removebtn.Enabled = false;
                AddFolderbtn.Enabled = false;
                gbxProcessStatus.Visible = false;
                // Captured before the worker starts, so changing the check box during the run has
                // no effect on it.
                m_ISExcludeDelITems = chkDeletedItem.Checked;
                btnMergeNSF.Enabled = false;
                groupBox1.Enabled = false;
                groupBox2.Enabled = false;
                // Lets the disabled controls and tab switch repaint before the long work begins.
                Application.DoEvents();
                if (txtDestNSFPath.Text != "")
                {
                    if (lstVW_NSF.Items.Count >= 2)
                    {
                        foreach (ListViewItem item in lstVW_NSF.Items)
                        {
                            try
                            {
                                // Empty item texts are skipped. The collected paths are appended
                                // to m_ArrListSelectedNSFFiles, which this handler never clears.
                                if (!string.IsNullOrEmpty(item.Text))
                                    m_ArrListSelectedNSFFiles.Add(item.Text);
                            }
                            catch (Exception ex)
                            {
                                m_objLogFile.Error("Exception -> btnMergeNSF_Click : " + ex.Message);
                            }
                        }

                        if (MergeRbtn.Checked)
                        {
                            //Get largest file
                            FindMAXFileSize(ref nsfFileName, ref m_ArrListSelectedNSFFiles);

                            tpMergeNSF.Text = "Merge NSF";
                            // In plain merge (no duplicate removal, full version), the largest
                            // file becomes the replica source and is taken out of the list so it
                            // is not processed twice. Otherwise the first listed file is used.
                            if (chkRemoveDup.Checked != true && m_bIsDemoVer != true)
                            {
                                m_strSourceFilePath = nsfFileName;
                                m_ArrListSelectedNSFFiles.Remove(nsfFileName);
                            }
                            else
                            {
                                nsfFileName = lstVW_NSF.Items[0].Text;
                            }
                        }
                        else
                        {
                            tpMergeNSF.Text = "Join NSF";
                            chkRemoveDup.Checked = false;
                            // Join mode always turns duplicate removal off and starts from the
                            // first listed file.
                            nsfFileName = lstVW_NSF.Items[0].Text;
                        }

                        try
                        {
                            // Both CSV paths start on the error file. m_strDupCSV gets its own
                            // file only when duplicate removal is on. Both go in this run's new
                            // folder.
                            m_strErrorFileCSV = m_strDupCSV = ISValideFilePath(m_strDstNSFPath + "//" + "Error NSF.csv");
                            strmwrErrorfile = new StreamWriter(m_strErrorFileCSV, true);
                            strmwrErrorfile.WriteLine("Database Name" + "," + "Created On" + "," + "Size In MB" + "," + "View" + "," + "Reason of Error");
                        }
                        catch (Exception ex)
                        {
                            m_objLogFile.Error("Error in Database Name,Created On,Size In MB,View,Edited On csv File" + ex.Message);
                            m_objLogFile.Error("Error in Database Name,Created On,Size In MB,View,Edited On csv File" + ex.StackTrace);
                        }

                        //added these two lines as ,when there are multiple db's succeesfully merged it show no progress
                        m_totalStatusLimit = 100 / lstVW_NSF.Items.Count;
                        Application.DoEvents();
                        m_strnsfFileName = nsfFileName;
                        if (MergeRbtn.Checked && m_bIsDemoVer != true)
                        {
                            // The grid row for the first file is prepared only in plain merge on
                            // the full version.
                            initgridForFstFile();
                        }
                        if (JoinRbtn.Checked && m_bIsDemoVer)
                        {
                            Util.ShowAlert("Prinovex", Control.DefaultFont.Name, "Demo version allows joining of limited items only", Choice.OKOption, IconType.Warning);
                        }
                        if (MergeRbtn.Checked && m_bIsDemoVer)
                        {
                            Util.ShowAlert("Prinovex", Control.DefaultFont.Name, "Demo version allows merging of limited items only", Choice.OKOption, IconType.Warning);
                        }
                        pbrTotalStatus.Value = (m_totalStatusLimit / 2);
                        if (JoinRbtn.Checked)
                        {
                            gbxProcessStatus.Visible = false;
                            dgv_NSFMerge.Rows.Clear();
                            dgv_NSFMerge.Visible = false;
                            tvwMergeNSF.Visible = true;
                            Application.DoEvents();
                            //Add tree View root node while Joining multiple NSF files
                            TreeNode rootnode = new TreeNode();
                            // The tree root shows the user-chosen name, or a fixed default when
                            // none was given.
                            if (m_strnwNSFUsername == null || m_strnwNSFUsername == "")
                                rootnode.Text = "LotusTools.Nsf";
                            else
                                rootnode.Text = m_strnwNSFUsername;
                            rootnode.ImageIndex = 16;
                            rootnode.SelectedImageIndex = 16;
                            tvwMergeNSF.Nodes.Add(rootnode);
                            tvwMergeNSF.ExpandAll();
                            Application.DoEvents();
                        }
                        // With duplicate removal on, m_strDupCSV is moved off the error CSV onto
                        // its own file with a one-column header.
                        if (chkRemoveDup.Checked)
                        {
                            try
                            {
                                m_strDupCSV = ISValideFilePath(m_strDstNSFPath + "//" + "Duplicate NSF" + ".csv");
                                strmwrFile = new StreamWriter(m_strDupCSV, true);
                                strmwrFile.WriteLine("NSF Folder name");
                            }
                            catch (Exception ex)
                            {
                                m_objLogFile.Error("Error in Database Name,Created On,Size In MB,View,Edited On csv File" + ex.Message);
                                m_objLogFile.Error("Error in Database Name,Created On,Size In MB,View,Edited On csv File" + ex.StackTrace);
                            }
                        }

                        // The progress handler must be attached before the polling thread starts,
                        // because InvokePbr calls it from that thread.
                        ReplicaProgressHandler += new DelReplicatedFile(NSFMerge_eReplicaPbrChange);
                        bgworker = new System.ComponentModel.BackgroundWorker();
                        bgworker.DoWork += new System.ComponentModel.DoWorkEventHandler(bgworker_DoWork);
                        bgworker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(bgworker_ProgressChanged);
                        bgworker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(bgworker_RunWorkerCompleted);
                        bgworker.RunWorkerAsync();
                        gbxProcessStatus.Visible = false;
                        gbxMergedNSFInfo.Visible = true;
                        rchtxtbxLocMergeNSF.Text = m_strDstNSFPath;
                        rchtxtbxLocMergeNSF.Visible = true;
                        Application.DoEvents();
                        // The size-polling thread runs only in the same plain-merge case that
                        // chose a replica source above. The UI thread then spins on DoEvents until
                        // m_IsComplete turns true.
                        if (MergeRbtn.Checked && chkRemoveDup.Checked != true && m_bIsDemoVer != true)
                        {
                            m_ThreadCheckFileSize = new Thread(checkReplicaFilesize);
                            m_ThreadCheckFileSize.Start();
                            while (!m_IsComplete)
                            {
                                Application.DoEvents();
                            }
                            // If polling is still running when the run completes, it is ended with
                            // Abort.
                            if (m_ThreadCheckFileSize.IsAlive)
                            {
                                m_ThreadCheckFileSize.Abort();
                            }
                        }
                        else
                        {
                            while (!m_IsComplete)
                            {
                                Application.DoEvents();
                            }
                        }
                        Application.DoEvents();
                        btnMergeNSF.Enabled = false;
                        Browsebtn.Enabled = false;
                        Cancelbtn.Enabled = true;

                        Application.DoEvents();
                        // Reset so that the next run waits again.
                        m_IsComplete = false;
                    }
                    else
                    {
                        // Nothing is merged: the controls come back and this run's empty folder goes.
                        Addbtn.Enabled = true;
                        // Remove is enabled again only if something is left to remove.
                        Removebtn.Enabled = lstVW_NSF.Items.Count > 0;
                        AddFolderbtn.Enabled = true;
                        btnMergeNSF.Enabled = true;
                        groupBox1.Enabled = true;
                        groupBox2.Enabled = true;
                        // A non-recursive delete is enough, since the folder was created empty
                        // moments before.
                        Directory.Delete(m_strDstNSFPath);
                        m_tab_Click = 0;
                        tabMergeNSF.SelectTab(tpAddNSF);
                        tpAddNSF.Show();
                        Util.ShowAlert("Prinovex", Control.DefaultFont.Name, "Please Select atleast Two NSF files before proceeding with the Merge or Join", Choice.OKOption, IconType.Warning);
                    }
                }
            }
            catch (Exception ex)
            {
                // On failure, the COM session and both database references are released and
                // cleared, then a collection is forced, before the original exception is logged.
                try
                {
                    m_objLogFile.Debug("AutoRelease :  btnMergeNSF_Click()");
                    if (m_objLotusNotesSession != null)
                    {
                        Marshal.ReleaseComObject(m_objLotusNotesSession);
                        m_objLotusNotesSession = null;
                    }

                    if (m_objNotesDBDst != null)
                    {
                        Marshal.ReleaseComObject(m_objNotesDBDst);
                        m_objNotesDBDst = null;
                    }

                    if (m_objNotesDBsrc != null)
                    {
                        Marshal.ReleaseComObject(m_objNotesDBsrc);
                        m_objNotesDBsrc = null;
                    }
                    System.GC.Collect();

                    m_objLogFile.Debug("AutoRelease Sucessfully opertaion completed :  btnMergeNSF_Click()");
                }
                catch (Exception exg)
                {
                    m_objLogFile.Error("Error - btnMergeNSF_Click() : "+ exg.Message);
                }
                m_objLogFile.Error("Exception -> btnMergeNSF_Click : " + ex.Message);
                m_objLogFile.Debug(ex.StackTrace);
            }
            finally
            {
                m_objLogFile.Debug("Thread Callback Completed <<< NSFMygration Completed >>>");
            }
        }

        /// <summary>
        /// Runs on the UI thread through InvokePbr. Values of 100 or more are shown as full,
        /// because the size ratio can overshoot. A negative value makes the progress bar throw, and
        /// that is logged.
        /// </summary>
        private void NSFMerge_eReplicaPbrChange(int p_cnt)
        {
            try
            {
                gbxProcessStatus.Visible = false;
                gbxMergedNSFInfo.Visible = true;
                rchtxtbxNmMergeNSF.Text = Path.GetFileNameWithoutExtension(m_strDstNSFPath);
                rchtxtbxLocMergeNSF.Text = m_strDstNSFPath;
                rchtxtbxLocMergeNSF.Visible = true;
                Application.DoEvents();
                if (p_cnt >= 100)
                {
                    pbrCurrNSFStatus.Value = 100;
                }
                else
                    pbrCurrNSFStatus.Value = p_cnt;
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Eroor NSFMerge_eReplicaPbrChange " + ex.Message);
                m_objLogFile.Error("Eroor NSFMerge_eReplicaPbrChange  " + ex.StackTrace);
            }
        }

        private void checkReplicaFilesize()
        {
            try
            {
                FileInfo fileinfo;
                // File.Exists is false for a directory, so this only succeeds once m_strDstNSFPath
                // names the database file that CreateReplica stores there.
                bool exists = File.Exists(m_strDstNSFPath);
                int count = 0;
                while (exists == false)
                {
                    exists = File.Exists(m_strDstNSFPath);
                    // Cleared here and checked below as the signal to stop reporting.
                    IsReplicaCreated = false;
                    // Sleeps in 6-second steps until CreateReplica has started creation.
                    while (!m_IsRepCreating)
                    {
                        System.Threading.Thread.Sleep(6000);
                    }
                    //break if replica created and running for minute, if not replica files were created 
                    if (count >= 1 || exists)
                        break;
                    if (!exists)
                        System.Threading.Thread.Sleep(5000);
                    count++;
                }
                exists = File.Exists(m_strDstNSFPath);
                // Progress is tracked only while the first file (index 0) is being copied.
                if (exists == true && m_fileindex == 0)
                {
                    // The source size is taken in whole megabytes. Anything under 1 MB counts as 1
                    // so that the division below never divides by zero.
                    fileinfo = new FileInfo(m_strSourceFilePath);
                    long lngSize = fileinfo.Length / 1024 / 1024;
                    int SourceFileSizeInMb = Convert.ToInt32(lngSize);
                    if (SourceFileSizeInMb <= 0)
                        SourceFileSizeInMb = 1;
                    m_objLogFile.Debug("Initilize Total file Size>>>>> :" + SourceFileSizeInMb);
                    while (exists == true)
                    {
                        if (m_fileindex == 0)
                        {
                            try
                            {
                                if (exists == true)
                                {
                                    fileinfo = new FileInfo(m_strDstNSFPath);
                                    long lsize = fileinfo.Length / 1024 / 1024;
                                    int DesFileSizeInMb = Convert.ToInt32(lsize);
                                    // Percentage of the source size written so far. For example, a
                                    // 100 MB destination against a 400 MB source gives 25.
                                    DesFileSizeInMb = (DesFileSizeInMb * 100) / SourceFileSizeInMb;
                                    InvokePbr(DesFileSizeInMb);
                                    if (IsReplicaCreated)
                                    {
                                        break;
                                    }
                                    try
                                    {
                                        Thread.Sleep(5000);
                                    }
                                    catch (Exception ex)
                                    {
                                        m_objLogFile.Error("Exception ->checkReplicaFilesize -> Thread.Sleep: " + ex.Message);
                                        m_objLogFile.Debug("Exception ->checkReplicaFilesize -> Thread.Sleep StackTrace: " + ex.StackTrace);
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                m_objLogFile.Error("Exception ->checkReplicaFilesize: " + ex.Message);
                                m_objLogFile.Error("Exception ->checkReplicaFilesize StackTrace: " + ex.StackTrace);
                            }
                        }
                        else
                        {
                            // Polling stops once bgworker_RunWorkerCompleted advances m_fileindex
                            // past the first file. It also stops if the destination file
                            // disappears.
                            break;
                        }
                        exists = File.Exists(m_strDstNSFPath);
                    }
                }
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Exception ->checkReplicaFilesize: " + ex.Message);
                m_objLogFile.Error("Exception ->checkReplicaFilesize StackTrace: " + ex.StackTrace);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Reports progress from a worker thread. Control.Invoke runs the attached handler
        /// synchronously on the UI thread. If no handler is attached, the failure is caught and
        /// logged.
        /// </summary>
        public void InvokePbr(int p_cnt)
        {
            try
            {
                this.Invoke(new DelReplicatedFile(ReplicaProgressHandler.Invoke), new object[] { p_cnt });
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Exception ->InvokePbr: " + ex.Message);
                m_objLogFile.Error("Exception ->InvokePbr StackTrace: " + ex.StackTrace);
            }
        }

        private void bgworker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            try
            {
                // A missing destination file is reported as a row with the full-version message,
                // and the method returns. The finally block still fills the overall bar.
                bool exists = File.Exists(m_strDstNSFPath);
                if (exists == false)
                {
                    m_objMergeNSFClass_OnEntryFound(m_fileindex, 0, 0, "Feature is only available in full version.");
                    Application.DoEvents();
                    return;
                }
                Application.DoEvents();
                if (MergeRbtn.Checked && !m_bIsDemoVer)
                {
                    if (chkRemoveDup.Checked != true)
                    {
                        m_objLogFile.Debug("Meging -> 1st File Replication>>>>>>>('" + m_strnsfFileName + "') Staart..");
                        // The largest source, chosen in the click handler, is read for the first
                        // grid entry only in plain merge. Incrementing m_fileindex afterwards also
                        // ends the polling loop in checkReplicaFilesize.
                        ReadFirstFile(m_strSourceFilePath);
                        m_objLogFile.Debug("Meging -> 1st File Replication>>>>>>>('" + m_strnsfFileName + "') Completed...");
                        Application.DoEvents();
                        m_fileindex++;
                    }

                    if (chkRemoveDup.Checked == true)
                    {
                        // With duplicate removal the grid is emptied instead, since no first-file
                        // entry was built for it.
                        dgv_NSFMerge.Rows.Clear();
                    }
                    Application.DoEvents();
                }
                gbxProcessStatus.Visible = false;
                gbxMergedNSFInfo.Visible = true;
                rchtxtbxNmMergeNSF.Text = Path.GetFileNameWithoutExtension(m_strDstNSFPath);
                rchtxtbxLocMergeNSF.Text = m_strDstNSFPath;
                rchtxtbxLocMergeNSF.Visible = true;
                Application.DoEvents();
                System.GC.Collect();
                // Scanning starts only after the first file has been handled, so any later
                // processing sees m_fileindex already advanced.
                Scan();
                m_objLogFile.Debug("Scanning and Export Search Results Started.... base End <<<<<<<");
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Exception ->bgworker_RunWorkerCompleted: " + ex.Message);
                m_objLogFile.Error("Exception ->bgworker_RunWorkerCompleted StackTrace: " + ex.StackTrace);
            }
            finally
            {
                try
                {
                    // Set in finally so the overall bar shows full even when the steps above
                    // throw.
                    pbrTotalStatus.Value = 100;
                }
                catch (Exception ex)
                {
                    m_objLogFile.Error("Exception ->bgworker_RunWorkerCompleted Expection in 2nd level try catch: " + ex.Message);
                    m_objLogFile.Error("Exception ->bgworker_RunWorkerCompleted Expection in 2nd level try catch StackTrace: " + ex.StackTrace);
                }
            }
        }

        private void objbgworker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
        }

        private void objbgworker_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            Application.DoEvents();
        }

        private void bgworker_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
        }
    }
}
