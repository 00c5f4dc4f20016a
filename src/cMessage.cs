/*
 * Mirrors the cMessage object of DTInt15.WDL. String, string-array and Int32 properties read and
 * write its members by name through GetMembreInstance and SetMembreInstance, and methods invoke
 * its named methods through AppelMethodeInstance. Nothing is cached in C#, so each property access
 * is its own library call, and reading several fields costs one round trip each. The Set methods
 * reach the library through AppelMethodeInstance, while the property setters go through
 * SetMembreInstance. Changing a value one way or the other therefore goes through different
 * library entry points.
 */
using System;
using System.Runtime.InteropServices;
using WD;

namespace WL
{
    [ComVisible(false)]
    public class cMessage : WDClasse
    {
        static cMessage()
        {
            // m_nIdentifier stays -1 only until nInitWDL returns. If that call throws, every later
            // use of cMessage raises TypeInitializationException.
            m_nIdentifier = -1;
            m_nIdentifier = CClasseWDL.nInitWDL("", "DTInt15.WDL", 0, 9);
        }

        public cMessage()
        {
            CClasseWDL.PrepareAppel();
            // The static constructor has already run and the field initializer has created the
            // handle. AlloueInstance can therefore bind the handle to a new instance of the class
            // named "cMessage".
            m_clClasseWDL.AlloueInstance(m_nIdentifier, "cMessage");
        }

        /// <summary>
        /// Getter and setter both use the literal "sMSGFile". That string, not the C# property
        /// name, selects the member, so renaming the property alone changes nothing on the library
        /// side.
        /// </summary>
        public String sMSGFile
        {
            get
            {
                CClasseWDL.PrepareAppel();
                m_clClasseWDL.GetMembreInstance("sMSGFile");
                // Convert.ChangeType passes a null member value through as null, so every string
                // property here can return null rather than an empty string.
                return (String) Convert.ChangeType(CClasseWDL.pGetReturnedValue(typeof (String)), typeof (String));
            }
            set
            {
                CClasseWDL.PrepareAppel();
                CClasseWDL.AddParam(value);
                m_clClasseWDL.SetMembreInstance("sMSGFile");
            }
        }

