/*
 * Checks the global procedures against the sample store: start-up and user lookup, folder paths
 * and icons, the folder tree, the recent lists, text extraction and name cleaning. Each test
 * starts on a fresh copy of the store, so one test's writes are not seen by another.
 */
using Xunit;

namespace WL.Tests
{
    public class ProcedureTests : StoreTest
    {
        [Fact]
        public void StartsOnTheStoreAndLoadsTheUser()
        {
            Assert.True(GlobalProcedures.DoInit());
            Assert.True(GlobalProcedures.gbInitDone);

            // The login differs in case from the stored user, yet the user is found and
            // gsCurrentUser comes back as "jsmith".
            GlobalProcedures.gsLoginUser = "JSmith";
            GlobalProcedures.FillUserStuff();
            Assert.Equal((1, 1, "jsmith", "John Smith", 1, true),
                (GlobalProcedures.gnCurrentUser, GlobalProcedures.gnCurrentUserNo, GlobalProcedures.gsCurrentUser,
                 GlobalProcedures.gsCurrentUserName, GlobalProcedures.gnUserGroup, GlobalProcedures.gbSuperUser));

            // An unknown login clears all six values, so nothing from the previous user remains.
            GlobalProcedures.gsLoginUser = "nobody";
            GlobalProcedures.FillUserStuff();
            Assert.Equal((0, 0, "", "", 0, false),
                (GlobalProcedures.gnCurrentUser, GlobalProcedures.gnCurrentUserNo, GlobalProcedures.gsCurrentUser,
                 GlobalProcedures.gsCurrentUserName, GlobalProcedures.gnUserGroup, GlobalProcedures.gbSuperUser));

            // A folder that does not exist makes DoInit fail; the next test's StoreTest
            // constructor points gsDbDir back.
            GlobalProcedures.gsDbDir = Path.Combine(msStore, "missing");
            Assert.False(GlobalProcedures.DoInit());
        }

        [Fact]
        public void LooksUpFolders()
        {
            Assert.Equal(@"Clients\Acme Ltd", GlobalProcedures.CategoryPath(11));
            // Each folder id on the path is padded to ten digits, parent first: 1 becomes
            // 0000000001 and 11 becomes 0000000011.
            Assert.Equal(@"0000000001\0000000011", GlobalProcedures.SortPath(11));

            int nTopCab = 11;
            // WhichImage sets its ref argument to the top cabinet: folder 11 lies under cabinet 1,
            // folder 21 under cabinet 2.
            Assert.Equal("cabinet.ico", GlobalProcedures.WhichImage(ref nTopCab));
            Assert.Equal(1, nTopCab);
            GlobalProcedures.gsDocTopiaBrandingTreeIcon = "tree.ico";
            nTopCab = 21;
            Assert.Equal("tree.ico", GlobalProcedures.WhichImage(ref nTopCab));
            Assert.Equal(2, nTopCab);

            nTopCab = 99;
            Assert.Equal("", GlobalProcedures.WhichImage(ref nTopCab));
            Assert.Equal("", GlobalProcedures.CategoryPath(99));
        }

        [Fact]
        public void FillsTheTree()
        {
            object oTree = null;
            GlobalProcedures.gRefreshTree(ref oTree, "");
            // With no filter the ref object becomes a string array of every category path, each
            // parent before its children.
            Assert.Equal(new[] { "Clients", @"Clients\Acme Ltd", @"Clients\Bolt and Co", "Suppliers", @"Suppliers\Paper Mill" }, oTree);
            // "MILL" matches "Paper Mill" regardless of case, and only the matching path is kept,
            // without its parent.
            GlobalProcedures.gRefreshTree(ref oTree, "MILL");
            Assert.Equal(new[] { @"Suppliers\Paper Mill" }, oTree);
            GlobalProcedures.gRefreshTree2(ref oTree, "", 1);
            Assert.Equal(new[] { "Clients", @"Clients\Acme Ltd", @"Clients\Bolt and Co" }, oTree);

            GlobalProcedures.gnSelectCab = 1;
            object oFind = "", oResult = "";
            oTree = new[] { "Clients", @"Clients\Acme Ltd" };
            // With gnSelectCab at 1 and the tree holding only Acme Ltd, the missing child Bolt and
            // Co is added and oResult comes back as "12", its folder id.
            GlobalProcedures.AddChildFiles(ref oFind, ref oTree, ref oResult);
            Assert.Equal(new[] { "Clients", @"Clients\Acme Ltd", @"Clients\Bolt and Co" }, oTree);
            Assert.Equal("12", oResult);

            GlobalProcedures.gRefreshTree(ref oTree, "nothing like it");
            Assert.Empty((string[]) oTree);
        }

