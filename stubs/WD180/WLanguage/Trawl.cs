// Stand-in for DTInt15.WDL's DTWDTrawl, one trawl's messages, and DTTrawl, the facade a caller
// uses, whose progress window is text on standard error. The real library is not part of this
// repository.
namespace WLanguage
{
    public class DTWDTrawl
    {
        public bool mbSuccess;
        public cTrawlMessages oTM = new cTrawlMessages();

        public DTWDTrawl()
        {
            mbSuccess = GlobalProcedures.DoInit();
        }

        /// <summary>
        /// The message is found as the newest document with its subject and sent time; it keeps
        /// that document's file and id, or 0 and "" where there is none.
        /// </summary>
        public void AddTrawlMessage(ref cTrawlMessage oMsg)
        {
            string sSubject = oMsg.sSubject, sSent = oMsg.sSNT;
            string[] arrDocument = Store.Records("Documents.txt")
                .Where(arrRecord => arrRecord[3] == sSubject && arrRecord[4] == sSent)
                .MaxBy(arrRecord => int.Parse(arrRecord[0]));
            oMsg.nDocID = arrDocument == null ? 0 : int.Parse(arrDocument[0]);
            oMsg.nFID = arrDocument == null ? 0 : int.Parse(arrDocument[1]);
            oMsg.sFIL = Store.FolderName(oMsg.nFID);
            oTM.marrTrawlMessages = oTM.marrTrawlMessages.Append(oMsg).ToArray();
        }

        public void ClearMessages() => oTM.marrTrawlMessages = new cTrawlMessage[0];

        public int GetFID(int nItem) => Store.Item(oTM.marrTrawlMessages, nItem)?.nFID ?? 0;

        public string GetFIL(int nItem) => Store.Item(oTM.marrTrawlMessages, nItem)?.sFIL ?? "";

        public int MSGCount() => oTM.marrTrawlMessages.Length;

        public string GetMSG(int nItem) => Store.Item(oTM.marrTrawlMessages, nItem)?.sMsg ?? "";

        public int GetFDOCID(int nItem) => Store.Item(oTM.marrTrawlMessages, nItem)?.nDocID ?? 0;
    }

    /// <summary>
    /// Keeps one DTWDTrawl and maps onto it.
    /// </summary>
    public class DTTrawl
    {
        private readonly DTWDTrawl moTrawl = new DTWDTrawl();
        private bool mbSilent;
        private int mnFoundInFile;

        public bool DTTrawlInit() => GlobalProcedures.DoInit();

        public void AddMsg(string sMSG, string sSubject, string sSNT)
        {
            cTrawlMessage oMsg = new cTrawlMessage { sMsg = sMSG, sSubject = sSubject, sSNT = sSNT };
            moTrawl.AddTrawlMessage(ref oMsg);
        }

        public void ClearMessages() => moTrawl.ClearMessages();

        public int GetFID(int nItem) => moTrawl.GetFID(nItem);

        public string GetFIL(int nItem) => moTrawl.GetFIL(nItem);

        public int MSGCount() => moTrawl.MSGCount();

        public string GetMSG(int nItem) => moTrawl.GetMSG(nItem);

        public int GetFDOCID(int nItem) => moTrawl.GetFDOCID(nItem);

        /// <summary>
        /// Finds the document's file, which GetFoundInFile and GetFoundInFileName then give.
        /// </summary>
        public bool DocInFile(int nDocumentsID, int nFileID)
        {
            string[] arrDocument = Store.Record("Documents.txt", nDocumentsID);
            mnFoundInFile = arrDocument == null ? 0 : int.Parse(arrDocument[1]);
            return mnFoundInFile != 0 && mnFoundInFile == nFileID;
        }

        public int GetFoundInFile() => mnFoundInFile;

        public string GetFoundInFileName() => Store.FolderName(mnFoundInFile);

        public void SetStep(int nStep, int nTotal, bool bSilent, bool bNoInput)
        {
            if (!bSilent) Progress($"Step {nStep} of {nTotal}");
        }

        public void SetStepValue(int nStep, int nValue) => Progress($"Step {nStep}: {nValue}%");

        public void Done() => Progress("Done");

        public void GoSilent() => mbSilent = true;

        public void DisConnect() => moTrawl.ClearMessages();

        private void Progress(string sLine)
        {
            if (!mbSilent) Console.Error.WriteLine(sLine);
        }
    }
}
