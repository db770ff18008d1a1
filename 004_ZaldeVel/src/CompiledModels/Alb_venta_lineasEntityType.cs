/*
 * Builds the Entity Framework Core runtime metadata for the Alb_venta_lineas entity and adds it to
 * a RuntimeModel. Create registers the CLR type, then adds each mapped property with its
 * reflection handles, nullability, sentinel, length limit and SQL Server annotations. After that
 * it adds the Guid primary key and nine indexes. The property objects are held in locals because
 * AddKey and AddIndex take those same instances, so every property must be added before the key
 * and indexes. Nothing here touches the database; it only describes the table mapping that queries
 * and SaveChanges rely on.
 */
using System;
using System.Linq.Expressions;
using System.Reflection;
using System.Runtime.CompilerServices;
using ZaldeVel.DataModels;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Internal;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Microsoft.EntityFrameworkCore.ValueGeneration;

#pragma warning disable 219, 612, 618
#nullable disable

namespace ZaldeVel.CompiledModels
{
    [EntityFrameworkInternal]
    public partial class Alb_venta_lineasEntityType
    {
        /// <summary>
        /// Adds Alb_venta_lineas to the given model and returns the new RuntimeEntityType. With the
        /// default null baseEntityType, the entity is registered as the root of its own hierarchy.
        /// That means the primary key set near the end of this method belongs to this type itself.
        /// </summary>
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            // Registers the type under its full CLR name. The counts tell the runtime type how
            // many members to expect. The 6 unnamed indexes, 3 named indexes and single key match
            // the AddIndex and AddKey calls at the end of Create.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Alb_venta_lineas",
                typeof(Alb_venta_lineas),
                baseEntityType,
                propertyCount: 92,
                navigationCount: 11,
                foreignKeyCount: 8,
                unnamedIndexCount: 6,
                namedIndexCount: 3,
                keyCount: 1);