        public String sHTMLFile
        {
            get
            {
                CClasseWDL.PrepareAppel();
                m_clClasseWDL.GetMembreInstance("sHTMLFile");
                return (String) Convert.ChangeType(CClasseWDL.pGetReturnedValue(typeof (String)), typeof (String));
            }
            set
            {
                CClasseWDL.PrepareAppel();
                CClasseWDL.AddParam(value);
                m_clClasseWDL.SetMembreInstance("sHTMLFile");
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

        public String sFrom
        {
            get
            {
                CClasseWDL.PrepareAppel();
                m_clClasseWDL.GetMembreInstance("sFrom");
                return (String) Convert.ChangeType(CClasseWDL.pGetReturnedValue(typeof (String)), typeof (String));
            }
            set
            {
                CClasseWDL.PrepareAppel();
                CClasseWDL.AddParam(value);
                m_clClasseWDL.SetMembreInstance("sFrom");
            }
        }

        public String sSent
        {
            get
            {
                CClasseWDL.PrepareAppel();
                m_clClasseWDL.GetMembreInstance("sSent");
                return (String) Convert.ChangeType(CClasseWDL.pGetReturnedValue(typeof (String)), typeof (String));
            }
            set
            {
                CClasseWDL.PrepareAppel();
                CClasseWDL.AddParam(value);
                m_clClasseWDL.SetMembreInstance("sSent");
            }
        }

        public String sTo
        {
            get
            {
                CClasseWDL.PrepareAppel();
                m_clClasseWDL.GetMembreInstance("sTo");
                return (String) Convert.ChangeType(CClasseWDL.pGetReturnedValue(typeof (String)), typeof (String));
            }
            set
            {
                CClasseWDL.PrepareAppel();
                CClasseWDL.AddParam(value);
                m_clClasseWDL.SetMembreInstance("sTo");
            }
        }

        public String sType
        {
            get
            {
                CClasseWDL.PrepareAppel();
                m_clClasseWDL.GetMembreInstance("sType");
                return (String) Convert.ChangeType(CClasseWDL.pGetReturnedValue(typeof (String)), typeof (String));
            }
            set
            {
                CClasseWDL.PrepareAppel();
                CClasseWDL.AddParam(value);
                m_clClasseWDL.SetMembreInstance("sType");
            }
        }

        public String[] sAttachments
        {
            get
            {
                CClasseWDL.PrepareAppel();
                m_clClasseWDL.GetMembreInstance("sAttachments");
                // This is a plain cast, not a conversion. Null gives a null array, and any result
                // that is not a String[] throws InvalidCastException. The same holds for
                // sAttachmentTexts.
                return (String[]) CClasseWDL.pGetReturnedValue(typeof (String[]));
            }
            set
            {
                CClasseWDL.PrepareAppel();
                // The whole array is handed over in one AddParam call, and each get fetches the
                // member again.
                CClasseWDL.AddParam(value);
                m_clClasseWDL.SetMembreInstance("sAttachments");
            }
        }

        public String[] sAttachmentTexts
        {
            get
            {
                CClasseWDL.PrepareAppel();
                m_clClasseWDL.GetMembreInstance("sAttachmentTexts");
                return (String[]) CClasseWDL.pGetReturnedValue(typeof (String[]));
            }
            set
            {
                CClasseWDL.PrepareAppel();
                CClasseWDL.AddParam(value);
                m_clClasseWDL.SetMembreInstance("sAttachmentTexts");
            }
        }

        public Int32 nDocID
        {
            get
            {
                CClasseWDL.PrepareAppel();
                m_clClasseWDL.GetMembreInstance("nDocID");
                // Convert.ToInt32 reads a null member as 0. It throws OverflowException for a
                // value outside Int32, for example an Int64 of 3000000000. nDocStoreID behaves the
                // same way.
                return Convert.ToInt32(CClasseWDL.pGetReturnedValue(typeof (Int32)));
            }
            set
            {
                CClasseWDL.PrepareAppel();
                CClasseWDL.AddParam(value);
                m_clClasseWDL.SetMembreInstance("nDocID");
            }
        }

        public Int32 nDocStoreID
        {
            get
            {
                CClasseWDL.PrepareAppel();
                m_clClasseWDL.GetMembreInstance("nDocStoreID");
                return Convert.ToInt32(CClasseWDL.pGetReturnedValue(typeof (Int32)));
            }
            set
            {
                CClasseWDL.PrepareAppel();
                CClasseWDL.AddParam(value);
                m_clClasseWDL.SetMembreInstance("nDocStoreID");
            }
        }

        public String sText
        {
            get
            {
                CClasseWDL.PrepareAppel();
                m_clClasseWDL.GetMembreInstance("sText");
                return (String) Convert.ChangeType(CClasseWDL.pGetReturnedValue(typeof (String)), typeof (String));
            }
            set
            {
                CClasseWDL.PrepareAppel();
                CClasseWDL.AddParam(value);
                m_clClasseWDL.SetMembreInstance("sText");
            }
        }

        /// <summary>
        /// Returns the library's count at the moment of the call. A count read before AddAttachment
        /// is not updated by that call.
        /// </summary>
        public Int32 AttachmentCount()
        {
            CClasseWDL.PrepareAppel();
            m_clClasseWDL.AppelMethodeInstance("AttachmentCount", 1);
            return Convert.ToInt32(CClasseWDL.pGetReturnedValue(typeof (Int32)));
        }

        public String Attachment(Int32 iNumber)
        {
            CClasseWDL.PrepareAppel();
            // iNumber is forwarded unchecked for any Int32, negatives included. AttachmentText
            // does the same.
            CClasseWDL.AddParam(iNumber);
            m_clClasseWDL.AppelMethodeInstance("Attachment", 1);
            return (String) Convert.ChangeType(CClasseWDL.pGetReturnedValue(typeof (String)), typeof (String));
        }

        public void SetMsgFile(String sValue)
        {
            CClasseWDL.PrepareAppel();
            CClasseWDL.AddParam(sValue);
            // Unlike the sMSGFile property setter, this calls the library method SetMsgFile. The
            // same split holds for SetHTMLFile, SetSubject, SetFrom, SetSent, SetTo and SetText.
            m_clClasseWDL.AppelMethodeInstance("SetMsgFile", 0);
        }

        public void SetHTMLFile(String sValue)
        {
            CClasseWDL.PrepareAppel();
            CClasseWDL.AddParam(sValue);
            m_clClasseWDL.AppelMethodeInstance("SetHTMLFile", 0);
        }

        public void SetSubject(String sValue)
        {
            CClasseWDL.PrepareAppel();
            CClasseWDL.AddParam(sValue);
            m_clClasseWDL.AppelMethodeInstance("SetSubject", 0);
        }

        public void SetFrom(String sValue)
        {
            CClasseWDL.PrepareAppel();
            CClasseWDL.AddParam(sValue);
            m_clClasseWDL.AppelMethodeInstance("SetFrom", 0);
        }

        public void SetSent(String sValue)
        {
            CClasseWDL.PrepareAppel();
            CClasseWDL.AddParam(sValue);
            m_clClasseWDL.AppelMethodeInstance("SetSent", 0);
        }

        public Boolean IsValid()
        {
            CClasseWDL.PrepareAppel();
            // Convert.ToBoolean turns a null result into false, so an absent answer reads as not
            // valid.
            m_clClasseWDL.AppelMethodeInstance("IsValid", 1);
            return Convert.ToBoolean(CClasseWDL.pGetReturnedValue(typeof (Boolean)));
        }

        /// <summary>
        /// sValue is queued before sText. Both are strings, so swapped arguments compile and pass
        /// each value in the other's slot. DTSling.AddAttachment uses the same order.
        /// </summary>
        public Boolean AddAttachment(String sValue, String sText)
        {
            CClasseWDL.PrepareAppel();
            CClasseWDL.AddParam(sValue);
            CClasseWDL.AddParam(sText);
            m_clClasseWDL.AppelMethodeInstance("AddAttachment", 1);
            return Convert.ToBoolean(CClasseWDL.pGetReturnedValue(typeof (Boolean)));
        }

        public void SetTo(String sValue)
        {
            CClasseWDL.PrepareAppel();
            CClasseWDL.AddParam(sValue);
            m_clClasseWDL.AppelMethodeInstance("SetTo", 0);
        }

        public void SetText(String psText)
        {
            CClasseWDL.PrepareAppel();
            CClasseWDL.AddParam(psText);
            m_clClasseWDL.AppelMethodeInstance("SetText", 0);
        }

        public String AttachmentText(Int32 iNumber)
        {
            CClasseWDL.PrepareAppel();
            CClasseWDL.AddParam(iNumber);
            m_clClasseWDL.AppelMethodeInstance("AttachmentText", 1);
            return (String) Convert.ChangeType(CClasseWDL.pGetReturnedValue(typeof (String)), typeof (String));
        }

        #region Déclarations WDL Internes

        /// <summary>
        /// One value for the whole type, written by the static constructor and used by the public
        /// constructor for each allocation.
        /// </summary>
        protected internal static Int32 m_nIdentifier;
        protected internal CClasseWDL m_clClasseWDL = new CClasseWDL();

        /// <summary>
        /// Allocates nothing, so the object forwards to the instance clWDL is already bound to. A
        /// null clWDL makes the first forwarded call throw NullReferenceException.
        /// </summary>
        protected internal cMessage(CClasseWDL clWDL)
        {
            m_clClasseWDL = clWDL;
        }

        #endregion
    }
}
