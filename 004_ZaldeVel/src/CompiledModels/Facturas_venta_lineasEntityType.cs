using System;
using System.Linq.Expressions;
using System.Reflection;
using ZaldeVel.DataModels;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

#pragma warning disable 219, 612, 618
#nullable disable

namespace ZaldeVel.CompiledModels
{
    [EntityFrameworkInternal]
    public partial class Facturas_venta_lineasEntityType
    {
        /// <summary>
        /// Takes the model being assembled and an optional parent entity type. When baseEntityType
        /// is left null, the new type has no base type. It returns the same RuntimeEntityType it
        /// registered, and the model already holds that type once AddEntityType returns. The whole
        /// method only records metadata. It never touches the database and holds no state between
        /// calls, so calling it twice on one model would try to register the same entity name
        /// twice.
        /// </summary>
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            // The first argument is the entity's full name in the model, and
            // typeof(Facturas_venta_lineas) ties it to the CLR class whose members are reflected
            // below. The counts declare how many members of each kind the type holds, and
            // complexPropertyCount is zero. keyCount 1 matches the single key on Id built near the
            // end. unnamedIndexCount 7 and namedIndexCount 2 match the seven AddIndex calls
            // without a name and the two with one. If an index or key is added or removed, these
            // figures must be changed to match.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Facturas_venta_lineas",
                typeof(Facturas_venta_lineas),
                baseEntityType,
                propertyCount: 89,
                complexPropertyCount: 0,
                navigationCount: 12,
                foreignKeyCount: 8,
                unnamedIndexCount: 7,
                namedIndexCount: 2,
                keyCount: 1);

