namespace PRITEVIK.Mobile.Extensions
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;

    public static partial class MvxIocExtensions
    {
        /// <summary>
        /// Tells whether <paramref name="implementationType"/> implements any of the given
        /// interfaces, i.e. whether a registration under one of them would share its instance.
        /// </summary>
        private static bool GetInterfaceType(IEnumerable<Type> interfaces, Type implementationType)
        {
            var implementation = implementationType.GetTypeInfo();
            return interfaces.Any(i => i.GetTypeInfo().IsAssignableFrom(implementation));
        }
    }
}
