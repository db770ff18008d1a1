/*
 * Registers the Pres_venta_ivas entity with Entity Framework Core's runtime model: its sixteen
 * mapped properties with their SQL Server column types, the primary key, two indexes, two required
 * foreign keys with navigations in both directions, and the table mapping. Create has to run first
 * so the entity type exists. CreateForeignKey1 and CreateForeignKey2 then look its properties up
 * by name, and they need the Ivas and Pres_venta entity types already built with keys on Codigo
 * and on Serie plus Numero. CreateAnnotations supplies the table-level settings. Every property
 * and navigation binds through reflection to the class's auto-property backing fields, so those
 * names must match the entity class exactly.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using ZaldeVel.DataModels;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.ChangeTracking;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Microsoft.EntityFrameworkCore.Storage.Json;

#pragma warning disable 219, 612, 618
#nullable disable

namespace ZaldeVel.CompiledModels
{
    /// <summary>
    /// The attribute marks this type as internal Entity Framework infrastructure rather than API
    /// for application code.
    /// </summary>
    [EntityFrameworkInternal]
    public class Pres_venta_ivasEntityType
    {
        /// <summary>
        /// Builds and returns the entity type with its scalar properties, key and indexes but no
        /// foreign keys, because the principal types may not exist yet when this runs.
        /// </summary>
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            // These counts describe what the code adds. Create adds 16 properties, two indexes and
            // one key, and the two foreign key methods add two foreign keys and two dependent-side
            // navigations. Keep the counts in step when adding or removing members here.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Pres_venta_ivas",
                typeof(Pres_venta_ivas),
                baseEntityType,
                indexerPropertyInfo: null,
                propertyCount: 16,
                navigationCount: 2,
                complexPropertyCount: 0,
                foreignKeyCount: 2,
                unnamedIndexCount: 1,
                namedIndexCount: 1,
                keyCount: 1);

            // ValueGenerated.Never means neither EF nor the database creates this Guid, so callers
            // assign Id before inserting. PropertySaveBehavior.Throw makes EF throw if the Id of
            // an already saved entity is changed.
            var idProperty = runtimeEntityType.AddProperty(
                "Id",
                typeof(Guid),
                propertyInfo: typeof(Pres_venta_ivas).GetProperty("Id", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Pres_venta_ivas).GetField("<Id>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                valueGenerated: ValueGenerated.Never,
                afterSaveBehavior: PropertySaveBehavior.Throw,
                sentinel: new Guid("00000000-0000-0000-0000-000000000000"));
            // The strategy None stops SQL Server from treating this column as an identity column.
            // The same annotation is repeated on every property below for the same reason.
            idProperty.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A non-nullable short that serves as the dependent column of the required foreign key
            // to Ivas, which CreateForeignKey1 wires up later by looking this property up by name.
            var codigoIva = runtimeEntityType.AddProperty(
                "Codigo_iva",
                typeof(short),
                propertyInfo: typeof(Pres_venta_ivas).GetProperty("Codigo_iva", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Pres_venta_ivas).GetField("<Codigo_iva>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                valueGenerated: ValueGenerated.Never,
                sentinel: (short)0);
            codigoIva.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // This property and the amount properties after it are nullable decimals, so a row can
            // store no value for them instead of zero.
            var impDtoEsp = runtimeEntityType.AddProperty(
                "Imp_dto_esp",
                typeof(decimal?),
                propertyInfo: typeof(Pres_venta_ivas).GetProperty("Imp_dto_esp", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Pres_venta_ivas).GetField("<Imp_dto_esp>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                nullable: true,
                valueGenerated: ValueGenerated.Never);
            // decimal(15, 6) holds 15 digits with 6 after the point, so the largest storable value
            // is 999999999.999999. A value with ten or more integer digits does not fit this
            // column.
            impDtoEsp.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            impDtoEsp.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var impDtoPp = runtimeEntityType.AddProperty(
                "Imp_dto_pp",
                typeof(decimal?),
                propertyInfo: typeof(Pres_venta_ivas).GetProperty("Imp_dto_pp", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Pres_venta_ivas).GetField("<Imp_dto_pp>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                nullable: true,
                valueGenerated: ValueGenerated.Never);
            impDtoPp.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            impDtoPp.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Stored with the same decimal(15, 6) shape as the other monetary amounts.
            var importeBase = runtimeEntityType.AddProperty(
                "Importe_base",
                typeof(decimal?),
                propertyInfo: typeof(Pres_venta_ivas).GetProperty("Importe_base", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Pres_venta_ivas).GetField("<Importe_base>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                nullable: true,
                valueGenerated: ValueGenerated.Never);
            importeBase.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            importeBase.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var importeBaseIrpf = runtimeEntityType.AddProperty(
                "Importe_base_irpf",
                typeof(decimal?),
                propertyInfo: typeof(Pres_venta_ivas).GetProperty("Importe_base_irpf", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Pres_venta_ivas).GetField("<Importe_base_irpf>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                nullable: true,
                valueGenerated: ValueGenerated.Never);
            importeBaseIrpf.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            importeBaseIrpf.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var importeIrpf = runtimeEntityType.AddProperty(
                "Importe_irpf",
                typeof(decimal?),
                propertyInfo: typeof(Pres_venta_ivas).GetProperty("Importe_irpf", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Pres_venta_ivas).GetField("<Importe_irpf>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                nullable: true,
                valueGenerated: ValueGenerated.Never);
            importeIrpf.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            importeIrpf.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var importeIva = runtimeEntityType.AddProperty(
                "Importe_iva",
                typeof(decimal?),
                propertyInfo: typeof(Pres_venta_ivas).GetProperty("Importe_iva", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Pres_venta_ivas).GetField("<Importe_iva>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                nullable: true,
                valueGenerated: ValueGenerated.Never);
            importeIva.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            importeIva.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var importeNeto = runtimeEntityType.AddProperty(
                "Importe_neto",
                typeof(decimal?),
                propertyInfo: typeof(Pres_venta_ivas).GetProperty("Importe_neto", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Pres_venta_ivas).GetField("<Importe_neto>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                nullable: true,
                valueGenerated: ValueGenerated.Never);
            importeNeto.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            importeNeto.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var importeRecargo = runtimeEntityType.AddProperty(
                "Importe_recargo",
                typeof(decimal?),
                propertyInfo: typeof(Pres_venta_ivas).GetProperty("Importe_recargo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Pres_venta_ivas).GetField("<Importe_recargo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                nullable: true,
                valueGenerated: ValueGenerated.Never);
            importeRecargo.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            importeRecargo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var importeTotal = runtimeEntityType.AddProperty(
                "Importe_total",
                typeof(decimal?),
                propertyInfo: typeof(Pres_venta_ivas).GetProperty("Importe_total", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Pres_venta_ivas).GetField("<Importe_total>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                nullable: true,
                valueGenerated: ValueGenerated.Never);
            importeTotal.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            importeTotal.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Numero together with Serie forms the composite reference to Pres_venta, and both
            // also make up the named index below. The sentinel 0L is the value EF treats as not
            // yet set for this property.
            var numero = runtimeEntityType.AddProperty(
                "Numero",
                typeof(long),
                propertyInfo: typeof(Pres_venta_ivas).GetProperty("Numero", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Pres_venta_ivas).GetField("<Numero>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                valueGenerated: ValueGenerated.Never,
                sentinel: 0L);
            numero.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Serie is not declared nullable, so it is required, and it allows at most 4
            // characters. For example, "ABCD" fits but "ABCDE" does not.
            var serie = runtimeEntityType.AddProperty(
                "Serie",
                typeof(string),
                propertyInfo: typeof(Pres_venta_ivas).GetProperty("Serie", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Pres_venta_ivas).GetField("<Serie>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                maxLength: 4,
                valueGenerated: ValueGenerated.Never);
            serie.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Rate-style values use a narrower column than the amounts; the next line sets it.
            var valorIrpf = runtimeEntityType.AddProperty(
                "Valor_irpf",
                typeof(decimal?),
                propertyInfo: typeof(Pres_venta_ivas).GetProperty("Valor_irpf", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Pres_venta_ivas).GetField("<Valor_irpf>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                nullable: true,
                valueGenerated: ValueGenerated.Never);
            // decimal(5, 2) allows three integer digits and two decimals, up to 999.99. A rate
            // such as 21 is stored as 21.00.
            valorIrpf.AddAnnotation("Relational:ColumnType", "decimal(5, 2)");
            valorIrpf.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var valorIva = runtimeEntityType.AddProperty(
                "Valor_iva",
                typeof(decimal?),
                propertyInfo: typeof(Pres_venta_ivas).GetProperty("Valor_iva", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Pres_venta_ivas).GetField("<Valor_iva>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                nullable: true,
                valueGenerated: ValueGenerated.Never);
            valorIva.AddAnnotation("Relational:ColumnType", "decimal(5, 2)");
            valorIva.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var valorRecargo = runtimeEntityType.AddProperty(
                "Valor_recargo",
                typeof(decimal?),
                propertyInfo: typeof(Pres_venta_ivas).GetProperty("Valor_recargo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Pres_venta_ivas).GetField("<Valor_recargo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                nullable: true,
                valueGenerated: ValueGenerated.Never);
            // decimal(6, 3) keeps three decimals, up to 999.999. For example, 5.2 is stored as
            // 5.200.
            valorRecargo.AddAnnotation("Relational:ColumnType", "decimal(6, 3)");
            valorRecargo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Only Id is the key. Serie plus Numero is not unique here, so one document can own
            // several rows of this entity.
            var key = runtimeEntityType.AddKey(
                new[] { idProperty });
            runtimeEntityType.SetPrimaryKey(key);

            // An index on Codigo_iva to support lookups through the Ivas foreign key. It is given
            // no name, so EF derives the name itself.
            var index = runtimeEntityType.AddIndex(
                new[] { codigoIva });

            // The column order Serie then Numero matches the order of the composite foreign key in
            // CreateForeignKey2. The index is not unique, which allows many rows per document.
            var index0 = runtimeEntityType.AddIndex(
                new[] { serie, numero },
                "IX_Pres_venta_ivas_Serie_Numero");

            // Foreign keys and navigations are not attached yet. Call the two CreateForeignKey
            // methods after every principal type exists.
            return runtimeEntityType;
        }

        /// <summary>
        /// Links Codigo_iva on this entity to the key on Codigo of the Ivas entity type and adds
        /// both navigation properties for that relationship.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey1(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // FindKey must find a key defined on exactly Ivas.Codigo. With required set and unique
            // not set, every row must point at one Ivas, and one Ivas can be referenced by many
            // rows. ClientSetNull means deleting an Ivas never deletes these rows; EF instead
            // tries to clear the reference on tracked dependents.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Codigo_iva")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!,
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                unique: false,
                required: true,
                requiredDependent: false,
                ownership: false);

            // Reference navigation on the dependent side, so a row can reach its Ivas through
            // Codigo_ivaNavigation.
            var codigo_ivaNavigation = declaringEntityType.AddNavigation("Codigo_ivaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Ivas),
                propertyInfo: typeof(Pres_venta_ivas).GetProperty("Codigo_ivaNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Pres_venta_ivas).GetField("<Codigo_ivaNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!);

            // Inverse collection on Ivas. Both navigations share the same foreign key, so EF keeps
            // the reference and the collection in step when entities are tracked.
            var pres_venta_ivas = principalEntityType.AddNavigation("Pres_venta_ivas",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Pres_venta_ivas>),
                propertyInfo: typeof(Ivas).GetProperty("Pres_venta_ivas", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Ivas).GetField("<Pres_venta_ivas>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!);

            // Sets the constraint name EF uses for this foreign key in the database.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Pres_venta_ivas_Ivas");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links this entity to Pres_venta through the composite of Serie and Numero and adds both
        /// navigation properties.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey2(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // Dependent and principal properties are paired by position: Serie with Serie, then
            // Numero with Numero. Reordering either array would pair the wrong columns. Cascade
            // means deleting a Pres_venta also deletes its rows here.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[]
                {
                    declaringEntityType.FindProperty("Serie")!,
                    declaringEntityType.FindProperty("Numero")!
                },
                principalEntityType.FindKey(new[]
                {
                    principalEntityType.FindProperty("Serie")!,
                    principalEntityType.FindProperty("Numero")!
                })!,
                principalEntityType,
                deleteBehavior: DeleteBehavior.Cascade,
                unique: false,
                required: true,
                requiredDependent: false,
                ownership: false);

            // Reference navigation from each row to the Pres_venta it belongs to, matched on Serie
            // and Numero.
            var pres_venta = declaringEntityType.AddNavigation("Pres_venta",
                runtimeForeignKey,
                onDependent: true,
                typeof(Pres_venta),
                propertyInfo: typeof(Pres_venta_ivas).GetProperty("Pres_venta", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Pres_venta_ivas).GetField("<Pres_venta>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!);

            // Inverse collection on Pres_venta that holds every row sharing its Serie and Numero.
            var pres_venta_ivas = principalEntityType.AddNavigation("Pres_venta_ivas",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Pres_venta_ivas>),
                propertyInfo: typeof(Pres_venta).GetProperty("Pres_venta_ivas", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Pres_venta).GetField("<Pres_venta_ivas>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!);

            // Sets the constraint name EF uses for the composite foreign key in the database.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Pres_venta_ivas_Pres_venta");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Adds the table-level relational mapping. Call it on the entity type that Create
        /// returned.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            // With no function, schema, SQL query or view set, the entity maps only to a table in
            // the database's default schema.
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            // The table name equals the entity name, and queries and saves target it.
            runtimeEntityType.AddAnnotation("Relational:TableName", "Pres_venta_ivas");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
