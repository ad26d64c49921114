/*
 * Contract that returns type infos for the app's resource classes.
 */
using System.Collections.Generic;
using System.Reflection;

namespace PRITEVIK.Mobile.L10n.Contracts
{
    public interface IAppResources
    {
		IEnumerable<TypeInfo> GetResourcesTypeInfos();
    }
}
