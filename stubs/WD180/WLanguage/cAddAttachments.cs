// Stand-in for DTInt15.WDL's cAddAttachments, the window that picks stored documents to attach to a
// new mail; it is not shown, it picks every document of the current file gnFid. The real library
// is not part of this repository.
namespace WLanguage
{
    public class cAddAttachments
    {
        private readonly cAtts moAtts = new cAtts();

        public bool SelectAttachments()
        {
            string sFileID = GlobalProcedures.gnFid.ToString();
            moAtts.marrFilesToAttach = Store.Records("Documents.txt")
                .Where(arrRecord => arrRecord[1] == sFileID)
                .Select(arrRecord => new cAttachment
                {
                    sFile = Path.GetFullPath(Store.sPath(sFileID, arrRecord[7])),
                    sAttachmentName = GlobalProcedures.MakeFilenameSafe(arrRecord[3]) + Path.GetExtension(arrRecord[7])
                })
                .ToArray();
            return moAtts.marrFilesToAttach.Length > 0;
        }

        public int AttachmentCount() => moAtts.marrFilesToAttach.Length;

        public string AttachmentFile(int nItem) => Store.Item(moAtts.marrFilesToAttach, nItem)?.sFile ?? "";

        public string AttachmentName(int nItem) => Store.Item(moAtts.marrFilesToAttach, nItem)?.sAttachmentName ?? "";

        public void DisConnect() => moAtts.marrFilesToAttach = new cAttachment[0];
    }
}
