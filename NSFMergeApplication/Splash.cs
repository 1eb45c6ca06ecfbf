using System.Drawing;
using System.Windows.Forms;
using NSFMergeApplication.Properties;

namespace NSFMergeApplication
{
    /// <summary>
    /// The start-up splash window. NSFMerge.ShowSplash shows it while the program starts.
    /// </summary>
    public partial class Splash : Form
    {
        #region "Constructor"
        public Splash()
        {
            InitializeComponent();
        }
        #endregion

        /// <summary>
        /// Initializes all components of form.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.BackgroundImage = Resources.splash_nsf_merge;
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.ClientSize = new Size(400, 250);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "Splash";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
        }
    }
}
