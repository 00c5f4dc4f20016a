// Stand-in for DTInt15.WDL's data classes: cMessage, cAttachment, cAtts, cTrawlMessage and
// cTrawlMessages. The real library is not part of this repository.
namespace WLanguage
{
    /// <summary>
    /// One mail, Word or Excel item, with its attachments and their texts in two arrays of the same
    /// length.
    /// </summary>
    public class cMessage
    {
        public string sMSGFile = "";
        public string sHTMLFile = "";
        public string sSubject = "";
        public string sFrom = "";
        public string sSent = "";
        public string sTo = "";
        public string sType = "";
        public string[] sAttachments = new string[0];
        public string[] sAttachmentTexts = new string[0];
        public int nDocID;
        public int nDocStoreID;
        public string sText = "";

        public int AttachmentCount() => sAttachments.Length;

        public string Attachment(int iNumber) => Store.Item(sAttachments, iNumber) ?? "";

        public string AttachmentText(int iNumber) => Store.Item(sAttachmentTexts, iNumber) ?? "";

        public void SetMsgFile(string sValue) => sMSGFile = sValue;

        public void SetHTMLFile(string sValue) => sHTMLFile = sValue;

        public void SetSubject(string sValue) => sSubject = sValue;

        public void SetFrom(string sValue) => sFrom = sValue;

        public void SetSent(string sValue) => sSent = sValue;

        public void SetTo(string sValue) => sTo = sValue;

        public void SetText(string psText) => sText = psText;

        public bool IsValid() => !string.IsNullOrEmpty(sMSGFile) && File.Exists(sMSGFile);

        /// <summary>
        /// Only an existing file is added.
        /// </summary>
        public bool AddAttachment(string sValue, string sText)
        {
            if (!File.Exists(sValue)) return false;
            sAttachments = sAttachments.Append(sValue).ToArray();
            sAttachmentTexts = sAttachmentTexts.Append(sText).ToArray();
            return true;
        }
    }

    public class cAttachment
    {
        public string sFile = "";
        public string sAttachmentName = "";
    }

    public class cAtts
    {
        public cAttachment[] marrFilesToAttach = new cAttachment[0];
    }

    /// <summary>
    /// One message a trawl looks for, and the file and document it was found in.
    /// </summary>
    public class cTrawlMessage
    {
        public string sMsg = "";
        public string sSubject = "";
        public string sSNT = "";
        public int nFID;
        public string sFIL = "";
        public int nDocID;
    }

    public class cTrawlMessages
    {
        public cTrawlMessage[] marrTrawlMessages = new cTrawlMessage[0];
    }
}
