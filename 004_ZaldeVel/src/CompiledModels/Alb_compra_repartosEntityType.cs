/*
 * Builds the Entity Framework Core runtime metadata for the Alb_compra_repartos entity, which
 * links one purchase line to one reparto code with a percentage and an amount. Create registers
 * the five properties, the primary key on id and one index per foreign-key column, and must run
 * first because CreateForeignKey1 and CreateForeignKey2 look those properties up by name. The two
 * foreign-key methods then tie this entity to Asientos_codigos_reparto and Alb_compra_lineas, each
 * adding a navigation on both sides. CreateAnnotations maps the entity to the table
 * Alb_compra_repartos.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;

namespace ZaldeVel.CompiledModels
{
    [EntityFrameworkInternal]
    public class Alb_compra_repartosEntityType
    {
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType? baseEntityType = null)
        {
            // The counts pre-size the entity's storage and match what this class adds: five
            // AddProperty calls, two indexes, one key, and two foreign keys with one
            // dependent-side navigation each, so adding a member means raising the matching count.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Alb_compra_repartos",
                typeof(ZaldeVel.DataModels.Alb_compra_repartos),
                baseEntityType,
                propertyCount: 5,
                navigationCount: 2,
                foreignKeyCount: 2,
                unnamedIndexCount: 2,
                keyCount: 1);

            // The id is never generated by the store (ValueGenerated.Never), so callers must
            // assign it before insert; PropertySaveBehavior.Throw makes changing it after the row
            // is saved an error.
            var id = runtimeEntityType.AddProperty(
                "id",
                typeof(Guid),
                propertyInfo: typeof(ZaldeVel.DataModels.Alb_compra_repartos).GetProperty("id", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(ZaldeVel.DataModels.Alb_compra_repartos).GetField("<id>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                afterSaveBehavior: PropertySaveBehavior.Throw,
                valueGenerated: ValueGenerated.Never,
                propertyAccessMode: PropertyAccessMode.PreferField,
                sentinel: new Guid("00000000-0000-0000-0000-000000000000"));
            // With strategy None, SQL Server gives this column no IDENTITY or other generation;
            // the same annotation is set on every property here.
            id.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var porcentaje = runtimeEntityType.AddProperty(
                "Porcentaje",
                typeof(decimal?),
                propertyInfo: typeof(ZaldeVel.DataModels.Alb_compra_repartos).GetProperty("Porcentaje", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(ZaldeVel.DataModels.Alb_compra_repartos).GetField("<Porcentaje>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            // decimal(5, 2) allows three digits before the point and two after, so the largest
            // stored percentage is 999.99.
            porcentaje.AddAnnotation("Relational:ColumnType", "decimal(5, 2)");
            porcentaje.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Unlike id, Porcentaje and fk_linea, this property sets no PropertyAccessMode, so the
            // model's default access mode applies.
            var fk_codigo_reparto = runtimeEntityType.AddProperty(
                "fk_codigo_reparto",
                typeof(short),
                propertyInfo: typeof(ZaldeVel.DataModels.Alb_compra_repartos).GetProperty("fk_codigo_reparto", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(ZaldeVel.DataModels.Alb_compra_repartos).GetField("<fk_codigo_reparto>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                sentinel: (short)0);
            fk_codigo_reparto.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var fk_linea = runtimeEntityType.AddProperty(
                "fk_linea",
                typeof(Guid),
                propertyInfo: typeof(ZaldeVel.DataModels.Alb_compra_repartos).GetProperty("fk_linea", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(ZaldeVel.DataModels.Alb_compra_repartos).GetField("<fk_linea>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                propertyAccessMode: PropertyAccessMode.PreferField,
                sentinel: new Guid("00000000-0000-0000-0000-000000000000"));
            fk_linea.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The sentinel 0.0m is the value EF treats as not set for this non-nullable amount.
            var importe = runtimeEntityType.AddProperty(
                "importe",
                typeof(decimal),
                propertyInfo: typeof(ZaldeVel.DataModels.Alb_compra_repartos).GetProperty("importe", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(ZaldeVel.DataModels.Alb_compra_repartos).GetField("<importe>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                sentinel: 0.0m);
            // decimal(15, 6) gives nine integer digits and six decimals, for example
            // 123456789.123456 at most in magnitude.
            importe.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            importe.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The key is the single id column and becomes the primary key the two dependent
            // navigations cannot change.
            var key = runtimeEntityType.AddKey(
                new[] { id });
            runtimeEntityType.SetPrimaryKey(key);

            // Unnamed indexes on each foreign-key column back lookups of all rows for a given
            // reparto code or purchase line.
            var index = runtimeEntityType.AddIndex(
                new[] { fk_codigo_reparto });

            var index0 = runtimeEntityType.AddIndex(
                new[] { fk_linea });

            return runtimeEntityType;
        }

        /// <summary>
        /// Requires Create to have run on declaringEntityType and the principal to own a key on its
        /// codigo property; the null-forgiving operators only silence warnings, so a missing
        /// property or key surfaces as an exception inside AddForeignKey.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey1(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // ClientSetNull gives the database no cascading action, and because the relationship
            // is required the non-nullable short cannot be cleared, so a referenced code cannot be
            // deleted while rows still point to it.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("fk_codigo_reparto")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("codigo")! })!,
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                required: true);

            // onDependent true puts this reference navigation on Alb_compra_repartos; the lookup
            // omits the null-forgiving operator, so a missing property yields a null PropertyInfo
            // rather than failing here.
            var fk_codigo_repartoNavigation = declaringEntityType.AddNavigation("fk_codigo_repartoNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(ZaldeVel.DataModels.Asientos_codigos_reparto),
                propertyInfo: typeof(ZaldeVel.DataModels.Alb_compra_repartos).GetProperty("fk_codigo_repartoNavigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Alb_compra_repartos).GetField("<fk_codigo_repartoNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // The inverse collection lives on Asientos_codigos_reparto, listing every row that
            // uses that code.
            var Alb_compra_repartos = principalEntityType.AddNavigation("Alb_compra_repartos",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<ZaldeVel.DataModels.Alb_compra_repartos>),
                propertyInfo: typeof(ZaldeVel.DataModels.Asientos_codigos_reparto).GetProperty("Alb_compra_repartos", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Asientos_codigos_reparto).GetField("<Alb_compra_repartos>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_alb_compra_repartos_codigos_reparto1");

            return runtimeForeignKey;
        }

        /// <summary>
        /// Same precondition as CreateForeignKey1, but the principal key is the Id property of
        /// Alb_compra_lineas.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey2(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // Cascade means deleting a purchase line also deletes its repartos, in contrast to the
            // reparto code relationship above.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("fk_linea")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Id")! })!,
                principalEntityType,
                deleteBehavior: DeleteBehavior.Cascade,
                required: true);

            var fk_lineaNavigation = declaringEntityType.AddNavigation("fk_lineaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(ZaldeVel.DataModels.Alb_compra_lineas),
                propertyInfo: typeof(ZaldeVel.DataModels.Alb_compra_repartos).GetProperty("fk_lineaNavigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Alb_compra_repartos).GetField("<fk_lineaNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // This collection has the same name as the one in CreateForeignKey1 but sits on
            // Alb_compra_lineas, so the two do not clash.
            var Alb_compra_repartos = principalEntityType.AddNavigation("Alb_compra_repartos",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<ZaldeVel.DataModels.Alb_compra_repartos>),
                propertyInfo: typeof(ZaldeVel.DataModels.Alb_compra_lineas).GetProperty("Alb_compra_repartos", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Alb_compra_lineas).GetField("<Alb_compra_repartos>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // The relational names given in the two foreign-key methods differ, keeping each
            // constraint distinct in the database.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_alb_compra_repartos_alb_compra_lineas");

            return runtimeForeignKey;
        }

        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            // Null function, schema, SQL query and view entries leave the entity mapped only to
            // the table below, in the default schema.
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            runtimeEntityType.AddAnnotation("Relational:TableName", "Alb_compra_repartos");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
