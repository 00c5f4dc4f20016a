// Stand-in for DTInt15.WDL's global variables and procedures, the collection "GlobalProcedures".
// The real library is not part of this repository.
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
    }
}
