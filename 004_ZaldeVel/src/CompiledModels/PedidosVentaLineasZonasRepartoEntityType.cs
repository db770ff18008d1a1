/*
 * Builds the Entity Framework Core runtime metadata that maps the PedidosVentaLineasZonasReparto
 * class to SQL Server. Create adds the entity type to the given RuntimeModel, adds its 31 scalar
 * properties one by one and returns the type. Each property is bound through reflection to a
 * public property and its backing field, and carries its nullability, its length limit or column
 * type, and a SQL Server value generation strategy of None. CreateAnnotations takes an entity type
 * that already exists and points it at a database view named like the class, with no table. No
 * key, foreign key, navigation or index is declared here, so each value is only carried between
 * the object and the row.
 */
using System;
using System.Reflection;
using ZaldeVel.DataModels;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.ChangeTracking.Internal;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Internal;
#pragma warning disable 219, 612, 618
#nullable disable

namespace ZaldeVel.CompiledModels
{
    /// <summary>
    /// The class holds no state. Its two static methods act only on the model and entity type
    /// passed to them, so calling them has no effect beyond those objects.
    /// </summary>
    [EntityFrameworkInternal]
    public class PedidosVentaLineasZonasRepartoEntityType
    {
        /// <summary>
        /// Every property follows the same two steps: AddProperty registers the property, then
        /// AddAnnotation attaches provider settings to the object that call returned. The locals
        /// only bridge those two steps. When baseEntityType is null, the new type has no base type
        /// in the model.
        /// </summary>
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            // The entity is registered under the full type name and the CLR type. propertyCount is
            // given in advance and equals the 31 AddProperty calls below, so adding or removing a
            // property means changing this number too. derivedTypesCount of 0 declares that no
            // subtypes follow.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.PedidosVentaLineasZonasReparto",
                typeof(PedidosVentaLineasZonasReparto),
                baseEntityType,
                propertyCount: 31,
                derivedTypesCount: 0);

