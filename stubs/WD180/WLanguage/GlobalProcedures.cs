// Stand-in for DTInt15.WDL's global variables and procedures, the collection "GlobalProcedures".
// The real library is not part of this repository.
using System.Text;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;
using DocumentFormat.OpenXml.Wordprocessing;
using WD180;

namespace WLanguage
{
    public static class GlobalProcedures
    {
        public static bool gbInitDone;
        public static string gsCoName = "";
        public static string gsDocTopiaBranding = "";
        public static string gsDocTopiaBrandingTreeIcon = "";
        public static int gnUserGroup;
        public static int gnCurrentUser;
        public static string gsDbDir = "";
        public static string gsAltDB = "";
        public static string gsCurrentFileFolder = "";
        public static string gsCurrentCabinetPath = "";
        public static string gsCurrentUserName = "";
        public static int gnCurrentUserNo;
        public static string gsCurrentODBCID = "";
        public static int gnCurrentODBCConnection;
        public static string gsCurrentODBCCOntactName = "";
        public static string gsMoveFileName = "";
        public static string[] garrODBCColumns = new string[0];
        public static string[] garrODBCValues = new string[0];
        public static string gsCurrentODBCName = "";
        public static string gsCurrentUser = "";
        public static bool gbSuperUser;
        public static string gsLoginUser = "";
        public static bool gbSkip;
        public static bool gbUseTrees;
        public static int gnTopCab;
        public static int gnSelectCab;
        public static bool gbDblClick;
        public static int gnWhichDB;
        public static string gsinifile = "";
        public static bool gbCheckSender;
        public static int gnTolerance;
        public static string gsFil = "";
        public static int gnFid;

        /// <summary>
        /// The store is ready where its folder holds Folders.txt.
        /// </summary>
        [ProcedureId(2120383319195203452)]
        public static bool DoInit()
        {
            gbInitDone = File.Exists(Store.sPath("Folders.txt"));
            return gbInitDone;
        }

        /// <summary>
        /// Finds gsLoginUser, in any case, in Users.txt; an unknown login clears the user.
        /// </summary>
        [ProcedureId(1247959424305637196)]
        public static void FillUserStuff()
        {
            string[] arrUser = Store.Records("Users.txt").FirstOrDefault(arrRecord => string.Equals(arrRecord[1], gsLoginUser, StringComparison.OrdinalIgnoreCase));
            gnCurrentUser = gnCurrentUserNo = arrUser == null ? 0 : int.Parse(arrUser[0]);
            gsCurrentUser = arrUser?[1] ?? "";
            gsCurrentUserName = arrUser?[2] ?? "";
            gnUserGroup = arrUser == null ? 0 : int.Parse(arrUser[3]);
            gbSuperUser = arrUser?[4] == "1";
        }

        [ProcedureId(2090259019873016714)]
        public static string CategoryPath(int nCatID)
        {
            return sNames(FolderPath(Store.Records("Folders.txt"), nCatID));
        }

        [ProcedureId(2177898944241913563)]
        public static string SortPath(int nCatID)
        {
            return sSortKey(FolderPath(Store.Records("Folders.txt"), nCatID));
        }

        /// <summary>
        /// nTopCab becomes the top cabinet above that folder; its image, or the branding's tree icon
        /// where it has none.
        /// </summary>
        [ProcedureId(2253966465777560161)]
        public static string WhichImage(ref int nTopCab)
        {
            List<string[]> arrPath = FolderPath(Store.Records("Folders.txt"), nTopCab);
            if (arrPath.Count == 0)
            {
                nTopCab = 0;
                return "";
            }
            nTopCab = int.Parse(arrPath[0][0]);
            string sImage = arrPath[0].Length > 3 ? arrPath[0][3] : "";
            return sImage != "" ? sImage : gsDocTopiaBrandingTreeIcon;
        }

        [ProcedureId(2183329346269653199)]
        public static void gRefreshTree(ref string[] TREE_Treeview1, string pSearch)
        {
            TREE_Treeview1 = Tree(pSearch, 0);
        }

        [ProcedureId(1260603361285902101)]
        public static void gRefreshTree2(ref string[] TREE_Treeview1, string pSearch, int nFromID)
        {
            TREE_Treeview1 = Tree(pSearch, nFromID);
        }

