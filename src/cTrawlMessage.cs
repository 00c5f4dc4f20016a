/*
 * Mirrors the cTrawlMessage object of DTInt15.WDL as four string and two Int32 properties. Each
 * property reads or writes the member of the same name through GetMembreInstance or
 * SetMembreInstance on every access. There are no methods and no C# state besides the handle. The
 * cTrawlMessages wrapper returns arrays of this type.
 */
using System;
using System.Runtime.InteropServices;
using WD;

namespace WL
{
    [ComVisible(false)]
    public class cTrawlMessage : WDClasse
    {
        static cTrawlMessage()
        {
            m_nIdentifier = -1;
            // m_nIdentifier is -1 only until nInitWDL returns. A throw there makes each later use
            // of cTrawlMessage fail with TypeInitializationException.
            m_nIdentifier = CClasseWDL.nInitWDL("", "DTInt15.WDL", 0, 9);
        }

        public cTrawlMessage()
        {
            CClasseWDL.PrepareAppel();
            // Binds the handle from the field initializer to a new instance of the class named
            // "cTrawlMessage", using the identifier set by the static constructor.
            m_clClasseWDL.AlloueInstance(m_nIdentifier, "cTrawlMessage");
        }

        public String sMsg
        {
            get
            {
                CClasseWDL.PrepareAppel();
                m_clClasseWDL.GetMembreInstance("sMsg");
                // A null member value stays null through Convert.ChangeType, so sMsg, sSubject,
                // sSNT and sFIL can return null rather than an empty string.
                return (String) Convert.ChangeType(CClasseWDL.pGetReturnedValue(typeof (String)), typeof (String));
            }
            set
            {
                CClasseWDL.PrepareAppel();
                CClasseWDL.AddParam(value);
                m_clClasseWDL.SetMembreInstance("sMsg");
            }
        }

        public String sSubject
        {
            get
            {
                CClasseWDL.PrepareAppel();
                m_clClasseWDL.GetMembreInstance("sSubject");
                return (String) Convert.ChangeType(CClasseWDL.pGetReturnedValue(typeof (String)), typeof (String));
            }
            set
            {
                CClasseWDL.PrepareAppel();
                CClasseWDL.AddParam(value);
                m_clClasseWDL.SetMembreInstance("sSubject");
            }
        }

        public String sSNT
        {
            get
            {
                CClasseWDL.PrepareAppel();
                m_clClasseWDL.GetMembreInstance("sSNT");
                return (String) Convert.ChangeType(CClasseWDL.pGetReturnedValue(typeof (String)), typeof (String));
            }
            set
            {
                CClasseWDL.PrepareAppel();
                CClasseWDL.AddParam(value);
                m_clClasseWDL.SetMembreInstance("sSNT");
            }
        }

        public Int32 nFID
        {
            get
            {
                CClasseWDL.PrepareAppel();
                m_clClasseWDL.GetMembreInstance("nFID");
                // Convert.ToInt32 reads a null member as 0. It throws OverflowException for an
                // out-of-range value such as an Int64 of 3000000000. nDocID behaves the same way.
                return Convert.ToInt32(CClasseWDL.pGetReturnedValue(typeof (Int32)));
            }
            set
            {
                CClasseWDL.PrepareAppel();
                // The value lands in the member named by the literal "nFID", so that string must
                // match in getter and setter.
                CClasseWDL.AddParam(value);
                m_clClasseWDL.SetMembreInstance("nFID");
            }
        }

        public String sFIL
        {
            get
            {
                CClasseWDL.PrepareAppel();
                m_clClasseWDL.GetMembreInstance("sFIL");
                return (String) Convert.ChangeType(CClasseWDL.pGetReturnedValue(typeof (String)), typeof (String));
            }
            set
            {
                CClasseWDL.PrepareAppel();
                CClasseWDL.AddParam(value);
                m_clClasseWDL.SetMembreInstance("sFIL");
            }
        }

        public Int32 nDocID
        {
            get
            {
                CClasseWDL.PrepareAppel();
                m_clClasseWDL.GetMembreInstance("nDocID");
                return Convert.ToInt32(CClasseWDL.pGetReturnedValue(typeof (Int32)));
            }
            set
            {
                CClasseWDL.PrepareAppel();
                CClasseWDL.AddParam(value);
                m_clClasseWDL.SetMembreInstance("nDocID");
            }
        }

        #region Déclarations WDL Internes

        protected internal static Int32 m_nIdentifier;
        protected internal CClasseWDL m_clClasseWDL = new CClasseWDL();

        /// <summary>
        /// There is no AlloueInstance call, so the object wraps whatever instance clWDL is already
        /// bound to.
        /// </summary>
        protected internal cTrawlMessage(CClasseWDL clWDL)
        {
            m_clClasseWDL = clWDL;
        }

        #endregion
    }
}