        [Fact]
        public void KeepsTheRecentLists()
        {
            GlobalProcedures.gsLoginUser = "mbrown";
            GlobalProcedures.FillUserStuff();
            GlobalProcedures.FillRecentDocs(1);
            GlobalProcedures.FillRecentDocs(2);
            GlobalProcedures.FillRecentDocs(1);
            GlobalProcedures.FillRecentFiles();
            // The repeated document 1 is listed once; each line is the user id of mbrown, a tab,
            // then the document id.
            Assert.Equal(new[] { "2\t2", "2\t1" }, File.ReadAllLines(Path.Combine(msStore, "RecentDocs.txt")));
            Assert.Equal(new[] { "2\t11" }, File.ReadAllLines(Path.Combine(msStore, "RecentFiles.txt")));
        }

        [Fact]
        public void ExtractsText()
        {
            string sDocx = Path.Combine(msStore, "letter.docx"), sXlsx = Path.Combine(msStore, "order.xlsx");
            MakeDocx(sDocx, "Dear Sir,", "Yours.");
            MakeXlsx(sXlsx, new[] { "Item", "Note", "Qty" }, new[] { "Paper", "", "40" });

            // The path runs into folder 11 and back out; the ref argument is expected to come back
            // as the plain full path.
            string sFile = Path.Combine(msStore, "11", "..", "letter.docx");
            Assert.Equal("Dear Sir,\r\nYours.", GlobalProcedures.ExtractDocText(ref sFile));
            Assert.Equal(sDocx, sFile);
            sFile = sXlsx;
            // The empty cell B2, which MakeXlsx leaves out, still yields an empty field between
            // "Paper" and "40".
            Assert.Equal("Item\tNote\tQty\r\nPaper\t\t40", GlobalProcedures.ExtractXLSText(ref sFile));

            string sError = null, sResult = null;
            Assert.True(GlobalProcedures.ConvertFileToText(Path.Combine(msStore, "11", "1.txt"), 0, ref sError, ref sResult));
            Assert.Equal("Please send 40 boxes of paper.\r\n", sResult);
            Assert.True(GlobalProcedures.ConvertFileToText(sXlsx, 0, ref sError, ref sResult));
            Assert.Equal("Item\tNote\tQty\r\nPaper\t\t40", sResult);

            // A missing file fails, names the file in the error and resets sResult, which still
            // held the previous result, to "".
            Assert.False(GlobalProcedures.ConvertFileToText(Path.Combine(msStore, "missing.txt"), 0, ref sError, ref sResult));
            Assert.Contains("missing.txt", sError);
            Assert.Equal("", sResult);
            Assert.False(GlobalProcedures.ConvertFileToText(sDocx, 3, ref sError, ref sResult));
            Assert.Contains("3", sError);
        }

        [Fact]
        public void MakesNamesSafe()
        {
            // Each of the ten characters \ / : * ? " < > | and the tab becomes an underscore.
            Assert.Equal("a_b_c_d_e_f_g_h_i_j_k", GlobalProcedures.MakeFilenameSafe("a\\b/c:d*e?f\"g<h>i|j\tk"));
            // Accents are dropped, the euro sign becomes "?", and the tab and line breaks are
            // kept.
            Assert.Equal("Cafe Muller ? ok\t1\r\n", GlobalProcedures.MakeUnicodeSafe("Café Müller € ok\t1\r\n"));
        }
    }
}
