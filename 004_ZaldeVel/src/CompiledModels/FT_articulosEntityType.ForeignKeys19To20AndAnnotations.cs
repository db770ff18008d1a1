/*
 * Declares two optional many-to-one relationships from FT_articulos to FT_com_ons, plus the table
 * mapping for FT_articulos. Each CreateForeignKey method takes the dependent and principal entity
 * types, looks up the foreign-key column on the dependent and the Codigo key on the principal, and
 * adds the foreign key. It then adds a reference navigation on FT_articulos and a collection
 * navigation on FT_com_ons. Both relationships target the same principal type, so each uses its
 * own column, navigation names and constraint name to stay distinct. The column properties and the
 * principal's Codigo key must already be registered before these methods run.
 */
namespace ZaldeVel.CompiledModels
{
    public partial class FT_articulosEntityType
    {
        public static global::Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey19(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
        {
            // The ! operators assume that Fk_fecha_juliana_com_on exists on the dependent and that
            // a key on Codigo exists on the principal. ClientSetNull with required false means
            // that deleting a tracked FT_com_ons row makes EF set this column to null on loaded
            // FT_articulos rows rather than deleting them. unique false lets many articles share
            // one principal row.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_fecha_juliana_com_on")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!,
                principalEntityType,
                deleteBehavior: global::Microsoft.EntityFrameworkCore.DeleteBehavior.ClientSetNull,
                unique: false,
                required: false,
                requiredDependent: false);

            // This is the reference navigation on the dependent side, typed as a single FT_com_ons
            // row. eagerLoaded false means it is filled only when a query asks for it.
            var fk_fecha_juliana_com_onNavigation = declaringEntityType.AddNavigation("Fk_fecha_juliana_com_onNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(global::ZaldeVel.DataModels.FT_com_ons),
                propertyInfo: typeof(global::ZaldeVel.DataModels.FT_articulos).GetProperty("Fk_fecha_juliana_com_onNavigation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.FT_articulos).GetField("<Fk_fecha_juliana_com_onNavigation>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                eagerLoaded: false);

            // This is the matching collection navigation on the principal. Its name includes the
            // foreign-key name, so it does not clash with the collection that CreateForeignKey20
            // adds to the same type.
            var fT_articulosFk_fecha_juliana_com_onNavigation = principalEntityType.AddNavigation("FT_articulosFk_fecha_juliana_com_onNavigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(global::System.Collections.Generic.ICollection<global::ZaldeVel.DataModels.FT_articulos>),
                propertyInfo: typeof(global::ZaldeVel.DataModels.FT_com_ons).GetProperty("FT_articulosFk_fecha_juliana_com_onNavigation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.FT_com_ons).GetField("<FT_articulosFk_fecha_juliana_com_onNavigation>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                eagerLoaded: false);

            // This is the database constraint name. The suffix 3 separates it from
            // FK_FT_articulos_FT_com_ons1, which the Fk_lote_com_on relationship uses.
            runtimeForeignKey.AddAnnotation("Relational:Name", @"FK_FT_articulos_FT_com_ons3");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Follows the same steps as CreateForeignKey19, so it has the same preconditions:
        /// Fk_lote_com_on must exist on the dependent, and Codigo must be a key on the principal.
        /// </summary>
        public static global::Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey20(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
        {
            // Because this column is separate from Fk_fecha_juliana_com_on, an article can point
            // to a different FT_com_ons row through each column, or to none. Both columns are
            // optional, and ClientSetNull applies to each of them.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_lote_com_on")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!,
                principalEntityType,
                deleteBehavior: global::Microsoft.EntityFrameworkCore.DeleteBehavior.ClientSetNull,
                unique: false,
                required: false,
                requiredDependent: false);

            // This reference navigation loads the FT_com_ons row named by Fk_lote_com_on. Like the
            // other one, it is not eager-loaded.
            var fk_lote_com_onNavigation = declaringEntityType.AddNavigation("Fk_lote_com_onNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(global::ZaldeVel.DataModels.FT_com_ons),
                propertyInfo: typeof(global::ZaldeVel.DataModels.FT_articulos).GetProperty("Fk_lote_com_onNavigation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.FT_articulos).GetField("<Fk_lote_com_onNavigation>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                eagerLoaded: false);

            // This second collection on FT_com_ons lists the articles linked through
            // Fk_lote_com_on rather than through Fk_fecha_juliana_com_on.
            var fT_articulosFk_lote_com_onNavigation = principalEntityType.AddNavigation("FT_articulosFk_lote_com_onNavigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(global::System.Collections.Generic.ICollection<global::ZaldeVel.DataModels.FT_articulos>),
                propertyInfo: typeof(global::ZaldeVel.DataModels.FT_com_ons).GetProperty("FT_articulosFk_lote_com_onNavigation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.FT_com_ons).GetField("<FT_articulosFk_lote_com_onNavigation>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                eagerLoaded: false);

            // The suffix 1 keeps this constraint name distinct from the one used by
            // CreateForeignKey19.
            runtimeForeignKey.AddAnnotation("Relational:Name", @"FK_FT_articulos_FT_com_ons1");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Maps FT_articulos to a table of the same name, with no schema, view, function or raw SQL
        /// query, so reads and writes go straight to that table.
        /// </summary>
        public static void CreateAnnotations(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType runtimeEntityType)
        {
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            runtimeEntityType.AddAnnotation("Relational:TableName", @"FT_articulos");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
