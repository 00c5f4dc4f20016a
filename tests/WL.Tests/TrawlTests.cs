using Xunit;

namespace WL.Tests
{
    public class TrawlTests : StoreTest
    {
        [Fact]
        public void FindsFiledMessages()
        {
            var oTrawl = new DTTrawl();
            Assert.True(oTrawl.DTTrawlInit());
            oTrawl.AddMsg("inbox/2.msg", "Invoice 88", "2026-11-05 14:30");
            // Same subject but another sent time matches no record, so this message gets 0, "" and
            // 0.
            oTrawl.AddMsg("inbox/new.msg", "Invoice 88", "2026-12-01 08:00");
            Assert.Equal(2, oTrawl.MSGCount());
            Assert.Equal(("inbox/2.msg", 11, "Acme Ltd", 2), (oTrawl.GetMSG(1), oTrawl.GetFID(1), oTrawl.GetFIL(1), oTrawl.GetFDOCID(1)));
            Assert.Equal(("inbox/new.msg", 0, "", 0), (oTrawl.GetMSG(2), oTrawl.GetFID(2), oTrawl.GetFIL(2), oTrawl.GetFDOCID(2)));

            Assert.True(oTrawl.DocInFile(2, 11));
            // Document 2 lies in folder 11, so this fails, yet mnFoundInFile is still set to 11,
            // which the next line reads.
            Assert.False(oTrawl.DocInFile(2, 12));
            Assert.Equal((11, "Acme Ltd"), (oTrawl.GetFoundInFile(), oTrawl.GetFoundInFileName()));
            // Document 99 does not exist: mnFoundInFile becomes 0, and the result is false even
            // though the file id passed is 0 too.
            Assert.False(oTrawl.DocInFile(99, 0));
            Assert.Equal((0, ""), (oTrawl.GetFoundInFile(), oTrawl.GetFoundInFileName()));

            TextWriter oError = Console.Error;
            var oProgress = new StringWriter();
            // Progress goes to Console.Error, so it is captured here and restored in the finally
            // block.
            Console.SetError(oProgress);
            try
            {
                oTrawl.SetStep(1, 2, false, false);
                oTrawl.SetStepValue(1, 50);
                oTrawl.SetStep(2, 2, true, false);
                oTrawl.Done();
                oTrawl.GoSilent();
                oTrawl.SetStep(1, 2, false, false);
                oTrawl.SetStepValue(1, 50);
                oTrawl.Done();
            }
            finally
            {
                Console.SetError(oError);
            }
            // SetStep with bSilent prints nothing, nor does anything after GoSilent;
            // RemoveEmptyEntries drops the empty piece after the last line break.
            Assert.Equal(new[] { "Step 1 of 2", "Step 1: 50%", "Done" }, oProgress.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries));
        }

        [Fact]
        public void OneTrawlTakesTheNewestDocument()
        {
            // Same subject and sent time as sample record 2 but in folder 21; MaxBy takes the
            // higher id, so the message gets 3, folder 21 and Paper Mill.
            File.AppendAllLines(Path.Combine(msStore, "Documents.txt"), new[] { "3\t21\tMSG\tInvoice 88\t2026-11-05 14:30\t\t\t3.msg" });
            var oTrawl = new DTWDTrawl();
            Assert.True(oTrawl.mbSuccess);
            var oMsg = new cTrawlMessage { sMsg = "inbox/2.msg", sSubject = "Invoice 88", sSNT = "2026-11-05 14:30" };
            oTrawl.AddTrawlMessage(ref oMsg);
            Assert.Equal((21, "Paper Mill", 3), (oMsg.nFID, oMsg.sFIL, oMsg.nDocID));
            Assert.Equal("inbox/2.msg", Assert.Single(oTrawl.oTM.marrTrawlMessages).sMsg);
        }

        [Fact]
        public void PicksTheDocumentsOfTheCurrentFile()
        {
            var oPick = new cAddAttachments();
            GlobalProcedures.gnFid = 11;
            Assert.True(oPick.SelectAttachments());
            Assert.Equal(2, oPick.AttachmentCount());
            // The path is gsDbDir, the folder id and the stored file name, made full; the name is
            // the subject made safe for a file name plus that file's extension.
            Assert.Equal(Path.Combine(msStore, "11", "1.msg"), oPick.AttachmentFile(1));
            Assert.True(File.Exists(oPick.AttachmentFile(1)));
            Assert.Equal("Re_ Order 4711.msg", oPick.AttachmentName(1));

            // Folder 12 has no documents, and the list is replaced, so the count drops to 0.
            GlobalProcedures.gnFid = 12;
            Assert.False(oPick.SelectAttachments());
            Assert.Equal(0, oPick.AttachmentCount());
        }
    }
}
