/*
 * Registers the Contratos_compra_lineas entity in an EF Core RuntimeModel and describes how it
 * maps to SQL Server: 80 scalar properties, a single-column primary key on Id and seven indexes.
 * Create first adds the entity type, then adds each property in turn, and only then adds the key
 * and indexes. That order is required because AddKey and AddIndex take the property objects that
 * AddProperty returns. Every property is bound to a public auto-property and its backing field on
 * the entity class, is read and written through that field, and carries a
 * SqlServer:ValueGenerationStrategy of None. The method returns the finished entity type to its
 * caller.
 */
using System;
using System.Reflection;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Storage;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using ZaldeVel.DataModels;

#pragma warning disable 219, 612, 618
#nullable disable

namespace ZaldeVel.CompiledModels
{
    [EntityFrameworkInternal]
    public partial class Contratos_compra_lineasEntityType
    {
        /// <summary>
        /// Create is static and keeps no state between calls: everything it builds is attached to
        /// the model argument, and the locals exist only so the key and index steps can refer back
        /// to property objects. The counts passed to AddEntityType equal what the body adds.
        /// propertyCount 80 is the number of AddProperty calls, keyCount 1 is the single AddKey,
        /// and unnamedIndexCount 5 and namedIndexCount 2 are the AddIndex calls without and with a
        /// name. Adding or removing one of these means changing its count. A null model fails at
        /// the first call made on it.
        /// </summary>
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            // The entity name is the full CLR type name and must match the Contratos_compra_lineas
            // class in ZaldeVel.DataModels. Passing baseEntityType lets the caller place this type
            // under a parent in a hierarchy. When it is null, the type stands alone.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Contratos_compra_lineas",
                typeof(Contratos_compra_lineas),
                baseEntityType,
                propertyCount: 80,
                navigationCount: 8,
                foreignKeyCount: 6,
                unnamedIndexCount: 5,
                namedIndexCount: 2,
                keyCount: 1);

