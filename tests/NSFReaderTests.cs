using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using TORTEZA.MailExaminerCommon;
using TORTEZA.NSFReader;
using TORTEZA.Reader;
using TORTEZA.Reader.Reader2;
using Xunit;

namespace Tests
{
    public class NSFReaderTests : IDisposable
    {
        private readonly string m_strFolder = Path.Combine(Path.GetTempPath(), "NSFReaderTests" + Guid.NewGuid().ToString("N"));
        private readonly List<Folder> m_lstFolders = new List<Folder>();
        private readonly List<object> m_lstMailboxes = new List<object>();

        public NSFReaderTests()
        {
            Directory.CreateDirectory(m_strFolder);
        }

        public void Dispose()
        {
            Directory.Delete(m_strFolder, true);
        }

        /// <summary>
        /// Writes the file, scans it as the form does and records the events.
        /// </summary>
        private bool Scan(string p_strContent)
        {
            string strPath = Path.Combine(m_strFolder, "source.nsf");
            File.WriteAllText(strPath, p_strContent);
            CreateParam objParam = new CreateParam();
            objParam.m_strSourcePath = strPath;
            IReader2 objReader = new NSFFactory().CreateInstance(objParam, CommonStrings.NSFMailReader);
            objReader.eGetMailbox += p_obj => m_lstMailboxes.Add(p_obj);
            objReader.eGetFolder += p_obj => { m_lstFolders.Add((Folder)p_obj); return 0; };
            return objReader.Scan(new ScanParams(ScanType.Complete, 1, Mode.Normal, null));
        }

        private static string Documents(string p_strView, int p_iCount)
        {
            return string.Concat(Enumerable.Range(0, p_iCount).Select(i =>
                "<document><item name=\"Subject\"><value>" + p_strView + i + "</value></item><in>" + p_strView + "</in></document>"));
        }

        [Fact]
        public void ScanRaisesEachMailFolderWithDisplayNameFlagCountAndPath()
        {
            string strDatabase = "<database title=\"Alice Mail\">"
                + "<view name=\"($All)\"/><view name=\"Projects\\Alpha\" folder=\"true\"/><view name=\"By Category\"/>"
                + "<view name=\"($Sent)\"/><view name=\"($SoftDeletions)\"/><view name=\"($Inbox)\" folder=\"true\"/><view name=\"($Drafts)\"/>"
                + Documents("($Inbox)", 3) + Documents("($Sent)", 2) + Documents("($Drafts)", 1)
                + Documents("($SoftDeletions)", 4) + Documents("Projects\\Alpha", 5) + Documents("By Category", 6)
                + "</database>";

            Assert.True(Scan(strDatabase));

            Assert.Equal(new object[] { "Alice Mail" }, m_lstMailboxes);
            Assert.Equal(new[]
            {
                "Inbox|\\Inbox|True|3|($Inbox)",
                "Sent Items|\\Sent Items|True|2|($Sent)",
                "Drafts|\\Drafts|True|1|($Drafts)",
                "Deleted Items|\\Deleted Items|True|4|($SoftDeletions)",
                "Alpha|\\Projects\\Alpha|False|5|Projects\\Alpha",
            }, m_lstFolders.Select(f => f.m_strFolderName + "|" + f.m_folderPath.Substring(7 + f.m_strMailboxName.Length)
                + "|" + f.m_isSystemFolder + "|" + f.FolderItemCount + "|" + f.m_strNotesViewName));
        }

        [Theory]
        [InlineData("this is not a database")]
        [InlineData("<database title=\"Empty\"><view name=\"($All)\"/><view name=\"By Date\"/><document><item name=\"Subject\"><value>x</value></item></document></database>")]
        public void ScanOfNoDatabaseOrNoMailFolderIsFalse(string p_strContent)
        {
            Assert.False(Scan(p_strContent));
            Assert.Empty(m_lstFolders);
        }
    }
}