            // Id is the property the primary key is built on. Every lookup in this method uses
            // DeclaredOnly, so the property and its auto-property backing field must be declared
            // on Facturas_venta_lineas itself. If either lived on a base class, GetProperty or
            // GetField would return null. afterSaveBehavior Throw makes EF Core raise an exception
            // when a tracked entity's Id is changed after it has been saved, so a saved line can
            // never be re-keyed through the change tracker.
            var id = runtimeEntityType.AddProperty(
                "Id",
                typeof(Guid),
                propertyInfo: typeof(Facturas_venta_lineas).GetProperty("Id", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Facturas_venta_lineas).GetField("<Id>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                afterSaveBehavior: PropertySaveBehavior.Throw,
                sentinel: new Guid("00000000-0000-0000-0000-000000000000"));
            // No SQL Server identity or sequence is configured for Id, and AddProperty is given no
            // value-generation setting. The application therefore supplies each Guid before the
            // row is inserted.
            id.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A plain bool maps to a required column, since nullable is not passed. The sentinel
            // is the value EF Core compares a new entity's property against to decide whether it
            // was set. For a bool that value is false, the CLR default.
            var anular_restante = runtimeEntityType.AddProperty(
                "Anular_restante",
                typeof(bool),
                propertyInfo: typeof(Facturas_venta_lineas).GetProperty("Anular_restante", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Facturas_venta_lineas).GetField("<Anular_restante>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: false);
            // Records the name of the SQL Server default constraint on this column. Migrations or
            // scripts that drop or alter the default refer to it by exactly this name. Only the
            // name is stored here, not the default value itself.
            anular_restante.AddAnnotation("Relational:DefaultConstraintName", "DF_Facturas_venta_lineas_Anular_restante");
            // Every property in this method carries SqlServer:ValueGenerationStrategy set to None.
            // This tells the SQL Server provider to use neither an identity column nor a sequence
            // for that column.
            anular_restante.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // byte? holds 0 to 255 or null. Passing nullable: true lets the column accept NULL;
            // without it the property would be treated as required. Aplicacion_irpf below is
            // mapped the same way.
            var aplicacion_dto2 = runtimeEntityType.AddProperty(
                "Aplicacion_dto2",
                typeof(byte?),
                propertyInfo: typeof(Facturas_venta_lineas).GetProperty("Aplicacion_dto2", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Facturas_venta_lineas).GetField("<Aplicacion_dto2>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            aplicacion_dto2.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var aplicacion_irpf = runtimeEntityType.AddProperty(
                "Aplicacion_irpf",
                typeof(byte?),
                propertyInfo: typeof(Facturas_venta_lineas).GetProperty("Aplicacion_irpf", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Facturas_venta_lineas).GetField("<Aplicacion_irpf>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            aplicacion_irpf.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // maxLength 22 caps the column at 22 characters, and Articulo_kit below has the same
            // limit. Both columns get their own unnamed index at the end of the method, so
            // changing the length here also changes the width of an indexed column.
            var articulo = runtimeEntityType.AddProperty(
                "Articulo",
                typeof(string),
                propertyInfo: typeof(Facturas_venta_lineas).GetProperty("Articulo", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Facturas_venta_lineas).GetField("<Articulo>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 22);
            articulo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Up to 200 characters. Unlike Articulo and Articulo_kit, this column is not indexed.
            var articulo_descripcion = runtimeEntityType.AddProperty(
                "Articulo_descripcion",
                typeof(string),
                propertyInfo: typeof(Facturas_venta_lineas).GetProperty("Articulo_descripcion", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Facturas_venta_lineas).GetField("<Articulo_descripcion>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 200);
            articulo_descripcion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Same 22-character cap as Articulo, and it also gets an index of its own (index1
            // below).
            var articulo_kit = runtimeEntityType.AddProperty(
                "Articulo_kit",
                typeof(string),
                propertyInfo: typeof(Facturas_venta_lineas).GetProperty("Articulo_kit", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Facturas_venta_lineas).GetField("<Articulo_kit>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 22);
            articulo_kit.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // bool? gives three states (true, false and null). Because nullable is passed, no
            // sentinel is supplied; the CLR default for a nullable value is null.
            var autoconsumo0_excedido1 = runtimeEntityType.AddProperty(
                "Autoconsumo0_excedido1",
                typeof(bool?),
                propertyInfo: typeof(Facturas_venta_lineas).GetProperty("Autoconsumo0_excedido1", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Facturas_venta_lineas).GetField("<Autoconsumo0_excedido1>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            autoconsumo0_excedido1.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Another three-state flag mapped exactly like Autoconsumo0_excedido1, with no default
            // constraint name recorded.
            var automatica = runtimeEntityType.AddProperty(
                "Automatica",
                typeof(bool?),
                propertyInfo: typeof(Facturas_venta_lineas).GetProperty("Automatica", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Facturas_venta_lineas).GetField("<Automatica>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            automatica.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Relational:ColumnType fixes the SQL Server store type instead of leaving it to the
            // provider's default decimal mapping. decimal(15, 2) keeps 15 digits with 2 after the
            // point, which leaves 13 before it. The largest storable value is therefore
            // 9999999999999.99.
            var bultos = runtimeEntityType.AddProperty(
                "Bultos",
                typeof(decimal?),
                propertyInfo: typeof(Facturas_venta_lineas).GetProperty("Bultos", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Facturas_venta_lineas).GetField("<Bultos>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            bultos.AddAnnotation("Relational:ColumnType", "decimal(15, 2)");
            bultos.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // decimal(15, 6) keeps 6 decimal places and 9 integer digits, so the largest value is
            // 999999999.999999. Most of the monetary and quantity columns in this method use this
            // same precision and scale.
            var cantidad = runtimeEntityType.AddProperty(
                "Cantidad",
                typeof(decimal?),
                propertyInfo: typeof(Facturas_venta_lineas).GetProperty("Cantidad", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Facturas_venta_lineas).GetField("<Cantidad>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            cantidad.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            cantidad.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Mapped identically to Cantidad. A change to one column type does not carry over to
            // the other, so each must be edited separately.
            var cantidad2 = runtimeEntityType.AddProperty(
                "Cantidad2",
                typeof(decimal?),
                propertyInfo: typeof(Facturas_venta_lineas).GetProperty("Cantidad2", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Facturas_venta_lineas).GetField("<Cantidad2>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            cantidad2.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            cantidad2.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Same decimal(15, 6) store type as Cantidad, so the two columns hold values on the
            // same scale.
            var cantidad_anulada = runtimeEntityType.AddProperty(
                "Cantidad_anulada",
                typeof(decimal?),
                propertyInfo: typeof(Facturas_venta_lineas).GetProperty("Cantidad_anulada", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Facturas_venta_lineas).GetField("<Cantidad_anulada>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            cantidad_anulada.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            cantidad_anulada.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // decimal(10, 2) leaves 8 integer digits, so the largest value is 99999999.99. This is
            // a narrower range than the decimal(15, 6) columns.
            var cantidad_por_bulto = runtimeEntityType.AddProperty(
                "Cantidad_por_bulto",
                typeof(decimal?),
                propertyInfo: typeof(Facturas_venta_lineas).GetProperty("Cantidad_por_bulto", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Facturas_venta_lineas).GetField("<Cantidad_por_bulto>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            cantidad_por_bulto.AddAnnotation("Relational:ColumnType", "decimal(10, 2)");
            cantidad_por_bulto.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable int column. It is indexed on its own by index2, and Centro_analitico2 below
            // is indexed separately by index3, not together with it.
            var centro_analitico1 = runtimeEntityType.AddProperty(
                "Centro_analitico1",
                typeof(int?),
                propertyInfo: typeof(Facturas_venta_lineas).GetProperty("Centro_analitico1", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Facturas_venta_lineas).GetField("<Centro_analitico1>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            centro_analitico1.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Mapped like Centro_analitico1 and indexed on its own by index3.
            var centro_analitico2 = runtimeEntityType.AddProperty(
                "Centro_analitico2",
                typeof(int?),
                propertyInfo: typeof(Facturas_venta_lineas).GetProperty("Centro_analitico2", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Facturas_venta_lineas).GetField("<Centro_analitico2>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            centro_analitico2.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // short? covers -32768 to 32767 or null. This column is indexed on its own by index4.
            var codigo_iva = runtimeEntityType.AddProperty(
                "Codigo_iva",
                typeof(short?),
                propertyInfo: typeof(Facturas_venta_lineas).GetProperty("Codigo_iva", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Facturas_venta_lineas).GetField("<Codigo_iva>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            codigo_iva.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Required bool with a named default constraint, the same pattern as Anular_restante
            // and No_inventariable.
            var comisiones_manual = runtimeEntityType.AddProperty(
                "Comisiones_manual",
                typeof(bool),
                propertyInfo: typeof(Facturas_venta_lineas).GetProperty("Comisiones_manual", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Facturas_venta_lineas).GetField("<Comisiones_manual>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: false);
            // The constraint name follows the same DF_ prefix, table and column pattern as the
            // other default constraints in this method.
            comisiones_manual.AddAnnotation("Relational:DefaultConstraintName", "DF_Facturas_venta_lineas_Comisiones_manual");
            comisiones_manual.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Up to 150 characters. Descripcion_dto2 below has the same limit.
            var descripcion_dto1 = runtimeEntityType.AddProperty(
                "Descripcion_dto1",
                typeof(string),
                propertyInfo: typeof(Facturas_venta_lineas).GetProperty("Descripcion_dto1", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Facturas_venta_lineas).GetField("<Descripcion_dto1>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 150);
            descripcion_dto1.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var descripcion_dto2 = runtimeEntityType.AddProperty(
                "Descripcion_dto2",
                typeof(string),
                propertyInfo: typeof(Facturas_venta_lineas).GetProperty("Descripcion_dto2", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Facturas_venta_lineas).GetField("<Descripcion_dto2>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 150);
            descripcion_dto2.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable string of at most 12 characters, indexed on its own by index5.
            var fk_cuenta_contable = runtimeEntityType.AddProperty(
                "Fk_cuenta_contable",
                typeof(string),
                propertyInfo: typeof(Facturas_venta_lineas).GetProperty("Fk_cuenta_contable", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Facturas_venta_lineas).GetField("<Fk_cuenta_contable>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 12);
            fk_cuenta_contable.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable Guid column indexed by index6. Its CLR type is Guid?, so a line can leave
            // it null.
            var fk_expediente = runtimeEntityType.AddProperty(
                "Fk_expediente",
                typeof(Guid?),
                propertyInfo: typeof(Facturas_venta_lineas).GetProperty("Fk_expediente", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Facturas_venta_lineas).GetField("<Fk_expediente>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            fk_expediente.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable Guid column. It is the only column of the named index
            // IX_Facturas_venta_lineas_Id_doc_asociado below.
            var id_doc_asociado = runtimeEntityType.AddProperty(
                "Id_doc_asociado",
                typeof(Guid?),
                propertyInfo: typeof(Facturas_venta_lineas).GetProperty("Id_doc_asociado", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Facturas_venta_lineas).GetField("<Id_doc_asociado>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            id_doc_asociado.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Up to 15 characters. Id_validacion2 below is mapped the same way.
            var id_validacion1 = runtimeEntityType.AddProperty(
                "Id_validacion1",
                typeof(string),
                propertyInfo: typeof(Facturas_venta_lineas).GetProperty("Id_validacion1", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Facturas_venta_lineas).GetField("<Id_validacion1>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 15);
            id_validacion1.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var id_validacion2 = runtimeEntityType.AddProperty(
                "Id_validacion2",
                typeof(string),
                propertyInfo: typeof(Facturas_venta_lineas).GetProperty("Id_validacion2", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Facturas_venta_lineas).GetField("<Id_validacion2>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 15);
            id_validacion2.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // decimal(15, 6) like the other amount columns, so its largest value is
            // 999999999.999999.
            var imp_dto_esp = runtimeEntityType.AddProperty(
                "Imp_dto_esp",
                typeof(decimal?),
                propertyInfo: typeof(Facturas_venta_lineas).GetProperty("Imp_dto_esp", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Facturas_venta_lineas).GetField("<Imp_dto_esp>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            imp_dto_esp.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            imp_dto_esp.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Same store type as Imp_dto_esp.
            var imp_dto_pp = runtimeEntityType.AddProperty(
                "Imp_dto_pp",
                typeof(decimal?),
                propertyInfo: typeof(Facturas_venta_lineas).GetProperty("Imp_dto_pp", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Facturas_venta_lineas).GetField("<Imp_dto_pp>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            imp_dto_pp.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            imp_dto_pp.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // From here through Importe_total_linea, every amount column uses decimal(15, 6). Any
            // value is stored with six decimal places: 12.5 is kept as 12.500000, and 1000000000
            // (ten integer digits) does not fit.
            var importe_base = runtimeEntityType.AddProperty(
                "Importe_base",
                typeof(decimal?),
                propertyInfo: typeof(Facturas_venta_lineas).GetProperty("Importe_base", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Facturas_venta_lineas).GetField("<Importe_base>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            importe_base.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            importe_base.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Same decimal(15, 6) mapping as Importe_base.
            var importe_base_incrementado = runtimeEntityType.AddProperty(
                "Importe_base_incrementado",
                typeof(decimal?),
                propertyInfo: typeof(Facturas_venta_lineas).GetProperty("Importe_base_incrementado", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Facturas_venta_lineas).GetField("<Importe_base_incrementado>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            importe_base_incrementado.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            importe_base_incrementado.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Same decimal(15, 6) mapping as Importe_base.
            var importe_bruto = runtimeEntityType.AddProperty(
                "Importe_bruto",
                typeof(decimal?),
                propertyInfo: typeof(Facturas_venta_lineas).GetProperty("Importe_bruto", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Facturas_venta_lineas).GetField("<Importe_bruto>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            importe_bruto.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            importe_bruto.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Importe_comision1 to Importe_comision5 are five separate columns with identical
            // mappings. Changing the precision of one leaves the other four unchanged.
            var importe_comision1 = runtimeEntityType.AddProperty(
                "Importe_comision1",
                typeof(decimal?),
                propertyInfo: typeof(Facturas_venta_lineas).GetProperty("Importe_comision1", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Facturas_venta_lineas).GetField("<Importe_comision1>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            importe_comision1.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            importe_comision1.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Second of the five parallel Importe_comision columns, mapped identically to the
            // first.
            var importe_comision2 = runtimeEntityType.AddProperty(
                "Importe_comision2",
                typeof(decimal?),
                propertyInfo: typeof(Facturas_venta_lineas).GetProperty("Importe_comision2", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Facturas_venta_lineas).GetField("<Importe_comision2>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            importe_comision2.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            importe_comision2.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var importe_comision3 = runtimeEntityType.AddProperty(
                "Importe_comision3",
                typeof(decimal?),
                propertyInfo: typeof(Facturas_venta_lineas).GetProperty("Importe_comision3", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Facturas_venta_lineas).GetField("<Importe_comision3>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            importe_comision3.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            importe_comision3.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var importe_comision4 = runtimeEntityType.AddProperty(
                "Importe_comision4",
                typeof(decimal?),
                propertyInfo: typeof(Facturas_venta_lineas).GetProperty("Importe_comision4", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Facturas_venta_lineas).GetField("<Importe_comision4>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            importe_comision4.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            importe_comision4.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var importe_comision5 = runtimeEntityType.AddProperty(
                "Importe_comision5",
                typeof(decimal?),
                propertyInfo: typeof(Facturas_venta_lineas).GetProperty("Importe_comision5", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Facturas_venta_lineas).GetField("<Importe_comision5>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            importe_comision5.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            importe_comision5.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Importe_dto1 and Importe_dto2 share the decimal(15, 6) mapping used by the other
            // amounts.
            var importe_dto1 = runtimeEntityType.AddProperty(
                "Importe_dto1",
                typeof(decimal?),
                propertyInfo: typeof(Facturas_venta_lineas).GetProperty("Importe_dto1", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Facturas_venta_lineas).GetField("<Importe_dto1>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            importe_dto1.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            importe_dto1.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var importe_dto2 = runtimeEntityType.AddProperty(
                "Importe_dto2",
                typeof(decimal?),
                propertyInfo: typeof(Facturas_venta_lineas).GetProperty("Importe_dto2", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Facturas_venta_lineas).GetField("<Importe_dto2>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            importe_dto2.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            importe_dto2.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var importe_impuestos_incluidos = runtimeEntityType.AddProperty(
                "Importe_impuestos_incluidos",
                typeof(decimal?),
                propertyInfo: typeof(Facturas_venta_lineas).GetProperty("Importe_impuestos_incluidos", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Facturas_venta_lineas).GetField("<Importe_impuestos_incluidos>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            importe_impuestos_incluidos.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            importe_impuestos_incluidos.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable decimal(15, 6) column. Its store type differs from Valor_irpf further down,
            // which uses decimal(6, 3).
            var importe_irpf = runtimeEntityType.AddProperty(
                "Importe_irpf",
                typeof(decimal?),
                propertyInfo: typeof(Facturas_venta_lineas).GetProperty("Importe_irpf", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Facturas_venta_lineas).GetField("<Importe_irpf>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            importe_irpf.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            importe_irpf.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable decimal(15, 6) column. Valor_iva below is stored with the much narrower
            // decimal(5, 2).
            var importe_iva = runtimeEntityType.AddProperty(
                "Importe_iva",
                typeof(decimal?),
                propertyInfo: typeof(Facturas_venta_lineas).GetProperty("Importe_iva", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Facturas_venta_lineas).GetField("<Importe_iva>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            importe_iva.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            importe_iva.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var importe_neto = runtimeEntityType.AddProperty(
                "Importe_neto",
                typeof(decimal?),
                propertyInfo: typeof(Facturas_venta_lineas).GetProperty("Importe_neto", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Facturas_venta_lineas).GetField("<Importe_neto>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            importe_neto.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            importe_neto.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var importe_otros_impuestos = runtimeEntityType.AddProperty(
                "Importe_otros_impuestos",
                typeof(decimal?),
                propertyInfo: typeof(Facturas_venta_lineas).GetProperty("Importe_otros_impuestos", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Facturas_venta_lineas).GetField("<Importe_otros_impuestos>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            importe_otros_impuestos.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            importe_otros_impuestos.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var importe_recargo = runtimeEntityType.AddProperty(
                "Importe_recargo",
                typeof(decimal?),
                propertyInfo: typeof(Facturas_venta_lineas).GetProperty("Importe_recargo", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Facturas_venta_lineas).GetField("<Importe_recargo>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            importe_recargo.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            importe_recargo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Same decimal(15, 6) mapping as the other amounts, so it has the same 9-integer-digit
            // limit.
            var importe_total_linea = runtimeEntityType.AddProperty(
                "Importe_total_linea",
                typeof(decimal?),
                propertyInfo: typeof(Facturas_venta_lineas).GetProperty("Importe_total_linea", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Facturas_venta_lineas).GetField("<Importe_total_linea>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            importe_total_linea.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            importe_total_linea.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Required short column. The sentinel is written as (short)0 so the boxed sentinel has
            // the property's own type; a boxed int 0 would not compare equal to a boxed short 0.
            var linea = runtimeEntityType.AddProperty(
                "Linea",
                typeof(short),
                propertyInfo: typeof(Facturas_venta_lineas).GetProperty("Linea", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Facturas_venta_lineas).GetField("<Linea>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: (short)0);
            linea.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable short, unlike Linea, which is required.
            var linea_kit = runtimeEntityType.AddProperty(
                "Linea_kit",
                typeof(short?),
                propertyInfo: typeof(Facturas_venta_lineas).GetProperty("Linea_kit", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Facturas_venta_lineas).GetField("<Linea_kit>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            linea_kit.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Required bool with a named default constraint, like Anular_restante and
            // Comisiones_manual.
            var no_inventariable = runtimeEntityType.AddProperty(
                "No_inventariable",
                typeof(bool),
                propertyInfo: typeof(Facturas_venta_lineas).GetProperty("No_inventariable", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Facturas_venta_lineas).GetField("<No_inventariable>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: false);
            no_inventariable.AddAnnotation("Relational:DefaultConstraintName", "DF_Facturas_venta_lineas_No_inventariable");
            no_inventariable.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // decimal(5, 1) leaves 4 integer digits and 1 decimal, so the largest value is 9999.9.
            // A value of 10000 does not fit this column.
            var num_pales = runtimeEntityType.AddProperty(
                "Num_pales",
                typeof(decimal?),
                propertyInfo: typeof(Facturas_venta_lineas).GetProperty("Num_pales", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Facturas_venta_lineas).GetField("<Num_pales>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            num_pales.AddAnnotation("Relational:ColumnType", "decimal(5, 1)");
            num_pales.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // decimal(3, 1) allows only 2 integer digits, so the range tops out at 99.9. This is
            // the narrowest decimal column in the entity.
            var num_pisos_pale = runtimeEntityType.AddProperty(
                "Num_pisos_pale",
                typeof(decimal?),
                propertyInfo: typeof(Facturas_venta_lineas).GetProperty("Num_pisos_pale", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Facturas_venta_lineas).GetField("<Num_pisos_pale>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            num_pisos_pale.AddAnnotation("Relational:ColumnType", "decimal(3, 1)");
            num_pisos_pale.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable string of at most 50 characters, not indexed.
            var num_serie = runtimeEntityType.AddProperty(
                "Num_serie",
                typeof(string),
                propertyInfo: typeof(Facturas_venta_lineas).GetProperty("Num_serie", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Facturas_venta_lineas).GetField("<Num_serie>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 50);
            num_serie.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Required long column. The sentinel 0L is a long literal for the same reason Linea
            // uses (short)0. Numero is the second column of the named composite index with Serie.
            var numero = runtimeEntityType.AddProperty(
                "Numero",
                typeof(long),
                propertyInfo: typeof(Facturas_venta_lineas).GetProperty("Numero", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Facturas_venta_lineas).GetField("<Numero>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: 0L);
            numero.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable long, unlike Numero, which is required.
            var numero_doc_asociado = runtimeEntityType.AddProperty(
                "Numero_doc_asociado",
                typeof(long?),
                propertyInfo: typeof(Facturas_venta_lineas).GetProperty("Numero_doc_asociado", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Facturas_venta_lineas).GetField("<Numero_doc_asociado>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            numero_doc_asociado.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var numero_expediente = runtimeEntityType.AddProperty(
                "Numero_expediente",
                typeof(long?),
                propertyInfo: typeof(Facturas_venta_lineas).GetProperty("Numero_expediente", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Facturas_venta_lineas).GetField("<Numero_expediente>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            numero_expediente.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Observaciones and Observaciones_internas each allow up to 1000 characters, the
            // widest string columns here.
            var observaciones = runtimeEntityType.AddProperty(
                "Observaciones",
                typeof(string),
                propertyInfo: typeof(Facturas_venta_lineas).GetProperty("Observaciones", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Facturas_venta_lineas).GetField("<Observaciones>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 1000);
            observaciones.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var observaciones_internas = runtimeEntityType.AddProperty(
                "Observaciones_internas",
                typeof(string),
                propertyInfo: typeof(Facturas_venta_lineas).GetProperty("Observaciones_internas", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Facturas_venta_lineas).GetField("<Observaciones_internas>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 1000);
            observaciones_internas.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable short column, not indexed.
            var orden = runtimeEntityType.AddProperty(
                "Orden",
                typeof(short?),
                propertyInfo: typeof(Facturas_venta_lineas).GetProperty("Orden", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Facturas_venta_lineas).GetField("<Orden>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            orden.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The local variable pVP refers to the property named PVP, and the property name
            // string must keep that exact casing to match the reflected member. Its store type is
            // decimal(15, 6).
            var pVP = runtimeEntityType.AddProperty(
                "PVP",
                typeof(decimal?),
                propertyInfo: typeof(Facturas_venta_lineas).GetProperty("PVP", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Facturas_venta_lineas).GetField("<PVP>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            pVP.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            pVP.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // decimal(15, 3) keeps 3 decimal places and 12 integer digits, so the largest value is
            // 999999999999.999. Peso_neto below uses the same type.
            var peso_bruto = runtimeEntityType.AddProperty(
                "Peso_bruto",
                typeof(decimal?),
                propertyInfo: typeof(Facturas_venta_lineas).GetProperty("Peso_bruto", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Facturas_venta_lineas).GetField("<Peso_bruto>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            peso_bruto.AddAnnotation("Relational:ColumnType", "decimal(15, 3)");
            peso_bruto.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var peso_neto = runtimeEntityType.AddProperty(
                "Peso_neto",
                typeof(decimal?),
                propertyInfo: typeof(Facturas_venta_lineas).GetProperty("Peso_neto", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Facturas_venta_lineas).GetField("<Peso_neto>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            peso_neto.AddAnnotation("Relational:ColumnType", "decimal(15, 3)");
            peso_neto.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Same decimal(15, 6) mapping as the price columns that follow.
            var precio2 = runtimeEntityType.AddProperty(
                "Precio2",
                typeof(decimal?),
                propertyInfo: typeof(Facturas_venta_lineas).GetProperty("Precio2", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Facturas_venta_lineas).GetField("<Precio2>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            precio2.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            precio2.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var precio_bruto = runtimeEntityType.AddProperty(
                "Precio_bruto",
                typeof(decimal?),
                propertyInfo: typeof(Facturas_venta_lineas).GetProperty("Precio_bruto", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Facturas_venta_lineas).GetField("<Precio_bruto>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            precio_bruto.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            precio_bruto.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Same decimal(15, 6) mapping as the other price columns.
            var precio_con_dtos_linea = runtimeEntityType.AddProperty(
                "Precio_con_dtos_linea",
                typeof(decimal?),
                propertyInfo: typeof(Facturas_venta_lineas).GetProperty("Precio_con_dtos_linea", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Facturas_venta_lineas).GetField("<Precio_con_dtos_linea>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            precio_con_dtos_linea.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            precio_con_dtos_linea.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Same decimal(15, 6) mapping as the other price columns.
            var precio_coste_articulo = runtimeEntityType.AddProperty(
                "Precio_coste_articulo",
                typeof(decimal?),
                propertyInfo: typeof(Facturas_venta_lineas).GetProperty("Precio_coste_articulo", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Facturas_venta_lineas).GetField("<Precio_coste_articulo>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            precio_coste_articulo.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            precio_coste_articulo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var precio_neto = runtimeEntityType.AddProperty(
                "Precio_neto",
                typeof(decimal?),
                propertyInfo: typeof(Facturas_venta_lineas).GetProperty("Precio_neto", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Facturas_venta_lineas).GetField("<Precio_neto>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            precio_neto.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            precio_neto.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var precio_tarifa = runtimeEntityType.AddProperty(
                "Precio_tarifa",
                typeof(decimal?),
                propertyInfo: typeof(Facturas_venta_lineas).GetProperty("Precio_tarifa", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Facturas_venta_lineas).GetField("<Precio_tarifa>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            precio_tarifa.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            precio_tarifa.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Required bool with sentinel false, but unlike Anular_restante, Comisiones_manual and
            // No_inventariable, no default constraint name is recorded for it.
            var promocion = runtimeEntityType.AddProperty(
                "Promocion",
                typeof(bool),
                propertyInfo: typeof(Facturas_venta_lineas).GetProperty("Promocion", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Facturas_venta_lineas).GetField("<Promocion>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: false);
            promocion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // nullable is not passed, so Serie is a required string of at most 4 characters. It is
            // the leading column of the composite index with Numero, so shortening or widening it
            // also changes that index.
            var serie = runtimeEntityType.AddProperty(
                "Serie",
                typeof(string),
                propertyInfo: typeof(Facturas_venta_lineas).GetProperty("Serie", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Facturas_venta_lineas).GetField("<Serie>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                maxLength: 4);
            serie.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable string of at most 6 characters. Its length differs from Serie (4) and
            // Serie_expediente (4), so values copied between these columns must fit the target's
            // limit.
            var serie_doc_asociado = runtimeEntityType.AddProperty(
                "Serie_doc_asociado",
                typeof(string),
                propertyInfo: typeof(Facturas_venta_lineas).GetProperty("Serie_doc_asociado", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Facturas_venta_lineas).GetField("<Serie_doc_asociado>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 6);
            serie_doc_asociado.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable string capped at 4 characters, the same length as Serie.
            var serie_expediente = runtimeEntityType.AddProperty(
                "Serie_expediente",
                typeof(string),
                propertyInfo: typeof(Facturas_venta_lineas).GetProperty("Serie_expediente", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Facturas_venta_lineas).GetField("<Serie_expediente>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 4);
            serie_expediente.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Required bool with sentinel false and no default constraint name, mapped like
            // Promocion.
            var tarifa_iva_incluido = runtimeEntityType.AddProperty(
                "Tarifa_iva_incluido",
                typeof(bool),
                propertyInfo: typeof(Facturas_venta_lineas).GetProperty("Tarifa_iva_incluido", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Facturas_venta_lineas).GetField("<Tarifa_iva_incluido>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: false);
            tarifa_iva_incluido.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Tipo_calculo_comision2 to Tipo_calculo_comision5 and Tipo_calculo_comisiones are
            // nullable bytes (0 to 255 or null). No Tipo_calculo_comision1 property is added in
            // this method.
            var tipo_calculo_comision2 = runtimeEntityType.AddProperty(
                "Tipo_calculo_comision2",
                typeof(byte?),
                propertyInfo: typeof(Facturas_venta_lineas).GetProperty("Tipo_calculo_comision2", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Facturas_venta_lineas).GetField("<Tipo_calculo_comision2>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            tipo_calculo_comision2.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var tipo_calculo_comision3 = runtimeEntityType.AddProperty(
                "Tipo_calculo_comision3",
                typeof(byte?),
                propertyInfo: typeof(Facturas_venta_lineas).GetProperty("Tipo_calculo_comision3", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Facturas_venta_lineas).GetField("<Tipo_calculo_comision3>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            tipo_calculo_comision3.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var tipo_calculo_comision4 = runtimeEntityType.AddProperty(
                "Tipo_calculo_comision4",
                typeof(byte?),
                propertyInfo: typeof(Facturas_venta_lineas).GetProperty("Tipo_calculo_comision4", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Facturas_venta_lineas).GetField("<Tipo_calculo_comision4>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            tipo_calculo_comision4.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var tipo_calculo_comision5 = runtimeEntityType.AddProperty(
                "Tipo_calculo_comision5",
                typeof(byte?),
                propertyInfo: typeof(Facturas_venta_lineas).GetProperty("Tipo_calculo_comision5", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Facturas_venta_lineas).GetField("<Tipo_calculo_comision5>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            tipo_calculo_comision5.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var tipo_calculo_comisiones = runtimeEntityType.AddProperty(
                "Tipo_calculo_comisiones",
                typeof(byte?),
                propertyInfo: typeof(Facturas_venta_lineas).GetProperty("Tipo_calculo_comisiones", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Facturas_venta_lineas).GetField("<Tipo_calculo_comisiones>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            tipo_calculo_comisiones.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Tipo_calculo_dto1 and Tipo_calculo_dto2 are nullable bytes mapped like the
            // commission ones above.
            var tipo_calculo_dto1 = runtimeEntityType.AddProperty(
                "Tipo_calculo_dto1",
                typeof(byte?),
                propertyInfo: typeof(Facturas_venta_lineas).GetProperty("Tipo_calculo_dto1", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Facturas_venta_lineas).GetField("<Tipo_calculo_dto1>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            tipo_calculo_dto1.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var tipo_calculo_dto2 = runtimeEntityType.AddProperty(
                "Tipo_calculo_dto2",
                typeof(byte?),
                propertyInfo: typeof(Facturas_venta_lineas).GetProperty("Tipo_calculo_dto2", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Facturas_venta_lineas).GetField("<Tipo_calculo_dto2>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            tipo_calculo_dto2.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable string of at most 3 characters, the shortest string column in the entity.
            var tipo_doc_asociado = runtimeEntityType.AddProperty(
                "Tipo_doc_asociado",
                typeof(string),
                propertyInfo: typeof(Facturas_venta_lineas).GetProperty("Tipo_doc_asociado", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Facturas_venta_lineas).GetField("<Tipo_doc_asociado>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 3);
            tipo_doc_asociado.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Required byte column. The sentinel is cast to byte so the boxed value matches the
            // property type exactly. This column also has a named default constraint.
            var tipo_linea = runtimeEntityType.AddProperty(
                "Tipo_linea",
                typeof(byte),
                propertyInfo: typeof(Facturas_venta_lineas).GetProperty("Tipo_linea", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Facturas_venta_lineas).GetField("<Tipo_linea>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: (byte)0);
            tipo_linea.AddAnnotation("Relational:DefaultConstraintName", "DF_Facturas_venta_lineas_Tipo_linea");
            tipo_linea.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Valor_comision1 to Valor_comision5 mirror the five Importe_comision columns, each
            // stored as decimal(15, 6) with its own separate mapping.
            var valor_comision1 = runtimeEntityType.AddProperty(
                "Valor_comision1",
                typeof(decimal?),
                propertyInfo: typeof(Facturas_venta_lineas).GetProperty("Valor_comision1", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Facturas_venta_lineas).GetField("<Valor_comision1>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            valor_comision1.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            valor_comision1.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var valor_comision2 = runtimeEntityType.AddProperty(
                "Valor_comision2",
                typeof(decimal?),
                propertyInfo: typeof(Facturas_venta_lineas).GetProperty("Valor_comision2", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Facturas_venta_lineas).GetField("<Valor_comision2>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            valor_comision2.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            valor_comision2.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var valor_comision3 = runtimeEntityType.AddProperty(
                "Valor_comision3",
                typeof(decimal?),
                propertyInfo: typeof(Facturas_venta_lineas).GetProperty("Valor_comision3", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Facturas_venta_lineas).GetField("<Valor_comision3>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            valor_comision3.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            valor_comision3.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var valor_comision4 = runtimeEntityType.AddProperty(
                "Valor_comision4",
                typeof(decimal?),
                propertyInfo: typeof(Facturas_venta_lineas).GetProperty("Valor_comision4", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Facturas_venta_lineas).GetField("<Valor_comision4>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            valor_comision4.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            valor_comision4.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var valor_comision5 = runtimeEntityType.AddProperty(
                "Valor_comision5",
                typeof(decimal?),
                propertyInfo: typeof(Facturas_venta_lineas).GetProperty("Valor_comision5", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Facturas_venta_lineas).GetField("<Valor_comision5>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            valor_comision5.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            valor_comision5.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Valor_dto1 and Valor_dto2 use the same decimal(15, 6) type as the other Valor_
            // amounts.
            var valor_dto1 = runtimeEntityType.AddProperty(
                "Valor_dto1",
                typeof(decimal?),
                propertyInfo: typeof(Facturas_venta_lineas).GetProperty("Valor_dto1", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Facturas_venta_lineas).GetField("<Valor_dto1>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            valor_dto1.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            valor_dto1.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var valor_dto2 = runtimeEntityType.AddProperty(
                "Valor_dto2",
                typeof(decimal?),
                propertyInfo: typeof(Facturas_venta_lineas).GetProperty("Valor_dto2", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Facturas_venta_lineas).GetField("<Valor_dto2>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            valor_dto2.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            valor_dto2.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // decimal(6, 3) leaves 3 integer digits, so the range tops out at 999.999.
            // Valor_recargo below uses the same type.
            var valor_irpf = runtimeEntityType.AddProperty(
                "Valor_irpf",
                typeof(decimal?),
                propertyInfo: typeof(Facturas_venta_lineas).GetProperty("Valor_irpf", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Facturas_venta_lineas).GetField("<Valor_irpf>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            valor_irpf.AddAnnotation("Relational:ColumnType", "decimal(6, 3)");
            valor_irpf.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // decimal(5, 2) allows at most 999.99, so a value of 1000 cannot be stored. This is
            // narrower than the other Valor_ columns.
            var valor_iva = runtimeEntityType.AddProperty(
                "Valor_iva",
                typeof(decimal?),
                propertyInfo: typeof(Facturas_venta_lineas).GetProperty("Valor_iva", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Facturas_venta_lineas).GetField("<Valor_iva>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            valor_iva.AddAnnotation("Relational:ColumnType", "decimal(5, 2)");
            valor_iva.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Same decimal(6, 3) type as Valor_irpf, with a maximum of 999.999.
            var valor_recargo = runtimeEntityType.AddProperty(
                "Valor_recargo",
                typeof(decimal?),
                propertyInfo: typeof(Facturas_venta_lineas).GetProperty("Valor_recargo", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Facturas_venta_lineas).GetField("<Valor_recargo>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            valor_recargo.AddAnnotation("Relational:ColumnType", "decimal(6, 3)");
            valor_recargo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // AddKey builds a single-column key from the Id property object returned earlier. The
            // key has to exist on the entity type before SetPrimaryKey can promote it, which is
            // why the two calls come in this order.
            var key = runtimeEntityType.AddKey(
                new[] { id });
            // Making this key primary is what makes the Throw after-save behaviour on Id
            // meaningful: the change tracker identifies each line by Id.
            runtimeEntityType.SetPrimaryKey(key);

            // Each unnamed index covers one column and receives only its property list. No
            // uniqueness argument is passed to any AddIndex call here, so every index in this
            // method is non-unique, and duplicate values such as repeated Articulo codes are
            // allowed.
            var index = runtimeEntityType.AddIndex(
                new[] { articulo });

            // Single-column non-unique index on Articulo_kit.
            var index1 = runtimeEntityType.AddIndex(
                new[] { articulo_kit });

            // Single-column non-unique index on Centro_analitico1.
            var index2 = runtimeEntityType.AddIndex(
                new[] { centro_analitico1 });

            var index3 = runtimeEntityType.AddIndex(
                new[] { centro_analitico2 });

            // Single-column non-unique index on Codigo_iva.
            var index4 = runtimeEntityType.AddIndex(
                new[] { codigo_iva });

            // Single-column non-unique index on Fk_cuenta_contable.
            var index5 = runtimeEntityType.AddIndex(
                new[] { fk_cuenta_contable });

            // Single-column non-unique index on Fk_expediente. This is the last of the seven
            // unnamed indexes counted by unnamedIndexCount.
            var index6 = runtimeEntityType.AddIndex(
                new[] { fk_expediente });

            // The first of the two named indexes counted by namedIndexCount. Its name string is
            // what a database index would be called, so it must match if the schema is changed by
            // hand.
            var index7 = runtimeEntityType.AddIndex(
                new[] { id_doc_asociado },
                name: "IX_Facturas_venta_lineas_Id_doc_asociado");

            // Composite index with Serie first and Numero second. A query filtering on Serie
            // alone, or on Serie and Numero together, can use it, but one filtering on Numero
            // alone cannot seek on it. Swapping the two properties changes which queries it
            // serves. It is not unique, so two lines may share the same Serie and Numero.
            var index8 = runtimeEntityType.AddIndex(
                new[] { serie, numero },
                name: "IX_Facturas_venta_lineas_Serie_Numero");

            // The returned entity type is already part of the model, so the caller can use the
            // result or simply ignore it.
            return runtimeEntityType;
        }
    }
}
