/*
 * Describes the Plantilla_repartos_desglose entity to Entity Framework Core as runtime metadata:
 * four scalar properties, a Guid primary key, two indexes and two required relationships. Create
 * registers the type and its scalar members in the RuntimeModel. CreateForeignKey1 and
 * CreateForeignKey2 then link it to Plantilla_repartos and to Asientos_codigos_reparto, and each
 * adds the foreign key and a navigation on both ends. CreateAnnotations maps the type to its
 * table. The foreign-key methods find properties and keys by name, so Create must have run for
 * this type and for both principal types before either of them is called.
 */
using System;
using ZaldeVel.DataModels;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Infrastructure;

#pragma warning disable 219, 612, 618
#nullable disable

namespace ZaldeVel.CompiledModels
{
    [EntityFrameworkInternal]
    public class Plantilla_repartos_desgloseEntityType
    {
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            // These counts match what this class adds. Create adds four properties, one key and
            // two unnamed indexes, and CreateForeignKey1 and CreateForeignKey2 add two foreign
            // keys and two navigations on this type. Adding or removing a member means changing
            // the matching count.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Plantilla_repartos_desglose",
                typeof(Plantilla_repartos_desglose),
                baseEntityType,
                indexerPropertyInfo: null,
                propertyCount: 4,
                navigationCount: 2,
                foreignKeyCount: 2,
                unnamedIndexCount: 2,
                keyCount: 1);

            // Primary key column. PropertySaveBehavior.Throw makes EF raise an exception if this
            // value changes on an entity that has already been saved, so a row's Codigo is fixed
            // once it is persisted.
            var Codigo = runtimeEntityType.AddProperty(
                "Codigo",
                typeof(Guid),
                propertyInfo: typeof(Plantilla_repartos_desglose).GetProperty("Codigo", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Plantilla_repartos_desglose).GetField("<Codigo>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                afterSaveBehavior: PropertySaveBehavior.Throw,
                sentinel: new Guid("00000000-0000-0000-0000-000000000000"));
            // No SQL Server value-generation strategy is set, so the database is not treated as
            // supplying this value, and the application assigns it before insert.
            Codigo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // This is the foreign key to Plantilla_repartos, linked in CreateForeignKey1. Unlike
            // Codigo it has no after-save behaviour set, so it can be changed on an existing row.
            var Fk_plantilla = runtimeEntityType.AddProperty(
                "Fk_plantilla",
                typeof(short),
                propertyInfo: typeof(Plantilla_repartos_desglose).GetProperty("Fk_plantilla", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Plantilla_repartos_desglose).GetField("<Fk_plantilla>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                sentinel: (short)0);
            Fk_plantilla.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Fk_reparto = runtimeEntityType.AddProperty(
                "Fk_reparto",
                typeof(short),
                propertyInfo: typeof(Plantilla_repartos_desglose).GetProperty("Fk_reparto", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Plantilla_repartos_desglose).GetField("<Fk_reparto>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                sentinel: (short)0);
            Fk_reparto.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // This is a plain short column, and no range is enforced in this metadata beyond the
            // short range of -32768 to 32767.
            var Porcentaje = runtimeEntityType.AddProperty(
                "Porcentaje",
                typeof(short),
                propertyInfo: typeof(Plantilla_repartos_desglose).GetProperty("Porcentaje", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Plantilla_repartos_desglose).GetField("<Porcentaje>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                sentinel: (short)0);
            Porcentaje.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Codigo alone forms the primary key, so EF cannot track two instances with the same
            // Codigo.
            var key = runtimeEntityType.AddKey(
                new[] { Codigo });
            runtimeEntityType.SetPrimaryKey(key);

            // Each foreign-key column gets its own single-column index, one on Fk_plantilla and
            // one on Fk_reparto. These are the two unnamed indexes counted above.
            var index = runtimeEntityType.AddIndex(
                new[] { Fk_plantilla });

            var index0 = runtimeEntityType.AddIndex(
                new[] { Fk_reparto });

            return runtimeEntityType;
        }

        /// <summary>
        /// Makes Fk_plantilla a required foreign key to the principal's Codigo key. It then adds
        /// the reference navigation on this type and the collection navigation on the principal,
        /// and both are bound to the same foreign key so EF keeps them in step.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey1(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // FindKey locates the principal key from its property list, so Create for the
            // principal must already have added the Codigo key. Under ClientSetNull, EF does not
            // cascade a delete to these rows. The relationship is required and Fk_plantilla is a
            // non-nullable short, so EF cannot null it either, and dependent rows must be removed
            // or reassigned before their principal goes.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_plantilla") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                required: true);

            // onDependent: true places this reference on Plantilla_repartos_desglose, pointing to
            // a single Plantilla_repartos. The next call adds the inverse collection with
            // onDependent: false.
            var Fk_plantillaNavigation = declaringEntityType.AddNavigation("Fk_plantillaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Plantilla_repartos),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Plantilla_repartos_desglose).GetProperty("Fk_plantillaNavigation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Plantilla_repartos_desglose).GetField("<Fk_plantillaNavigation>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly));

            var Plantilla_repartos_desglose = principalEntityType.AddNavigation("Plantilla_repartos_desglose",
                runtimeForeignKey,
                onDependent: false,
                typeof(global::System.Collections.Generic.ICollection<global::ZaldeVel.DataModels.Plantilla_repartos_desglose>),
                propertyInfo: typeof(Plantilla_repartos).GetProperty("Plantilla_repartos_desglose", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Plantilla_repartos).GetField("<Plantilla_repartos_desglose>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly));
            // Sets the database name of the constraint explicitly, so EF does not derive one.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Plantilla_repartos_desglose_Plantilla_repartos");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Follows the same steps and delete behaviour as CreateForeignKey1, here for the required
        /// link from Fk_reparto to Asientos_codigos_reparto.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey2(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // The principal key property is looked up as lowercase codigo. The lookup is by exact
            // name, so this string must keep matching the property name declared on
            // Asientos_codigos_reparto.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_reparto") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                required: true);

            var Fk_repartoNavigation = declaringEntityType.AddNavigation("Fk_repartoNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Asientos_codigos_reparto),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Plantilla_repartos_desglose).GetProperty("Fk_repartoNavigation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Plantilla_repartos_desglose).GetField("<Fk_repartoNavigation>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly));

            // Both principal types expose a collection named Plantilla_repartos_desglose. Each
            // collection is bound to its own foreign key, so the two stay separate.
            var Plantilla_repartos_desglose = principalEntityType.AddNavigation("Plantilla_repartos_desglose",
                runtimeForeignKey,
                onDependent: false,
                typeof(global::System.Collections.Generic.ICollection<global::ZaldeVel.DataModels.Plantilla_repartos_desglose>),
                propertyInfo: typeof(Asientos_codigos_reparto).GetProperty("Plantilla_repartos_desglose", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Asientos_codigos_reparto).GetField("<Plantilla_repartos_desglose>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly));
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Plantilla_repartos_desglose_Asientos_codigos_reparto");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Runs after Create for this type. The table name is the only mapping that is set, and the
        /// null function, SQL query, view and schema entries leave the type mapped to that table in
        /// the model's default schema.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            runtimeEntityType.AddAnnotation("Relational:TableName", "Plantilla_repartos_desglose");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
