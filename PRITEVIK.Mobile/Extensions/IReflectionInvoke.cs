namespace PRITEVIK.Mobile.Extensions
{
    /// <summary>
    /// ReflectionInvoke interface.
    /// </summary>
    public interface IReflectionInvoke
    {
        /// <summary>
        /// Invoke the specified obj and methodName.
        /// </summary>
        /// <param name="obj">Object.</param>
        /// <param name="methodName">Method name.</param>
        /// <param name="parameters">Parameters.</param>
        object Invoke( object obj, string methodName, params object[] parameters );
    }
}
