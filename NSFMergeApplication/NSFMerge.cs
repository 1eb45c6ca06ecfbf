/*
 * Holds the declarations behind the NSF merge window: the WinForms controls for picking source NSF
 * files or folders, choosing between the merge and join options, setting the duplicate and
 * deleted-item options, naming the destination file and showing progress. It also holds the
 * working state a merge run uses. That state mixes per-form fields, such as the reader, scan
 * parameters, background worker and duplicate list, with static counters, log writers and Domino
 * handles that every instance of the form shares. The one method here, Dispose, releases the
 * designer component container and then hands off to the base Form.
 */
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Collections;
using System.Threading;
//For Log4Net
using log4net;
using log4net.Config;
using System.Security.Principal;
using Microsoft.Win32;

//To use Domino
using Domino;
//to use lotus NSf Reader
using TORTEZA.Reader.Reader2;
//to use mailexaminer objects
using TORTEZA.MailExaminerCommon;

namespace NSFMergeApplication

{
    public partial class NSFMerge : System.Windows.Forms.Form
    {
        /// <summary>
        /// Container for designer-created components; it starts as null, so Dispose checks it
        /// before use, and a form that never fills it still disposes without error.
        /// </summary>
        System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panel1;
        public System.Windows.Forms.Button btnCancel;
        public System.Windows.Forms.Button btnMerge;
        public System.Windows.Forms.GroupBox gbxAdvanceOpitons;
        public System.Windows.Forms.CheckBox chkBoxRemoveDuplicates;
        public System.Windows.Forms.CheckBox chkBoxExcludeDeleted;
        public System.Windows.Forms.GroupBox gbxSelectOptions;
        public System.Windows.Forms.RadioButton rbtnJoin;
        public System.Windows.Forms.RadioButton rbtnMerge;
        public System.Windows.Forms.Button btnBrowse;
        public System.Windows.Forms.GroupBox gbxAddNSF;
        public System.Windows.Forms.Button btnAddFolder;
        public System.Windows.Forms.ListView lvwSelectNSF;
        public System.Windows.Forms.ColumnHeader colAddNSF;
        public System.Windows.Forms.Button btnAdd;
        public System.Windows.Forms.Label lblSelectSourceNSF;
        public System.Windows.Forms.Button btnRemove;
        public System.Windows.Forms.Label lblSaveNSF;
        public System.Windows.Forms.TextBox txtSaveNSF;
        private System.Windows.Forms.Panel TabCntrpanel;
        public System.Windows.Forms.MenuStrip mnuHelp;
        public System.Windows.Forms.ToolStripMenuItem mnuFile;
        public System.Windows.Forms.ToolStripMenuItem mnuExit;
        public System.Windows.Forms.ToolStripMenuItem mnuLogFile;
        public System.Windows.Forms.ToolStripMenuItem mnuOn;
        public System.Windows.Forms.ToolStripMenuItem mnuOff;
        public System.Windows.Forms.ToolStripMenuItem mnuOptions;
        private System.Windows.Forms.ToolStripMenuItem displayNameToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem prerequisiteToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem mnuAboutApp;
        public System.Windows.Forms.ToolStripMenuItem mnuContents;
        public System.Windows.Forms.ToolStripMenuItem mnuAbout;
        public System.Windows.Forms.ToolStripMenuItem buyOnlineToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem visitWebsiteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem supportToolStripMenuItem;
        public System.Windows.Forms.PictureBox pbxNSFMergeHeader;
        public System.Windows.Forms.OpenFileDialog openNSFFileDialog;
        public System.Windows.Forms.FolderBrowserDialog openFolderBrowser;
        public System.Windows.Forms.ImageList imlTreeIcons;
        private System.Windows.Forms.Panel MainWindowPanel;

        private System.Threading.Thread m_ThreadCheckFileSize;

