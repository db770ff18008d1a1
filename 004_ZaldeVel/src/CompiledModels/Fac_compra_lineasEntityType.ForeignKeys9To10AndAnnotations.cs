/*
 * Builds part of Entity Framework Core's runtime metadata for the Fac_compra_lineas entity: its
 * relationship to Personas, its relationship to Fac_compra, and its table mapping. Each
 * CreateForeignKey method adds a foreign key to the declaring type and then attaches a navigation
 * on each side of that same key object, which pairs the two navigations as inverses. Both methods
 * look up properties and keys by name, so the properties and principal keys must already be added
 * to both entity types before either method is called.
 */
namespace ZaldeVel.CompiledModels
{
    public partial class Fac_compra_lineasEntityType
    {
        public static global::Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey9(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
        {
            // Links the single column Fk_persona_tercero to the Personas key on Codigo. Unlike
            // CreateForeignKey10, no delete behavior or required flag is passed here. FindKey
            // returns null if Personas has no key over exactly Codigo, so that key has to exist
            // already.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_persona_tercero") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType);

            // Gives Fac_compra_lineas a reference to its Personas row. The reflection lookups are
            // limited to DeclaredOnly, so the property and its auto-property backing field must be
            // declared on Fac_compra_lineas itself, not inherited.
            var fK_Fac_compra_lineas_Personas = declaringEntityType.AddNavigation("Fk_persona_terceroNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(global::ZaldeVel.DataModels.Personas),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Fac_compra_lineas).GetProperty("Fk_persona_terceroNavigation", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Fac_compra_lineas).GetField("<Fk_persona_terceroNavigation>k__BackingField", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance));
            // Gives Personas the inverse collection of lines. Passing the same runtimeForeignKey
            // as the dependent-side navigation is what makes the two navigations one relationship.
            var fac_compra_lineas = principalEntityType.AddNavigation("Fac_compra_lineas",
                runtimeForeignKey,
                onDependent: false,
                typeof(global::System.Collections.Generic.ICollection<global::ZaldeVel.DataModels.Fac_compra_lineas>),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Personas).GetProperty("Fac_compra_lineas", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Personas).GetField("<Fac_compra_lineas>k__BackingField", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance));

            // Fixes the constraint name that relational providers use for this key in the database
            // schema.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Fac_compra_lineas_Personas");
            return runtimeForeignKey;
        }

        public static global::Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey10(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
        {
            // The composite key pairs by position: Serie matches Serie, then Numero matches
            // Numero, so both arrays must list the columns in the same order. With Cascade,
            // deleting a Fac_compra also deletes its lines. Required means a line cannot exist
            // without its Fac_compra.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Serie"), declaringEntityType.FindProperty("Numero") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Serie"), principalEntityType.FindProperty("Numero") }),
                principalEntityType,
                deleteBehavior: global::Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade,
                required: true);

            var fK_Fac_compra_lineas_Fac_compra = declaringEntityType.AddNavigation("Fac_compra",
                runtimeForeignKey,
                onDependent: true,
                typeof(global::ZaldeVel.DataModels.Fac_compra),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Fac_compra_lineas).GetProperty("Fac_compra", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Fac_compra_lineas).GetField("<Fac_compra>k__BackingField", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance));
            // Fac_compra also declares a collection named Fac_compra_lineas. It does not clash
            // with the Personas collection of the same name, because each navigation belongs to a
            // different principal type.
            var fac_compra_lineas = principalEntityType.AddNavigation("Fac_compra_lineas",
                runtimeForeignKey,
                onDependent: false,
                typeof(global::System.Collections.Generic.ICollection<global::ZaldeVel.DataModels.Fac_compra_lineas>),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Fac_compra).GetProperty("Fac_compra_lineas", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Fac_compra).GetField("<Fac_compra_lineas>k__BackingField", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance));

            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Fac_compra_lineas_Fac_compra");
            return runtimeForeignKey;
        }

        public static void CreateAnnotations(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType runtimeEntityType)
        {
            // Maps the entity to the Fac_compra_lineas table only. The null entries record that it
            // has no function, schema, SQL query or view mapping, so the provider's default schema
            // applies.
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            runtimeEntityType.AddAnnotation("Relational:TableName", "Fac_compra_lineas");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
