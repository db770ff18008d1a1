/*
 * Finishes the runtime EF Core metadata for the Facturas_venta entity with two foreign keys, each
 * with navigations on both ends, plus the table-mapping annotations. Each CreateForeignKey method
 * finds properties and keys by name, so both entity types must already have them added. Each one
 * links a column on Facturas_venta to a key on the principal, adds a reference navigation on the
 * invoice and a collection navigation back on the principal, then sets the constraint name.
 */
using System.Collections.Generic;
using System.Reflection;
using ZaldeVel.DataModels;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.ChangeTracking;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Internal;
using Microsoft.EntityFrameworkCore.Storage;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

#pragma warning disable 219, 612, 618
#nullable disable

namespace ZaldeVel.CompiledModels
{
    public partial class Facturas_ventaEntityType
    {
        /// <summary>
        /// Optional link from Representante5 to Personas.Codigo. There is no required flag, so an
        /// invoice may have no representative. With ClientSetNull, deleting a tracked Personas
        /// makes EF set the column to null on loaded invoices, and no cascade is configured.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey28(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Representante5") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull);

            // Both navigations are bound to the auto-property backing fields as well as the
            // properties, so EF can fill them without relying on the setters.
            var representante5Navigation = declaringEntityType.AddNavigation("Representante5Navigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Personas),
                propertyInfo: typeof(Facturas_venta).GetProperty("Representante5Navigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Facturas_venta).GetField("<Representante5Navigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            var facturas_ventaRepresentante5Navigation = principalEntityType.AddNavigation("Facturas_ventaRepresentante5Navigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Facturas_venta>),
                propertyInfo: typeof(Personas).GetProperty("Facturas_ventaRepresentante5Navigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Personas).GetField("<Facturas_ventaRepresentante5Navigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Facturas_venta_Representante5");

            return runtimeForeignKey;
        }

        /// <summary>
        /// Required link from Serie to Series_facturas_venta.Serie, so every invoice must belong to
        /// a series. ClientSetNull means deleting a series does not cascade to its invoices.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey29(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Serie") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Serie") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                required: true);

            var serieNavigation = declaringEntityType.AddNavigation("SerieNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Series_facturas_venta),
                propertyInfo: typeof(Facturas_venta).GetProperty("SerieNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Facturas_venta).GetField("<SerieNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // This is the collection end on the series. It holds every invoice whose Serie matches
            // that series' key.
            var facturas_venta = principalEntityType.AddNavigation("Facturas_venta",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Facturas_venta>),
                propertyInfo: typeof(Series_facturas_venta).GetProperty("Facturas_venta", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Series_facturas_venta).GetField("<Facturas_venta>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Facturas_venta_Series_facturas_venta");

            return runtimeForeignKey;
        }

        /// <summary>
        /// Maps the entity to the Facturas_venta table. The null schema, view, function and
        /// SQL-query entries leave it as a plain table in the default schema.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            runtimeEntityType.AddAnnotation("Relational:TableName", "Facturas_venta");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
