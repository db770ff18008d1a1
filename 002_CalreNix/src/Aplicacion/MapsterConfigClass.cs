/*
 * Exposes four static Mapster configurations, each starting empty, so callers can register and
 * reuse separate sets of mapping rules.
 */
using Mapster;

namespace Aplicacion
{
    public static class MapsterConfigClass
    {
        public static TypeAdapterConfig MC_Olds = new TypeAdapterConfig();
        public static TypeAdapterConfig MC_News = new TypeAdapterConfig();
        public static TypeAdapterConfig MC_Docs = new TypeAdapterConfig();
        public static TypeAdapterConfig MC_Individuals = new TypeAdapterConfig();
    }
}
