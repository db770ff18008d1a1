/*
 * Tells Entity Framework Core how the Ped_venta_ivas class maps to the Ped_venta_ivas table: its
 * sixteen columns, primary key, two indexes and two required relationships. Create must run first,
 * because CreateForeignKey1 and CreateForeignKey2 look up Codigo_iva, Serie and Numero on the
 * entity type it returns. Each foreign key builder also needs its principal type (Ivas, Ped_venta)
 * already registered with the key it targets. CreateAnnotations adds the table mapping to the same
 * entity type. The class keeps no state of its own; everything is added to the RuntimeModel or
 * entity types passed in.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using ZaldeVel.DataModels;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;

#pragma warning disable 219, 612, 618
#nullable disable

namespace ZaldeVel.CompiledModels
{
    /// <summary>
    /// Holder of static builders only; each one adds metadata to the object it is given and returns
    /// what it added.
    /// </summary>
    [EntityFrameworkInternal]
    public class Ped_venta_ivasEntityType
    {
        /// <summary>
        /// Adds the entity type, then its scalar properties, then the key and indexes; AddKey and
        /// AddIndex take the property objects created above, so this order has to stay.
        /// baseEntityType is null unless a caller passes a parent type.
        /// </summary>
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            // These counts must agree with what is added below and in the two foreign key
            // builders: 16 properties, the navigations Codigo_ivaNavigation and Ped_venta, two
            // foreign keys, the unnamed Codigo_iva index, the named Serie/Numero index and one
            // key. Update them whenever a member is added or removed.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Ped_venta_ivas",
                typeof(Ped_venta_ivas),
                baseEntityType,
                propertyCount: 16,
                navigationCount: 2,
                foreignKeyCount: 2,
                unnamedIndexCount: 1,
                namedIndexCount: 1,
                keyCount: 1);

            // Each property is bound both to the public instance property and to the
            // auto-property's backing field, found by name through reflection; renaming a property
            // in Ped_venta_ivas without changing these strings makes the lookups return null.
            // Throw makes EF Core raise an error if Id is changed on an entity that was already
            // saved.
            var Id = runtimeEntityType.AddProperty(
                "Id",
                typeof(Guid),
                propertyInfo: typeof(Ped_venta_ivas).GetProperty("Id", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Ped_venta_ivas).GetField("<Id>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                afterSaveBehavior: PropertySaveBehavior.Throw,
                sentinel: new Guid("00000000-0000-0000-0000-000000000000"));
            // None means EF Core sets up no SQL Server identity or sequence for this column; every
            // property below repeats the same setting.
            Id.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Codigo_iva is a non-nullable short and is the foreign key in CreateForeignKey1, so
            // each row has to point at an existing Codigo on the principal.
            var Codigo_iva = runtimeEntityType.AddProperty(
                "Codigo_iva",
                typeof(short),
                propertyInfo: typeof(Ped_venta_ivas).GetProperty("Codigo_iva", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Ped_venta_ivas).GetField("<Codigo_iva>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: (short)0);
            Codigo_iva.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The amount columns are nullable decimals, so a missing value is stored as null,
            // distinct from zero.
            var Imp_dto_esp = runtimeEntityType.AddProperty(
                "Imp_dto_esp",
                typeof(decimal?),
                propertyInfo: typeof(Ped_venta_ivas).GetProperty("Imp_dto_esp", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Ped_venta_ivas).GetField("<Imp_dto_esp>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // decimal(15, 6) keeps 15 digits with 6 after the point, so the largest storable
            // amount is 999999999.999999.
            Imp_dto_esp.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Imp_dto_esp.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Imp_dto_pp = runtimeEntityType.AddProperty(
                "Imp_dto_pp",
                typeof(decimal?),
                propertyInfo: typeof(Ped_venta_ivas).GetProperty("Imp_dto_pp", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Ped_venta_ivas).GetField("<Imp_dto_pp>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Imp_dto_pp.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Imp_dto_pp.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Importe_base = runtimeEntityType.AddProperty(
                "Importe_base",
                typeof(decimal?),
                propertyInfo: typeof(Ped_venta_ivas).GetProperty("Importe_base", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Ped_venta_ivas).GetField("<Importe_base>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Importe_base.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Importe_base.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Importe_base_irpf = runtimeEntityType.AddProperty(
                "Importe_base_irpf",
                typeof(decimal?),
                propertyInfo: typeof(Ped_venta_ivas).GetProperty("Importe_base_irpf", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Ped_venta_ivas).GetField("<Importe_base_irpf>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Importe_base_irpf.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Importe_base_irpf.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Importe_irpf = runtimeEntityType.AddProperty(
                "Importe_irpf",
                typeof(decimal?),
                propertyInfo: typeof(Ped_venta_ivas).GetProperty("Importe_irpf", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Ped_venta_ivas).GetField("<Importe_irpf>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Importe_irpf.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Importe_irpf.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Importe_iva = runtimeEntityType.AddProperty(
                "Importe_iva",
                typeof(decimal?),
                propertyInfo: typeof(Ped_venta_ivas).GetProperty("Importe_iva", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Ped_venta_ivas).GetField("<Importe_iva>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Importe_iva.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Importe_iva.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Importe_neto = runtimeEntityType.AddProperty(
                "Importe_neto",
                typeof(decimal?),
                propertyInfo: typeof(Ped_venta_ivas).GetProperty("Importe_neto", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Ped_venta_ivas).GetField("<Importe_neto>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Importe_neto.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Importe_neto.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Importe_recargo = runtimeEntityType.AddProperty(
                "Importe_recargo",
                typeof(decimal?),
                propertyInfo: typeof(Ped_venta_ivas).GetProperty("Importe_recargo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Ped_venta_ivas).GetField("<Importe_recargo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Importe_recargo.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Importe_recargo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Importe_total = runtimeEntityType.AddProperty(
                "Importe_total",
                typeof(decimal?),
                propertyInfo: typeof(Ped_venta_ivas).GetProperty("Importe_total", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Ped_venta_ivas).GetField("<Importe_total>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Importe_total.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Importe_total.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Numero is required and, together with Serie, forms both the named index and the
            // composite foreign key to Ped_venta.
            var Numero = runtimeEntityType.AddProperty(
                "Numero",
                typeof(long),
                propertyInfo: typeof(Ped_venta_ivas).GetProperty("Numero", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Ped_venta_ivas).GetField("<Numero>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: false,
                sentinel: 0L);
            Numero.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Serie is required and at most 4 characters long: "A1B2" fits, "A1B2C" does not.
            var Serie = runtimeEntityType.AddProperty(
                "Serie",
                typeof(string),
                propertyInfo: typeof(Ped_venta_ivas).GetProperty("Serie", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Ped_venta_ivas).GetField("<Serie>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: false,
                maxLength: 4);
            Serie.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Valor_irpf = runtimeEntityType.AddProperty(
                "Valor_irpf",
                typeof(decimal?),
                propertyInfo: typeof(Ped_venta_ivas).GetProperty("Valor_irpf", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Ped_venta_ivas).GetField("<Valor_irpf>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // decimal(5, 2) allows at most three digits before the point: 21.5 is stored as 21.50
            // and the largest value is 999.99.
            Valor_irpf.AddAnnotation("Relational:ColumnType", "decimal(5, 2)");
            Valor_irpf.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Valor_iva = runtimeEntityType.AddProperty(
                "Valor_iva",
                typeof(decimal?),
                propertyInfo: typeof(Ped_venta_ivas).GetProperty("Valor_iva", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Ped_venta_ivas).GetField("<Valor_iva>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Valor_iva.AddAnnotation("Relational:ColumnType", "decimal(5, 2)");
            Valor_iva.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Valor_recargo = runtimeEntityType.AddProperty(
                "Valor_recargo",
                typeof(decimal?),
                propertyInfo: typeof(Ped_venta_ivas).GetProperty("Valor_recargo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Ped_venta_ivas).GetField("<Valor_recargo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // decimal(6, 3) keeps three decimals with at most three integer digits: 5.2 is stored
            // as 5.200 and the largest value is 999.999.
            Valor_recargo.AddAnnotation("Relational:ColumnType", "decimal(6, 3)");
            Valor_recargo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Id alone is the primary key; the Serie/Numero index is not unique, since many rows
            // can belong to one Ped_venta.
            var key = runtimeEntityType.AddKey(
                new[] { Id });
            runtimeEntityType.SetPrimaryKey(key);

            // The unnamed index on Codigo_iva covers the column used by the foreign key in
            // CreateForeignKey1.
            var index = runtimeEntityType.AddIndex(
                new[] { Codigo_iva });

            // Column order Serie then Numero matches the composite foreign key in
            // CreateForeignKey2, and the index name is set explicitly instead of being left to
            // convention.
            var index0 = runtimeEntityType.AddIndex(
                new[] { Serie, Numero },
                name: "IX_Ped_venta_ivas_Serie_Numero");

            return runtimeEntityType;
        }

        /// <summary>
        /// Links Codigo_iva to the principal key on its Codigo property; FindKey can only return
        /// that key if the Ivas entity type was already built with it, so that has to happen before
        /// this call.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey1(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // required: true matches the non-nullable Codigo_iva. ClientSetNull asks for no
            // cascade, so deleting an Ivas row does not delete the Ped_venta_ivas rows that use
            // its code.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Codigo_iva") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                required: true);

            // onDependent: true puts this reference on Ped_venta_ivas; the collection on Ivas
            // added next is the other end of the same runtimeForeignKey.
            var Codigo_ivaNavigation = declaringEntityType.AddNavigation("Codigo_ivaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Ivas),
                propertyInfo: typeof(ZaldeVel.DataModels.Ped_venta_ivas).GetProperty("Codigo_ivaNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Ped_venta_ivas).GetField("<Codigo_ivaNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // The local variable carries the class's name, which is why the Ped_venta_ivas type is
            // written with the ZaldeVel.DataModels prefix in this method and the next.
            var Ped_venta_ivas = principalEntityType.AddNavigation("Ped_venta_ivas",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<ZaldeVel.DataModels.Ped_venta_ivas>),
                propertyInfo: typeof(Ivas).GetProperty("Ped_venta_ivas", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Ivas).GetField("<Ped_venta_ivas>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // Names the database constraint explicitly rather than leaving its name to be built
            // from the table and column names.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Ped_venta_ivas_Ivas");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Composite link from (Serie, Numero) to the principal key on the same two properties; the
        /// arrays are matched by position, so a row with Serie "A" and Numero 15 refers to the
        /// Ped_venta whose key is ("A", 15). The principal must already have that two-part key for
        /// FindKey to find it.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey2(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // Cascade means deleting a Ped_venta also deletes the Ped_venta_ivas rows that share
            // its Serie and Numero; required: true means both columns must always name an existing
            // Ped_venta.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Serie"), declaringEntityType.FindProperty("Numero") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Serie"), principalEntityType.FindProperty("Numero") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.Cascade,
                required: true);

            // The Ped_venta reference on each row and the Ped_venta_ivas collection on Ped_venta
            // are the two ends of this one foreign key.
            var Ped_venta = declaringEntityType.AddNavigation("Ped_venta",
                runtimeForeignKey,
                onDependent: true,
                typeof(ZaldeVel.DataModels.Ped_venta),
                propertyInfo: typeof(ZaldeVel.DataModels.Ped_venta_ivas).GetProperty("Ped_venta", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Ped_venta_ivas).GetField("<Ped_venta>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // Ped_venta and Ivas both expose a collection named Ped_venta_ivas; they stay separate
            // because each belongs to a different principal type and foreign key.
            var Ped_venta_ivas = principalEntityType.AddNavigation("Ped_venta_ivas",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<ZaldeVel.DataModels.Ped_venta_ivas>),
                propertyInfo: typeof(ZaldeVel.DataModels.Ped_venta).GetProperty("Ped_venta_ivas", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Ped_venta).GetField("<Ped_venta_ivas>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // As in CreateForeignKey1, the constraint gets a fixed database name.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Ped_venta_ivas_Ped_venta");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Maps the entity to the table Ped_venta_ivas with no explicit schema; the null function,
        /// SQL query and view annotations leave that table as its only mapping.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            runtimeEntityType.AddAnnotation("Relational:TableName", "Ped_venta_ivas");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
