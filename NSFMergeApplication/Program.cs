using System;
using System.Windows.Forms;

namespace NSFMergeApplication
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            // Any other argument count exits silently without opening a window.
            if (args.Length == 2)
            {
                string Nsfpath = args[0];
                string DestPath = args[1];
                // If another copy is running, only an alert is shown and no merge window opens.
                if (PrinoVex.Gadgets.Util.checkPrevInstance() == true)
                {
                    PrinoVex.Gadgets.Util.ShowAlert(PrinoVex.Res.SysResources.MsgInfo, "Another instance of this Merge NSF has been launched. Aborting!", PrinoVex.Gadgets.Choice.ok);
                }
                else
                {
                    Application.EnableVisualStyles();
                    // Must be called before any window is created.
                    Application.SetCompatibleTextRenderingDefault(false);
                    NSFMerge objNSFMerge = new NSFMerge(Nsfpath.ToString(), DestPath.ToString());
                    // A rejected licence closes, and so disposes, the form in its constructor:
                    // then there is no window to run.
                    if (!objNSFMerge.IsDisposed)
                        Application.Run(objNSFMerge);
                }
            }
        }
    }
}
