/*
 * Exposes two string members of the cAttachment object of DTInt15.WDL as C# properties. Nothing is
 * cached, so each get and each set is a separate call to the library by member name, and each read
 * fetches the member's current value.
 */
using System;
using System.Runtime.InteropServices;
using WD;

namespace WL
{
    [ComVisible(false)]
    public class cAttachment : WDClasse
    {
        static cAttachment()
        {
            m_nIdentifier = -1;
            m_nIdentifier = CClasseWDL.nInitWDL("", "DTInt15.WDL", 0, 9);
        }

        public cAttachment()
        {
            CClasseWDL.PrepareAppel();
            m_clClasseWDL.AlloueInstance(m_nIdentifier, "cAttachment");
        }

        /// <summary>
        /// The literal "sFile" selects the library member, not the C# property name. Getter and
        /// setter must therefore use the same string.
        /// </summary>
        public String sFile
        {
            get
            {
                CClasseWDL.PrepareAppel();
                m_clClasseWDL.GetMembreInstance("sFile");
                // Through Convert.ChangeType, a null member value comes back as null, not as an
                // empty string.
                return (String) Convert.ChangeType(CClasseWDL.pGetReturnedValue(typeof (String)), typeof (String));
            }
            set
            {
                CClasseWDL.PrepareAppel();
                CClasseWDL.AddParam(value);
                m_clClasseWDL.SetMembreInstance("sFile");
            }
        }

        public String sAttachmentName
        {
            get
            {
                CClasseWDL.PrepareAppel();
                m_clClasseWDL.GetMembreInstance("sAttachmentName");
                return (String) Convert.ChangeType(CClasseWDL.pGetReturnedValue(typeof (String)), typeof (String));
            }
            set
            {
                CClasseWDL.PrepareAppel();
                CClasseWDL.AddParam(value);
                m_clClasseWDL.SetMembreInstance("sAttachmentName");
            }
        }

        #region Déclarations WDL Internes

        protected internal static Int32 m_nIdentifier;
        protected internal CClasseWDL m_clClasseWDL = new CClasseWDL();

        protected internal cAttachment(CClasseWDL clWDL)
        {
            m_clClasseWDL = clWDL;
        }

        #endregion
    }
}
