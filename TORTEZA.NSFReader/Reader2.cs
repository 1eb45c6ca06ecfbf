using System.Collections;
using Domino;

namespace TORTEZA.Reader.Reader2
{
    /// <summary>
    /// Raised once per scanned mailbox with the mailbox name.
    /// </summary>
    public delegate void MailboxFound(object p_obj);

    /// <summary>
    /// Raised for a mail item.
    /// </summary>
    public delegate void MailFound(object p_obj);

    /// <summary>
    /// Raised once per mail folder with a <see cref="Folder"/>; the handler returns 0 when it
    /// handled the folder.
    /// </summary>
    public delegate int FolderFound(object p_obj);

    /// <summary>
    /// A reader of one mailbox: Scan reads it and raises the events for what it finds.
    /// </summary>
    public interface IReader2
    {
        event MailboxFound eGetMailbox;
        event MailFound eGetMail;
        event FolderFound eGetFolder;
        event Reader2.CalendarFound eventCalendarFound;
        event Reader2.ContactFound eventContactFound;
        event Reader2.NoteFound eventNoteFound;
        event Reader2.TaskFound eventTaskFound;

        /// <summary>
        /// Reads the mailbox and raises the events; false when it could not be read.
        /// </summary>
        bool Scan(ScanParams p_objParams);
    }

    /// <summary>
    /// Base of the readers: holds the events of <see cref="IReader2"/>.
    /// </summary>
    public abstract class Reader2 : IReader2
    {
        #region Delegates
        public delegate void CalendarFound(object p_obj);
        public delegate void ContactFound(object p_obj);
        public delegate void NoteFound(object p_obj);
        public delegate void TaskFound(object p_obj);
        #endregion

        #region Events
        public event MailboxFound eGetMailbox;
        public event FolderFound eGetFolder;
        // The form subscribes to these; no reader here raises them (CS0067).
#pragma warning disable 67
        public event MailFound eGetMail;
        public event CalendarFound eventCalendarFound;
        public event ContactFound eventContactFound;
        public event NoteFound eventNoteFound;
        public event TaskFound eventTaskFound;
#pragma warning restore 67
        #endregion

        /// <summary>
        /// Reads the mailbox and raises the events; false when it could not be read.
        /// </summary>
        public abstract bool Scan(ScanParams p_objParams);

        /// <summary>
        /// Raises eGetMailbox.
        /// </summary>
        protected void RaiseMailboxFound(object p_obj)
        {
            MailboxFound objHandler = eGetMailbox;
            if (objHandler != null)
                objHandler(p_obj);
        }

        /// <summary>
        /// Raises eGetFolder. The handler's result (the form's write status) is not returned:
        /// it does not change the result of the scan.
        /// </summary>
        protected void RaiseFolderFound(object p_obj)
        {
            FolderFound objHandler = eGetFolder;
            if (objHandler != null)
                objHandler(p_obj);
        }
    }

    /// <summary>
    /// Parameters of one scan.
    /// </summary>
    public class ScanParams
    {
        public ScanType m_objScanType;

        /// <summary>
        /// Threads the scan may use; the Notes reader reads on the calling thread.
        /// </summary>
        public int m_iNumOfThreadsInPool;

        /// <summary>
        /// The Notes reader has a single mode and no filter, so p_objMode and p_objFilter are not kept.
        /// </summary>
        public ScanParams(ScanType p_objScanType, int p_iNumOfThreadsInPool, Mode p_objMode, FilterOption p_objFilter)
        {
            m_objScanType = p_objScanType;
            m_iNumOfThreadsInPool = p_iNumOfThreadsInPool;
        }
    }

    /// <summary>
    /// Parameters that a reader is created with.
    /// </summary>
    public class CreateParam
    {
        /// <summary>
        /// The other source files of the run.
        /// </summary>
        public ArrayList m_ExtraFilesPath;

        /// <summary>
        /// The Notes session to open the source with; null to let the reader start its own.
        /// </summary>
        public NotesSession m_objSession;

        /// <summary>
        /// Path of the source database.
        /// </summary>
        public string m_strSourcePath;

        /// <summary>
        /// Path of the destination database.
        /// </summary>
        public string m_strDestinationPath;
    }
}
