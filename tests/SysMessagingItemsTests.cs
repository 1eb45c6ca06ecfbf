using TORTEZA.SysMessagingItems;
using Xunit;

namespace Tests
{
    public class SysMessagingItemsTests
    {
        [Fact]
        public void UniqueIDParsesBackToTheSameIdsAndContactFolderType()
        {
            ContactID objContact = new ContactID("reader", "mailbox", "folder", "contact");

            ContactID objParsed = ContactID.GetContactIDObject(objContact.GetUniqueID());

            Assert.Equal("reader", objParsed.m_objFolderID.m_strReaderID);
            Assert.Equal("mailbox", objParsed.m_objFolderID.m_strMailboxID);
            Assert.Equal("folder", objParsed.m_objFolderID.m_strFolderID);
            Assert.Equal("contact", objParsed.strContactID);
            Assert.Equal("contact", objParsed.m_strGenericID);
            Assert.Equal((int)FolderType.emDTS_CONTACT_FOLDER, objParsed.m_objFolderID.m_FolderType);
        }

        [Theory]
        [InlineData("reader_mailbox_folder_0_contact_extra")]
        [InlineData("reader_mailbox_contact")]
        [InlineData("nodelimiter")]
        public void UniqueIDOfOtherShapeGivesNull(string p_strUniqueID)
        {
            Assert.Null(ContactID.GetContactIDObject(p_strUniqueID));
        }

        [Fact]
        public void CopyConstructorLeavesTheSourceFolderUntouched()
        {
            ContactID objSource = new ContactID();
            objSource.m_objFolderID = new FolderID("reader", "mailbox", "folder");
            objSource.m_objFolderID.m_FolderType = 7;
            objSource.strContactID = "contact";

            ContactID objCopy = new ContactID(objSource);

            Assert.Equal(7, objSource.m_objFolderID.m_FolderType);
            Assert.NotSame(objSource.m_objFolderID, objCopy.m_objFolderID);
            Assert.Equal((int)FolderType.emDTS_CONTACT_FOLDER, objCopy.m_objFolderID.m_FolderType);
            Assert.Equal("contact", objCopy.m_strGenericID);
        }
    }
}
