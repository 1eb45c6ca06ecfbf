/*
 * Sets up the merge window and manages the list of source NSF files the user picks. The license
 * constructor checks the license and activation arguments before building the form. When
 * configured to, it runs a one-time step that copies Notes support files into the Notes data
 * folder and registers the DXL library with regsvr32; a marker file records that this step has
 * run. Both full constructors then show a splash screen and subscribe to entry-found status
 * updates. After that, the add, add-folder and remove handlers edit lstVW_NSF, and its item count
 * decides whether Remove, Browse and Merge are enabled.
 */
#region using directives
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Threading;
using System.Diagnostics;
using NSFMergeApplication;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Collections;
using log4net;
using System.Configuration;
using System.Drawing.Imaging;
using System.Runtime.CompilerServices;
using System.Security;
using PrinoVex.Gadgets;
#endregion

namespace NSFMergeApplication
{
    public partial class NSFMerge : Form
    {

        #region NSF Reader
        /// <summary>
        /// Backing delegate for eUpdateprogress; the custom add and remove accessors below edit it
        /// directly.
        /// </summary>
        private ProgrssChange ProgressHandler;
        private ProgrssChange EachFileProgressHandler;
        private DelReplicatedFile ReplicaProgressHandler;

        /// <summary>
        /// The Synchronized attribute on each accessor locks on this form instance, so handlers
        /// added and removed from different threads do not lose each other's changes to the backing
        /// delegate.
        /// </summary>
        public event ProgrssChange eUpdateprogress
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { ProgressHandler += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { ProgressHandler -= value; }
        }
        public event ProgrssChange eUpdateprogressEachFile
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { EachFileProgressHandler += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { EachFileProgressHandler -= value; }
        }
        public event DelReplicatedFile eReplicaPbrChange
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { ReplicaProgressHandler += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { ReplicaProgressHandler -= value; }
        }
        /// <summary>
        /// Destination path for the merged NSF file, starting empty until a destination is chosen.
        /// </summary>
        string m_strDstNSFPath = string.Empty;
        string Ierror = "Error";
        bool m_IsError = false;
        public delegate void ProgressCountFile(int iFileCount);
        public string m_strSrcNSfPath = string.Empty;
        #endregion
        #region Global variables
        /// <summary>
        /// Gate read by tabMergeNSF_Selecting: 0 blocks moving to the merge tab and 1 allows it;
        /// Initilize resets it to 0.
        /// </summary>
        int m_tab_Click = 0;
        public Thread[] arrWorkerThreads;
        private bool IsReplicaCreated = false;
        public string m_strProblemfiles = "";
        public int m_fileindex = 0;
        public ArrayList FileNameList = new ArrayList();
        public string m_UpdatedName = string.Empty;
        public string m_strSourceFilePath = string.Empty;
        public bool m_IsComplete = false;
        private string m_strnsfFileName = "";
        private string strIsFullVErsion = "";
        private string m_strDupCSV = "";
        private string m_strErrorFileCSV = "";
        /// <summary>
        /// greates the object for NSFWriterclass. This object is used for 
        /// merging the selectied NSF Files
        /// </summary>
        private MergeNSFWriter m_ObjNsfWriter = null;
        /// <summary>
        /// Logger named "NSFMergeFile"; the appender it writes to comes from the log4net
        /// configuration loaded by XmlConfigurator.Configure.
        /// </summary>
        private readonly ILog m_objLogFile = LogManager.GetLogger("NSFMergeFile");

        /// <summary>
        /// Unlike FileNameList, this list is not referenced anywhere in the methods below.
        /// </summary>
        ArrayList m_ArrListSelectedNSFFiles = new ArrayList();
        #endregion

