// Stand-in for the WLanguage runtime's loader: it answers nInitWDL and finds a library's classes,
// procedures and variables. The one library it knows is the stand-in for DTInt15.WDL, whose
// classes are in namespace WLanguage of this assembly.
using System.Reflection;

namespace WD180
{
    /// <summary>
    /// Gives a module procedure the numeric id that the wrappers call it by.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public class ProcedureIdAttribute : Attribute
    {
        public readonly long nID;

        public ProcedureIdAttribute(long nID)
        {
            this.nID = nID;
        }
    }

    public static class Loader
    {
        private const string sLibrary = "DTInt15.WDL";
        private const int nLibraryHandle = 1;

        /// <summary>
        /// The library is loaded with this assembly, so every class gets the same handle.
        /// </summary>
        public static int nLoad(string sName)
        {
            if (!string.Equals(sName, sLibrary, StringComparison.OrdinalIgnoreCase))
                throw new FileNotFoundException("WLanguage library not found: " + sName);
            return nLibraryHandle;
        }

        public static Type FindClass(int nHandle, string sClass)
        {
            return typeof(Loader).Assembly.GetType("WLanguage." + sClass)
                   ?? throw new MissingMemberException(sLibrary, sClass);
        }

        public static MethodInfo FindProcedure(int nHandle, long nProcedureID)
        {
            return FindClass(nHandle, "GlobalProcedures").GetMethods()
                       .FirstOrDefault(miProcedure => miProcedure.GetCustomAttribute<ProcedureIdAttribute>()?.nID == nProcedureID)
                   ?? throw new MissingMethodException(sLibrary, nProcedureID.ToString());
        }

        public static FieldInfo FindVariable(int nHandle, string sCollection, string sName)
        {
            return FindClass(nHandle, sCollection).GetField(sName)
                   ?? throw new MissingFieldException(sCollection, sName);
        }
    }
}
