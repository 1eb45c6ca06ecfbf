using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using log4net;
using Domino;
using TORTEZA.Reader;
using NSFMergeApplication.Properties;

namespace NSFMergeApplication
{
    /// <summary>
    /// Writes the folders that the reader finds in a source database into the destination
    /// database: Join files each source under a top folder of its own, Merge puts folders of the
    /// same path together.
    /// </summary>
    public class MergeNSFWriter
    {
        #region Events
        public delegate void GridChange(int p_index, string p_strFileName, int p_iDup, int p_iItemCnt, string p_strStatus);
        public delegate void TreeviewChange(string[] p_RootFolder, int p_iCnt, bool p_IsSystemFolder);
        public delegate void TvwAddRoot(string p_strRootFolder, int p_iCnt);
        public event GridChange eInitGrid;
        public event GridChange eUpdateItemCnt;
        public event TreeviewChange eGetFolder;
        public event TreeviewChange eTVW_FolderFound;
        public event TvwAddRoot eTVW_RootFolderFound;
        public event TvwAddRoot eChangeRoot;
        #endregion

        /// <summary>
        /// The demo version copies at most this many documents of each folder.
        /// </summary>
        public const int DemoItemsPerFolder = 10;
        private const string m_strStatusWriting = "Writing";
        private readonly ILog m_objLogFile = LogManager.GetLogger("NSFMergeFile");
        /// <summary>
        /// The form's thread, which the grid events are raised on; the folders are written on the
        /// scan worker.
        /// </summary>
        private readonly SynchronizationContext m_objUIContext = SynchronizationContext.Current;
        private NotesSession m_objSession;
        private NotesDatabase m_objSrcDB;
        private NotesDatabase m_objDstDB;
        private string m_strSrcPath;
        private bool m_bRootAdded;

        /// <summary>
        /// Opens the Notes session through MergeNSFClass.
        /// </summary>
        public void LoadAssembly()
        {
            try
            {
                MergeNSFClass objMergeNSFClass = new MergeNSFClass();
                objMergeNSFClass.loadDominoAssembly(objMergeNSFClass.readRegistry());
                m_objSession = objMergeNSFClass._LotusNotesSession;
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("LoadAssembly: " + ex.Message);
                m_objLogFile.Error("LoadAssembly: " + ex.StackTrace);
            }
        }

        /// <summary>
        /// Points the writer at the next source and the destination, and adds the source's row to
        /// the grid.
        /// </summary>
        public void initilizeDB(string p_strSrcPath, string p_strDstPath)
        {
            try
            {
                m_strSrcPath = p_strSrcPath;
                m_bRootAdded = false;
                m_objSrcDB = m_objSession.GetDatabase("", p_strSrcPath, false);
                m_objDstDB = m_objSession.GetDatabase("", p_strDstPath, false);
                RaiseGridChange(eInitGrid, 0, 0);
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("initilizeDB: " + ex.Message);
                m_objLogFile.Error("initilizeDB: " + ex.StackTrace);
            }
        }

        /// <summary>
        /// Copies the documents of one source folder into the destination and files them in the
        /// same folder path there. error is set to String_Success when the folder was written,
        /// else to the reason.
        /// </summary>
        public void WriteMailTODest(ref string p_strError, string p_strUserName, string p_strDstPath, string p_strSrcPath, string p_strFolderPath, bool p_IsSystemFolder, string p_strFolderName, string p_strSrcPath2, bool p_bRemoveDuplicates, ref List<string> p_lstDuplicates, string p_strMode, bool p_bIsDemo, ref StreamWriter p_objDuplicateCsv, ref StreamWriter p_objFolderNames, Folder p_objFolder, string p_strUpdatedName)
        {
            try
            {
                bool bIsJoin = p_strMode == Resources.String_TaskProgressJoin;
                string[] arrFolderPath = p_strFolderPath.Split(new char[] { '\\' }, StringSplitOptions.RemoveEmptyEntries);
                string strFolderPath = string.Join("\\", arrFolderPath);
                string strDstFolder;
                if (bIsJoin)
                    strDstFolder = p_strUpdatedName + "\\" + strFolderPath;
                else if (p_IsSystemFolder)
                    strDstFolder = p_objFolder.m_strNotesViewName;
                else
                    strDstFolder = strFolderPath;

                if (bIsJoin && !m_bRootAdded && eChangeRoot != null)
                {
                    eChangeRoot(p_strUpdatedName, 0);
                    m_bRootAdded = true;
                }

                NotesView objView = m_objSrcDB.GetView(p_objFolder.m_strNotesViewName);
                m_objDstDB.EnableFolder(strDstFolder);
                int iWritten = 0;
                for (NotesDocument objDoc = objView.GetFirstDocument(); objDoc != null; objDoc = objView.GetNextDocument(objDoc))
                {
                    if (p_bIsDemo && iWritten >= DemoItemsPerFolder)
                        break;
                    if (p_bRemoveDuplicates)
                    {
                        string strKey = GetDocumentKey(objDoc);
                        if (p_lstDuplicates.Contains(strKey))
                        {
                            NSFMerge.m_duplicateCnt++;
                            p_objDuplicateCsv.WriteLine(Path.GetFileName(p_strSrcPath) + "\\" + strFolderPath + ",\"" + GetItemText(objDoc, "Subject").Replace("\"", "\"\"") + "\"");
                            RaiseGridChange(eUpdateItemCnt, NSFMerge.m_duplicateCnt, NSFMerge.m_TotalMails);
                            continue;
                        }
                        p_lstDuplicates.Add(strKey);
                    }
                    objDoc.CopyToDatabase(m_objDstDB).PutInFolder(strDstFolder, true);
                    iWritten++;
                    NSFMerge.m_TotalMails++;
                    RaiseGridChange(eUpdateItemCnt, NSFMerge.m_duplicateCnt, NSFMerge.m_TotalMails);
                }

                if (bIsJoin && eGetFolder != null)
                    eGetFolder(arrFolderPath, iWritten, p_IsSystemFolder);
                p_strError = Resources.String_Success;
            }
            catch (Exception ex)
            {
                p_strError = ex.Message;
                m_objLogFile.Error("WriteMailTODest: " + ex.Message);
                m_objLogFile.Error("WriteMailTODest: " + ex.StackTrace);
            }
        }

        /// <summary>
        /// Raises a grid event on the form's thread.
        /// </summary>
        private void RaiseGridChange(GridChange p_objEvent, int p_iDup, int p_iItemCnt)
        {
            if (p_objEvent == null)
                return;
            SendOrPostCallback objRaise = delegate { p_objEvent(0, Path.GetFileName(m_strSrcPath), p_iDup, p_iItemCnt, m_strStatusWriting); };
            if (m_objUIContext != null)
                m_objUIContext.Send(objRaise, null);
            else
                objRaise(null);
        }

        /// <summary>
        /// The key that tells two documents are the same: a hash of their subject, sender, date
        /// and body.
        /// </summary>
        private static string GetDocumentKey(NotesDocument p_objDoc)
        {
            string strDocument = string.Join("\u0001", new string[] { "Subject", "From", "PostedDate", "Body" }.Select(n => GetItemText(p_objDoc, n)));
            using (MD5 objMD5 = MD5.Create())
            {
                return BitConverter.ToString(objMD5.ComputeHash(Encoding.UTF8.GetBytes(strDocument)));
            }
        }

        private static string GetItemText(NotesDocument p_objDoc, string p_strItemName)
        {
            return string.Join("\n", (object[])p_objDoc.GetItemValue(p_strItemName));
        }
    }
}
