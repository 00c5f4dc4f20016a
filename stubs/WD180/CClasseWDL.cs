// Stand-in for the WLanguage runtime's bridge, CClasseWDL, and for WDClasse, the base of every
// wrapper. Only the members that the wrappers in src/ call are here. The real runtime is not part
// of this repository.
using System.Reflection;
using WD180;

namespace WD
{
    /// <summary>
    /// The base of every wrapper. The wrapper's own m_clClasseWDL holds the module object behind it.
    /// </summary>
    public abstract class WDClasse
    {
    }

    /// <summary>
    /// One module object per instance, and one call buffer shared by every call: PrepareAppel empties
    /// it, AddParam fills it, a call leaves its result and its by-reference parameters in it.
    /// </summary>
    public class CClasseWDL
    {
        private static readonly List<object> m_arrParams = new List<object>();
        // The type that was pushed into each slot, so that pGetParam hands back the same kind.
        private static readonly List<Type> m_arrParamTypes = new List<Type>();
        private static object m_oReturned;

        private object m_oInstance;

        public static int nInitWDL(string sPath, string sName, int nOption, int nVersion)
        {
            return Loader.nLoad(sName);
        }

        public static void PrepareAppel()
        {
            m_arrParams.Clear();
            m_arrParamTypes.Clear();
            m_oReturned = null;
        }

        /// <summary>
        /// A wrapper travels as the module object behind it, an array of wrappers as an array of
        /// those objects.
        /// </summary>
        public static void AddParam(object oValue)
        {
            m_arrParamTypes.Add(oValue?.GetType());
            if (oValue is WDClasse[] arrWrappers)
                oValue = Array.ConvertAll(arrWrappers, oModuleObject);
            else if (oValue is WDClasse clWrapper)
                oValue = oModuleObject(clWrapper);
            m_arrParams.Add(oValue);
        }

        public void AlloueInstance(int nHandle, string sClass)
        {
            m_oInstance = Activator.CreateInstance(Loader.FindClass(nHandle, sClass));
        }

        public void AppelMethodeInstance(string sName, int nFlag)
        {
            Call(m_oInstance.GetType().GetMethod(sName), m_oInstance);
        }

        public void GetMembreInstance(string sName)
        {
            m_oReturned = m_oInstance.GetType().GetField(sName).GetValue(m_oInstance);
        }

        public void SetMembreInstance(string sName)
        {
            FieldInfo fiMember = m_oInstance.GetType().GetField(sName);
            fiMember.SetValue(m_oInstance, oConvert(m_arrParams[0], fiMember.FieldType));
        }

        public static void AppelMethodeStatique(int nHandle, long nProcedureID, int nCollection, int nFlag)
        {
            Call(Loader.FindProcedure(nHandle, nProcedureID), null);
        }

        public static void GetVariableCollection(int nHandle, string sCollection, string sName)
        {
            m_oReturned = Loader.FindVariable(nHandle, sCollection, sName).GetValue(null);
        }

        public static void SetVariableCollection(int nHandle, string sCollection, string sName)
        {
            FieldInfo fiVariable = Loader.FindVariable(nHandle, sCollection, sName);
            fiVariable.SetValue(null, oConvert(m_arrParams[0], fiVariable.FieldType));
        }

        public static object pGetReturnedValue(Type tType)
        {
            return oWrap(m_oReturned, tType);
        }

        public static object pGetParam(int nSlot)
        {
            return oWrap(m_arrParams[nSlot], m_arrParamTypes[nSlot]);
        }

        /// <summary>
        /// Calls the method with the buffered parameters; the by-reference ones go back into their
        /// slots.
        /// </summary>
        private static void Call(MethodInfo miMethod, object oTarget)
        {
            ParameterInfo[] arrInfos = miMethod.GetParameters();
            object[] arrArgs = new object[arrInfos.Length];
            for (int i = 0; i < arrArgs.Length; i++)
            {
                Type tParam = arrInfos[i].ParameterType;
                arrArgs[i] = oConvert(i < m_arrParams.Count ? m_arrParams[i] : null,
                                      tParam.IsByRef ? tParam.GetElementType() : tParam);
            }
            m_oReturned = miMethod.Invoke(oTarget, BindingFlags.DoNotWrapExceptions, null, arrArgs, null);
            for (int i = 0; i < arrArgs.Length && i < m_arrParams.Count; i++)
                m_arrParams[i] = arrArgs[i];
        }

        private static object oModuleObject(WDClasse clWrapper)
        {
            if (clWrapper == null) return null;
            FieldInfo fiBridge = clWrapper.GetType().GetField("m_clClasseWDL", BindingFlags.Instance | BindingFlags.NonPublic);
            return ((CClasseWDL) fiBridge.GetValue(clWrapper)).m_oInstance;
        }

        /// <summary>
        /// A value as the module's member or parameter takes it: an array element by element, a
        /// number or a bool through Convert.ChangeType.
        /// </summary>
        private static object oConvert(object oValue, Type tType)
        {
            if (oValue == null)
                return tType.IsValueType ? Activator.CreateInstance(tType) : null;
            if (tType.IsInstanceOfType(oValue))
                return oValue;
            if (tType.IsArray && oValue is Array arrValues)
            {
                Array arrResult = Array.CreateInstance(tType.GetElementType(), arrValues.Length);
                for (int i = 0; i < arrValues.Length; i++)
                    arrResult.SetValue(oConvert(arrValues.GetValue(i), tType.GetElementType()), i);
                return arrResult;
            }
            return Convert.ChangeType(oValue, tType);
        }

        /// <summary>
        /// A module object as a wrapper of the type asked for, an array of them as an array of
        /// wrappers; any other value as it is.
        /// </summary>
        private static object oWrap(object oValue, Type tType)
        {
            if (oValue == null || tType == null)
                return oValue;
            if (tType.IsArray && typeof(WDClasse).IsAssignableFrom(tType.GetElementType()) && oValue is Array arrValues)
            {
                Array arrWrappers = Array.CreateInstance(tType.GetElementType(), arrValues.Length);
                for (int i = 0; i < arrValues.Length; i++)
                    arrWrappers.SetValue(oWrap(arrValues.GetValue(i), tType.GetElementType()), i);
                return arrWrappers;
            }
            if (!typeof(WDClasse).IsAssignableFrom(tType))
                return oValue;
            ConstructorInfo ciWrapper = tType.GetConstructor(BindingFlags.Instance | BindingFlags.NonPublic, new[] { typeof(CClasseWDL) });
            return ciWrapper.Invoke(new object[] { new CClasseWDL { m_oInstance = oValue } });
        }
    }
}
