using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.Win32;

namespace PrinoVex.Gadgets
{
    /// <summary>
    /// Helpers that the maker's programs share: alerts, the single-instance check, ending other
    /// instances, the prerequisite check and opening the maker's home page.
    /// </summary>
    public static class Util
    {
        #region Constants
        /// <summary>
        /// Registry key and value that hold the Lotus Notes program folder.
        /// </summary>
        private const string m_strNotesKey = @"HKEY_LOCAL_MACHINE\SOFTWARE\Lotus\Notes";
        private const string m_strNotesPathValue = "Path";
        #endregion

        #region Alerts
        /// <summary>
        /// Shows a modal information alert with an "OK" button.
        /// </summary>
        /// <param name="p_strTitle">Window title.</param>
        /// <param name="p_strMessage">The message.</param>
        /// <returns>The button pressed.</returns>
        public static DialogResult ShowAlert(string p_strTitle, string p_strMessage)
        {
            return ShowAlert(p_strTitle, null, p_strMessage, Choice.OK, IconType.Information);
        }

        /// <summary>
        /// Shows a modal information alert with the buttons of the choice.
        /// </summary>
        /// <param name="p_strTitle">Window title.</param>
        /// <param name="p_strMessage">The message.</param>
        /// <param name="p_objChoice">Which buttons to show.</param>
        /// <returns>The button pressed: OK, Yes or No.</returns>
        public static DialogResult ShowAlert(string p_strTitle, string p_strMessage, Choice p_objChoice)
        {
            return ShowAlert(p_strTitle, null, p_strMessage, p_objChoice, IconType.Information);
        }

        /// <summary>
        /// Shows a modal alert with a heading, the message, the buttons of the choice and an icon.
        /// </summary>
        /// <param name="p_strTitle">Window title.</param>
        /// <param name="p_strHeading">Bold line above the message.</param>
        /// <param name="p_strMessage">The message.</param>
        /// <param name="p_objChoice">Which buttons to show.</param>
        /// <param name="p_objIcon">Which icon to show.</param>
        /// <returns>The button pressed: OK, Yes or No.</returns>
        public static DialogResult ShowAlert(string p_strTitle, string p_strHeading, string p_strMessage, Choice p_objChoice, IconType p_objIcon)
        {
            using (FrmAlert frmAlert = new FrmAlert(p_strTitle, p_strHeading, p_strMessage, p_objChoice, p_objIcon))
            {
                return frmAlert.ShowDialog();
            }
        }
        #endregion

        #region Instances
        /// <summary>
        /// Tells whether another instance of the calling program is running.
        /// </summary>
        /// <returns>True when another process is an instance of the calling assembly.</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool checkPrevInstance()
        {
            List<Process> lstInstances = GetOtherInstances(Assembly.GetCallingAssembly().GetName().Name);
            foreach (Process objProcess in lstInstances)
                objProcess.Dispose();
            return lstInstances.Count > 0;
        }

        /// <summary>
        /// Ends every other running instance of the named program; the calling process is left
        /// running.
        /// </summary>
        /// <param name="p_strName">Program (assembly) name without extension.</param>
        public static void FindAndKillProcess(string p_strName)
        {
            foreach (Process objProcess in GetOtherInstances(p_strName))
            {
                try
                {
                    objProcess.Kill();
                }
                catch (Exception)
                {
                    // It ended by itself or may not be ended by this user.
                }
                finally
                {
                    objProcess.Dispose();
                }
            }
        }

        /// <summary>
        /// The running processes, other than the current one, that are instances of the named
        /// program: listed under that name, or (a program run by mono, which is listed as mono)
        /// given "name.exe" on their command line. Processes that end or cannot be read meanwhile
        /// are skipped.
        /// </summary>
        private static List<Process> GetOtherInstances(string p_strName)
        {
            List<Process> lstInstances = new List<Process>();
            int iCurrentId;
            using (Process objCurrent = Process.GetCurrentProcess())
                iCurrentId = objCurrent.Id;

            foreach (Process objProcess in Process.GetProcesses())
            {
                try
                {
                    if (objProcess.Id != iCurrentId && IsInstance(objProcess, p_strName))
                    {
                        lstInstances.Add(objProcess);
                        continue;
                    }
                }
                catch (Exception)
                {
                    // The process ended or cannot be read.
                }
                objProcess.Dispose();
            }
            return lstInstances;
        }

