using System;
using System.Reflection;
using ZaldeVel.DataModels;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.ChangeTracking;
using Microsoft.EntityFrameworkCore.ChangeTracking.Internal;
using Microsoft.EntityFrameworkCore.Storage;
using Microsoft.EntityFrameworkCore.Storage.Json;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Microsoft.EntityFrameworkCore.ValueGeneration;

#pragma warning disable 219, 612, 618
#nullable enable

namespace ZaldeVel.CompiledModels
{
    /// <summary>
    /// EntityFrameworkInternal marks the class as EF Core internal surface, so referencing it from
    /// ordinary application code raises the EF1001 analyzer warning. Both static methods act only
    /// by adding metadata to a model that is still being assembled.
    /// </summary>
    [Microsoft.EntityFrameworkCore.Infrastructure.EntityFrameworkInternal]
    public class ContratosCompraLineasDiarioEntityType
    {
        /// <summary>
        /// Registers the entity type on model, fills it with properties and returns it. Every
        /// property gets its CLR type, the PropertyInfo and backing FieldInfo found by reflection,
        /// and a nullability flag. Strings also get a maximum length, and SQL Server annotations
        /// follow each property. baseEntityType is forwarded unchanged to AddEntityType, so the
        /// default null registers the type with no base type. The returned object is the one later
        /// steps, such as CreateAnnotations, decorate further.
        /// </summary>
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType? baseEntityType = null)
        {
            // The full CLR name together with typeof(ContratosCompraLineasDiario) ties this
            // metadata to the entity class. propertyCount: 72 matches exactly the number of
            // AddProperty calls that follow, so adding or removing a property below means changing
            // this count to keep the two in step.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.ContratosCompraLineasDiario",
                typeof(ContratosCompraLineasDiario),
                baseEntityType,
                propertyCount: 72);

