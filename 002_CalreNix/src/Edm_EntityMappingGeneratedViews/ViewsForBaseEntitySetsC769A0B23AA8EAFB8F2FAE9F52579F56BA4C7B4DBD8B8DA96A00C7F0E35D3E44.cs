/*
 * Supplies precomputed view metadata linking the "Entities" model container to its storage
 * container; every value is a fixed literal set in the constructor and exposed through the base
 * container's properties.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Entity;
    using System.Data.Entity.Core.Common;
    using System.Data.Entity.Core.Mapping;
    using System.Data.Entity.Infrastructure;
    using System.Data.Entity.Core.Metadata.Edm;
    
    /// <summary>
    /// Represents mapping between model and storage.
    /// </summary>
    public sealed partial class ViewsForBaseEntitySetsC769A0B23AA8EAFB8F2FAE9F52579F56BA4C7B4DBD8B8DA96A00C7F0E35D3E44 : System.Data.Mapping.EntityViewContainer
    {
        public ViewsForBaseEntitySetsC769A0B23AA8EAFB8F2FAE9F52579F56BA4C7B4DBD8B8DA96A00C7F0E35D3E44()
        {
            // The two container names pair the conceptual side with the storage side these views
            // describe.
            this.EdmEntityContainerName = "Entities";
            this.StoreEntityContainerName = "SolrelorModelStoreContainer";
            // These hashes are opaque literals to be kept unchanged together.
            this.HashOverMappingClosure = "0c3f0f4f90a8110fd7d9c29e80c35ccf31d13d4a30b729cf1fc1541e18f34e6b";
            this.HashOverAllExtentViews = "f49633ddd019304d3eb8a22d8aaf7deea9fcac9a563b5fbb9b2f047466916095";
            // The view count is fixed at 1340 rather than counted at run time.
            this.ViewCount = 1340;
        }
    }
}
