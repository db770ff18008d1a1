/*
 * Builds part of the runtime Entity Framework Core model for the Alb_compra entity: four foreign
 * keys with their paired navigations, and the annotations that map the entity to its table. Each
 * CreateForeignKey method takes the dependent Alb_compra type and a principal type and looks up
 * properties and keys already registered on both. It then adds the relationship, wires a reference
 * navigation on Alb_compra and a collection navigation on the principal, and names the database
 * constraint. Because of the FindProperty and FindKey lookups, properties and principal keys must
 * be added to both entity types before these methods run.
 */
using System.Collections.Generic;
using System.Reflection;
using ZaldeVel.DataModels;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
namespace ZaldeVel.CompiledModels
{
    public partial class Alb_compraEntityType
    {
        /// <summary>
        /// Links the optional Representante3 column to the Codigo key of Personas; for example,
        /// Representante3 = 7 ties the row to the Personas whose Codigo is 7, and that Alb_compra
        /// then appears in that person's Alb_compraRepresentante3Navigation collection.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey19(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // With ClientSetNull and required false, deleting a tracked Personas makes EF Core
            // null Representante3 on loaded dependents rather than delete them, and a null
            // Representante3 just leaves the navigation empty.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Representante3") }, principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }), principalEntityType, deleteBehavior: DeleteBehavior.ClientSetNull, required: false);
            // The reference navigation is bound both to the public property and to its
            // auto-property backing field, so EF Core can set the navigation through the field.
            var runtimeNavigation = declaringEntityType.AddNavigation("Representante3Navigation", runtimeForeignKey, onDependent: true, typeof(Personas), propertyInfo: typeof(Alb_compra).GetProperty("Representante3Navigation", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance), fieldInfo: typeof(Alb_compra).GetField("<Representante3Navigation>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance));
            // The inverse collection lives on Personas; each Representante column gets its own
            // collection, so one person reached through several columns stays in separate
            // relationships.
            var runtimeNavigation2 = principalEntityType.AddNavigation("Alb_compraRepresentante3Navigation", runtimeForeignKey, onDependent: false, typeof(ICollection<Alb_compra>), propertyInfo: typeof(Personas).GetProperty("Alb_compraRepresentante3Navigation", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance), fieldInfo: typeof(Personas).GetField("<Alb_compraRepresentante3Navigation>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance));
            // Sets the constraint name this relationship uses in the database.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Alb_compra_Representante3");
            return runtimeForeignKey;
        }
        /// <summary>
        /// Same shape as CreateForeignKey19, applied to Representante4 and its matching navigations
        /// and constraint name.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey20(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Representante4") }, principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }), principalEntityType, deleteBehavior: DeleteBehavior.ClientSetNull, required: false);
            var runtimeNavigation = declaringEntityType.AddNavigation("Representante4Navigation", runtimeForeignKey, onDependent: true, typeof(Personas), propertyInfo: typeof(Alb_compra).GetProperty("Representante4Navigation", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance), fieldInfo: typeof(Alb_compra).GetField("<Representante4Navigation>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance));
            var runtimeNavigation2 = principalEntityType.AddNavigation("Alb_compraRepresentante4Navigation", runtimeForeignKey, onDependent: false, typeof(ICollection<Alb_compra>), propertyInfo: typeof(Personas).GetProperty("Alb_compraRepresentante4Navigation", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance), fieldInfo: typeof(Personas).GetField("<Alb_compraRepresentante4Navigation>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance));
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Alb_compra_Representante4");
            return runtimeForeignKey;
        }
        /// <summary>
        /// Same shape again for Representante5; only the column, navigation names and constraint
        /// name differ.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey21(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Representante5") }, principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }), principalEntityType, deleteBehavior: DeleteBehavior.ClientSetNull, required: false);
            var runtimeNavigation = declaringEntityType.AddNavigation("Representante5Navigation", runtimeForeignKey, onDependent: true, typeof(Personas), propertyInfo: typeof(Alb_compra).GetProperty("Representante5Navigation", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance), fieldInfo: typeof(Alb_compra).GetField("<Representante5Navigation>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance));
            var runtimeNavigation2 = principalEntityType.AddNavigation("Alb_compraRepresentante5Navigation", runtimeForeignKey, onDependent: false, typeof(ICollection<Alb_compra>), propertyInfo: typeof(Personas).GetProperty("Alb_compraRepresentante5Navigation", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance), fieldInfo: typeof(Personas).GetField("<Alb_compraRepresentante5Navigation>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance));
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Alb_compra_Representante5");
            return runtimeForeignKey;
        }
        /// <summary>
        /// Unlike the three Representante keys, this one joins Serie on Alb_compra to the Serie key
        /// of Series_albaranes_compra, so the column has the same name on both sides.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey22(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // required true makes the relationship mandatory, so each Alb_compra is expected to
            // carry a Serie matching an existing series key.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Serie") }, principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Serie") }), principalEntityType, deleteBehavior: DeleteBehavior.ClientSetNull, required: true);
            var runtimeNavigation = declaringEntityType.AddNavigation("SerieNavigation", runtimeForeignKey, onDependent: true, typeof(Series_albaranes_compra), propertyInfo: typeof(Alb_compra).GetProperty("SerieNavigation", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance), fieldInfo: typeof(Alb_compra).GetField("<SerieNavigation>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance));
            // The inverse collection on Series_albaranes_compra is named plainly Alb_compra,
            // without the column-based prefix used by the Personas collections.
            var runtimeNavigation2 = principalEntityType.AddNavigation("Alb_compra", runtimeForeignKey, onDependent: false, typeof(ICollection<Alb_compra>), propertyInfo: typeof(Series_albaranes_compra).GetProperty("Alb_compra", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance), fieldInfo: typeof(Series_albaranes_compra).GetField("<Alb_compra>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance));
            // This constraint name does not follow the FK_Alb_compra_ plus column pattern of the
            // other three keys.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Alb_compra_Series_Alb_compra");
            return runtimeForeignKey;
        }
        /// <summary>
        /// Maps the entity to a plain table: the function, SQL query, view and view schema
        /// annotations are null, so none of those mappings apply.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            // A null schema leaves the table under the database provider's default schema.
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            // The table name matches the entity class name.
            runtimeEntityType.AddAnnotation("Relational:TableName", "Alb_compra");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