        #region Registry Functions
        /// <summary>
        /// This function copies the Lotus Notes support files into the
        /// Lotus Notes data folder and registers the DXL library there.
        /// </summary>
        private bool RegisterLNCOM(string p_strLotusNotesPath)
        {
            try
            {
                m_objLogFile.Info("Register LN Env");

                // The argument value is replaced on the next line by the registry LN_DataDir
                // value, so every copy target below comes from the registry. If that value is
                // missing, GetValue returns null and the first ToString throws; the outer catch
                // then logs it and returns false.
                object p_LotusNotesPath = p_strLotusNotesPath;
                p_LotusNotesPath = Microsoft.Win32.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\_Lotus\NotesSetup\", "LN_DataDir", null);
                string strCurrentAssemblyLoc = System.Windows.Forms.Application.StartupPath;

                m_objLogFile.Error("RegisterLNCOM. CurrentAssembly path : " + strCurrentAssemblyLoc);
                m_objLogFile.Info("RegisterLNCOM. Lotus Notes Path from Regstry:" + p_LotusNotesPath.ToString());

                // Each support file is copied only if it exists beside the executable, and an
                // existing copy in the data folder is overwritten. A missing source file is
                // skipped without an error.
                if (File.Exists(Path.Combine(strCurrentAssemblyLoc, "notes.ini")))
                    File.Copy(Path.Combine(strCurrentAssemblyLoc, "notes.ini"), Path.Combine(p_LotusNotesPath.ToString(), "notes.ini"), true);


                m_objLogFile.Info("RegisterLNCOM. CurrentAssembly path : " + strCurrentAssemblyLoc);
                m_objLogFile.Info("RegisterLNCOM. Lotus Notes Path from Regstry:" + p_LotusNotesPath.ToString());

                if (File.Exists(Path.Combine(strCurrentAssemblyLoc, "nlsxbe.dll")))
                    File.Copy(Path.Combine(strCurrentAssemblyLoc, "nlsxbe.dll"), Path.Combine(p_LotusNotesPath.ToString(), "nlsxbe.dll"), true);


                m_objLogFile.Info("RegisterLNCOM. CurrentAssembly path : " + strCurrentAssemblyLoc);
                m_objLogFile.Info("RegisterLNCOM. Lotus Notes Path from Regstry:" + p_LotusNotesPath.ToString());

                if (File.Exists(Path.Combine(strCurrentAssemblyLoc, "nspack.dll")))
                    File.Copy(Path.Combine(strCurrentAssemblyLoc, "nspack.dll"), Path.Combine(p_LotusNotesPath.ToString(), "nspack.dll"), true);

                m_objLogFile.Info("RegisterLNCOM. CurrentAssembly path : " + strCurrentAssemblyLoc);
                m_objLogFile.Info("RegisterLNCOM. Lotus Notes Path from Regstry:" + p_LotusNotesPath.ToString());

                // The lndxl.dll copy has its own try, so a failed copy is logged and registration
                // is still attempted on whatever lndxl.dll is already in the data folder.
                try
                {

                    if (File.Exists(Path.Combine(strCurrentAssemblyLoc, "lndxl.dll")))
                        File.Copy(Path.Combine(strCurrentAssemblyLoc, "lndxl.dll"), Path.Combine(p_LotusNotesPath.ToString(), "lndxl.dll"), true);

                    m_objLogFile.Info("RegisterLNCOM. CurrentAssembly path : " + strCurrentAssemblyLoc);
                    m_objLogFile.Info("RegisterLNCOM. Lotus Notes Path from Regstry:" + p_LotusNotesPath.ToString());
                }
                catch (Exception objException)
                {
                    m_objLogFile.Error("RegisterLNCOM:" + objException.Message);
                    m_objLogFile.Error("RegisterLNCOM:" + objException.StackTrace);
                }

                m_objLogFile.Info("RegisterLNCOM. Lotus Notes Path from Regstry:" + p_LotusNotesPath.ToString());

                // The result is simply whatever RegisterCOMdll returns, passed through by the
                // if/else below.
                bool bcomRegistered = RegisterCOMdll(Path.Combine(p_LotusNotesPath.ToString(), "lndxl.dll"));

                if (bcomRegistered == true)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception objException)
            {
                // Any failure outside the inner try ends the method with false, and
                // registerOtherDLL then skips saving the configuration.
                m_objLogFile.Error("RegisterLNCOM:" + objException.Message);
                m_objLogFile.Error("RegisterLNCOM:" + objException.StackTrace);
                return false;
            }
        }

