/*
 * Builds the Entity Framework Core runtime metadata for the Contratos_venta_ivas entity and maps
 * it to the table of the same name. Create registers the sixteen scalar properties, the Id primary
 * key and two indexes, and returns the entity type. CreateForeignKey1 and CreateForeignKey2 then
 * look those properties up by name, so they only work on an entity type already filled in by
 * Create. They also need the principal types to already have keys on Codigo and on (Serie,
 * Numero). CreateAnnotations sets the relational mapping with a table name and no schema, view,
 * function or SQL query.
 */
#pragma warning disable 219, 162

using System;
using System.Collections.Generic;
using System.Reflection;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;

namespace ZaldeVel.CompiledModels
{
    /// <summary>
    /// Marks the class as an Entity Framework Core internal API, so referencing it from other code
    /// raises the library's internal-usage analyzer warning.
    /// </summary>
    [EntityFrameworkInternal]
    public class Contratos_venta_ivasEntityType
    {
        /// <summary>
        /// Declares the entity type on the model, adds each column as a property with its CLR type,
        /// reflection accessors and SQL Server annotations, and then defines the key and indexes
        /// over those property objects. baseEntityType is passed through unchanged, and a null
        /// value adds the type with no base.
        /// </summary>
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            // The counts are kept equal to what the method adds below: 16 properties from Id to
            // Valor_recargo, two navigations (Codigo_ivaNavigation and Contratos_venta, added
            // later by the foreign key methods), two foreign keys, the unnamed Codigo_iva index,
            // the named Serie/Numero index and the single primary key. Adding or removing a member
            // means updating the matching count.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Contratos_venta_ivas",
                typeof(global::ZaldeVel.DataModels.Contratos_venta_ivas),
                baseEntityType,
                propertyCount: 16,
                navigationCount: 2,
                foreignKeyCount: 2,
                unnamedIndexCount: 1,
                namedIndexCount: 1,
                keyCount: 1);

