/*
 * Describes at runtime how the V_VentasFacVentaLineas class maps onto a SQL Server view of the
 * same name, so Entity Framework Core can build its model from these prebuilt calls. Create
 * registers a keyless entity type with 27 scalar properties on the given RuntimeModel. It binds
 * each property to its public property and to its auto-property backing field, and records
 * nullability, string lengths and decimal column types. CreateAnnotations then takes the entity
 * type that Create returned and maps it to the view rather than to a table, a function or a raw
 * SQL query.
 */
using ZaldeVel.DataModels;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using System;
using System.Reflection;

#pragma warning disable 219, 612, 618
#nullable disable

namespace ZaldeVel.CompiledModels
{
    /// <summary>
    /// The attribute marks the class as Entity Framework Core internal API, meant for the
    /// model-building code rather than for application code.
    /// </summary>
    [EntityFrameworkInternal]
    public class V_VentasFacVentaLineasEntityType
    {
        /// <summary>
        /// Builds the entity type and returns it, so the caller can pass the same instance to
        /// CreateAnnotations. baseEntityType defaults to null, in which case the type has no base
        /// in the model. When a base is supplied, it goes straight to AddEntityType. Every property
        /// is looked up by reflection on V_VentasFacVentaLineas by name. If a class member is
        /// renamed without changing the matching strings here, GetProperty and GetField no longer
        /// find that member.
        /// </summary>
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            // The counts give the shape being added: 27 properties, matching the 27 AddProperty
            // calls below, and no navigations, foreign keys, indexes or keys. With keyCount 0 the
            // type is keyless, so rows read through it are not tracked and cannot be saved back
            // with SaveChanges. Adding or removing a property below means changing propertyCount
            // to match.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.V_VentasFacVentaLineas",
                typeof(V_VentasFacVentaLineas),
                baseEntityType,
                propertyCount: 27,
                navigationCount: 0,
                foreignKeyCount: 0,
                unnamedIndexCount: 0,
                keyCount: 0);

