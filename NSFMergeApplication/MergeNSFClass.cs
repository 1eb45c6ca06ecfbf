using System;
using System.Configuration;
using System.IO;
using Microsoft.Win32;
using log4net;
using Domino;

namespace NSFMergeApplication
{
    /// <summary>
    /// Finds Lotus Notes, opens its session and creates the destination database of a join or a
    /// merge.
    /// </summary>
    public class MergeNSFClass
    {
        #region Events
        public delegate void eveEntryFound(int p_index, int p_idup, int p_iItemCnt, string p_status);
        public event eveEntryFound OnEntryFound;
        #endregion

        /// <summary>
        /// The Notes session that loadDominoAssembly opens.
        /// </summary>
        public NotesSession _LotusNotesSession;
        /// <summary>
        /// The name the destination database takes when no display name is given.
        /// </summary>
        private const string m_strDefaultDBName = "LotusTools";
        private readonly ILog m_objLogFile = LogManager.GetLogger("NSFMergeFile");

        /// <summary>
        /// Returns the Lotus Notes program folder: from the registry, else the LotusNotesPath
        /// setting.
        /// </summary>
        public string readRegistry()
        {
            string strLotusNotesPath = null;
            try
            {
                strLotusNotesPath = Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\Lotus\Notes", "Path", null) as string;
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("readRegistry: " + ex.Message);
                m_objLogFile.Error("readRegistry: " + ex.StackTrace);
            }
            if (string.IsNullOrEmpty(strLotusNotesPath))
                strLotusNotesPath = ConfigurationManager.AppSettings["LotusNotesPath"];
            return strLotusNotesPath;
        }

        /// <summary>
        /// Makes the Lotus Notes program folder reachable (its libraries load from the PATH), then
        /// creates and initializes the Notes session.
        /// </summary>
        public void loadDominoAssembly(string p_strLotusNotesPath)
        {
            try
            {
                string strPath = Environment.GetEnvironmentVariable("PATH") ?? "";
                if (!string.IsNullOrEmpty(p_strLotusNotesPath) && !strPath.Contains(p_strLotusNotesPath))
                    Environment.SetEnvironmentVariable("PATH", strPath + Path.PathSeparator + p_strLotusNotesPath);

                _LotusNotesSession = new NotesSession();
                _LotusNotesSession.Initialize("");
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("loadDominoAssembly: " + ex.Message);
                m_objLogFile.Error("loadDominoAssembly: " + ex.StackTrace);
            }
        }

        /// <summary>
        /// Creates a new empty Notes database in the folder, named from the display name, and
        /// returns its path.
        /// </summary>
        public string createDestEmptyFile(string p_strFolder, string p_strName)
        {
            string strDBPath = null;
            try
            {
                if (_LotusNotesSession == null)
                    loadDominoAssembly(readRegistry());

                string strName = string.IsNullOrEmpty(p_strName) ? m_strDefaultDBName : p_strName;
                strDBPath = Path.Combine(p_strFolder, strName + ".nsf");
                NotesDatabase objNotesDB = _LotusNotesSession.GetDatabase("", strDBPath, true);
                objNotesDB.Title = strName;
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("createDestEmptyFile: " + ex.Message);
                m_objLogFile.Error("createDestEmptyFile: " + ex.StackTrace);
            }
            return strDBPath;
        }
    }
}
