/*
 * Base class for the tests: each instance copies the sample store from the output's store folder
 * into a new temporary folder, points gsDbDir at it and deletes it on Dispose. MakeDocx and
 * MakeXlsx write small Office files with the Open XML SDK for the extraction and filing tests.
 */
using DocumentFormat.OpenXml.Packaging;
using S = DocumentFormat.OpenXml.Spreadsheet;
using W = DocumentFormat.OpenXml.Wordprocessing;

namespace WL.Tests
{
    /// <summary>
    /// Each test works on its own copy of the sample store, which gsDbDir points at.
    /// </summary>
    public abstract class StoreTest : IDisposable
    {
        /// <summary>
        /// A field initializer, so the folder exists before the constructor body copies into it;
        /// CreateTempSubdirectory adds a unique suffix to "wl-store".
        /// </summary>
        protected readonly string msStore = Directory.CreateTempSubdirectory("wl-store").FullName;

        protected StoreTest()
        {
            string sSample = Path.Combine(AppContext.BaseDirectory, "store");
            foreach (string sFile in Directory.GetFiles(sSample, "*", SearchOption.AllDirectories))
            {
                string sCopy = Path.Combine(msStore, Path.GetRelativePath(sSample, sFile));
                // File.Copy does not create folders, so each subfolder of the sample, such as 11,
                // is made first.
                Directory.CreateDirectory(Path.GetDirectoryName(sCopy));
                File.Copy(sFile, sCopy);
            }
            // Set for every test, which also undoes tests that point gsDbDir at a missing folder.
            GlobalProcedures.gsDbDir = msStore;
        }

        /// <summary>
        /// xUnit makes a new instance for each test and disposes it afterwards, so each copy is
        /// removed with all it holds.
        /// </summary>
        public void Dispose() => Directory.Delete(msStore, true);

        protected static void MakeDocx(string sFile, params string[] arrParagraphs)
        {
            using WordprocessingDocument oDocument = WordprocessingDocument.Create(sFile, DocumentFormat.OpenXml.WordprocessingDocumentType.Document);
            oDocument.AddMainDocumentPart().Document = new W.Document(new W.Body(arrParagraphs.Select(s => new W.Paragraph(new W.Run(new W.Text(s))))));
        }

        /// <summary>
        /// As Excel writes it: numbers in the cells, text in the shared strings, each cell with its
        /// reference and empty cells left out, and a chart sheet after the sheet.
        /// </summary>
        protected static void MakeXlsx(string sFile, params string[][] arrRows)
        {
            using SpreadsheetDocument oBook = SpreadsheetDocument.Create(sFile, DocumentFormat.OpenXml.SpreadsheetDocumentType.Workbook);
            WorkbookPart oPart = oBook.AddWorkbookPart();
            // Shared strings are the distinct non-empty texts that are not integers, and a text
            // cell stores its list position: for rows Item, Note, Qty and Paper, "", 40, "Paper"
            // is 3 and 40 goes into C2 as a number.
            List<string> arrShared = arrRows.SelectMany(arrRow => arrRow).Where(s => s != "" && !int.TryParse(s, out _)).Distinct().ToList();
            oPart.AddNewPart<SharedStringTablePart>().SharedStringTable = new S.SharedStringTable(arrShared.Select(s => new S.SharedStringItem(new S.Text(s))));
            WorksheetPart oSheetPart = oPart.AddNewPart<WorksheetPart>();
            // The reference is the column letter counted from A plus the 1-based row: column 2 of
            // row 0 gives C1.
            oSheetPart.Worksheet = new S.Worksheet(new S.SheetData(arrRows.Select((arrRow, nRow) => new S.Row(arrRow
                .Select((s, nColumn) => (s, sReference: (char) ('A' + nColumn) + (nRow + 1).ToString()))
                .Where(oItem => oItem.s != "")
                .Select(oItem => int.TryParse(oItem.s, out _)
                    ? new S.Cell { CellReference = oItem.sReference, CellValue = new S.CellValue(oItem.s) }
                    : new S.Cell { CellReference = oItem.sReference, DataType = S.CellValues.SharedString, CellValue = new S.CellValue(arrShared.IndexOf(oItem.s).ToString()) })))));
            // The chart sheet is listed as Chart1; the text the tests expect holds only Sheet1's
            // rows.
            ChartsheetPart oChartPart = oPart.AddNewPart<ChartsheetPart>();
            oChartPart.Chartsheet = new S.Chartsheet();
            oPart.Workbook = new S.Workbook(new S.Sheets(new S.Sheet { Id = oPart.GetIdOfPart(oSheetPart), SheetId = 1, Name = "Sheet1" },
                new S.Sheet { Id = oPart.GetIdOfPart(oChartPart), SheetId = 2, Name = "Chart1" }));
        }
    }
}
