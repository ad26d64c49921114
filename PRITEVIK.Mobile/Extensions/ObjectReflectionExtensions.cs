namespace PRITEVIK.Mobile.Extensions
{
    using PRITEVIK.Mobile.Inversion;

    public static class ObjectReflectionExtensions
    {
        /// <summary>
        /// Invokes the specified <paramref name="methodName"/> on this <paramref name="obj"/> with the specified <paramref name="parameters"/>.
        /// </summary>
        /// <param name="obj">The object to get a method from</param>
        /// <param name="methodName">The desired method name to invoke</param>
        /// <param name="parameters">The parameters to invoke with</param>
        /// <returns>The result of the method <paramref name="methodName"/> on <paramref name="obj"/></returns>
        public static object ReflectionInvoke(this object obj, string methodName, params object[] parameters)
        {
            // The IReflectionInvoke implementation is resolved from IoC on every call.
            return IoC.Resolve<IReflectionInvoke>().Invoke(obj, methodName, parameters);
        }
    }
}
