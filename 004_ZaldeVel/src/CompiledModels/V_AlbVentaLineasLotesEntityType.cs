/*
 * Builds prebuilt EF Core runtime metadata for a keyless entity that is read from the database
 * view V_AlbVentaLineasLotes. Create registers the entity type on the supplied RuntimeModel and
 * adds its 49 scalar properties. Each property is bound by reflection to a public auto-property
 * and its backing field, with nullability, length limits, SQL column types and a
 * no-value-generation annotation. CreateAnnotations then attaches the relational annotations that
 * point the type at the view rather than a table, and ends by calling the optional Customize hook.
 * CreateAnnotations takes the object Create returns, so Create has to run first.
 */
using System;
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
    public partial class V_AlbVentaLineasLotesEntityType
    {
        /// <summary>
        /// Adds the entity type and its scalar properties to model and returns it. It adds no keys,
        /// foreign keys or navigations, and no annotations on the type itself; CreateAnnotations
        /// supplies those. baseEntityType defaults to null, which gives a root type with no
        /// inheritance parent. Every reflection lookup below uses DeclaredOnly, so a property moved
        /// into a base class of V_AlbVentaLineasLotes would no longer be found.
        /// </summary>
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            // The name string is the CLR type's full name. propertyCount is 49, matching the
            // number of AddProperty calls below. keyCount 0 registers no primary key, so EF Core
            // treats the type as keyless: its rows are never change-tracked and cannot be
            // inserted, updated or deleted through SaveChanges. sharedClrType false means this CLR
            // type backs only this one entity type, and indexerPropertyInfo null means no
            // indexer-based properties exist.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.V_AlbVentaLineasLotes",
                typeof(V_AlbVentaLineasLotes),
                baseEntityType,
                sharedClrType: false,
                indexerPropertyInfo: null,
                propertyCount: 49,
                keyCount: 0);

            // Each AddProperty call pairs a public instance property with the backing field that
            // C# gives an auto-implemented property, named <Name>k__BackingField. If the property
            // is renamed, removed or given a hand-written body, GetProperty or GetField returns
            // null and that accessor is lost. maxLength 15 declares the string column's limit, and
            // nullable true lets a database NULL arrive as a null string.
            var Almacen = runtimeEntityType.AddProperty(
                "Almacen",
                typeof(string),
                propertyInfo: typeof(V_AlbVentaLineasLotes).GetProperty("Almacen", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_AlbVentaLineasLotes).GetField("<Almacen>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 15);
            // Setting SqlServer:ValueGenerationStrategy to None tells the SQL Server provider that
            // this column uses no identity or other generated-value strategy. Every property added
            // in this method carries the same annotation.
            Almacen.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Articulo_descripcion = runtimeEntityType.AddProperty(
                "Articulo_descripcion",
                typeof(string),
                propertyInfo: typeof(V_AlbVentaLineasLotes).GetProperty("Articulo_descripcion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_AlbVentaLineasLotes).GetField("<Articulo_descripcion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 200);
            Articulo_descripcion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // With decimal? the CLR property can hold null, so a NULL in the view arrives as null
            // rather than as 0.
            var Articulo_peso_neto = runtimeEntityType.AddProperty(
                "Articulo_peso_neto",
                typeof(decimal?),
                propertyInfo: typeof(V_AlbVentaLineasLotes).GetProperty("Articulo_peso_neto", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_AlbVentaLineasLotes).GetField("<Articulo_peso_neto>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // decimal(15, 3) means 15 digits in total with 3 after the point, which leaves 12
            // before it. The largest magnitude the column type holds is therefore
            // 999999999999.999.
            Articulo_peso_neto.AddAnnotation("Relational:ColumnType", "decimal(15, 3)");
            Articulo_peso_neto.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Aux_codigo = runtimeEntityType.AddProperty(
                "Aux_codigo",
                typeof(string),
                propertyInfo: typeof(V_AlbVentaLineasLotes).GetProperty("Aux_codigo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_AlbVentaLineasLotes).GetField("<Aux_codigo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 30);
            Aux_codigo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The name contains the non-ASCII letter ñ. Reflection matching is exact and
            // case-sensitive, so the property, its backing field and this string must use the same
            // spelling. The properties in this method are listed in ordinal character order, which
            // is why Añada follows Aux_codigo (ñ sorts after every ASCII letter) and fk_Id_linea
            // comes last.
            var Añada = runtimeEntityType.AddProperty(
                "Añada",
                typeof(int?),
                propertyInfo: typeof(V_AlbVentaLineasLotes).GetProperty("Añada", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_AlbVentaLineasLotes).GetField("<Añada>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Añada.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Cantidad is a nullable decimal, so a missing quantity comes back as null, not zero.
            var Cantidad = runtimeEntityType.AddProperty(
                "Cantidad",
                typeof(decimal?),
                propertyInfo: typeof(V_AlbVentaLineasLotes).GetProperty("Cantidad", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_AlbVentaLineasLotes).GetField("<Cantidad>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // decimal(15, 6) keeps 6 fractional digits, which leaves 9 integer digits, so
            // magnitudes go up to 999999999.999999. The same type is used for Precio_coste_lote
            // and Precio_neto_sin_iva.
            Cantidad.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Cantidad.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Capacidad = runtimeEntityType.AddProperty(
                "Capacidad",
                typeof(decimal?),
                propertyInfo: typeof(V_AlbVentaLineasLotes).GetProperty("Capacidad", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_AlbVentaLineasLotes).GetField("<Capacidad>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // decimal(12, 4) leaves 8 integer digits, so the column type tops out at
            // 99999999.9999. This is narrower than the decimal(15, x) columns elsewhere in this
            // type.
            Capacidad.AddAnnotation("Relational:ColumnType", "decimal(12, 4)");
            Capacidad.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A nullable bool maps to a SQL bit that may be NULL, giving three states: true, false
            // and null.
            var Cliente_interno = runtimeEntityType.AddProperty(
                "Cliente_interno",
                typeof(bool?),
                propertyInfo: typeof(V_AlbVentaLineasLotes).GetProperty("Cliente_interno", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_AlbVentaLineasLotes).GetField("<Cliente_interno>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Cliente_interno.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Codigo_cliente = runtimeEntityType.AddProperty(
                "Codigo_cliente",
                typeof(string),
                propertyInfo: typeof(V_AlbVentaLineasLotes).GetProperty("Codigo_cliente", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_AlbVentaLineasLotes).GetField("<Codigo_cliente>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 15);
            Codigo_cliente.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Desc_almacen = runtimeEntityType.AddProperty(
                "Desc_almacen",
                typeof(string),
                propertyInfo: typeof(V_AlbVentaLineasLotes).GetProperty("Desc_almacen", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_AlbVentaLineasLotes).GetField("<Desc_almacen>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 100);
            Desc_almacen.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Like the other Desc_ columns apart from Desc_codigo_arancelario (200) and Desc_do
            // and Desc_unidad (50), this string declares a limit of 100 characters.
            var Desc_art_agrupacion = runtimeEntityType.AddProperty(
                "Desc_art_agrupacion",
                typeof(string),
                propertyInfo: typeof(V_AlbVentaLineasLotes).GetProperty("Desc_art_agrupacion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_AlbVentaLineasLotes).GetField("<Desc_art_agrupacion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 100);
            Desc_art_agrupacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Desc_centro = runtimeEntityType.AddProperty(
                "Desc_centro",
                typeof(string),
                propertyInfo: typeof(V_AlbVentaLineasLotes).GetProperty("Desc_centro", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_AlbVentaLineasLotes).GetField("<Desc_centro>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 100);
            Desc_centro.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Desc_codigo_arancelario = runtimeEntityType.AddProperty(
                "Desc_codigo_arancelario",
                typeof(string),
                propertyInfo: typeof(V_AlbVentaLineasLotes).GetProperty("Desc_codigo_arancelario", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_AlbVentaLineasLotes).GetField("<Desc_codigo_arancelario>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 200);
            Desc_codigo_arancelario.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Desc_color = runtimeEntityType.AddProperty(
                "Desc_color",
                typeof(string),
                propertyInfo: typeof(V_AlbVentaLineasLotes).GetProperty("Desc_color", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_AlbVentaLineasLotes).GetField("<Desc_color>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 100);
            Desc_color.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Desc_do = runtimeEntityType.AddProperty(
                "Desc_do",
                typeof(string),
                propertyInfo: typeof(V_AlbVentaLineasLotes).GetProperty("Desc_do", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_AlbVentaLineasLotes).GetField("<Desc_do>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 50);
            Desc_do.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Desc_unidad = runtimeEntityType.AddProperty(
                "Desc_unidad",
                typeof(string),
                propertyInfo: typeof(V_AlbVentaLineasLotes).GetProperty("Desc_unidad", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_AlbVentaLineasLotes).GetField("<Desc_unidad>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 50);
            Desc_unidad.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // EsFitosanitario is one of six properties declared with nullable false; the others
            // are Id_Alb_venta_lineas, Id_alb_venta_lineas_lotes, Linea, Numero and Serie. Because
            // the CLR type is int rather than int?, a NULL in this column cannot be materialized
            // into it. The sentinel 0 is the value EF Core treats as "not set" for this
            // non-nullable property, and it equals int's default value.
            var EsFitosanitario = runtimeEntityType.AddProperty(
                "EsFitosanitario",
                typeof(int),
                propertyInfo: typeof(V_AlbVentaLineasLotes).GetProperty("EsFitosanitario", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_AlbVentaLineasLotes).GetField("<EsFitosanitario>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: false,
                sentinel: 0);
            EsFitosanitario.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fecha is DateTime? so an absent date reads as null.
            var Fecha = runtimeEntityType.AddProperty(
                "Fecha",
                typeof(DateTime?),
                propertyInfo: typeof(V_AlbVentaLineasLotes).GetProperty("Fecha", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_AlbVentaLineasLotes).GetField("<Fecha>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // The SQL date type stores only the calendar day. A value read back has a time of
            // 00:00:00, and the time part of a DateTime used against this column does not survive
            // conversion to date.
            Fecha.AddAnnotation("Relational:ColumnType", "date");
            Fecha.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Fecha_caducidad = runtimeEntityType.AddProperty(
                "Fecha_caducidad",
                typeof(DateTime?),
                propertyInfo: typeof(V_AlbVentaLineasLotes).GetProperty("Fecha_caducidad", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_AlbVentaLineasLotes).GetField("<Fecha_caducidad>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // Unlike Fecha, this column is SQL datetime. That type keeps a time of day rounded to
            // increments of .000, .003 or .007 seconds and accepts years from 1753 to 9999, so an
            // earlier DateTime cannot be stored in it.
            Fecha_caducidad.AddAnnotation("Relational:ColumnType", "datetime");
            Fecha_caducidad.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // This column is also datetime, with the same precision and range as Fecha_caducidad,
            // and does not use the day-only date type.
            var Fecha_consumo_preferente = runtimeEntityType.AddProperty(
                "Fecha_consumo_preferente",
                typeof(DateTime?),
                propertyInfo: typeof(V_AlbVentaLineasLotes).GetProperty("Fecha_consumo_preferente", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_AlbVentaLineasLotes).GetField("<Fecha_consumo_preferente>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Fecha_consumo_preferente.AddAnnotation("Relational:ColumnType", "datetime");
            Fecha_consumo_preferente.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // short? maps to a nullable SQL smallint, range -32768 to 32767.
            var Fito_categoria = runtimeEntityType.AddProperty(
                "Fito_categoria",
                typeof(short?),
                propertyInfo: typeof(V_AlbVentaLineasLotes).GetProperty("Fito_categoria", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_AlbVentaLineasLotes).GetField("<Fito_categoria>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Fito_categoria.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Fito_registro = runtimeEntityType.AddProperty(
                "Fito_registro",
                typeof(string),
                propertyInfo: typeof(V_AlbVentaLineasLotes).GetProperty("Fito_registro", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_AlbVentaLineasLotes).GetField("<Fito_registro>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 15);
            Fito_registro.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Despite the Fk_ prefix, Create registers no foreign key or navigation for any
            // property. This and the other Fk_ columns are plain scalar values, so any join on
            // them has to be written in the query itself. maxLength is 22, the same limit as
            // Fk_articulo_agrupacion.
            var Fk_articulo = runtimeEntityType.AddProperty(
                "Fk_articulo",
                typeof(string),
                propertyInfo: typeof(V_AlbVentaLineasLotes).GetProperty("Fk_articulo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_AlbVentaLineasLotes).GetField("<Fk_articulo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 22);
            Fk_articulo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Fk_articulo_agrupacion = runtimeEntityType.AddProperty(
                "Fk_articulo_agrupacion",
                typeof(string),
                propertyInfo: typeof(V_AlbVentaLineasLotes).GetProperty("Fk_articulo_agrupacion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_AlbVentaLineasLotes).GetField("<Fk_articulo_agrupacion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 22);
            Fk_articulo_agrupacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The Fk_ columns do not share one CLR type. This one and Fk_do are short?, Fk_centro
            // and Fk_empresa are int?, and Fk_articulo, Fk_articulo_agrupacion,
            // Fk_codigo_arancelario and Fk_color are strings.
            var Fk_articulo_tipo = runtimeEntityType.AddProperty(
                "Fk_articulo_tipo",
                typeof(short?),
                propertyInfo: typeof(V_AlbVentaLineasLotes).GetProperty("Fk_articulo_tipo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_AlbVentaLineasLotes).GetField("<Fk_articulo_tipo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Fk_articulo_tipo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Fk_centro = runtimeEntityType.AddProperty(
                "Fk_centro",
                typeof(int?),
                propertyInfo: typeof(V_AlbVentaLineasLotes).GetProperty("Fk_centro", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_AlbVentaLineasLotes).GetField("<Fk_centro>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Fk_centro.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Fk_codigo_arancelario = runtimeEntityType.AddProperty(
                "Fk_codigo_arancelario",
                typeof(string),
                propertyInfo: typeof(V_AlbVentaLineasLotes).GetProperty("Fk_codigo_arancelario", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_AlbVentaLineasLotes).GetField("<Fk_codigo_arancelario>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 10);
            Fk_codigo_arancelario.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // maxLength 2 is the smallest string limit in this type.
            var Fk_color = runtimeEntityType.AddProperty(
                "Fk_color",
                typeof(string),
                propertyInfo: typeof(V_AlbVentaLineasLotes).GetProperty("Fk_color", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_AlbVentaLineasLotes).GetField("<Fk_color>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 2);
            Fk_color.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Fk_do = runtimeEntityType.AddProperty(
                "Fk_do",
                typeof(short?),
                propertyInfo: typeof(V_AlbVentaLineasLotes).GetProperty("Fk_do", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_AlbVentaLineasLotes).GetField("<Fk_do>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Fk_do.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Fk_empresa = runtimeEntityType.AddProperty(
                "Fk_empresa",
                typeof(int?),
                propertyInfo: typeof(V_AlbVentaLineasLotes).GetProperty("Fk_empresa", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_AlbVentaLineasLotes).GetField("<Fk_empresa>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Fk_empresa.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Grado_alcoholico is a nullable decimal.
            var Grado_alcoholico = runtimeEntityType.AddProperty(
                "Grado_alcoholico",
                typeof(decimal?),
                propertyInfo: typeof(V_AlbVentaLineasLotes).GetProperty("Grado_alcoholico", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_AlbVentaLineasLotes).GetField("<Grado_alcoholico>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // decimal(5, 2) leaves 3 integer digits, so the largest magnitude is 999.99. A value
            // such as 13.5 is held as 13.50.
            Grado_alcoholico.AddAnnotation("Relational:ColumnType", "decimal(5, 2)");
            Grado_alcoholico.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Id_Alb_venta_lineas is a required Guid. Even though it is named like an identifier,
            // keyCount 0 means it is not a key. Query results are therefore not identity-resolved
            // on it, and two rows with the same value stay separate objects.
            var Id_Alb_venta_lineas = runtimeEntityType.AddProperty(
                "Id_Alb_venta_lineas",
                typeof(Guid),
                propertyInfo: typeof(V_AlbVentaLineasLotes).GetProperty("Id_Alb_venta_lineas", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_AlbVentaLineasLotes).GetField("<Id_Alb_venta_lineas>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: false,
                sentinel: new Guid("00000000-0000-0000-0000-000000000000"));
            Id_Alb_venta_lineas.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Id_alb_venta is nullable, unlike the two other Id_ Guids.
            var Id_alb_venta = runtimeEntityType.AddProperty(
                "Id_alb_venta",
                typeof(Guid?),
                propertyInfo: typeof(V_AlbVentaLineasLotes).GetProperty("Id_alb_venta", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_AlbVentaLineasLotes).GetField("<Id_alb_venta>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Id_alb_venta.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Id_alb_venta_lineas_lotes is required like Id_Alb_venta_lineas. The two names differ
            // in the case of the A in Alb, and because reflection lookups are case-sensitive, each
            // string must match its property exactly.
            var Id_alb_venta_lineas_lotes = runtimeEntityType.AddProperty(
                "Id_alb_venta_lineas_lotes",
                typeof(Guid),
                propertyInfo: typeof(V_AlbVentaLineasLotes).GetProperty("Id_alb_venta_lineas_lotes", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_AlbVentaLineasLotes).GetField("<Id_alb_venta_lineas_lotes>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: false,
                sentinel: new Guid("00000000-0000-0000-0000-000000000000"));
            Id_alb_venta_lineas_lotes.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Km0 is a nullable bool mapped to a SQL bit, with the same three states as
            // Cliente_interno.
            var Km0 = runtimeEntityType.AddProperty(
                "Km0",
                typeof(bool?),
                propertyInfo: typeof(V_AlbVentaLineasLotes).GetProperty("Km0", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_AlbVentaLineasLotes).GetField("<Km0>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Km0.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Linea is a required smallint. The sentinel is cast to short so that its type matches
            // the property's CLR type; a plain 0 literal would be an int, which does not equal a
            // short when the two are compared as objects.
            var Linea = runtimeEntityType.AddProperty(
                "Linea",
                typeof(short),
                propertyInfo: typeof(V_AlbVentaLineasLotes).GetProperty("Linea", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_AlbVentaLineasLotes).GetField("<Linea>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: false,
                sentinel: (short)0);
            Linea.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Litros is a nullable decimal.
            var Litros = runtimeEntityType.AddProperty(
                "Litros",
                typeof(decimal?),
                propertyInfo: typeof(V_AlbVentaLineasLotes).GetProperty("Litros", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_AlbVentaLineasLotes).GetField("<Litros>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // Litros shares decimal(15, 3) with Articulo_peso_neto and Peso_neto_Kg: 3 fractional
            // digits, up to 999999999999.999.
            Litros.AddAnnotation("Relational:ColumnType", "decimal(15, 3)");
            Litros.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Lote and Lote_etiqueta both declare a 20-character limit.
            var Lote = runtimeEntityType.AddProperty(
                "Lote",
                typeof(string),
                propertyInfo: typeof(V_AlbVentaLineasLotes).GetProperty("Lote", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_AlbVentaLineasLotes).GetField("<Lote>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 20);
            Lote.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Lote_etiqueta = runtimeEntityType.AddProperty(
                "Lote_etiqueta",
                typeof(string),
                propertyInfo: typeof(V_AlbVentaLineasLotes).GetProperty("Lote_etiqueta", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_AlbVentaLineasLotes).GetField("<Lote_etiqueta>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 20);
            Lote_etiqueta.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // At 403 characters, this is the largest declared string limit in the type.
            // Tags_articulo is the only string with no limit at all.
            var NombreCompleto = runtimeEntityType.AddProperty(
                "NombreCompleto",
                typeof(string),
                propertyInfo: typeof(V_AlbVentaLineasLotes).GetProperty("NombreCompleto", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_AlbVentaLineasLotes).GetField("<NombreCompleto>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 403);
            NombreCompleto.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Numero is a required long, mapped to SQL bigint. The sentinel is written 0L so that
            // it is a long, matching the property type, for the same reason Linea's sentinel is
            // cast to short.
            var Numero = runtimeEntityType.AddProperty(
                "Numero",
                typeof(long),
                propertyInfo: typeof(V_AlbVentaLineasLotes).GetProperty("Numero", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_AlbVentaLineasLotes).GetField("<Numero>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: false,
                sentinel: 0L);
            Numero.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Peso_neto_Kg is a nullable decimal.
            var Peso_neto_Kg = runtimeEntityType.AddProperty(
                "Peso_neto_Kg",
                typeof(decimal?),
                propertyInfo: typeof(V_AlbVentaLineasLotes).GetProperty("Peso_neto_Kg", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_AlbVentaLineasLotes).GetField("<Peso_neto_Kg>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Peso_neto_Kg.AddAnnotation("Relational:ColumnType", "decimal(15, 3)");
            Peso_neto_Kg.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Precio_coste_lote is a nullable decimal.
            var Precio_coste_lote = runtimeEntityType.AddProperty(
                "Precio_coste_lote",
                typeof(decimal?),
                propertyInfo: typeof(V_AlbVentaLineasLotes).GetProperty("Precio_coste_lote", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_AlbVentaLineasLotes).GetField("<Precio_coste_lote>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // Precio_coste_lote uses decimal(15, 6), the same type as Cantidad, with 6 fractional
            // digits and 9 integer digits.
            Precio_coste_lote.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Precio_coste_lote.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Precio_neto_sin_iva is a nullable decimal.
            var Precio_neto_sin_iva = runtimeEntityType.AddProperty(
                "Precio_neto_sin_iva",
                typeof(decimal?),
                propertyInfo: typeof(V_AlbVentaLineasLotes).GetProperty("Precio_neto_sin_iva", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_AlbVentaLineasLotes).GetField("<Precio_neto_sin_iva>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // Precio_neto_sin_iva also uses decimal(15, 6), so both price columns in this type
            // share one scale.
            Precio_neto_sin_iva.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Precio_neto_sin_iva.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Representante1 = runtimeEntityType.AddProperty(
                "Representante1",
                typeof(string),
                propertyInfo: typeof(V_AlbVentaLineasLotes).GetProperty("Representante1", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_AlbVentaLineasLotes).GetField("<Representante1>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 15);
            Representante1.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Serie is the only string property declared with nullable false, which makes it
            // required in the model. Its limit is 4 characters.
            var Serie = runtimeEntityType.AddProperty(
                "Serie",
                typeof(string),
                propertyInfo: typeof(V_AlbVentaLineasLotes).GetProperty("Serie", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_AlbVentaLineasLotes).GetField("<Serie>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: false,
                maxLength: 4);
            Serie.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // No maxLength is given, so the model sets no length limit for this string. It is the
            // only string property in the type without one.
            var Tags_articulo = runtimeEntityType.AddProperty(
                "Tags_articulo",
                typeof(string),
                propertyInfo: typeof(V_AlbVentaLineasLotes).GetProperty("Tags_articulo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_AlbVentaLineasLotes).GetField("<Tags_articulo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Tags_articulo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // byte? maps to a nullable SQL tinyint, which holds 0 to 255. A value such as 256
            // cannot be stored in this column.
            var Tipo_formato = runtimeEntityType.AddProperty(
                "Tipo_formato",
                typeof(byte?),
                propertyInfo: typeof(V_AlbVentaLineasLotes).GetProperty("Tipo_formato", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_AlbVentaLineasLotes).GetField("<Tipo_formato>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Tipo_formato.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // fk_Id_linea starts with a lowercase fk and therefore sorts after every
            // uppercase-initial name in ordinal order. It is a distinct property from the Fk_
            // columns and from Id_Alb_venta_lineas.
            var fk_Id_linea = runtimeEntityType.AddProperty(
                "fk_Id_linea",
                typeof(Guid?),
                propertyInfo: typeof(V_AlbVentaLineasLotes).GetProperty("fk_Id_linea", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_AlbVentaLineasLotes).GetField("<fk_Id_linea>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            fk_Id_linea.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The entity type is returned without any type-level annotations; the caller passes it
            // to CreateAnnotations next.
            return runtimeEntityType;
        }

        /// <summary>
        /// Attaches the relational annotations that decide where queries for this type read from,
        /// then calls Customize last. Because Customize runs last, any implementation of it sees
        /// every annotation set here and can add to them or replace them.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            // With FunctionName, Schema, SqlQuery and TableName all null, the type is not mapped
            // to a table-valued function, a raw SQL query or a table. That leaves the view named
            // below as its only data source.
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            runtimeEntityType.AddAnnotation("Relational:TableName", null);
            // With ViewDefinitionSql null, the model holds no SQL text for creating the view.
            runtimeEntityType.AddAnnotation("Relational:ViewDefinitionSql", null);
            // Queries for V_AlbVentaLineasLotes read from the view with this name. Renaming the
            // view in the database requires changing this string.
            runtimeEntityType.AddAnnotation("Relational:ViewName", "V_AlbVentaLineasLotes");
            // No schema is set for the view here.
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);

            // If no part of this partial class implements Customize, the C# language removes this
            // call and nothing extra runs.
            Customize(runtimeEntityType);
        }

        /// <summary>
        /// A partial void method with no body here, so it is implicitly private. Another part of
        /// this partial class may supply a body that adjusts the entity type after its annotations
        /// are in place.
        /// </summary>
        static partial void Customize(RuntimeEntityType runtimeEntityType);
    }
}
