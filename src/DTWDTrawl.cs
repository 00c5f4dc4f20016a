/*
 * Wraps the WLanguage class DTWDTrawl so .NET code can reach its members and methods. The static
 * constructor registers the DTInt15.WDL library, and the public constructor allocates a new
 * instance. Each accessor or method stages arguments with AddParam after PrepareAppel, calls the
 * WLanguage member, then reads a result with pGetReturnedValue. AddTrawlMessage also reads its
 * argument back, so the caller's reference sees the object the WLanguage method left in that
 * parameter.
 */
namespace WL
{
using WLanguage;
using WD180;

#region Classes related to Trawl
[System.Runtime.InteropServices.ComVisible(false)] public class DTWDTrawl : WDClasse
{
protected internal static int m_nIdentifier = -1;
static DTWDTrawl(){
m_nIdentifier = CClasseWDL.nInitWDL("", "DTInt15.WDL",0,9);
}

protected internal CClasseWDL m_clClasseWDL=new CClasseWDL();
/// <summary>
/// Does not allocate a WLanguage instance; m_clClasseWDL becomes clWDL and its WLanguage object.
/// </summary>
protected internal DTWDTrawl(CClasseWDL clWDL)
{
m_clClasseWDL = clWDL;
}
#region Member "DTWDTrawl.mbSuccess"
public bool mbSuccess
{
get
{
CClasseWDL.PrepareAppel();
m_clClasseWDL.GetMembreInstance("mbSuccess");
object oRetour = CClasseWDL.pGetReturnedValue(typeof(bool));
return (bool) System.Convert.ChangeType(oRetour, typeof(bool));
}
set
{
CClasseWDL.PrepareAppel();
CClasseWDL.AddParam(value);
m_clClasseWDL.SetMembreInstance("mbSuccess");
}
}
#endregion

#region Member "DTWDTrawl.oTM"
public WL.cTrawlMessages oTM
{
get
{
CClasseWDL.PrepareAppel();
m_clClasseWDL.GetMembreInstance("oTM");
// oTM is a WL.cTrawlMessages object. Convert.ChangeType passes it through only when the returned
// object is already that type or null, otherwise it throws InvalidCastException.
object oRetour = CClasseWDL.pGetReturnedValue(typeof(WL.cTrawlMessages));
return (WL.cTrawlMessages) System.Convert.ChangeType(oRetour, typeof(WL.cTrawlMessages));
}
set
{
CClasseWDL.PrepareAppel();
CClasseWDL.AddParam(value);
m_clClasseWDL.SetMembreInstance("oTM");
}
}
#endregion

public DTWDTrawl()
{
CClasseWDL.PrepareAppel();
// Binds m_clClasseWDL to a newly allocated WLanguage DTWDTrawl instance; the protected constructor
// skips this and keeps the binding it is given.
m_clClasseWDL.AlloueInstance( m_nIdentifier, "DTWDTrawl" );
}
#region Method WD180@DTWDTrawl.AddTrawlMessage(WL.cTrawlMessage oMsg)

public void AddTrawlMessage(ref WL.cTrawlMessage oMsg)
{
CClasseWDL.PrepareAppel();
CClasseWDL.AddParam(oMsg);
m_clClasseWDL.AppelMethodeInstance( "AddTrawlMessage", 0 );
// pGetParam(0) reads back the first staged parameter after the call, and the cast replaces the
// caller's oMsg with it, so whatever the WLanguage method assigned is visible through ref. A value
// that is not a cTrawlMessage throws InvalidCastException.
oMsg = (WL.cTrawlMessage) CClasseWDL.pGetParam(0);

}
#endregion

#region Method WD180@DTWDTrawl.ClearMessages(WL.void)

/// <summary>
/// Clear all messages in oTM.
/// </summary>
public void ClearMessages()
{
CClasseWDL.PrepareAppel();
m_clClasseWDL.AppelMethodeInstance( "ClearMessages", 0 );
}
#endregion

#region Method WD180@DTWDTrawl.GetFID(WL.int nItem)

public int GetFID(int nItem)
{
CClasseWDL.PrepareAppel();
CClasseWDL.AddParam(nItem);
// Passes 1 because a result is read afterwards; the void methods AddTrawlMessage and ClearMessages
// pass 0.
m_clClasseWDL.AppelMethodeInstance( "GetFID", 1 );
object oRetour = CClasseWDL.pGetReturnedValue(typeof(int));
return (int) System.Convert.ChangeType(oRetour, typeof(int));
}
#endregion

#region Method WD180@DTWDTrawl.GetFIL(WL.int nItem)

/// <summary>
/// Get Filename of attachment.
/// </summary>
public string GetFIL(int nItem)
{
CClasseWDL.PrepareAppel();
CClasseWDL.AddParam(nItem);
m_clClasseWDL.AppelMethodeInstance( "GetFIL", 1 );
object oRetour = CClasseWDL.pGetReturnedValue(typeof(string));
return (string) System.Convert.ChangeType(oRetour, typeof(string));
}
#endregion

#region Method WD180@DTWDTrawl.MSGCount(WL.void)

/// <summary>
/// Message count in oTM.messages, returned, value usually for convenience.
/// </summary>
public int MSGCount()
{
CClasseWDL.PrepareAppel();
m_clClasseWDL.AppelMethodeInstance( "MSGCount", 1 );
object oRetour = CClasseWDL.pGetReturnedValue(typeof(int));
// A null result throws InvalidCastException in the int conversion, as in GetFID and GetFDOCID.
return (int) System.Convert.ChangeType(oRetour, typeof(int));
}
#endregion

#region Method WD180@DTWDTrawl.GetMSG(WL.int nItem)

/// <summary>
/// Message text at nItem in oTM.messages.
/// </summary>
public string GetMSG(int nItem)
{
CClasseWDL.PrepareAppel();
CClasseWDL.AddParam(nItem);
m_clClasseWDL.AppelMethodeInstance( "GetMSG", 1 );
// A null string result is returned as null rather than throwing, unlike the int-returning methods.
object oRetour = CClasseWDL.pGetReturnedValue(typeof(string));
return (string) System.Convert.ChangeType(oRetour, typeof(string));
}
#endregion

#region Method WD180@DTWDTrawl.GetFDOCID(WL.int nItem)

/// <summary>
/// Get the DocID returned after file has been added to DocTopia.
/// </summary>
public int GetFDOCID(int nItem)
{
CClasseWDL.PrepareAppel();
CClasseWDL.AddParam(nItem);
m_clClasseWDL.AppelMethodeInstance( "GetFDOCID", 1 );
object oRetour = CClasseWDL.pGetReturnedValue(typeof(int));
return (int) System.Convert.ChangeType(oRetour, typeof(int));
}
#endregion

}
#endregion
}
