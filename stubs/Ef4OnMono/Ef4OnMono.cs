// STAND-IN for the embedded resources that EF4 (System.Data.Entity) reads and that Mono's build of
// System.Data.Entity.dll lacks: the CSDL/SSDL/MSL schemas (XSD) and the SQL Server provider files.
// When an assembly asks for a missing "System.Data.Resources.*" resource, the runtime raises
// ResourceResolve; this answers with the assembly that holds a copy: EntityFramework 6.4.4 (the same
// XSDs), EntityFramework.SqlServer (store schema files) and CalreNix itself for the provider manifest
// (SqlProviderServices.ProviderManifest.xml beside this file). On .NET Framework nothing is missing
// and the handler is never called. Compiled into CalreNix; hooked when the module loads.
namespace System.Runtime.CompilerServices
{
    [AttributeUsage(AttributeTargets.Method, Inherited = false)]
    internal sealed class ModuleInitializerAttribute : Attribute
    {
    }
}

namespace CalreNix.Ef4OnMono
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;

    internal static class Ef4Resources
    {
        private const string Prefix = "System.Data.Resources.";
        private const string ProviderManifest = "System.Data.Resources.SqlClient.SqlProviderServices.ProviderManifest.xml";

        [ModuleInitializer]
        internal static void Register()
        {
            AppDomain.CurrentDomain.ResourceResolve += Resolve;
        }

        private static Assembly Resolve(object sender, ResolveEventArgs args)
        {
            if (args.Name == null || !args.Name.StartsWith(Prefix, StringComparison.Ordinal))
            {
                return null;
            }
            if (args.Name == ProviderManifest)
            {
                return typeof(Ef4Resources).Assembly;
            }
            if (args.Name.StartsWith(Prefix + "SqlClient.", StringComparison.Ordinal))
            {
                return typeof(System.Data.Entity.SqlServer.SqlProviderServices).Assembly;
            }
            return typeof(System.Data.Entity.DbContext).Assembly;
        }
    }
}
