using PrinoVex.Gadgets;

namespace SysFramework.Tools
{
    /// <summary>
    /// Framework helpers that the maker's programs share.
    /// </summary>
    public static class SysUtil
    {
        #region About Box
        /// <summary>
        /// Shows the modal About box of a program with an "OK" button.
        /// </summary>
        /// <param name="p_strName">Program name.</param>
        /// <param name="p_strVersion">Version text.</param>
        /// <param name="p_strText">Description of the program.</param>
        /// <param name="p_iYear">Copyright year.</param>
        public static void ShowAboutUs(string p_strName, string p_strVersion, string p_strText, int p_iYear)
        {
            string strMessage = p_strVersion + "\n\n" + p_strText + "\n\n\u00A9 " + p_iYear;
            using (FrmAlert frmAbout = new FrmAlert("About " + p_strName, p_strName, strMessage, Choice.OK, IconType.Information))
            {
                frmAbout.ShowDialog();
            }
        }
        #endregion
    }
}
