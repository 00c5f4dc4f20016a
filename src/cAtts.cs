/*
 * Exposes the marrFilesToAttach member of the cAtts object of DTInt15.WDL as an array of
 * cAttachment wrappers, the type from cAttachment.cs. Every get or set is a library call, and
 * nothing is held on the C# side.
 */
using System;
using System.Runtime.InteropServices;
using WD;

namespace WL
{
    [ComVisible(false)]
    public class cAtts : WDClasse
    {
        static cAtts()
        {
            m_nIdentifier = -1;
            m_nIdentifier = CClasseWDL.nInitWDL("", "DTInt15.WDL", 0, 9);
        }

        public cAtts()
        {
            CClasseWDL.PrepareAppel();
            m_clClasseWDL.AlloueInstance(m_nIdentifier, "cAtts");
        }

        public cAttachment[] marrFilesToAttach
        {
            get
            {
                CClasseWDL.PrepareAppel();
                m_clClasseWDL.GetMembreInstance("marrFilesToAttach");
                // This is a direct cast, not a conversion. A null result gives a null array, and a
                // value of any other type throws InvalidCastException.
                return (cAttachment[]) CClasseWDL.pGetReturnedValue(typeof (cAttachment[]));
            }
            set
            {
                CClasseWDL.PrepareAppel();
                CClasseWDL.AddParam(value);
                m_clClasseWDL.SetMembreInstance("marrFilesToAttach");
            }
        }

        #region Déclarations WDL Internes

        protected internal static Int32 m_nIdentifier;
        protected internal CClasseWDL m_clClasseWDL = new CClasseWDL();

        protected internal cAtts(CClasseWDL clWDL)
        {
            m_clClasseWDL = clWDL;
        }

        #endregion
    }
}
