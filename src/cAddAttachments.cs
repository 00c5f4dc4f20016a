/*
 * Forwards calls to the cAddAttachments object of DTInt15.WDL through the PrepareAppel, AddParam,
 * AppelMethodeInstance, pGetReturnedValue sequence, holding no C# state beyond the handle. A count
 * getter and two string getters that take an index are read together. The wrapper does no index
 * checking of its own.
 */
using System;
using System.Runtime.InteropServices;
using WD;

namespace WL
{
    [ComVisible(false)]
    public class cAddAttachments : WDClasse
    {
        static cAddAttachments()
        {
            m_nIdentifier = -1;
            // m_nIdentifier is -1 until nInitWDL returns. If nInitWDL throws, every later use of
            // cAddAttachments throws TypeInitializationException.
            m_nIdentifier = CClasseWDL.nInitWDL("", "DTInt15.WDL", 0, 9);
        }

        public cAddAttachments()
        {
            CClasseWDL.PrepareAppel();
            m_clClasseWDL.AlloueInstance(m_nIdentifier, "cAddAttachments");
        }

        public bool SelectAttachments()
        {
            CClasseWDL.PrepareAppel();
            m_clClasseWDL.AppelMethodeInstance("SelectAttachments", 1);
            return Convert.ToBoolean(CClasseWDL.pGetReturnedValue(typeof (Boolean)));
        }

        public int AttachmentCount()
        {
            CClasseWDL.PrepareAppel();
            m_clClasseWDL.AppelMethodeInstance("AttachmentCount", 1);
            return Convert.ToInt32(CClasseWDL.pGetReturnedValue(typeof (Int32)));
        }

        public String AttachmentFile(Int32 nItem)
        {
            CClasseWDL.PrepareAppel();
            CClasseWDL.AddParam(nItem);
            m_clClasseWDL.AppelMethodeInstance("AttachmentFile", 1);
            // Convert.ChangeType leaves a null result as null, so AttachmentFile and
            // AttachmentName may return null rather than an empty string.
            return (String) Convert.ChangeType(CClasseWDL.pGetReturnedValue(typeof (String)), typeof (String));
        }

        public String AttachmentName(Int32 nItem)
        {
            CClasseWDL.PrepareAppel();
            CClasseWDL.AddParam(nItem);
            m_clClasseWDL.AppelMethodeInstance("AttachmentName", 1);
            return (String) Convert.ChangeType(CClasseWDL.pGetReturnedValue(typeof (String)), typeof (String));
        }

        public void DisConnect()
        {
            CClasseWDL.PrepareAppel();
            m_clClasseWDL.AppelMethodeInstance("DisConnect", 0);
        }

        #region Déclarations WDL Internes

        /// <summary>
        /// Set once for the whole type by the static constructor, and read by the public
        /// constructor for every allocation.
        /// </summary>
        protected internal static Int32 m_nIdentifier;
        protected internal CClasseWDL m_clClasseWDL = new CClasseWDL();

        /// <summary>
        /// Allocates no module instance, unlike the public constructor. It keeps clWDL and the module
        /// instance bound to it.
        /// </summary>
        protected internal cAddAttachments(CClasseWDL clWDL)
        {
            m_clClasseWDL = clWDL;
        }

        #endregion
    }
}