        /// <summary>
        /// Reader interface and scan parameters from the TORTEZA reader library; both are
        /// per-instance fields, unlike the static Domino handles further down.
        /// </summary>
        private IReader2  m_objIReader;
        private ScanParams m_objGetParams;
        private bool m_IsRepCreating;
        public CreateParam obj_param;
        /// <summary>
        /// A BackgroundWorker runs its DoWork handler on a thread-pool thread, so any work it does
        /// on this form's controls has to be marshalled back to the UI thread.
        /// </summary>
        private System.ComponentModel.BackgroundWorker bgworker;
        /// <summary>
        /// Run-wide counters are static, so they start at zero once per process and keep their
        /// values across forms and runs unless code resets them; two open forms would add into the
        /// same totals.
        /// </summary>
        public static int m_TotalMails = 0;
        public static int m_duplicateCnt = 0;
        public static int m_iFolCnt = 0;
        public static int m_iMailCnt = 0;
        /// <summary>
        /// Static writers shared by every instance; whoever opens one must also close it, because
        /// Dispose below does not touch them.
        /// </summary>
        public static StreamWriter strmwrFile;
        public static StreamWriter strmwrErrorfile;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        /// <summary>
        /// Private but static, like m_totalStatusLimit below, so these values are shared across all
        /// instances of the form rather than kept per window.
        /// </summary>
        private static int m_executedfileCnt = 0;
        public string m_strnwNSFUsername;
        private static int m_totalStatusLimit;
        public static StreamWriter m_FolderNamesWriter;
        private bool m_ISExcludeDelITems;
        private MergeNSFClass m_objMergeNSFClass;
        /// <summary>
        /// Has no initializer and so holds null until assigned; code that reads or adds to it must
        /// create the list first.
        /// </summary>
        private List<string> m_ArrDuplicateList;
        /// <summary>
        /// The Notes session and the source and destination databases are static, so one session
        /// and one pair of databases serve the whole process; Dispose does not release them, and
        /// the COM objects stay referenced while these fields hold them.
        /// </summary>
        private static Domino.NotesSession m_objLotusNotesSession;
        private static Domino.NotesDatabase m_objNotesDBDst;
        private static Domino.NotesDatabase m_objNotesDBsrc;
        private Panel TabPanel;
        public TabControl tabMergeNSF;
        public TabPage tpAddNSF;
        public TabPage tpMergeNSF;
        private TableLayoutPanel tableLayoutPanel2;
        public GroupBox groupBox1;
        public CheckBox chkRemoveDup;
        public CheckBox chkDeletedItem;
        public GroupBox groupBox3;
        public Button AddFolderbtn;
        public ListView lstVW_NSF;
        public ColumnHeader columnHeader1;
        public Button Addbtn;
        public Label label1;
        public Button Removebtn;
        public GroupBox groupBox2;
        public RadioButton JoinRbtn;
        public RadioButton MergeRbtn;
        private Panel panel5;
        private Panel panel4;
        public Button Cancelbtn;
        public Button btnMergeNSF;
        public Button Browsebtn;
        public Label label2;
        public TextBox txtDestNSFPath;
        private TableLayoutPanel tableLayoutPanel3;
        private Panel GridAndTreepanel;
        public DataGridView dgv_NSFMerge;
        public TreeView tvwMergeNSF;
        private Panel PBRpanel;
        public Label lblcolonStatus;
        private Panel panel6;
        public Button btn_closeMerge;
        private Panel panel7;
        public GroupBox gbxMergedNSFInfo;
        public RichTextBox rchtxtbxLocMergeNSF;
        public Label label3;
        public Label lblColon6;
        public Label lblColon5;
        public Label lblMergedNSFFolderCnt;
        public Label lblMergedNSFPath;
        public Label lblMergedNSFName;
        public Label lblPstLocation;
        public Label lblPathOfMergedNSF;
        public GroupBox gbxProcessStatus;
        public Label lblColon4;
        public Label lblColon3;
        public Label lblColon2;
        public Label lblColon1;
        public Label lblCountItem;
        public Label lblItemCount;
        public Label lblNameOfFolder;
        public Label lblFolderName;
        public Label lblNameOfPst;
        public Label lblNSFName;
        public Label lblNumOfPst;
        public Label lblNSFCnt;
        private Label rchtxtbxNmMergeNSF;
        private DataGridViewTextBoxColumn dg_nPst;
        private DataGridViewTextBoxColumn dg_Pstname;
        private DataGridViewTextBoxColumn dg_DPst;
        private DataGridViewTextBoxColumn dg_ItemCount;
        private DataGridViewTextBoxColumn dg_Status;
        public ProgressBar pbrCurrNSFStatus;
        private RichTextBox richTextBoxdupCSVPath;
        public Label lblDuplicateCSVPath;
        public ProgressBar pbrTotalStatus;
        public Label lblCurrNSFStatus;
        public Label lblTotalStatus;

        /// <summary>
        /// Standard Form dispose pattern: with disposing true, called from Dispose(), managed
        /// components are released; with false, called from the finalizer, only the base class
        /// cleanup runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            // The base call must run in both cases so the Form releases its window handle and
            // child controls.
            base.Dispose(disposing);
        }
    }
}
