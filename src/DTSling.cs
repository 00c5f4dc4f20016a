/*
 * Gives .NET callers a proxy for an object held by DTInt15.WDL: the C# instance keeps only a
 * CClasseWDL handle, and each public method forwards one call by method name. Every call runs the
 * same sequence: PrepareAppel, then AddParam once per argument in signature order, then
 * AppelMethodeInstance, and, for methods with a result, pGetReturnedValue converted to the C#
 * return type. The static constructor must produce m_nIdentifier before the public constructor can
 * allocate the library-side instance that all later calls go to.
 */
using System;
using System.Runtime.InteropServices;
using WD;

namespace WL
{
    [ComVisible(false)]
    public class DTSling : WDClasse
    {
        /// <summary>
        /// Runs once, before the first instance or static member of DTSling is used. m_nIdentifier
        /// reads -1 only until nInitWDL returns. If nInitWDL throws, the type stays uninitialized
        /// and every later use of DTSling throws TypeInitializationException.
        /// </summary>
        static DTSling()
        {
            m_nIdentifier = -1;
            m_nIdentifier = CClasseWDL.nInitWDL("", "DTInt15.WDL", 0, 9);
        }

        /// <summary>
        /// When this body runs, the field initializer has already created m_clClasseWDL and the
        /// static constructor has already set m_nIdentifier. AlloueInstance can therefore bind this
        /// handle to a new instance of the class named "DTSling".
        /// </summary>
        public DTSling()
        {
            CClasseWDL.PrepareAppel();
            m_clClasseWDL.AlloueInstance(m_nIdentifier, "DTSling");
        }

        public void ClearMessages()
        {
            CClasseWDL.PrepareAppel();
            m_clClasseWDL.AppelMethodeInstance("ClearMessages", 0);
        }

        public Boolean AddMsgFile(String sMSGFileName, String sHTMLFileName, String sFrom, String sTo, String sSent,
                                  String sSubject, String sText)
        {
            // PrepareAppel, AddParam and pGetReturnedValue are reached through static members
            // rather than this instance, so only the order of steps ties the arguments and the
            // result to this call. Keep the sequence together, from here to the return, with no
            // other wrapper call in between.
            CClasseWDL.PrepareAppel();
            // The seven strings are matched by position, not by name. Swapping two AddParam lines
            // still compiles and silently passes, say, sFrom where sTo is expected.
            CClasseWDL.AddParam(sMSGFileName);
            CClasseWDL.AddParam(sHTMLFileName);
            CClasseWDL.AddParam(sFrom);
            CClasseWDL.AddParam(sTo);
            CClasseWDL.AddParam(sSent);
            CClasseWDL.AddParam(sSubject);
            CClasseWDL.AddParam(sText);
            // In this class the second argument is 1 exactly on the calls that then read
            // pGetReturnedValue, and 0 on the void wrappers.
            m_clClasseWDL.AppelMethodeInstance("AddMsgFile", 1);
            // Convert.ToBoolean yields false for a null returned value, so an absent result reads
            // the same as false. A value that is not convertible throws instead.
            return Convert.ToBoolean(CClasseWDL.pGetReturnedValue(typeof (Boolean)));
        }

        public Boolean AddAttachment(String sValue, String sText)
        {
            CClasseWDL.PrepareAppel();
            CClasseWDL.AddParam(sValue);
            CClasseWDL.AddParam(sText);
            m_clClasseWDL.AppelMethodeInstance("AddAttachment", 1);
            return Convert.ToBoolean(CClasseWDL.pGetReturnedValue(typeof (Boolean)));
        }

        public Int32 GetFid()
        {
            CClasseWDL.PrepareAppel();
            m_clClasseWDL.AppelMethodeInstance("GetFid", 1);
            return Convert.ToInt32(CClasseWDL.pGetReturnedValue(typeof (Int32)));
        }

        public String GetFil()
        {
            CClasseWDL.PrepareAppel();
            m_clClasseWDL.AppelMethodeInstance("GetFil", 1);
            // Convert.ChangeType passes a null result through as null rather than as an empty
            // string, so GetFil, CoName and Branding can return null.
            return (String) Convert.ChangeType(CClasseWDL.pGetReturnedValue(typeof (String)), typeof (String));
        }

        public Boolean DoDTSling(Boolean bSentItemsFolder, Int32 nPreselected)
        {
            CClasseWDL.PrepareAppel();
            CClasseWDL.AddParam(bSentItemsFolder);
            CClasseWDL.AddParam(nPreselected);
            m_clClasseWDL.AppelMethodeInstance("DoDTSling", 1);
            return Convert.ToBoolean(CClasseWDL.pGetReturnedValue(typeof (Boolean)));
        }

