namespace TORTEZA.MailExaminerCommon
{
    /// <summary>
    /// Texts shared by the form and the reader.
    /// </summary>
    public static class CommonStrings
    {
        #region Operations and reader types
        public const string Method_eventJOIN = "Join";
        public const string Method_eventMERGE = "Merge";
        public const string NSFMailReader = "NSFMailReader";
        #endregion

        #region Status and messages
        /// <summary>
        /// Status of a source file that could not be read.
        /// </summary>
        public const string CompleteProblemFiles = "Problem file";

        /// <summary>
        /// Status of a source file that was written.
        /// </summary>
        public const string lblPartialProblemFiles = "Completed";

        public const string Alert = "Alert";
        public const string Complete = "Complete";
        public const string JoinNSFFilesMsg = "The NSF files were joined successfully.";
        public const string MergeNSFFilesMsg = "The NSF files were merged successfully.";
        public const string JoinNSFFilesMsgWhenSrcCorrupted = "The join is done, but some source files could not be read: see Error NSF.csv.";
        public const string MergeNSFFilesMsgWhenSrcCorrupted = "The merge is done, but some source files could not be read: see Error NSF.csv.";
        #endregion

        #region Folder labels
        // Case labels of one switch in the form: every value must differ.
        public const string FolderLabelArchieve = "Archive";
        public const string FolderLabelInbox = "Inbox";
        public const string FolderLabelSentItems = "Sent Items";
        public const string FolderLabelSentItemsIcon = "Sent";
        public const string FolderLabelDrafts = "Drafts";
        public const string FolderLabelUnsend = "Unsent";
        public const string FolderLabelOutbox = "Outbox";
        public const string FolderLabelTrash = "Deleted Items";
        public const string FolderLabelTemp = "Temp";
        public const string FolderLabelSpam = "Spam";
        public const string FolderLabelContacts = "Contacts";
        public const string FolderLabelJunk = "Junk Mail";
        public const string FolderLabelNotes = "Notes";
        public const string FolderLabelTask = "Task";
        public const string FolderLabelTasks = "Tasks";
        public const string FolderLabelCalender = "Calendar";
        #endregion

        #region Tree texts
        /// <summary>
        /// Opens the count after a tree node's name; the form's getName cuts at the last '[',
        /// so there is no space before it.
        /// </summary>
        public const string SpaceAndFirstBracket = "[";
        public const string LastBracket = "]";
        public const string DoubleQuoteWithComma = "\",";
        #endregion
    }
}
