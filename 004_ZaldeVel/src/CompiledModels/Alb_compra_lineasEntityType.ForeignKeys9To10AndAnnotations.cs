/*
 * Adds two foreign keys and the table mapping to the Entity Framework Core runtime model for the
 * Alb_compra_lineas entity type. Each CreateForeignKey method finds the properties and principal
 * key on the two entity types by name, adds the foreign key, attaches a navigation at both ends,
 * names the database constraint and returns the key. CreateAnnotations sets the relational mapping
 * annotations. The named properties and principal keys must already exist on the entity types
 * before these methods run, because the lookups are asserted non-null.
 */
#pragma warning disable 219, 612, 618
#nullable disable

namespace ZaldeVel.CompiledModels
{
    public partial class Alb_compra_lineasEntityType
    {
        public static global::Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey9(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
        {
            // The foreign key property Fk_persona_tercero points at the principal key Codigo.
            // Because required is false, a line may have no person. ClientSetNull means that
            // deleting a tracked Personas clears Fk_persona_tercero only on lines loaded in the
            // context; it does not make the database cascade or set null.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_persona_tercero")! }, principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!, principalEntityType, deleteBehavior: global::Microsoft.EntityFrameworkCore.DeleteBehavior.ClientSetNull, unique: false, required: false, requiredDependent: false, ownership: false);

            // This is the reference from a line to its Personas. PreferField makes EF read and
            // write the auto-property's backing field directly, so that field name must match the
            // property name.
            var fK_Alb_compra_lineas_Personas = declaringEntityType.AddNavigation("Fk_persona_terceroNavigation", runtimeForeignKey, onDependent: true, typeof(global::ZaldeVel.DataModels.Personas), propertyInfo: typeof(global::ZaldeVel.DataModels.Alb_compra_lineas).GetProperty("Fk_persona_terceroNavigation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly)!, fieldInfo: typeof(global::ZaldeVel.DataModels.Alb_compra_lineas).GetField("<Fk_persona_terceroNavigation>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly)!, propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField, eagerLoaded: false, lazyLoadingEnabled: true);

            // This is the inverse collection on Personas, holding every line that refers to a
            // person, and it shares the same foreign key object.
            var alb_compra_lineas = principalEntityType.AddNavigation("Alb_compra_lineas", runtimeForeignKey, onDependent: false, typeof(global::System.Collections.Generic.ICollection<global::ZaldeVel.DataModels.Alb_compra_lineas>), propertyInfo: typeof(global::ZaldeVel.DataModels.Personas).GetProperty("Alb_compra_lineas", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly)!, fieldInfo: typeof(global::ZaldeVel.DataModels.Personas).GetField("<Alb_compra_lineas>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly)!, propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField, eagerLoaded: false, lazyLoadingEnabled: true);

            // This sets the constraint name that EF uses for this relationship in migrations and
            // SQL.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Alb_compra_lineas_Personas");
            return runtimeForeignKey;
        }

        public static global::Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey10(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
        {
            // This is a composite key, and the properties are matched by position. Line Serie
            // pairs with header Serie, and line Numero pairs with header Numero, so swapping
            // either list breaks the mapping. Because the key is required with Cascade, deleting
            // an Alb_compra header deletes its lines.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Serie")!, declaringEntityType.FindProperty("Numero")! }, principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Serie")!, principalEntityType.FindProperty("Numero")! })!, principalEntityType, deleteBehavior: global::Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade, unique: false, required: true, requiredDependent: false, ownership: false);

            var fK_Alb_compra_lineas_Alb_compra = declaringEntityType.AddNavigation("Alb_compra", runtimeForeignKey, onDependent: true, typeof(global::ZaldeVel.DataModels.Alb_compra), propertyInfo: typeof(global::ZaldeVel.DataModels.Alb_compra_lineas).GetProperty("Alb_compra", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly)!, fieldInfo: typeof(global::ZaldeVel.DataModels.Alb_compra_lineas).GetField("<Alb_compra>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly)!, propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField, eagerLoaded: false, lazyLoadingEnabled: true);

            // The navigation name Alb_compra_lineas is reused on a different principal type,
            // Alb_compra, where it is the header's collection of lines.
            var alb_compra_lineas = principalEntityType.AddNavigation("Alb_compra_lineas", runtimeForeignKey, onDependent: false, typeof(global::System.Collections.Generic.ICollection<global::ZaldeVel.DataModels.Alb_compra_lineas>), propertyInfo: typeof(global::ZaldeVel.DataModels.Alb_compra).GetProperty("Alb_compra_lineas", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly)!, fieldInfo: typeof(global::ZaldeVel.DataModels.Alb_compra).GetField("<Alb_compra_lineas>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly)!, propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField, eagerLoaded: false, lazyLoadingEnabled: true);

            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Alb_compra_lineas_Alb_compra");
            return runtimeForeignKey;
        }

        public static void CreateAnnotations(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType runtimeEntityType)
        {
            // Null function, schema, SQL query and view annotations leave the entity mapped only
            // to a table in the default schema.
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            runtimeEntityType.AddAnnotation("Relational:TableName", "Alb_compra_lineas");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
