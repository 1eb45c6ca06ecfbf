/*
 * Defines shared string constants naming mail message fields, such as subject, sender, received
 * time, attachments and plain, RTF and HTML bodies, so other code uses one spelling for each key.
 */
using System.Windows.Forms;
using DbItems = TORTEZA.SysMessagingItems;
using log4net;

using TORTEZA;
using TORTEZA.MessagingHelper;

namespace TORTEZA.MessagingHelper
{
    public class MessageCLASS
    {
        /// <summary>
        /// Casing differs between values: Subject and DateTimeDigitized are capitalised, the rest
        /// lower case.
        /// </summary>
        public const string Subject = "Subject";
        public const string SenderEmailAddress = "senderemailaddress";
        public const string ReceivedDateTime = "receiveddatetime";
        public const string AttachmentsFileName = "attachmentsfilename";
        public const string AttachmentCount = "attachmentcount";
        public const string RTFBody = "rtfbody";
        public const string Body= "body";
        public const string HTMLBody = "htmlbody";
        public const string STR_INLINE_ATTACHMENT = "InlineAttachment";
        public const string DateTimeDigitized = "DateTimeDigitized";

    }

}
