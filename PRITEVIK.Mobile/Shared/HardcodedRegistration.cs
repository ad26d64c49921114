/*
 * Builds C# source text that declares a list of service and implementation type pairs. It emits
 * one constructor call per registration and joins them with commas and newlines inside a list
 * initializer.
 */
namespace PRITEVIK.Mobile.Shared
{
	using System.Collections.Generic;
    using MvvmCross.Platform.IoC;
    using System;
    using System.Linq;
    using PRITEVIK.Mobile.Extensions;

    public class HardcodedRegistration
    {
        public string GenerateRegistrationCode(IEnumerable<MvxTypeExtensions.ServiceTypeAndImplementationTypePair> registerInfos)
        {           
            return "\nvar interfacesToRegister = new List<Cirrious.CrossCore.IoC.MvxTypeExtensions.ServiceTypeAndImplementationTypePair>() {{\n\t{0}\n}};".FormatWith(
                string.Join("," + Environment.NewLine, GenerateRegistrationCodeForTypes(registerInfos)));
        }

        IEnumerable<string> GenerateRegistrationCodeForTypes(IEnumerable<MvxTypeExtensions.ServiceTypeAndImplementationTypePair> registerInfos)
        {
            foreach (var item in registerInfos)
            {
                // Each service type becomes typeof(Name), and these are joined with commas and no
                // spaces.
                var serviceTypes = string.Join(",", item.ServiceTypes.Select(t => "typeof({0})".FormatWith(GetReadableTypeName(t))));
                var line = "new Cirrious.CrossCore.IoC.MvxTypeExtensions.ServiceTypeAndImplementationTypePair(new List<Type>{{{0}}}, {1})".FormatWith(
                    serviceTypes,               
                    "typeof({0})".FormatWith(GetReadableTypeName(item.ImplementationType))
                    );
                // Lines are produced lazily, one per item, as string.Join consumes them.
                yield return line;
            }
        }

        /// <summary>
        /// Turns reflection names into generic syntax:
        /// System.Collections.Generic.List`1[System.Int32] becomes
        /// System.Collections.Generic.List&lt;System.Int32&gt;, and
        /// Dictionary`2[System.String,System.Int32] becomes
        /// Dictionary&lt;System.String,System.Int32&gt;; only arities one to six are rewritten.
        /// </summary>
        string GetReadableTypeName(Type t)
        {
            return t.ToString()
                .Replace("`1[", "<")
                .Replace("`2[", "<")
                .Replace("`3[", "<")
                .Replace("`4[", "<")
                .Replace("`5[", "<")
                .Replace("`6[", "<")
                .Replace("]", ">");
        }
    }
}
