/*
 * Asks for a display name in a small fixed dialog: OK keeps the typed text in m_strUsername and
 * closes with DialogResult.OK, while Cancel or Escape closes with Cancel and leaves the field
 * null.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace NSFMergeApplication
{
    /// <summary>
    /// The Display Name dialog: the name given becomes the new database's name.
    /// </summary>
    public partial class FrmUserName : Form
    {
        /// <summary>
        /// The name given on OK; stays null when the dialog is cancelled.
        /// </summary>
        public string m_strUsername;
        private Label lblUserName;
        private TextBox txtUserName;
        private Button btnOK;
        private Button btnCancel;

        #region "Constructor"
        public FrmUserName()
        {
            InitializeComponent();
        }
        #endregion

        /// <summary>
        /// Initializes all components of form.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblUserName = new Label();
            this.txtUserName = new TextBox();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            // 
            // lblUserName
            // 
            this.lblUserName.AutoSize = true;
            this.lblUserName.Location = new Point(12, 15);
            this.lblUserName.Name = "lblUserName";
            this.lblUserName.Text = "Display Name";
            // 
            // txtUserName
            // 
            this.txtUserName.Location = new Point(100, 12);
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.Size = new Size(200, 20);
            // 
            // btnOK
            // 
            this.btnOK.Location = new Point(144, 45);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(75, 23);
            this.btnOK.Text = "OK";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(225, 45);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.Text = "Cancel";
            // 
            // FrmUserName
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(314, 80);
            this.Controls.Add(this.lblUserName);
            this.Controls.Add(this.txtUserName);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmUserName";
            this.Text = "Display Name";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Keeps the name given and closes the dialog.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // An empty box gives an empty string here, not null.
            m_strUsername = txtUserName.Text;
            // btnOK has no DialogResult of its own, so setting the form's DialogResult is what
            // closes the modal dialog and makes ShowDialog return OK.
            this.DialogResult = DialogResult.OK;
        }
    }
}