        /// <summary>
        /// This function call register COM api for a path provided.
        /// </summary>
        private bool RegisterCOMdll(string dllName)
        {
            try
            {

                // Path.Combine returns the second argument unchanged when it is rooted.
                // RegisterLNCOM passes a full data-folder path, so that path is used as is; a bare
                // name such as "x.dll" would instead resolve to a file beside the executable.
                string dllPath = Path.Combine(System.Windows.Forms.Application.StartupPath, dllName);
                m_objLogFile.Info("RegisterCOMdll. Called for :" + dllName);

                string regsvr32Executable = "regsvr32.exe";
                // /s runs regsvr32 silently, so no result dialog appears. The path is quoted so
                // that folders containing spaces survive argument parsing.
                string arguments = " /s \"" + dllPath + "\" ";

                Process proc = new Process(); //process class used from .NET
                proc.StartInfo.FileName = regsvr32Executable; //just the executable name, the argument is in the next line
                proc.StartInfo.Arguments = arguments;
                // UseShellExecute must be false for CreateNoWindow and output redirection to take
                // effect.
                proc.StartInfo.UseShellExecute = false;

                proc.StartInfo.CreateNoWindow = true;
                proc.StartInfo.RedirectStandardOutput = true;
                proc.Start(); //Directly start the executable

                // Blocks the calling thread until regsvr32 exits.
                proc.WaitForExit();

                proc.Close();
                // The exit code is not read, so true means only that regsvr32 was started and
                // finished, not that registration succeeded.
                return true;
            }
            catch (Exception objException)
            {
                m_objLogFile.Error("RegisterCOMdll:" + objException.Message);
                m_objLogFile.Error("RegisterCOMdll:" + objException.StackTrace);
                return false;
            }
        }

        /// <summary>
        /// This function reads the lotus notes path from the configuration
        /// and, when it has not been done before, calls a function to register lotus
        /// </summary>
        public void registerOtherDLL()
        {
            try
            {
                // Loads log4net settings from the application configuration before anything is
                // logged here.
                log4net.Config.XmlConfigurator.Configure();

                

                // Marker file whose existence means registration has already been done, so the
                // copy and regsvr32 step runs at most once per install.
                string strRegLnLoc = System.Windows.Forms.Application.StartupPath + @"\Repository\Register.txt";

                System.IO.FileInfo objFile = new System.IO.FileInfo(strRegLnLoc);

                if (objFile.Exists == false)
                {
                    // If the LotusNotesPath key is absent, AppSettings returns null and ToString
                    // throws; the catch below logs it and no marker is created, so the step is
                    // retried on the next start.
                    string strLotusNotesPath = System.Configuration.ConfigurationManager.AppSettings["LotusNotesPath"].ToString();

                    if (!string.IsNullOrEmpty(strLotusNotesPath))
                    {
                        // Although the path is passed in, RegisterLNCOM takes its actual target
                        // folder from the registry.
                        bool bRegLN = this.RegisterLNCOM(strLotusNotesPath);
                        if (bRegLN == true)
                        {
                            // Saves the executable's configuration in Modified mode and reloads
                            // appSettings so later reads see the saved values.
                            Configuration objoldConfig = ConfigurationManager.OpenExeConfiguration(System.Windows.Forms.Application.ExecutablePath);
                            objoldConfig.Save(ConfigurationSaveMode.Modified);

                            ConfigurationManager.RefreshSection("appSettings");
                            Application.DoEvents();
                        }

                      

                        // The marker is created whether or not registration succeeded, so a failed
                        // registration is not retried. Create throws if the Repository folder does
                        // not exist; the catch logs it and the marker stays missing.
                        objFile.Create().Close();
                    }
                    else
                    {
                        m_objLogFile.Error("LotusNotesPath is null or empty");
                    }
                }

            }
            catch (Exception objException)
            {
                m_objLogFile.Error("registerOtherDLL:" + objException.Message);
                m_objLogFile.Error("registerOtherDLL:" + objException.StackTrace);
            }
        }
        #endregion
        #region "Constructor"
        /// <summary>
        /// Intilizes the NSFMerging when doube clicked the exe
        /// </summary>
        public NSFMerge()
        {
            // This parameterless path skips the license check and the IsLCReg registration step
            // that the licensed constructor performs.
            InitializeComponent();
            m_objMergeNSFClass = new MergeNSFClass();
            m_ArrDuplicateList = new List<string>();
            #region Application Loading splash
            // Blocks for the three-second splash before the entry-found handler is attached.
            ShowSplash();
            #endregion
            // Wires grid status updates; the handler writes into the last row of dgv_NSF_Merge, so
            // rows must exist before entries are reported.
            m_objMergeNSFClass.OnEntryFound += new MergeNSFClass.eveEntryFound(m_objMergeNSFClass_OnEntryFound);
        }

        

