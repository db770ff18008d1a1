/*
 * Builds three of the runtime foreign keys that link the Alb_liq entity to its series, to a
 * liquidation and to a parent Alb_liq row, and sets the entity's relational mapping annotations.
 * Each CreateForeignKey method follows the same steps. It finds the dependent columns on the
 * declaring type and the matching key on the principal. It adds the foreign key, attaches a
 * navigation on each end through reflection on the public property and its auto-property backing
 * field, and then names the constraint. The properties and keys these methods look up must already
 * exist on both entity types before any of them is called.
 */
#pragma warning disable 219, 612, 618
#nullable disable

namespace ZaldeVel.CompiledModels
{
    public partial class Alb_liqEntityType
    {
        public static Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey10(Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
        {
            // The single column Serie points at the principal key made of its own Serie property.
            // The ! after FindProperty and FindKey only silences nullable warnings and adds no
            // runtime check. ClientSetNull clears the column only on tracked entities and leaves
            // deletes to the database. Because of required: true, every Alb_liq row needs a
            // series.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Serie")! }, principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Serie")! })!, principalEntityType, deleteBehavior: Microsoft.EntityFrameworkCore.DeleteBehavior.ClientSetNull, required: true);
            // This is the reference from the dependent Alb_liq to its series row. A null
            // PropertyInfo or FieldInfo results if the property is renamed or loses its
            // auto-property backing field, so the names here must match the model classes.
            var serieNavigation = declaringEntityType.AddNavigation("SerieNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(ZaldeVel.DataModels.Series_albaranes_liq),
                propertyInfo: typeof(ZaldeVel.DataModels.Alb_liq).GetProperty("SerieNavigation", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Alb_liq).GetField("<SerieNavigation>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly));
            // This is the reverse side on the principal Series_albaranes_liq, a collection that
            // holds every Alb_liq sharing that Serie.
            var alb_LiqSerieNavigation = principalEntityType.AddNavigation("Alb_liqSerieNavigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(System.Collections.Generic.ICollection<ZaldeVel.DataModels.Alb_liq>),
                propertyInfo: typeof(ZaldeVel.DataModels.Series_albaranes_liq).GetProperty("Alb_liqSerieNavigation", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Series_albaranes_liq).GetField("<Alb_liqSerieNavigation>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly));
            // This annotation holds the database constraint name used for this relationship in
            // relational operations.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Alb_liq_Series_albaranes_liq");
            return runtimeForeignKey;
        }

        public static Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey11(Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
        {
            // This is a composite key, and columns pair up by position. Fk_serie_liq_def maps to
            // Serie and Fk_numero_liq_def maps to Numero, so swapping either array's order would
            // join the wrong columns. Unlike CreateForeignKey10, this method does not pass
            // required: true.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_serie_liq_def")!, declaringEntityType.FindProperty("Fk_numero_liq_def")! }, principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Serie")!, principalEntityType.FindProperty("Numero")! })!, principalEntityType, deleteBehavior: Microsoft.EntityFrameworkCore.DeleteBehavior.ClientSetNull);
            // This reference lets an Alb_liq reach the Liquidaciones row named by its two
            // Fk_*_liq_def columns.
            var liquidaciones = declaringEntityType.AddNavigation("Liquidaciones",
                runtimeForeignKey,
                onDependent: true,
                typeof(ZaldeVel.DataModels.Liquidaciones),
                propertyInfo: typeof(ZaldeVel.DataModels.Alb_liq).GetProperty("Liquidaciones", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Alb_liq).GetField("<Liquidaciones>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly));
            // Liquidaciones.Alb_liq is the inverse collection of every Alb_liq pointing at that
            // liquidation.
            var alb_liq = principalEntityType.AddNavigation("Alb_liq",
                runtimeForeignKey,
                onDependent: false,
                typeof(System.Collections.Generic.ICollection<ZaldeVel.DataModels.Alb_liq>),
                propertyInfo: typeof(ZaldeVel.DataModels.Liquidaciones).GetProperty("Alb_liq", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Liquidaciones).GetField("<Alb_liq>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly));
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Alb_liq_Liquidaciones");
            return runtimeForeignKey;
        }

        public static Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey12(Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
        {
            // This is a self-reference. Both navigations below live on Alb_liq, so
            // principalEntityType must be Alb_liq's own entity type. Fk_serie_padre pairs with
            // Serie and Fk_numero_padre pairs with Numero, in that order.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_serie_padre")!, declaringEntityType.FindProperty("Fk_numero_padre")! }, principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Serie")!, principalEntityType.FindProperty("Numero")! })!, principalEntityType, deleteBehavior: Microsoft.EntityFrameworkCore.DeleteBehavior.ClientSetNull);
            // This navigation gives the parent Alb_liq identified by Fk_serie_padre and
            // Fk_numero_padre.
            var alb_liqNavigation = declaringEntityType.AddNavigation("Alb_liqNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(ZaldeVel.DataModels.Alb_liq),
                propertyInfo: typeof(ZaldeVel.DataModels.Alb_liq).GetProperty("Alb_liqNavigation", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Alb_liq).GetField("<Alb_liqNavigation>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly));
            // This navigation gives the children, meaning every Alb_liq whose parent columns match
            // this row's Serie and Numero.
            var inverseAlb_liqNavigation = principalEntityType.AddNavigation("InverseAlb_liqNavigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(System.Collections.Generic.ICollection<ZaldeVel.DataModels.Alb_liq>),
                propertyInfo: typeof(ZaldeVel.DataModels.Alb_liq).GetProperty("InverseAlb_liqNavigation", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Alb_liq).GetField("<InverseAlb_liqNavigation>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly));
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Alb_liq_desglosado_Alb_liq_directo_contenedor");
            return runtimeForeignKey;
        }

        /// <summary>
        /// This method maps the entity to the table Alb_liq. Null values for function, schema, SQL
        /// query and view mean none of those mappings apply, and a null schema leaves the table in
        /// the database's default schema.
        /// </summary>
        public static void CreateAnnotations(Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType runtimeEntityType)
        {
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            runtimeEntityType.AddAnnotation("Relational:TableName", "Alb_liq");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
