/*
 * Exposes the marrTrawlMessages member of the cTrawlMessages object of DTInt15.WDL as an array of
 * cTrawlMessage wrappers. Each get or set is a library call by member name, and nothing is kept in
 * C#.
 */
using System;
using System.Runtime.InteropServices;
using WD;

namespace WL
{
    [ComVisible(false)]
    public class cTrawlMessages : WDClasse
    {
        static cTrawlMessages()
        {
            m_nIdentifier = -1;
            m_nIdentifier = CClasseWDL.nInitWDL("", "DTInt15.WDL", 0, 9);
        }

        public cTrawlMessages()
        {
            CClasseWDL.PrepareAppel();
            m_clClasseWDL.AlloueInstance(m_nIdentifier, "cTrawlMessages");
        }

        public cTrawlMessage[] marrTrawlMessages
        {
            get
            {
                CClasseWDL.PrepareAppel();
                m_clClasseWDL.GetMembreInstance("marrTrawlMessages");
                // This is a direct cast. A null result yields a null array, and a value of another
                // type throws InvalidCastException.
                return (cTrawlMessage[]) CClasseWDL.pGetReturnedValue(typeof (cTrawlMessage[]));
            }
            set
            {
                CClasseWDL.PrepareAppel();
                CClasseWDL.AddParam(value);
                m_clClasseWDL.SetMembreInstance("marrTrawlMessages");
            }
        }

        #region Déclarations WDL Internes

        protected internal static Int32 m_nIdentifier;
        protected internal CClasseWDL m_clClasseWDL = new CClasseWDL();

        protected internal cTrawlMessages(CClasseWDL clWDL)
        {
            m_clClasseWDL = clWDL;
        }

        #endregion
    }
}
