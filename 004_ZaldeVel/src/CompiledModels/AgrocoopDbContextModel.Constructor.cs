using ZaldeVel.DataContext;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;

#pragma warning disable 219, 612

namespace ZaldeVel.CompiledModels
{
    [DbContext(typeof(AgrocoopDbContext))]
    public partial class AgrocoopDbContextModel : RuntimeModel
    {
        /// <summary>
        /// Private constructor: entityTypeCount must match the number of entity types registered in
        /// this model, here 557.
        /// </summary>
        protected AgrocoopDbContextModel()
            : base(skipDetectChanges: false, modelId: new System.Guid("d53d4f3d-b681-41e0-a869-cb89347dd039"), entityTypeCount: 557)
        {
        }
    }
}
