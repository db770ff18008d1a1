/*
 * Provides prebuilt EF Core runtime metadata for the V_TraspasosLineas class, which is read from a
 * SQL Server view rather than a table. Create registers the entity type on a RuntimeModel and adds
 * its 35 scalar properties. Each property is bound to its public property and to the auto-property
 * backing field, and carries its nullability, maximum length, sentinel and store column type.
 * CreateAnnotations then attaches the view mapping to the object that Create returned, so it has
 * to run after Create and on that same instance. Create declares no keys, navigations or indexes,
 * and every property opts out of SQL Server value generation.
 */
using System;
using System.Reflection;
using ZaldeVel.DataModels;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Internal;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

#pragma warning disable 219, 612, 618
#nullable disable

namespace ZaldeVel.CompiledModels
{
    /// <summary>
    /// The class is marked as EF Core internal infrastructure, so referencing it from application
    /// code draws analyzer warnings. It has only static methods and keeps no state between calls.
    /// </summary>
    [EntityFrameworkInternal]
    public class V_TraspasosLineasEntityType
    {
        /// <summary>
        /// Returns the new entity type once it and all its properties are registered on model.
        /// baseEntityType is passed straight through, so the default null registers
        /// V_TraspasosLineas as a root type. Each local variable exists only so annotations can be
        /// attached to the property just added.
        /// </summary>
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            // The name string must equal the CLR type's full name. propertyCount tells the model
            // how many properties to expect, and 35 matches the AddProperty calls below, so adding
            // or removing a property means changing this number as well.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.V_TraspasosLineas",
                typeof(V_TraspasosLineas),
                baseEntityType,
                propertyCount: 35);