        /// <summary>
        /// Set only by the licensed constructor: true for any accepted TRIAL license, false for
        /// FULL.
        /// </summary>
        private bool m_bIsDemoVer = false;
        /// <summary>
        /// Intilizes the NSFMerging when Invoked by command line
        /// </summary>
        /// <param name="p_LicType">licence type, trial or full</param>
        /// <param name="p_actCode">activation mode, full or demo</param>
        public NSFMerge(string p_LicType, string p_actCode)
        {
            try
            {
                Process processHidden = new Process();
                processHidden.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                processHidden.StartInfo.UseShellExecute = false;
                processHidden.StartInfo.RedirectStandardOutput = true;
                processHidden.StartInfo.RedirectStandardError = true;
                processHidden.StartInfo.Verb = "runas";

                // Stored with its original casing. NSFMerge_Load matches only "FULL", "1", "TRIAL"
                // or "Trial", so a value such as "full" passes the check here but leaves the title
                // unchanged.
                strIsFullVErsion = p_LicType;
                // Only the license type is upper-cased; the activation code must be exactly "full"
                // or "demo" in lower case. A null license type throws here, and the catch logs it.
                if (p_LicType.ToUpper() == "TRIAL")
                {
                    // A TRIAL license runs in demo mode whether the activation code is "full" or
                    // "demo". Any other code closes the form before InitializeComponent runs.
                    if (p_actCode == "full" || p_actCode == "demo")
                    {
                        m_bIsDemoVer = true;
                    }
                    else { Close(); return; }
                }
                else if (p_LicType.ToUpper() == "FULL")
                {
                    // FULL with "demo" shows a notice but still leaves m_bIsDemoVer false, so it
                    // behaves like "full" here.
                    if (p_actCode == "demo")
                    {
                        Util.ShowAlert("NSF Merge", "You have full version of NSF Merge. Now are you running in Demo Mode.");
                        m_bIsDemoVer = false;
                    }
                    else if (p_actCode == "full") m_bIsDemoVer = false;
                    else { Close(); return; }
                }
                else
                {
                    // Any license type other than TRIAL or FULL (case-insensitive) alerts and
                    // closes before any controls are built.
                    Util.ShowAlert("NSF Merge", "NSF Merge", "Invalid License.", Choice.OkOnly, IconType.Error);
                    Close();
                    return;
                }

                // Controls and the merge helper are created only after the license checks pass.
                InitializeComponent();
                m_objMergeNSFClass = new MergeNSFClass();
                m_ArrDuplicateList = new List<string>();

                // Only the exact string "1" triggers registration; a missing key gives null and
                // the step is skipped.
                string IsRegSearialised = System.Configuration.ConfigurationManager.AppSettings["IsLCReg"];

                if (IsRegSearialised == "1")
                {
                    registerOtherDLL();
                }

                ShowSplash();
                m_objMergeNSFClass.OnEntryFound += new MergeNSFClass.eveEntryFound(m_objMergeNSFClass_OnEntryFound);
            }
            catch (Exception ex)
            {
                // An exception anywhere above is logged and the constructor returns normally,
                // possibly with only some of the setup done.
                m_objLogFile.Error("NSFMerge: " + ex.Message);
                m_objLogFile.Error("NSFMerge: " + ex.StackTrace);
            }
        }

