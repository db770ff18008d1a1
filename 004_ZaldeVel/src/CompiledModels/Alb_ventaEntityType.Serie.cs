/*
 * Builds the runtime metadata for the Alb_venta entity: its required many-to-one link to
 * Series_albaranes_venta through the Serie column, and its table mapping. CreateForeignKey28
 * creates the key first and then hangs the navigations on both sides from it.
 */
using System.Collections.Generic;
using System.Reflection;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Storage.Json;

#pragma warning disable 219, 612, 618
#nullable disable

namespace ZaldeVel.CompiledModels
{
    public partial class Alb_ventaEntityType
    {
        /// <summary>
        /// Both entity types must already exist and each must have a Serie property, with the
        /// principal's Serie registered as a key, or the lookups find nothing.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey28(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // Many Alb_venta rows may share one series (unique: false), and every row must have
            // one (required: true). ClientSetNull means deleting a series does not cascade in the
            // database.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Serie") }, principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Serie") }), principalEntityType, deleteBehavior: DeleteBehavior.ClientSetNull, unique: false, required: true);

            // DeclaredOnly means the property and its auto-property backing field must be declared
            // on Alb_venta itself, not inherited.
            var serie = declaringEntityType.AddNavigation("SerieNavigation", runtimeForeignKey, onDependent: true, typeof(ZaldeVel.DataModels.Series_albaranes_venta), propertyInfo: typeof(ZaldeVel.DataModels.Alb_venta).GetProperty("SerieNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly), fieldInfo: typeof(ZaldeVel.DataModels.Alb_venta).GetField("<SerieNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));
            // The inverse navigation is the collection of Alb_venta rows that point at this
            // series.
            var alb_venta = principalEntityType.AddNavigation("Alb_venta", runtimeForeignKey, onDependent: false, typeof(ICollection<ZaldeVel.DataModels.Alb_venta>), propertyInfo: typeof(ZaldeVel.DataModels.Series_albaranes_venta).GetProperty("Alb_venta", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly), fieldInfo: typeof(ZaldeVel.DataModels.Series_albaranes_venta).GetField("<Alb_venta>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // Sets the constraint name used for this foreign key in the database schema.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Alb_venta_Series_Alb_venta");
            return runtimeForeignKey;
        }

        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            // The null entries state that the entity maps to no function, schema, raw SQL query or
            // view, only to the table below.
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            runtimeEntityType.AddAnnotation("Relational:TableName", "Alb_venta");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
