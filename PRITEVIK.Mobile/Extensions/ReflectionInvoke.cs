/*
 * Calls a method by name on an object. It searches the runtime type and then each base type in
 * turn for a public or non-public, instance or static method. It returns the call's result, or
 * null when no type in the chain declares the method.
 */
using System.Reflection;
using PRITEVIK.Mobile.Attributes;

namespace PRITEVIK.Mobile.Extensions
{
    [AutoRegister]
    public class ReflectionInvoke : IReflectionInvoke
    {
        public object Invoke(object obj, string methodName, params object[] parameters)
        {
            var obtype = obj.GetType();
            MethodInfo info = null;
            while (info == null)
            {
                info = obtype.GetMethod(methodName, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public
                | BindingFlags.Static);
                if (info == null && obtype.BaseType != null && obtype.BaseType != obtype)
                    obtype = obtype.BaseType;
                else if (info == null)
                    return null;
            }
            return info.Invoke(obj, parameters);
        }
    }    
}
