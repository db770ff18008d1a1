/*
 * Describes to Entity Framework Core, at runtime, how the Pres_venta_repartos class maps onto a
 * SQL Server table. Create registers the entity with its five scalar properties, its primary key
 * and two indexes. CreateForeignKey1 and CreateForeignKey2 then link it to
 * Asientos_codigos_reparto and Pres_venta_lineas, adding a reference navigation on this side and a
 * collection on the principal side. CreateAnnotations sets the table mapping. The foreign-key
 * methods find columns by name, so Create must already have run for this entity and for both
 * principal entities.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;
using ZaldeVel.DataModels;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Conventions;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

#pragma warning disable 219, 612, 618
#nullable disable

namespace ZaldeVel.CompiledModels
{
    [EntityFrameworkInternal]
    public class Pres_venta_repartosEntityType
    {
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            // The declared counts must match what is added later: five properties, one key and two
            // indexes here, while the two foreign keys and two navigations on this entity are
            // added by the CreateForeignKey methods.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Pres_venta_repartos",
                typeof(Pres_venta_repartos),
                baseEntityType,
                propertyCount: 5,
                navigationCount: 2,
                foreignKeyCount: 2,
                unnamedIndexCount: 2,
                keyCount: 1);

            // The key is never generated by the database, so the application must assign the Guid
            // before inserting. Because afterSaveBehavior is Throw, changing id on an entity that
            // is already saved raises an error instead of being written.
            var id = runtimeEntityType.AddProperty(
                "id",
                typeof(Guid),
                propertyInfo: typeof(Pres_venta_repartos).GetProperty("id", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pres_venta_repartos).GetField("<id>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                valueGenerated: ValueGenerated.Never,
                afterSaveBehavior: PropertySaveBehavior.Throw,
                sentinel: new Guid("00000000-0000-0000-0000-000000000000"));
            // Setting the strategy to None tells the SQL Server provider not to treat this column
            // as an identity column.
            id.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // This is the only nullable column. With decimal(5, 2) it holds at most three integer
            // digits and two decimals, so 999.99 is the largest value.
            var Porcentaje = runtimeEntityType.AddProperty(
                "Porcentaje",
                typeof(decimal?),
                propertyInfo: typeof(Pres_venta_repartos).GetProperty("Porcentaje", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pres_venta_repartos).GetField("<Porcentaje>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Porcentaje.AddAnnotation("Relational:ColumnType", "decimal(5, 2)");
            Porcentaje.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // This is the non-nullable short that CreateForeignKey1 uses as the foreign key to the
            // codigo key of Asientos_codigos_reparto.
            var fk_codigo_reparto = runtimeEntityType.AddProperty(
                "fk_codigo_reparto",
                typeof(short),
                propertyInfo: typeof(Pres_venta_repartos).GetProperty("fk_codigo_reparto", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pres_venta_repartos).GetField("<fk_codigo_reparto>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: (short)0);
            fk_codigo_reparto.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // This is the Guid that CreateForeignKey2 uses as the foreign key to the Id key of
            // Pres_venta_lineas.
            var fk_linea = runtimeEntityType.AddProperty(
                "fk_linea",
                typeof(Guid),
                propertyInfo: typeof(Pres_venta_repartos).GetProperty("fk_linea", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pres_venta_repartos).GetField("<fk_linea>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: new Guid("00000000-0000-0000-0000-000000000000"));
            fk_linea.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var importe = runtimeEntityType.AddProperty(
                "importe",
                typeof(decimal),
                propertyInfo: typeof(Pres_venta_repartos).GetProperty("importe", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pres_venta_repartos).GetField("<importe>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: 0m);
            // decimal(15, 6) keeps nine integer digits and six decimals, for example
            // 123456789.123456.
            importe.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            importe.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The primary key is the single id column, which is also the identity EF Core uses to
            // track each entity.
            var key = runtimeEntityType.AddKey(
                new[] { id });
            runtimeEntityType.SetPrimaryKey(key);

            // Each foreign-key column gets its own unnamed single-column index, matching the
            // unnamedIndexCount of two declared above.
            var index = runtimeEntityType.AddIndex(
                new[] { fk_codigo_reparto });

            var index0 = runtimeEntityType.AddIndex(
                new[] { fk_linea });

            return runtimeEntityType;
        }

        /// <summary>
        /// This links fk_codigo_reparto to the key on the principal's codigo property. Because
        /// required is true, every row must reference an existing code. No deleteBehavior is passed
        /// here, unlike CreateForeignKey2, so deleting a code does not cascade to these rows
        /// through this declaration.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey1(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("fk_codigo_reparto") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("codigo") }),
                principalEntityType,
                required: true);

            // This is the reference navigation on this entity, holding the related
            // Asientos_codigos_reparto row.
            var fk_codigo_repartoNavigation = declaringEntityType.AddNavigation("fk_codigo_repartoNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Asientos_codigos_reparto),
                propertyInfo: typeof(Pres_venta_repartos).GetProperty("fk_codigo_repartoNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pres_venta_repartos).GetField("<fk_codigo_repartoNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // This is the inverse collection on Asientos_codigos_reparto that lists every
            // Pres_venta_repartos row pointing to that code. Both navigations share
            // runtimeForeignKey, so EF Core keeps the two ends in step.
            var pres_venta_repartos = principalEntityType.AddNavigation("Pres_venta_repartos",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Pres_venta_repartos>),
                propertyInfo: typeof(Asientos_codigos_reparto).GetProperty("Pres_venta_repartos", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Asientos_codigos_reparto).GetField("<Pres_venta_repartos>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // This is the constraint name used in SQL Server for this relationship.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Pres_venta_repartos_codigos_reparto");
            return runtimeForeignKey;
        }

        public static RuntimeForeignKey CreateForeignKey2(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // This links fk_linea to the principal's Id key. Cascade means deleting a
            // Pres_venta_lineas row also deletes all of its Pres_venta_repartos rows.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("fk_linea") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Id") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.Cascade,
                required: true);

            var fk_lineaNavigation = declaringEntityType.AddNavigation("fk_lineaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Pres_venta_lineas),
                propertyInfo: typeof(Pres_venta_repartos).GetProperty("fk_lineaNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pres_venta_repartos).GetField("<fk_lineaNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // This adds a collection with the same name as in CreateForeignKey1, but on
            // Pres_venta_lineas, so each line lists its own repartos.
            var pres_venta_repartos = principalEntityType.AddNavigation("Pres_venta_repartos",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Pres_venta_repartos>),
                propertyInfo: typeof(Pres_venta_lineas).GetProperty("Pres_venta_repartos", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pres_venta_lineas).GetField("<Pres_venta_repartos>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Pres_venta_repartos_Pres_venta_lineas");
            return runtimeForeignKey;
        }

        /// <summary>
        /// These annotations map the entity to the Pres_venta_repartos table. The null function,
        /// schema, SQL query and view entries mean it is not read from a function, a raw query or a
        /// view, and it uses the default schema.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            runtimeEntityType.AddAnnotation("Relational:TableName", "Pres_venta_repartos");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