        /// <summary>
        /// Adds to the tree each file right under gnSelectCab whose name holds the find box's text
        /// and that the tree does not show yet; gsSRes lists their ids.
        /// </summary>
        [ProcedureId(2179643469768465479)]
        public static void AddChildFiles(ref string EDT_FindFile, ref string[] TREE_TreeView1, ref string gsSRes)
        {
            List<string[]> arrFolders = Store.Records("Folders.txt");
            List<string> arrTree = (TREE_TreeView1 ?? new string[0]).ToList();
            List<string> arrIDs = new List<string>();
            string sFind = EDT_FindFile;
            foreach (string[] arrFolder in arrFolders.Where(arrRecord => arrRecord[1] == gnSelectCab.ToString() && bHolds(arrRecord[2], sFind)))
            {
                string sPath = sNames(FolderPath(arrFolders, int.Parse(arrFolder[0])));
                if (arrTree.Contains(sPath)) continue;
                arrTree.Add(sPath);
                arrIDs.Add(arrFolder[0]);
            }
            TREE_TreeView1 = arrTree.ToArray();
            gsSRes = string.Join(",", arrIDs);
        }

        /// <summary>
        /// The document becomes the current user's newest.
        /// </summary>
        [ProcedureId(2212037285633383814)]
        public static void FillRecentDocs(int nDocID)
        {
            string sUser = gnCurrentUser.ToString();
            List<string[]> arrRecent = Store.Records("RecentDocs.txt").Where(arrRecord => arrRecord[0] != sUser || arrRecord[1] != nDocID.ToString()).ToList();
            arrRecent.Add(new[] { sUser, nDocID.ToString() });
            Store.Write("RecentDocs.txt", arrRecent);
        }

        /// <summary>
        /// The current user's recent files are the files of the recent documents, newest last, each
        /// once.
        /// </summary>
        [ProcedureId(2193174871601752416)]
        public static void FillRecentFiles()
        {
            string sUser = gnCurrentUser.ToString();
            List<string[]> arrDocuments = Store.Records("Documents.txt");
            IEnumerable<string> arrFileIDs = Store.Records("RecentDocs.txt").Where(arrRecord => arrRecord[0] == sUser)
                .Select(arrRecord => arrDocuments.FirstOrDefault(arrDocument => arrDocument[0] == arrRecord[1])?[1])
                .Where(sFileID => sFileID != null)
                .Reverse().Distinct().Reverse();
            Store.Write("RecentFiles.txt", Store.Records("RecentFiles.txt").Where(arrRecord => arrRecord[0] != sUser)
                .Concat(arrFileIDs.Select(sFileID => new[] { sUser, sFileID })));
        }

        /// <summary>
        /// The text of a Word .docx, one paragraph a line; any other file as text.
        /// </summary>
        [ProcedureId(2212399007916291381)]
        public static string ExtractDocText(ref string DocFile)
        {
            return sExtract(ref DocFile, ".docx", sFile =>
            {
                using WordprocessingDocument oDocument = WordprocessingDocument.Open(sFile, false);
                return string.Join("\r\n", oDocument.MainDocumentPart.Document.Body.Descendants<Paragraph>().Select(oParagraph => oParagraph.InnerText));
            });
        }

        /// <summary>
        /// The text of an Excel .xlsx, every sheet, the cells of a row joined by tabs, one row a line.
        /// </summary>
        [ProcedureId(2212399080930883677)]
        public static string ExtractXLSText(ref string XLSFile)
        {
            return sExtract(ref XLSFile, ".xlsx", sFile =>
            {
                using SpreadsheetDocument oBook = SpreadsheetDocument.Open(sFile, false);
                WorkbookPart oPart = oBook.WorkbookPart;
                string[] arrShared = oPart.SharedStringTablePart?.SharedStringTable.Elements<SharedStringItem>().Select(oItem => oItem.InnerText).ToArray();
                // A chart sheet has no cells. Excel leaves empty cells out, so each cell goes to the
                // column its reference names.
                IEnumerable<string> arrRows =
                    from oSheet in oPart.Workbook.Descendants<Sheet>()
                    let oSheetPart = oPart.GetPartById(oSheet.Id) as WorksheetPart
                    where oSheetPart != null
                    from oRow in oSheetPart.Worksheet.Descendants<Row>()
                    select string.Join("\t", oRow.Elements<Cell>().Aggregate(new List<string>(), (arrCells, oCell) =>
                    {
                        int nColumn = oCell.CellReference?.Value.TakeWhile(char.IsLetter).Aggregate(0, (n, c) => n * 26 + char.ToUpperInvariant(c) - 'A' + 1) ?? 0;
                        while (arrCells.Count < nColumn - 1) arrCells.Add("");
                        arrCells.Add(oCell.DataType?.Value == CellValues.SharedString
                            ? arrShared[int.Parse(oCell.CellValue.Text)]
                            : oCell.CellValue?.Text ?? oCell.InnerText);
                        return arrCells;
                    }));
                return string.Join("\r\n", arrRows);
            });
        }

