/*
 * Checks filing through DTSling: a mail with an attachment plus Word and Excel files are filed
 * into folder 12 as document records and stored files, bad input files nothing, settings reach the
 * globals, and DTWDSling answers from the files it holds. New documents start at id 3, after the
 * two sample records.
 */
using Xunit;

namespace WL.Tests
{
    public class SlingTests : StoreTest
    {
        private string MakeMail(string sName)
        {
            string sFile = Path.Combine(msStore, sName);
            // The stored copy of the mail is later compared with this content.
            File.WriteAllText(sFile, "Subject: Samples");
            return sFile;
        }

        /// <summary>
        /// Skips the two sample records, leaving only what the test itself filed.
        /// </summary>
        private string[] NewDocuments() => File.ReadAllLines(Path.Combine(msStore, "Documents.txt")).Skip(2).ToArray();

        [Fact]
        public void FilesMailWordAndExcelItems()
        {
            string sAtt = Path.Combine(msStore, "price list.pdf"), sDocx = Path.Combine(msStore, "letter.docx"), sXlsx = Path.Combine(msStore, "order.xlsx");
            File.WriteAllText(sAtt, "%PDF");
            MakeDocx(sDocx, "Dear Sir,");
            MakeXlsx(sXlsx, new[] { "Paper", "40" });

            var oSling = new DTSling();
            // After the file come an empty value, sender, recipient, sent time, subject and body;
            // the body is later found stored as 3.txt.
            Assert.True(oSling.AddMsgFile(MakeMail("mail.msg"), "", "john@acme.example", "sales@office.example", "2026-12-01 10:00", "Samples", "Please send samples."));
            Assert.True(oSling.AddAttachment(sAtt, "Price list"));
            Assert.True(oSling.AddDocFile(sDocx));
            Assert.True(oSling.AddXLSFile(sXlsx));
            // The mail, Word and Excel items become 3, 4 and 5 in the order added, and the
            // attachment 6 after them, though it was added before the Word file. Each record holds
            // id, folder, type, subject or file name without extension, sent, from, to, and a
            // stored name of id plus extension.
            Assert.True(oSling.DoDTSling(true, 12));

            Assert.False(oSling.Cancelled());
            Assert.Equal((12, "Bolt and Co"), (oSling.GetFid(), oSling.GetFil()));
            Assert.Equal((12, "Bolt and Co"), (GlobalProcedures.gnFid, GlobalProcedures.gsFil));
            Assert.Equal(new[] { 3, 4, 5 }, new[] { 1, 2, 3 }.Select(oSling.GetFDOCID));
            Assert.Equal(new[]
            {
                "3\t12\tMSG\tSamples\t2026-12-01 10:00\tjohn@acme.example\tsales@office.example\t3.msg",
                "4\t12\tDOC\tletter\t\t\t\t4.docx",
                "5\t12\tXLS\torder\t\t\t\t5.xlsx",
                "6\t12\tATT\tPrice list\t\t\t\t6.pdf"
            }, NewDocuments());
            Assert.Equal("Subject: Samples", File.ReadAllText(Path.Combine(msStore, "12", "3.msg")));
            Assert.Equal("Please send samples.", File.ReadAllText(Path.Combine(msStore, "12", "3.txt")));
            Assert.Equal("Paper\t40", File.ReadAllText(Path.Combine(msStore, "12", "5.txt")));
            Assert.True(File.Exists(Path.Combine(msStore, "12", "6.pdf")));
        }

        [Fact]
        public void NothingIsFiledFromAMissingFileOrInAFileThatIsNoFolder()
        {
            var oSling = new DTSling();
            Assert.False(oSling.AddMsgFile(Path.Combine(msStore, "missing.msg"), "", "", "", "", "Lost", ""));
            // The failed add leaves nothing to file, so the sling fails and reports itself
            // cancelled.
            Assert.False(oSling.DoDTSling(false, 11));
            Assert.True(oSling.Cancelled());

            Assert.True(oSling.AddMsgFile(MakeMail("mail.msg"), "", "", "", "", "Samples", ""));
            // Folder 99 is not in the store: nothing is recorded and no folder 99 is created.
            Assert.False(oSling.DoDTSling(false, 99));
            Assert.True(oSling.Cancelled());
            Assert.Empty(NewDocuments());
            Assert.False(Directory.Exists(Path.Combine(msStore, "99")));
        }

        [Fact]
        public void SettingsReachTheSling()
        {
            var oSling = new DTSling();
            oSling.SetFocusOnDoctopia(true);
            Assert.True(oSling.GetFocusOnDoctopia());
            oSling.SetCheckSender(true);
            Assert.True(GlobalProcedures.gbCheckSender);
            GlobalProcedures.gsCoName = "Office Ltd";
            GlobalProcedures.gsDocTopiaBranding = "Filing";
            GlobalProcedures.gbSkip = true;
            // CoName, Branding and DoSkip give the globals as set after the sling was made.
            Assert.Equal(("Office Ltd", "Filing", true), (oSling.CoName(), oSling.Branding(), oSling.DoSkip()));

            string sMail = MakeMail("mail.msg");
            oSling.LogSaveTo(true);
            oSling.FromApplication("MailClient");
            oSling.AddMsgFile(sMail, "", "", "", "", "Samples", "");
            Assert.True(oSling.DoDTSling(false, 11));
            // With logging on, the filed document writes one line: its id, the folder, the source
            // path and the application name.
            Assert.Equal(new[] { $"3\t11\t{sMail}\tMailClient" }, File.ReadAllLines(Path.Combine(msStore, "SaveTo.log")));
        }

        [Fact]
        public void OneSlingFollowsItsFiles()
        {
            var oSling = new DTWDSling
            {
                marrFiles = new[] { new cMessage { nDocID = 1, nDocStoreID = 11 }, new cMessage { nDocID = 2, nDocStoreID = 11 } }
            };
            // FDOCID is 1-based over marrFiles; FID and FIL come from nDocStoreID 11, named "Acme
            // Ltd".
            Assert.Equal((2, 11, "Acme Ltd"), (oSling.FDOCID(2), oSling.FID(), oSling.FIL()));
            Assert.Equal(0, oSling.FDOCID(3));
            Assert.True(oSling.CreatedSuccessfully());

            GlobalProcedures.gsDbDir = Path.Combine(msStore, "missing");
            // CreatedSuccessfully depends on the store found when the object is made.
            Assert.False(new DTWDSling().CreatedSuccessfully());
        }
    }
}