            // Both lookups use DeclaredOnly, so Id and its backing field must be declared on
            // V_TraspasosLineas itself, not on a base class. Renaming the property, or replacing
            // the auto-property with one that has its own field, changes the names these lookups
            // need. As a non-nullable Guid the property is required and gets a sentinel: the value
            // EF compares against to tell an unset property from a set one.
            var Id = runtimeEntityType.AddProperty(
                "Id",
                typeof(Guid),
                propertyInfo: typeof(V_TraspasosLineas).GetProperty("Id", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_TraspasosLineas).GetField("<Id>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: new Guid("00000000-0000-0000-0000-000000000000"));
            // Strategy None stops the SQL Server provider from treating this Guid as
            // database-generated. The same annotation follows every property in this method, so
            // all values are taken exactly as the view returns them.
            Id.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Like Id, this is a required Guid with a sentinel and no nullable flag. In this
            // method only the non-nullable value types (Id, Id_cabecera, Estado,
            // Fk_centro_destino, Fk_centro_origen and Numero) are given a sentinel.
            var Id_cabecera = runtimeEntityType.AddProperty(
                "Id_cabecera",
                typeof(Guid),
                propertyInfo: typeof(V_TraspasosLineas).GetProperty("Id_cabecera", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_TraspasosLineas).GetField("<Id_cabecera>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: new Guid("00000000-0000-0000-0000-000000000000"));
            Id_cabecera.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Because int? is a nullable value type, nullable: true is passed and no sentinel is
            // given. A NULL in the view's column reads back as a null Añada, and a value maps to a
            // SQL Server int.
            var Añada = runtimeEntityType.AddProperty(
                "Añada",
                typeof(int?),
                propertyInfo: typeof(V_TraspasosLineas).GetProperty("Añada", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_TraspasosLineas).GetField("<Añada>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Añada.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Cantidad = runtimeEntityType.AddProperty(
                "Cantidad",
                typeof(decimal?),
                propertyInfo: typeof(V_TraspasosLineas).GetProperty("Cantidad", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_TraspasosLineas).GetField("<Cantidad>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // decimal(16, 6) allows 16 digits in all, 6 of them after the point, which leaves 10
            // before it. The largest value is therefore 9999999999.999999, and a quantity such as
            // 3.5 is held as 3.500000.
            Cantidad.AddAnnotation("Relational:ColumnType", "decimal(16, 6)");
            Cantidad.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // No column type is annotated, so with maxLength 100 the SQL Server provider types
            // this string as nvarchar(100). Every string property in this method is optional
            // through nullable: true and has a maxLength.
            var Desc_almacen = runtimeEntityType.AddProperty(
                "Desc_almacen",
                typeof(string),
                propertyInfo: typeof(V_TraspasosLineas).GetProperty("Desc_almacen", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_TraspasosLineas).GetField("<Desc_almacen>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                maxLength: 100,
                nullable: true);
            Desc_almacen.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Same shape as Desc_almacen: an optional string of at most 100 characters with no
            // explicit column type.
            var Desc_almacen_destino = runtimeEntityType.AddProperty(
                "Desc_almacen_destino",
                typeof(string),
                propertyInfo: typeof(V_TraspasosLineas).GetProperty("Desc_almacen_destino", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_TraspasosLineas).GetField("<Desc_almacen_destino>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                maxLength: 100,
                nullable: true);
            Desc_almacen_destino.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Desc_articulo = runtimeEntityType.AddProperty(
                "Desc_articulo",
                typeof(string),
                propertyInfo: typeof(V_TraspasosLineas).GetProperty("Desc_articulo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_TraspasosLineas).GetField("<Desc_articulo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                maxLength: 100,
                nullable: true);
            Desc_articulo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Descripcion_cc = runtimeEntityType.AddProperty(
                "Descripcion_cc",
                typeof(string),
                propertyInfo: typeof(V_TraspasosLineas).GetProperty("Descripcion_cc", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_TraspasosLineas).GetField("<Descripcion_cc>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                maxLength: 100,
                nullable: true);
            Descripcion_cc.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Descripcion_reparto = runtimeEntityType.AddProperty(
                "Descripcion_reparto",
                typeof(string),
                propertyInfo: typeof(V_TraspasosLineas).GetProperty("Descripcion_reparto", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_TraspasosLineas).GetField("<Descripcion_reparto>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                maxLength: 100,
                nullable: true);
            Descripcion_reparto.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // byte maps to SQL Server tinyint, which ranges from 0 to 255. The property is
            // required, and its sentinel of zero means EF regards an Estado of 0 as not set.
            var Estado = runtimeEntityType.AddProperty(
                "Estado",
                typeof(byte),
                propertyInfo: typeof(V_TraspasosLineas).GetProperty("Estado", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_TraspasosLineas).GetField("<Estado>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: (byte)0);
            Estado.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Fecha = runtimeEntityType.AddProperty(
                "Fecha",
                typeof(DateTime?),
                propertyInfo: typeof(V_TraspasosLineas).GetProperty("Fecha", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_TraspasosLineas).GetField("<Fecha>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // The column is typed as SQL Server datetime instead of the provider's default
            // datetime2. It therefore holds dates from the year 1753 onward, and times are rounded
            // to steps of .000, .003 or .007 seconds, so a DateTime with finer ticks does not
            // round-trip exactly.
            Fecha.AddAnnotation("Relational:ColumnType", "datetime");
            Fecha.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Fecha_caducidad = runtimeEntityType.AddProperty(
                "Fecha_caducidad",
                typeof(DateTime?),
                propertyInfo: typeof(V_TraspasosLineas).GetProperty("Fecha_caducidad", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_TraspasosLineas).GetField("<Fecha_caducidad>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // This uses the same datetime mapping as Fecha, with the same lower date limit and the
            // same rounding of fractional seconds.
            Fecha_caducidad.AddAnnotation("Relational:ColumnType", "datetime");
            Fecha_caducidad.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Fecha_consumo_preferente = runtimeEntityType.AddProperty(
                "Fecha_consumo_preferente",
                typeof(DateTime?),
                propertyInfo: typeof(V_TraspasosLineas).GetProperty("Fecha_consumo_preferente", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_TraspasosLineas).GetField("<Fecha_consumo_preferente>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // This is a third datetime column and follows the rules described for Fecha and
            // Fecha_caducidad.
            Fecha_consumo_preferente.AddAnnotation("Relational:ColumnType", "datetime");
            Fecha_consumo_preferente.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Despite its prefix, this is a plain scalar string of at most 15 characters. Create
            // declares no foreign key or navigation, so EF does not link it to any other entity.
            var Fk_almacen = runtimeEntityType.AddProperty(
                "Fk_almacen",
                typeof(string),
                propertyInfo: typeof(V_TraspasosLineas).GetProperty("Fk_almacen", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_TraspasosLineas).GetField("<Fk_almacen>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                maxLength: 15,
                nullable: true);
            Fk_almacen.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Fk_almacen_destino = runtimeEntityType.AddProperty(
                "Fk_almacen_destino",
                typeof(string),
                propertyInfo: typeof(V_TraspasosLineas).GetProperty("Fk_almacen_destino", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_TraspasosLineas).GetField("<Fk_almacen_destino>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                maxLength: 15,
                nullable: true);
            Fk_almacen_destino.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // It is limited to 22 characters, which differs from the 15 used for the almacen
            // codes.
            var Fk_articulo = runtimeEntityType.AddProperty(
                "Fk_articulo",
                typeof(string),
                propertyInfo: typeof(V_TraspasosLineas).GetProperty("Fk_articulo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_TraspasosLineas).GetField("<Fk_articulo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                maxLength: 22,
                nullable: true);
            Fk_articulo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The cc code is capped at 12 characters, and its 100-character description is kept
            // separately in Descripcion_cc.
            var Fk_cc = runtimeEntityType.AddProperty(
                "Fk_cc",
                typeof(string),
                propertyInfo: typeof(V_TraspasosLineas).GetProperty("Fk_cc", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_TraspasosLineas).GetField("<Fk_cc>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                maxLength: 12,
                nullable: true);
            Fk_cc.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A required int with a sentinel of zero, so a Fk_centro_destino of 0 counts as unset.
            // Fk_centro_origen below is mapped the same way.
            var Fk_centro_destino = runtimeEntityType.AddProperty(
                "Fk_centro_destino",
                typeof(int),
                propertyInfo: typeof(V_TraspasosLineas).GetProperty("Fk_centro_destino", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_TraspasosLineas).GetField("<Fk_centro_destino>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: 0);
            Fk_centro_destino.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Fk_centro_origen = runtimeEntityType.AddProperty(
                "Fk_centro_origen",
                typeof(int),
                propertyInfo: typeof(V_TraspasosLineas).GetProperty("Fk_centro_origen", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_TraspasosLineas).GetField("<Fk_centro_origen>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: 0);
            Fk_centro_origen.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // short? maps to a nullable SQL Server smallint, so its values range from -32768 to
            // 32767 or are null.
            var Fk_codigo_reparto = runtimeEntityType.AddProperty(
                "Fk_codigo_reparto",
                typeof(short?),
                propertyInfo: typeof(V_TraspasosLineas).GetProperty("Fk_codigo_reparto", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_TraspasosLineas).GetField("<Fk_codigo_reparto>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Fk_codigo_reparto.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Fk_lote = runtimeEntityType.AddProperty(
                "Fk_lote",
                typeof(string),
                propertyInfo: typeof(V_TraspasosLineas).GetProperty("Fk_lote", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_TraspasosLineas).GetField("<Fk_lote>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                maxLength: 20,
                nullable: true);
            Fk_lote.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Unlike Id and Id_cabecera this Guid is nullable, so it gets nullable: true instead
            // of a sentinel and can read back as null. Fk_traspaso below is mapped the same way.
            var Fk_movimiento = runtimeEntityType.AddProperty(
                "Fk_movimiento",
                typeof(Guid?),
                propertyInfo: typeof(V_TraspasosLineas).GetProperty("Fk_movimiento", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_TraspasosLineas).GetField("<Fk_movimiento>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Fk_movimiento.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // At 4 characters this is the shortest string limit in the entity.
            var Fk_serie = runtimeEntityType.AddProperty(
                "Fk_serie",
                typeof(string),
                propertyInfo: typeof(V_TraspasosLineas).GetProperty("Fk_serie", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_TraspasosLineas).GetField("<Fk_serie>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                maxLength: 4,
                nullable: true);
            Fk_serie.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Fk_traspaso = runtimeEntityType.AddProperty(
                "Fk_traspaso",
                typeof(Guid?),
                propertyInfo: typeof(V_TraspasosLineas).GetProperty("Fk_traspaso", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_TraspasosLineas).GetField("<Fk_traspaso>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Fk_traspaso.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Grado = runtimeEntityType.AddProperty(
                "Grado",
                typeof(decimal?),
                propertyInfo: typeof(V_TraspasosLineas).GetProperty("Grado", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_TraspasosLineas).GetField("<Grado>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // decimal(5, 2) leaves 3 digits before the point, so the largest value is 999.99. A
            // Grado of 12.5 is held as 12.50.
            Grado.AddAnnotation("Relational:ColumnType", "decimal(5, 2)");
            Grado.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // This is an optional smallint, so a row can have no Linea value, and a present value
            // stays within the short range.
            var Linea = runtimeEntityType.AddProperty(
                "Linea",
                typeof(short?),
                propertyInfo: typeof(V_TraspasosLineas).GetProperty("Linea", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_TraspasosLineas).GetField("<Linea>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Linea.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Lote_destino, Lote_etiqueta and Lote_etiqueta_destino share the 20-character limit
            // used for Fk_lote.
            var Lote_destino = runtimeEntityType.AddProperty(
                "Lote_destino",
                typeof(string),
                propertyInfo: typeof(V_TraspasosLineas).GetProperty("Lote_destino", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_TraspasosLineas).GetField("<Lote_destino>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                maxLength: 20,
                nullable: true);
            Lote_destino.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Lote_etiqueta = runtimeEntityType.AddProperty(
                "Lote_etiqueta",
                typeof(string),
                propertyInfo: typeof(V_TraspasosLineas).GetProperty("Lote_etiqueta", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_TraspasosLineas).GetField("<Lote_etiqueta>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                maxLength: 20,
                nullable: true);
            Lote_etiqueta.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Lote_etiqueta_destino = runtimeEntityType.AddProperty(
                "Lote_etiqueta_destino",
                typeof(string),
                propertyInfo: typeof(V_TraspasosLineas).GetProperty("Lote_etiqueta_destino", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_TraspasosLineas).GetField("<Lote_etiqueta_destino>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                maxLength: 20,
                nullable: true);
            Lote_etiqueta_destino.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // long maps to bigint and the property is required. The L suffix makes the sentinel a
            // long; a bare 0 would be an int and would not match the property's CLR type.
            var Numero = runtimeEntityType.AddProperty(
                "Numero",
                typeof(long),
                propertyInfo: typeof(V_TraspasosLineas).GetProperty("Numero", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_TraspasosLineas).GetField("<Numero>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: 0L);
            Numero.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A free-text string capped at 100 characters, and optional like the other strings.
            var Observaciones = runtimeEntityType.AddProperty(
                "Observaciones",
                typeof(string),
                propertyInfo: typeof(V_TraspasosLineas).GetProperty("Observaciones", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_TraspasosLineas).GetField("<Observaciones>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                maxLength: 100,
                nullable: true);
            Observaciones.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Peso_bruto = runtimeEntityType.AddProperty(
                "Peso_bruto",
                typeof(decimal?),
                propertyInfo: typeof(V_TraspasosLineas).GetProperty("Peso_bruto", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_TraspasosLineas).GetField("<Peso_bruto>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // decimal(15, 3) leaves 12 digits before the point, so the largest value is
            // 999999999999.999. A weight of 1.2 is held as 1.200.
            Peso_bruto.AddAnnotation("Relational:ColumnType", "decimal(15, 3)");
            Peso_bruto.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Peso_neto = runtimeEntityType.AddProperty(
                "Peso_neto",
                typeof(decimal?),
                propertyInfo: typeof(V_TraspasosLineas).GetProperty("Peso_neto", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_TraspasosLineas).GetField("<Peso_neto>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // Same precision and scale as Peso_bruto, so the two weights can be compared digit for
            // digit.
            Peso_neto.AddAnnotation("Relational:ColumnType", "decimal(15, 3)");
            Peso_neto.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Precio_destino = runtimeEntityType.AddProperty(
                "Precio_destino",
                typeof(decimal?),
                propertyInfo: typeof(V_TraspasosLineas).GetProperty("Precio_destino", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_TraspasosLineas).GetField("<Precio_destino>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // decimal(15, 6) keeps six decimals, three more than the weights, which leaves 9
            // digits before the point. The largest value is 999999999.999999.
            Precio_destino.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Precio_destino.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Precio_origen = runtimeEntityType.AddProperty(
                "Precio_origen",
                typeof(decimal?),
                propertyInfo: typeof(V_TraspasosLineas).GetProperty("Precio_origen", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_TraspasosLineas).GetField("<Precio_origen>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // Same type as Precio_destino, so both prices have identical range and scale.
            Precio_origen.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Precio_origen.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The caller receives the entity type with its properties only. The view mapping is
            // added to this same object by CreateAnnotations afterwards.
            return runtimeEntityType;
        }

        /// <summary>
        /// Maps the entity to a database view by giving only ViewName a value. The other relational
        /// mapping annotations are set explicitly to null.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            // A null FunctionName, SqlQuery and TableName means the entity is not read from a
            // function, a raw SQL query or a table.
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            runtimeEntityType.AddAnnotation("Relational:TableName", null);
            // No SQL text for the view is stored in the model, so EF has nothing here from which
            // to create it; the view is only queried by name.
            runtimeEntityType.AddAnnotation("Relational:ViewDefinitionSql", null);
            // Queries for V_TraspasosLineas select from a view with this exact name, so renaming
            // the view in the database requires changing this string to match.
            runtimeEntityType.AddAnnotation("Relational:ViewName", "V_TraspasosLineas");
            // A null ViewSchema names no schema here, which leaves the qualifier to whatever
            // default applies to the model and connection.
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
