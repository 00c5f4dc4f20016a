/*
 * Wraps a WLanguage class as the .NET class DTWDSling, so .NET code can read and write its members
 * and call its methods. The static constructor registers the library DTInt15.WDL and keeps the
 * identifier it returns. The public constructor uses that identifier to allocate a new WLanguage
 * instance, while the protected one adopts an existing CClasseWDL. Every property accessor and
 * method follows one sequence of static CClasseWDL calls shared by all instances: PrepareAppel,
 * then AddParam for each argument, then the member or method call on m_clClasseWDL, then
 * pGetReturnedValue when a result is expected.
 */
namespace WL
{
using WLanguage;
using WD180;

#region Classes related to Sling
[System.Runtime.InteropServices.ComVisible(false)] public class DTWDSling : WDClasse
{
/// <summary>
/// Holds -1 until the static constructor stores the identifier from nInitWDL. The public
/// constructor passes it to AlloueInstance, so all instances of this class use the same value.
/// </summary>
protected internal static int m_nIdentifier = -1;
static DTWDSling(){
// The runtime runs this before the first instance is created or a static member is used, so the
// identifier is set by the time AlloueInstance needs it.
m_nIdentifier = CClasseWDL.nInitWDL("", "DTInt15.WDL",0,9);
}

/// <summary>
/// Each instance starts with a fresh CClasseWDL. The protected constructor replaces it with the one
/// it is given after this initializer has run.
/// </summary>
protected internal CClasseWDL m_clClasseWDL=new CClasseWDL();
/// <summary>
/// This overload never calls AlloueInstance: it keeps clWDL, so the members reach the WLanguage
/// object that clWDL is bound to.
/// </summary>
protected internal DTWDSling(CClasseWDL clWDL)
{
m_clClasseWDL = clWDL;
}
#region Member "DTWDSling.mbSuccess"
public bool mbSuccess
{
get
{
// PrepareAppel opens the call before the member is read. The result is then fetched with
// pGetReturnedValue and converted with Convert.ChangeType, which throws InvalidCastException if
// the returned value is null, because bool is a value type.
CClasseWDL.PrepareAppel();
m_clClasseWDL.GetMembreInstance("mbSuccess");
object oRetour = CClasseWDL.pGetReturnedValue(typeof(bool));
return (bool) System.Convert.ChangeType(oRetour, typeof(bool));
}
set
{
CClasseWDL.PrepareAppel();
// The new value is staged with AddParam before SetMembreInstance, which receives only the member
// name and takes the value from the staged parameters.
CClasseWDL.AddParam(value);
m_clClasseWDL.SetMembreInstance("mbSuccess");
}
}
#endregion

#region Member "DTWDSling.marrFiles"
public WL.cMessage[] marrFiles
{
get
{
CClasseWDL.PrepareAppel();
m_clClasseWDL.GetMembreInstance("marrFiles");
object oRetour = CClasseWDL.pGetReturnedValue(typeof(WL.cMessage[]));
// Convert.ChangeType cannot convert to an array type, so the returned object must already be a
// WL.cMessage[] or null, otherwise InvalidCastException is thrown; the same holds for
// marrFilesToAttach below.
return (WL.cMessage[]) System.Convert.ChangeType(oRetour, typeof(WL.cMessage[]));
}
set
{
CClasseWDL.PrepareAppel();
CClasseWDL.AddParam(value);
m_clClasseWDL.SetMembreInstance("marrFiles");
}
}
#endregion

#region Member "DTWDSling.marrFilesToAttach"
public WL.cAttachment[] marrFilesToAttach
{
get
{
CClasseWDL.PrepareAppel();
m_clClasseWDL.GetMembreInstance("marrFilesToAttach");
object oRetour = CClasseWDL.pGetReturnedValue(typeof(WL.cAttachment[]));
return (WL.cAttachment[]) System.Convert.ChangeType(oRetour, typeof(WL.cAttachment[]));
}
set
{
CClasseWDL.PrepareAppel();
CClasseWDL.AddParam(value);
m_clClasseWDL.SetMembreInstance("marrFilesToAttach");
}
}
#endregion

#region Member "DTWDSling.mbInSentItems"
/// <summary>
/// Setting for if the file attachments should add to SentItems.
/// </summary>
public bool mbInSentItems
{
get
{
CClasseWDL.PrepareAppel();
m_clClasseWDL.GetMembreInstance("mbInSentItems");
object oRetour = CClasseWDL.pGetReturnedValue(typeof(bool));
return (bool) System.Convert.ChangeType(oRetour, typeof(bool));
}
set
{
CClasseWDL.PrepareAppel();
CClasseWDL.AddParam(value);
m_clClasseWDL.SetMembreInstance("mbInSentItems");
}
}
#endregion

#region Member "DTWDSling.mbCancelled"
/// <summary>
/// Set or get if user selected to cancel DocTopia form.
/// </summary>
public bool mbCancelled
{
get
{
CClasseWDL.PrepareAppel();
m_clClasseWDL.GetMembreInstance("mbCancelled");
object oRetour = CClasseWDL.pGetReturnedValue(typeof(bool));
return (bool) System.Convert.ChangeType(oRetour, typeof(bool));
}
set
{
CClasseWDL.PrepareAppel();
CClasseWDL.AddParam(value);
m_clClasseWDL.SetMembreInstance("mbCancelled");
}
}
#endregion

#region Member "DTWDSling.mbLogSaveTo"
/// <summary>
/// Log SaveTo() Event information to file.
/// </summary>
public bool mbLogSaveTo
{
get
{
CClasseWDL.PrepareAppel();
m_clClasseWDL.GetMembreInstance("mbLogSaveTo");
object oRetour = CClasseWDL.pGetReturnedValue(typeof(bool));
return (bool) System.Convert.ChangeType(oRetour, typeof(bool));
}
set
{
CClasseWDL.PrepareAppel();
CClasseWDL.AddParam(value);
m_clClasseWDL.SetMembreInstance("mbLogSaveTo");
}
}
#endregion

#region Member "DTWDSling.mbUseDTDocs"
/// <summary>
/// Use DocTopia API and open new forms in DocTopia instead of Documents forms.
/// </summary>
public bool mbUseDTDocs
{
get
{
CClasseWDL.PrepareAppel();
m_clClasseWDL.GetMembreInstance("mbUseDTDocs");
object oRetour = CClasseWDL.pGetReturnedValue(typeof(bool));
return (bool) System.Convert.ChangeType(oRetour, typeof(bool));
}
set
{
CClasseWDL.PrepareAppel();
CClasseWDL.AddParam(value);
m_clClasseWDL.SetMembreInstance("mbUseDTDocs");
}
}
#endregion

#region Member "DTWDSling.nDocTopiaWindow"
/// <summary>
/// Window number of DocTopia window to open.
/// </summary>
public int nDocTopiaWindow
{
get
{
CClasseWDL.PrepareAppel();
m_clClasseWDL.GetMembreInstance("nDocTopiaWindow");
object oRetour = CClasseWDL.pGetReturnedValue(typeof(int));
// A null result throws InvalidCastException here. A convertible value passes through IConvertible,
// so for example a returned string "3" becomes 3.
return (int) System.Convert.ChangeType(oRetour, typeof(int));
}
set
{
CClasseWDL.PrepareAppel();
CClasseWDL.AddParam(value);
m_clClasseWDL.SetMembreInstance("nDocTopiaWindow");
}
}
#endregion

#region Member "DTWDSling.bFocusOnDoctopia"
/// <summary>
/// Whether to focus on DocTopia window after calling "Drop in DocTopia"
/// </summary>
public bool bFocusOnDoctopia
{
get
{
CClasseWDL.PrepareAppel();
m_clClasseWDL.GetMembreInstance("bFocusOnDoctopia");
object oRetour = CClasseWDL.pGetReturnedValue(typeof(bool));
return (bool) System.Convert.ChangeType(oRetour, typeof(bool));
}
set
{
CClasseWDL.PrepareAppel();
CClasseWDL.AddParam(value);
m_clClasseWDL.SetMembreInstance("bFocusOnDoctopia");
}
}
#endregion

#region Member "DTWDSling.sFromApplication"
/// <summary>
/// Name of the calling application.
/// </summary>
public string sFromApplication
{
get
{
CClasseWDL.PrepareAppel();
m_clClasseWDL.GetMembreInstance("sFromApplication");
object oRetour = CClasseWDL.pGetReturnedValue(typeof(string));
// For string, Convert.ChangeType returns null unchanged, so this getter can return null where the
// bool and int getters would throw.
return (string) System.Convert.ChangeType(oRetour, typeof(string));
}
set
{
CClasseWDL.PrepareAppel();
CClasseWDL.AddParam(value);
m_clClasseWDL.SetMembreInstance("sFromApplication");
}
}
#endregion

#region Member "DTWDSling.mnPreselected"
/// <summary>
/// Form to be preselected when the form opens
/// </summary>
public int mnPreselected
{
get
{
CClasseWDL.PrepareAppel();
m_clClasseWDL.GetMembreInstance("mnPreselected");
object oRetour = CClasseWDL.pGetReturnedValue(typeof(int));
return (int) System.Convert.ChangeType(oRetour, typeof(int));
}
set
{
CClasseWDL.PrepareAppel();
CClasseWDL.AddParam(value);
m_clClasseWDL.SetMembreInstance("mnPreselected");
}
}
#endregion

/// <summary>
/// Allocates a new WLanguage DTWDSling instance from the library registered by the static
/// constructor and binds it to m_clClasseWDL, so the accessors and methods act on that instance.
/// </summary>
public DTWDSling()
{
CClasseWDL.PrepareAppel();
m_clClasseWDL.AlloueInstance( m_nIdentifier, "DTWDSling" );
}
#region Method WD180@DTWDSling.CreatedSuccessfully(WL.void)

public bool CreatedSuccessfully()
{
CClasseWDL.PrepareAppel();
// The second argument is 1 for the methods whose result is read back with pGetReturnedValue, and 0
// for the void LogSaveTo.
m_clClasseWDL.AppelMethodeInstance( "CreatedSuccessfully", 1 );
object oRetour = CClasseWDL.pGetReturnedValue(typeof(bool));
return (bool) System.Convert.ChangeType(oRetour, typeof(bool));
}
#endregion

#region Method WD180@DTWDSling.FID(WL.void)

public int FID()
{
CClasseWDL.PrepareAppel();
m_clClasseWDL.AppelMethodeInstance( "FID", 1 );
object oRetour = CClasseWDL.pGetReturnedValue(typeof(int));
return (int) System.Convert.ChangeType(oRetour, typeof(int));
}
#endregion

#region Method WD180@DTWDSling.FIL(WL.void)

/// <summary>
/// Get Filename of current attachment.
/// </summary>
public string FIL()
{
CClasseWDL.PrepareAppel();
m_clClasseWDL.AppelMethodeInstance( "FIL", 1 );
object oRetour = CClasseWDL.pGetReturnedValue(typeof(string));
return (string) System.Convert.ChangeType(oRetour, typeof(string));
}
#endregion

#region Method WD180@DTWDSling.FDOCID(WL.int nItem)

/// <summary>
/// Get DocTopia DocID after file has been saved.
/// </summary>
public int FDOCID(int nItem)
{
CClasseWDL.PrepareAppel();
// nItem is staged after PrepareAppel and before the call, so the WLanguage method receives it as
// its parameter.
CClasseWDL.AddParam(nItem);
m_clClasseWDL.AppelMethodeInstance( "FDOCID", 1 );
object oRetour = CClasseWDL.pGetReturnedValue(typeof(int));
return (int) System.Convert.ChangeType(oRetour, typeof(int));
}
#endregion

#region Method WD180@DTWDSling.LogSaveTo(WL.bool bNew)

public void LogSaveTo(bool bNew)
{
CClasseWDL.PrepareAppel();
CClasseWDL.AddParam(bNew);
// Nothing is read back after this call.
m_clClasseWDL.AppelMethodeInstance( "LogSaveTo", 0 );
}
#endregion

}
#endregion
}
