/*
 * Exposes a set of shared settings and a set of routines as static members that hold no data or
 * logic of their own: every property getter and setter and every method forwards to CClasseWDL,
 * using the handle m_nIdentifier that the static constructor obtains once. Each call runs in the
 * same order: PrepareAppel, then AddParam for each argument in declaration order, then either
 * GetVariableCollection/SetVariableCollection with the class name and the property's name, or
 * AppelMethodeStatique with a numeric routine key. Results are read afterwards through
 * pGetReturnedValue and, for ref arguments, pGetParam by position, then converted to the declared
 * C# type with Convert.ChangeType or a cast.
 */
namespace WL
{
using System;

public class GlobalProcedures
	{
	/// <summary>
	/// Handle passed as the first argument of every CClasseWDL call in this class. The -1
	/// initializer is replaced by the static constructor, which runs before any static member can
	/// be used, so the members only ever see what nInitWDL returned. Because the field is protected
	/// internal and not readonly, any code in the assembly or in a derived class can reassign it,
	/// and every later property and method call would then use the new handle.
	/// </summary>
	protected internal static int m_nIdentifier = -1;
	/// <summary>
	/// The value of each property lives outside this class, because no backing field exists. Each
	/// get and each set makes a new round trip through CClasseWDL, so two reads in a row can differ
	/// if something else changed the value in between.
	/// </summary>
	public static bool gbInitDone
		{
		get
			{
			// PrepareAppel comes first in every getter, setter and method here, before any
			// AddParam or call, and each member follows that sequence.
			CClasseWDL.PrepareAppel();
			CClasseWDL.GetVariableCollection(m_nIdentifier, "GlobalProcedures", "gbInitDone");
			object rValue;
			rValue = CClasseWDL.pGetReturnedValue(typeof(bool));
			// Convert.ChangeType to bool accepts any IConvertible result, for example a nonzero
			// number gives true and the string "True" gives true. A null result throws
			// InvalidCastException, because null cannot become a value type.
			return (bool)Convert.ChangeType(rValue,typeof(bool));
			}
		// The setter sends the new value as the one parameter of the call and names the target
		// variable by its string. Renaming the C# property does not change that string, so the two
		// can be edited independently.
		set
			{
			CClasseWDL.PrepareAppel();
			CClasseWDL.AddParam(value);
			CClasseWDL.SetVariableCollection(m_nIdentifier, "GlobalProcedures", "gbInitDone");
			}
		}
	/// <summary>
	/// For string properties a null result passes through Convert.ChangeType as null, so callers
	/// can receive null rather than an empty string.
	/// </summary>
	public static string gsCoName
		{
		get
			{
			CClasseWDL.PrepareAppel();
			CClasseWDL.GetVariableCollection(m_nIdentifier, "GlobalProcedures", "gsCoName");
			object rValue;
			rValue = CClasseWDL.pGetReturnedValue(typeof(string));
			return (string)Convert.ChangeType(rValue,typeof(string));
			}
		set
			{
			CClasseWDL.PrepareAppel();
			CClasseWDL.AddParam(value);
			CClasseWDL.SetVariableCollection(m_nIdentifier, "GlobalProcedures", "gsCoName");
			}
		}
	public static string gsDocTopiaBranding
		{
		get
			{
			CClasseWDL.PrepareAppel();
			CClasseWDL.GetVariableCollection(m_nIdentifier, "GlobalProcedures", "gsDocTopiaBranding");
			object rValue;
			rValue = CClasseWDL.pGetReturnedValue(typeof(string));
			return (string)Convert.ChangeType(rValue,typeof(string));
			}
		set
			{
			CClasseWDL.PrepareAppel();
			CClasseWDL.AddParam(value);
			CClasseWDL.SetVariableCollection(m_nIdentifier, "GlobalProcedures", "gsDocTopiaBranding");
			}
		}
	public static string gsDocTopiaBrandingTreeIcon
		{
		get
			{
			CClasseWDL.PrepareAppel();
			CClasseWDL.GetVariableCollection(m_nIdentifier, "GlobalProcedures", "gsDocTopiaBrandingTreeIcon");
			object rValue;
			rValue = CClasseWDL.pGetReturnedValue(typeof(string));
			return (string)Convert.ChangeType(rValue,typeof(string));
			}
		set
			{
			CClasseWDL.PrepareAppel();
			CClasseWDL.AddParam(value);
			CClasseWDL.SetVariableCollection(m_nIdentifier, "GlobalProcedures", "gsDocTopiaBrandingTreeIcon");
			}
		}
	/// <summary>
	/// Conversion to int goes through Convert.ChangeType. If the returned object were a double such
	/// as 2.5, it would round to the nearest even integer, giving 2, and 3.5 would give 4. A value
	/// outside the int range throws OverflowException, and null throws InvalidCastException.
	/// </summary>
	public static int gnUserGroup
		{
		get
			{
			CClasseWDL.PrepareAppel();
			CClasseWDL.GetVariableCollection(m_nIdentifier, "GlobalProcedures", "gnUserGroup");
			object rValue;
			rValue = CClasseWDL.pGetReturnedValue(typeof(int));
			return (int)Convert.ChangeType(rValue,typeof(int));
			}
		set
			{
			CClasseWDL.PrepareAppel();
			CClasseWDL.AddParam(value);
			CClasseWDL.SetVariableCollection(m_nIdentifier, "GlobalProcedures", "gnUserGroup");
			}
		}
	public static int gnCurrentUser
		{
		get
			{
			CClasseWDL.PrepareAppel();
			CClasseWDL.GetVariableCollection(m_nIdentifier, "GlobalProcedures", "gnCurrentUser");
			object rValue;
			rValue = CClasseWDL.pGetReturnedValue(typeof(int));
			return (int)Convert.ChangeType(rValue,typeof(int));
			}
		set
			{
			CClasseWDL.PrepareAppel();
			CClasseWDL.AddParam(value);
			CClasseWDL.SetVariableCollection(m_nIdentifier, "GlobalProcedures", "gnCurrentUser");
			}
		}
	public static string gsDbDir
		{
		get
			{
			CClasseWDL.PrepareAppel();
			CClasseWDL.GetVariableCollection(m_nIdentifier, "GlobalProcedures", "gsDbDir");
			object rValue;
			rValue = CClasseWDL.pGetReturnedValue(typeof(string));
			return (string)Convert.ChangeType(rValue,typeof(string));
			}
		set
			{
			CClasseWDL.PrepareAppel();
			CClasseWDL.AddParam(value);
			CClasseWDL.SetVariableCollection(m_nIdentifier, "GlobalProcedures", "gsDbDir");
			}
		}
	public static string gsAltDB
		{
		get
			{
			CClasseWDL.PrepareAppel();
			CClasseWDL.GetVariableCollection(m_nIdentifier, "GlobalProcedures", "gsAltDB");
			object rValue;
			rValue = CClasseWDL.pGetReturnedValue(typeof(string));
			return (string)Convert.ChangeType(rValue,typeof(string));
			}
		set
			{
			CClasseWDL.PrepareAppel();
			CClasseWDL.AddParam(value);
			CClasseWDL.SetVariableCollection(m_nIdentifier, "GlobalProcedures", "gsAltDB");
			}
		}
	public static string gsCurrentFileFolder
		{
		get
			{
			CClasseWDL.PrepareAppel();
			CClasseWDL.GetVariableCollection(m_nIdentifier, "GlobalProcedures", "gsCurrentFileFolder");
			object rValue;
			rValue = CClasseWDL.pGetReturnedValue(typeof(string));
			return (string)Convert.ChangeType(rValue,typeof(string));
			}
		set
			{
			CClasseWDL.PrepareAppel();
			CClasseWDL.AddParam(value);
			CClasseWDL.SetVariableCollection(m_nIdentifier, "GlobalProcedures", "gsCurrentFileFolder");
			}
		}
	public static string gsCurrentCabinetPath
		{
		get
			{
			CClasseWDL.PrepareAppel();
			CClasseWDL.GetVariableCollection(m_nIdentifier, "GlobalProcedures", "gsCurrentCabinetPath");
			object rValue;
			rValue = CClasseWDL.pGetReturnedValue(typeof(string));
			return (string)Convert.ChangeType(rValue,typeof(string));
			}
		set
			{
			CClasseWDL.PrepareAppel();
			CClasseWDL.AddParam(value);
			CClasseWDL.SetVariableCollection(m_nIdentifier, "GlobalProcedures", "gsCurrentCabinetPath");
			}
		}
	public static string gsCurrentUserName
		{
		get
			{
			CClasseWDL.PrepareAppel();
			CClasseWDL.GetVariableCollection(m_nIdentifier, "GlobalProcedures", "gsCurrentUserName");
			object rValue;
			rValue = CClasseWDL.pGetReturnedValue(typeof(string));
			return (string)Convert.ChangeType(rValue,typeof(string));
			}
		set
			{
			CClasseWDL.PrepareAppel();
			CClasseWDL.AddParam(value);
			CClasseWDL.SetVariableCollection(m_nIdentifier, "GlobalProcedures", "gsCurrentUserName");
			}
		}
	public static int gnCurrentUserNo
		{
		get
			{
			CClasseWDL.PrepareAppel();
			CClasseWDL.GetVariableCollection(m_nIdentifier, "GlobalProcedures", "gnCurrentUserNo");
			object rValue;
			rValue = CClasseWDL.pGetReturnedValue(typeof(int));
			return (int)Convert.ChangeType(rValue,typeof(int));
			}
		set
			{
			CClasseWDL.PrepareAppel();
			CClasseWDL.AddParam(value);
			CClasseWDL.SetVariableCollection(m_nIdentifier, "GlobalProcedures", "gnCurrentUserNo");
			}
		}
	public static string gsCurrentODBCID
		{
		get
			{
			CClasseWDL.PrepareAppel();
			CClasseWDL.GetVariableCollection(m_nIdentifier, "GlobalProcedures", "gsCurrentODBCID");
			object rValue;
			rValue = CClasseWDL.pGetReturnedValue(typeof(string));
			return (string)Convert.ChangeType(rValue,typeof(string));
			}
		set
			{
			CClasseWDL.PrepareAppel();
			CClasseWDL.AddParam(value);
			CClasseWDL.SetVariableCollection(m_nIdentifier, "GlobalProcedures", "gsCurrentODBCID");
			}
		}
	public static int gnCurrentODBCConnection
		{
		get
			{
			CClasseWDL.PrepareAppel();
			CClasseWDL.GetVariableCollection(m_nIdentifier, "GlobalProcedures", "gnCurrentODBCConnection");
			object rValue;
			rValue = CClasseWDL.pGetReturnedValue(typeof(int));
			return (int)Convert.ChangeType(rValue,typeof(int));
			}
		set
			{
			CClasseWDL.PrepareAppel();
			CClasseWDL.AddParam(value);
			CClasseWDL.SetVariableCollection(m_nIdentifier, "GlobalProcedures", "gnCurrentODBCConnection");
			}
		}
	public static string gsCurrentODBCCOntactName
		{
		get
			{
			CClasseWDL.PrepareAppel();
			CClasseWDL.GetVariableCollection(m_nIdentifier, "GlobalProcedures", "gsCurrentODBCCOntactName");
			object rValue;
			rValue = CClasseWDL.pGetReturnedValue(typeof(string));
			return (string)Convert.ChangeType(rValue,typeof(string));
			}
		set
			{
			CClasseWDL.PrepareAppel();
			CClasseWDL.AddParam(value);
			CClasseWDL.SetVariableCollection(m_nIdentifier, "GlobalProcedures", "gsCurrentODBCCOntactName");
			}
		}
	public static string gsMoveFileName
		{
		get
			{
			CClasseWDL.PrepareAppel();
			CClasseWDL.GetVariableCollection(m_nIdentifier, "GlobalProcedures", "gsMoveFileName");
			object rValue;
			rValue = CClasseWDL.pGetReturnedValue(typeof(string));
			return (string)Convert.ChangeType(rValue,typeof(string));
			}
		set
			{
			CClasseWDL.PrepareAppel();
			CClasseWDL.AddParam(value);
			CClasseWDL.SetVariableCollection(m_nIdentifier, "GlobalProcedures", "gsMoveFileName");
			}
		}
	/// <summary>
	/// string[] is not IConvertible, so Convert.ChangeType only succeeds when the returned object
	/// is already a string[] (returned as is) or null (returned as null). Any other runtime type
	/// throws InvalidCastException.
	/// </summary>
	public static string[] garrODBCColumns
		{
		get
			{
			CClasseWDL.PrepareAppel();
			CClasseWDL.GetVariableCollection(m_nIdentifier, "GlobalProcedures", "garrODBCColumns");
			object rValue;
			rValue = CClasseWDL.pGetReturnedValue(typeof(string[]));
			return (string[])Convert.ChangeType(rValue,typeof(string[]));
			}
		set
			{
			CClasseWDL.PrepareAppel();
			// The cast to object makes overload resolution see one object argument. The whole
			// array therefore goes in as a single parameter, and a params-style overload cannot
			// take it as a list of separate arguments.
			CClasseWDL.AddParam((object)value);
			CClasseWDL.SetVariableCollection(m_nIdentifier, "GlobalProcedures", "garrODBCColumns");
			}
		}
	public static string[] garrODBCValues
		{
		get
			{
			CClasseWDL.PrepareAppel();
			CClasseWDL.GetVariableCollection(m_nIdentifier, "GlobalProcedures", "garrODBCValues");
			object rValue;
			rValue = CClasseWDL.pGetReturnedValue(typeof(string[]));
			return (string[])Convert.ChangeType(rValue,typeof(string[]));
			}
		set
			{
			CClasseWDL.PrepareAppel();
			CClasseWDL.AddParam((object)value);
			CClasseWDL.SetVariableCollection(m_nIdentifier, "GlobalProcedures", "garrODBCValues");
			}
		}
	public static string gsCurrentODBCName
		{
		get
			{
			CClasseWDL.PrepareAppel();
			CClasseWDL.GetVariableCollection(m_nIdentifier, "GlobalProcedures", "gsCurrentODBCName");
			object rValue;
			rValue = CClasseWDL.pGetReturnedValue(typeof(string));
			return (string)Convert.ChangeType(rValue,typeof(string));
			}
		set
			{
			CClasseWDL.PrepareAppel();
			CClasseWDL.AddParam(value);
			CClasseWDL.SetVariableCollection(m_nIdentifier, "GlobalProcedures", "gsCurrentODBCName");
			}
		}
	public static string gsCurrentUser
		{
		get
			{
			CClasseWDL.PrepareAppel();
			CClasseWDL.GetVariableCollection(m_nIdentifier, "GlobalProcedures", "gsCurrentUser");
			object rValue;
			rValue = CClasseWDL.pGetReturnedValue(typeof(string));
			return (string)Convert.ChangeType(rValue,typeof(string));
			}
		set
			{
			CClasseWDL.PrepareAppel();
			CClasseWDL.AddParam(value);
			CClasseWDL.SetVariableCollection(m_nIdentifier, "GlobalProcedures", "gsCurrentUser");
			}
		}
	public static bool gbSuperUser
		{
		get
			{
			CClasseWDL.PrepareAppel();
			CClasseWDL.GetVariableCollection(m_nIdentifier, "GlobalProcedures", "gbSuperUser");
			object rValue;
			rValue = CClasseWDL.pGetReturnedValue(typeof(bool));
			return (bool)Convert.ChangeType(rValue,typeof(bool));
			}
		set
			{
			CClasseWDL.PrepareAppel();
			CClasseWDL.AddParam(value);
			CClasseWDL.SetVariableCollection(m_nIdentifier, "GlobalProcedures", "gbSuperUser");
			}
		}
	public static string gsLoginUser
		{
		get
			{
			CClasseWDL.PrepareAppel();
			CClasseWDL.GetVariableCollection(m_nIdentifier, "GlobalProcedures", "gsLoginUser");
			object rValue;
			rValue = CClasseWDL.pGetReturnedValue(typeof(string));
			return (string)Convert.ChangeType(rValue,typeof(string));
			}
		set
			{
			CClasseWDL.PrepareAppel();
			CClasseWDL.AddParam(value);
			CClasseWDL.SetVariableCollection(m_nIdentifier, "GlobalProcedures", "gsLoginUser");
			}
		}
	public static bool gbSkip
		{
		get
			{
			CClasseWDL.PrepareAppel();
			CClasseWDL.GetVariableCollection(m_nIdentifier, "GlobalProcedures", "gbSkip");
			object rValue;
			rValue = CClasseWDL.pGetReturnedValue(typeof(bool));
			return (bool)Convert.ChangeType(rValue,typeof(bool));
			}
		set
			{
			CClasseWDL.PrepareAppel();
			CClasseWDL.AddParam(value);
			CClasseWDL.SetVariableCollection(m_nIdentifier, "GlobalProcedures", "gbSkip");
			}
		}
	public static bool gbUseTrees
		{
		get
			{
			CClasseWDL.PrepareAppel();
			CClasseWDL.GetVariableCollection(m_nIdentifier, "GlobalProcedures", "gbUseTrees");
			object rValue;
			rValue = CClasseWDL.pGetReturnedValue(typeof(bool));
			return (bool)Convert.ChangeType(rValue,typeof(bool));
			}
		set
			{
			CClasseWDL.PrepareAppel();
			CClasseWDL.AddParam(value);
			CClasseWDL.SetVariableCollection(m_nIdentifier, "GlobalProcedures", "gbUseTrees");
			}
		}
	public static int gnTopCab
		{
		get
			{
			CClasseWDL.PrepareAppel();
			CClasseWDL.GetVariableCollection(m_nIdentifier, "GlobalProcedures", "gnTopCab");
			object rValue;
			rValue = CClasseWDL.pGetReturnedValue(typeof(int));
			return (int)Convert.ChangeType(rValue,typeof(int));
			}
		set
			{
			CClasseWDL.PrepareAppel();
			CClasseWDL.AddParam(value);
			CClasseWDL.SetVariableCollection(m_nIdentifier, "GlobalProcedures", "gnTopCab");
			}
		}
	public static int gnSelectCab
		{
		get
			{
			CClasseWDL.PrepareAppel();
			CClasseWDL.GetVariableCollection(m_nIdentifier, "GlobalProcedures", "gnSelectCab");
			object rValue;
			rValue = CClasseWDL.pGetReturnedValue(typeof(int));
			return (int)Convert.ChangeType(rValue,typeof(int));
			}
		set
			{
			CClasseWDL.PrepareAppel();
			CClasseWDL.AddParam(value);
			CClasseWDL.SetVariableCollection(m_nIdentifier, "GlobalProcedures", "gnSelectCab");
			}
		}
	public static bool gbDblClick
		{
		get
			{
			CClasseWDL.PrepareAppel();
			CClasseWDL.GetVariableCollection(m_nIdentifier, "GlobalProcedures", "gbDblClick");
			object rValue;
			rValue = CClasseWDL.pGetReturnedValue(typeof(bool));
			return (bool)Convert.ChangeType(rValue,typeof(bool));
			}
		set
			{
			CClasseWDL.PrepareAppel();
			CClasseWDL.AddParam(value);
			CClasseWDL.SetVariableCollection(m_nIdentifier, "GlobalProcedures", "gbDblClick");
			}
		}
	/// <summary>
	/// Same get/set round trip as the other int properties, so reading it in a loop makes one
	/// CClasseWDL call per read. Copy it to a local if it is read repeatedly.
	/// </summary>
	public static int gnWhichDB
		{
		get
			{
			CClasseWDL.PrepareAppel();
			CClasseWDL.GetVariableCollection(m_nIdentifier, "GlobalProcedures", "gnWhichDB");
			object rValue;
			rValue = CClasseWDL.pGetReturnedValue(typeof(int));
			return (int)Convert.ChangeType(rValue,typeof(int));
			}
		set
			{
			CClasseWDL.PrepareAppel();
			CClasseWDL.AddParam(value);
			CClasseWDL.SetVariableCollection(m_nIdentifier, "GlobalProcedures", "gnWhichDB");
			}
		}
	public static string gsinifile
		{
		get
			{
			CClasseWDL.PrepareAppel();
			CClasseWDL.GetVariableCollection(m_nIdentifier, "GlobalProcedures", "gsinifile");
			object rValue;
			rValue = CClasseWDL.pGetReturnedValue(typeof(string));
			return (string)Convert.ChangeType(rValue,typeof(string));
			}
		set
			{
			CClasseWDL.PrepareAppel();
			CClasseWDL.AddParam(value);
			CClasseWDL.SetVariableCollection(m_nIdentifier, "GlobalProcedures", "gsinifile");
			}
		}
	public static bool gbCheckSender
		{
		get
			{
			CClasseWDL.PrepareAppel();
			CClasseWDL.GetVariableCollection(m_nIdentifier, "GlobalProcedures", "gbCheckSender");
			object rValue;
			rValue = CClasseWDL.pGetReturnedValue(typeof(bool));
			return (bool)Convert.ChangeType(rValue,typeof(bool));
			}
		set
			{
			CClasseWDL.PrepareAppel();
			CClasseWDL.AddParam(value);
			CClasseWDL.SetVariableCollection(m_nIdentifier, "GlobalProcedures", "gbCheckSender");
			}
		}
	public static int gnTolerance
		{
		get
			{
			CClasseWDL.PrepareAppel();
			CClasseWDL.GetVariableCollection(m_nIdentifier, "GlobalProcedures", "gnTolerance");
			object rValue;
			rValue = CClasseWDL.pGetReturnedValue(typeof(int));
			return (int)Convert.ChangeType(rValue,typeof(int));
			}
		set
			{
			CClasseWDL.PrepareAppel();
			CClasseWDL.AddParam(value);
			CClasseWDL.SetVariableCollection(m_nIdentifier, "GlobalProcedures", "gnTolerance");
			}
		}
	public static string gsFil
		{
		get
			{
			CClasseWDL.PrepareAppel();
			CClasseWDL.GetVariableCollection(m_nIdentifier, "GlobalProcedures", "gsFil");
			object rValue;
			rValue = CClasseWDL.pGetReturnedValue(typeof(string));
			return (string)Convert.ChangeType(rValue,typeof(string));
			}
		set
			{
			CClasseWDL.PrepareAppel();
			CClasseWDL.AddParam(value);
			CClasseWDL.SetVariableCollection(m_nIdentifier, "GlobalProcedures", "gsFil");
			}
		}
	public static int gnFid
		{
		get
			{
			CClasseWDL.PrepareAppel();
			CClasseWDL.GetVariableCollection(m_nIdentifier, "GlobalProcedures", "gnFid");
			object rValue;
			rValue = CClasseWDL.pGetReturnedValue(typeof(int));
			return (int)Convert.ChangeType(rValue,typeof(int));
			}
		set
			{
			CClasseWDL.PrepareAppel();
			CClasseWDL.AddParam(value);
			CClasseWDL.SetVariableCollection(m_nIdentifier, "GlobalProcedures", "gnFid");
			}
		}
	/// <summary>
	/// Routine calls name their target by a 64-bit key instead of a string. The last argument of
	/// AppelMethodeStatique is 1 in every method here that reads a returned value and 0 in every
	/// void method. A new wrapper should keep that pairing and the same key for the same routine.
	/// </summary>
	public static string CategoryPath(int nCatID)
		{
		CClasseWDL.PrepareAppel();
		CClasseWDL.AddParam(nCatID);
		CClasseWDL.AppelMethodeStatique(m_nIdentifier, 2090259019873016714L, 458752, 1);
		object rValue;
		rValue = CClasseWDL.pGetReturnedValue(typeof(string));
		return (string)Convert.ChangeType(rValue,typeof(string));
		}
	/// <summary>
	/// Takes no arguments. Its only output is the returned value converted to bool, with the same
	/// null and conversion rules as the bool properties.
	/// </summary>
	public static bool DoInit()
		{
		CClasseWDL.PrepareAppel();
		CClasseWDL.AppelMethodeStatique(m_nIdentifier, 2120383319195203452L, 458752, 1);
		object rValue;
		rValue = CClasseWDL.pGetReturnedValue(typeof(bool));
		return (bool)Convert.ChangeType(rValue,typeof(bool));
		}
	public static string SortPath(int nCatID)
		{
		CClasseWDL.PrepareAppel();
		CClasseWDL.AddParam(nCatID);
		CClasseWDL.AppelMethodeStatique(m_nIdentifier, 2177898944241913563L, 458752, 1);
		object rValue;
		rValue = CClasseWDL.pGetReturnedValue(typeof(string));
		return (string)Convert.ChangeType(rValue,typeof(string));
		}
	/// <summary>
	/// All three ref arguments are added in order, so they occupy slots 0, 1 and 2. After the call,
	/// each caller variable is overwritten with whatever sits in its slot, even if the routine left
	/// it unchanged.
	/// </summary>
	public static void AddChildFiles(ref object EDT_FindFile, ref object TREE_TreeView1, ref object gsSRes)
		{
		CClasseWDL.PrepareAppel();
		CClasseWDL.AddParam(EDT_FindFile);
		CClasseWDL.AddParam(TREE_TreeView1);
		CClasseWDL.AddParam(gsSRes);
		CClasseWDL.AppelMethodeStatique(m_nIdentifier, 2179643469768465479L, 458752, 0);
		// The indices must match the AddParam order above. Inserting a new parameter before
		// EDT_FindFile would shift every slot by one and hand each variable a neighbour's value.
		EDT_FindFile = CClasseWDL.pGetParam(0);
		TREE_TreeView1 = CClasseWDL.pGetParam(1);
		gsSRes = CClasseWDL.pGetParam(2);
		}
	/// <summary>
	/// Only TREE_Treeview1 is read back, from slot 0. pSearch is added as slot 1 but passed by
	/// value, so any change the routine makes to it is not returned.
	/// </summary>
	public static void gRefreshTree(ref object TREE_Treeview1, string pSearch)
		{
		CClasseWDL.PrepareAppel();
		CClasseWDL.AddParam(TREE_Treeview1);
		CClasseWDL.AddParam(pSearch);
		CClasseWDL.AppelMethodeStatique(m_nIdentifier, 2183329346269653199L, 458752, 0);
		TREE_Treeview1 = CClasseWDL.pGetParam(0);
		}
	/// <summary>
	/// No parameters are added and nothing is read back, so the call acts only through whatever
	/// CClasseWDL changes on its side.
	/// </summary>
	public static void FillRecentFiles()
		{
		CClasseWDL.PrepareAppel();
		CClasseWDL.AppelMethodeStatique(m_nIdentifier, 2193174871601752416L, 458752, 0);
		}
	/// <summary>
	/// nDocID is sent as the only parameter. Nothing is read back and the routine's effect stays
	/// outside this method.
	/// </summary>
	public static void FillRecentDocs(int nDocID)
		{
		CClasseWDL.PrepareAppel();
		CClasseWDL.AddParam(nDocID);
		CClasseWDL.AppelMethodeStatique(m_nIdentifier, 2212037285633383814L, 458752, 0);
		}
	/// <summary>
	/// DocFile is read back with a direct cast rather than Convert.ChangeType. A null slot leaves
	/// DocFile null, and a non-string object in slot 0 throws InvalidCastException before the
	/// returned text is read.
	/// </summary>
	public static string ExtractDocText(ref string DocFile)
		{
		CClasseWDL.PrepareAppel();
		CClasseWDL.AddParam(DocFile);
		CClasseWDL.AppelMethodeStatique(m_nIdentifier, 2212399007916291381L, 458752, 1);
		DocFile = (string) CClasseWDL.pGetParam(0);
		object rValue;
		rValue = CClasseWDL.pGetReturnedValue(typeof(string));
		return (string)Convert.ChangeType(rValue,typeof(string));
		}
	/// <summary>
	/// Mirrors ExtractDocText with a different routine key: XLSFile goes in as slot 0, is cast back
	/// from slot 0, and the string result is converted afterwards.
	/// </summary>
	public static string ExtractXLSText(ref string XLSFile)
		{
		CClasseWDL.PrepareAppel();
		CClasseWDL.AddParam(XLSFile);
		CClasseWDL.AppelMethodeStatique(m_nIdentifier, 2212399080930883677L, 458752, 1);
		XLSFile = (string) CClasseWDL.pGetParam(0);
		object rValue;
		rValue = CClasseWDL.pGetReturnedValue(typeof(string));
		return (string)Convert.ChangeType(rValue,typeof(string));
		}
	/// <summary>
	/// nTopCab is returned from slot 0 by unboxing. A null slot throws NullReferenceException, and
	/// a boxed value of any other numeric type, such as a long, throws InvalidCastException, even
	/// when its value would fit in an int.
	/// </summary>
	public static string WhichImage(ref int nTopCab)
		{
		CClasseWDL.PrepareAppel();
		CClasseWDL.AddParam(nTopCab);
		CClasseWDL.AppelMethodeStatique(m_nIdentifier, 2253966465777560161L, 458752, 1);
		nTopCab = (int) CClasseWDL.pGetParam(0);
		object rValue;
		rValue = CClasseWDL.pGetReturnedValue(typeof(string));
		return (string)Convert.ChangeType(rValue,typeof(string));
		}
	/// <summary>
	/// Slots are counted across all four parameters, not just the ref ones. sFileName is 0,
	/// lOutputFormat is 1, sError is 2 and sResult is 3, so the two outputs are read from indices 2
	/// and 3.
	/// </summary>
	public static bool ConvertFileToText(string sFileName, int lOutputFormat, ref string sError, ref string sResult)
		{
		CClasseWDL.PrepareAppel();
		CClasseWDL.AddParam(sFileName);
		CClasseWDL.AddParam(lOutputFormat);
		CClasseWDL.AddParam(sError);
		CClasseWDL.AddParam(sResult);
		CClasseWDL.AppelMethodeStatique(m_nIdentifier, 1243451894778212864L, 458752, 1);
		// Both ref strings are written back before the bool result is read. If the cast of sError
		// throws, sResult and the return value are never retrieved.
		sError = (string) CClasseWDL.pGetParam(2);
		sResult = (string) CClasseWDL.pGetParam(3);
		object rValue;
		rValue = CClasseWDL.pGetReturnedValue(typeof(bool));
		return (bool)Convert.ChangeType(rValue,typeof(bool));
		}
	/// <summary>
	/// Single input, single string result. A null result is returned as null, so callers that build
	/// paths from it should expect that case.
	/// </summary>
	public static string MakeFilenameSafe(string sWork)
		{
		CClasseWDL.PrepareAppel();
		CClasseWDL.AddParam(sWork);
		CClasseWDL.AppelMethodeStatique(m_nIdentifier, 1246423982027352816L, 458752, 1);
		object rValue;
		rValue = CClasseWDL.pGetReturnedValue(typeof(string));
		return (string)Convert.ChangeType(rValue,typeof(string));
		}
	/// <summary>
	/// Same shape as FillRecentFiles: no arguments and no values read back, only a different
	/// routine key.
	/// </summary>
	public static void FillUserStuff()
		{
		CClasseWDL.PrepareAppel();
		CClasseWDL.AppelMethodeStatique(m_nIdentifier, 1247959424305637196L, 458752, 0);
		}
	/// <summary>
	/// Differs from gRefreshTree by the extra nFromID in slot 2 and a different key. As there, only
	/// slot 0 is copied back into TREE_Treeview1.
	/// </summary>
	public static void gRefreshTree2(ref object TREE_Treeview1, string pSearch, int nFromID)
		{
		CClasseWDL.PrepareAppel();
		CClasseWDL.AddParam(TREE_Treeview1);
		CClasseWDL.AddParam(pSearch);
		CClasseWDL.AddParam(nFromID);
		CClasseWDL.AppelMethodeStatique(m_nIdentifier, 1260603361285902101L, 458752, 0);
		TREE_Treeview1 = CClasseWDL.pGetParam(0);
		}
	/// <summary>
	/// Same pattern as MakeFilenameSafe: one string in, a string out converted through
	/// Convert.ChangeType, with null passed through as null.
	/// </summary>
	public static string MakeUnicodeSafe(string sOrg)
		{
		CClasseWDL.PrepareAppel();
		CClasseWDL.AddParam(sOrg);
		CClasseWDL.AppelMethodeStatique(m_nIdentifier, 1264588764531206919L, 458752, 1);
		object rValue;
		rValue = CClasseWDL.pGetReturnedValue(typeof(string));
		return (string)Convert.ChangeType(rValue,typeof(string));
		}
	/// <summary>
	/// Runs once, before the first access to any static member of this class. If nInitWDL throws,
	/// the runtime wraps the error in TypeInitializationException, and every later use of any
	/// member of this class throws again without retrying the initialization.
	/// </summary>
	static GlobalProcedures()
		{
		GlobalProcedures.m_nIdentifier = CClasseWDL.nInitWDL("", "DTInt15.WDL", 0, 9);
		}
	}
}
