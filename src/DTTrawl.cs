/*
 * Wraps the DTTrawl object of DTInt15.WDL in the same way, with no C# state beyond the CClasseWDL
 * handle. Each method queues its arguments with AddParam in signature order, invokes the named
 * method, and converts pGetReturnedValue when a result is expected. Several getters take an nItem
 * index alongside MSGCount, and the wrapper checks no index range itself. The static constructor's
 * identifier must exist before the public constructor allocates the instance.
 */
using System;
using System.Runtime.InteropServices;
using WD;

namespace WL
{
    [ComVisible(false)]
    public class DTTrawl : WDClasse
    {
        static DTTrawl()
        {
            // m_nIdentifier holds -1 only until nInitWDL returns. If nInitWDL throws, every later
            // use of DTTrawl fails with TypeInitializationException.
            m_nIdentifier = -1;
            m_nIdentifier = CClasseWDL.nInitWDL("", "DTInt15.WDL", 0, 9);
        }

        public DTTrawl()
        {
            CClasseWDL.PrepareAppel();
            // Relies on the identifier set by the static constructor. The handle created by the
            // field initializer is bound here to a new instance of the class named "DTTrawl".
            m_clClasseWDL.AlloueInstance(m_nIdentifier, "DTTrawl");
        }

        public void AddMsg(String sMSG, String sSubject, String sSNT)
        {
            CClasseWDL.PrepareAppel();
            CClasseWDL.AddParam(sMSG);
            CClasseWDL.AddParam(sSubject);
            CClasseWDL.AddParam(sSNT);
            m_clClasseWDL.AppelMethodeInstance("AddMsg", 0);
        }

        public void ClearMessages()
        {
            CClasseWDL.PrepareAppel();
            m_clClasseWDL.AppelMethodeInstance("ClearMessages", 0);
        }

        public void SetStep(Int32 nStep, Int32 nTotal, Boolean bSilent, Boolean bNoInput)
        {
            CClasseWDL.PrepareAppel();
            // The four arguments are matched by position: nStep, nTotal, then the two flags.
            // Swapping bSilent and bNoInput compiles, yet passes each flag in the other's slot.
            CClasseWDL.AddParam(nStep);
            CClasseWDL.AddParam(nTotal);
            CClasseWDL.AddParam(bSilent);
            CClasseWDL.AddParam(bNoInput);
            m_clClasseWDL.AppelMethodeInstance("SetStep", 0);
        }

        public void SetStepValue(Int32 nStep, Int32 nValue)
        {
            CClasseWDL.PrepareAppel();
            CClasseWDL.AddParam(nStep);
            CClasseWDL.AddParam(nValue);
            m_clClasseWDL.AppelMethodeInstance("SetStepValue", 0);
        }

        public void Done()
        {
            CClasseWDL.PrepareAppel();
            m_clClasseWDL.AppelMethodeInstance("Done", 0);
        }

        public Int32 GetFID(Int32 nItem)
        {
            CClasseWDL.PrepareAppel();
            // The wrapper does no range check, so a negative nItem, or one beyond MSGCount, is
            // forwarded unchanged.
            CClasseWDL.AddParam(nItem);
            m_clClasseWDL.AppelMethodeInstance("GetFID", 1);
            // Convert.ToInt32 turns a null result into 0. It throws OverflowException if the
            // library returns a value outside Int32, for example an Int64 of 3000000000.
            return Convert.ToInt32(CClasseWDL.pGetReturnedValue(typeof (Int32)));
        }

        public String GetFIL(Int32 nItem)
        {
            CClasseWDL.PrepareAppel();
            CClasseWDL.AddParam(nItem);
            m_clClasseWDL.AppelMethodeInstance("GetFIL", 1);
            // A null result stays null through Convert.ChangeType, so GetFIL, GetMSG and
            // GetFoundInFileName can return null instead of an empty string.
            return (String) Convert.ChangeType(CClasseWDL.pGetReturnedValue(typeof (String)), typeof (String));
        }

        public Int32 MSGCount()
        {
            CClasseWDL.PrepareAppel();
            m_clClasseWDL.AppelMethodeInstance("MSGCount", 1);
            return Convert.ToInt32(CClasseWDL.pGetReturnedValue(typeof (Int32)));
        }

        public String GetMSG(Int32 nItem)
        {
            CClasseWDL.PrepareAppel();
            CClasseWDL.AddParam(nItem);
            m_clClasseWDL.AppelMethodeInstance("GetMSG", 1);
            return (String) Convert.ChangeType(CClasseWDL.pGetReturnedValue(typeof (String)), typeof (String));
        }

        public Int32 GetFDOCID(Int32 nItem)
        {
            CClasseWDL.PrepareAppel();
            CClasseWDL.AddParam(nItem);
            m_clClasseWDL.AppelMethodeInstance("GetFDOCID", 1);
            return Convert.ToInt32(CClasseWDL.pGetReturnedValue(typeof (Int32)));
        }

        public Boolean DTTrawlInit()
        {
            CClasseWDL.PrepareAppel();
            m_clClasseWDL.AppelMethodeInstance("DTTrawlInit", 1);
            return Convert.ToBoolean(CClasseWDL.pGetReturnedValue(typeof (Boolean)));
        }

        public void GoSilent()
        {
            CClasseWDL.PrepareAppel();
            m_clClasseWDL.AppelMethodeInstance("GoSilent", 0);
        }

        public Boolean DocInFile(Int32 nDocumentsID, Int32 nFileID)
        {
            CClasseWDL.PrepareAppel();
            // nDocumentsID is queued first and nFileID second. Both are Int32, so a call with the
            // arguments reversed compiles and silently swaps them.
            CClasseWDL.AddParam(nDocumentsID);
            CClasseWDL.AddParam(nFileID);
            m_clClasseWDL.AppelMethodeInstance("DocInFile", 1);
            return Convert.ToBoolean(CClasseWDL.pGetReturnedValue(typeof (Boolean)));
        }

        public Int32 GetFoundInFile()
        {
            CClasseWDL.PrepareAppel();
            m_clClasseWDL.AppelMethodeInstance("GetFoundInFile", 1);
            return Convert.ToInt32(CClasseWDL.pGetReturnedValue(typeof (Int32)));
        }

        public String GetFoundInFileName()
        {
            CClasseWDL.PrepareAppel();
            m_clClasseWDL.AppelMethodeInstance("GetFoundInFileName", 1);
            return (String) Convert.ChangeType(CClasseWDL.pGetReturnedValue(typeof (String)), typeof (String));
        }

        public void DisConnect()
        {
            CClasseWDL.PrepareAppel();
            m_clClasseWDL.AppelMethodeInstance("DisConnect", 0);
        }

        #region Déclarations WDL Internes

        protected internal static Int32 m_nIdentifier;
        /// <summary>
        /// Created for every DTTrawl, including by the protected constructor, which then overwrites
        /// it with the handle it receives.
        /// </summary>
        protected internal CClasseWDL m_clClasseWDL = new CClasseWDL();

        /// <summary>
        /// There is no AlloueInstance call here, so the object forwards to whatever instance clWDL
        /// is already bound to.
        /// </summary>
        protected internal DTTrawl(CClasseWDL clWDL)
        {
            m_clClasseWDL = clWDL;
        }

        #endregion
    }
}