            // Id is the primary key column. With no nullable argument it is NOT NULL. With no
            // valueGenerated argument EF Core never creates the value, so the code creating a line
            // must assign the Guid itself. DeclaredOnly means the property and its auto-property
            // backing field must be declared on Alb_venta_lineas itself, not inherited; otherwise
            // GetProperty or GetField returns null.
            var id = runtimeEntityType.AddProperty(
                "Id",
                typeof(Guid),
                propertyInfo: typeof(Alb_venta_lineas).GetProperty("Id", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_venta_lineas).GetField("<Id>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                afterSaveBehavior: PropertySaveBehavior.Throw,
                sentinel: new Guid("00000000-0000-0000-0000-000000000000"));
            // ValueGenerationStrategy None tells the SQL Server provider this is not an IDENTITY
            // column, so an insert sends whatever Id the entity holds. Each property in this
            // method carries the same annotation.
            id.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A non-nullable bool becomes a NOT NULL bit column. Its sentinel, false, is the CLR
            // default, so a new entity that never sets this property saves false.
            var anular_restante = runtimeEntityType.AddProperty(
                "Anular_restante",
                typeof(bool),
                propertyInfo: typeof(Alb_venta_lineas).GetProperty("Anular_restante", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_venta_lineas).GetField("<Anular_restante>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: false);
            anular_restante.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A byte? maps to a nullable SQL Server tinyint, so stored values run from 0 to 255 or
            // are NULL. The other byte? properties below behave the same way.
            var aplicacion_dto2 = runtimeEntityType.AddProperty(
                "Aplicacion_dto2",
                typeof(byte?),
                propertyInfo: typeof(Alb_venta_lineas).GetProperty("Aplicacion_dto2", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_venta_lineas).GetField("<Aplicacion_dto2>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            aplicacion_dto2.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Same tinyint range as Aplicacion_dto2. A null here is written as NULL, not as 0, so
            // code reading it must handle the missing case separately.
            var aplicacion_irpf = runtimeEntityType.AddProperty(
                "Aplicacion_irpf",
                typeof(byte?),
                propertyInfo: typeof(Alb_venta_lineas).GetProperty("Aplicacion_irpf", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_venta_lineas).GetField("<Aplicacion_irpf>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            aplicacion_irpf.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // maxLength 200 sizes the column to 200 characters. EF Core does not check the length
            // before saving, so a 201-character value reaches SQL Server, and the insert or update
            // fails there rather than being shortened.
            var articulo_descripcion = runtimeEntityType.AddProperty(
                "Articulo_descripcion",
                typeof(string),
                propertyInfo: typeof(Alb_venta_lineas).GetProperty("Articulo_descripcion", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_venta_lineas).GetField("<Articulo_descripcion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 200);
            articulo_descripcion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // bool? gives a nullable bit column with three states: true, false or NULL. Unlike the
            // non-nullable bools, it is declared with no sentinel.
            var automatica = runtimeEntityType.AddProperty(
                "Automatica",
                typeof(bool?),
                propertyInfo: typeof(Alb_venta_lineas).GetProperty("Automatica", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_venta_lineas).GetField("<Automatica>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            automatica.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A nullable decimal whose SQL type is set by the ColumnType annotation that follows.
            // Without that annotation, the SQL Server provider would fall back to decimal(18, 2).
            var bultos = runtimeEntityType.AddProperty(
                "Bultos",
                typeof(decimal?),
                propertyInfo: typeof(Alb_venta_lineas).GetProperty("Bultos", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_venta_lineas).GetField("<Bultos>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // decimal(15, 2) allows 15 digits in total, 2 of them after the point. The largest
            // value is therefore 9999999999999.99. A third decimal place, as in 1.005, is not kept
            // in the column.
            bultos.AddAnnotation("Relational:ColumnType", "decimal(15, 2)");
            bultos.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Stored as a nullable decimal. NULL and 0 are different values here, so a line with
            // no value for Cantidad is not the same as one holding zero.
            var cantidad = runtimeEntityType.AddProperty(
                "Cantidad",
                typeof(decimal?),
                propertyInfo: typeof(Alb_venta_lineas).GetProperty("Cantidad", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_venta_lineas).GetField("<Cantidad>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // decimal(15, 6) leaves 9 digits before the point and 6 after. The value
            // 123456789.123456 fits. The value 1234567890 has one integer digit too many, so the
            // save fails instead of storing it.
            cantidad.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            cantidad.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Same decimal(15, 6) shape as Cantidad. The two are independent nullable columns, so
            // either can be NULL while the other holds a value.
            var cantidad2 = runtimeEntityType.AddProperty(
                "Cantidad2",
                typeof(decimal?),
                propertyInfo: typeof(Alb_venta_lineas).GetProperty("Cantidad2", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_venta_lineas).GetField("<Cantidad2>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            cantidad2.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            cantidad2.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Another decimal(15, 6) column. A seventh decimal, as in 0.1234567, is not kept, so
            // values computed at higher precision come back shorter after a round trip.
            var cantidad_anulada = runtimeEntityType.AddProperty(
                "Cantidad_anulada",
                typeof(decimal?),
                propertyInfo: typeof(Alb_venta_lineas).GetProperty("Cantidad_anulada", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_venta_lineas).GetField("<Cantidad_anulada>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            cantidad_anulada.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            cantidad_anulada.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The capital T must match the C# property name exactly. GetProperty and GetField are
            // called without BindingFlags.IgnoreCase, so a re-cased property would yield null
            // here.
            var cantidad_con_Tara = runtimeEntityType.AddProperty(
                "Cantidad_con_Tara",
                typeof(decimal?),
                propertyInfo: typeof(Alb_venta_lineas).GetProperty("Cantidad_con_Tara", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_venta_lineas).GetField("<Cantidad_con_Tara>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // Uses the same precision and scale as Cantidad, so values copied between the two
            // columns fit without loss.
            cantidad_con_Tara.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            cantidad_con_Tara.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // decimal(10, 2) is narrower than the quantity columns around it. Its maximum is
            // 99999999.99, and only two decimals are kept, so 2.125 loses its last digit.
            var cantidad_por_bulto = runtimeEntityType.AddProperty(
                "Cantidad_por_bulto",
                typeof(decimal?),
                propertyInfo: typeof(Alb_venta_lineas).GetProperty("Cantidad_por_bulto", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_venta_lineas).GetField("<Cantidad_por_bulto>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            cantidad_por_bulto.AddAnnotation("Relational:ColumnType", "decimal(10, 2)");
            cantidad_por_bulto.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A nullable decimal(15, 6) column, like the other Cantidad columns above.
            var cantidad_tara = runtimeEntityType.AddProperty(
                "Cantidad_tara",
                typeof(decimal?),
                propertyInfo: typeof(Alb_venta_lineas).GetProperty("Cantidad_tara", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_venta_lineas).GetField("<Cantidad_tara>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            cantidad_tara.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            cantidad_tara.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A nullable int. It has its own non-unique index further down, so filters on it can
            // use an index, and many rows may share one value.
            var centro_analitico1 = runtimeEntityType.AddProperty(
                "Centro_analitico1",
                typeof(int?),
                propertyInfo: typeof(Alb_venta_lineas).GetProperty("Centro_analitico1", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_venta_lineas).GetField("<Centro_analitico1>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            centro_analitico1.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Mapped like Centro_analitico1: a nullable int with its own single-column index. The
            // two columns are indexed separately, not as a pair.
            var centro_analitico2 = runtimeEntityType.AddProperty(
                "Centro_analitico2",
                typeof(int?),
                propertyInfo: typeof(Alb_venta_lineas).GetProperty("Centro_analitico2", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_venta_lineas).GetField("<Centro_analitico2>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            centro_analitico2.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // short? maps to a nullable smallint, range -32768 to 32767. It is indexed on its own
            // further down.
            var codigo_iva = runtimeEntityType.AddProperty(
                "Codigo_iva",
                typeof(short?),
                propertyInfo: typeof(Alb_venta_lineas).GetProperty("Codigo_iva", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_venta_lineas).GetField("<Codigo_iva>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            codigo_iva.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A NOT NULL bool with sentinel false. It is one of three columns in this method that
            // also carry a named default constraint.
            var comisiones_manual = runtimeEntityType.AddProperty(
                "Comisiones_manual",
                typeof(bool),
                propertyInfo: typeof(Alb_venta_lineas).GetProperty("Comisiones_manual", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_venta_lineas).GetField("<Comisiones_manual>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: false);
            // Records the name of the SQL Server default constraint on this column. Because the
            // property has no valueGenerated setting, EF Core still sends the entity's own value
            // on every insert, so a database default does not replace an unset false here.
            comisiones_manual.AddAnnotation("Relational:DefaultConstraintName", "DF_Alb_venta_lineas_Comisiones_manual");
            comisiones_manual.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A nullable string limited to 150 characters. A null is stored as NULL, distinct from
            // an empty string.
            var descripcion_dto1 = runtimeEntityType.AddProperty(
                "Descripcion_dto1",
                typeof(string),
                propertyInfo: typeof(Alb_venta_lineas).GetProperty("Descripcion_dto1", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_venta_lineas).GetField("<Descripcion_dto1>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 150);
            descripcion_dto1.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Same 150-character limit as Descripcion_dto1. The two are separate columns with no
            // link in this metadata.
            var descripcion_dto2 = runtimeEntityType.AddProperty(
                "Descripcion_dto2",
                typeof(string),
                propertyInfo: typeof(Alb_venta_lineas).GetProperty("Descripcion_dto2", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_venta_lineas).GetField("<Descripcion_dto2>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 150);
            descripcion_dto2.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A 22-character nullable string. It has a named non-unique index below, so many lines
            // may hold the same value. The local variable keeps this object so AddIndex can take
            // the same instance.
            var Fk_articulo = runtimeEntityType.AddProperty(
                "Fk_articulo",
                typeof(string),
                propertyInfo: typeof(Alb_venta_lineas).GetProperty("Fk_articulo", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_venta_lineas).GetField("<Fk_articulo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 22);
            // As with every other property here, no IDENTITY or sequence is used; the value saved
            // is the one on the entity.
            Fk_articulo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Also 22 characters, like Fk_articulo. It has its own unnamed index, and the two
            // columns are indexed separately.
            var Fk_articulo_kit = runtimeEntityType.AddProperty(
                "Fk_articulo_kit",
                typeof(string),
                propertyInfo: typeof(Alb_venta_lineas).GetProperty("Fk_articulo_kit", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_venta_lineas).GetField("<Fk_articulo_kit>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 22);
            Fk_articulo_kit.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A nullable string capped at 12 characters, indexed on its own. A 13-character value
            // is refused by SQL Server on save.
            var Fk_cuenta_contable = runtimeEntityType.AddProperty(
                "Fk_cuenta_contable",
                typeof(string),
                propertyInfo: typeof(Alb_venta_lineas).GetProperty("Fk_cuenta_contable", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_venta_lineas).GetField("<Fk_cuenta_contable>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 12);
            Fk_cuenta_contable.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A nullable Guid, unlike the non-nullable Id. It is indexed below, and a NULL here
            // simply leaves the column empty.
            var Fk_expediente = runtimeEntityType.AddProperty(
                "Fk_expediente",
                typeof(Guid?),
                propertyInfo: typeof(Alb_venta_lineas).GetProperty("Fk_expediente", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_venta_lineas).GetField("<Fk_expediente>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Fk_expediente.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A nullable Guid with a named index further down. An index entry is kept for every
            // row, including rows where the value is NULL.
            var Id_doc_asociado = runtimeEntityType.AddProperty(
                "Id_doc_asociado",
                typeof(Guid?),
                propertyInfo: typeof(Alb_venta_lineas).GetProperty("Id_doc_asociado", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_venta_lineas).GetField("<Id_doc_asociado>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Id_doc_asociado.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A 20-character nullable string. No index in this method covers it.
            var Id_finca = runtimeEntityType.AddProperty(
                "Id_finca",
                typeof(string),
                propertyInfo: typeof(Alb_venta_lineas).GetProperty("Id_finca", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_venta_lineas).GetField("<Id_finca>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 20);
            Id_finca.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A nullable decimal(15, 6) column. Any amount with at most 9 integer digits and 6
            // decimals fits.
            var Imp_dto_esp = runtimeEntityType.AddProperty(
                "Imp_dto_esp",
                typeof(decimal?),
                propertyInfo: typeof(Alb_venta_lineas).GetProperty("Imp_dto_esp", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_venta_lineas).GetField("<Imp_dto_esp>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Imp_dto_esp.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Imp_dto_esp.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Same decimal(15, 6) shape as Imp_dto_esp, stored as its own nullable column.
            var Imp_dto_pp = runtimeEntityType.AddProperty(
                "Imp_dto_pp",
                typeof(decimal?),
                propertyInfo: typeof(Alb_venta_lineas).GetProperty("Imp_dto_pp", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_venta_lineas).GetField("<Imp_dto_pp>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Imp_dto_pp.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Imp_dto_pp.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // decimal(15, 6), nullable. The ColumnType annotation fixes the scale, so values read
            // back always carry up to 6 decimals, such as 12.500000.
            var Importe_base = runtimeEntityType.AddProperty(
                "Importe_base",
                typeof(decimal?),
                propertyInfo: typeof(Alb_venta_lineas).GetProperty("Importe_base", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_venta_lineas).GetField("<Importe_base>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Importe_base.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Importe_base.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Another decimal(15, 6) column. A value needing 10 integer digits, like 1000000000,
            // makes the save fail.
            var Importe_base_incrementado = runtimeEntityType.AddProperty(
                "Importe_base_incrementado",
                typeof(decimal?),
                propertyInfo: typeof(Alb_venta_lineas).GetProperty("Importe_base_incrementado", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_venta_lineas).GetField("<Importe_base_incrementado>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Importe_base_incrementado.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Importe_base_incrementado.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A nullable decimal(15, 6), mapped with the same precision as the other amount
            // columns.
            var Importe_bruto = runtimeEntityType.AddProperty(
                "Importe_bruto",
                typeof(decimal?),
                propertyInfo: typeof(Alb_venta_lineas).GetProperty("Importe_bruto", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_venta_lineas).GetField("<Importe_bruto>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Importe_bruto.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Importe_bruto.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The first of five parallel decimal(15, 6) columns. Each one is separate, so changing
            // one never affects the others.
            var Importe_comision1 = runtimeEntityType.AddProperty(
                "Importe_comision1",
                typeof(decimal?),
                propertyInfo: typeof(Alb_venta_lineas).GetProperty("Importe_comision1", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_venta_lineas).GetField("<Importe_comision1>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Importe_comision1.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Importe_comision1.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The second of the five parallel columns, mapped exactly like Importe_comision1.
            var Importe_comision2 = runtimeEntityType.AddProperty(
                "Importe_comision2",
                typeof(decimal?),
                propertyInfo: typeof(Alb_venta_lineas).GetProperty("Importe_comision2", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_venta_lineas).GetField("<Importe_comision2>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Importe_comision2.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Importe_comision2.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The third parallel column, again nullable decimal(15, 6).
            var Importe_comision3 = runtimeEntityType.AddProperty(
                "Importe_comision3",
                typeof(decimal?),
                propertyInfo: typeof(Alb_venta_lineas).GetProperty("Importe_comision3", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_venta_lineas).GetField("<Importe_comision3>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Importe_comision3.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Importe_comision3.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The fourth parallel column, same mapping.
            var Importe_comision4 = runtimeEntityType.AddProperty(
                "Importe_comision4",
                typeof(decimal?),
                propertyInfo: typeof(Alb_venta_lineas).GetProperty("Importe_comision4", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_venta_lineas).GetField("<Importe_comision4>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Importe_comision4.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Importe_comision4.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The fifth and last of the parallel columns.
            var Importe_comision5 = runtimeEntityType.AddProperty(
                "Importe_comision5",
                typeof(decimal?),
                propertyInfo: typeof(Alb_venta_lineas).GetProperty("Importe_comision5", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_venta_lineas).GetField("<Importe_comision5>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Importe_comision5.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Importe_comision5.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A nullable decimal(15, 6), paired in naming with Importe_dto2. The two do not share
            // any index or key.
            var Importe_dto1 = runtimeEntityType.AddProperty(
                "Importe_dto1",
                typeof(decimal?),
                propertyInfo: typeof(Alb_venta_lineas).GetProperty("Importe_dto1", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_venta_lineas).GetField("<Importe_dto1>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Importe_dto1.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Importe_dto1.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Same mapping as Importe_dto1.
            var Importe_dto2 = runtimeEntityType.AddProperty(
                "Importe_dto2",
                typeof(decimal?),
                propertyInfo: typeof(Alb_venta_lineas).GetProperty("Importe_dto2", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_venta_lineas).GetField("<Importe_dto2>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Importe_dto2.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Importe_dto2.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A nullable decimal(15, 6). Six decimals are kept, so 10.1234564 is stored as
            // 10.123456 or 10.123457 depending on how SQL Server handles the extra digit, not at
            // full precision.
            var Importe_impuestos_incluidos = runtimeEntityType.AddProperty(
                "Importe_impuestos_incluidos",
                typeof(decimal?),
                propertyInfo: typeof(Alb_venta_lineas).GetProperty("Importe_impuestos_incluidos", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_venta_lineas).GetField("<Importe_impuestos_incluidos>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Importe_impuestos_incluidos.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Importe_impuestos_incluidos.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A nullable decimal(15, 6) column like the other Importe columns.
            var Importe_irpf = runtimeEntityType.AddProperty(
                "Importe_irpf",
                typeof(decimal?),
                propertyInfo: typeof(Alb_venta_lineas).GetProperty("Importe_irpf", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_venta_lineas).GetField("<Importe_irpf>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Importe_irpf.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Importe_irpf.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A nullable decimal(15, 6) column.
            var Importe_iva = runtimeEntityType.AddProperty(
                "Importe_iva",
                typeof(decimal?),
                propertyInfo: typeof(Alb_venta_lineas).GetProperty("Importe_iva", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_venta_lineas).GetField("<Importe_iva>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Importe_iva.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Importe_iva.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A nullable decimal(15, 6). NULL stays distinct from 0.000000, so totals computed
            // over this column must decide how to treat missing values.
            var Importe_neto = runtimeEntityType.AddProperty(
                "Importe_neto",
                typeof(decimal?),
                propertyInfo: typeof(Alb_venta_lineas).GetProperty("Importe_neto", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_venta_lineas).GetField("<Importe_neto>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Importe_neto.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Importe_neto.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A nullable decimal(15, 6) column.
            var Importe_otros_impuestos = runtimeEntityType.AddProperty(
                "Importe_otros_impuestos",
                typeof(decimal?),
                propertyInfo: typeof(Alb_venta_lineas).GetProperty("Importe_otros_impuestos", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_venta_lineas).GetField("<Importe_otros_impuestos>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Importe_otros_impuestos.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Importe_otros_impuestos.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A nullable decimal(15, 6) column.
            var Importe_recargo = runtimeEntityType.AddProperty(
                "Importe_recargo",
                typeof(decimal?),
                propertyInfo: typeof(Alb_venta_lineas).GetProperty("Importe_recargo", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_venta_lineas).GetField("<Importe_recargo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Importe_recargo.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Importe_recargo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // decimal(15, 6), nullable. Its largest value, 999999999.999999, bounds any amount
            // saved here.
            var Importe_total_linea = runtimeEntityType.AddProperty(
                "Importe_total_linea",
                typeof(decimal?),
                propertyInfo: typeof(Alb_venta_lineas).GetProperty("Importe_total_linea", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_venta_lineas).GetField("<Importe_total_linea>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Importe_total_linea.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Importe_total_linea.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // decimal(15, 3) keeps 12 integer digits and 3 decimals, so its maximum is
            // 999999999999.999. A value such as 5.1234 loses its fourth decimal.
            var Lectura_actual = runtimeEntityType.AddProperty(
                "Lectura_actual",
                typeof(decimal?),
                propertyInfo: typeof(Alb_venta_lineas).GetProperty("Lectura_actual", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_venta_lineas).GetField("<Lectura_actual>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Lectura_actual.AddAnnotation("Relational:ColumnType", "decimal(15, 3)");
            Lectura_actual.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Same decimal(15, 3) shape as Lectura_actual, so the two can be compared without a
            // scale mismatch.
            var Lectura_anterior = runtimeEntityType.AddProperty(
                "Lectura_anterior",
                typeof(decimal?),
                propertyInfo: typeof(Alb_venta_lineas).GetProperty("Lectura_anterior", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_venta_lineas).GetField("<Lectura_anterior>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Lectura_anterior.AddAnnotation("Relational:ColumnType", "decimal(15, 3)");
            Lectura_anterior.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // short maps to a NOT NULL smallint. The sentinel is (short)0, the CLR default. It is
            // not part of the key or of any index here, so uniqueness of Linea is not enforced by
            // this metadata.
            var Linea = runtimeEntityType.AddProperty(
                "Linea",
                typeof(short),
                propertyInfo: typeof(Alb_venta_lineas).GetProperty("Linea", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_venta_lineas).GetField("<Linea>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: (short)0);
            Linea.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A nullable smallint, unlike Linea. NULL means no value rather than 0.
            var Linea_kit = runtimeEntityType.AddProperty(
                "Linea_kit",
                typeof(short?),
                propertyInfo: typeof(Alb_venta_lineas).GetProperty("Linea_kit", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_venta_lineas).GetField("<Linea_kit>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Linea_kit.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A NOT NULL bool that also has a named default constraint, handled as described for
            // Comisiones_manual.
            var No_inventariable = runtimeEntityType.AddProperty(
                "No_inventariable",
                typeof(bool),
                propertyInfo: typeof(Alb_venta_lineas).GetProperty("No_inventariable", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_venta_lineas).GetField("<No_inventariable>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: false);
            No_inventariable.AddAnnotation("Relational:DefaultConstraintName", "DF_Alb_venta_lineas_No_inventariable");
            No_inventariable.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // decimal(5, 1) allows at most 9999.9. Only one decimal is kept, so 2.25 cannot be
            // stored exactly.
            var Num_pales = runtimeEntityType.AddProperty(
                "Num_pales",
                typeof(decimal?),
                propertyInfo: typeof(Alb_venta_lineas).GetProperty("Num_pales", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_venta_lineas).GetField("<Num_pales>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Num_pales.AddAnnotation("Relational:ColumnType", "decimal(5, 1)");
            Num_pales.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // decimal(3, 1) is the narrowest type here, with a maximum of 99.9. A value of 100
            // makes the save fail.
            var Num_pisos_pale = runtimeEntityType.AddProperty(
                "Num_pisos_pale",
                typeof(decimal?),
                propertyInfo: typeof(Alb_venta_lineas).GetProperty("Num_pisos_pale", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_venta_lineas).GetField("<Num_pisos_pale>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Num_pisos_pale.AddAnnotation("Relational:ColumnType", "decimal(3, 1)");
            Num_pisos_pale.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // long maps to a NOT NULL bigint with sentinel 0L. It is the second column of the
            // composite Serie and Numero index below.
            var Numero = runtimeEntityType.AddProperty(
                "Numero",
                typeof(long),
                propertyInfo: typeof(Alb_venta_lineas).GetProperty("Numero", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_venta_lineas).GetField("<Numero>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: 0L);
            Numero.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A nullable bigint. Its naming pairs it with Serie_doc_asociado and
            // Tipo_doc_asociado, but no index or key in this method combines them.
            var Numero_doc_asociado = runtimeEntityType.AddProperty(
                "Numero_doc_asociado",
                typeof(long?),
                propertyInfo: typeof(Alb_venta_lineas).GetProperty("Numero_doc_asociado", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_venta_lineas).GetField("<Numero_doc_asociado>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Numero_doc_asociado.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A nullable bigint with no index here.
            var Numero_expediente = runtimeEntityType.AddProperty(
                "Numero_expediente",
                typeof(long?),
                propertyInfo: typeof(Alb_venta_lineas).GetProperty("Numero_expediente", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_venta_lineas).GetField("<Numero_expediente>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Numero_expediente.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A nullable string of up to 1000 characters. Longer text is refused by SQL Server on
            // save.
            var Observaciones = runtimeEntityType.AddProperty(
                "Observaciones",
                typeof(string),
                propertyInfo: typeof(Alb_venta_lineas).GetProperty("Observaciones", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_venta_lineas).GetField("<Observaciones>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 1000);
            Observaciones.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Same 1000-character limit as Observaciones, in a separate column.
            var Observaciones_internas = runtimeEntityType.AddProperty(
                "Observaciones_internas",
                typeof(string),
                propertyInfo: typeof(Alb_venta_lineas).GetProperty("Observaciones_internas", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_venta_lineas).GetField("<Observaciones_internas>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 1000);
            Observaciones_internas.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A nullable smallint. No index covers it, so sorting on it is not supported by any
            // index declared here.
            var Orden = runtimeEntityType.AddProperty(
                "Orden",
                typeof(short?),
                propertyInfo: typeof(Alb_venta_lineas).GetProperty("Orden", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_venta_lineas).GetField("<Orden>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Orden.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A nullable decimal(15, 6). The property name is all capitals and must match the C#
            // property exactly for GetProperty to find it.
            var PVP = runtimeEntityType.AddProperty(
                "PVP",
                typeof(decimal?),
                propertyInfo: typeof(Alb_venta_lineas).GetProperty("PVP", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_venta_lineas).GetField("<PVP>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            PVP.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            PVP.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // decimal(15, 3), nullable. Three decimals are kept, so 1.2345 is not stored exactly.
            var Peso_bruto = runtimeEntityType.AddProperty(
                "Peso_bruto",
                typeof(decimal?),
                propertyInfo: typeof(Alb_venta_lineas).GetProperty("Peso_bruto", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_venta_lineas).GetField("<Peso_bruto>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Peso_bruto.AddAnnotation("Relational:ColumnType", "decimal(15, 3)");
            Peso_bruto.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Same decimal(15, 3) shape as Peso_bruto.
            var Peso_neto = runtimeEntityType.AddProperty(
                "Peso_neto",
                typeof(decimal?),
                propertyInfo: typeof(Alb_venta_lineas).GetProperty("Peso_neto", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_venta_lineas).GetField("<Peso_neto>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Peso_neto.AddAnnotation("Relational:ColumnType", "decimal(15, 3)");
            Peso_neto.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A nullable decimal(15, 6) column.
            var Precio2 = runtimeEntityType.AddProperty(
                "Precio2",
                typeof(decimal?),
                propertyInfo: typeof(Alb_venta_lineas).GetProperty("Precio2", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_venta_lineas).GetField("<Precio2>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Precio2.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Precio2.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A nullable decimal(15, 6) column.
            var Precio_bruto = runtimeEntityType.AddProperty(
                "Precio_bruto",
                typeof(decimal?),
                propertyInfo: typeof(Alb_venta_lineas).GetProperty("Precio_bruto", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_venta_lineas).GetField("<Precio_bruto>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Precio_bruto.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Precio_bruto.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A nullable decimal(15, 6) column.
            var Precio_con_dtos_linea = runtimeEntityType.AddProperty(
                "Precio_con_dtos_linea",
                typeof(decimal?),
                propertyInfo: typeof(Alb_venta_lineas).GetProperty("Precio_con_dtos_linea", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_venta_lineas).GetField("<Precio_con_dtos_linea>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Precio_con_dtos_linea.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Precio_con_dtos_linea.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A nullable decimal(15, 6) column.
            var Precio_coste_articulo = runtimeEntityType.AddProperty(
                "Precio_coste_articulo",
                typeof(decimal?),
                propertyInfo: typeof(Alb_venta_lineas).GetProperty("Precio_coste_articulo", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_venta_lineas).GetField("<Precio_coste_articulo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Precio_coste_articulo.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Precio_coste_articulo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A nullable decimal(15, 6) column.
            var Precio_neto = runtimeEntityType.AddProperty(
                "Precio_neto",
                typeof(decimal?),
                propertyInfo: typeof(Alb_venta_lineas).GetProperty("Precio_neto", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_venta_lineas).GetField("<Precio_neto>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Precio_neto.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Precio_neto.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A nullable decimal(15, 6), the last of the Precio columns, all sharing this
            // precision.
            var Precio_tarifa = runtimeEntityType.AddProperty(
                "Precio_tarifa",
                typeof(decimal?),
                propertyInfo: typeof(Alb_venta_lineas).GetProperty("Precio_tarifa", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_venta_lineas).GetField("<Precio_tarifa>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Precio_tarifa.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Precio_tarifa.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A NOT NULL bool with sentinel false. It has no default constraint annotation.
            var Promocion = runtimeEntityType.AddProperty(
                "Promocion",
                typeof(bool),
                propertyInfo: typeof(Alb_venta_lineas).GetProperty("Promocion", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_venta_lineas).GetField("<Promocion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: false);
            Promocion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A nullable bigint.
            var Remesa_gasoil = runtimeEntityType.AddProperty(
                "Remesa_gasoil",
                typeof(long?),
                propertyInfo: typeof(Alb_venta_lineas).GetProperty("Remesa_gasoil", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_venta_lineas).GetField("<Remesa_gasoil>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Remesa_gasoil.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A nullable string with no maxLength, so the SQL Server provider maps it to an
            // unbounded nvarchar(max) column. Such a column cannot be an index key, and no index
            // here uses it.
            var SSCCs = runtimeEntityType.AddProperty(
                "SSCCs",
                typeof(string),
                propertyInfo: typeof(Alb_venta_lineas).GetProperty("SSCCs", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_venta_lineas).GetField("<SSCCs>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            SSCCs.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Serie is the only string property in this method without nullable: true, so its
            // column is NOT NULL and a null Serie fails on insert. It has a 4-character limit and
            // is the first column of the composite index.
            var Serie = runtimeEntityType.AddProperty(
                "Serie",
                typeof(string),
                propertyInfo: typeof(Alb_venta_lineas).GetProperty("Serie", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_venta_lineas).GetField("<Serie>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                maxLength: 4);
            Serie.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A nullable 4-character string, sized like Serie.
            var Serie_doc_asociado = runtimeEntityType.AddProperty(
                "Serie_doc_asociado",
                typeof(string),
                propertyInfo: typeof(Alb_venta_lineas).GetProperty("Serie_doc_asociado", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_venta_lineas).GetField("<Serie_doc_asociado>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 4);
            Serie_doc_asociado.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Also 4 characters and nullable, like Serie_doc_asociado.
            var Serie_expediente = runtimeEntityType.AddProperty(
                "Serie_expediente",
                typeof(string),
                propertyInfo: typeof(Alb_venta_lineas).GetProperty("Serie_expediente", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_venta_lineas).GetField("<Serie_expediente>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 4);
            Serie_expediente.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A NOT NULL bool with sentinel false.
            var Tarifa_iva_incluido = runtimeEntityType.AddProperty(
                "Tarifa_iva_incluido",
                typeof(bool),
                propertyInfo: typeof(Alb_venta_lineas).GetProperty("Tarifa_iva_incluido", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_venta_lineas).GetField("<Tarifa_iva_incluido>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: false);
            Tarifa_iva_incluido.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A nullable tinyint. The series starts at 2; Tipo_calculo_comisiones follows the
            // numbered ones.
            var Tipo_calculo_comision2 = runtimeEntityType.AddProperty(
                "Tipo_calculo_comision2",
                typeof(byte?),
                propertyInfo: typeof(Alb_venta_lineas).GetProperty("Tipo_calculo_comision2", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_venta_lineas).GetField("<Tipo_calculo_comision2>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Tipo_calculo_comision2.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A nullable tinyint, same mapping as Tipo_calculo_comision2.
            var Tipo_calculo_comision3 = runtimeEntityType.AddProperty(
                "Tipo_calculo_comision3",
                typeof(byte?),
                propertyInfo: typeof(Alb_venta_lineas).GetProperty("Tipo_calculo_comision3", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_venta_lineas).GetField("<Tipo_calculo_comision3>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Tipo_calculo_comision3.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A nullable tinyint.
            var Tipo_calculo_comision4 = runtimeEntityType.AddProperty(
                "Tipo_calculo_comision4",
                typeof(byte?),
                propertyInfo: typeof(Alb_venta_lineas).GetProperty("Tipo_calculo_comision4", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_venta_lineas).GetField("<Tipo_calculo_comision4>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Tipo_calculo_comision4.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A nullable tinyint.
            var Tipo_calculo_comision5 = runtimeEntityType.AddProperty(
                "Tipo_calculo_comision5",
                typeof(byte?),
                propertyInfo: typeof(Alb_venta_lineas).GetProperty("Tipo_calculo_comision5", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_venta_lineas).GetField("<Tipo_calculo_comision5>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Tipo_calculo_comision5.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A nullable tinyint. It is a separate column from the numbered Tipo_calculo_comision
            // properties.
            var Tipo_calculo_comisiones = runtimeEntityType.AddProperty(
                "Tipo_calculo_comisiones",
                typeof(byte?),
                propertyInfo: typeof(Alb_venta_lineas).GetProperty("Tipo_calculo_comisiones", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_venta_lineas).GetField("<Tipo_calculo_comisiones>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Tipo_calculo_comisiones.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A nullable tinyint.
            var Tipo_calculo_dto1 = runtimeEntityType.AddProperty(
                "Tipo_calculo_dto1",
                typeof(byte?),
                propertyInfo: typeof(Alb_venta_lineas).GetProperty("Tipo_calculo_dto1", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_venta_lineas).GetField("<Tipo_calculo_dto1>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Tipo_calculo_dto1.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A nullable tinyint.
            var Tipo_calculo_dto2 = runtimeEntityType.AddProperty(
                "Tipo_calculo_dto2",
                typeof(byte?),
                propertyInfo: typeof(Alb_venta_lineas).GetProperty("Tipo_calculo_dto2", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_venta_lineas).GetField("<Tipo_calculo_dto2>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Tipo_calculo_dto2.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A 3-character nullable string. A 4-character value is refused by SQL Server on save.
            var Tipo_doc_asociado = runtimeEntityType.AddProperty(
                "Tipo_doc_asociado",
                typeof(string),
                propertyInfo: typeof(Alb_venta_lineas).GetProperty("Tipo_doc_asociado", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_venta_lineas).GetField("<Tipo_doc_asociado>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 3);
            Tipo_doc_asociado.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // byte maps to a NOT NULL tinyint with sentinel (byte)0. It also has a named default
            // constraint, but as with the other constrained columns, EF Core still sends the
            // entity's value on insert.
            var Tipo_linea = runtimeEntityType.AddProperty(
                "Tipo_linea",
                typeof(byte),
                propertyInfo: typeof(Alb_venta_lineas).GetProperty("Tipo_linea", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_venta_lineas).GetField("<Tipo_linea>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: (byte)0);
            Tipo_linea.AddAnnotation("Relational:DefaultConstraintName", "DF_Alb_venta_lineas_Tipo_linea");
            Tipo_linea.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The first of five decimal(15, 6) columns that mirror the Importe_comision series by
            // number.
            var Valor_comision1 = runtimeEntityType.AddProperty(
                "Valor_comision1",
                typeof(decimal?),
                propertyInfo: typeof(Alb_venta_lineas).GetProperty("Valor_comision1", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_venta_lineas).GetField("<Valor_comision1>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Valor_comision1.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Valor_comision1.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Mapped like Valor_comision1.
            var Valor_comision2 = runtimeEntityType.AddProperty(
                "Valor_comision2",
                typeof(decimal?),
                propertyInfo: typeof(Alb_venta_lineas).GetProperty("Valor_comision2", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_venta_lineas).GetField("<Valor_comision2>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Valor_comision2.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Valor_comision2.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Mapped like Valor_comision1.
            var Valor_comision3 = runtimeEntityType.AddProperty(
                "Valor_comision3",
                typeof(decimal?),
                propertyInfo: typeof(Alb_venta_lineas).GetProperty("Valor_comision3", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_venta_lineas).GetField("<Valor_comision3>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Valor_comision3.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Valor_comision3.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Mapped like Valor_comision1.
            var Valor_comision4 = runtimeEntityType.AddProperty(
                "Valor_comision4",
                typeof(decimal?),
                propertyInfo: typeof(Alb_venta_lineas).GetProperty("Valor_comision4", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_venta_lineas).GetField("<Valor_comision4>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Valor_comision4.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Valor_comision4.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The last of the five Valor_comision columns.
            var Valor_comision5 = runtimeEntityType.AddProperty(
                "Valor_comision5",
                typeof(decimal?),
                propertyInfo: typeof(Alb_venta_lineas).GetProperty("Valor_comision5", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_venta_lineas).GetField("<Valor_comision5>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Valor_comision5.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Valor_comision5.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A nullable decimal(15, 6).
            var Valor_dto1 = runtimeEntityType.AddProperty(
                "Valor_dto1",
                typeof(decimal?),
                propertyInfo: typeof(Alb_venta_lineas).GetProperty("Valor_dto1", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_venta_lineas).GetField("<Valor_dto1>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Valor_dto1.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Valor_dto1.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A nullable decimal(15, 6), mapped like Valor_dto1.
            var Valor_dto2 = runtimeEntityType.AddProperty(
                "Valor_dto2",
                typeof(decimal?),
                propertyInfo: typeof(Alb_venta_lineas).GetProperty("Valor_dto2", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_venta_lineas).GetField("<Valor_dto2>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Valor_dto2.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Valor_dto2.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // decimal(6, 3) allows up to 999.999. For example, 15.5 is stored as 15.500, and 1000
            // makes the save fail.
            var Valor_irpf = runtimeEntityType.AddProperty(
                "Valor_irpf",
                typeof(decimal?),
                propertyInfo: typeof(Alb_venta_lineas).GetProperty("Valor_irpf", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_venta_lineas).GetField("<Valor_irpf>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Valor_irpf.AddAnnotation("Relational:ColumnType", "decimal(6, 3)");
            Valor_irpf.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // decimal(5, 2) allows up to 999.99. A third decimal, as in 21.375, is not kept.
            var Valor_iva = runtimeEntityType.AddProperty(
                "Valor_iva",
                typeof(decimal?),
                propertyInfo: typeof(Alb_venta_lineas).GetProperty("Valor_iva", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_venta_lineas).GetField("<Valor_iva>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Valor_iva.AddAnnotation("Relational:ColumnType", "decimal(5, 2)");
            Valor_iva.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // decimal(6, 3), the same range as Valor_irpf: 999.999 at most.
            var Valor_recargo = runtimeEntityType.AddProperty(
                "Valor_recargo",
                typeof(decimal?),
                propertyInfo: typeof(Alb_venta_lineas).GetProperty("Valor_recargo", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_venta_lineas).GetField("<Valor_recargo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Valor_recargo.AddAnnotation("Relational:ColumnType", "decimal(6, 3)");
            Valor_recargo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Builds the key from the id object created above. The array form allows a key over
            // several properties, but this key is the single Guid column.
            var key = runtimeEntityType.AddKey(
                new[] { id });
            // Marks the key as the primary key. Without this call it would be only an alternate
            // key, and EF Core could not identify rows for tracking and SaveChanges.
            runtimeEntityType.SetPrimaryKey(key);

            // The first of six unnamed, non-unique indexes. With no name given, the database index
            // name comes from EF Core's default naming rather than from this file.
            var index = runtimeEntityType.AddIndex(
                new[] { centro_analitico1 },
                unique: false);

            // An unnamed single-column index on Centro_analitico2, separate from the one on
            // Centro_analitico1.
            var index0 = runtimeEntityType.AddIndex(
                new[] { centro_analitico2 },
                unique: false);

            // An unnamed non-unique index on Codigo_iva, so many rows may share one value.
            var index1 = runtimeEntityType.AddIndex(
                new[] { codigo_iva },
                unique: false);

            // An unnamed index on Fk_articulo_kit, distinct from the named index on Fk_articulo
            // below.
            var index2 = runtimeEntityType.AddIndex(
                new[] { Fk_articulo_kit },
                unique: false);

            // An unnamed non-unique index on Fk_cuenta_contable.
            var index3 = runtimeEntityType.AddIndex(
                new[] { Fk_cuenta_contable },
                unique: false);

            // An unnamed non-unique index on the nullable Guid Fk_expediente. This is the last of
            // the six unnamed indexes counted in AddEntityType.
            var index4 = runtimeEntityType.AddIndex(
                new[] { Fk_expediente },
                unique: false);

            // The first of three named indexes. The explicit name fixes the database index name,
            // so renaming it here must match the actual index in the database.
            var index5 = runtimeEntityType.AddIndex(
                new[] { Fk_articulo },
                name: "IX_Alb_venta_lineas_Fk_articulo",
                unique: false);

            // A named non-unique index on Id_doc_asociado. It is a single column, so it is not
            // combined with Serie_doc_asociado or Numero_doc_asociado.
            var index6 = runtimeEntityType.AddIndex(
                new[] { Id_doc_asociado },
                name: "IX_Alb_venta_lineas_Id_doc_asociado",
                unique: false);

            // Column order matters here. The index serves lookups on Serie alone or on Serie and
            // Numero together, such as Serie 'A' with Numero 15, but not on Numero alone. It is
            // non-unique, so several rows may share the same Serie and Numero pair.
            var index7 = runtimeEntityType.AddIndex(
                new[] { Serie, Numero },
                name: "IX_Alb_venta_lineas_Serie_Numero",
                unique: false);

            // Returns the same instance that AddEntityType registered in the model, now holding
            // its properties, primary key and indexes.
            return runtimeEntityType;
        }
    }
}