        /// <summary>
        /// Plain text, format 0, is the only format; the text is chosen by the file's extension.
        /// </summary>
        [ProcedureId(1243451894778212864)]
        public static bool ConvertFileToText(string sFileName, int lOutputFormat, ref string sError, ref string sResult)
        {
            sResult = "";
            if (lOutputFormat != 0)
            {
                sError = "Unknown output format: " + lOutputFormat;
                return false;
            }
            if (!File.Exists(sFileName))
            {
                sError = "File not found: " + sFileName;
                return false;
            }
            sError = "";
            sResult = string.Equals(Path.GetExtension(sFileName), ".xlsx", StringComparison.OrdinalIgnoreCase) ? ExtractXLSText(ref sFileName) : ExtractDocText(ref sFileName);
            return true;
        }

        [ProcedureId(1246423982027352816)]
        public static string MakeFilenameSafe(string sWork)
        {
            return string.Concat(sWork.Select(c => "\\/:*?\"<>|".Contains(c) || char.IsControl(c) ? '_' : c));
        }

        /// <summary>
        /// Each character outside printable ASCII becomes its base letter where it has one, else ?;
        /// tab, CR and LF stay.
        /// </summary>
        [ProcedureId(1264588764531206919)]
        public static string MakeUnicodeSafe(string sOrg)
        {
            return string.Concat(sOrg.Select(c =>
            {
                char cBase = c.ToString().Normalize(NormalizationForm.FormD)[0];
                return c == '\t' || c == '\r' || c == '\n' ? c : cBase >= ' ' && cBase <= '~' ? cBase : '?';
            }));
        }

        /// <summary>
        /// The folders from the top cabinet down to nCatID; none for an unknown id.
        /// </summary>
        private static List<string[]> FolderPath(List<string[]> arrFolders, int nCatID)
        {
            List<string[]> arrPath = new List<string[]>();
            for (string[] arrFolder = arrFolders.FirstOrDefault(arrRecord => arrRecord[0] == nCatID.ToString());
                 arrFolder != null;
                 arrFolder = arrFolders.FirstOrDefault(arrRecord => arrRecord[0] == arrFolder[1]))
                arrPath.Insert(0, arrFolder);
            return arrPath;
        }

        private static string sNames(List<string[]> arrPath)
        {
            return string.Join("\\", arrPath.Select(arrFolder => arrFolder[2]));
        }

        private static string sSortKey(List<string[]> arrPath)
        {
            return string.Join("\\", arrPath.Select(arrFolder => arrFolder[0].PadLeft(10, '0')));
        }

        private static bool bHolds(string sName, string sSearch)
        {
            return sName.Contains(sSearch ?? "", StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// The CategoryPaths of every folder whose name holds pSearch, in SortPath order; with
        /// nFromID, only that folder and the folders below it.
        /// </summary>
        private static string[] Tree(string pSearch, int nFromID)
        {
            List<string[]> arrFolders = Store.Records("Folders.txt");
            return arrFolders.Where(arrFolder => bHolds(arrFolder[2], pSearch))
                .Select(arrFolder => FolderPath(arrFolders, int.Parse(arrFolder[0])))
                .Where(arrPath => nFromID == 0 || arrPath.Any(arrFolder => arrFolder[0] == nFromID.ToString()))
                .OrderBy(sSortKey, StringComparer.Ordinal)
                .Select(sNames)
                .ToArray();
        }

        /// <summary>
        /// sFile becomes its full path; its text through fnRead where it has that extension, its
        /// content as text where it has another; "" where it is missing.
        /// </summary>
        private static string sExtract(ref string sFile, string sExtension, Func<string, string> fnRead)
        {
            sFile = Path.GetFullPath(sFile);
            if (!File.Exists(sFile)) return "";
            if (!string.Equals(Path.GetExtension(sFile), sExtension, StringComparison.OrdinalIgnoreCase)) return File.ReadAllText(sFile);
            return fnRead(sFile);
        }
    }
}
