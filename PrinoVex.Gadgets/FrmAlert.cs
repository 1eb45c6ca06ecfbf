using System;
using System.Drawing;
using System.Windows.Forms;

namespace PrinoVex.Gadgets
{
    /// <summary>
    /// The modal window behind Util.ShowAlert, Util.CheckPrerequisite and SysUtil.ShowAboutUs: an
    /// icon, an optional bold heading, the message and the buttons of a Choice. The button pressed
    /// becomes the DialogResult that ShowDialog returns.
    /// </summary>
    internal class FrmAlert : Form
    {
        #region Constants
        private const int m_iMargin = 12;
        private const int m_iTextLeft = 56;
        private const int m_iButtonWidth = 80;
        private const int m_iButtonHeight = 26;
        #endregion

        #region Constructor
        /// <summary>
        /// Builds the window.
        /// </summary>
        /// <param name="p_strTitle">Window title.</param>
        /// <param name="p_strHeading">Bold line above the message; null or empty shows none.</param>
        /// <param name="p_strMessage">The message.</param>
        /// <param name="p_objChoice">Which buttons to show.</param>
        /// <param name="p_objIcon">Which icon to show.</param>
        public FrmAlert(string p_strTitle, string p_strHeading, string p_strMessage, Choice p_objChoice, IconType p_objIcon)
        {
            Text = p_strTitle;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MinimizeBox = false;
            MaximizeBox = false;
            ShowInTaskbar = false;

            PictureBox picIcon = new PictureBox();
            picIcon.Image = GetIcon(p_objIcon).ToBitmap();
            picIcon.SetBounds(m_iMargin, m_iMargin, 32, 32);
            Controls.Add(picIcon);

            int iTop = m_iMargin;
            int iTextWidth = 0;
            if (!string.IsNullOrEmpty(p_strHeading))
            {
                Label lblHeading = AddLabel(p_strHeading, iTop);
                lblHeading.Font = new Font(Font, FontStyle.Bold);
                iTop += lblHeading.PreferredSize.Height + 6;
                iTextWidth = lblHeading.PreferredSize.Width;
            }
            Label lblMessage = AddLabel(p_strMessage, iTop);
            iTop = Math.Max(iTop + lblMessage.PreferredSize.Height, m_iMargin + 32) + 16;
            iTextWidth = Math.Max(iTextWidth, lblMessage.PreferredSize.Width);

            // Buttons sit at the bottom right; the last one added is the rightmost.
            Button[] arrButtons = p_objChoice == Choice.YesNo
                ? new Button[] { AddButton("Yes", DialogResult.Yes), AddButton("No", DialogResult.No) }
                : new Button[] { AddButton("OK", DialogResult.OK) };
            AcceptButton = arrButtons[0];
            CancelButton = arrButtons[arrButtons.Length - 1];

            int iButtonsWidth = arrButtons.Length * (m_iButtonWidth + 6) - 6;
            int iWidth = Math.Max(Math.Max(m_iTextLeft + iTextWidth, iButtonsWidth) + m_iMargin, 240);
            int iLeft = iWidth - m_iMargin - iButtonsWidth;
            foreach (Button btnChoice in arrButtons)
            {
                btnChoice.SetBounds(iLeft, iTop, m_iButtonWidth, m_iButtonHeight);
                iLeft += m_iButtonWidth + 6;
            }
            ClientSize = new Size(iWidth, iTop + m_iButtonHeight + m_iMargin);
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Adds a label at the text column that wraps at 400 pixels.
        /// </summary>
        private Label AddLabel(string p_strText, int p_iTop)
        {
            Label lblText = new Label();
            lblText.AutoSize = true;
            lblText.MaximumSize = new Size(400, 0);
            lblText.Location = new Point(m_iTextLeft, p_iTop);
            lblText.Text = p_strText;
            Controls.Add(lblText);
            return lblText;
        }

        /// <summary>
        /// Adds a button that closes the window with the given result.
        /// </summary>
        private Button AddButton(string p_strText, DialogResult p_objResult)
        {
            Button btnChoice = new Button();
            btnChoice.Text = p_strText;
            btnChoice.DialogResult = p_objResult;
            Controls.Add(btnChoice);
            return btnChoice;
        }

        /// <summary>
        /// The system icon of an IconType.
        /// </summary>
        private static Icon GetIcon(IconType p_objIcon)
        {
            switch (p_objIcon)
            {
                case IconType.Warning:
                    return SystemIcons.Warning;
                case IconType.Error:
                    return SystemIcons.Error;
                default:
                    return SystemIcons.Information;
            }
        }
        #endregion
    }
}