            // GetProperty uses DeclaredOnly, so it finds the property only when
            // PedidosVentaLineasZonasReparto declares it itself, not when a base class does.
            // GetField looks up the auto-property backing field by its fixed name. Renaming the
            // property, or turning it into a property with a hand-written body, makes these
            // lookups come back null. PreferField makes EF read and write the field directly,
            // which bypasses any logic in the getter or setter.
            var id = runtimeEntityType.AddProperty(
                "Id",
                typeof(Guid),
                propertyInfo: typeof(PedidosVentaLineasZonasReparto).GetProperty("Id", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(PedidosVentaLineasZonasReparto).GetField("<Id>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: false,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save,
                sentinel: new Guid("00000000-0000-0000-0000-000000000000"));
            // This strategy means no IDENTITY column or sequence for Id. Together with
            // ValueGenerated.Never, the Guid is never produced by EF or the database, so it must
            // be set on the object before saving. The same annotation is repeated on every
            // property in this method.
            id.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // IdLin has the same shape as Id: a required Guid that is never generated. Only these
            // two properties are registered ahead of the alphabetical run of the rest.
            var idLin = runtimeEntityType.AddProperty(
                "IdLin",
                typeof(Guid),
                propertyInfo: typeof(PedidosVentaLineasZonasReparto).GetProperty("IdLin", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(PedidosVentaLineasZonasReparto).GetField("<IdLin>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: false,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save,
                sentinel: new Guid("00000000-0000-0000-0000-000000000000"));
            idLin.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Bultos is a nullable decimal, so a database NULL becomes null on the object and the
            // other way round, instead of turning into 0.
            var bultos = runtimeEntityType.AddProperty(
                "Bultos",
                typeof(decimal?),
                propertyInfo: typeof(PedidosVentaLineasZonasReparto).GetProperty("Bultos", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(PedidosVentaLineasZonasReparto).GetField("<Bultos>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save);
            // decimal(15, 2) keeps 15 digits in total, 2 of them after the point. That leaves 13
            // integer digits: 1234567890123.45 fits, but a value needing 14 integer digits does
            // not.
            bultos.AddAnnotation("Relational:ColumnType", "decimal(15, 2)");
            bultos.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var cantidad = runtimeEntityType.AddProperty(
                "Cantidad",
                typeof(decimal?),
                propertyInfo: typeof(PedidosVentaLineasZonasReparto).GetProperty("Cantidad", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(PedidosVentaLineasZonasReparto).GetField("<Cantidad>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save);
            // Cantidad gets scale 6 instead of the 2 used for Bultos. With precision 15 that
            // leaves 9 integer digits, so the largest shape is 123456789.123456.
            cantidad.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            cantidad.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // maxLength 15 is the length this model records for the column and its string
            // parameters. The property stays optional (nullable: true), so null is stored as NULL.
            var codigo_cliente = runtimeEntityType.AddProperty(
                "Codigo_cliente",
                typeof(string),
                propertyInfo: typeof(PedidosVentaLineasZonasReparto).GetProperty("Codigo_cliente", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(PedidosVentaLineasZonasReparto).GetField("<Codigo_cliente>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 15,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save);
            codigo_cliente.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Codigo_postal is text of at most 10 characters, not a number, so any leading zeros
            // in a value are kept as given.
            var codigo_postal = runtimeEntityType.AddProperty(
                "Codigo_postal",
                typeof(string),
                propertyInfo: typeof(PedidosVentaLineasZonasReparto).GetProperty("Codigo_postal", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(PedidosVentaLineasZonasReparto).GetField("<Codigo_postal>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 10,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save);
            codigo_postal.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Codigo_transportista uses the same 15-character limit as Codigo_cliente.
            var codigo_transportista = runtimeEntityType.AddProperty(
                "Codigo_transportista",
                typeof(string),
                propertyInfo: typeof(PedidosVentaLineasZonasReparto).GetProperty("Codigo_transportista", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(PedidosVentaLineasZonasReparto).GetField("<Codigo_transportista>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 15,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save);
            codigo_transportista.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // DescCentro is an optional string limited to 100 characters.
            var descCentro = runtimeEntityType.AddProperty(
                "DescCentro",
                typeof(string),
                propertyInfo: typeof(PedidosVentaLineasZonasReparto).GetProperty("DescCentro", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(PedidosVentaLineasZonasReparto).GetField("<DescCentro>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 100,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save);
            descCentro.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Descripcion also allows 100 characters.
            var descripcion = runtimeEntityType.AddProperty(
                "Descripcion",
                typeof(string),
                propertyInfo: typeof(PedidosVentaLineasZonasReparto).GetProperty("Descripcion", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(PedidosVentaLineasZonasReparto).GetField("<Descripcion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 100,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save);
            descripcion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // DiaEntregaPrevista is a string of up to 30 characters, not a DateTime like
            // Fecha_prevista_entrega. Sorting or comparing it in queries therefore works on text,
            // not on dates.
            var diaEntregaPrevista = runtimeEntityType.AddProperty(
                "DiaEntregaPrevista",
                typeof(string),
                propertyInfo: typeof(PedidosVentaLineasZonasReparto).GetProperty("DiaEntregaPrevista", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(PedidosVentaLineasZonasReparto).GetField("<DiaEntregaPrevista>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 30,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save);
            diaEntregaPrevista.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // DiaPedido is likewise held as text of up to 30 characters, not as a date type.
            var diaPedido = runtimeEntityType.AddProperty(
                "DiaPedido",
                typeof(string),
                propertyInfo: typeof(PedidosVentaLineasZonasReparto).GetProperty("DiaPedido", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(PedidosVentaLineasZonasReparto).GetField("<DiaPedido>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 30,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save);
            diaPedido.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Only length (100) and nullability are recorded for Email1; the model applies no
            // format rule to its content.
            var email1 = runtimeEntityType.AddProperty(
                "Email1",
                typeof(string),
                propertyInfo: typeof(PedidosVentaLineasZonasReparto).GetProperty("Email1", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(PedidosVentaLineasZonasReparto).GetField("<Email1>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 100,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save);
            email1.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The CLR type is DateTime?, so a missing date is null rather than DateTime.MinValue.
            // The SQL column type comes from the annotation added right after.
            var fecha_entrega_concreta = runtimeEntityType.AddProperty(
                "Fecha_entrega_concreta",
                typeof(DateTime?),
                propertyInfo: typeof(PedidosVentaLineasZonasReparto).GetProperty("Fecha_entrega_concreta", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(PedidosVentaLineasZonasReparto).GetField("<Fecha_entrega_concreta>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save);
            // SQL Server datetime, unlike datetime2, covers only the years 1753 to 9999 and stores
            // time in steps of about 3.33 ms. An earlier DateTime cannot be stored, and a stored
            // time may differ slightly from the ticks set on the object.
            fecha_entrega_concreta.AddAnnotation("Relational:ColumnType", "datetime");
            fecha_entrega_concreta.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fecha_hora uses the same nullable DateTime with a datetime column, so the same range
            // and precision limits apply.
            var fecha_hora = runtimeEntityType.AddProperty(
                "Fecha_hora",
                typeof(DateTime?),
                propertyInfo: typeof(PedidosVentaLineasZonasReparto).GetProperty("Fecha_hora", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(PedidosVentaLineasZonasReparto).GetField("<Fecha_hora>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save);
            fecha_hora.AddAnnotation("Relational:ColumnType", "datetime");
            fecha_hora.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fecha_prevista_entrega is the third datetime column, configured the same way as
            // Fecha_entrega_concreta.
            var fecha_prevista_entrega = runtimeEntityType.AddProperty(
                "Fecha_prevista_entrega",
                typeof(DateTime?),
                propertyInfo: typeof(PedidosVentaLineasZonasReparto).GetProperty("Fecha_prevista_entrega", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(PedidosVentaLineasZonasReparto).GetField("<Fecha_prevista_entrega>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save);
            fecha_prevista_entrega.AddAnnotation("Relational:ColumnType", "datetime");
            fecha_prevista_entrega.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Despite the prefix, Fk_articulo is a plain optional string of up to 22 characters.
            // Create declares no foreign key or navigation that uses it.
            var fk_articulo = runtimeEntityType.AddProperty(
                "Fk_articulo",
                typeof(string),
                propertyInfo: typeof(PedidosVentaLineasZonasReparto).GetProperty("Fk_articulo", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(PedidosVentaLineasZonasReparto).GetField("<Fk_articulo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 22,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save);
            fk_articulo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fk_centro leaves out the nullable, valueGenerated and beforeSaveBehavior arguments,
            // so AddProperty uses its defaults: not nullable, never generated, saved on insert.
            // Its sentinel of 0 is the int default that EF compares against to tell whether the
            // value was set.
            var fk_centro = runtimeEntityType.AddProperty(
                "Fk_centro",
                typeof(int),
                propertyInfo: typeof(PedidosVentaLineasZonasReparto).GetProperty("Fk_centro", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(PedidosVentaLineasZonasReparto).GetField("<Fk_centro>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                sentinel: 0,
                afterSaveBehavior: PropertySaveBehavior.Save);
            // As with all other properties, this column has no IDENTITY, even though it is a
            // required int.
            fk_centro.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Unlike Fk_centro, Fk_empresa is an int? with nullable: true, so a row may carry no
            // value here.
            var fk_empresa = runtimeEntityType.AddProperty(
                "Fk_empresa",
                typeof(int?),
                propertyInfo: typeof(PedidosVentaLineasZonasReparto).GetProperty("Fk_empresa", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(PedidosVentaLineasZonasReparto).GetField("<Fk_empresa>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save);
            fk_empresa.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fk_zona_reparto is again only a string column of at most 10 characters, with no
            // relationship declared for it.
            var fk_zona_reparto = runtimeEntityType.AddProperty(
                "Fk_zona_reparto",
                typeof(string),
                propertyInfo: typeof(PedidosVentaLineasZonasReparto).GetProperty("Fk_zona_reparto", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(PedidosVentaLineasZonasReparto).GetField("<Fk_zona_reparto>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 10,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save);
            fk_zona_reparto.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Horario_entrega is stored as free text of up to 50 characters, not as a time type.
            var horario_entrega = runtimeEntityType.AddProperty(
                "Horario_entrega",
                typeof(string),
                propertyInfo: typeof(PedidosVentaLineasZonasReparto).GetProperty("Horario_entrega", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(PedidosVentaLineasZonasReparto).GetField("<Horario_entrega>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 50,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save);
            horario_entrega.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Linea uses the same short argument list as Fk_centro. Its sentinel is cast to short
            // so that its type matches the property's CLR type; a plain 0 literal would be an int.
            var linea = runtimeEntityType.AddProperty(
                "Linea",
                typeof(short),
                propertyInfo: typeof(PedidosVentaLineasZonasReparto).GetProperty("Linea", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(PedidosVentaLineasZonasReparto).GetField("<Linea>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                sentinel: (short)0,
                afterSaveBehavior: PropertySaveBehavior.Save);
            linea.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Municipio is optional text of up to 100 characters.
            var municipio = runtimeEntityType.AddProperty(
                "Municipio",
                typeof(string),
                propertyInfo: typeof(PedidosVentaLineasZonasReparto).GetProperty("Municipio", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(PedidosVentaLineasZonasReparto).GetField("<Municipio>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 100,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save);
            municipio.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // NombreArticulo has the same 100-character limit as Descripcion.
            var nombreArticulo = runtimeEntityType.AddProperty(
                "NombreArticulo",
                typeof(string),
                propertyInfo: typeof(PedidosVentaLineasZonasReparto).GetProperty("NombreArticulo", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(PedidosVentaLineasZonasReparto).GetField("<NombreArticulo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 100,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save);
            nombreArticulo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // NombreCliente allows up to 403 characters, the largest limit in this entity.
            var nombreCliente = runtimeEntityType.AddProperty(
                "NombreCliente",
                typeof(string),
                propertyInfo: typeof(PedidosVentaLineasZonasReparto).GetProperty("NombreCliente", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(PedidosVentaLineasZonasReparto).GetField("<NombreCliente>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 403,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save);
            nombreCliente.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // NombreTransportista shares the 403-character limit with NombreCliente.
            var nombreTransportista = runtimeEntityType.AddProperty(
                "NombreTransportista",
                typeof(string),
                propertyInfo: typeof(PedidosVentaLineasZonasReparto).GetProperty("NombreTransportista", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(PedidosVentaLineasZonasReparto).GetField("<NombreTransportista>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 403,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save);
            nombreTransportista.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Numero is a required long. Its sentinel is written as 0L so that its type matches
            // long, the same reasoning as the short cast on Linea.
            var numero = runtimeEntityType.AddProperty(
                "Numero",
                typeof(long),
                propertyInfo: typeof(PedidosVentaLineasZonasReparto).GetProperty("Numero", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(PedidosVentaLineasZonasReparto).GetField("<Numero>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                sentinel: 0L,
                afterSaveBehavior: PropertySaveBehavior.Save);
            numero.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Precio_neto is a nullable decimal, so an unknown price is null instead of zero.
            var precio_neto = runtimeEntityType.AddProperty(
                "Precio_neto",
                typeof(decimal?),
                propertyInfo: typeof(PedidosVentaLineasZonasReparto).GetProperty("Precio_neto", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(PedidosVentaLineasZonasReparto).GetField("<Precio_neto>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save);
            // Precio_neto gets the same decimal(15, 6) column type as Cantidad, with 9 integer and
            // 6 fractional digits.
            precio_neto.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            precio_neto.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Representante1 is optional text limited to 15 characters, like the other code
            // columns.
            var representante1 = runtimeEntityType.AddProperty(
                "Representante1",
                typeof(string),
                propertyInfo: typeof(PedidosVentaLineasZonasReparto).GetProperty("Representante1", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(PedidosVentaLineasZonasReparto).GetField("<Representante1>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 15,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save);
            representante1.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Serie is the only string here without nullable: true, so it takes the false default
            // and is required. Together with Id, IdLin, Fk_centro, Linea and Numero it is one of
            // six required properties, and it holds at most 4 characters.
            var serie = runtimeEntityType.AddProperty(
                "Serie",
                typeof(string),
                propertyInfo: typeof(PedidosVentaLineasZonasReparto).GetProperty("Serie", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(PedidosVentaLineasZonasReparto).GetField("<Serie>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                maxLength: 4,
                afterSaveBehavior: PropertySaveBehavior.Save);
            // Serie is plain text, so no generation strategy applies beyond this explicit None.
            serie.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Su_referencia is optional text of up to 50 characters.
            var su_referencia = runtimeEntityType.AddProperty(
                "Su_referencia",
                typeof(string),
                propertyInfo: typeof(PedidosVentaLineasZonasReparto).GetProperty("Su_referencia", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(PedidosVentaLineasZonasReparto).GetField("<Su_referencia>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 50,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save);
            su_referencia.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Telefono_particular is stored as text of up to 20 characters, so the characters are
            // kept exactly as given.
            var telefono_particular = runtimeEntityType.AddProperty(
                "Telefono_particular",
                typeof(string),
                propertyInfo: typeof(PedidosVentaLineasZonasReparto).GetProperty("Telefono_particular", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(PedidosVentaLineasZonasReparto).GetField("<Telefono_particular>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 20,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save);
            // This is the last of the 31 properties, which matches the propertyCount passed to
            // AddEntityType.
            telefono_particular.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The returned entity type now holds all properties. The locals are dropped, and the
            // properties stay reachable through the entity type.
            return runtimeEntityType;
        }

        /// <summary>
        /// The annotations work on an entity type that Create has already built, so this runs after
        /// Create. The explicit nulls record that the type has no function, schema, SQL query,
        /// table or view definition. Only ViewName carries a value.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            // A null FunctionName means the type is not read from a database function.
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            // A null SqlQuery means no raw SQL text acts as the source for this type.
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            // A null TableName leaves the type without a table, so its rows are read only through
            // the view set below.
            runtimeEntityType.AddAnnotation("Relational:TableName", null);
            // The model holds no SQL that defines the view. The view's definition has to exist in
            // the database itself.
            runtimeEntityType.AddAnnotation("Relational:ViewDefinitionSql", null);
            // Queries for this entity select from a view with the same name as the class. Renaming
            // the view in the database requires changing this string.
            runtimeEntityType.AddAnnotation("Relational:ViewName", "PedidosVentaLineasZonasReparto");
            // A null ViewSchema makes the view name appear without a schema prefix, so SQL Server
            // resolves it through the default schema of the connecting user.
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
