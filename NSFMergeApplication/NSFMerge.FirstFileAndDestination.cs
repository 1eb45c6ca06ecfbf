/*
 * Counts the entries of the first Notes database and shows the progress and total in the merge
 * grid. It also creates the destination file on a background worker and builds unique names for a
 * file name list. ReadFirstFile collects view and folder names, sums their entry counts, and calls
 * UpdateGridViewForfstFile after each one to move the progress bar and rewrite the grid's last
 * row. That last row must already exist, which initgridForFstFile provides. The worker sets
 * m_strnsfFileName and m_strDstNSFPath when it creates an empty destination, and
 * initgridForFstFile reads m_strnsfFileName to label its row.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using Domino;
using System.Runtime.InteropServices;
using System.Resources;
using log4net;
using log4net.Config;
using System.Security;
using System.Security.Permissions;
using PrinoVex.Gadgets;
using log4net.Repository.Hierarchy;

namespace NSFMergeApplication
{
    public partial class NSFMerge : Form
    {
        #region Public Methods
        /// <summary>
        /// This function is used to read the first file and show the number of entries of its folders in the grid.
        /// </summary>
        /// <param name="p_strNSFPath"></param>
        public void ReadFirstFile(string p_strNSFPath)
        {
            // These COM references live outside the try so that the finally block can release
            // whichever ones are still held when an exception ends the method early.
            NotesDatabase objDB = null;
            int nCount = 0;
            NotesView objView = null;
            NotesView objElement = null;
            try
            {
                ArrayList folderlist = new ArrayList();
                // If the database cannot be opened, ObjectCollection stays null and only the fixed
                // names below are listed. In that case the later GetView calls throw into the
                // outer catch.
                objDB = m_objLotusNotesSession.GetDatabase("", p_strNSFPath, false);
                object[] ObjectCollection = null;

                if (objDB != null)
                {
                    ObjectCollection = objDB.Views as object[];
                }

                // Eight fixed names are always listed, so folderlist never has fewer than eight
                // entries and the division at the step calculation cannot be by zero.
                folderlist.Add(Strings.StringLookup.Get(13746));
                folderlist.Add(Strings.StringLookup.Get(13764));
                folderlist.Add(Strings.StringLookup.Get(13784));
                folderlist.Add(Strings.StringLookup.Get(13808));
                folderlist.Add(Strings.StringLookup.Get(13834));
                folderlist.Add(Strings.StringLookup.Get(13856));
                folderlist.Add(Strings.StringLookup.Get(13882));
                folderlist.Add(Strings.StringLookup.Get(13904));
                // The ninth fixed entry is listed only when duplicate removal is off. It is later
                // read through a different view name.
                if (!chkRemoveDup.Checked)
                {
                    folderlist.Add(Strings.StringLookup.Get(13922));
                }

                if (ObjectCollection != null)
                {
                    foreach (object element in ObjectCollection)
                    {
                        try
                        {
                            objElement = element as NotesView;
                            // Views with either of these two names are listed even when they are
                            // not folders. The Contains check keeps each name once, even when it
                            // also appears among the fixed entries.
                            if (objElement.Name == Strings.StringLookup.Get(13942) || objElement.Name == Strings.StringLookup.Get(13980))
                            {
                                if (!folderlist.Contains(objElement.Name))
                                {
                                    folderlist.Add(objElement.Name);
                                }
                            }

                            // Folders are listed unless their names begin with the excluded
                            // prefix, and a name already in the list is not added again.
                            if (objElement != null)
                                if (objElement.IsFolder && !objElement.Name.StartsWith(Strings.StringLookup.Get(14006)))
                                {
                                    if (!folderlist.Contains(objElement.Name))
                                    {
                                        folderlist.Add(objElement.Name);
                                    }
                                }

                            if (objElement != null)
                                if (objElement.IsFolder)
                                {
                                    if (!objElement.Name.StartsWith(Strings.StringLookup.Get(14006)))
                                    {
                                        if (!folderlist.Contains(objElement.Name))
                                        {
                                            folderlist.Add(objElement.Name);
                                        }
                                    }
                                }
                        }
                        catch (Exception ex)
                        {
                            m_objLogFile.Error(Strings.StringLookup.Get(14014) + ex.Message);
                            m_objLogFile.Error(Strings.StringLookup.Get(8186) + ex.StackTrace);
                        }
                        // Each element is released after every pass, including a pass that threw,
                        // so COM references do not build up across the view collection.
                        if (objElement != null)
                        {
                            Marshal.ReleaseComObject(objElement);
                            objElement = null;
                        }
                    }
                }

                ObjectCollection = null;

                int foldercount = folderlist.Count;
                // The progress step is set from the list size before the removals below. For
                // example, 8 fixed entries plus 4 folders give 100 / 12 = 8 per step (integer
                // division).
                foldercount = 100 / foldercount;
                int disp_fldercount = 0;
                string p_name = Path.GetFileName(p_strNSFPath);
                Application.DoEvents();
                // These eight names are dropped after the step is fixed, so they add nothing to
                // the running entry total.
                folderlist.Remove(Strings.StringLookup.Get(14134));
                folderlist.Remove(Strings.StringLookup.Get(14150));
                folderlist.Remove(Strings.StringLookup.Get(14168));
                folderlist.Remove(Strings.StringLookup.Get(14188));
                folderlist.Remove(Strings.StringLookup.Get(14204));
                folderlist.Remove(Strings.StringLookup.Get(14226));
                folderlist.Remove(Strings.StringLookup.Get(14264));
                folderlist.Remove(Strings.StringLookup.Get(14310));
                
                // When both names are listed, only the first is kept, so just one of the two is
                // counted.
                if (folderlist.Contains(Strings.StringLookup.Get(13980)) && folderlist.Contains(Strings.StringLookup.Get(13882)))
                {
                    folderlist.Remove(Strings.StringLookup.Get(13882));
                }

                nCount = 0;
                int errorView = 0;
                m_objLogFile.Debug(Strings.StringLookup.Get(14350) + folderlist.Count);

                // nCount is a running total, so the grid's count cell grows with each folder.
                // disp_fldercount reaching folderlist.Count on the final pass pushes the bar to
                // 100.
                foreach (string folder in folderlist)
                {
                    disp_fldercount = disp_fldercount + 1;

                    // The optional entry added when duplicate removal is off is looked up under
                    // its own view name, not under its listed name.
                    if (folder == Strings.StringLookup.Get(13922))
                        objView = objDB.GetView(Strings.StringLookup.Get(14382));
                    else
                        objView = objDB.GetView(folder);

                    if (objView != null)
                    {
                        try
                        {
                            bool ispvt = objView.IsPrivate;
                            m_objLogFile.Debug(Strings.StringLookup.Get(14414) + ispvt.ToString());
                            nCount = nCount + objView.AllEntries.Count;
                            m_objLogFile.Debug(Strings.StringLookup.Get(14482) + objView.Name + Strings.StringLookup.Get(14516) + objView.AllEntries.Count + Strings.StringLookup.Get(14526));
                        }
                        catch (Exception ex)
                        {
                            // A view that throws while being counted adds nothing to nCount but is
                            // tallied in errorView, which triggers the recount after the loop.
                            errorView++;
                            m_objLogFile.Error(Strings.StringLookup.Get(14534) + ex.Message);
                            m_objLogFile.Error(Strings.StringLookup.Get(8186) + ex.StackTrace);
                        }
                    }
                    // The grid is updated for every listed name, even one whose view was not
                    // found, so the progress bar still advances by one step.
                    UpdateGridViewForfstFile(foldercount, nCount, disp_fldercount, folderlist.Count, p_name, 0, Strings.StringLookup.Get(14632));
                    Application.DoEvents();
                    if (objView != null)
                    {
                        Marshal.ReleaseComObject(objView);
                        objView = null;
                    }
                }

                // If any view failed, the displayed count is replaced by the entry count of one of
                // the removed views. It falls back to the running total if reading that view
                // throws, and shows 0 if the view is missing.
                if (objDB != null && errorView >= 1)
                {
                    objView = objDB.GetView(Strings.StringLookup.Get(14134));
                    int cnt = 0;
                    if (objView != null)
                    {
                        try
                        {
                            cnt = objView.AllEntries.Count;
                            m_objLogFile.Debug(Strings.StringLookup.Get(14656) + cnt);
                        }
                        catch (Exception)
                        {
                            cnt = nCount;
                        }
                    }
                    UpdateGridViewForfstFile(foldercount, cnt, disp_fldercount, folderlist.Count, p_name, 0, Strings.StringLookup.Get(14632));
                }
                // Only the status cell of the grid's first row is set here, while the counts were
                // written to its last row.
                dgv_NSFMerge.Rows[0].Cells[4].Value = Strings.StringLookup.Get(14706);
            }
            catch (Exception ex)
            {
                m_objLogFile.Error(Strings.StringLookup.Get(14728) + ex.Message);
                m_objLogFile.Error(Strings.StringLookup.Get(8186) + ex.StackTrace);
            }
            finally
            {
                // This runs in finally, so the total reached so far is logged even when counting
                // stopped on an exception.
                m_objLogFile.Error(Strings.StringLookup.Get(14802) + nCount + Strings.StringLookup.Get(14526));
                if (objDB != null)
                    Marshal.ReleaseComObject(objDB);
                objDB = null;
                // Each folder's view and element are released in their loops, so only a view
                // still held here (the one read after the loop) is left to release.
                if (objView != null)
                {
                    Marshal.ReleaseComObject(objView);
                    objView = null;
                }
                if (objElement != null)
                {
                    Marshal.ReleaseComObject(objElement);
                    objElement = null;
                }
            }
        }

        /// <summary>
        /// This function is used to init the grid for first file
        /// </summary>
        public void initgridForFstFile()
        {
            try
            {
                // The new row becomes the last row, which is the one UpdateGridViewForfstFile
                // writes to.
                dgv_NSFMerge.Rows.Add();
                int count = dgv_NSFMerge.Rows.Count - 1;
                // Column 0 holds the 1-based row number. Columns 2 and 3 start at zero, and column
                // 4 gets the same status text that ReadFirstFile passes while counting.
                dgv_NSFMerge.Rows[count].Cells[0].Value = count + 1;
                dgv_NSFMerge.Rows[count].Cells[1].Value = Path.GetFileNameWithoutExtension(m_strnsfFileName);
                dgv_NSFMerge.Rows[count].Cells[2].Value = 0;
                dgv_NSFMerge.Rows[count].Cells[3].Value = 0;
                dgv_NSFMerge.Rows[count].Cells[4].Value = Strings.StringLookup.Get(14632);
                
            }
            catch (Exception ex)
            {
                m_objLogFile.Error(Strings.StringLookup.Get(14834) + ex.Message);
                m_objLogFile.Error(Strings.StringLookup.Get(8186) + ex.StackTrace);
            }
        }
        /// <summary>
        /// This function is used to update the grid for first file
        /// </summary>
        public void UpdateGridViewForfstFile(int p_limit, int p_count, int cnt, int p_FolCount, string p_strDstNSFPath, int p_dup, string p_status)
        {
            try
            {
                // When the current item number equals the folder count, this is the last item and
                // the bar is set to 100.
                if (cnt == p_FolCount)
                {
                    pbrCurrNSFStatus.Value = 100;
                }
                else
                {
                    // Otherwise the step is added and capped at 100. For example, a value of 96
                    // plus a step of 8 gives 104, so the bar is set to 100.
                    int recs = pbrCurrNSFStatus.Value + p_limit;
                    if (recs < 100)
                    {
                        pbrCurrNSFStatus.Value = pbrCurrNSFStatus.Value + p_limit;
                    }
                    else
                        pbrCurrNSFStatus.Value = 100;
                }

                // The grid's last row is always overwritten, so a row must already exist. With no
                // rows the index is -1 and the assignment throws into the catch below.
                int chncount = dgv_NSFMerge.Rows.Count - 1;
                dgv_NSFMerge.Rows[chncount].Cells[0].Value = chncount + 1;
                dgv_NSFMerge.Rows[chncount].Cells[1].Value = p_strDstNSFPath;
                dgv_NSFMerge.Rows[chncount].Cells[2].Value = p_dup;
                dgv_NSFMerge.Rows[chncount].Cells[3].Value = p_count;
                dgv_NSFMerge.Rows[chncount].Cells[4].Value = p_status;
            }
            catch (Exception ex)
            {
                m_objLogFile.Error(Strings.StringLookup.Get(14908) + ex.Message);
                m_objLogFile.Error(Strings.StringLookup.Get(8186) + ex.StackTrace);

            }
        }
        #endregion Public Methods
        #region Events
        /// <summary>
        /// This function is used to create the destination file using background worker
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void bgworker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // In merge mode an empty destination file is created when duplicate removal is on,
                // or in the demo version. Otherwise a replica of the first file is made.
                if (MergeRbtn.Checked)
                {
                    bool IsCreated = false;
                    Application.DoEvents();
                    if (chkRemoveDup.Checked)
                    {
                        // The path returned for the new empty file replaces both the source name
                        // and the destination path, so the later existence check and grid labels
                        // use that path.
                        m_strnsfFileName = m_objMergeNSFClass.createDestEmptyFile(m_strDstNSFPath, m_strnwNSFUsername);
                        m_strDstNSFPath = m_strnsfFileName;
                    }
                    else
                    {
                        if (m_bIsDemoVer)
                        {
                            m_strnsfFileName = m_objMergeNSFClass.createDestEmptyFile(m_strDstNSFPath, m_strnwNSFUsername);
                            m_strDstNSFPath = m_strnsfFileName;
                        }
                        else
                        {
                            // In the replica branch m_strDstNSFPath is left unchanged. A
                            // successful replica adds one to the executed file count.
                            IsCreated = CreateReplica(m_strnsfFileName, m_strDstNSFPath, m_totalStatusLimit);
                            if (IsCreated)
                            {
                                m_executedfileCnt = m_executedfileCnt + 1;
                                IsReplicaCreated = true;
                                Application.DoEvents();
                            }
                        }
                    }
                }

                // Join mode always creates an empty destination file and adopts its returned path.
                // When neither mode is checked, only the existence check below runs.
                if (JoinRbtn.Checked)
                {
                    m_strnsfFileName = m_objMergeNSFClass.createDestEmptyFile(m_strDstNSFPath, m_strnwNSFUsername);
                    m_strDstNSFPath = m_strnsfFileName;
                }

                // If the destination file is missing, the error is written to the error file, an
                // alert is shown, and the method returns without setting m_IsComplete.
                if (!File.Exists(m_strDstNSFPath))
                {
                    strmwrErrorfile.WriteLine(m_strnsfFileName + Strings.StringLookup.Get(14994) + Path.GetFileName(m_strnsfFileName) + Strings.StringLookup.Get(15070));
                    Util.ShowAlert(Strings.StringLookup.Get(8708), Strings.StringLookup.Get(3922), Strings.StringLookup.Get(15162), Choice.OK, IconType.Error);
                    return;
                }
                m_IsComplete = true;

            }
            catch (Exception ex)
            {
                m_objLogFile.Error(Strings.StringLookup.Get(15250) + ex.Message);
                m_objLogFile.Error(Strings.StringLookup.Get(8186) + ex.StackTrace);
            }
            finally
            {
                // The flag is set on every exit, including the early return and exceptions, not
                // only after a replica was made.
                IsReplicaCreated = true;
            }
        }

        /// <summary>
        /// This function is used to add a file name to the list, numbered so that it is unique.
        /// </summary>
        /// <param name="p_Fname"></param>
        public void IsFileNameExist(string p_Fname)
        {
            try
            {
                // The candidate name is always rebuilt from the original name with a rising
                // counter. For example, if "Mail" and "Mail" plus separator plus "1" are both
                // taken, the result is "Mail" plus separator plus "2".
                string updatedname = p_Fname;

                int cnt = 0;
                while (FileNameList.Contains(updatedname))
                {
                    cnt++;
                    updatedname = p_Fname + Strings.StringLookup.Get(15318) + cnt;
                }

                if (!FileNameList.Contains(updatedname))
                {
                    // The unique name is added to FileNameList and also left in m_UpdatedName,
                    // since the method returns nothing.
                    FileNameList.Add(updatedname);
                    m_UpdatedName = updatedname;

                }
            }
            catch (Exception ex)
            {
                m_objLogFile.Error(Strings.StringLookup.Get(15324) + ex.Message);
                m_objLogFile.Error(Strings.StringLookup.Get(8186) + ex.StackTrace);
            }
        }
        #endregion
    }
}