        /// <summary>
        /// Tells whether the process is listed under the name or is mono running "name.exe" (an
        /// argument of its command line, /proc/pid/cmdline, where the system has it). Other
        /// programs that only name "name.exe", such as a shell that starts it, do not count.
        /// </summary>
        private static bool IsInstance(Process p_objProcess, string p_strName)
        {
            if (string.Equals(p_objProcess.ProcessName, p_strName, StringComparison.OrdinalIgnoreCase))
                return true;

            string strCmdLine = "/proc/" + p_objProcess.Id + "/cmdline";
            if (!p_objProcess.ProcessName.StartsWith("mono", StringComparison.OrdinalIgnoreCase) || !File.Exists(strCmdLine))
                return false;
            foreach (string strArg in File.ReadAllText(strCmdLine).Split('\0'))
            {
                if (string.Equals(Path.GetFileName(strArg), p_strName + ".exe", StringComparison.OrdinalIgnoreCase))
                    return true;
            }
            return false;
        }
        #endregion

        #region Prerequisites
        /// <summary>
        /// Checks each prerequisite the requisite asks for and, unless silent, shows the outcome of
        /// each one in a modal window.
        /// </summary>
        /// <param name="p_objRequisite">Which prerequisites to check.</param>
        /// <param name="p_bSilent">True to show nothing.</param>
        /// <returns>True when every requested check passed.</returns>
        public static bool CheckPrerequisite(Requisite p_objRequisite, bool p_bSilent)
        {
            bool bAllPassed = true;
            List<string> lstLines = new List<string>();
            string strNotesPath = GetLotusNotesPath();

            if (p_objRequisite.AccessToFileSystem)
            {
                bool bPassed = CanWriteStartupFolder();
                bAllPassed &= bPassed;
                lstLines.Add("Access to file system: " + (bPassed ? "granted" : "denied"));
            }
            if (p_objRequisite.LotusNotes)
            {
                bool bPassed = strNotesPath != null;
                bAllPassed &= bPassed;
                lstLines.Add("Lotus Notes: " + (bPassed ? "found" : "not found"));
            }
            if (p_objRequisite.NLSXBE)
            {
                bool bPassed = strNotesPath != null && File.Exists(Path.Combine(strNotesPath, "nlsxbe.dll"));
                bAllPassed &= bPassed;
                lstLines.Add("nlsxbe.dll: " + (bPassed ? "found" : "not found"));
            }

            if (!p_bSilent)
            {
                ShowAlert("Prerequisites", "Prerequisite check", string.Join(Environment.NewLine, lstLines),
                    Choice.OK, bAllPassed ? IconType.Information : IconType.Warning);
            }
            return bAllPassed;
        }

        /// <summary>
        /// Tells whether a file can be created and deleted in the program's folder.
        /// </summary>
        private static bool CanWriteStartupFolder()
        {
            try
            {
                string strFile = Path.Combine(Application.StartupPath, Path.GetRandomFileName());
                File.WriteAllText(strFile, string.Empty);
                File.Delete(strFile);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// The Lotus Notes program folder from the registry, or null when it is not registered or
        /// does not exist.
        /// </summary>
        private static string GetLotusNotesPath()
        {
            try
            {
                string strPath = Registry.GetValue(m_strNotesKey, m_strNotesPathValue, null) as string;
                return !string.IsNullOrEmpty(strPath) && Directory.Exists(strPath) ? strPath : null;
            }
            catch (Exception)
            {
                return null;
            }
        }
        #endregion

        #region Home Page
        /// <summary>
        /// Opens the address with the browser program (iexplore.exe). A failure is ignored.
        /// </summary>
        /// <param name="p_strUrl">The address to open.</param>
        public static void RedirectToQuarenorHomepage(string p_strUrl)
        {
            try
            {
                Process.Start("iexplore.exe", p_strUrl);
            }
            catch (Exception)
            {
                // No browser program: nothing is opened.
            }
        }
        #endregion
    }
}