        /// <summary>
        /// Runs none of the setup done by the other constructors: no components, merge helper,
        /// splash or event wiring.
        /// </summary>
        public NSFMerge(int p_iValue)
        {
        }

        #endregion
        /// <summary>
        /// This funtion will show the splash screen for three seconds
        /// after that it closes and displays the application
        /// </summary>
        public void ShowSplash()
        {
            try
            {
                // The splash is shown and closed on the calling thread.
                Splash objSplash = new Splash();
                objSplash.Show();
                objSplash.Opacity = 1;
                // Sleeping on the calling thread holds that thread for 3000 ms, during which the
                // splash gets no message processing.
                Thread.Sleep(3000);
                objSplash.Close();
                ShowPreRequisite(true);
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("ShowSplash: " + ex.Message);
                m_objLogFile.Error("ShowSplash: " + ex.StackTrace);
            }
        }
        void m_objMergeNSFClass_OnInitGrid(int index, string filename, int p_idup, int p_iItemCnt, string p_status)
        {
        }
        /// <summary>
        /// Only p_status is used; the index, duplicate and item-count arguments are ignored, and
        /// the status always goes to the last grid row.
        /// </summary>
        void m_objMergeNSFClass_OnEntryFound(int p_index, int p_idup, int p_iItemCnt, string p_status)
        {
            try
            {
                // With an empty grid this is -1, so the indexer throws; the catch logs it as an
                // update-status error.
                int RowID = dgv_NSFMerge.Rows.Count - 1;

                // Marks the current file's progress bar complete each time an entry is reported.
                pbrCurrNSFStatus.Value = 100;
                dgv_NSFMerge.Rows[RowID].Cells[4].Value = p_status;
                // Pumps pending messages so the grid and progress bar repaint while the caller is
                // still busy.
                Application.DoEvents();
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Update Status: " + ex.Message);
                m_objLogFile.Error("Update Status: " + ex.StackTrace);
            }
        }
        /// <summary>
        /// This funtion Intilizes the Controld on the UI
        /// when the applicaiton is Intilized
        /// </summary>
        public void Initilize()
        {
            try
            {
                // Resetting the gate to 0 makes tabMergeNSF_Selecting refuse the merge tab until
                // something sets it to 1.
                m_tab_Click = 0;
                Addbtn.Enabled = true;
                AddFolderbtn.Enabled = true;
                btnMergeNSF.Enabled = false;
                Removebtn.Enabled = false;
                JoinRbtn.Checked = true;
                Browsebtn.Enabled = false;
                txtDestNSFPath.Enabled = false;
                // Both bars use a 0–100 range, matching the value of 100 set when an entry is
                // found.
                pbrCurrNSFStatus.Minimum = 0;
                pbrCurrNSFStatus.Maximum = 100;
                pbrTotalStatus.Minimum = 0;
                pbrTotalStatus.Maximum = 100;
                lblDuplicateCSVPath.Visible = false;
                richTextBoxdupCSVPath.Visible = false;
            }
            catch (Exception EX)
            {
                m_objLogFile.Error("Initilize: " + EX.Message);
                m_objLogFile.Error("Initilize: " + EX.StackTrace);
            }
        }
        /// <summary>
        /// Triggers when Form loaded to system
        /// </summary>
        private void NSFMerge_Load(object sender, EventArgs e)
        {
            try
            {
                // A missing Notes installation is only logged at debug level; loading continues.
                Requisite requisite = new Requisite();

                if (!requisite.LotusNotes)
                {
                    m_objLogFile.Debug("lotus Notes installed path not found");
                }

                // The title depends only on the stored license text, so a form built by the
                // parameterless constructor keeps its designer title.
                if (strIsFullVErsion == "FULL" || strIsFullVErsion == "1")
                    this.Text = "Prinovex NSF Merge, Version : 1.0";
                if (strIsFullVErsion == "TRIAL" || strIsFullVErsion == "Trial")
                    this.Text = "Prinovex NSF Merge, Version : 1.0 Trial";

                Initilize();

                // Configures log4net a second time, after Initilize has already run.
                log4net.Config.XmlConfigurator.Configure();
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("NSFMerge_Load: " + ex.Message);
                m_objLogFile.Error("NSFMerge_Load: " + ex.StackTrace);
            }
        }
        /// <summary>
        /// Triggers when tab on Main Page Clicks to one Another
        /// </summary>
        private void tabMergeNSF_Selecting(object sender, TabControlCancelEventArgs e)
        {
            // While the gate is 0, selecting tpMergeNSF is cancelled and the user stays on the
            // current tab; other tabs are never blocked.
            if (m_tab_Click == 0)
            {
                if (e.TabPage == tpMergeNSF)
                    e.Cancel = true;
            }
            // Values other than 0 and 1 leave e.Cancel at its default, so selection proceeds.
            if (m_tab_Click == 1)
            {
                if (e.TabPage == tpMergeNSF)
                    e.Cancel = false;
            }
        }

