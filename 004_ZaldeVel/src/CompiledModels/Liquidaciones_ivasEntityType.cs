/*
 * Builds the Entity Framework Core runtime metadata for the Liquidaciones_ivas entity: nineteen
 * mapped columns, a Guid primary key, two indexes and two required relationships. Create registers
 * the entity type on a RuntimeModel, adds its properties, key and indexes, and returns it.
 * CreateForeignKey1 and CreateForeignKey2 then look those properties up by name to attach the
 * links to Ivas and Liquidaciones, with navigations on both ends. They therefore need Create to
 * have run first, and they need the principal types to already carry their keys. Each property is
 * bound through reflection to its CLR property and backing field, so EF can read and write values
 * directly. CreateAnnotations finishes by tying the type to its table.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Conventions;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using ZaldeVel.DataModels;

#pragma warning disable 219, 612, 618
#nullable disable

namespace ZaldeVel.CompiledModels
{
    /// <summary>
    /// Marks the class as Entity Framework internal API, so the framework's analyzer warns when
    /// application code calls these members directly.
    /// </summary>
    [EntityFrameworkInternal]
    public class Liquidaciones_ivasEntityType
    {
        /// <summary>
        /// Adds the entity to model and fills it in. With baseEntityType left at null,
        /// Liquidaciones_ivas is a root type with no inheritance parent. The returned object is
        /// what CreateForeignKey1, CreateForeignKey2 and CreateAnnotations take as their declaring
        /// entity type.
        /// </summary>
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            // The counts are kept equal to what is built for this type: 19 AddProperty calls
            // below, 2 navigations and 2 foreign keys added by the two foreign-key methods, 2
            // indexes and 1 key. Adding or removing a property here means changing propertyCount
            // with it.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Liquidaciones_ivas",
                typeof(Liquidaciones_ivas),
                baseEntityType,
                propertyCount: 19,
                navigationCount: 2,
                foreignKeyCount: 2,
                unnamedIndexCount: 2,
                keyCount: 1);

            // The Guid key is supplied by the application. ValueGenerated.Never means nothing is
            // created for it on insert, and PropertySaveBehavior.Throw makes SaveChanges fail if
            // the key of an already-saved row is modified.
            var id = runtimeEntityType.AddProperty(
                "Id",
                typeof(Guid),
                propertyInfo: typeof(Liquidaciones_ivas).GetProperty("Id", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Liquidaciones_ivas).GetField("<Id>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                valueGenerated: ValueGenerated.Never,
                afterSaveBehavior: PropertySaveBehavior.Throw,
                sentinel: new Guid("00000000-0000-0000-0000-000000000000"));
            // Strategy None keeps SQL Server from treating the column as IDENTITY or
            // sequence-backed. Every property in this method repeats the same annotation.
            id.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // DeclaredOnly means both the property and its backing field must be declared on
            // Liquidaciones_ivas itself, not inherited, or the lookup returns null.
            // <Name>k__BackingField is the name C# gives an auto-property's hidden field, which
            // lets EF set values without going through the setter.
            var aplicacion_irpf = runtimeEntityType.AddProperty(
                "Aplicacion_irpf",
                typeof(byte?),
                propertyInfo: typeof(Liquidaciones_ivas).GetProperty("Aplicacion_irpf", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Liquidaciones_ivas).GetField("<Aplicacion_irpf>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                valueGenerated: ValueGenerated.Never,
                afterSaveBehavior: PropertySaveBehavior.Save);
            aplicacion_irpf.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var cantidad_bruta = runtimeEntityType.AddProperty(
                "Cantidad_bruta",
                typeof(decimal?),
                propertyInfo: typeof(Liquidaciones_ivas).GetProperty("Cantidad_bruta", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Liquidaciones_ivas).GetField("<Cantidad_bruta>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                valueGenerated: ValueGenerated.Never,
                afterSaveBehavior: PropertySaveBehavior.Save);
            // decimal(15, 2) keeps 13 digits before the point and 2 after, so the largest
            // magnitude is 9999999999999.99. A value such as 12.345 has more decimals than the
            // column holds and reaches the database with only two.
            cantidad_bruta.AddAnnotation("Relational:ColumnType", "decimal(15, 2)");
            cantidad_bruta.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The net amount mirrors Cantidad_bruta: nullable, never generated and written on
            // every save.
            var cantidad_neta = runtimeEntityType.AddProperty(
                "Cantidad_neta",
                typeof(decimal?),
                propertyInfo: typeof(Liquidaciones_ivas).GetProperty("Cantidad_neta", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Liquidaciones_ivas).GetField("<Cantidad_neta>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                valueGenerated: ValueGenerated.Never,
                afterSaveBehavior: PropertySaveBehavior.Save);
            // Same two-decimal column type as Cantidad_bruta, so both quantities are stored at the
            // same scale.
            cantidad_neta.AddAnnotation("Relational:ColumnType", "decimal(15, 2)");
            cantidad_neta.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A non-nullable short that CreateForeignKey1 uses as the foreign key to Ivas.Codigo.
            // Because it is a value type on a required link, every row carries a code, and 0 is
            // the value EF treats as unset.
            var codigo_iva = runtimeEntityType.AddProperty(
                "Codigo_iva",
                typeof(short),
                propertyInfo: typeof(Liquidaciones_ivas).GetProperty("Codigo_iva", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Liquidaciones_ivas).GetField("<Codigo_iva>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                valueGenerated: ValueGenerated.Never,
                afterSaveBehavior: PropertySaveBehavior.Save,
                sentinel: (short)0);
            codigo_iva.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A non-nullable long that CreateForeignKey2 links to Liquidaciones.Id. That method
            // finds it by the string "Fk_liquidacion", so renaming the property here breaks that
            // lookup.
            var fk_liquidacion = runtimeEntityType.AddProperty(
                "Fk_liquidacion",
                typeof(long),
                propertyInfo: typeof(Liquidaciones_ivas).GetProperty("Fk_liquidacion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Liquidaciones_ivas).GetField("<Fk_liquidacion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                valueGenerated: ValueGenerated.Never,
                afterSaveBehavior: PropertySaveBehavior.Save,
                sentinel: 0L);
            fk_liquidacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // All the Importe_* amounts are nullable, so a row can be saved before any amount is
            // known.
            var importe_base = runtimeEntityType.AddProperty(
                "Importe_base",
                typeof(decimal?),
                propertyInfo: typeof(Liquidaciones_ivas).GetProperty("Importe_base", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Liquidaciones_ivas).GetField("<Importe_base>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                valueGenerated: ValueGenerated.Never,
                afterSaveBehavior: PropertySaveBehavior.Save);
            // decimal(15, 6) keeps 9 digits before the point and 6 after, so values up to
            // 999999999.999999 fit. That is four more decimals than the Cantidad columns carry.
            importe_base.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            importe_base.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var importe_base_irpf = runtimeEntityType.AddProperty(
                "Importe_base_irpf",
                typeof(decimal?),
                propertyInfo: typeof(Liquidaciones_ivas).GetProperty("Importe_base_irpf", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Liquidaciones_ivas).GetField("<Importe_base_irpf>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                valueGenerated: ValueGenerated.Never,
                afterSaveBehavior: PropertySaveBehavior.Save);
            // Same 15,6 column type as Importe_base; every Importe_* column in this method uses
            // it.
            importe_base_irpf.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            importe_base_irpf.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var importe_bruto = runtimeEntityType.AddProperty(
                "Importe_bruto",
                typeof(decimal?),
                propertyInfo: typeof(Liquidaciones_ivas).GetProperty("Importe_bruto", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Liquidaciones_ivas).GetField("<Importe_bruto>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                valueGenerated: ValueGenerated.Never,
                afterSaveBehavior: PropertySaveBehavior.Save);
            // Importe_bruto holds the gross amount at six decimals, unlike Cantidad_bruta, which
            // holds two.
            importe_bruto.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            importe_bruto.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var importe_final = runtimeEntityType.AddProperty(
                "Importe_final",
                typeof(decimal?),
                propertyInfo: typeof(Liquidaciones_ivas).GetProperty("Importe_final", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Liquidaciones_ivas).GetField("<Importe_final>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                valueGenerated: ValueGenerated.Never,
                afterSaveBehavior: PropertySaveBehavior.Save);
            importe_final.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            importe_final.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var importe_imp_incluidos = runtimeEntityType.AddProperty(
                "Importe_imp_incluidos",
                typeof(decimal?),
                propertyInfo: typeof(Liquidaciones_ivas).GetProperty("Importe_imp_incluidos", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Liquidaciones_ivas).GetField("<Importe_imp_incluidos>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                valueGenerated: ValueGenerated.Never,
                afterSaveBehavior: PropertySaveBehavior.Save);
            importe_imp_incluidos.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            importe_imp_incluidos.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The IRPF amount pairs with Importe_base_irpf and Valor_irpf below.
            var importe_irpf = runtimeEntityType.AddProperty(
                "Importe_irpf",
                typeof(decimal?),
                propertyInfo: typeof(Liquidaciones_ivas).GetProperty("Importe_irpf", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Liquidaciones_ivas).GetField("<Importe_irpf>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                valueGenerated: ValueGenerated.Never,
                afterSaveBehavior: PropertySaveBehavior.Save);
            importe_irpf.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            importe_irpf.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var importe_iva = runtimeEntityType.AddProperty(
                "Importe_iva",
                typeof(decimal?),
                propertyInfo: typeof(Liquidaciones_ivas).GetProperty("Importe_iva", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Liquidaciones_ivas).GetField("<Importe_iva>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                valueGenerated: ValueGenerated.Never,
                afterSaveBehavior: PropertySaveBehavior.Save);
            importe_iva.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            importe_iva.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var importe_recargo = runtimeEntityType.AddProperty(
                "Importe_recargo",
                typeof(decimal?),
                propertyInfo: typeof(Liquidaciones_ivas).GetProperty("Importe_recargo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Liquidaciones_ivas).GetField("<Importe_recargo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                valueGenerated: ValueGenerated.Never,
                afterSaveBehavior: PropertySaveBehavior.Save);
            importe_recargo.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            importe_recargo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The two retention amounts, before and after tax, are stored separately as distinct
            // columns with the same type.
            var importe_ret_antes_imp = runtimeEntityType.AddProperty(
                "Importe_ret_antes_imp",
                typeof(decimal?),
                propertyInfo: typeof(Liquidaciones_ivas).GetProperty("Importe_ret_antes_imp", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Liquidaciones_ivas).GetField("<Importe_ret_antes_imp>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                valueGenerated: ValueGenerated.Never,
                afterSaveBehavior: PropertySaveBehavior.Save);
            importe_ret_antes_imp.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            importe_ret_antes_imp.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var importe_ret_despues_imp = runtimeEntityType.AddProperty(
                "Importe_ret_despues_imp",
                typeof(decimal?),
                propertyInfo: typeof(Liquidaciones_ivas).GetProperty("Importe_ret_despues_imp", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Liquidaciones_ivas).GetField("<Importe_ret_despues_imp>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                valueGenerated: ValueGenerated.Never,
                afterSaveBehavior: PropertySaveBehavior.Save);
            importe_ret_despues_imp.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            importe_ret_despues_imp.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var valor_irpf = runtimeEntityType.AddProperty(
                "Valor_irpf",
                typeof(decimal?),
                propertyInfo: typeof(Liquidaciones_ivas).GetProperty("Valor_irpf", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Liquidaciones_ivas).GetField("<Valor_irpf>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                valueGenerated: ValueGenerated.Never,
                afterSaveBehavior: PropertySaveBehavior.Save);
            // decimal(5, 2) allows at most three digits before the point, giving a range of
            // -999.99 to 999.99. 21.5 is stored as 21.50, while 1000 does not fit and the database
            // rejects it.
            valor_irpf.AddAnnotation("Relational:ColumnType", "decimal(5, 2)");
            valor_irpf.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var valor_iva = runtimeEntityType.AddProperty(
                "Valor_iva",
                typeof(decimal?),
                propertyInfo: typeof(Liquidaciones_ivas).GetProperty("Valor_iva", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Liquidaciones_ivas).GetField("<Valor_iva>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                valueGenerated: ValueGenerated.Never,
                afterSaveBehavior: PropertySaveBehavior.Save);
            // Same 5,2 range as Valor_irpf.
            valor_iva.AddAnnotation("Relational:ColumnType", "decimal(5, 2)");
            valor_iva.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var valor_recargo = runtimeEntityType.AddProperty(
                "Valor_recargo",
                typeof(decimal?),
                propertyInfo: typeof(Liquidaciones_ivas).GetProperty("Valor_recargo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Liquidaciones_ivas).GetField("<Valor_recargo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                valueGenerated: ValueGenerated.Never,
                afterSaveBehavior: PropertySaveBehavior.Save);
            // decimal(6, 3) keeps three digits on each side of the point, giving a range of
            // -999.999 to 999.999. 5.2 is held as 5.200, and, unlike Valor_iva, a third decimal
            // such as 0.625 fits.
            valor_recargo.AddAnnotation("Relational:ColumnType", "decimal(6, 3)");
            valor_recargo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Single-column primary key on Id. SetPrimaryKey has to follow AddKey because it takes
            // the key object just created.
            var key = runtimeEntityType.AddKey(
                new[] { id });
            runtimeEntityType.SetPrimaryKey(key);
            // Relational:Name is the constraint name EF uses in SQL, so changing it changes the
            // name the database is expected to have.
            key.AddAnnotation("Relational:Name", "PK_Liquidaciones_impuestos_1");

            // Unnamed, non-unique index on Codigo_iva, serving lookups by code and the join to
            // Ivas. Because it is not unique, many rows may share one code.
            var index = runtimeEntityType.AddIndex(
                new[] { codigo_iva });

            // Matching non-unique index on Fk_liquidacion, so many rows can belong to the same
            // Liquidaciones parent.
            var index0 = runtimeEntityType.AddIndex(
                new[] { fk_liquidacion });

            // The type is returned without foreign keys or table annotations; the other three
            // methods add those afterwards.
            return runtimeEntityType;
        }

        /// <summary>
        /// Links Codigo_iva to the key on principalEntityType made of its Codigo property.
        /// principalEntityType must be the Ivas type, since the inverse navigation reflects over
        /// Ivas, and it must already have that key, because FindKey returns null otherwise.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey1(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // required: true means every row must reference an Ivas row. ClientSetNull keeps EF
            // from cascading, so deleting an Ivas row does not delete rows here, and the database
            // constraint is created without ON DELETE CASCADE.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Codigo_iva") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                required: true);

            // Reference navigation on the dependent side, letting a Liquidaciones_ivas instance
            // reach its Ivas row. onDependent true places it on declaringEntityType.
            var codigo_ivaNavigation = declaringEntityType.AddNavigation("Codigo_ivaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Ivas),
                propertyInfo: typeof(Liquidaciones_ivas).GetProperty("Codigo_ivaNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Liquidaciones_ivas).GetField("<Codigo_ivaNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // Inverse collection on Ivas holding every Liquidaciones_ivas row with that code. It
            // shares the name Liquidaciones_ivas with the collection in CreateForeignKey2, which
            // is allowed because that one lives on Liquidaciones.
            var liquidaciones_ivas = principalEntityType.AddNavigation("Liquidaciones_ivas",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Liquidaciones_ivas>),
                propertyInfo: typeof(Ivas).GetProperty("Liquidaciones_ivas", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Ivas).GetField("<Liquidaciones_ivas>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // Constraint name for this relationship in the database.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Liquidaciones_ivas_ivas");

            return runtimeForeignKey;
        }

        /// <summary>
        /// Same pattern as CreateForeignKey1, for the parent Liquidaciones row. Fk_liquidacion
        /// points at the principal's Id key, so principalEntityType must be the Liquidaciones type
        /// and must already hold that key.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey2(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // Cascade means removing a Liquidaciones row also removes its Liquidaciones_ivas rows,
            // both for rows EF tracks and through the database constraint. required: true means no
            // row can exist without a parent.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_liquidacion") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Id") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.Cascade,
                required: true);

            // Reference from each row back to its parent Liquidaciones, placed on the dependent
            // side.
            var fk_liquidacionNavigation = declaringEntityType.AddNavigation("Fk_liquidacionNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Liquidaciones),
                propertyInfo: typeof(Liquidaciones_ivas).GetProperty("Fk_liquidacionNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Liquidaciones_ivas).GetField("<Fk_liquidacionNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // Collection on Liquidaciones listing its rows here; its backing field must be
            // declared on Liquidaciones itself because of DeclaredOnly.
            var liquidaciones_ivas = principalEntityType.AddNavigation("Liquidaciones_ivas",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Liquidaciones_ivas>),
                propertyInfo: typeof(Liquidaciones).GetProperty("Liquidaciones_ivas", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Liquidaciones).GetField("<Liquidaciones_ivas>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // Constraint name for the parent link in the database.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Liquidaciones_ivas_liquidaciones");

            return runtimeForeignKey;
        }

        /// <summary>
        /// Maps the type to the table Liquidaciones_ivas. The null schema leaves the table in the
        /// model's default schema. The null FunctionName, SqlQuery, ViewName and ViewSchema mean
        /// rows are read from that table, not from a function, a raw query or a view.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            runtimeEntityType.AddAnnotation("Relational:TableName", "Liquidaciones_ivas");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
