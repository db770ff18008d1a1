/*
 * Registers the Pres_venta_lineas entity in an EF Core RuntimeModel. Create adds the entity type
 * to the model it is given, then attaches 75 scalar properties with their reflection accessors,
 * nullability, string lengths and SQL Server decimal column types, and finally declares the Id
 * primary key and nine indexes. Control runs strictly top to bottom. Each AddProperty result is
 * kept in a local so the later AddKey and AddIndex calls can reuse the same property objects, so
 * all properties must be added before any key or index. Every property is annotated with
 * SqlServerValueGenerationStrategy.None, so no column is mapped to SQL Server identity generation.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using ZaldeVel.DataModels;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

#pragma warning disable 219, 612, 618, 9113
#nullable disable

namespace ZaldeVel.CompiledModels
{
    [EntityFrameworkInternal]
    public partial class Pres_venta_lineasEntityType
    {
        /// <summary>
        /// Takes the model to extend and an optional base entity type; with the default null,
        /// Pres_venta_lineas is registered as a root type with no base. The model argument is
        /// dereferenced on the first statement, so a null model fails at once. The method returns
        /// the RuntimeEntityType it built so the caller can keep working with it.
        /// </summary>
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            // The name string must equal the full CLR name of Pres_venta_lineas. sharedClrType
            // false means only this one entity type maps the class, and propertyBag false means
            // its members are real CLR properties rather than dictionary entries.
            // derivedTypesCount 0 declares no derived entity types. The counts state what the type
            // will hold: 75 equals the AddProperty calls below, unnamedIndexCount 8 plus
            // namedIndexCount 1 equal the nine AddIndex calls, and keyCount 1 equals the single
            // AddKey. Keep these numbers in step whenever members are added or removed.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Pres_venta_lineas",
                typeof(Pres_venta_lineas),
                baseEntityType,
                sharedClrType: false,
                indexerPropertyInfo: null,
                propertyBag: false,
                derivedTypesCount: 0,
                propertyCount: 75,
                navigationCount: 11,
                foreignKeyCount: 9,
                unnamedIndexCount: 8,
                namedIndexCount: 1,
                keyCount: 1);

            // Id is the primary key, a non-nullable Guid. Reflection looks for a public instance
            // property declared directly on Pres_venta_lineas and for the auto-property backing
            // field named after it. If Id moves to a base class or gets an explicit field, these
            // lookups return null. PropertySaveBehavior.Throw makes EF Core raise an exception
            // when the key of an already saved entity is modified, so a tracked row's identity
            // cannot be rewritten.
            var id = runtimeEntityType.AddProperty(
                "Id",
                typeof(Guid),
                propertyInfo: typeof(Pres_venta_lineas).GetProperty("Id", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pres_venta_lineas).GetField("<Id>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                afterSaveBehavior: PropertySaveBehavior.Throw,
                sentinel: new Guid("00000000-0000-0000-0000-000000000000"));
            // With strategy None and no valueGenerated argument on the property, this model
            // configures no generation for Id. EF Core therefore inserts whatever Guid the entity
            // carries, and the code that creates a line must assign it.
            id.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Aplicacion_dto2 is a nullable byte, so the column holds 0 to 255 or null. It follows
            // the same DeclaredOnly property and backing-field lookup as Id, so the same rule
            // holds: it must stay an auto-property declared on this class.
            var aplicacion_dto2 = runtimeEntityType.AddProperty(
                "Aplicacion_dto2",
                typeof(byte?),
                propertyInfo: typeof(Pres_venta_lineas).GetProperty("Aplicacion_dto2", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pres_venta_lineas).GetField("<Aplicacion_dto2>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // As on every property in this type, strategy None keeps SQL Server identity
            // generation off this byte column.
            aplicacion_dto2.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Aplicacion_irpf has the same shape as Aplicacion_dto2: a nullable byte with no
            // length or column-type annotation, so the provider's default mapping for byte
            // applies.
            var aplicacion_irpf = runtimeEntityType.AddProperty(
                "Aplicacion_irpf",
                typeof(byte?),
                propertyInfo: typeof(Pres_venta_lineas).GetProperty("Aplicacion_irpf", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pres_venta_lineas).GetField("<Aplicacion_irpf>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            aplicacion_irpf.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Articulo_descripcion is a nullable string capped at 200 characters by maxLength.
            // That length becomes part of the column mapping, so longer text does not fit the
            // column.
            var articulo_descripcion = runtimeEntityType.AddProperty(
                "Articulo_descripcion",
                typeof(string),
                propertyInfo: typeof(Pres_venta_lineas).GetProperty("Articulo_descripcion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pres_venta_lineas).GetField("<Articulo_descripcion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 200);
            // Strings get no Relational:ColumnType annotation here, so their column type follows
            // from the string mapping plus maxLength alone.
            articulo_descripcion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Bultos starts the nullable decimals. Each one is pinned to an explicit precision and
            // scale by a Relational:ColumnType annotation rather than left to the provider
            // default.
            var bultos = runtimeEntityType.AddProperty(
                "Bultos",
                typeof(decimal?),
                propertyInfo: typeof(Pres_venta_lineas).GetProperty("Bultos", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pres_venta_lineas).GetField("<Bultos>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // decimal(15, 2) gives 13 integer digits and 2 fractional ones, so the largest value
            // is 9999999999999.99. A value such as 12.345 cannot keep its third decimal.
            bultos.AddAnnotation("Relational:ColumnType", "decimal(15, 2)");
            bultos.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Cantidad is a nullable decimal. A null here is stored as SQL NULL, not as zero.
            var cantidad = runtimeEntityType.AddProperty(
                "Cantidad",
                typeof(decimal?),
                propertyInfo: typeof(Pres_venta_lineas).GetProperty("Cantidad", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pres_venta_lineas).GetField("<Cantidad>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // decimal(15, 6) leaves 9 integer digits and 6 fractional ones, covering
            // ±999999999.999999. A quantity such as 1.2345678 cannot keep its seventh decimal, and
            // 1000000000 does not fit at all.
            cantidad.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            cantidad.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Cantidad_anulada uses the same decimal(15, 6) type as Cantidad, so a value copied
            // between the two columns keeps every digit.
            var cantidad_anulada = runtimeEntityType.AddProperty(
                "Cantidad_anulada",
                typeof(decimal?),
                propertyInfo: typeof(Pres_venta_lineas).GetProperty("Cantidad_anulada", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pres_venta_lineas).GetField("<Cantidad_anulada>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            cantidad_anulada.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            cantidad_anulada.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Cantidad_por_bulto is narrower than Cantidad.
            var cantidad_por_bulto = runtimeEntityType.AddProperty(
                "Cantidad_por_bulto",
                typeof(decimal?),
                propertyInfo: typeof(Pres_venta_lineas).GetProperty("Cantidad_por_bulto", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pres_venta_lineas).GetField("<Cantidad_por_bulto>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // decimal(10, 2) tops out at 99999999.99. A ratio computed at Cantidad's six decimals,
            // such as 2.125, cannot keep its third decimal here.
            cantidad_por_bulto.AddAnnotation("Relational:ColumnType", "decimal(10, 2)");
            cantidad_por_bulto.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Centro_analitico1 is a nullable int. It is one of eight columns that receive their
            // own single-column index below, here index0.
            var centro_analitico1 = runtimeEntityType.AddProperty(
                "Centro_analitico1",
                typeof(int?),
                propertyInfo: typeof(Pres_venta_lineas).GetProperty("Centro_analitico1", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pres_venta_lineas).GetField("<Centro_analitico1>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            centro_analitico1.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Centro_analitico2 has the same type as Centro_analitico1 and is indexed separately
            // by index1. There is no combined index over the two.
            var centro_analitico2 = runtimeEntityType.AddProperty(
                "Centro_analitico2",
                typeof(int?),
                propertyInfo: typeof(Pres_venta_lineas).GetProperty("Centro_analitico2", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pres_venta_lineas).GetField("<Centro_analitico2>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            centro_analitico2.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Codigo_iva is a nullable short, limited to -32768..32767, and is indexed on its own
            // by index2.
            var codigo_iva = runtimeEntityType.AddProperty(
                "Codigo_iva",
                typeof(short?),
                propertyInfo: typeof(Pres_venta_lineas).GetProperty("Codigo_iva", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pres_venta_lineas).GetField("<Codigo_iva>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            codigo_iva.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Comisiones_manual is a required bool, with nullable: false stated explicitly. Its
            // sentinel is false, the CLR default, which is the value EF Core compares against to
            // decide whether the property holds a set value.
            var comisiones_manual = runtimeEntityType.AddProperty(
                "Comisiones_manual",
                typeof(bool),
                propertyInfo: typeof(Pres_venta_lineas).GetProperty("Comisiones_manual", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pres_venta_lineas).GetField("<Comisiones_manual>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: false,
                sentinel: false);
            // This annotation only records the name of the column's default constraint. The
            // default value itself is not carried by it.
            comisiones_manual.AddAnnotation("Relational:DefaultConstraintName", "DF_Pres_venta_lineas_Comisiones_manual");
            // Strategy None has no effect on a bool, but it is applied uniformly to every property
            // in this type.
            comisiones_manual.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Descripcion_dto1 and Descripcion_dto2 are nullable strings of at most 150 characters
            // each. Text that fits one always fits the other.
            var descripcion_dto1 = runtimeEntityType.AddProperty(
                "Descripcion_dto1",
                typeof(string),
                propertyInfo: typeof(Pres_venta_lineas).GetProperty("Descripcion_dto1", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pres_venta_lineas).GetField("<Descripcion_dto1>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 150);
            descripcion_dto1.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var descripcion_dto2 = runtimeEntityType.AddProperty(
                "Descripcion_dto2",
                typeof(string),
                propertyInfo: typeof(Pres_venta_lineas).GetProperty("Descripcion_dto2", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pres_venta_lineas).GetField("<Descripcion_dto2>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 150);
            descripcion_dto2.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fk_articulo is a nullable string of up to 22 characters with its own index, index3.
            var fk_articulo = runtimeEntityType.AddProperty(
                "Fk_articulo",
                typeof(string),
                propertyInfo: typeof(Pres_venta_lineas).GetProperty("Fk_articulo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pres_venta_lineas).GetField("<Fk_articulo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 22);
            fk_articulo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fk_articulo_kit has the same type and length as Fk_articulo, so any value of one
            // fits the other. It is indexed alone by index4, so a filter on both columns has two
            // single-column indexes but no combined one.
            var fk_articulo_kit = runtimeEntityType.AddProperty(
                "Fk_articulo_kit",
                typeof(string),
                propertyInfo: typeof(Pres_venta_lineas).GetProperty("Fk_articulo_kit", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pres_venta_lineas).GetField("<Fk_articulo_kit>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 22);
            fk_articulo_kit.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fk_cuenta_contable is a nullable string capped at 12 characters and indexed by
            // index5.
            var fk_cuenta_contable = runtimeEntityType.AddProperty(
                "Fk_cuenta_contable",
                typeof(string),
                propertyInfo: typeof(Pres_venta_lineas).GetProperty("Fk_cuenta_contable", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pres_venta_lineas).GetField("<Fk_cuenta_contable>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 12);
            fk_cuenta_contable.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fk_expediente is the only nullable Guid in the type and is indexed by index6. Unlike
            // Id it passes no afterSaveBehavior, so it stays editable on a saved entity.
            var fk_expediente = runtimeEntityType.AddProperty(
                "Fk_expediente",
                typeof(Guid?),
                propertyInfo: typeof(Pres_venta_lineas).GetProperty("Fk_expediente", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pres_venta_lineas).GetField("<Fk_expediente>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            fk_expediente.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fk_ficha_tecnica holds up to 20 characters and is indexed by index7, the last of the
            // single-column indexes.
            var fk_ficha_tecnica = runtimeEntityType.AddProperty(
                "Fk_ficha_tecnica",
                typeof(string),
                propertyInfo: typeof(Pres_venta_lineas).GetProperty("Fk_ficha_tecnica", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pres_venta_lineas).GetField("<Fk_ficha_tecnica>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 20);
            fk_ficha_tecnica.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Imp_dto_esp is a nullable decimal that shares scale 6 with the Importe_* and
            // Precio_* amounts.
            var imp_dto_esp = runtimeEntityType.AddProperty(
                "Imp_dto_esp",
                typeof(decimal?),
                propertyInfo: typeof(Pres_venta_lineas).GetProperty("Imp_dto_esp", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pres_venta_lineas).GetField("<Imp_dto_esp>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // Because the column type matches the other amounts, combining this value with them in
            // a query keeps all six decimals.
            imp_dto_esp.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            imp_dto_esp.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Imp_dto_pp is declared exactly like Imp_dto_esp: nullable and stored as decimal(15,
            // 6).
            var imp_dto_pp = runtimeEntityType.AddProperty(
                "Imp_dto_pp",
                typeof(decimal?),
                propertyInfo: typeof(Pres_venta_lineas).GetProperty("Imp_dto_pp", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pres_venta_lineas).GetField("<Imp_dto_pp>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            imp_dto_pp.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            imp_dto_pp.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The Importe_* amounts from here to Importe_total_linea are all nullable decimal(15,
            // 6). Any of them may be null on a row, and in SQL arithmetic null propagates:
            // Importe_base plus Importe_iva is null whenever either operand is null.
            var importe_base = runtimeEntityType.AddProperty(
                "Importe_base",
                typeof(decimal?),
                propertyInfo: typeof(Pres_venta_lineas).GetProperty("Importe_base", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pres_venta_lineas).GetField("<Importe_base>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // Nine integer digits bound each amount. Two values near 600000000 add up to more than
            // 999999999.999999, so their sum cannot be stored in any of these columns.
            importe_base.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            importe_base.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Importe_bruto uses the same nullable decimal(15, 6) shape as Importe_base.
            var importe_bruto = runtimeEntityType.AddProperty(
                "Importe_bruto",
                typeof(decimal?),
                propertyInfo: typeof(Pres_venta_lineas).GetProperty("Importe_bruto", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pres_venta_lineas).GetField("<Importe_bruto>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            importe_bruto.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            importe_bruto.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Importe_comision1 to Importe_comision5 form a numbered set, matched by
            // Valor_comision1 to Valor_comision5. The Tipo_calculo_* properties are numbered only
            // 2 to 5, alongside a separately named Tipo_calculo_comisiones.
            var importe_comision1 = runtimeEntityType.AddProperty(
                "Importe_comision1",
                typeof(decimal?),
                propertyInfo: typeof(Pres_venta_lineas).GetProperty("Importe_comision1", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pres_venta_lineas).GetField("<Importe_comision1>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            importe_comision1.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            importe_comision1.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var importe_comision2 = runtimeEntityType.AddProperty(
                "Importe_comision2",
                typeof(decimal?),
                propertyInfo: typeof(Pres_venta_lineas).GetProperty("Importe_comision2", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pres_venta_lineas).GetField("<Importe_comision2>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            importe_comision2.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            importe_comision2.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var importe_comision3 = runtimeEntityType.AddProperty(
                "Importe_comision3",
                typeof(decimal?),
                propertyInfo: typeof(Pres_venta_lineas).GetProperty("Importe_comision3", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pres_venta_lineas).GetField("<Importe_comision3>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            importe_comision3.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            importe_comision3.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Importe_comision4 follows the same pattern as the other comision amounts: nullable,
            // scale 6.
            var importe_comision4 = runtimeEntityType.AddProperty(
                "Importe_comision4",
                typeof(decimal?),
                propertyInfo: typeof(Pres_venta_lineas).GetProperty("Importe_comision4", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pres_venta_lineas).GetField("<Importe_comision4>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            importe_comision4.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            importe_comision4.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var importe_comision5 = runtimeEntityType.AddProperty(
                "Importe_comision5",
                typeof(decimal?),
                propertyInfo: typeof(Pres_venta_lineas).GetProperty("Importe_comision5", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pres_venta_lineas).GetField("<Importe_comision5>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            importe_comision5.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            importe_comision5.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Importe_dto1 and Importe_dto2 share their numbering with Valor_dto1/2,
            // Tipo_calculo_dto1/2 and Descripcion_dto1/2.
            var importe_dto1 = runtimeEntityType.AddProperty(
                "Importe_dto1",
                typeof(decimal?),
                propertyInfo: typeof(Pres_venta_lineas).GetProperty("Importe_dto1", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pres_venta_lineas).GetField("<Importe_dto1>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            importe_dto1.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            importe_dto1.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var importe_dto2 = runtimeEntityType.AddProperty(
                "Importe_dto2",
                typeof(decimal?),
                propertyInfo: typeof(Pres_venta_lineas).GetProperty("Importe_dto2", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pres_venta_lineas).GetField("<Importe_dto2>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            importe_dto2.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            importe_dto2.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Importe_impuestos_incluidos is another nullable decimal(15, 6) amount.
            var importe_impuestos_incluidos = runtimeEntityType.AddProperty(
                "Importe_impuestos_incluidos",
                typeof(decimal?),
                propertyInfo: typeof(Pres_venta_lineas).GetProperty("Importe_impuestos_incluidos", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pres_venta_lineas).GetField("<Importe_impuestos_incluidos>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            importe_impuestos_incluidos.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            importe_impuestos_incluidos.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Importe_irpf is stored at scale 6, while the Valor_irpf it sits beside is stored as
            // decimal(6, 3). The two columns do not share a range.
            var importe_irpf = runtimeEntityType.AddProperty(
                "Importe_irpf",
                typeof(decimal?),
                propertyInfo: typeof(Pres_venta_lineas).GetProperty("Importe_irpf", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pres_venta_lineas).GetField("<Importe_irpf>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            importe_irpf.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            importe_irpf.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Importe_iva keeps six decimals, whereas Valor_iva below keeps only two.
            var importe_iva = runtimeEntityType.AddProperty(
                "Importe_iva",
                typeof(decimal?),
                propertyInfo: typeof(Pres_venta_lineas).GetProperty("Importe_iva", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pres_venta_lineas).GetField("<Importe_iva>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            importe_iva.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            importe_iva.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Importe_neto is nullable like every other amount, so the database does not enforce a
            // value on insert.
            var importe_neto = runtimeEntityType.AddProperty(
                "Importe_neto",
                typeof(decimal?),
                propertyInfo: typeof(Pres_venta_lineas).GetProperty("Importe_neto", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pres_venta_lineas).GetField("<Importe_neto>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            importe_neto.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            importe_neto.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var importe_otros_impuestos = runtimeEntityType.AddProperty(
                "Importe_otros_impuestos",
                typeof(decimal?),
                propertyInfo: typeof(Pres_venta_lineas).GetProperty("Importe_otros_impuestos", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pres_venta_lineas).GetField("<Importe_otros_impuestos>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            importe_otros_impuestos.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            importe_otros_impuestos.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Importe_recargo pairs in name with Valor_recargo, which uses the narrower decimal(6,
            // 3).
            var importe_recargo = runtimeEntityType.AddProperty(
                "Importe_recargo",
                typeof(decimal?),
                propertyInfo: typeof(Pres_venta_lineas).GetProperty("Importe_recargo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pres_venta_lineas).GetField("<Importe_recargo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            importe_recargo.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            importe_recargo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Importe_total_linea closes the run of Importe_* amounts and has the same decimal(15,
            // 6) type.
            var importe_total_linea = runtimeEntityType.AddProperty(
                "Importe_total_linea",
                typeof(decimal?),
                propertyInfo: typeof(Pres_venta_lineas).GetProperty("Importe_total_linea", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pres_venta_lineas).GetField("<Importe_total_linea>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            importe_total_linea.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            importe_total_linea.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Linea is a required short: no nullable argument is passed, so it defaults to
            // non-nullable, and its sentinel is 0. It belongs to neither the primary key nor any
            // index in this type.
            var linea = runtimeEntityType.AddProperty(
                "Linea",
                typeof(short),
                propertyInfo: typeof(Pres_venta_lineas).GetProperty("Linea", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pres_venta_lineas).GetField("<Linea>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: (short)0);
            linea.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Linea_kit is the nullable counterpart of Linea and uses the same short range.
            var linea_kit = runtimeEntityType.AddProperty(
                "Linea_kit",
                typeof(short?),
                propertyInfo: typeof(Pres_venta_lineas).GetProperty("Linea_kit", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pres_venta_lineas).GetField("<Linea_kit>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            linea_kit.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // No_inventariable is declared like Comisiones_manual: a required bool with sentinel
            // false and a named default constraint.
            var no_inventariable = runtimeEntityType.AddProperty(
                "No_inventariable",
                typeof(bool),
                propertyInfo: typeof(Pres_venta_lineas).GetProperty("No_inventariable", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pres_venta_lineas).GetField("<No_inventariable>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: false,
                sentinel: false);
            // Records the default constraint's name only. Promocion and Tarifa_iva_incluido, the
            // other required bools, carry no such annotation.
            no_inventariable.AddAnnotation("Relational:DefaultConstraintName", "DF_Pres_venta_lineas_No_inventariable");
            no_inventariable.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Numero is a required long with sentinel 0L and no nullable argument. It is the
            // second column of the composite index with Serie.
            var numero = runtimeEntityType.AddProperty(
                "Numero",
                typeof(long),
                propertyInfo: typeof(Pres_venta_lineas).GetProperty("Numero", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pres_venta_lineas).GetField("<Numero>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: 0L);
            numero.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Numero_expediente is a nullable long. Unlike Numero, it appears in no index of this
            // type.
            var numero_expediente = runtimeEntityType.AddProperty(
                "Numero_expediente",
                typeof(long?),
                propertyInfo: typeof(Pres_venta_lineas).GetProperty("Numero_expediente", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pres_venta_lineas).GetField("<Numero_expediente>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            numero_expediente.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Observaciones allows up to 1000 characters, the longest length set in this type.
            var observaciones = runtimeEntityType.AddProperty(
                "Observaciones",
                typeof(string),
                propertyInfo: typeof(Pres_venta_lineas).GetProperty("Observaciones", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pres_venta_lineas).GetField("<Observaciones>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 1000);
            observaciones.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Observaciones_internas has the same 1000-character limit as Observaciones, so text
            // moved between them always fits.
            var observaciones_internas = runtimeEntityType.AddProperty(
                "Observaciones_internas",
                typeof(string),
                propertyInfo: typeof(Pres_venta_lineas).GetProperty("Observaciones_internas", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pres_venta_lineas).GetField("<Observaciones_internas>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 1000);
            observaciones_internas.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Orden is a nullable short with no index, so sorting or filtering on it in SQL has no
            // supporting index from this model.
            var orden = runtimeEntityType.AddProperty(
                "Orden",
                typeof(short?),
                propertyInfo: typeof(Pres_venta_lineas).GetProperty("Orden", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pres_venta_lineas).GetField("<Orden>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            orden.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // PVP sits between Orden and Peso_bruto because the properties after Id follow ordinal
            // name order, where uppercase 'V' sorts before lowercase 'e'. A new property placed by
            // that rule keeps the listing consistent.
            var pvp = runtimeEntityType.AddProperty(
                "PVP",
                typeof(decimal?),
                propertyInfo: typeof(Pres_venta_lineas).GetProperty("PVP", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pres_venta_lineas).GetField("<PVP>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // PVP uses the same decimal(15, 6) type as the Precio_* columns.
            pvp.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            pvp.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Peso_bruto and Peso_neto store weights at a different scale from the money columns.
            var peso_bruto = runtimeEntityType.AddProperty(
                "Peso_bruto",
                typeof(decimal?),
                propertyInfo: typeof(Pres_venta_lineas).GetProperty("Peso_bruto", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pres_venta_lineas).GetField("<Peso_bruto>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // decimal(15, 3) gives 12 integer digits and 3 decimals. A weight of 1.2345 cannot
            // keep its fourth decimal.
            peso_bruto.AddAnnotation("Relational:ColumnType", "decimal(15, 3)");
            peso_bruto.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Peso_neto mirrors Peso_bruto exactly, so the two weights have the same range and
            // scale.
            var peso_neto = runtimeEntityType.AddProperty(
                "Peso_neto",
                typeof(decimal?),
                propertyInfo: typeof(Pres_venta_lineas).GetProperty("Peso_neto", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pres_venta_lineas).GetField("<Peso_neto>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            peso_neto.AddAnnotation("Relational:ColumnType", "decimal(15, 3)");
            peso_neto.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Precio_bruto starts the Precio_* columns. All five are nullable decimal(15, 6).
            var precio_bruto = runtimeEntityType.AddProperty(
                "Precio_bruto",
                typeof(decimal?),
                propertyInfo: typeof(Pres_venta_lineas).GetProperty("Precio_bruto", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pres_venta_lineas).GetField("<Precio_bruto>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            precio_bruto.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            precio_bruto.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Precio_con_dtos_linea is stored at the same scale as Precio_bruto, so the two can be
            // compared digit for digit.
            var precio_con_dtos_linea = runtimeEntityType.AddProperty(
                "Precio_con_dtos_linea",
                typeof(decimal?),
                propertyInfo: typeof(Pres_venta_lineas).GetProperty("Precio_con_dtos_linea", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pres_venta_lineas).GetField("<Precio_con_dtos_linea>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            precio_con_dtos_linea.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            precio_con_dtos_linea.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Precio_coste_articulo is another nullable six-decimal price.
            var precio_coste_articulo = runtimeEntityType.AddProperty(
                "Precio_coste_articulo",
                typeof(decimal?),
                propertyInfo: typeof(Pres_venta_lineas).GetProperty("Precio_coste_articulo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pres_venta_lineas).GetField("<Precio_coste_articulo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            precio_coste_articulo.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            precio_coste_articulo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Precio_neto also stores six decimals and may be null.
            var precio_neto = runtimeEntityType.AddProperty(
                "Precio_neto",
                typeof(decimal?),
                propertyInfo: typeof(Pres_venta_lineas).GetProperty("Precio_neto", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pres_venta_lineas).GetField("<Precio_neto>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            precio_neto.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            precio_neto.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Precio_tarifa completes the Precio_* group with the same column type.
            var precio_tarifa = runtimeEntityType.AddProperty(
                "Precio_tarifa",
                typeof(decimal?),
                propertyInfo: typeof(Pres_venta_lineas).GetProperty("Precio_tarifa", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pres_venta_lineas).GetField("<Precio_tarifa>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            precio_tarifa.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            precio_tarifa.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Promocion is a required bool with sentinel false. Unlike Comisiones_manual and
            // No_inventariable, it has no DefaultConstraintName annotation.
            var promocion = runtimeEntityType.AddProperty(
                "Promocion",
                typeof(bool),
                propertyInfo: typeof(Pres_venta_lineas).GetProperty("Promocion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pres_venta_lineas).GetField("<Promocion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: false,
                sentinel: false);
            promocion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Serie is the only string declared without nullable: true, so it is required. It is
            // limited to 4 characters and is the leading column of the named composite index.
            var serie = runtimeEntityType.AddProperty(
                "Serie",
                typeof(string),
                propertyInfo: typeof(Pres_venta_lineas).GetProperty("Serie", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pres_venta_lineas).GetField("<Serie>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                maxLength: 4);
            serie.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Serie_expediente has the same 4-character limit as Serie but is nullable and not
            // indexed.
            var serie_expediente = runtimeEntityType.AddProperty(
                "Serie_expediente",
                typeof(string),
                propertyInfo: typeof(Pres_venta_lineas).GetProperty("Serie_expediente", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pres_venta_lineas).GetField("<Serie_expediente>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 4);
            serie_expediente.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Tarifa_iva_incluido is a required bool with sentinel false and, like Promocion, no
            // named default constraint.
            var tarifa_iva_incluido = runtimeEntityType.AddProperty(
                "Tarifa_iva_incluido",
                typeof(bool),
                propertyInfo: typeof(Pres_venta_lineas).GetProperty("Tarifa_iva_incluido", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pres_venta_lineas).GetField("<Tarifa_iva_incluido>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: false,
                sentinel: false);
            tarifa_iva_incluido.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Tipo_calculo_comision2 is a nullable byte, so it accepts 0 to 255 or null.
            var tipo_calculo_comision2 = runtimeEntityType.AddProperty(
                "Tipo_calculo_comision2",
                typeof(byte?),
                propertyInfo: typeof(Pres_venta_lineas).GetProperty("Tipo_calculo_comision2", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pres_venta_lineas).GetField("<Tipo_calculo_comision2>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            tipo_calculo_comision2.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Tipo_calculo_comision3 has the same nullable byte shape.
            var tipo_calculo_comision3 = runtimeEntityType.AddProperty(
                "Tipo_calculo_comision3",
                typeof(byte?),
                propertyInfo: typeof(Pres_venta_lineas).GetProperty("Tipo_calculo_comision3", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pres_venta_lineas).GetField("<Tipo_calculo_comision3>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            tipo_calculo_comision3.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Tipo_calculo_comision4 is another nullable byte.
            var tipo_calculo_comision4 = runtimeEntityType.AddProperty(
                "Tipo_calculo_comision4",
                typeof(byte?),
                propertyInfo: typeof(Pres_venta_lineas).GetProperty("Tipo_calculo_comision4", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pres_venta_lineas).GetField("<Tipo_calculo_comision4>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            tipo_calculo_comision4.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Tipo_calculo_comision5 ends the numbered Tipo_calculo_comision run, which goes from
            // 2 to 5.
            var tipo_calculo_comision5 = runtimeEntityType.AddProperty(
                "Tipo_calculo_comision5",
                typeof(byte?),
                propertyInfo: typeof(Pres_venta_lineas).GetProperty("Tipo_calculo_comision5", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pres_venta_lineas).GetField("<Tipo_calculo_comision5>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            tipo_calculo_comision5.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Tipo_calculo_comisiones is a separately named nullable byte. Under ordinal ordering
            // it falls after Tipo_calculo_comision5.
            var tipo_calculo_comisiones = runtimeEntityType.AddProperty(
                "Tipo_calculo_comisiones",
                typeof(byte?),
                propertyInfo: typeof(Pres_venta_lineas).GetProperty("Tipo_calculo_comisiones", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pres_venta_lineas).GetField("<Tipo_calculo_comisiones>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            tipo_calculo_comisiones.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Tipo_calculo_dto1 and Tipo_calculo_dto2 are nullable bytes numbered like the other
            // dto1/dto2 properties.
            var tipo_calculo_dto1 = runtimeEntityType.AddProperty(
                "Tipo_calculo_dto1",
                typeof(byte?),
                propertyInfo: typeof(Pres_venta_lineas).GetProperty("Tipo_calculo_dto1", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pres_venta_lineas).GetField("<Tipo_calculo_dto1>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            tipo_calculo_dto1.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var tipo_calculo_dto2 = runtimeEntityType.AddProperty(
                "Tipo_calculo_dto2",
                typeof(byte?),
                propertyInfo: typeof(Pres_venta_lineas).GetProperty("Tipo_calculo_dto2", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pres_venta_lineas).GetField("<Tipo_calculo_dto2>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            tipo_calculo_dto2.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Tipo_linea is a required byte (0 to 255) with sentinel 0. No nullable argument is
            // passed, so it is non-nullable.
            var tipo_linea = runtimeEntityType.AddProperty(
                "Tipo_linea",
                typeof(byte),
                propertyInfo: typeof(Pres_venta_lineas).GetProperty("Tipo_linea", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pres_venta_lineas).GetField("<Tipo_linea>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: (byte)0);
            // Like the two required bools that have constraint names, Tipo_linea records only the
            // name of its default constraint here.
            tipo_linea.AddAnnotation("Relational:DefaultConstraintName", "DF_Pres_venta_lineas_Tipo_linea");
            tipo_linea.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Valor_comision1 to Valor_comision5 are nullable decimal(15, 6). That is much wider
            // than the decimal(6, 3) and decimal(5, 2) used for Valor_irpf, Valor_recargo and
            // Valor_iva.
            var valor_comision1 = runtimeEntityType.AddProperty(
                "Valor_comision1",
                typeof(decimal?),
                propertyInfo: typeof(Pres_venta_lineas).GetProperty("Valor_comision1", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pres_venta_lineas).GetField("<Valor_comision1>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            valor_comision1.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            valor_comision1.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var valor_comision2 = runtimeEntityType.AddProperty(
                "Valor_comision2",
                typeof(decimal?),
                propertyInfo: typeof(Pres_venta_lineas).GetProperty("Valor_comision2", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pres_venta_lineas).GetField("<Valor_comision2>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            valor_comision2.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            valor_comision2.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var valor_comision3 = runtimeEntityType.AddProperty(
                "Valor_comision3",
                typeof(decimal?),
                propertyInfo: typeof(Pres_venta_lineas).GetProperty("Valor_comision3", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pres_venta_lineas).GetField("<Valor_comision3>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            valor_comision3.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            valor_comision3.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var valor_comision4 = runtimeEntityType.AddProperty(
                "Valor_comision4",
                typeof(decimal?),
                propertyInfo: typeof(Pres_venta_lineas).GetProperty("Valor_comision4", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pres_venta_lineas).GetField("<Valor_comision4>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            valor_comision4.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            valor_comision4.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Valor_comision5 is the last of the numbered comision values.
            var valor_comision5 = runtimeEntityType.AddProperty(
                "Valor_comision5",
                typeof(decimal?),
                propertyInfo: typeof(Pres_venta_lineas).GetProperty("Valor_comision5", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pres_venta_lineas).GetField("<Valor_comision5>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            valor_comision5.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            valor_comision5.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Valor_dto1 and Valor_dto2 keep six decimals, matching Importe_dto1 and Importe_dto2.
            var valor_dto1 = runtimeEntityType.AddProperty(
                "Valor_dto1",
                typeof(decimal?),
                propertyInfo: typeof(Pres_venta_lineas).GetProperty("Valor_dto1", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pres_venta_lineas).GetField("<Valor_dto1>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            valor_dto1.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            valor_dto1.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var valor_dto2 = runtimeEntityType.AddProperty(
                "Valor_dto2",
                typeof(decimal?),
                propertyInfo: typeof(Pres_venta_lineas).GetProperty("Valor_dto2", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pres_venta_lineas).GetField("<Valor_dto2>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            valor_dto2.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            valor_dto2.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Valor_irpf is a nullable decimal with a small fixed range.
            var valor_irpf = runtimeEntityType.AddProperty(
                "Valor_irpf",
                typeof(decimal?),
                propertyInfo: typeof(Pres_venta_lineas).GetProperty("Valor_irpf", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pres_venta_lineas).GetField("<Valor_irpf>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // decimal(6, 3) leaves three integer digits, so the largest value is 999.999. 15.125
            // fits exactly, while 1000 does not fit.
            valor_irpf.AddAnnotation("Relational:ColumnType", "decimal(6, 3)");
            valor_irpf.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Valor_iva is nullable and uses the narrowest decimal type in this entity.
            var valor_iva = runtimeEntityType.AddProperty(
                "Valor_iva",
                typeof(decimal?),
                propertyInfo: typeof(Pres_venta_lineas).GetProperty("Valor_iva", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pres_venta_lineas).GetField("<Valor_iva>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // decimal(5, 2) tops out at 999.99. A value of 21.005 cannot keep its third decimal,
            // unlike Valor_irpf and Valor_recargo, which keep three.
            valor_iva.AddAnnotation("Relational:ColumnType", "decimal(5, 2)");
            valor_iva.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Valor_recargo is the 75th and last property, which brings the total to the
            // propertyCount declared in AddEntityType.
            var valor_recargo = runtimeEntityType.AddProperty(
                "Valor_recargo",
                typeof(decimal?),
                propertyInfo: typeof(Pres_venta_lineas).GetProperty("Valor_recargo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pres_venta_lineas).GetField("<Valor_recargo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // Valor_recargo shares Valor_irpf's decimal(6, 3) type, so both hold at most 999.999.
            valor_recargo.AddAnnotation("Relational:ColumnType", "decimal(6, 3)");
            valor_recargo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A key can only be built from property objects already added to this type, which is
            // why it comes after every AddProperty call. It consists of Id alone.
            var key = runtimeEntityType.AddKey(
                new[] { id });
            // AddKey only registers the key. SetPrimaryKey promotes it, and without this call the
            // type would have a key but no primary key.
            runtimeEntityType.SetPrimaryKey(key);

            // index0 through index7 each cover a single column, pass no name and are not unique.
            // These eight make up unnamedIndexCount 8 in AddEntityType.
            var index0 = runtimeEntityType.AddIndex(
                new[] { centro_analitico1 });

            // Covers Centro_analitico2 only. Duplicates and nulls are allowed, because unique is
            // not set.
            var index1 = runtimeEntityType.AddIndex(
                new[] { centro_analitico2 });

            // Codigo_iva gets its own non-unique index, so many rows may share a value.
            var index2 = runtimeEntityType.AddIndex(
                new[] { codigo_iva });

            // Indexes Fk_articulo alone. Rows with a null Fk_articulo are still included in the
            // index.
            var index3 = runtimeEntityType.AddIndex(
                new[] { fk_articulo });

            // Indexes Fk_articulo_kit independently of index3, so there is no combined index over
            // the two article columns.
            var index4 = runtimeEntityType.AddIndex(
                new[] { fk_articulo_kit });

            // Single-column index on Fk_cuenta_contable.
            var index5 = runtimeEntityType.AddIndex(
                new[] { fk_cuenta_contable });

            // The only Guid index, on the nullable Fk_expediente. The Id key is not repeated here.
            var index6 = runtimeEntityType.AddIndex(
                new[] { fk_expediente });

            // Last unnamed index, on Fk_ficha_tecnica. After it the unnamed count reaches eight.
            var index7 = runtimeEntityType.AddIndex(
                new[] { fk_ficha_tecnica });

            // The only named index, counted by namedIndexCount 1. Column order matters: the index
            // supports seeks on Serie alone or on Serie with Numero, but not on Numero alone.
            // Without unique: true it allows several rows with the same Serie and Numero pair.
            var index8 = runtimeEntityType.AddIndex(
                new[] { serie, numero },
                name: "IX_Pres_venta_lineas_Serie_Numero");

            // Returns the populated type. Nothing after the index registrations changes the model
            // in this method.
            return runtimeEntityType;
        }
    }
}