        /// <summary>
        /// Close the Current Application.
        /// </summary>
        private void Cancelbtn_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Remove files form the list.
        /// </summary>
        private void Removebtn_Click(object sender, EventArgs e)
        {
            // The warning does not return, so the method continues into the removal and button
            // updates below even when nothing is selected.
            if (lstVW_NSF.SelectedItems.Count == 0)
            {
                Util.ShowAlert("NSF Merge", "NSF Merge", "Select File to Remove it from List", Choice.OkOnly, IconType.Warning);
            }
            if (lstVW_NSF.Items.Count > 0)
            {
                try
                {
                    foreach (ListViewItem lst in lstVW_NSF.SelectedItems)
                    {
                        lstVW_NSF.Items.Remove(lst);

                    }
                }


                catch (Exception ex)
                {
                    m_objLogFile.Error("Remove Item from NSF list: " + ex.Message);
                    m_objLogFile.Error("Remove Item from NSF list: " + ex.StackTrace);
                }
            }
            // Two or more files are needed to merge. Dropping below two clears the destination and
            // disables Browse and Merge, so the destination must be chosen again once enough files
            // are listed.
            if (lstVW_NSF.Items.Count >= 2)
                Browsebtn.Enabled = true;
            else
            {
                txtDestNSFPath.Text = "";
                Browsebtn.Enabled = false;
                btnMergeNSF.Enabled = false;

            }
            // With no files left there is nothing to remove, so Remove is disabled as well.
            if (lstVW_NSF.Items.Count == 0)
            {
                Removebtn.Enabled = false;
                Browsebtn.Enabled = false;
            }
        }
        /// <summary>
        /// Trigger when Checkboxes to change
        /// </summary>
        private void JoinRbtn_CheckedChanged(object sender, EventArgs e)
        {
            // Join mode merges files, so duplicate removal is unchecked and locked, and the
            // merged-file info box is shown.
            if (JoinRbtn.Checked == true)
            {
                chkRemoveDup.Checked = false;
                chkRemoveDup.Enabled = false;
                gbxMergedNSFInfo.Visible = true;
                btn_closeMerge.Visible = true;
                btnMergeNSF.Text = "Merge";

            }
            else
            {
                // Any other mode turns the action button into "Remove" and allows duplicate
                // removal to be chosen.
                chkRemoveDup.Enabled = true;
                gbxMergedNSFInfo.Visible = false;
                gbxProcessStatus.Visible = false;

                btn_closeMerge.Visible = true;
                btnMergeNSF.Text = "Remove";

            }
        }
        /// <summary>
        /// Trigger when Deleted items checkbox value changed.
        /// </summary>
        private void chkDeletedItem_CheckedChanged(object sender, EventArgs e)
        {


        }
        /// <summary>
        /// Add NSF files to list.
        /// </summary>
        private void Addbtn_Click(object sender, EventArgs e)
        {
            try
            {
                // Clearing FileName keeps the previous selection from being pre-filled in the
                // dialog.
                openNSFFileDialog.FileName = "";
                // Offers the lower-case and upper-case .nsf patterns as separate filter choices.
                openNSFFileDialog.Filter = "Lotus NSF Files (*.nsf)|*.nsf|*NSF Files |*.NSF";
               if (openNSFFileDialog.ShowDialog() == DialogResult.OK)
                {
                    string[] FileName = openNSFFileDialog.FileNames;
                    foreach (string singlefile in FileName)
                    {
                        try
                        {
                            // FindItemWithText finds the first item whose text begins with the
                            // given path, so a path already in the list is not added a second
                            // time.
                            if (singlefile != "")
                                if (lstVW_NSF.FindItemWithText(singlefile) == null)
                                    lstVW_NSF.Items.Add(singlefile);
                        }
                        catch (Exception ex)
                        {
                            m_objLogFile.Error("Addbtn_Click: " + ex.Message);
                            m_objLogFile.Error("Addbtn_Click: " + ex.StackTrace);
                        }
                        
                    }
                }
                // Buttons are re-evaluated even when the dialog was cancelled, using the same
                // thresholds as Removebtn_Click: one item enables Remove, two enable Browse.
                if (lstVW_NSF.Items.Count > 0)
                {
                    Removebtn.Enabled = true;
                }
                if (lstVW_NSF.Items.Count >= 2)
                    Browsebtn.Enabled = true;
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Addbtn_Click: " + ex.Message);
            }
        }
        /// <summary>
        /// Gets the files from Directory
        /// </summary>
        /// <param name="P_strFolderPath">folder searched for NSF files, including subfolders</param>
        public void getFilesFromDir(string P_strFolderPath)
        {
            // Searches all subfolders. If any subfolder cannot be read, GetFiles throws before
            // anything is added, and the exception reaches the caller.
            string[] Files = Directory.GetFiles(P_strFolderPath, "*.nsf", SearchOption.AllDirectories);
            foreach (string strFile in Files)
            {
                try
                {
                    // No duplicate check here, unlike Addbtn_Click, so adding the same folder
                    // twice lists its files twice.
                    lstVW_NSF.Items.Add(strFile);
                }
                catch (Exception ex)
                {
                    m_objLogFile.Error("getFilesFromDir: " + ex.Message);
                    m_objLogFile.Error("getFilesFromDir: " + ex.StackTrace);
                }
            }

        }

        /// <summary>
        /// Add all files from selected Directory.
        /// </summary>
        private void AddFolderbtn_Click(object sender, EventArgs e)
        {
            try
            {

                string Foldername = "";
                // Resetting the path first means a cancelled dialog leaves it empty, which the
                // check below treats as "no folder chosen".
                openFolderBrowser.SelectedPath = "";

                openFolderBrowser.ShowNewFolderButton = false;
                // The dialog result is not read; the selected path alone decides whether to
                // continue.
                openFolderBrowser.ShowDialog(this);
                Foldername = openFolderBrowser.SelectedPath;
                // Returning here skips the button updates, leaving them as they were.
                if (Foldername == "") return;
                getFilesFromDir(Foldername);
                // Same enablement thresholds as the other list handlers; Merge stays disabled here
                // until a destination is set.
                if (lstVW_NSF.Items.Count > 0)
                    Removebtn.Enabled = true;
                if (lstVW_NSF.Items.Count >= 2)
                    Browsebtn.Enabled = true;
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("AddFolderbtn_Click: " + ex.Message);
            }
        }

    }
}
