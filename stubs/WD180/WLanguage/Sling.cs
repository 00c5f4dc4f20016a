// Stand-in for DTInt15.WDL's DTWDSling, one sling's files, settings and results, and DTSling, the
// facade a caller uses. The application's filing window is not shown: it is the one method Sling.
// The real library is not part of this repository.
namespace WLanguage
{
    public class DTWDSling
    {
        public bool mbSuccess;
        public cMessage[] marrFiles = new cMessage[0];
        public cAttachment[] marrFilesToAttach = new cAttachment[0];
        public bool mbInSentItems;
        public bool mbCancelled;
        public bool mbLogSaveTo;
        public bool mbUseDTDocs;
        public int nDocTopiaWindow;
        public bool bFocusOnDoctopia;
        public string sFromApplication = "";
        public int mnPreselected;

        public DTWDSling()
        {
            mbSuccess = GlobalProcedures.DoInit();
        }

        public bool CreatedSuccessfully() => mbSuccess;

        public int FID() => marrFiles.Length > 0 ? marrFiles[0].nDocStoreID : 0;

        public string FIL() => Store.FolderName(FID());

        public int FDOCID(int nItem) => Store.Item(marrFiles, nItem)?.nDocID ?? 0;

        public void LogSaveTo(bool bNew) => mbLogSaveTo = bNew;

        /// <summary>
        /// Files every item, with its attachments, in the chosen file mnPreselected, and the files to
        /// attach where the mail is in the sent items. A file that is no folder of the store, or
        /// nothing to file, cancels it.
        /// </summary>
        public bool Sling()
        {
            mbCancelled = Store.Record("Folders.txt", mnPreselected) == null || marrFiles.Length == 0;
            if (mbCancelled) return false;
            int nDocID = Store.Records("Documents.txt").Select(arrRecord => int.Parse(arrRecord[0])).DefaultIfEmpty().Max();
            foreach (cMessage oMsg in marrFiles)
            {
                oMsg.nDocID = ++nDocID;
                oMsg.nDocStoreID = mnPreselected;
                StoreDocument(nDocID, oMsg.sType, oMsg.sSubject, oMsg.sMSGFile, oMsg.sText, oMsg.sSent, oMsg.sFrom, oMsg.sTo);
                for (int i = 0; i < oMsg.sAttachments.Length; i++)
                    StoreDocument(++nDocID, "ATT", oMsg.sAttachmentTexts[i], oMsg.sAttachments[i]);
            }
            if (mbInSentItems)
                foreach (cAttachment oAtt in marrFilesToAttach)
                    StoreDocument(++nDocID, "ATT", oAtt.sAttachmentName, oAtt.sFile);
            GlobalProcedures.gnFid = mnPreselected;
            GlobalProcedures.gsFil = FIL();
            return true;
        }

        /// <summary>
        /// A copy of the file at &lt;store&gt;/&lt;file id&gt;/&lt;doc id&gt;&lt;extension&gt;, its
        /// text beside it, and its record in Documents.txt.
        /// </summary>
        private void StoreDocument(int nDocID, string sType, string sSubject, string sSource, string sText = "",
                                   string sSent = "", string sFrom = "", string sTo = "")
        {
            string sFolder = mnPreselected.ToString(), sStored = nDocID + Path.GetExtension(sSource);
            Directory.CreateDirectory(Store.sPath(sFolder));
            File.Copy(sSource, Store.sPath(sFolder, sStored));
            if (!string.IsNullOrEmpty(sText)) File.WriteAllText(Store.sPath(sFolder, nDocID + ".txt"), sText);
            Store.Append("Documents.txt", nDocID, mnPreselected, sType, sSubject, sSent, sFrom, sTo, sStored);
            if (mbLogSaveTo) Store.Append("SaveTo.log", nDocID, mnPreselected, sSource, sFromApplication);
        }
    }

    /// <summary>
    /// Keeps one DTWDSling and maps onto it; items are queued only where they are valid.
    /// </summary>
    public class DTSling
    {
        private readonly DTWDSling moSling = new DTWDSling();

        public bool AddMsgFile(string sMSGFileName, string sHTMLFileName, string sFrom, string sTo, string sSent,
                               string sSubject, string sText)
        {
            return AddFile(new cMessage
            {
                sType = "MSG", sMSGFile = sMSGFileName, sHTMLFile = sHTMLFileName, sFrom = sFrom, sTo = sTo,
                sSent = sSent, sSubject = sSubject, sText = sText
            });
        }

        public bool AddDocFile(string sFileName)
        {
            string sText = GlobalProcedures.ExtractDocText(ref sFileName);
            return AddDocument("DOC", sFileName, sText);
        }

        public bool AddXLSFile(string sFileName)
        {
            string sText = GlobalProcedures.ExtractXLSText(ref sFileName);
            return AddDocument("XLS", sFileName, sText);
        }

        public bool AddAttachment(string sValue, string sText)
        {
            if (!File.Exists(sValue)) return false;
            moSling.marrFilesToAttach = moSling.marrFilesToAttach.Append(new cAttachment { sFile = sValue, sAttachmentName = sText }).ToArray();
            return true;
        }

        public bool DoDTSling(bool bSentItemsFolder, int nPreselected)
        {
            moSling.mbInSentItems = bSentItemsFolder;
            moSling.mnPreselected = nPreselected;
            return moSling.Sling();
        }

        public int GetFid() => moSling.FID();

        public string GetFil() => moSling.FIL();

        public int GetFDOCID(int nItem) => moSling.FDOCID(nItem);

        public bool Cancelled() => moSling.mbCancelled;

        public void LogSaveTo(bool bNew) => moSling.LogSaveTo(bNew);

        public void UseDTDocs(bool bNew) => moSling.mbUseDTDocs = bNew;

        public void SetDTWindow(int nHandle) => moSling.nDocTopiaWindow = nHandle;

        public void SetFocusOnDoctopia(bool bNew) => moSling.bFocusOnDoctopia = bNew;

        public bool GetFocusOnDoctopia() => moSling.bFocusOnDoctopia;

        public void FromApplication(string sAppName) => moSling.sFromApplication = sAppName;

        public void SetCheckSender(bool bValue) => GlobalProcedures.gbCheckSender = bValue;

        public string CoName() => GlobalProcedures.gsCoName;

        public string Branding() => GlobalProcedures.gsDocTopiaBranding;

        public bool DoSkip() => GlobalProcedures.gbSkip;

        public void ClearMessages()
        {
            moSling.marrFiles = new cMessage[0];
            moSling.marrFilesToAttach = new cAttachment[0];
        }

        public void DisConnect() => ClearMessages();

        /// <summary>
        /// A Word or Excel item: its file name, without folder or extension, is its subject.
        /// </summary>
        private bool AddDocument(string sType, string sFileName, string sText)
        {
            return AddFile(new cMessage { sType = sType, sMSGFile = sFileName, sSubject = Path.GetFileNameWithoutExtension(sFileName), sText = sText });
        }

        private bool AddFile(cMessage oMsg)
        {
            if (!oMsg.IsValid()) return false;
            moSling.marrFiles = moSling.marrFiles.Append(oMsg).ToArray();
            return true;
        }
    }
}