            // The primary key property. afterSaveBehavior Throw makes EF raise an error if a
            // tracked row's Id is changed after it has been saved. No valueGenerated argument is
            // given, so EF does not generate the key and a new row needs its Id set before saving.
            var Id = runtimeEntityType.AddProperty(
                "Id",
                typeof(Guid),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Contratos_venta_ivas).GetProperty("Id", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Contratos_venta_ivas).GetField("<Id>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                afterSaveBehavior: PropertySaveBehavior.Throw,
                sentinel: new Guid("00000000-0000-0000-0000-000000000000"));
            // Strategy None on every property here means no SQL Server IDENTITY column or sequence
            // is used for any of them.
            Id.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A non-nullable short that serves as the foreign key to Ivas.Codigo in
            // CreateForeignKey1 and is covered by the unnamed index. Its sentinel of 0 is the
            // value EF treats as not yet set.
            var Codigo_iva = runtimeEntityType.AddProperty(
                "Codigo_iva",
                typeof(short),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Contratos_venta_ivas).GetProperty("Codigo_iva", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Contratos_venta_ivas).GetField("<Codigo_iva>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: (short)0);
            Codigo_iva.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // This and the other Imp_/Importe_ amounts are nullable decimals stored as decimal(15,
            // 6). That gives nine digits before the point and six after, so the largest value that
            // fits is 999,999,999.999999.
            var Imp_dto_esp = runtimeEntityType.AddProperty(
                "Imp_dto_esp",
                typeof(decimal?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Contratos_venta_ivas).GetProperty("Imp_dto_esp", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Contratos_venta_ivas).GetField("<Imp_dto_esp>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Imp_dto_esp.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Imp_dto_esp.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Imp_dto_pp = runtimeEntityType.AddProperty(
                "Imp_dto_pp",
                typeof(decimal?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Contratos_venta_ivas).GetProperty("Imp_dto_pp", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Contratos_venta_ivas).GetField("<Imp_dto_pp>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Imp_dto_pp.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Imp_dto_pp.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Importe_base = runtimeEntityType.AddProperty(
                "Importe_base",
                typeof(decimal?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Contratos_venta_ivas).GetProperty("Importe_base", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Contratos_venta_ivas).GetField("<Importe_base>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Importe_base.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Importe_base.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Same nullable decimal(15, 6) amount mapping as the other Importe_ columns.
            var Importe_base_irpf = runtimeEntityType.AddProperty(
                "Importe_base_irpf",
                typeof(decimal?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Contratos_venta_ivas).GetProperty("Importe_base_irpf", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Contratos_venta_ivas).GetField("<Importe_base_irpf>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Importe_base_irpf.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Importe_base_irpf.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Importe_irpf = runtimeEntityType.AddProperty(
                "Importe_irpf",
                typeof(decimal?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Contratos_venta_ivas).GetProperty("Importe_irpf", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Contratos_venta_ivas).GetField("<Importe_irpf>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Importe_irpf.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Importe_irpf.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Importe_iva = runtimeEntityType.AddProperty(
                "Importe_iva",
                typeof(decimal?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Contratos_venta_ivas).GetProperty("Importe_iva", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Contratos_venta_ivas).GetField("<Importe_iva>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Importe_iva.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Importe_iva.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Importe_neto = runtimeEntityType.AddProperty(
                "Importe_neto",
                typeof(decimal?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Contratos_venta_ivas).GetProperty("Importe_neto", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Contratos_venta_ivas).GetField("<Importe_neto>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Importe_neto.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Importe_neto.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Importe_recargo = runtimeEntityType.AddProperty(
                "Importe_recargo",
                typeof(decimal?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Contratos_venta_ivas).GetProperty("Importe_recargo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Contratos_venta_ivas).GetField("<Importe_recargo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Importe_recargo.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Importe_recargo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Importe_total = runtimeEntityType.AddProperty(
                "Importe_total",
                typeof(decimal?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Contratos_venta_ivas).GetProperty("Importe_total", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Contratos_venta_ivas).GetField("<Importe_total>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Importe_total.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Importe_total.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A non-nullable long. Together with Serie it forms both the composite foreign key to
            // Contratos_venta and the named index, and its sentinel 0L is treated as unset.
            var Numero = runtimeEntityType.AddProperty(
                "Numero",
                typeof(long),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Contratos_venta_ivas).GetProperty("Numero", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Contratos_venta_ivas).GetField("<Numero>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: 0L);
            Numero.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // No nullable argument is passed, so Serie is a required string. maxLength 4 caps the
            // column at four characters, for example a four-letter series fits but a five-letter
            // one does not.
            var Serie = runtimeEntityType.AddProperty(
                "Serie",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Contratos_venta_ivas).GetProperty("Serie", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Contratos_venta_ivas).GetField("<Serie>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                maxLength: 4,
                sentinel: null);
            Serie.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The Valor_ columns use much smaller decimal types than the amounts. Valor_irpf and
            // Valor_iva are decimal(5, 2), so 999.99 is the largest value that fits.
            var Valor_irpf = runtimeEntityType.AddProperty(
                "Valor_irpf",
                typeof(decimal?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Contratos_venta_ivas).GetProperty("Valor_irpf", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Contratos_venta_ivas).GetField("<Valor_irpf>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Valor_irpf.AddAnnotation("Relational:ColumnType", "decimal(5, 2)");
            Valor_irpf.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Valor_iva = runtimeEntityType.AddProperty(
                "Valor_iva",
                typeof(decimal?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Contratos_venta_ivas).GetProperty("Valor_iva", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Contratos_venta_ivas).GetField("<Valor_iva>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Valor_iva.AddAnnotation("Relational:ColumnType", "decimal(5, 2)");
            Valor_iva.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Valor_recargo differs from the other two Valor_ columns by keeping three decimal
            // places.
            var Valor_recargo = runtimeEntityType.AddProperty(
                "Valor_recargo",
                typeof(decimal?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Contratos_venta_ivas).GetProperty("Valor_recargo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Contratos_venta_ivas).GetField("<Valor_recargo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // decimal(6, 3) leaves three digits before the point, so values up to 999.999 fit.
            Valor_recargo.AddAnnotation("Relational:ColumnType", "decimal(6, 3)");
            Valor_recargo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The primary key is Id alone. Serie and Numero are therefore not unique here, and one
            // contract can have many lines.
            var key = runtimeEntityType.AddKey(
                new[] { Id });
            runtimeEntityType.SetPrimaryKey(key);

            // Unnamed, non-unique index on Codigo_iva that backs lookups through the Ivas foreign
            // key.
            var index = runtimeEntityType.AddIndex(
                new[] { Codigo_iva });

            // Non-unique index on (Serie, Numero) in that order, matching the column order of the
            // composite foreign key in CreateForeignKey2.
            var index0 = runtimeEntityType.AddIndex(
                new[] { Serie, Numero },
                name: "IX_Contratos_venta_ivas_Serie_Numero");

            // The returned entity type is what the two foreign key methods and CreateAnnotations
            // take as their runtime entity type.
            return runtimeEntityType;
        }

        /// <summary>
        /// Links each line to an Ivas row by matching Codigo_iva to the principal's Codigo key and
        /// adds navigations on both sides. FindKey returns a key only if the Ivas entity type
        /// already defines one over Codigo, so that type must be set up first.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey1(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // required true means a line cannot exist without an Ivas row. NoAction means deleting
            // an Ivas row still referenced by lines is not cascaded, so the database refuses the
            // delete instead.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Codigo_iva") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.NoAction,
                required: true);

            // The VAT row is loaded when a query of breakdown lines includes it.
            var Codigo_ivaNavigation = declaringEntityType.AddNavigation("Codigo_ivaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(global::ZaldeVel.DataModels.Ivas),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Contratos_venta_ivas).GetProperty("Codigo_ivaNavigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Contratos_venta_ivas).GetField("<Codigo_ivaNavigation>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                eagerLoaded: false);
            // Inverse side on Ivas: a collection of all lines whose Codigo_iva equals that row's
            // Codigo, also loaded only on request.
            var Contratos_venta_ivas = principalEntityType.AddNavigation("Contratos_venta_ivas",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<global::ZaldeVel.DataModels.Contratos_venta_ivas>),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Ivas).GetProperty("Contratos_venta_ivas", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Ivas).GetField("<Contratos_venta_ivas>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                eagerLoaded: false);

            // Gives the constraint a fixed database name, so the relational model uses
            // FK_Contratos_venta_ivas_Ivas.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Contratos_venta_ivas_Ivas");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links each line to its parent Contratos_venta through the composite pair (Serie,
        /// Numero). Properties on both sides are matched by position, so Serie pairs with Serie and
        /// Numero with Numero, and swapping either array would pair a string with a long.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey2(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // The principal must already have a key over exactly Serie then Numero, or FindKey
            // returns no key. Cascade means deleting a contract also deletes its lines, and
            // required true forbids a line without a contract.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Serie"), declaringEntityType.FindProperty("Numero") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Serie"), principalEntityType.FindProperty("Numero") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.Cascade,
                required: true);

            // The parent contract and the contract's collection of lines are loaded when a query
            // includes them.
            var Contratos_venta = declaringEntityType.AddNavigation("Contratos_venta",
                runtimeForeignKey,
                onDependent: true,
                typeof(global::ZaldeVel.DataModels.Contratos_venta),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Contratos_venta_ivas).GetProperty("Contratos_venta", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Contratos_venta_ivas).GetField("<Contratos_venta>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                eagerLoaded: false);
            // Collection on Contratos_venta holding every line with the same Serie and Numero.
            var Contratos_venta_ivas = principalEntityType.AddNavigation("Contratos_venta_ivas",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<global::ZaldeVel.DataModels.Contratos_venta_ivas>),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Contratos_venta).GetProperty("Contratos_venta_ivas", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Contratos_venta).GetField("<Contratos_venta_ivas>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                eagerLoaded: false);

            // Fixes the database name of the contract constraint,
            // FK_Contratos_venta_ivas_Contratos_venta.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Contratos_venta_ivas_Contratos_venta");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Sets the relational mapping for the entity type. The null schema leaves the table in the
        /// database's default schema, and the null view, function and SQL query annotations mean it
        /// maps only to the table Contratos_venta_ivas.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            runtimeEntityType.AddAnnotation("Relational:TableName", "Contratos_venta_ivas");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