        public Int32 GetFDOCID(Int32 nItem)
        {
            CClasseWDL.PrepareAppel();
            CClasseWDL.AddParam(nItem);
            m_clClasseWDL.AppelMethodeInstance("GetFDOCID", 1);
            return Convert.ToInt32(CClasseWDL.pGetReturnedValue(typeof (Int32)));
        }

        public Boolean AddDocFile(String sFileName)
        {
            CClasseWDL.PrepareAppel();
            CClasseWDL.AddParam(sFileName);
            m_clClasseWDL.AppelMethodeInstance("AddDocFile", 1);
            return Convert.ToBoolean(CClasseWDL.pGetReturnedValue(typeof (Boolean)));
        }

        public Boolean AddXLSFile(String sFileName)
        {
            CClasseWDL.PrepareAppel();
            CClasseWDL.AddParam(sFileName);
            m_clClasseWDL.AppelMethodeInstance("AddXLSFile", 1);
            return Convert.ToBoolean(CClasseWDL.pGetReturnedValue(typeof (Boolean)));
        }

        public void SetCheckSender(Boolean bValue)
        {
            CClasseWDL.PrepareAppel();
            CClasseWDL.AddParam(bValue);
            m_clClasseWDL.AppelMethodeInstance("SetCheckSender", 0);
        }

        public Boolean Cancelled()
        {
            CClasseWDL.PrepareAppel();
            m_clClasseWDL.AppelMethodeInstance("Cancelled", 1);
            return Convert.ToBoolean(CClasseWDL.pGetReturnedValue(typeof (Boolean)));
        }

        public void LogSaveTo(Boolean bNew)
        {
            CClasseWDL.PrepareAppel();
            CClasseWDL.AddParam(bNew);
            m_clClasseWDL.AppelMethodeInstance("LogSaveTo", 0);
        }

        public void UseDTDocs(Boolean bNew)
        {
            CClasseWDL.PrepareAppel();
            CClasseWDL.AddParam(bNew);
            m_clClasseWDL.AppelMethodeInstance("UseDTDocs", 0);
        }

        public String CoName()
        {
            CClasseWDL.PrepareAppel();
            m_clClasseWDL.AppelMethodeInstance("CoName", 1);
            return (String) Convert.ChangeType(CClasseWDL.pGetReturnedValue(typeof (String)), typeof (String));
        }

        public Boolean DoSkip()
        {
            CClasseWDL.PrepareAppel();
            m_clClasseWDL.AppelMethodeInstance("DoSkip", 1);
            return Convert.ToBoolean(CClasseWDL.pGetReturnedValue(typeof (Boolean)));
        }

        public void SetDTWindow(Int32 nHandle)
        {
            CClasseWDL.PrepareAppel();
            CClasseWDL.AddParam(nHandle);
            m_clClasseWDL.AppelMethodeInstance("SetDTWindow", 0);
        }

        public void SetFocusOnDoctopia(Boolean bNew)
        {
            CClasseWDL.PrepareAppel();
            CClasseWDL.AddParam(bNew);
            m_clClasseWDL.AppelMethodeInstance("SetFocusOnDoctopia", 0);
        }

        public Boolean GetFocusOnDoctopia()
        {
            CClasseWDL.PrepareAppel();
            m_clClasseWDL.AppelMethodeInstance("GetFocusOnDoctopia", 1);
            return Convert.ToBoolean(CClasseWDL.pGetReturnedValue(typeof (Boolean)));
        }

        public void FromApplication(String sAppName)
        {
            CClasseWDL.PrepareAppel();
            CClasseWDL.AddParam(sAppName);
            m_clClasseWDL.AppelMethodeInstance("FromApplication", 0);
        }

        public void DisConnect()
        {
            CClasseWDL.PrepareAppel();
            m_clClasseWDL.AppelMethodeInstance("DisConnect", 0);
        }

        public String Branding()
        {
            CClasseWDL.PrepareAppel();
            m_clClasseWDL.AppelMethodeInstance("Branding", 1);
            return (String) Convert.ChangeType(CClasseWDL.pGetReturnedValue(typeof (String)), typeof (String));
        }

        #region Déclarations WDL Internes

        /// <summary>
        /// One value shared by all DTSling objects. Only the static constructor writes it, and the
        /// public constructor reads it for each allocation.
        /// </summary>
        protected internal static Int32 m_nIdentifier;
        protected internal CClasseWDL m_clClasseWDL = new CClasseWDL();

        /// <summary>
        /// Adopts clWDL without calling AlloueInstance, so the object forwards to whatever instance
        /// clWDL is already bound to. A null clWDL is stored as is, and every forwarded call then
        /// throws NullReferenceException.
        /// </summary>
        protected internal DTSling(CClasseWDL clWDL)
        {
            m_clClasseWDL = clWDL;
        }

        #endregion
    }
}
