/*
 * Part of a compiled Entity Framework Core model for the Ped_compra entity: it builds three
 * foreign keys with their navigations and sets the entity's relational mapping annotations. Each
 * CreateForeignKey method finds a property on the dependent type and a key on the principal type,
 * links them into a runtime foreign key, and attaches a navigation at each end. The model builder
 * must create the named properties and principal keys before calling these methods, because
 * FindProperty and FindKey look them up by name. CreateAnnotations tells the relational provider
 * which table the entity uses.
 */
using System.Collections.Generic;
using System.Reflection;
using System.Diagnostics.CodeAnalysis;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Microsoft.EntityFrameworkCore.ChangeTracking.Internal;
using Microsoft.EntityFrameworkCore.Storage.Json;

#pragma warning disable 219, 612, 618
#nullable disable

namespace ZaldeVel.CompiledModels
{
    public partial class Ped_compraEntityType
    {
        /// <summary>
        /// Makes Representante4 an optional link to a Personas row by its Codigo key, reachable
        /// from both sides.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey19(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // With required false, a Ped_compra may have no Representante4. ClientSetNull means
            // deleting the Personas row only nulls Representante4 on dependents that the context
            // is tracking.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Representante4") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                required: false);

            // This is the reference from the order to its Personas. The property lookup uses
            // DeclaredOnly, so the property must be declared on Ped_compra itself; the field named
            // is that auto-property's backing field.
            var navigation = declaringEntityType.AddNavigation("Representante4Navigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(ZaldeVel.DataModels.Personas),
                propertyInfo: typeof(ZaldeVel.DataModels.Ped_compra).GetProperty("Representante4Navigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Ped_compra).GetField("<Representante4Navigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));
            // This is the reverse collection on Personas. It gets its own name because Personas is
            // the principal for several Representante keys, and each one needs a separate inverse
            // collection.
            var navigation0 = principalEntityType.AddNavigation("Ped_compraRepresentante4Navigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<ZaldeVel.DataModels.Ped_compra>),
                propertyInfo: typeof(ZaldeVel.DataModels.Personas).GetProperty("Ped_compraRepresentante4Navigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Personas).GetField("<Ped_compraRepresentante4Navigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));
            // This name is the constraint name used for the relational schema, such as in
            // migrations.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Ped_compra_Representante4");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Same shape as CreateForeignKey19, but for the Representante5 column and the
        /// Ped_compraRepresentante5Navigation collection on Personas.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey20(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // Representante5 also points at Codigo and is optional, so a null value just means
            // there is no fifth representative.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Representante5") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                required: false);

            var navigation = declaringEntityType.AddNavigation("Representante5Navigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(ZaldeVel.DataModels.Personas),
                propertyInfo: typeof(ZaldeVel.DataModels.Ped_compra).GetProperty("Representante5Navigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Ped_compra).GetField("<Representante5Navigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));
            var navigation0 = principalEntityType.AddNavigation("Ped_compraRepresentante5Navigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<ZaldeVel.DataModels.Ped_compra>),
                propertyInfo: typeof(ZaldeVel.DataModels.Personas).GetProperty("Ped_compraRepresentante5Navigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Personas).GetField("<Ped_compraRepresentante5Navigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Ped_compra_Representante5");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links each order to its series in Series_pedidos_compra, matching Serie to Serie.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey21(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // Unlike the Representante keys, this relationship is required (required true), so
            // every Ped_compra must reference an existing series.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Serie") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Serie") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                required: true);

            // This is the dependent-side reference from Ped_compra to Series_pedidos_compra.
            var navigation = declaringEntityType.AddNavigation("SerieNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(ZaldeVel.DataModels.Series_pedidos_compra),
                propertyInfo: typeof(ZaldeVel.DataModels.Ped_compra).GetProperty("SerieNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Ped_compra).GetField("<SerieNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));
            // The inverse collection on Series_pedidos_compra holds all orders of one series.
            var navigation0 = principalEntityType.AddNavigation("Ped_compra",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<ZaldeVel.DataModels.Ped_compra>),
                propertyInfo: typeof(ZaldeVel.DataModels.Series_pedidos_compra).GetProperty("Ped_compra", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Series_pedidos_compra).GetField("<Ped_compra>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));
            // The constraint name does not follow the Representante pattern, so this string is the
            // one the schema uses.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Ped_compra_Series_Ped_compra");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Only the table name has a value, which maps the entity to a table and not to a function,
        /// SQL query or view.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            // A null schema leaves the choice to the database's default schema.
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            // Queries and updates for Ped_compra go to this table name.
            runtimeEntityType.AddAnnotation("Relational:TableName", "Ped_compra");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
