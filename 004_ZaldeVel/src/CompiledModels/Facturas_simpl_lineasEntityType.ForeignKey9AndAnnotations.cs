/*
 * Adds to the EF Core runtime model the link from Facturas_simpl_lineas to
 * Facturas_simpl_cabecera, plus the table mapping for Facturas_simpl_lineas. CreateForeignKey9
 * pairs Serie with Serie and Numero with Numero, then adds a navigation on each end of the link.
 * It looks up existing properties and the principal key, so both entity types must already be
 * built before it runs. CreateAnnotations only sets the relational mapping.
 */
namespace ZaldeVel.CompiledModels
{
    public partial class Facturas_simpl_lineasEntityType
    {
        public static Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey9(Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
        {
            // FindKey matches the exact property list in order, so the principal needs a key on
            // (Serie, Numero) already defined. Cascade means deleting a header deletes its lines.
            // unique: false lets one header own many lines.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Serie")!, declaringEntityType.FindProperty("Numero")!}, principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Serie")!, principalEntityType.FindProperty("Numero")!})!, principalEntityType, deleteBehavior: Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade, required: true, unique: false, ownership: false);
            // PreferField makes EF read and write the backing field instead of calling the
            // property accessors. Lazy loading is allowed on this navigation, and it is not loaded
            // eagerly.
            var navigation = declaringEntityType.AddNavigation("Facturas_simpl_cabecera", runtimeForeignKey, onDependent: true, typeof(ZaldeVel.DataModels.Facturas_simpl_cabecera), typeof(ZaldeVel.DataModels.Facturas_simpl_lineas).GetProperty("Facturas_simpl_cabecera", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)!, typeof(ZaldeVel.DataModels.Facturas_simpl_lineas).GetField("<Facturas_simpl_cabecera>k__BackingField", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)!, Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField, eagerLoaded: false, lazyLoadingEnabled: true);
            var navigation2 = principalEntityType.AddNavigation("Facturas_simpl_lineas", runtimeForeignKey, onDependent: false, typeof(System.Collections.Generic.ICollection<ZaldeVel.DataModels.Facturas_simpl_lineas>), typeof(ZaldeVel.DataModels.Facturas_simpl_cabecera).GetProperty("Facturas_simpl_lineas", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)!, typeof(ZaldeVel.DataModels.Facturas_simpl_cabecera).GetField("<Facturas_simpl_lineas>k__BackingField", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)!, Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField, eagerLoaded: false, lazyLoadingEnabled: true);
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Facturas_simpl_lineas_Facturas_simpl_cabecera");
            return runtimeForeignKey;
        }

        public static void CreateAnnotations(Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType runtimeEntityType)
        {
            // The null schema, view, function and SQL query leave the entity mapped to a plain
            // table in the default schema.
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            runtimeEntityType.AddAnnotation("Relational:TableName", "Facturas_simpl_lineas");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
