// Part of the stand-in for DTInt15.WDL: the application's store, the folder gsDbDir, plain text
// files with one record a line and fields separated by tabs.
namespace WLanguage
{
    internal static class Store
    {
        internal static string sPath(params string[] arrParts)
        {
            return Path.Combine(arrParts.Prepend(GlobalProcedures.gsDbDir).ToArray());
        }

        /// <summary>
        /// The records of a table; none where the table does not exist yet.
        /// </summary>
        internal static List<string[]> Records(string sTable)
        {
            string sFile = sPath(sTable);
            if (!File.Exists(sFile)) return new List<string[]>();
            return File.ReadLines(sFile).Where(sLine => sLine != "").Select(sLine => sLine.Split('\t')).ToList();
        }

        internal static string[] Record(string sTable, int nID)
        {
            return Records(sTable).FirstOrDefault(arrRecord => arrRecord[0] == nID.ToString());
        }

        internal static void Write(string sTable, IEnumerable<string[]> arrRecords)
        {
            File.WriteAllLines(sPath(sTable), arrRecords.Select(arrRecord => string.Join('\t', arrRecord)));
        }

        /// <summary>
        /// A tab or a line break inside a field would split the record, so it becomes a space.
        /// </summary>
        internal static void Append(string sTable, params object[] arrFields)
        {
            string[] arrValues = arrFields.Select(oField => string.Concat($"{oField}".Select(c => c == '\t' || c == '\r' || c == '\n' ? ' ' : c))).ToArray();
            File.AppendAllLines(sPath(sTable), new[] { string.Join('\t', arrValues) });
        }

        internal static string FolderName(int nID)
        {
            return Record("Folders.txt", nID)?[2] ?? "";
        }

        /// <summary>
        /// Item numbers are 1-based; one out of range gives the default value.
        /// </summary>
        internal static T Item<T>(T[] arrItems, int nItem)
        {
            return nItem >= 1 && nItem <= arrItems.Length ? arrItems[nItem - 1] : default;
        }
    }
}