            // Id is the key property, so it is kept in the id local for AddKey at the end. The
            // Public | Instance | DeclaredOnly lookup finds the property only if
            // Contratos_compra_lineas declares it itself, not if it is inherited. The backing
            // field is private, which is why the field lookup uses NonPublic. PreferField makes EF
            // read and write that field directly, so logic placed in the property's setter is
            // bypassed. Throw as afterSaveBehavior makes EF raise an exception when the Id of an
            // already saved, tracked entity is changed.
            var id = runtimeEntityType.AddProperty(
                "Id",
                typeof(Guid),
                propertyInfo: typeof(Contratos_compra_lineas).GetProperty("Id", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contratos_compra_lineas).GetField("<Id>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                afterSaveBehavior: PropertySaveBehavior.Throw,
                sentinel: new Guid("00000000-0000-0000-0000-000000000000"));
            // This annotation, repeated after every property below, tells the SQL Server provider
            // to apply no IDENTITY or sequence-based strategy to the column. No valueGenerated
            // argument is passed for Id either, so this method sets up no value generation for the
            // key.
            id.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Anular_restante is a plain bool, so the column is required and has exactly two
            // states; unlike the bool? flags such as OtrosBaixos, it cannot hold null. The
            // sentinel false is the value EF regards as "not set" for this property when deciding
            // whether a value was supplied.
            var anular_restante = runtimeEntityType.AddProperty(
                "Anular_restante",
                typeof(bool),
                propertyInfo: typeof(Contratos_compra_lineas).GetProperty("Anular_restante", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contratos_compra_lineas).GetField("<Anular_restante>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                sentinel: false);
            // The constraint name is recorded so that database operations on this column's default
            // refer to the constraint by exactly this name. The other three default constraints in
            // this method read DF_Contratos_compra_lineas_ followed by the column name, but this
            // one follows a different form. It therefore cannot be derived from the column name
            // and has to be kept exactly as written to match the database.
            anular_restante.AddAnnotation("Relational:DefaultConstraintName", "DF__Contratos_compra__Anula__056ECC6A");
            anular_restante.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Aplicacion_dto2 is a byte?, so it holds 0 to 255 or null. No narrower range is set
            // here, and a value outside that range cannot even be assigned in C#. nullable: true
            // lets the column store null, which the property sees as a byte? without a value.
            var aplicacion_dto2 = runtimeEntityType.AddProperty(
                "Aplicacion_dto2",
                typeof(byte?),
                propertyInfo: typeof(Contratos_compra_lineas).GetProperty("Aplicacion_dto2", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contratos_compra_lineas).GetField("<Aplicacion_dto2>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            aplicacion_dto2.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Aplicacion_irpf is set up exactly like Aplicacion_dto2: an optional byte with no
            // column type annotation. Its store type therefore comes from the provider's default
            // mapping for byte rather than from this metadata.
            var aplicacion_irpf = runtimeEntityType.AddProperty(
                "Aplicacion_irpf",
                typeof(byte?),
                propertyInfo: typeof(Contratos_compra_lineas).GetProperty("Aplicacion_irpf", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contratos_compra_lineas).GetField("<Aplicacion_irpf>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            aplicacion_irpf.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // maxLength 200 caps Articulo_descripcion at 200 characters, and a 201-character
            // description does not fit the column. No Relational:ColumnType annotation is given,
            // so the store type comes from the provider's string mapping combined with that
            // length.
            var articulo_descripcion = runtimeEntityType.AddProperty(
                "Articulo_descripcion",
                typeof(string),
                propertyInfo: typeof(Contratos_compra_lineas).GetProperty("Articulo_descripcion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contratos_compra_lineas).GetField("<Articulo_descripcion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                maxLength: 200,
                nullable: true);
            articulo_descripcion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The name Añada contains a non-ASCII letter in three places: the entity property name
            // string, the property lookup and the backing-field name. Reflection matches these
            // names exactly. If the entity class spells the letter differently, for example as a
            // plain n followed by a combining tilde instead of the single character, GetProperty
            // and GetField return null even though the names look identical on screen.
            var añada = runtimeEntityType.AddProperty(
                "Añada",
                typeof(int?),
                propertyInfo: typeof(Contratos_compra_lineas).GetProperty("Añada", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contratos_compra_lineas).GetField("<Añada>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            añada.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Bultos is the only decimal column here with two decimal places and thirteen integer
            // digits. The column type annotation below fixes that precision, not the CLR decimal
            // type, which can hold far more digits.
            var bultos = runtimeEntityType.AddProperty(
                "Bultos",
                typeof(decimal?),
                propertyInfo: typeof(Contratos_compra_lineas).GetProperty("Bultos", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contratos_compra_lineas).GetField("<Bultos>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            // decimal(15, 2) allows 15 digits with 2 after the point, leaving 13 before it. So
            // 1234567890123.45 fits, 12345678901234 is one integer digit too many, and a third
            // decimal place such as the 5 in 1.005 cannot be kept.
            bultos.AddAnnotation("Relational:ColumnType", "decimal(15, 2)");
            bultos.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var cantidad = runtimeEntityType.AddProperty(
                "Cantidad",
                typeof(decimal?),
                propertyInfo: typeof(Contratos_compra_lineas).GetProperty("Cantidad", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contratos_compra_lineas).GetField("<Cantidad>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            // decimal(15, 6) keeps 6 decimal places and 9 integer digits, so the largest storable
            // value is 999999999.999999 and 1000000000 overflows. The CLR decimal accepts far
            // larger values, so the limit only shows up when the value reaches the database, not
            // when it is assigned in C#.
            cantidad.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            cantidad.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Cantidad_anulada uses the same decimal(15, 6) column type as Cantidad, so a quantity
            // copied from one column to the other fits without losing digits.
            var cantidad_anulada = runtimeEntityType.AddProperty(
                "Cantidad_anulada",
                typeof(decimal?),
                propertyInfo: typeof(Contratos_compra_lineas).GetProperty("Cantidad_anulada", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contratos_compra_lineas).GetField("<Cantidad_anulada>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            cantidad_anulada.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            cantidad_anulada.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Centro_analitico1 is an int? and is indexed on its own by the first AddIndex call
            // below. That index is built from this property object, so the property has to exist
            // before the index step runs.
            var centro_analitico1 = runtimeEntityType.AddProperty(
                "Centro_analitico1",
                typeof(int?),
                propertyInfo: typeof(Contratos_compra_lineas).GetProperty("Centro_analitico1", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contratos_compra_lineas).GetField("<Centro_analitico1>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            centro_analitico1.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Centro_analitico2 mirrors Centro_analitico1 and has its own single-column index. A
            // query filtering on both columns can use either index, but no index here covers the
            // pair together.
            var centro_analitico2 = runtimeEntityType.AddProperty(
                "Centro_analitico2",
                typeof(int?),
                propertyInfo: typeof(Contratos_compra_lineas).GetProperty("Centro_analitico2", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contratos_compra_lineas).GetField("<Centro_analitico2>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            centro_analitico2.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Codigo_iva is a short?, limited to -32768 through 32767 or null. It is indexed alone
            // by the third AddIndex call.
            var codigo_iva = runtimeEntityType.AddProperty(
                "Codigo_iva",
                typeof(short?),
                propertyInfo: typeof(Contratos_compra_lineas).GetProperty("Codigo_iva", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contratos_compra_lineas).GetField("<Codigo_iva>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            codigo_iva.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Comisiones_manual is a required bool. Its default constraint name, set next, follows
            // the DF_Contratos_compra_lineas_ plus column-name form shared with No_inventariable
            // and Tipo_linea.
            var comisiones_manual = runtimeEntityType.AddProperty(
                "Comisiones_manual",
                typeof(bool),
                propertyInfo: typeof(Contratos_compra_lineas).GetProperty("Comisiones_manual", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contratos_compra_lineas).GetField("<Comisiones_manual>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                sentinel: false);
            comisiones_manual.AddAnnotation("Relational:DefaultConstraintName", "DF_Contratos_compra_lineas_Comisiones_manual");
            comisiones_manual.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fk_articulo holds up to 22 characters, may be null, and is indexed on its own by the
            // fourth AddIndex call. Fk_articulo_kit below has the same maximum length, so a value
            // moved between the two always fits.
            var fk_articulo = runtimeEntityType.AddProperty(
                "Fk_articulo",
                typeof(string),
                propertyInfo: typeof(Contratos_compra_lineas).GetProperty("Fk_articulo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contratos_compra_lineas).GetField("<Fk_articulo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                maxLength: 22,
                nullable: true);
            fk_articulo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fk_articulo_kit gets its own single-column index, the last of the five unnamed ones.
            // Its length limit of 22 has to stay equal to Fk_articulo's if values are to be
            // interchangeable.
            var fk_articulo_kit = runtimeEntityType.AddProperty(
                "Fk_articulo_kit",
                typeof(string),
                propertyInfo: typeof(Contratos_compra_lineas).GetProperty("Fk_articulo_kit", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contratos_compra_lineas).GetField("<Fk_articulo_kit>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                maxLength: 22,
                nullable: true);
            fk_articulo_kit.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Grado and Grado_oficial share the decimal(5, 2) column type, so either value can be
            // copied into the other without loss.
            var grado = runtimeEntityType.AddProperty(
                "Grado",
                typeof(decimal?),
                propertyInfo: typeof(Contratos_compra_lineas).GetProperty("Grado", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contratos_compra_lineas).GetField("<Grado>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            // decimal(5, 2) leaves 3 digits before the point. 999.99 is the largest value, 12.345
            // cannot keep its third decimal, and 1000 overflows the column.
            grado.AddAnnotation("Relational:ColumnType", "decimal(5, 2)");
            grado.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var grado_oficial = runtimeEntityType.AddProperty(
                "Grado_oficial",
                typeof(decimal?),
                propertyInfo: typeof(Contratos_compra_lineas).GetProperty("Grado_oficial", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contratos_compra_lineas).GetField("<Grado_oficial>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            grado_oficial.AddAnnotation("Relational:ColumnType", "decimal(5, 2)");
            grado_oficial.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Id_doc_asociado is a nullable Guid. It shares the _doc_asociado suffix with
            // Serie_doc_asociado, Numero_doc_asociado and Tipo_doc_asociado, but nothing in this
            // metadata links the four, and only Id_doc_asociado is indexed, under an explicit
            // name.
            var id_doc_asociado = runtimeEntityType.AddProperty(
                "Id_doc_asociado",
                typeof(Guid?),
                propertyInfo: typeof(Contratos_compra_lineas).GetProperty("Id_doc_asociado", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contratos_compra_lineas).GetField("<Id_doc_asociado>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            id_doc_asociado.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Imp_dto_esp and Imp_dto_pp are nullable decimal(15, 6) amounts. Their shorter Imp_
            // prefix, unlike the Importe_ columns, is the exact property name and must match the
            // entity class as written.
            var imp_dto_esp = runtimeEntityType.AddProperty(
                "Imp_dto_esp",
                typeof(decimal?),
                propertyInfo: typeof(Contratos_compra_lineas).GetProperty("Imp_dto_esp", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contratos_compra_lineas).GetField("<Imp_dto_esp>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            imp_dto_esp.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            imp_dto_esp.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var imp_dto_pp = runtimeEntityType.AddProperty(
                "Imp_dto_pp",
                typeof(decimal?),
                propertyInfo: typeof(Contratos_compra_lineas).GetProperty("Imp_dto_pp", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contratos_compra_lineas).GetField("<Imp_dto_pp>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            imp_dto_pp.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            imp_dto_pp.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // From Importe_base through Importe_total_linea, every amount is a nullable decimal
            // mapped to decimal(15, 6). A null in these columns therefore means no amount was
            // stored, which is distinct from zero.
            var importe_base = runtimeEntityType.AddProperty(
                "Importe_base",
                typeof(decimal?),
                propertyInfo: typeof(Contratos_compra_lineas).GetProperty("Importe_base", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contratos_compra_lineas).GetField("<Importe_base>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            importe_base.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            importe_base.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var importe_bruto = runtimeEntityType.AddProperty(
                "Importe_bruto",
                typeof(decimal?),
                propertyInfo: typeof(Contratos_compra_lineas).GetProperty("Importe_bruto", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contratos_compra_lineas).GetField("<Importe_bruto>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            importe_bruto.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            importe_bruto.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The five Importe_comisionN columns are declared one by one with identical settings.
            // Adding a sixth means another AddProperty call plus raising propertyCount in the
            // AddEntityType call above.
            var importe_comision1 = runtimeEntityType.AddProperty(
                "Importe_comision1",
                typeof(decimal?),
                propertyInfo: typeof(Contratos_compra_lineas).GetProperty("Importe_comision1", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contratos_compra_lineas).GetField("<Importe_comision1>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            importe_comision1.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            importe_comision1.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var importe_comision2 = runtimeEntityType.AddProperty(
                "Importe_comision2",
                typeof(decimal?),
                propertyInfo: typeof(Contratos_compra_lineas).GetProperty("Importe_comision2", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contratos_compra_lineas).GetField("<Importe_comision2>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            importe_comision2.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            importe_comision2.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var importe_comision3 = runtimeEntityType.AddProperty(
                "Importe_comision3",
                typeof(decimal?),
                propertyInfo: typeof(Contratos_compra_lineas).GetProperty("Importe_comision3", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contratos_compra_lineas).GetField("<Importe_comision3>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            importe_comision3.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            importe_comision3.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var importe_comision4 = runtimeEntityType.AddProperty(
                "Importe_comision4",
                typeof(decimal?),
                propertyInfo: typeof(Contratos_compra_lineas).GetProperty("Importe_comision4", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contratos_compra_lineas).GetField("<Importe_comision4>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            importe_comision4.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            importe_comision4.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var importe_comision5 = runtimeEntityType.AddProperty(
                "Importe_comision5",
                typeof(decimal?),
                propertyInfo: typeof(Contratos_compra_lineas).GetProperty("Importe_comision5", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contratos_compra_lineas).GetField("<Importe_comision5>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            importe_comision5.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            importe_comision5.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Importe_dto1 and Importe_dto2 follow the same pattern as the commission amounts.
            // Each has a Valor_dto and a Tipo_calculo_dto property with the same numeric suffix,
            // declared later in this method.
            var importe_dto1 = runtimeEntityType.AddProperty(
                "Importe_dto1",
                typeof(decimal?),
                propertyInfo: typeof(Contratos_compra_lineas).GetProperty("Importe_dto1", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contratos_compra_lineas).GetField("<Importe_dto1>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            importe_dto1.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            importe_dto1.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var importe_dto2 = runtimeEntityType.AddProperty(
                "Importe_dto2",
                typeof(decimal?),
                propertyInfo: typeof(Contratos_compra_lineas).GetProperty("Importe_dto2", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contratos_compra_lineas).GetField("<Importe_dto2>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            importe_dto2.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            importe_dto2.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Importe_impuestos_incluidos is one more decimal(15, 6) amount. Nothing in this
            // metadata ties its value to the other amounts, so any sum or relation between them is
            // kept outside this model.
            var importe_impuestos_incluidos = runtimeEntityType.AddProperty(
                "Importe_impuestos_incluidos",
                typeof(decimal?),
                propertyInfo: typeof(Contratos_compra_lineas).GetProperty("Importe_impuestos_incluidos", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contratos_compra_lineas).GetField("<Importe_impuestos_incluidos>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            importe_impuestos_incluidos.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            importe_impuestos_incluidos.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var importe_irpf = runtimeEntityType.AddProperty(
                "Importe_irpf",
                typeof(decimal?),
                propertyInfo: typeof(Contratos_compra_lineas).GetProperty("Importe_irpf", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contratos_compra_lineas).GetField("<Importe_irpf>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            importe_irpf.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            importe_irpf.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Importe_iva and Importe_irpf hold amounts in decimal(15, 6), while Valor_iva and
            // Valor_irpf further down use far narrower types. A value cannot be moved from one of
            // these amount columns into those columns without risking overflow: 1500.00 fits here
            // but not in decimal(5, 2).
            var importe_iva = runtimeEntityType.AddProperty(
                "Importe_iva",
                typeof(decimal?),
                propertyInfo: typeof(Contratos_compra_lineas).GetProperty("Importe_iva", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contratos_compra_lineas).GetField("<Importe_iva>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            importe_iva.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            importe_iva.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var importe_neto = runtimeEntityType.AddProperty(
                "Importe_neto",
                typeof(decimal?),
                propertyInfo: typeof(Contratos_compra_lineas).GetProperty("Importe_neto", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contratos_compra_lineas).GetField("<Importe_neto>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            importe_neto.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            importe_neto.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var importe_otros_impuestos = runtimeEntityType.AddProperty(
                "Importe_otros_impuestos",
                typeof(decimal?),
                propertyInfo: typeof(Contratos_compra_lineas).GetProperty("Importe_otros_impuestos", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contratos_compra_lineas).GetField("<Importe_otros_impuestos>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            importe_otros_impuestos.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            importe_otros_impuestos.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var importe_recargo = runtimeEntityType.AddProperty(
                "Importe_recargo",
                typeof(decimal?),
                propertyInfo: typeof(Contratos_compra_lineas).GetProperty("Importe_recargo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contratos_compra_lineas).GetField("<Importe_recargo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            importe_recargo.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            importe_recargo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Importe_total_linea closes the run of Importe_ amounts. Like them it is nullable, so
            // code reading it has to handle a missing value as well as zero.
            var importe_total_linea = runtimeEntityType.AddProperty(
                "Importe_total_linea",
                typeof(decimal?),
                propertyInfo: typeof(Contratos_compra_lineas).GetProperty("Importe_total_linea", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contratos_compra_lineas).GetField("<Importe_total_linea>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            importe_total_linea.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            importe_total_linea.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Linea is a non-nullable short with sentinel 0, so every row has a value and 0 is
            // what EF treats as unset. Linea is part of neither the primary key nor any index
            // here, so this model does not constrain two rows to differ in Serie, Numero and
            // Linea. The short type also caps the value at 32767.
            var linea = runtimeEntityType.AddProperty(
                "Linea",
                typeof(short),
                propertyInfo: typeof(Contratos_compra_lineas).GetProperty("Linea", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contratos_compra_lineas).GetField("<Linea>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                sentinel: (short)0);
            linea.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Linea_kit is a short?, the nullable form of Linea's type, so it can hold any value
            // Linea can, plus null.
            var linea_kit = runtimeEntityType.AddProperty(
                "Linea_kit",
                typeof(short?),
                propertyInfo: typeof(Contratos_compra_lineas).GetProperty("Linea_kit", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contratos_compra_lineas).GetField("<Linea_kit>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            linea_kit.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // No_inventariable is another required bool with a default constraint named in the
            // DF_Contratos_compra_lineas_ form. Its sentinel is false, so a row where the flag was
            // never set and one explicitly set to false look the same to EF.
            var no_inventariable = runtimeEntityType.AddProperty(
                "No_inventariable",
                typeof(bool),
                propertyInfo: typeof(Contratos_compra_lineas).GetProperty("No_inventariable", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contratos_compra_lineas).GetField("<No_inventariable>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                sentinel: false);
            no_inventariable.AddAnnotation("Relational:DefaultConstraintName", "DF_Contratos_compra_lineas_No_inventariable");
            no_inventariable.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // NumCualificacion is capped at 15 characters, the same limit as TinaAlmacenaje. The
            // property name uses an upper-case C, and the strings here must match that spelling
            // because these reflection lookups pass no IgnoreCase flag.
            var numcualificacion = runtimeEntityType.AddProperty(
                "NumCualificacion",
                typeof(string),
                propertyInfo: typeof(Contratos_compra_lineas).GetProperty("NumCualificacion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contratos_compra_lineas).GetField("<NumCualificacion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                maxLength: 15,
                nullable: true);
            numcualificacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Numero is a required long with sentinel 0L and is the second column of the named
            // Serie/Numero index. The ValueGenerationStrategy annotation keeps SQL Server from
            // treating it as an identity column, so the stored number is whatever the entity
            // carries.
            var numero = runtimeEntityType.AddProperty(
                "Numero",
                typeof(long),
                propertyInfo: typeof(Contratos_compra_lineas).GetProperty("Numero", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contratos_compra_lineas).GetField("<Numero>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                sentinel: 0L);
            numero.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Numero_doc_asociado is a long?, the same width as Numero, so any Numero value fits
            // in it; null means no associated number is stored.
            var numero_doc_asociado = runtimeEntityType.AddProperty(
                "Numero_doc_asociado",
                typeof(long?),
                propertyInfo: typeof(Contratos_compra_lineas).GetProperty("Numero_doc_asociado", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contratos_compra_lineas).GetField("<Numero_doc_asociado>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            numero_doc_asociado.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Observaciones and Observaciones_internas both allow up to 1000 characters or null,
            // and text longer than that does not fit the column.
            var observaciones = runtimeEntityType.AddProperty(
                "Observaciones",
                typeof(string),
                propertyInfo: typeof(Contratos_compra_lineas).GetProperty("Observaciones", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contratos_compra_lineas).GetField("<Observaciones>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                maxLength: 1000,
                nullable: true);
            observaciones.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var observaciones_internas = runtimeEntityType.AddProperty(
                "Observaciones_internas",
                typeof(string),
                propertyInfo: typeof(Contratos_compra_lineas).GetProperty("Observaciones_internas", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contratos_compra_lineas).GetField("<Observaciones_internas>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                maxLength: 1000,
                nullable: true);
            observaciones_internas.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Orden is an optional short, separate from Linea. Nothing here gives it a default
            // value, a default constraint or an index.
            var orden = runtimeEntityType.AddProperty(
                "Orden",
                typeof(short?),
                propertyInfo: typeof(Contratos_compra_lineas).GetProperty("Orden", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contratos_compra_lineas).GetField("<Orden>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            orden.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // OtrosBaixos, OtrosCorrecte and OtrosOlivaMorta are bool? flags with three states:
            // true, false and null. They are declared nullable and pass no sentinel argument,
            // unlike the required bool columns above.
            var otrosbaixos = runtimeEntityType.AddProperty(
                "OtrosBaixos",
                typeof(bool?),
                propertyInfo: typeof(Contratos_compra_lineas).GetProperty("OtrosBaixos", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contratos_compra_lineas).GetField("<OtrosBaixos>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            otrosbaixos.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var otrosCorrecte = runtimeEntityType.AddProperty(
                "OtrosCorrecte",
                typeof(bool?),
                propertyInfo: typeof(Contratos_compra_lineas).GetProperty("OtrosCorrecte", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contratos_compra_lineas).GetField("<OtrosCorrecte>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            otrosCorrecte.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var otrosOlivaMorta = runtimeEntityType.AddProperty(
                "OtrosOlivaMorta",
                typeof(bool?),
                propertyInfo: typeof(Contratos_compra_lineas).GetProperty("OtrosOlivaMorta", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contratos_compra_lineas).GetField("<OtrosOlivaMorta>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            otrosOlivaMorta.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // PVP is spelled in capitals in three places: the entity property name string, the
            // property lookup and the backing-field name. All three must change together if the
            // property is renamed, or the lookups here stop finding it.
            var pvp = runtimeEntityType.AddProperty(
                "PVP",
                typeof(decimal?),
                propertyInfo: typeof(Contratos_compra_lineas).GetProperty("PVP", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contratos_compra_lineas).GetField("<PVP>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            pvp.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            pvp.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The Precio_ columns, from Precio_bruto to Precio_tarifa, are nullable decimal(15, 6)
            // values like PVP. Prices therefore keep six decimals: 1.234567 fits exactly, while
            // 1.2345678 cannot keep its seventh digit.
            var precio_bruto = runtimeEntityType.AddProperty(
                "Precio_bruto",
                typeof(decimal?),
                propertyInfo: typeof(Contratos_compra_lineas).GetProperty("Precio_bruto", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contratos_compra_lineas).GetField("<Precio_bruto>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            precio_bruto.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            precio_bruto.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var precio_con_dtos_linea = runtimeEntityType.AddProperty(
                "Precio_con_dtos_linea",
                typeof(decimal?),
                propertyInfo: typeof(Contratos_compra_lineas).GetProperty("Precio_con_dtos_linea", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contratos_compra_lineas).GetField("<Precio_con_dtos_linea>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            precio_con_dtos_linea.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            precio_con_dtos_linea.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var precio_coste_articulo = runtimeEntityType.AddProperty(
                "Precio_coste_articulo",
                typeof(decimal?),
                propertyInfo: typeof(Contratos_compra_lineas).GetProperty("Precio_coste_articulo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contratos_compra_lineas).GetField("<Precio_coste_articulo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            precio_coste_articulo.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            precio_coste_articulo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var precio_neto = runtimeEntityType.AddProperty(
                "Precio_neto",
                typeof(decimal?),
                propertyInfo: typeof(Contratos_compra_lineas).GetProperty("Precio_neto", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contratos_compra_lineas).GetField("<Precio_neto>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            precio_neto.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            precio_neto.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var precio_tarifa = runtimeEntityType.AddProperty(
                "Precio_tarifa",
                typeof(decimal?),
                propertyInfo: typeof(Contratos_compra_lineas).GetProperty("Precio_tarifa", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contratos_compra_lineas).GetField("<Precio_tarifa>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            precio_tarifa.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            precio_tarifa.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Procedencia is a byte?, holding 0 to 255 or null. The metadata attaches no meaning
            // or check to particular values.
            var procedencia = runtimeEntityType.AddProperty(
                "Procedencia",
                typeof(byte?),
                propertyInfo: typeof(Contratos_compra_lineas).GetProperty("Procedencia", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contratos_compra_lineas).GetField("<Procedencia>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            procedencia.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Promocion is a required bool with sentinel false. Unlike Anular_restante,
            // Comisiones_manual and No_inventariable, it has no DefaultConstraintName annotation,
            // and Tarifa_iva_incluido below is set up the same way.
            var promocion = runtimeEntityType.AddProperty(
                "Promocion",
                typeof(bool),
                propertyInfo: typeof(Contratos_compra_lineas).GetProperty("Promocion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contratos_compra_lineas).GetField("<Promocion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                sentinel: false);
            promocion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Serie is the only string property here without nullable: true, so it is required,
            // and it holds at most 4 characters. It is the leading column of the named
            // Serie/Numero index, so that index can serve lookups by Serie alone or by Serie and
            // Numero, but not by Numero alone.
            var serie = runtimeEntityType.AddProperty(
                "Serie",
                typeof(string),
                propertyInfo: typeof(Contratos_compra_lineas).GetProperty("Serie", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contratos_compra_lineas).GetField("<Serie>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                maxLength: 4);
            serie.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Serie_doc_asociado has the same 4-character limit as Serie but may be null, so any
            // Serie value can be copied into it.
            var serie_doc_asociado = runtimeEntityType.AddProperty(
                "Serie_doc_asociado",
                typeof(string),
                propertyInfo: typeof(Contratos_compra_lineas).GetProperty("Serie_doc_asociado", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contratos_compra_lineas).GetField("<Serie_doc_asociado>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                maxLength: 4,
                nullable: true);
            serie_doc_asociado.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // SistemaExtraccion is another optional byte, stored as 0 to 255 or null, with no
            // index, default constraint or column type annotation.
            var sistemaExtraccion = runtimeEntityType.AddProperty(
                "SistemaExtraccion",
                typeof(byte?),
                propertyInfo: typeof(Contratos_compra_lineas).GetProperty("SistemaExtraccion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contratos_compra_lineas).GetField("<SistemaExtraccion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            sistemaExtraccion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var tarifa_iva_incluido = runtimeEntityType.AddProperty(
                "Tarifa_iva_incluido",
                typeof(bool),
                propertyInfo: typeof(Contratos_compra_lineas).GetProperty("Tarifa_iva_incluido", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contratos_compra_lineas).GetField("<Tarifa_iva_incluido>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                sentinel: false);
            tarifa_iva_incluido.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // TinaAlmacenaje allows 15 characters or null; a 16-character value such as
            // ABCDEFGHIJKLMNOP is one character too long for the column.
            var tinaAlmacenaje = runtimeEntityType.AddProperty(
                "TinaAlmacenaje",
                typeof(string),
                propertyInfo: typeof(Contratos_compra_lineas).GetProperty("TinaAlmacenaje", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contratos_compra_lineas).GetField("<TinaAlmacenaje>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                maxLength: 15,
                nullable: true);
            tinaAlmacenaje.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Tipo_calculo_comision2 through Tipo_calculo_comision5 and Tipo_calculo_comisiones
            // are all optional bytes with identical settings, each holding 0 to 255 or null.
            var tipo_calculo_comision2 = runtimeEntityType.AddProperty(
                "Tipo_calculo_comision2",
                typeof(byte?),
                propertyInfo: typeof(Contratos_compra_lineas).GetProperty("Tipo_calculo_comision2", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contratos_compra_lineas).GetField("<Tipo_calculo_comision2>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            tipo_calculo_comision2.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var tipo_calculo_comision3 = runtimeEntityType.AddProperty(
                "Tipo_calculo_comision3",
                typeof(byte?),
                propertyInfo: typeof(Contratos_compra_lineas).GetProperty("Tipo_calculo_comision3", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contratos_compra_lineas).GetField("<Tipo_calculo_comision3>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            tipo_calculo_comision3.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var tipo_calculo_comision4 = runtimeEntityType.AddProperty(
                "Tipo_calculo_comision4",
                typeof(byte?),
                propertyInfo: typeof(Contratos_compra_lineas).GetProperty("Tipo_calculo_comision4", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contratos_compra_lineas).GetField("<Tipo_calculo_comision4>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            tipo_calculo_comision4.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var tipo_calculo_comision5 = runtimeEntityType.AddProperty(
                "Tipo_calculo_comision5",
                typeof(byte?),
                propertyInfo: typeof(Contratos_compra_lineas).GetProperty("Tipo_calculo_comision5", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contratos_compra_lineas).GetField("<Tipo_calculo_comision5>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            tipo_calculo_comision5.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var tipo_calculo_comisiones = runtimeEntityType.AddProperty(
                "Tipo_calculo_comisiones",
                typeof(byte?),
                propertyInfo: typeof(Contratos_compra_lineas).GetProperty("Tipo_calculo_comisiones", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contratos_compra_lineas).GetField("<Tipo_calculo_comisiones>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            tipo_calculo_comisiones.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Tipo_calculo_dto1 and Tipo_calculo_dto2 follow the same byte? pattern as the
            // commission calculation columns above.
            var tipo_calculo_dto1 = runtimeEntityType.AddProperty(
                "Tipo_calculo_dto1",
                typeof(byte?),
                propertyInfo: typeof(Contratos_compra_lineas).GetProperty("Tipo_calculo_dto1", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contratos_compra_lineas).GetField("<Tipo_calculo_dto1>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            tipo_calculo_dto1.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var tipo_calculo_dto2 = runtimeEntityType.AddProperty(
                "Tipo_calculo_dto2",
                typeof(byte?),
                propertyInfo: typeof(Contratos_compra_lineas).GetProperty("Tipo_calculo_dto2", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contratos_compra_lineas).GetField("<Tipo_calculo_dto2>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            tipo_calculo_dto2.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Tipo_doc_asociado is the shortest string here, at most 3 characters, so a
            // four-character code such as ABCD does not fit.
            var tipo_doc_asociado = runtimeEntityType.AddProperty(
                "Tipo_doc_asociado",
                typeof(string),
                propertyInfo: typeof(Contratos_compra_lineas).GetProperty("Tipo_doc_asociado", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contratos_compra_lineas).GetField("<Tipo_doc_asociado>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                maxLength: 3,
                nullable: true);
            tipo_doc_asociado.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Tipo_linea is a required byte with sentinel (byte)0 and a default constraint named
            // in the DF_Contratos_compra_lineas_ form. A line whose type was left at 0 is
            // therefore indistinguishable to EF from one that was never set.
            var tipo_linea = runtimeEntityType.AddProperty(
                "Tipo_linea",
                typeof(byte),
                propertyInfo: typeof(Contratos_compra_lineas).GetProperty("Tipo_linea", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contratos_compra_lineas).GetField("<Tipo_linea>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                sentinel: (byte)0);
            tipo_linea.AddAnnotation("Relational:DefaultConstraintName", "DF_Contratos_compra_lineas_Tipo_linea");
            tipo_linea.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Valor_comision1 to Valor_comision5 repeat the commission pattern with decimal(15, 6)
            // columns, so a value such as 12.5 is held with six decimals as 12.500000.
            var valor_comision1 = runtimeEntityType.AddProperty(
                "Valor_comision1",
                typeof(decimal?),
                propertyInfo: typeof(Contratos_compra_lineas).GetProperty("Valor_comision1", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contratos_compra_lineas).GetField("<Valor_comision1>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            valor_comision1.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            valor_comision1.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var valor_comision2 = runtimeEntityType.AddProperty(
                "Valor_comision2",
                typeof(decimal?),
                propertyInfo: typeof(Contratos_compra_lineas).GetProperty("Valor_comision2", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contratos_compra_lineas).GetField("<Valor_comision2>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            valor_comision2.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            valor_comision2.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var valor_comision3 = runtimeEntityType.AddProperty(
                "Valor_comision3",
                typeof(decimal?),
                propertyInfo: typeof(Contratos_compra_lineas).GetProperty("Valor_comision3", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contratos_compra_lineas).GetField("<Valor_comision3>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            valor_comision3.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            valor_comision3.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var valor_comision4 = runtimeEntityType.AddProperty(
                "Valor_comision4",
                typeof(decimal?),
                propertyInfo: typeof(Contratos_compra_lineas).GetProperty("Valor_comision4", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contratos_compra_lineas).GetField("<Valor_comision4>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            valor_comision4.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            valor_comision4.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var valor_comision5 = runtimeEntityType.AddProperty(
                "Valor_comision5",
                typeof(decimal?),
                propertyInfo: typeof(Contratos_compra_lineas).GetProperty("Valor_comision5", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contratos_compra_lineas).GetField("<Valor_comision5>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            valor_comision5.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            valor_comision5.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Valor_dto1 and Valor_dto2 use decimal(15, 6), unlike Valor_irpf, Valor_iva and
            // Valor_recargo below, which have much narrower column types.
            var valor_dto1 = runtimeEntityType.AddProperty(
                "Valor_dto1",
                typeof(decimal?),
                propertyInfo: typeof(Contratos_compra_lineas).GetProperty("Valor_dto1", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contratos_compra_lineas).GetField("<Valor_dto1>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            valor_dto1.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            valor_dto1.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var valor_dto2 = runtimeEntityType.AddProperty(
                "Valor_dto2",
                typeof(decimal?),
                propertyInfo: typeof(Contratos_compra_lineas).GetProperty("Valor_dto2", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contratos_compra_lineas).GetField("<Valor_dto2>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            valor_dto2.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            valor_dto2.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Valor_irpf uses decimal(6, 3), with three digits before and three after the point.
            // So 999.999 is the maximum, 15.5 is held as 15.500, and 1000 overflows.
            var valor_irpf = runtimeEntityType.AddProperty(
                "Valor_irpf",
                typeof(decimal?),
                propertyInfo: typeof(Contratos_compra_lineas).GetProperty("Valor_irpf", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contratos_compra_lineas).GetField("<Valor_irpf>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            valor_irpf.AddAnnotation("Relational:ColumnType", "decimal(6, 3)");
            valor_irpf.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Valor_iva is narrower, decimal(5, 2): at most 999.99 and only two decimals, so
            // 10.125 cannot keep its last digit, whereas Valor_irpf and Valor_recargo keep three.
            var valor_iva = runtimeEntityType.AddProperty(
                "Valor_iva",
                typeof(decimal?),
                propertyInfo: typeof(Contratos_compra_lineas).GetProperty("Valor_iva", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contratos_compra_lineas).GetField("<Valor_iva>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            valor_iva.AddAnnotation("Relational:ColumnType", "decimal(5, 2)");
            valor_iva.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Valor_recargo shares decimal(6, 3) with Valor_irpf, not the decimal(5, 2) used by
            // Valor_iva.
            var valor_recargo = runtimeEntityType.AddProperty(
                "Valor_recargo",
                typeof(decimal?),
                propertyInfo: typeof(Contratos_compra_lineas).GetProperty("Valor_recargo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contratos_compra_lineas).GetField("<Valor_recargo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            valor_recargo.AddAnnotation("Relational:ColumnType", "decimal(6, 3)");
            valor_recargo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The key can only be built once id exists, which is why keys and indexes come after
            // every AddProperty call. The array order defines the key's column order; here it has
            // only Id, so each row is identified by that single Guid.
            var key = runtimeEntityType.AddKey(
                new[] { id });
            // AddKey only registers the key; SetPrimaryKey makes it the key EF uses to identify
            // and track entities of this type. keyCount 1 in AddEntityType matches this single
            // key.
            runtimeEntityType.SetPrimaryKey(key);

            // The five indexes without a name argument are counted by unnamedIndexCount. None of
            // them passes unique: true, so several rows may share the indexed value. This one
            // covers Centro_analitico1 on its own.
            var index = runtimeEntityType.AddIndex(
                new[] { centro_analitico1 });

            // This separate index on Centro_analitico2 is built from the property object returned
            // earlier, not from the column name, so the index follows the property if its column
            // mapping changes.
            var index0 = runtimeEntityType.AddIndex(
                new[] { centro_analitico2 });

            var index1 = runtimeEntityType.AddIndex(
                new[] { codigo_iva });

            // Fk_articulo and Fk_articulo_kit are indexed separately, so each string column can be
            // searched without the other, but no index covers both together.
            var index2 = runtimeEntityType.AddIndex(
                new[] { fk_articulo });

            var index3 = runtimeEntityType.AddIndex(
                new[] { fk_articulo_kit });

            // Named indexes fix the database index name explicitly and are counted by
            // namedIndexCount. Changing the name here without changing it in the database leaves
            // the model describing an index the schema does not have.
            var index4 = runtimeEntityType.AddIndex(
                new[] { id_doc_asociado },
                name: "IX_Contratos_compra_lineas_Id_doc_asociado");

            // The composite index lists Serie before Numero, and that order is part of the index:
            // swapping the array entries describes a different index. It is not unique, so several
            // rows may share one pair, for example rows with Linea 1 and Linea 2 under Serie A and
            // Numero 1001.
            var index5 = runtimeEntityType.AddIndex(
                new[] { serie, numero },
                name: "IX_Contratos_compra_lineas_Serie_Numero");

            // The entity type is returned after the last index is added, so the caller receives it
            // with all 80 properties, the primary key and the seven indexes built above.
            return runtimeEntityType;
        }
    }
}