            // fieldInfo names the auto-property backing field, which EF can use to read and write
            // the value directly; if the property is given a hand-written field, this lookup no
            // longer matches. maxLength 100 sizes the string as nvarchar(100) for parameters and
            // comparisons, and nullable true lets a NULL from the view arrive as a null string.
            var Articulo_descripcion = runtimeEntityType.AddProperty(
                "Articulo_descripcion",
                typeof(string),
                propertyInfo: typeof(V_VentasFacVentaLineas).GetProperty("Articulo_descripcion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_VentasFacVentaLineas).GetField("<Articulo_descripcion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 100);
            // Every property in this type is marked with ValueGenerationStrategy None, so no
            // identity or sequence generation is attached to any of its columns.
            Articulo_descripcion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The name contains ñ, so the AddProperty name, the GetProperty name and the
            // backing-field name must all keep that exact character. An ASCII spelling would not
            // match the class member.
            var Año = runtimeEntityType.AddProperty(
                "Año",
                typeof(int?),
                propertyInfo: typeof(V_VentasFacVentaLineas).GetProperty("Año", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_VentasFacVentaLineas).GetField("<Año>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Año.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Bultos = runtimeEntityType.AddProperty(
                "Bultos",
                typeof(decimal?),
                propertyInfo: typeof(V_VentasFacVentaLineas).GetProperty("Bultos", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_VentasFacVentaLineas).GetField("<Bultos>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // Relational:ColumnType pins the SQL type to precision 15 and scale 2. That allows at
            // most 13 digits before the point and 2 after, for example 1234567890123.45.
            Bultos.AddAnnotation("Relational:ColumnType", "decimal(15, 2)");
            Bultos.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Cantidad = runtimeEntityType.AddProperty(
                "Cantidad",
                typeof(decimal?),
                propertyInfo: typeof(V_VentasFacVentaLineas).GetProperty("Cantidad", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_VentasFacVentaLineas).GetField("<Cantidad>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // decimal(15, 6) leaves 9 integer digits and 6 decimals, for example 123456789.123456.
            // The same type is used for Importe_base, Importe_neto, Importe_total_linea and
            // Precio_neto below.
            Cantidad.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Cantidad.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Capacidad = runtimeEntityType.AddProperty(
                "Capacidad",
                typeof(decimal?),
                propertyInfo: typeof(V_VentasFacVentaLineas).GetProperty("Capacidad", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_VentasFacVentaLineas).GetField("<Capacidad>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // decimal(12, 4) allows 8 integer digits and 4 decimals, for example 12345678.1234, so
            // this column is narrower than the other decimals in this type.
            Capacidad.AddAnnotation("Relational:ColumnType", "decimal(12, 4)");
            Capacidad.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Codigo_cliente = runtimeEntityType.AddProperty(
                "Codigo_cliente",
                typeof(string),
                propertyInfo: typeof(V_VentasFacVentaLineas).GetProperty("Codigo_cliente", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_VentasFacVentaLineas).GetField("<Codigo_cliente>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 15);
            Codigo_cliente.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A short? holds values from -32768 to 32767, or null when the view returns NULL; no
            // column type is pinned, so the provider's default mapping for short applies.
            var Codigo_iva = runtimeEntityType.AddProperty(
                "Codigo_iva",
                typeof(short?),
                propertyInfo: typeof(V_VentasFacVentaLineas).GetProperty("Codigo_iva", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_VentasFacVentaLineas).GetField("<Codigo_iva>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Codigo_iva.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Desc_articulo_agrupacion = runtimeEntityType.AddProperty(
                "Desc_articulo_agrupacion",
                typeof(string),
                propertyInfo: typeof(V_VentasFacVentaLineas).GetProperty("Desc_articulo_agrupacion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_VentasFacVentaLineas).GetField("<Desc_articulo_agrupacion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 100);
            Desc_articulo_agrupacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Fecha_hora = runtimeEntityType.AddProperty(
                "Fecha_hora",
                typeof(DateTime?),
                propertyInfo: typeof(V_VentasFacVentaLineas).GetProperty("Fecha_hora", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_VentasFacVentaLineas).GetField("<Fecha_hora>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // The column type is pinned to datetime rather than left to the provider default. SQL
            // Server datetime stores time only in steps of about 1/300 of a second, so a value
            // such as 10:00:00.001 is held as 10:00:00.000.
            Fecha_hora.AddAnnotation("Relational:ColumnType", "datetime");
            Fecha_hora.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Fk_articulo = runtimeEntityType.AddProperty(
                "Fk_articulo",
                typeof(string),
                propertyInfo: typeof(V_VentasFacVentaLineas).GetProperty("Fk_articulo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_VentasFacVentaLineas).GetField("<Fk_articulo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 22);
            Fk_articulo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Fk_articulo_agrupacion = runtimeEntityType.AddProperty(
                "Fk_articulo_agrupacion",
                typeof(string),
                propertyInfo: typeof(V_VentasFacVentaLineas).GetProperty("Fk_articulo_agrupacion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_VentasFacVentaLineas).GetField("<Fk_articulo_agrupacion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 22);
            Fk_articulo_agrupacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Fk_cuenta_contable = runtimeEntityType.AddProperty(
                "Fk_cuenta_contable",
                typeof(string),
                propertyInfo: typeof(V_VentasFacVentaLineas).GetProperty("Fk_cuenta_contable", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_VentasFacVentaLineas).GetField("<Fk_cuenta_contable>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 12);
            Fk_cuenta_contable.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Forma_pago = runtimeEntityType.AddProperty(
                "Forma_pago",
                typeof(int?),
                propertyInfo: typeof(V_VentasFacVentaLineas).GetProperty("Forma_pago", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_VentasFacVentaLineas).GetField("<Forma_pago>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Forma_pago.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Id is a non-nullable Guid, but it is not a key, because the type was declared with
            // keyCount 0, and EF does not use it to tell rows apart. The sentinel Guid.Empty
            // equals the CLR default for Guid and is the value EF treats as unset for this
            // property.
            var Id = runtimeEntityType.AddProperty(
                "Id",
                typeof(Guid),
                propertyInfo: typeof(V_VentasFacVentaLineas).GetProperty("Id", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_VentasFacVentaLineas).GetField("<Id>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: new Guid("00000000-0000-0000-0000-000000000000"));
            Id.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Importe_base = runtimeEntityType.AddProperty(
                "Importe_base",
                typeof(decimal?),
                propertyInfo: typeof(V_VentasFacVentaLineas).GetProperty("Importe_base", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_VentasFacVentaLineas).GetField("<Importe_base>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // Like Cantidad, the base amount uses decimal(15, 6), so a value such as 1500.1234567
            // keeps only six decimals once stored in or compared against this column.
            Importe_base.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Importe_base.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Importe_neto = runtimeEntityType.AddProperty(
                "Importe_neto",
                typeof(decimal?),
                propertyInfo: typeof(V_VentasFacVentaLineas).GetProperty("Importe_neto", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_VentasFacVentaLineas).GetField("<Importe_neto>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Importe_neto.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Importe_neto.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Importe_total_linea = runtimeEntityType.AddProperty(
                "Importe_total_linea",
                typeof(decimal?),
                propertyInfo: typeof(V_VentasFacVentaLineas).GetProperty("Importe_total_linea", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_VentasFacVentaLineas).GetField("<Importe_total_linea>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Importe_total_linea.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Importe_total_linea.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Mes is a nullable int, like Año and Forma_pago, with no pinned column type and no
            // range check in the model. Any int the view returns is accepted as is.
            var Mes = runtimeEntityType.AddProperty(
                "Mes",
                typeof(int?),
                propertyInfo: typeof(V_VentasFacVentaLineas).GetProperty("Mes", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_VentasFacVentaLineas).GetField("<Mes>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Mes.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // bool? lets the view return NULL as well as true and false, so a null value here is a
            // third state, distinct from false.
            var No_incluir_pesos_listados = runtimeEntityType.AddProperty(
                "No_incluir_pesos_listados",
                typeof(bool?),
                propertyInfo: typeof(V_VentasFacVentaLineas).GetProperty("No_incluir_pesos_listados", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_VentasFacVentaLineas).GetField("<No_incluir_pesos_listados>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            No_incluir_pesos_listados.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // maxLength 403 is taken as the column size, so values and parameters for this
            // property are treated as nvarchar(403).
            var NombreCompleto = runtimeEntityType.AddProperty(
                "NombreCompleto",
                typeof(string),
                propertyInfo: typeof(V_VentasFacVentaLineas).GetProperty("NombreCompleto", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_VentasFacVentaLineas).GetField("<NombreCompleto>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 403);
            NombreCompleto.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Numero is a non-nullable long with sentinel 0L, the CLR default. Because the
            // property is not nullable, a NULL from the view cannot be materialized into it.
            var Numero = runtimeEntityType.AddProperty(
                "Numero",
                typeof(long),
                propertyInfo: typeof(V_VentasFacVentaLineas).GetProperty("Numero", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_VentasFacVentaLineas).GetField("<Numero>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: 0L);
            Numero.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Peso_neto = runtimeEntityType.AddProperty(
                "Peso_neto",
                typeof(decimal?),
                propertyInfo: typeof(V_VentasFacVentaLineas).GetProperty("Peso_neto", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_VentasFacVentaLineas).GetField("<Peso_neto>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // decimal(15, 3) keeps 12 integer digits and 3 decimals, for example 123456789012.345.
            Peso_neto.AddAnnotation("Relational:ColumnType", "decimal(15, 3)");
            Peso_neto.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Precio_neto = runtimeEntityType.AddProperty(
                "Precio_neto",
                typeof(decimal?),
                propertyInfo: typeof(V_VentasFacVentaLineas).GetProperty("Precio_neto", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_VentasFacVentaLineas).GetField("<Precio_neto>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Precio_neto.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Precio_neto.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Representante1 and Representante2 share the same shape: optional strings capped at
            // 15 characters, the same length as Codigo_cliente.
            var Representante1 = runtimeEntityType.AddProperty(
                "Representante1",
                typeof(string),
                propertyInfo: typeof(V_VentasFacVentaLineas).GetProperty("Representante1", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_VentasFacVentaLineas).GetField("<Representante1>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 15);
            Representante1.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Representante2 = runtimeEntityType.AddProperty(
                "Representante2",
                typeof(string),
                propertyInfo: typeof(V_VentasFacVentaLineas).GetProperty("Representante2", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_VentasFacVentaLineas).GetField("<Representante2>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 15);
            Representante2.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Serie is one of only two strings here declared with nullable false, the other being
            // SerieTipoDoc. The model treats the column as NOT NULL, and maxLength 4 sizes it as
            // nvarchar(4).
            var Serie = runtimeEntityType.AddProperty(
                "Serie",
                typeof(string),
                propertyInfo: typeof(V_VentasFacVentaLineas).GetProperty("Serie", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_VentasFacVentaLineas).GetField("<Serie>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: false,
                maxLength: 4);
            Serie.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // unicode false makes this column non-Unicode, so with maxLength 2 it is treated as
            // varchar(2) rather than nvarchar(2). Parameters compared against it are typed the
            // same way.
            var SerieTipoDoc = runtimeEntityType.AddProperty(
                "SerieTipoDoc",
                typeof(string),
                propertyInfo: typeof(V_VentasFacVentaLineas).GetProperty("SerieTipoDoc", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_VentasFacVentaLineas).GetField("<SerieTipoDoc>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: false,
                maxLength: 2,
                unicode: false);
            SerieTipoDoc.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The returned entity type has all its properties but no relational mapping yet.
            // CreateAnnotations adds the view name to this same instance.
            return runtimeEntityType;
        }

        /// <summary>
        /// Attaches the relational mapping to an entity type returned by Create. Each key is added
        /// once, and the null values record explicitly that the type has no mapping of that kind.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            // A null function name means rows for this type do not come from a database function.
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            // A null schema here belongs to the table mapping. It leaves the table side unset,
            // consistent with TableName being null below.
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            // A null SQL query means the type is not defined by raw SQL text in the model.
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            // A null table name means the type maps to no table, so the view named below is its
            // only source of rows.
            runtimeEntityType.AddAnnotation("Relational:TableName", null);
            // No view definition is stored, so the model holds no SQL text that creates the view.
            // The view has to exist in the database already.
            runtimeEntityType.AddAnnotation("Relational:ViewDefinitionSql", null);
            // Queries against this type select from the view named V_VentasFacVentaLineas, the
            // same name as the class.
            runtimeEntityType.AddAnnotation("Relational:ViewName", "V_VentasFacVentaLineas");
            // A null view schema leaves the view name without an explicit schema, so it falls back
            // to the default schema.
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