            // Properties are added in ordinal name order, capitals before lower case, which puts
            // the ctd names last. Every lookup combines DeclaredOnly with public, non-public and
            // instance flags. The property and its field must therefore be declared on
            // ContratosCompraLineasDiario itself, not inherited, and the names must match case
            // exactly. Anular_restante is a bool with no nullable argument; AddProperty's nullable
            // defaults to false, so the property is required and maps to bit. Sentinel false is
            // the value EF Core treats as "not set", the same as a bool's default.
            var anular_restante = runtimeEntityType.AddProperty(
                "Anular_restante",
                typeof(bool),
                propertyInfo: typeof(ContratosCompraLineasDiario).GetProperty("Anular_restante", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(ContratosCompraLineasDiario).GetField("<Anular_restante>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                sentinel: false);
            // SqlServerValueGenerationStrategy.None tells the SQL Server provider not to treat
            // this column as IDENTITY or sequence-backed. Every property in Create carries this
            // same annotation, so no value of this type is expected from a database-side
            // generator.
            anular_restante.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // fieldInfo names the hidden backing field that C# gives an auto-property. With EF
            // Core's default PreferField access, rows are materialized by writing that field
            // directly, so logic in a property setter is skipped. Turning the property into a
            // hand-written one would leave this field lookup without a match. Aplicacion_dto2 is a
            // nullable byte, which SQL Server maps to tinyint with a range of 0 to 255.
            var aplicacion_dto2 = runtimeEntityType.AddProperty(
                "Aplicacion_dto2",
                typeof(byte?),
                propertyInfo: typeof(ContratosCompraLineasDiario).GetProperty("Aplicacion_dto2", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(ContratosCompraLineasDiario).GetField("<Aplicacion_dto2>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                nullable: true);
            aplicacion_dto2.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Aplicacion_irpf has the same nullable byte shape as Aplicacion_dto2: tinyint from 0
            // to 255, where a NULL column reads back as null rather than 0.
            var aplicacion_irpf = runtimeEntityType.AddProperty(
                "Aplicacion_irpf",
                typeof(byte?),
                propertyInfo: typeof(ContratosCompraLineasDiario).GetProperty("Aplicacion_irpf", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(ContratosCompraLineasDiario).GetField("<Aplicacion_irpf>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                nullable: true);
            aplicacion_irpf.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // String properties carry a maxLength, which the SQL Server type mapping uses to size
            // the column type and command parameters. With no explicit column type or unicode
            // setting, 200 here yields nvarchar(200), and nullable: true admits NULL.
            var articulo_descripcion = runtimeEntityType.AddProperty(
                "Articulo_descripcion",
                typeof(string),
                propertyInfo: typeof(ContratosCompraLineasDiario).GetProperty("Articulo_descripcion", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(ContratosCompraLineasDiario).GetField("<Articulo_descripcion>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                nullable: true,
                maxLength: 200);
            articulo_descripcion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Aux_codigo is sized to 30 characters, so its mapping is nvarchar(30). Like every
            // other string here except Serie, it accepts null.
            var aux_codigo = runtimeEntityType.AddProperty(
                "Aux_codigo",
                typeof(string),
                propertyInfo: typeof(ContratosCompraLineasDiario).GetProperty("Aux_codigo", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(ContratosCompraLineasDiario).GetField("<Aux_codigo>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                nullable: true,
                maxLength: 30);
            aux_codigo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Bultos is a nullable decimal whose SQL type is set explicitly by the annotation
            // below, rather than taken from the provider default of decimal(18, 2).
            var bultos = runtimeEntityType.AddProperty(
                "Bultos",
                typeof(decimal?),
                propertyInfo: typeof(ContratosCompraLineasDiario).GetProperty("Bultos", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(ContratosCompraLineasDiario).GetField("<Bultos>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                nullable: true);
            // decimal(15, 2) keeps 13 digits before the point and 2 after, so the largest
            // magnitude is 9999999999999.99. A value such as 12.345 cannot be stored with its
            // third decimal. This is the only two-decimal quantity column in the type.
            bultos.AddAnnotation("Relational:ColumnType", "decimal(15, 2)");
            bultos.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Cantidad opens the long run of nullable decimals mapped as decimal(15, 6). The
            // ColumnType annotation is what gives EF Core the precision and scale it uses for the
            // column and for parameters.
            var cantidad = runtimeEntityType.AddProperty(
                "Cantidad",
                typeof(decimal?),
                propertyInfo: typeof(ContratosCompraLineasDiario).GetProperty("Cantidad", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(ContratosCompraLineasDiario).GetField("<Cantidad>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                nullable: true);
            // decimal(15, 6) leaves 9 integer digits and 6 decimals, so the range is
            // ±999999999.999999. A value of 1000000000 does not fit, and 0.0000015 loses the digit
            // in its seventh decimal place.
            cantidad.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            cantidad.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Cantidad_anulada has the same decimal(15, 6) shape as Cantidad. Being nullable, a
            // NULL column comes back as null, not 0, so callers summing it must decide how to
            // treat null.
            var cantidad_anulada = runtimeEntityType.AddProperty(
                "Cantidad_anulada",
                typeof(decimal?),
                propertyInfo: typeof(ContratosCompraLineasDiario).GetProperty("Cantidad_anulada", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(ContratosCompraLineasDiario).GetField("<Cantidad_anulada>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                nullable: true);
            cantidad_anulada.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            cantidad_anulada.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Centro_analitico1 is a nullable int with no column type annotation, so the provider
            // maps it to plain int.
            var centro_analitico1 = runtimeEntityType.AddProperty(
                "Centro_analitico1",
                typeof(int?),
                propertyInfo: typeof(ContratosCompraLineasDiario).GetProperty("Centro_analitico1", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(ContratosCompraLineasDiario).GetField("<Centro_analitico1>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                nullable: true);
            centro_analitico1.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Centro_analitico2 mirrors Centro_analitico1 as a separate nullable int column. No
            // relationship between the two, or to any other type, is declared here.
            var centro_analitico2 = runtimeEntityType.AddProperty(
                "Centro_analitico2",
                typeof(int?),
                propertyInfo: typeof(ContratosCompraLineasDiario).GetProperty("Centro_analitico2", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(ContratosCompraLineasDiario).GetField("<Centro_analitico2>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                nullable: true);
            centro_analitico2.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Codigo_iva is a nullable short, which maps to smallint with a range of -32768 to
            // 32767. Create declares no foreign key on it.
            var codigo_iva = runtimeEntityType.AddProperty(
                "Codigo_iva",
                typeof(short?),
                propertyInfo: typeof(ContratosCompraLineasDiario).GetProperty("Codigo_iva", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(ContratosCompraLineasDiario).GetField("<Codigo_iva>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                nullable: true);
            codigo_iva.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Codigo_persona is an optional string capped at 15 characters, so its mapping is
            // nvarchar(15).
            var codigo_persona = runtimeEntityType.AddProperty(
                "Codigo_persona",
                typeof(string),
                propertyInfo: typeof(ContratosCompraLineasDiario).GetProperty("Codigo_persona", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(ContratosCompraLineasDiario).GetField("<Codigo_persona>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                nullable: true,
                maxLength: 15);
            codigo_persona.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Desc_articulo_agrupacion is an optional string capped at 100 characters.
            var desc_articulo_agrupacion = runtimeEntityType.AddProperty(
                "Desc_articulo_agrupacion",
                typeof(string),
                propertyInfo: typeof(ContratosCompraLineasDiario).GetProperty("Desc_articulo_agrupacion", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(ContratosCompraLineasDiario).GetField("<Desc_articulo_agrupacion>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                nullable: true,
                maxLength: 100);
            desc_articulo_agrupacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fecha is a nullable DateTime whose SQL type is overridden below. Without the
            // override, SQL Server's default mapping for DateTime would be datetime2.
            var fecha = runtimeEntityType.AddProperty(
                "Fecha",
                typeof(DateTime?),
                propertyInfo: typeof(ContratosCompraLineasDiario).GetProperty("Fecha", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(ContratosCompraLineasDiario).GetField("<Fecha>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                nullable: true);
            // The date column keeps only the calendar day, so a DateTime carrying a time of day
            // comes back with its time set to midnight. Equality tests against values that include
            // a time will then not match.
            fecha.AddAnnotation("Relational:ColumnType", "date");
            fecha.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fecha_fin is a nullable DateTime, but unlike Fecha its column type keeps the time of
            // day.
            var fecha_fin = runtimeEntityType.AddProperty(
                "Fecha_fin",
                typeof(DateTime?),
                propertyInfo: typeof(ContratosCompraLineasDiario).GetProperty("Fecha_fin", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(ContratosCompraLineasDiario).GetField("<Fecha_fin>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                nullable: true);
            // datetime rounds its time part to increments of .000, .003 or .007 seconds, so a
            // value written with 1 ms precision can read back slightly different. datetime also
            // covers a narrower range of years than .NET DateTime.
            fecha_fin.AddAnnotation("Relational:ColumnType", "datetime");
            fecha_fin.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fecha_inicio uses the same nullable DateTime shape as Fecha_fin.
            var fecha_inicio = runtimeEntityType.AddProperty(
                "Fecha_inicio",
                typeof(DateTime?),
                propertyInfo: typeof(ContratosCompraLineasDiario).GetProperty("Fecha_inicio", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(ContratosCompraLineasDiario).GetField("<Fecha_inicio>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                nullable: true);
            // Sharing datetime with Fecha_fin means both bounds are stored and compared at the
            // same rounding precision. That precision is coarser than Fecha's whole-day date in
            // neither direction: it keeps time, which Fecha drops.
            fecha_inicio.AddAnnotation("Relational:ColumnType", "datetime");
            fecha_inicio.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fk_articulo is an optional string of at most 22 characters. Despite the prefix, no
            // foreign key or navigation is created for it by this method.
            var fk_articulo = runtimeEntityType.AddProperty(
                "Fk_articulo",
                typeof(string),
                propertyInfo: typeof(ContratosCompraLineasDiario).GetProperty("Fk_articulo", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(ContratosCompraLineasDiario).GetField("<Fk_articulo>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                nullable: true,
                maxLength: 22);
            fk_articulo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fk_articulo_agrupacion uses the same 22-character limit as Fk_articulo, and likewise
            // has no relationship declared here.
            var fk_articulo_agrupacion = runtimeEntityType.AddProperty(
                "Fk_articulo_agrupacion",
                typeof(string),
                propertyInfo: typeof(ContratosCompraLineasDiario).GetProperty("Fk_articulo_agrupacion", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(ContratosCompraLineasDiario).GetField("<Fk_articulo_agrupacion>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                nullable: true,
                maxLength: 22);
            fk_articulo_agrupacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fk_articulo_kit is a third optional 22-character string in the same shape as
            // Fk_articulo.
            var fk_articulo_kit = runtimeEntityType.AddProperty(
                "Fk_articulo_kit",
                typeof(string),
                propertyInfo: typeof(ContratosCompraLineasDiario).GetProperty("Fk_articulo_kit", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(ContratosCompraLineasDiario).GetField("<Fk_articulo_kit>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                nullable: true,
                maxLength: 22);
            fk_articulo_kit.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fk_empresa is a nullable int, mapped to int, with no relationship declared.
            var fk_empresa = runtimeEntityType.AddProperty(
                "Fk_empresa",
                typeof(int?),
                propertyInfo: typeof(ContratosCompraLineasDiario).GetProperty("Fk_empresa", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(ContratosCompraLineasDiario).GetField("<Fk_empresa>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                nullable: true);
            fk_empresa.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);


            // Id is a non-nullable Guid, which maps to uniqueidentifier, and has a sentinel like
            // the other required value properties. Create adds no key, so this method does not
            // make Id a primary key despite its name.
            var id = runtimeEntityType.AddProperty(
                "Id",
                typeof(Guid),
                propertyInfo: typeof(ContratosCompraLineasDiario).GetProperty("Id", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(ContratosCompraLineasDiario).GetField("<Id>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                sentinel: new Guid("00000000-0000-0000-0000-000000000000"));
            id.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Id_doc_asociado is a nullable Guid, so a NULL column reads back as null. It stays an
            // ordinary property, like Id.
            var id_doc_asociado = runtimeEntityType.AddProperty(
                "Id_doc_asociado",
                typeof(Guid?),
                propertyInfo: typeof(ContratosCompraLineasDiario).GetProperty("Id_doc_asociado", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(ContratosCompraLineasDiario).GetField("<Id_doc_asociado>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                nullable: true);
            id_doc_asociado.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Imp_dto_esp follows the decimal(15, 6) pattern: nullable, 9 integer digits and 6
            // decimals.
            var imp_dto_esp = runtimeEntityType.AddProperty(
                "Imp_dto_esp",
                typeof(decimal?),
                propertyInfo: typeof(ContratosCompraLineasDiario).GetProperty("Imp_dto_esp", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(ContratosCompraLineasDiario).GetField("<Imp_dto_esp>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                nullable: true);
            // The explicit column type is what lets EF Core send parameters with precision 15 and
            // scale 6 for comparisons on this property.
            imp_dto_esp.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            imp_dto_esp.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Imp_dto_pp has the same nullable decimal(15, 6) mapping as Imp_dto_esp.
            var imp_dto_pp = runtimeEntityType.AddProperty(
                "Imp_dto_pp",
                typeof(decimal?),
                propertyInfo: typeof(ContratosCompraLineasDiario).GetProperty("Imp_dto_pp", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(ContratosCompraLineasDiario).GetField("<Imp_dto_pp>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                nullable: true);
            imp_dto_pp.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            imp_dto_pp.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Importe_base starts a group of Importe_ properties, and every one of them is a
            // nullable decimal(15, 6).
            var importe_base = runtimeEntityType.AddProperty(
                "Importe_base",
                typeof(decimal?),
                propertyInfo: typeof(ContratosCompraLineasDiario).GetProperty("Importe_base", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(ContratosCompraLineasDiario).GetField("<Importe_base>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                nullable: true);
            // Any arithmetic done in C# on these values can exceed the column range even though
            // .NET decimal holds it. For example, 600000000 + 500000000 = 1100000000 fits a
            // decimal but not decimal(15, 6).
            importe_base.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            importe_base.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Importe_bruto is a nullable decimal(15, 6), like Importe_base.
            var importe_bruto = runtimeEntityType.AddProperty(
                "Importe_bruto",
                typeof(decimal?),
                propertyInfo: typeof(ContratosCompraLineasDiario).GetProperty("Importe_bruto", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(ContratosCompraLineasDiario).GetField("<Importe_bruto>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                nullable: true);
            importe_bruto.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            importe_bruto.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Importe_comision1 and Importe_comision2 are two separate nullable decimal(15, 6)
            // columns.
            var importe_comision1 = runtimeEntityType.AddProperty(
                "Importe_comision1",
                typeof(decimal?),
                propertyInfo: typeof(ContratosCompraLineasDiario).GetProperty("Importe_comision1", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(ContratosCompraLineasDiario).GetField("<Importe_comision1>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                nullable: true);
            importe_comision1.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            importe_comision1.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Importe_comision2 has the same precision as Importe_comision1, so values copied
            // between them lose nothing.
            var importe_comision2 = runtimeEntityType.AddProperty(
                "Importe_comision2",
                typeof(decimal?),
                propertyInfo: typeof(ContratosCompraLineasDiario).GetProperty("Importe_comision2", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(ContratosCompraLineasDiario).GetField("<Importe_comision2>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                nullable: true);
            importe_comision2.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            importe_comision2.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Importe_dto1 is a nullable decimal(15, 6).
            var importe_dto1 = runtimeEntityType.AddProperty(
                "Importe_dto1",
                typeof(decimal?),
                propertyInfo: typeof(ContratosCompraLineasDiario).GetProperty("Importe_dto1", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(ContratosCompraLineasDiario).GetField("<Importe_dto1>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                nullable: true);
            importe_dto1.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            importe_dto1.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Importe_dto2 matches Importe_dto1's mapping exactly.
            var importe_dto2 = runtimeEntityType.AddProperty(
                "Importe_dto2",
                typeof(decimal?),
                propertyInfo: typeof(ContratosCompraLineasDiario).GetProperty("Importe_dto2", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(ContratosCompraLineasDiario).GetField("<Importe_dto2>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                nullable: true);
            importe_dto2.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            importe_dto2.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Importe_impuestos_incluidos is a nullable decimal(15, 6).
            var importe_impuestos_incluidos = runtimeEntityType.AddProperty(
                "Importe_impuestos_incluidos",
                typeof(decimal?),
                propertyInfo: typeof(ContratosCompraLineasDiario).GetProperty("Importe_impuestos_incluidos", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(ContratosCompraLineasDiario).GetField("<Importe_impuestos_incluidos>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                nullable: true);
            importe_impuestos_incluidos.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            importe_impuestos_incluidos.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Importe_irpf is stored at decimal(15, 6). Valor_irpf, further down, uses the
            // narrower decimal(6, 3).
            var importe_irpf = runtimeEntityType.AddProperty(
                "Importe_irpf",
                typeof(decimal?),
                propertyInfo: typeof(ContratosCompraLineasDiario).GetProperty("Importe_irpf", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(ContratosCompraLineasDiario).GetField("<Importe_irpf>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                nullable: true);
            importe_irpf.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            importe_irpf.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Importe_iva uses decimal(15, 6), whereas Valor_iva below is only decimal(5, 2).
            var importe_iva = runtimeEntityType.AddProperty(
                "Importe_iva",
                typeof(decimal?),
                propertyInfo: typeof(ContratosCompraLineasDiario).GetProperty("Importe_iva", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(ContratosCompraLineasDiario).GetField("<Importe_iva>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                nullable: true);
            importe_iva.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            importe_iva.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Importe_neto is a nullable decimal(15, 6).
            var importe_neto = runtimeEntityType.AddProperty(
                "Importe_neto",
                typeof(decimal?),
                propertyInfo: typeof(ContratosCompraLineasDiario).GetProperty("Importe_neto", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(ContratosCompraLineasDiario).GetField("<Importe_neto>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                nullable: true);
            importe_neto.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            importe_neto.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Importe_otros_impuestos is a nullable decimal(15, 6).
            var importe_otros_impuestos = runtimeEntityType.AddProperty(
                "Importe_otros_impuestos",
                typeof(decimal?),
                propertyInfo: typeof(ContratosCompraLineasDiario).GetProperty("Importe_otros_impuestos", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(ContratosCompraLineasDiario).GetField("<Importe_otros_impuestos>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                nullable: true);
            importe_otros_impuestos.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            importe_otros_impuestos.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Importe_recargo is stored at decimal(15, 6), while Valor_recargo below is decimal(6,
            // 3).
            var importe_recargo = runtimeEntityType.AddProperty(
                "Importe_recargo",
                typeof(decimal?),
                propertyInfo: typeof(ContratosCompraLineasDiario).GetProperty("Importe_recargo", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(ContratosCompraLineasDiario).GetField("<Importe_recargo>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                nullable: true);
            importe_recargo.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            importe_recargo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Importe_total_linea closes the Importe_ group with the same nullable decimal(15, 6)
            // mapping.
            var importe_total_linea = runtimeEntityType.AddProperty(
                "Importe_total_linea",
                typeof(decimal?),
                propertyInfo: typeof(ContratosCompraLineasDiario).GetProperty("Importe_total_linea", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(ContratosCompraLineasDiario).GetField("<Importe_total_linea>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                nullable: true);
            importe_total_linea.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            importe_total_linea.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Linea is a required short (smallint) with nullable: false spelled out. Its sentinel,
            // (short)0, matches the type's default, so a Linea of 0 counts as "not set" to EF
            // Core.
            var linea = runtimeEntityType.AddProperty(
                "Linea",
                typeof(short),
                propertyInfo: typeof(ContratosCompraLineasDiario).GetProperty("Linea", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(ContratosCompraLineasDiario).GetField("<Linea>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                nullable: false,
                sentinel: (short)0);
            linea.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Linea_kit is the nullable counterpart of Linea's type: a smallint that may be NULL.
            var linea_kit = runtimeEntityType.AddProperty(
                "Linea_kit",
                typeof(short?),
                propertyInfo: typeof(ContratosCompraLineasDiario).GetProperty("Linea_kit", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(ContratosCompraLineasDiario).GetField("<Linea_kit>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                nullable: true);
            linea_kit.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // No_inventariable is a required bool, mapped to bit, whose sentinel false equals the
            // CLR default.
            var no_inventariable = runtimeEntityType.AddProperty(
                "No_inventariable",
                typeof(bool),
                propertyInfo: typeof(ContratosCompraLineasDiario).GetProperty("No_inventariable", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(ContratosCompraLineasDiario).GetField("<No_inventariable>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                nullable: false,
                sentinel: false);
            no_inventariable.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // NombreCompleto is an optional string capped at 403 characters, giving nvarchar(403).
            // That is still below the 4000-character limit at which SQL Server strings switch to
            // nvarchar(max).
            var nombreCompleto = runtimeEntityType.AddProperty(
                "NombreCompleto",
                typeof(string),
                propertyInfo: typeof(ContratosCompraLineasDiario).GetProperty("NombreCompleto", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(ContratosCompraLineasDiario).GetField("<NombreCompleto>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                nullable: true,
                maxLength: 403);
            nombreCompleto.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Numero is a required long, mapped to bigint, with sentinel 0L; a Numero of 0
            // therefore counts as unset to EF Core.
            var numero = runtimeEntityType.AddProperty(
                "Numero",
                typeof(long),
                propertyInfo: typeof(ContratosCompraLineasDiario).GetProperty("Numero", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(ContratosCompraLineasDiario).GetField("<Numero>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                nullable: false,
                sentinel: 0L);
            numero.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Numero_doc_asociado is a nullable long (bigint) and, unlike Numero, may read back as
            // null.
            var numero_doc_asociado = runtimeEntityType.AddProperty(
                "Numero_doc_asociado",
                typeof(long?),
                propertyInfo: typeof(ContratosCompraLineasDiario).GetProperty("Numero_doc_asociado", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(ContratosCompraLineasDiario).GetField("<Numero_doc_asociado>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                nullable: true);
            numero_doc_asociado.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Observaciones allows up to 1000 characters, giving nvarchar(1000). This is the
            // longest string property in the type.
            var observaciones = runtimeEntityType.AddProperty(
                "Observaciones",
                typeof(string),
                propertyInfo: typeof(ContratosCompraLineasDiario).GetProperty("Observaciones", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(ContratosCompraLineasDiario).GetField("<Observaciones>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                nullable: true,
                maxLength: 1000);
            observaciones.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Orden is a nullable short, mapped to smallint.
            var orden = runtimeEntityType.AddProperty(
                "Orden",
                typeof(short?),
                propertyInfo: typeof(ContratosCompraLineasDiario).GetProperty("Orden", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(ContratosCompraLineasDiario).GetField("<Orden>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                nullable: true);
            orden.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The local variable for PVP is named pVP because only its first letter was lowered.
            // The property itself is a nullable decimal(15, 6).
            var pVP = runtimeEntityType.AddProperty(
                "PVP",
                typeof(decimal?),
                propertyInfo: typeof(ContratosCompraLineasDiario).GetProperty("PVP", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(ContratosCompraLineasDiario).GetField("<PVP>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                nullable: true);
            pVP.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            pVP.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Precio_bruto starts the Precio_ group, and every member of it is a nullable
            // decimal(15, 6).
            var precio_bruto = runtimeEntityType.AddProperty(
                "Precio_bruto",
                typeof(decimal?),
                propertyInfo: typeof(ContratosCompraLineasDiario).GetProperty("Precio_bruto", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(ContratosCompraLineasDiario).GetField("<Precio_bruto>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                nullable: true);
            precio_bruto.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            precio_bruto.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Precio_con_dtos_linea uses the same decimal(15, 6) mapping, so prices keep six
            // decimals; for example, 1.234567 is stored exactly.
            var precio_con_dtos_linea = runtimeEntityType.AddProperty(
                "Precio_con_dtos_linea",
                typeof(decimal?),
                propertyInfo: typeof(ContratosCompraLineasDiario).GetProperty("Precio_con_dtos_linea", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(ContratosCompraLineasDiario).GetField("<Precio_con_dtos_linea>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                nullable: true);
            precio_con_dtos_linea.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            precio_con_dtos_linea.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Precio_coste_articulo is a nullable decimal(15, 6).
            var precio_coste_articulo = runtimeEntityType.AddProperty(
                "Precio_coste_articulo",
                typeof(decimal?),
                propertyInfo: typeof(ContratosCompraLineasDiario).GetProperty("Precio_coste_articulo", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(ContratosCompraLineasDiario).GetField("<Precio_coste_articulo>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                nullable: true);
            precio_coste_articulo.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            precio_coste_articulo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Precio_neto is a nullable decimal(15, 6).
            var precio_neto = runtimeEntityType.AddProperty(
                "Precio_neto",
                typeof(decimal?),
                propertyInfo: typeof(ContratosCompraLineasDiario).GetProperty("Precio_neto", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(ContratosCompraLineasDiario).GetField("<Precio_neto>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                nullable: true);
            precio_neto.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            precio_neto.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Precio_tarifa ends the Precio_ group with the same nullable decimal(15, 6) mapping.
            var precio_tarifa = runtimeEntityType.AddProperty(
                "Precio_tarifa",
                typeof(decimal?),
                propertyInfo: typeof(ContratosCompraLineasDiario).GetProperty("Precio_tarifa", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(ContratosCompraLineasDiario).GetField("<Precio_tarifa>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                nullable: true);
            precio_tarifa.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            precio_tarifa.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Promocion is a required bool (bit) whose sentinel false equals its default.
            var promocion = runtimeEntityType.AddProperty(
                "Promocion",
                typeof(bool),
                propertyInfo: typeof(ContratosCompraLineasDiario).GetProperty("Promocion", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(ContratosCompraLineasDiario).GetField("<Promocion>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                nullable: false,
                sentinel: false);
            promocion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Serie is the only string property here without nullable: true. Since nullable
            // defaults to false, Serie is required and at most 4 characters, so null is not a
            // valid value for it.
            var serie = runtimeEntityType.AddProperty(
                "Serie",
                typeof(string),
                propertyInfo: typeof(ContratosCompraLineasDiario).GetProperty("Serie", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(ContratosCompraLineasDiario).GetField("<Serie>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                maxLength: 4);
            serie.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Serie_doc_asociado shares Serie's 4-character limit but, unlike Serie, accepts null.
            var serie_doc_asociado = runtimeEntityType.AddProperty(
                "Serie_doc_asociado",
                typeof(string),
                propertyInfo: typeof(ContratosCompraLineasDiario).GetProperty("Serie_doc_asociado", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(ContratosCompraLineasDiario).GetField("<Serie_doc_asociado>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                nullable: true,
                maxLength: 4);
            serie_doc_asociado.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Su_referencia is an optional string capped at 50 characters.
            var su_referencia = runtimeEntityType.AddProperty(
                "Su_referencia",
                typeof(string),
                propertyInfo: typeof(ContratosCompraLineasDiario).GetProperty("Su_referencia", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(ContratosCompraLineasDiario).GetField("<Su_referencia>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                nullable: true,
                maxLength: 50);
            su_referencia.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Tarifa_iva_incluido is a required bool, mapped to bit, whose sentinel false equals
            // its default.
            var tarifa_iva_incluido = runtimeEntityType.AddProperty(
                "Tarifa_iva_incluido",
                typeof(bool),
                propertyInfo: typeof(ContratosCompraLineasDiario).GetProperty("Tarifa_iva_incluido", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(ContratosCompraLineasDiario).GetField("<Tarifa_iva_incluido>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                nullable: false,
                sentinel: false);
            tarifa_iva_incluido.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Tipo_calculo_comisiones is a nullable byte (tinyint, 0 to 255).
            var tipo_calculo_comisiones = runtimeEntityType.AddProperty(
                "Tipo_calculo_comisiones",
                typeof(byte?),
                propertyInfo: typeof(ContratosCompraLineasDiario).GetProperty("Tipo_calculo_comisiones", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(ContratosCompraLineasDiario).GetField("<Tipo_calculo_comisiones>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                nullable: true);
            tipo_calculo_comisiones.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Tipo_calculo_dto1 is a nullable byte (tinyint, 0 to 255).
            var tipo_calculo_dto1 = runtimeEntityType.AddProperty(
                "Tipo_calculo_dto1",
                typeof(byte?),
                propertyInfo: typeof(ContratosCompraLineasDiario).GetProperty("Tipo_calculo_dto1", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(ContratosCompraLineasDiario).GetField("<Tipo_calculo_dto1>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                nullable: true);
            tipo_calculo_dto1.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Tipo_calculo_dto2 has the same tinyint shape as Tipo_calculo_dto1.
            var tipo_calculo_dto2 = runtimeEntityType.AddProperty(
                "Tipo_calculo_dto2",
                typeof(byte?),
                propertyInfo: typeof(ContratosCompraLineasDiario).GetProperty("Tipo_calculo_dto2", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(ContratosCompraLineasDiario).GetField("<Tipo_calculo_dto2>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                nullable: true);
            tipo_calculo_dto2.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Tipo_doc_asociado is an optional string of at most 3 characters, the shortest string
            // limit in the type.
            var tipo_doc_asociado = runtimeEntityType.AddProperty(
                "Tipo_doc_asociado",
                typeof(string),
                propertyInfo: typeof(ContratosCompraLineasDiario).GetProperty("Tipo_doc_asociado", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(ContratosCompraLineasDiario).GetField("<Tipo_doc_asociado>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                nullable: true,
                maxLength: 3);
            tipo_doc_asociado.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Valor_comision1 is a nullable decimal(15, 6).
            var valor_comision1 = runtimeEntityType.AddProperty(
                "Valor_comision1",
                typeof(decimal?),
                propertyInfo: typeof(ContratosCompraLineasDiario).GetProperty("Valor_comision1", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(ContratosCompraLineasDiario).GetField("<Valor_comision1>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                nullable: true);
            valor_comision1.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            valor_comision1.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Valor_comision2 matches Valor_comision1's mapping.
            var valor_comision2 = runtimeEntityType.AddProperty(
                "Valor_comision2",
                typeof(decimal?),
                propertyInfo: typeof(ContratosCompraLineasDiario).GetProperty("Valor_comision2", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(ContratosCompraLineasDiario).GetField("<Valor_comision2>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                nullable: true);
            valor_comision2.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            valor_comision2.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Valor_dto1 is a nullable decimal(15, 6).
            var valor_dto1 = runtimeEntityType.AddProperty(
                "Valor_dto1",
                typeof(decimal?),
                propertyInfo: typeof(ContratosCompraLineasDiario).GetProperty("Valor_dto1", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(ContratosCompraLineasDiario).GetField("<Valor_dto1>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                nullable: true);
            valor_dto1.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            valor_dto1.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Valor_dto2 matches Valor_dto1's mapping.
            var valor_dto2 = runtimeEntityType.AddProperty(
                "Valor_dto2",
                typeof(decimal?),
                propertyInfo: typeof(ContratosCompraLineasDiario).GetProperty("Valor_dto2", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(ContratosCompraLineasDiario).GetField("<Valor_dto2>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                nullable: true);
            valor_dto2.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            valor_dto2.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Valor_irpf is a nullable decimal whose column is much narrower than the Importe_
            // amounts.
            var valor_irpf = runtimeEntityType.AddProperty(
                "Valor_irpf",
                typeof(decimal?),
                propertyInfo: typeof(ContratosCompraLineasDiario).GetProperty("Valor_irpf", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(ContratosCompraLineasDiario).GetField("<Valor_irpf>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                nullable: true);
            // decimal(6, 3) allows 3 integer digits and 3 decimals, so the range is ±999.999. A
            // value of 15.5 fits, while 1000 does not.
            valor_irpf.AddAnnotation("Relational:ColumnType", "decimal(6, 3)");
            valor_irpf.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Valor_iva is a nullable decimal with the narrowest mapping in the type.
            var valor_iva = runtimeEntityType.AddProperty(
                "Valor_iva",
                typeof(decimal?),
                propertyInfo: typeof(ContratosCompraLineasDiario).GetProperty("Valor_iva", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(ContratosCompraLineasDiario).GetField("<Valor_iva>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                nullable: true);
            // decimal(5, 2) holds up to ±999.99. A value of 21 is stored as 21.00, and 21.005
            // cannot keep its third decimal.
            valor_iva.AddAnnotation("Relational:ColumnType", "decimal(5, 2)");
            valor_iva.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Valor_recargo is a nullable decimal sharing Valor_irpf's small precision.
            var valor_recargo = runtimeEntityType.AddProperty(
                "Valor_recargo",
                typeof(decimal?),
                propertyInfo: typeof(ContratosCompraLineasDiario).GetProperty("Valor_recargo", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(ContratosCompraLineasDiario).GetField("<Valor_recargo>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                nullable: true);
            // As with Valor_irpf, decimal(6, 3) caps the value at ±999.999 with three decimals.
            valor_recargo.AddAnnotation("Relational:ColumnType", "decimal(6, 3)");
            valor_recargo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // ctdAlbaran begins the lower-case ctd group, which is mostly mapped wider than any
            // other decimal in the type.
            var ctdAlbaran = runtimeEntityType.AddProperty(
                "ctdAlbaran",
                typeof(decimal?),
                propertyInfo: typeof(ContratosCompraLineasDiario).GetProperty("ctdAlbaran", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(ContratosCompraLineasDiario).GetField("<ctdAlbaran>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                nullable: true);
            // decimal(38, 6) allows 32 integer digits, but a .NET decimal holds only about 28 to
            // 29 significant digits. A column value using the full width therefore cannot be
            // represented by this property.
            ctdAlbaran.AddAnnotation("Relational:ColumnType", "decimal(38, 6)");
            ctdAlbaran.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // ctdCom is a nullable decimal(38, 6), like ctdAlbaran.
            var ctdCom = runtimeEntityType.AddProperty(
                "ctdCom",
                typeof(decimal?),
                propertyInfo: typeof(ContratosCompraLineasDiario).GetProperty("ctdCom", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(ContratosCompraLineasDiario).GetField("<ctdCom>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                nullable: true);
            ctdCom.AddAnnotation("Relational:ColumnType", "decimal(38, 6)");
            ctdCom.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // ctdContrato is a ctd property that uses decimal(15, 6) instead of the group's
            // decimal(38, 6).
            var ctdContrato = runtimeEntityType.AddProperty(
                "ctdContrato",
                typeof(decimal?),
                propertyInfo: typeof(ContratosCompraLineasDiario).GetProperty("ctdContrato", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(ContratosCompraLineasDiario).GetField("<ctdContrato>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                nullable: true);
            // Because of this narrower type, ctdContrato accepts at most 9 integer digits, even
            // though its sibling ctd columns accept 32.
            ctdContrato.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            ctdContrato.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // ctdPedido is the only required decimal in the type. Its sentinel 0.000000m carries
            // scale 6, but decimal equality ignores scale, so 0m also counts as "not set".
            var ctdPedido = runtimeEntityType.AddProperty(
                "ctdPedido",
                typeof(decimal),
                propertyInfo: typeof(ContratosCompraLineasDiario).GetProperty("ctdPedido", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(ContratosCompraLineasDiario).GetField("<ctdPedido>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                nullable: false,
                sentinel: 0.000000m);
            // Its column is decimal(38, 6), the same width as ctdAlbaran, ctdCom and ctdPend.
            ctdPedido.AddAnnotation("Relational:ColumnType", "decimal(38, 6)");
            ctdPedido.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // ctdPend is a nullable decimal(38, 6), the last of the 72 properties counted in
            // AddEntityType.
            var ctdPend = runtimeEntityType.AddProperty(
                "ctdPend",
                typeof(decimal?),
                propertyInfo: typeof(ContratosCompraLineasDiario).GetProperty("ctdPend", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(ContratosCompraLineasDiario).GetField("<ctdPend>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                nullable: true);
            ctdPend.AddAnnotation("Relational:ColumnType", "decimal(38, 6)");
            ctdPend.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The caller receives the fully populated entity type; table and view mapping are
            // still absent until CreateAnnotations runs on it.
            return runtimeEntityType;
        }

        /// <summary>
        /// Adds the relational mapping annotations to an already created entity type, such as the
        /// one Create returns. Each call adds the same seven fixed annotations, and none depends on
        /// the properties or on the arguments beyond the type itself.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            // A null FunctionName means the type is not mapped to a database function.
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            // A null Schema leaves no table schema set, which fits the null TableName below.
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            // A null SqlQuery means rows are not read from a raw SQL query attached to the type.
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            // A null TableName means the type has no table mapping. Reads therefore go through the
            // view named below instead of a table.
            runtimeEntityType.AddAnnotation("Relational:TableName", null);
            // No view definition SQL is stored, so this metadata only names the view; its SQL body
            // is not recorded in the model.
            runtimeEntityType.AddAnnotation("Relational:ViewDefinitionSql", null);
            // Queries for ContratosCompraLineasDiario select from a view with exactly this name. A
            // column must exist in it for each of the 72 properties, under the property's name,
            // because no column-name annotations override them.
            runtimeEntityType.AddAnnotation("Relational:ViewName", "ContratosCompraLineasDiario");
            // A null ViewSchema gives the view no explicit schema, so the database's default
            // schema resolution applies when the view name is looked up.
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
