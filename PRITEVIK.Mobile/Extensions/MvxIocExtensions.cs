namespace PRITEVIK.Mobile.Extensions
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;

    using MvvmCross.Platform.IoC;

    public static partial class MvxIocExtensions
    {
        /// <summary>
        /// Exclude interfaces relationships from the specified <paramref name="serviceTypeAndImplementationTypePair"/>
        /// which share the same instance registered.<paramref name="typesRegistered"/>
        /// </summary>
        /// <param name="serviceTypeAndImplementationTypePair">The service type and implementation type pair.</param>
        /// <param name="typesRegistered">The types registered on the DI container</param>
        /// <returns>An enumeration of the compatible types</returns>
        public static IEnumerable<MvxTypeExtensions.ServiceTypeAndImplementationTypePair>
            ExcludeInterfacesSharingInstance(
            this IEnumerable<MvxTypeExtensions.ServiceTypeAndImplementationTypePair>
            serviceTypeAndImplementationTypePair,
            IEnumerable<System.Type> typesRegistered)
        {
            // The set is filled with the service types already yielded and checked against them below.
            var uniqueTypes = new HashSet<Type>();
            foreach (var pair in serviceTypeAndImplementationTypePair)
            {
                // all types registered for the specified implmentation type
                var allTypesRegistered = typesRegistered as Type[] ?? typesRegistered.ToArray();
                var interfaceRegistration = allTypesRegistered.FirstOrDefault(f => f == pair.ImplementationType);

                // get a reference type for the interface which is implemented by the
                Type serviceType;
                if (interfaceRegistration != null && allTypesRegistered.Any(
                    f => f.UnderlyingSystemType != interfaceRegistration.UnderlyingSystemType &&
                        GetInterfaceType(f.GetTypeInfo().ImplementedInterfaces, pair.ImplementationType)))
                {
                    if (typeof(Type).IsAssignableFrom(interfaceRegistration))
                    {
                        serviceType = interfaceRegistration;
                    }
                    else
                    {
                        serviceType = interfaceRegistration.GetTypeInfo().ImplementedInterfaces.First();
                    }
                }
                else
                {
                    serviceType = pair.ServiceType;
                }

                // avoid resolving nul serviceType when type.AssemblyQualifiedName is like =>
                // è.MvvmCross.Core.IMvxLockableObject`2[[System.Type, mscorlib, Version=2.0.5.0, Culture=neutral
                // .PublicKeyToken=969db8053d3322ac],[MvvmCross.Core.IMvxNavigationEntry, MvvmCross.Core
                // .b3857a97]], MvvmCross.Core, ...
                bool canResolveServiceType = serviceType != null &&
                    !string.IsNullOrWhiteSpace(serviceType.AssemblyQualifiedName);

                // A pair is yielded only when its chosen service type is not already in the set, nor
                // one of the types registered by hand.
                if (!uniqueTypes.Contains(serviceType) && !allTypesRegistered.Contains(serviceType) && canResolveServiceType)
                {
                    uniqueTypes.Add(serviceType);

                    yield return new MvxTypeExtensions.ServiceTypeAndImplementationTypePair
                    {
                        ServiceType = serviceType,
                        ImplementationType = pair.ImplementationType
                    };
                }
            }
        }
    }
}
