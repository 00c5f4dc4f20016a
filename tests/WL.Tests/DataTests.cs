/*
 * Checks the data classes on their own: a mail item's fields and attachments, object arrays held
 * by the cAtts and cTrawlMessages wrappers, and session settings kept in GlobalProcedures statics.
 * Only the first test touches the disk, in the store copy that StoreTest makes for each test.
 */
using WL;
using Xunit;

// The runtime has one call buffer and the library one set of globals: the tests take turns.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WL.Tests
{
    public class DataTests : StoreTest
    {
        [Fact]
        public void MailItemKeepsItsFieldsAndAttachments()
        {
            string sDir = msStore;
            string sMsg = Path.Combine(sDir, "mail.msg"), sFirst = Path.Combine(sDir, "a.pdf"), sSecond = Path.Combine(sDir, "b.pdf");
            // The test expects AddAttachment and IsValid to check the disk, so these files must
            // exist; their content does not matter.
            foreach (string sFile in new[] { sMsg, sFirst, sSecond }) File.WriteAllText(sFile, "x");

            var oMsg = new cMessage { sType = "MSG", nDocID = 7 };
            oMsg.SetMsgFile(sMsg);
            oMsg.SetSubject("Order 4711");
            Assert.Equal(("MSG", 7, sMsg, "Order 4711"), (oMsg.sType, oMsg.nDocID, oMsg.sMSGFile, oMsg.sSubject));
            // A new cMessage is expected to give an empty subject, not null.
            Assert.Equal("", new cMessage().sSubject);

            Assert.True(oMsg.AddAttachment(sFirst, "first"));
            Assert.True(oMsg.AddAttachment(sSecond, "second"));
            // A missing file is refused and not counted, so the count below stays at 2.
            Assert.False(oMsg.AddAttachment(Path.Combine(sDir, "missing.pdf"), "none"));
            Assert.Equal(2, oMsg.AttachmentCount());
            Assert.Equal((sSecond, "second"), (oMsg.Attachment(2), oMsg.AttachmentText(2)));
            // Attachment numbers are 1-based; 3 is past the two entries and is expected to give
            // "".
            Assert.Equal("", oMsg.Attachment(3));
            Assert.Equal(new[] { sFirst, sSecond }, oMsg.sAttachments);

            Assert.True(oMsg.IsValid());
            // IsValid follows whether sMSGFile exists: the same item fails once the field points
            // at a missing file.
            oMsg.sMSGFile = Path.Combine(sDir, "missing.msg");
            Assert.False(oMsg.IsValid());
        }

        [Fact]
        public void ListsOfObjectsComeBackAsBoundWrappers()
        {
            var oAtts = new cAtts
            {
                marrFilesToAttach = new[]
                {
                    new cAttachment { sFile = "a.pdf", sAttachmentName = "A" },
                    new cAttachment { sFile = "b.pdf", sAttachmentName = "B" }
                }
            };
            cAttachment[] arrAtts = oAtts.marrFilesToAttach;
            Assert.Equal(new[] { "a.pdf", "b.pdf" }, arrAtts.Select(oAtt => oAtt.sFile));
            Assert.Equal(new[] { "A", "B" }, arrAtts.Select(oAtt => oAtt.sAttachmentName));
            // A change made through the returned array is expected to show in oAtts, so the
            // elements must be shared and not copied.
            arrAtts[1].sAttachmentName = "C";
            Assert.Equal("C", oAtts.marrFilesToAttach[1].sAttachmentName);

            var oMessages = new cTrawlMessages
            {
                marrTrawlMessages = new[] { new cTrawlMessage { sSubject = "one", nDocID = 1 }, new cTrawlMessage { sSubject = "two", nDocID = 2 } }
            };
            cTrawlMessage[] arrMessages = oMessages.marrTrawlMessages;
            Assert.Equal(new[] { "one", "two" }, arrMessages.Select(oMsg => oMsg.sSubject));
            Assert.Equal(new[] { 1, 2 }, arrMessages.Select(oMsg => oMsg.nDocID));
        }

        [Fact]
        public void SessionSettingsAreKept()
        {
            // gbDblClick is expected to start false; the values set below stay in the statics for
            // later tests, since StoreTest resets only gsDbDir.
            Assert.False(GlobalProcedures.gbDblClick);
            GlobalProcedures.gbUseTrees = true;
            GlobalProcedures.gnTolerance = 5;
            GlobalProcedures.gsCoName = "Acme Ltd";
            GlobalProcedures.garrODBCColumns = new[] { "Name", "Town" };
            Assert.True(GlobalProcedures.gbUseTrees);
            Assert.Equal(5, GlobalProcedures.gnTolerance);
            Assert.Equal("Acme Ltd", GlobalProcedures.gsCoName);
            Assert.Equal(new[] { "Name", "Town" }, GlobalProcedures.garrODBCColumns);
        }
    }
}
