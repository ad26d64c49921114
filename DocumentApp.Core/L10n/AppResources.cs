/*
 * Implements IAppResources by naming the Localization resource class as the app's only source of
 * resource types.
 */
using System.Collections.Generic;
using System.Reflection;
using DocumentApp.Core.L10n.Resx;
using DocumentApp.Core.Models;
using PRITEVIK.Mobile.Attributes;
using PRITEVIK.Mobile.L10n.Contracts;

namespace DocumentApp.Core.L10n
{
    [AutoRegister]
    public class AppResources : IAppResources
    {
        public IEnumerable<TypeInfo> GetResourcesTypeInfos()
        {
            // A new one-element array is built on each call; further resource classes would be
            // added as more entries.
            return new[]
                   {
                       typeof(Localization).GetTypeInfo(),
                   };
        }
    }
}
