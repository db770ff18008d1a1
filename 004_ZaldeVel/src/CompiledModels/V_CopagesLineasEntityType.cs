/*
 * Builds Entity Framework Core runtime metadata for the ZaldeVel.DataModels.V_CopagesLineas class
 * and maps the whole type to the database view V_CopagesLineas. Create registers the entity type
 * in a RuntimeModel. It then adds the class's 57 mapped properties with their CLR type,
 * nullability, length, column type or sentinel, finding each getter and auto-property backing
 * field by reflection. CreateAnnotations attaches the relational mapping to the entity type that
 * Create returned, so Create has to run first and its result has to be passed on. Neither method
 * adds any key, foreign key, index or navigation, so the type is described only by its columns and
 * its view.
 */
using System;

namespace ZaldeVel.CompiledModels;
/// <summary>
/// EntityFrameworkInternal marks this class as using EF Core's internal API surface. The
/// RuntimeModel and RuntimeEntityType calls below fall outside EF Core's usual compatibility
/// promises and can change between EF Core releases. Any hand edit here has to match the EF Core
/// version the project references.
/// </summary>
[Microsoft.EntityFrameworkCore.Infrastructure.EntityFrameworkInternalAttribute]
public class V_CopagesLineasEntityType
{
    /// <summary>
    /// Registers V_CopagesLineas in model and returns the new RuntimeEntityType once all 57
    /// properties are attached. That return value is what CreateAnnotations takes. baseEntityType
    /// is forwarded unchanged to AddEntityType. With the default null the type has no base entity
    /// type; a non-null value makes it derive from that type. Every property below is looked up
    /// with DeclaredOnly, so a derived setup still only finds members declared on V_CopagesLineas
    /// itself.
    /// </summary>
    public static Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType Create(Microsoft.EntityFrameworkCore.Metadata.RuntimeModel model, Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType? baseEntityType = null)
    {
        // The counts passed here are kept equal to what this method adds. propertyCount is 57,
        // matching the 57 AddProperty calls below. Foreign keys, unnamed indexes, keys,
        // navigations and complex properties are all 0 because none are added. If a property is
        // added or removed, 57 has to change with it. sharedClrType: false ties the CLR class to
        // this one entity type. A null indexerPropertyInfo means no property is read through an
        // indexer.
        var runtimeEntityType = model.AddEntityType(
            "ZaldeVel.DataModels.V_CopagesLineas",
            typeof(ZaldeVel.DataModels.V_CopagesLineas),
            baseEntityType,
            sharedClrType: false,
            indexerPropertyInfo: null,
            propertyCount: 57,
            foreignKeyCount: 0,
            unnamedIndexCount: 0,
            keyCount: 0,
            navigationCount: 0,
            complexPropertyCount: 0);

        // Every property is added the same way: its name, its CLR type, the public instance
        // getter, and the auto-property backing field named <Name>k__BackingField. Both lookups
        // use DeclaredOnly, so a member inherited from a base class is not found. Each reflection
        // call returns null if the member is renamed or stops being an auto-property, so the data
        // class and this list must change together. Properties are added in ordinal name order.
        // For example, Añada comes before Añada_tabla_lotes because the shorter name is a prefix
        // of the longer one.
        var añada = runtimeEntityType.AddProperty(
            "Añada",
            typeof(int?),
            typeof(ZaldeVel.DataModels.V_CopagesLineas).GetProperty("Añada", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
            typeof(ZaldeVel.DataModels.V_CopagesLineas).GetField("<Añada>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
            nullable: true);
        // Setting the SQL Server value generation strategy to None keeps the provider from
        // treating this column as IDENTITY or sequence-backed. Every one of the 57 properties
        // carries the same annotation. The nullable int itself places no range limit beyond Int32.
        añada.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

        // A second nullable int separate from Añada. The model links the two in no way, so either
        // one can be null or differ from the other in any row.
        var añada_tabla_lotes = runtimeEntityType.AddProperty(
            "Añada_tabla_lotes",
            typeof(int?),
            typeof(ZaldeVel.DataModels.V_CopagesLineas).GetProperty("Añada_tabla_lotes", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
            typeof(ZaldeVel.DataModels.V_CopagesLineas).GetField("<Añada_tabla_lotes>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
            nullable: true);
        añada_tabla_lotes.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

        // Cantidad is a nullable decimal in C#, but the database precision comes from the
        // ColumnType annotation below, not from the CLR type.
        var cantidad = runtimeEntityType.AddProperty(
            "Cantidad",
            typeof(decimal?),
            typeof(ZaldeVel.DataModels.V_CopagesLineas).GetProperty("Cantidad", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
            typeof(ZaldeVel.DataModels.V_CopagesLineas).GetField("<Cantidad>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
            nullable: true);
        // decimal(16, 2) means precision 16 and scale 2 on the SQL Server side. That leaves 14
        // digits before the point and 2 after, so the largest value is 99,999,999,999,999.99. A
        // value such as 1.005 has one decimal more than the column can hold.
        cantidad.AddAnnotation("Relational:ColumnType", "decimal(16, 2)");
        cantidad.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

        var cantidad_kg = runtimeEntityType.AddProperty(
            "Cantidad_kg",
            typeof(decimal?),
            typeof(ZaldeVel.DataModels.V_CopagesLineas).GetProperty("Cantidad_kg", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
            typeof(ZaldeVel.DataModels.V_CopagesLineas).GetField("<Cantidad_kg>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
            nullable: true);
        // decimal(32, 5) leaves 27 integer digits and 5 decimals. For example, 1234.56789 fits
        // exactly, while a sixth decimal place cannot be stored. Both Cantidad and Cantidad_kg are
        // decimal? in C#, but their columns differ in both range and scale.
        cantidad_kg.AddAnnotation("Relational:ColumnType", "decimal(32, 5)");
        cantidad_kg.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

        var capacidad = runtimeEntityType.AddProperty(
            "Capacidad",
            typeof(decimal?),
            typeof(ZaldeVel.DataModels.V_CopagesLineas).GetProperty("Capacidad", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
            typeof(ZaldeVel.DataModels.V_CopagesLineas).GetField("<Capacidad>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
            nullable: true);
        // decimal(12, 4) allows 8 digits before the point and 4 after, so the largest value is
        // 99,999,999.9999.
        capacidad.AddAnnotation("Relational:ColumnType", "decimal(12, 4)");
        capacidad.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

        // String properties pass maxLength as the column's length, and nullable: true lets the
        // value be null. Codigo_cc allows at most 12 characters, so a 13-character value does not
        // fit the column.
        var codigo_cc = runtimeEntityType.AddProperty(
            "Codigo_cc",
            typeof(string),
            typeof(ZaldeVel.DataModels.V_CopagesLineas).GetProperty("Codigo_cc", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
            typeof(ZaldeVel.DataModels.V_CopagesLineas).GetField("<Codigo_cc>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
            nullable: true,
            maxLength: 12);
        codigo_cc.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

        // short? maps to a 16-bit integer column, so values run from -32,768 to 32,767. A wider
        // number coming from the view could not be held in this property.
        var codigo_reparto = runtimeEntityType.AddProperty(
            "Codigo_reparto",
            typeof(short?),
            typeof(ZaldeVel.DataModels.V_CopagesLineas).GetProperty("Codigo_reparto", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
            typeof(ZaldeVel.DataModels.V_CopagesLineas).GetField("<Codigo_reparto>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
            nullable: true);
        codigo_reparto.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

        // Several descriptive strings share a 100-character limit. Each limit is recorded per
        // property, so changing one column's length means changing only that property's maxLength.
        var desc_almacenes = runtimeEntityType.AddProperty(
            "Desc_almacenes",
            typeof(string),
            typeof(ZaldeVel.DataModels.V_CopagesLineas).GetProperty("Desc_almacenes", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
            typeof(ZaldeVel.DataModels.V_CopagesLineas).GetField("<Desc_almacenes>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
            nullable: true,
            maxLength: 100);
        desc_almacenes.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

        var desc_articulo = runtimeEntityType.AddProperty(
            "Desc_articulo",
            typeof(string),
            typeof(ZaldeVel.DataModels.V_CopagesLineas).GetProperty("Desc_articulo", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
            typeof(ZaldeVel.DataModels.V_CopagesLineas).GetField("<Desc_articulo>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
            nullable: true,
            maxLength: 100);
        desc_articulo.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

        var desc_articulo_agrupacion = runtimeEntityType.AddProperty(
            "Desc_articulo_agrupacion",
            typeof(string),
            typeof(ZaldeVel.DataModels.V_CopagesLineas).GetProperty("Desc_articulo_agrupacion", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
            typeof(ZaldeVel.DataModels.V_CopagesLineas).GetField("<Desc_articulo_agrupacion>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
            nullable: true,
            maxLength: 100);
        desc_articulo_agrupacion.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

        var desc_color = runtimeEntityType.AddProperty(
            "Desc_color",
            typeof(string),
            typeof(ZaldeVel.DataModels.V_CopagesLineas).GetProperty("Desc_color", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
            typeof(ZaldeVel.DataModels.V_CopagesLineas).GetField("<Desc_color>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
            nullable: true,
            maxLength: 100);
        desc_color.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

        // Desc_do allows 50 characters, half the length of the other Desc_ strings above it.
        var desc_do = runtimeEntityType.AddProperty(
            "Desc_do",
            typeof(string),
            typeof(ZaldeVel.DataModels.V_CopagesLineas).GetProperty("Desc_do", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
            typeof(ZaldeVel.DataModels.V_CopagesLineas).GetField("<Desc_do>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
            nullable: true,
            maxLength: 50);
        desc_do.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

        // Desc_unidad allows 50 characters, while Desc_unidad_breve just below allows only 10. The
        // two are separate columns with separate limits.
        var desc_unidad = runtimeEntityType.AddProperty(
            "Desc_unidad",
            typeof(string),
            typeof(ZaldeVel.DataModels.V_CopagesLineas).GetProperty("Desc_unidad", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
            typeof(ZaldeVel.DataModels.V_CopagesLineas).GetField("<Desc_unidad>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
            nullable: true,
            maxLength: 50);
        desc_unidad.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

        var desc_unidad_breve = runtimeEntityType.AddProperty(
            "Desc_unidad_breve",
            typeof(string),
            typeof(ZaldeVel.DataModels.V_CopagesLineas).GetProperty("Desc_unidad_breve", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
            typeof(ZaldeVel.DataModels.V_CopagesLineas).GetField("<Desc_unidad_breve>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
            nullable: true,
            maxLength: 10);
        desc_unidad_breve.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

        // Descripcion_cc is a separate 100-character column from Codigo_cc, which allows 12. The
        // model does not tie one to the other.
        var descripcion_cc = runtimeEntityType.AddProperty(
            "Descripcion_cc",
            typeof(string),
            typeof(ZaldeVel.DataModels.V_CopagesLineas).GetProperty("Descripcion_cc", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
            typeof(ZaldeVel.DataModels.V_CopagesLineas).GetField("<Descripcion_cc>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
            nullable: true,
            maxLength: 100);
        descripcion_cc.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

        var descripcion_tipo_reparto = runtimeEntityType.AddProperty(
            "Descripcion_tipo_reparto",
            typeof(string),
            typeof(ZaldeVel.DataModels.V_CopagesLineas).GetProperty("Descripcion_tipo_reparto", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
            typeof(ZaldeVel.DataModels.V_CopagesLineas).GetField("<Descripcion_tipo_reparto>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
            nullable: true,
            maxLength: 100);
        descripcion_tipo_reparto.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

        // maxLength: 1 limits this string to a single character, so a two-character value does not
        // fit. Null is allowed because nullable is true.
        var e_S = runtimeEntityType.AddProperty(
            "E_S",
            typeof(string),
            typeof(ZaldeVel.DataModels.V_CopagesLineas).GetProperty("E_S", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
            typeof(ZaldeVel.DataModels.V_CopagesLineas).GetField("<E_S>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
            nullable: true,
            maxLength: 1);
        e_S.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

        // Fecha and Fecha_hora are both nullable DateTime values. A null row value comes back as
        // null rather than as DateTime.MinValue.
        var fecha = runtimeEntityType.AddProperty(
            "Fecha",
            typeof(DateTime?),
            typeof(ZaldeVel.DataModels.V_CopagesLineas).GetProperty("Fecha", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
            typeof(ZaldeVel.DataModels.V_CopagesLineas).GetField("<Fecha>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
            nullable: true);
        // The column type is datetime rather than EF Core's default datetime2 for DateTime. It has
        // a narrower range and stores time rounded to about one three-hundredth of a second, so a
        // .NET value with finer precision is not kept exactly. DateTime.Kind is not stored.
        fecha.AddAnnotation("Relational:ColumnType", "datetime");
        fecha.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

        var fecha_hora = runtimeEntityType.AddProperty(
            "Fecha_hora",
            typeof(DateTime?),
            typeof(ZaldeVel.DataModels.V_CopagesLineas).GetProperty("Fecha_hora", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
            typeof(ZaldeVel.DataModels.V_CopagesLineas).GetField("<Fecha_hora>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
            nullable: true);
        // Fecha_hora uses the same datetime column type as Fecha, so the same range and rounding
        // limits apply.
        fecha_hora.AddAnnotation("Relational:ColumnType", "datetime");
        fecha_hora.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

        // Guid? here is a plain column. foreignKeyCount is 0 and no foreign key is added, so
        // despite the Fk_ prefix EF Core knows no relationship and does not join or fix up any
        // related entity through it. The same holds for every Fk_ property below.
        var fk_alb_liq_lin = runtimeEntityType.AddProperty(
            "Fk_alb_liq_lin",
            typeof(Guid?),
            typeof(ZaldeVel.DataModels.V_CopagesLineas).GetProperty("Fk_alb_liq_lin", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
            typeof(ZaldeVel.DataModels.V_CopagesLineas).GetField("<Fk_alb_liq_lin>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
            nullable: true);
        fk_alb_liq_lin.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

        // Fk_almacen is a string of up to 15 characters, not a number. The same 15-character limit
        // is used for Fk_persona further down.
        var fk_almacen = runtimeEntityType.AddProperty(
            "Fk_almacen",
            typeof(string),
            typeof(ZaldeVel.DataModels.V_CopagesLineas).GetProperty("Fk_almacen", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
            typeof(ZaldeVel.DataModels.V_CopagesLineas).GetField("<Fk_almacen>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
            nullable: true,
            maxLength: 15);
        fk_almacen.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

        // Fk_articulo and Fk_articulo_agrupacion both allow 22 characters. They are independent
        // columns with no relationship defined between them.
        var fk_articulo = runtimeEntityType.AddProperty(
            "Fk_articulo",
            typeof(string),
            typeof(ZaldeVel.DataModels.V_CopagesLineas).GetProperty("Fk_articulo", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
            typeof(ZaldeVel.DataModels.V_CopagesLineas).GetField("<Fk_articulo>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
            nullable: true,
            maxLength: 22);
        fk_articulo.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

        var fk_articulo_agrupacion = runtimeEntityType.AddProperty(
            "Fk_articulo_agrupacion",
            typeof(string),
            typeof(ZaldeVel.DataModels.V_CopagesLineas).GetProperty("Fk_articulo_agrupacion", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
            typeof(ZaldeVel.DataModels.V_CopagesLineas).GetField("<Fk_articulo_agrupacion>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
            nullable: true,
            maxLength: 22);
        fk_articulo_agrupacion.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

        var fk_cabecera = runtimeEntityType.AddProperty(
            "Fk_cabecera",
            typeof(Guid?),
            typeof(ZaldeVel.DataModels.V_CopagesLineas).GetProperty("Fk_cabecera", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
            typeof(ZaldeVel.DataModels.V_CopagesLineas).GetField("<Fk_cabecera>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
            nullable: true);
        fk_cabecera.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

        // Fk_centro is a non-nullable int, so a row value can't be null. The sentinel 0 is the
        // value EF Core compares against to decide whether the property counts as set, so a real 0
        // looks unset to EF Core. The sentinel is an int to match the property's CLR type.
        var fk_centro = runtimeEntityType.AddProperty(
            "Fk_centro",
            typeof(int),
            typeof(ZaldeVel.DataModels.V_CopagesLineas).GetProperty("Fk_centro", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
            typeof(ZaldeVel.DataModels.V_CopagesLineas).GetField("<Fk_centro>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
            nullable: false,
            sentinel: 0);
        fk_centro.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

        // Fk_color allows at most 2 characters, so a three-character value does not fit.
        var fk_color = runtimeEntityType.AddProperty(
            "Fk_color",
            typeof(string),
            typeof(ZaldeVel.DataModels.V_CopagesLineas).GetProperty("Fk_color", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
            typeof(ZaldeVel.DataModels.V_CopagesLineas).GetField("<Fk_color>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
            nullable: true,
            maxLength: 2);
        fk_color.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

        // Fk_do is a nullable 16-bit integer, limited to -32,768 through 32,767 when present.
        var fk_do = runtimeEntityType.AddProperty(
            "Fk_do",
            typeof(short?),
            typeof(ZaldeVel.DataModels.V_CopagesLineas).GetProperty("Fk_do", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
            typeof(ZaldeVel.DataModels.V_CopagesLineas).GetField("<Fk_do>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
            nullable: true);
        fk_do.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

        // Fk_movimiento is a nullable Guid column. With no foreign key in the model, EF Core does
        // not load anything through it.
        var fk_movimiento = runtimeEntityType.AddProperty(
            "Fk_movimiento",
            typeof(Guid?),
            typeof(ZaldeVel.DataModels.V_CopagesLineas).GetProperty("Fk_movimiento", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
            typeof(ZaldeVel.DataModels.V_CopagesLineas).GetField("<Fk_movimiento>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
            nullable: true);
        fk_movimiento.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

        var fk_persona = runtimeEntityType.AddProperty(
            "Fk_persona",
            typeof(string),
            typeof(ZaldeVel.DataModels.V_CopagesLineas).GetProperty("Fk_persona", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
            typeof(ZaldeVel.DataModels.V_CopagesLineas).GetField("<Fk_persona>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
            nullable: true,
            maxLength: 15);
        fk_persona.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

        // Unlike the other strings, Fk_serie is declared with nullable: false, so EF Core models
        // it as required. It allows at most 4 characters and, unlike Fk_centro and Numero, has no
        // sentinel.
        var fk_serie = runtimeEntityType.AddProperty(
            "Fk_serie",
            typeof(string),
            typeof(ZaldeVel.DataModels.V_CopagesLineas).GetProperty("Fk_serie", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
            typeof(ZaldeVel.DataModels.V_CopagesLineas).GetField("<Fk_serie>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
            nullable: false,
            maxLength: 4);
        fk_serie.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

        // Fk_tipo_movimiento and Serie_tipo_movimiento both allow 4 characters. They are unrelated
        // columns as far as this model is concerned.
        var fk_tipo_movimiento = runtimeEntityType.AddProperty(
            "Fk_tipo_movimiento",
            typeof(string),
            typeof(ZaldeVel.DataModels.V_CopagesLineas).GetProperty("Fk_tipo_movimiento", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
            typeof(ZaldeVel.DataModels.V_CopagesLineas).GetField("<Fk_tipo_movimiento>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
            nullable: true,
            maxLength: 4);
        fk_tipo_movimiento.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

        // bool? gives three states: true, false and null. Code reading Forzar_precio has to handle
        // null separately from false.
        var forzar_precio = runtimeEntityType.AddProperty(
            "Forzar_precio",
            typeof(bool?),
            typeof(ZaldeVel.DataModels.V_CopagesLineas).GetProperty("Forzar_precio", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
            typeof(ZaldeVel.DataModels.V_CopagesLineas).GetField("<Forzar_precio>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
            nullable: true);
        forzar_precio.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

        // Grado is another nullable decimal whose column precision is set by the annotation below.
        var grado = runtimeEntityType.AddProperty(
            "Grado",
            typeof(decimal?),
            typeof(ZaldeVel.DataModels.V_CopagesLineas).GetProperty("Grado", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
            typeof(ZaldeVel.DataModels.V_CopagesLineas).GetField("<Grado>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
            nullable: true);
        // decimal(5, 2) leaves 3 digits before the point and 2 after, so the largest value is
        // 999.99. A value such as 1000 or 12.345 does not fit.
        grado.AddAnnotation("Relational:ColumnType", "decimal(5, 2)");
        grado.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

        var grado_oficial = runtimeEntityType.AddProperty(
            "Grado_oficial",
            typeof(decimal?),
            typeof(ZaldeVel.DataModels.V_CopagesLineas).GetProperty("Grado_oficial", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
            typeof(ZaldeVel.DataModels.V_CopagesLineas).GetField("<Grado_oficial>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
            nullable: true);
        // Grado_oficial uses the same decimal(5, 2) as Grado, with the same 999.99 limit.
        grado_oficial.AddAnnotation("Relational:ColumnType", "decimal(5, 2)");
        grado_oficial.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

        // Id is a non-nullable Guid, but this method adds no key with it. PreferField makes EF
        // Core read and write the backing field directly instead of going through the property's
        // accessors. ValueGenerated.Never means EF Core never creates a value for it. The sentinel
        // is the value EF Core treats as unset for this property.
        var id = runtimeEntityType.AddProperty(
            "Id",
            typeof(Guid),
            typeof(ZaldeVel.DataModels.V_CopagesLineas).GetProperty("Id", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
            typeof(ZaldeVel.DataModels.V_CopagesLineas).GetField("<Id>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
            propertyAccessMode: Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
            valueGenerated: Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
            sentinel: new Guid("00000000-0000-0000-0000-000000000000"));
        id.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

        // Id_copage is configured exactly like Id: field access preferred, no value generation,
        // and the same sentinel. It also gets no key role in this method.
        var id_copage = runtimeEntityType.AddProperty(
            "Id_copage",
            typeof(Guid),
            typeof(ZaldeVel.DataModels.V_CopagesLineas).GetProperty("Id_copage", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
            typeof(ZaldeVel.DataModels.V_CopagesLineas).GetField("<Id_copage>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
            propertyAccessMode: Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
            valueGenerated: Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
            sentinel: new Guid("00000000-0000-0000-0000-000000000000"));
        id_copage.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

        // Linea_alb_liq is a nullable 16-bit integer, so line numbers above 32,767 cannot be held
        // here.
        var linea_alb_liq = runtimeEntityType.AddProperty(
            "Linea_alb_liq",
            typeof(short?),
            typeof(ZaldeVel.DataModels.V_CopagesLineas).GetProperty("Linea_alb_liq", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
            typeof(ZaldeVel.DataModels.V_CopagesLineas).GetField("<Linea_alb_liq>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
            nullable: true);
        linea_alb_liq.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

        // Lote, Lote_etiqueta and Lote_ref_salida each allow 20 characters and are independent of
        // each other in the model.
        var lote = runtimeEntityType.AddProperty(
            "Lote",
            typeof(string),
            typeof(ZaldeVel.DataModels.V_CopagesLineas).GetProperty("Lote", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
            typeof(ZaldeVel.DataModels.V_CopagesLineas).GetField("<Lote>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
            nullable: true,
            maxLength: 20);
        lote.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

        var lote_etiqueta = runtimeEntityType.AddProperty(
            "Lote_etiqueta",
            typeof(string),
            typeof(ZaldeVel.DataModels.V_CopagesLineas).GetProperty("Lote_etiqueta", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
            typeof(ZaldeVel.DataModels.V_CopagesLineas).GetField("<Lote_etiqueta>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
            nullable: true,
            maxLength: 20);
        lote_etiqueta.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

        var lote_ref_salida = runtimeEntityType.AddProperty(
            "Lote_ref_salida",
            typeof(string),
            typeof(ZaldeVel.DataModels.V_CopagesLineas).GetProperty("Lote_ref_salida", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
            typeof(ZaldeVel.DataModels.V_CopagesLineas).GetField("<Lote_ref_salida>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
            nullable: true,
            maxLength: 20);
        lote_ref_salida.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

        // NombreCompleto allows 403 characters. That limit is carried into the model as it stands,
        // so any change to the view column's width must be copied here.
        var nombrecompleto = runtimeEntityType.AddProperty(
            "NombreCompleto",
            typeof(string),
            typeof(ZaldeVel.DataModels.V_CopagesLineas).GetProperty("NombreCompleto", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
            typeof(ZaldeVel.DataModels.V_CopagesLineas).GetField("<NombreCompleto>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
            nullable: true,
            maxLength: 403);
        nombrecompleto.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

        // Num_eti_desde and Num_eti_hasta are two independent nullable 64-bit values. The model
        // enforces no rule between them, so a row may have one null and not the other, or desde
        // greater than hasta.
        var num_eti_desde = runtimeEntityType.AddProperty(
            "Num_eti_desde",
            typeof(long?),
            typeof(ZaldeVel.DataModels.V_CopagesLineas).GetProperty("Num_eti_desde", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
            typeof(ZaldeVel.DataModels.V_CopagesLineas).GetField("<Num_eti_desde>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
            nullable: true);
        num_eti_desde.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

        var num_eti_hasta = runtimeEntityType.AddProperty(
            "Num_eti_hasta",
            typeof(long?),
            typeof(ZaldeVel.DataModels.V_CopagesLineas).GetProperty("Num_eti_hasta", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
            typeof(ZaldeVel.DataModels.V_CopagesLineas).GetField("<Num_eti_hasta>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
            nullable: true);
        num_eti_hasta.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

        // Numero is a non-nullable long. Its sentinel is written 0L so that it is a long like the
        // property: a boxed int 0 is not Equal to a boxed long 0 in .NET, so an int sentinel would
        // never match a stored value.
        var numero = runtimeEntityType.AddProperty(
            "Numero",
            typeof(long),
            typeof(ZaldeVel.DataModels.V_CopagesLineas).GetProperty("Numero", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
            typeof(ZaldeVel.DataModels.V_CopagesLineas).GetField("<Numero>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
            nullable: false,
            sentinel: 0L);
        numero.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

        // Numero_alb_liq is a nullable long, unlike Numero, so a row can lack it without breaking
        // materialization.
        var numero_alb_liq = runtimeEntityType.AddProperty(
            "Numero_alb_liq",
            typeof(long?),
            typeof(ZaldeVel.DataModels.V_CopagesLineas).GetProperty("Numero_alb_liq", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
            typeof(ZaldeVel.DataModels.V_CopagesLineas).GetField("<Numero_alb_liq>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
            nullable: true);
        numero_alb_liq.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

        // Numero_linea is a nullable short, so values are limited to -32,768 through 32,767 when
        // present.
        var numero_linea = runtimeEntityType.AddProperty(
            "Numero_linea",
            typeof(short?),
            typeof(ZaldeVel.DataModels.V_CopagesLineas).GetProperty("Numero_linea", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
            typeof(ZaldeVel.DataModels.V_CopagesLineas).GetField("<Numero_linea>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
            nullable: true);
        numero_linea.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

        // Observaciones allows up to 500 characters, the second widest string limit on this type
        // after Socios_alb_liq.
        var observaciones = runtimeEntityType.AddProperty(
            "Observaciones",
            typeof(string),
            typeof(ZaldeVel.DataModels.V_CopagesLineas).GetProperty("Observaciones", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
            typeof(ZaldeVel.DataModels.V_CopagesLineas).GetField("<Observaciones>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
            nullable: true,
            maxLength: 500);
        observaciones.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

        var pmp = runtimeEntityType.AddProperty(
            "Pmp",
            typeof(decimal?),
            typeof(ZaldeVel.DataModels.V_CopagesLineas).GetProperty("Pmp", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
            typeof(ZaldeVel.DataModels.V_CopagesLineas).GetField("<Pmp>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
            nullable: true);
        // decimal(15, 6) leaves 9 digits before the point and 6 after, so the largest value is
        // 999,999,999.999999. A value such as 12.3456789 keeps only six decimals in the column.
        pmp.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
        pmp.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

        var pmp_lote = runtimeEntityType.AddProperty(
            "Pmp_lote",
            typeof(decimal?),
            typeof(ZaldeVel.DataModels.V_CopagesLineas).GetProperty("Pmp_lote", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
            typeof(ZaldeVel.DataModels.V_CopagesLineas).GetField("<Pmp_lote>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
            nullable: true);
        // Pmp_lote uses the same decimal(15, 6) as Pmp, so the two can hold the same range of
        // values.
        pmp_lote.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
        pmp_lote.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

        var porcentajemov = runtimeEntityType.AddProperty(
            "PorcentajeMov",
            typeof(decimal?),
            typeof(ZaldeVel.DataModels.V_CopagesLineas).GetProperty("PorcentajeMov", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
            typeof(ZaldeVel.DataModels.V_CopagesLineas).GetField("<PorcentajeMov>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
            nullable: true);
        // decimal(38, 18) uses SQL Server's largest precision, 38. With scale 18 it leaves 20
        // digits before the point and 18 after, far more decimals than any other column of this
        // type.
        porcentajemov.AddAnnotation("Relational:ColumnType", "decimal(38, 18)");
        porcentajemov.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

        var precio = runtimeEntityType.AddProperty(
            "Precio",
            typeof(decimal?),
            typeof(ZaldeVel.DataModels.V_CopagesLineas).GetProperty("Precio", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
            typeof(ZaldeVel.DataModels.V_CopagesLineas).GetField("<Precio>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
            nullable: true);
        // Precio shares decimal(15, 6) with Pmp and Pmp_lote, giving 9 integer digits and 6
        // decimals.
        precio.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
        precio.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

        var rendimiento = runtimeEntityType.AddProperty(
            "Rendimiento",
            typeof(decimal?),
            typeof(ZaldeVel.DataModels.V_CopagesLineas).GetProperty("Rendimiento", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
            typeof(ZaldeVel.DataModels.V_CopagesLineas).GetField("<Rendimiento>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
            nullable: true);
        // Rendimiento uses decimal(5, 2) like Grado, so its largest value is 999.99.
        rendimiento.AddAnnotation("Relational:ColumnType", "decimal(5, 2)");
        rendimiento.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

        // Serie_alb_liq allows 6 characters, while Fk_serie allows 4. The model does not relate
        // the two.
        var serie_alb_liq = runtimeEntityType.AddProperty(
            "Serie_alb_liq",
            typeof(string),
            typeof(ZaldeVel.DataModels.V_CopagesLineas).GetProperty("Serie_alb_liq", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
            typeof(ZaldeVel.DataModels.V_CopagesLineas).GetField("<Serie_alb_liq>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
            nullable: true,
            maxLength: 6);
        serie_alb_liq.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

        var serie_tipo_movimiento = runtimeEntityType.AddProperty(
            "Serie_tipo_movimiento",
            typeof(string),
            typeof(ZaldeVel.DataModels.V_CopagesLineas).GetProperty("Serie_tipo_movimiento", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
            typeof(ZaldeVel.DataModels.V_CopagesLineas).GetField("<Serie_tipo_movimiento>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
            nullable: true,
            maxLength: 4);
        serie_tipo_movimiento.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

        // Socios_alb_liq allows 4000 characters, the largest limit on this type. For a Unicode
        // string column, 4000 is the widest length SQL Server allows short of max.
        var socios_alb_liq = runtimeEntityType.AddProperty(
            "Socios_alb_liq",
            typeof(string),
            typeof(ZaldeVel.DataModels.V_CopagesLineas).GetProperty("Socios_alb_liq", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
            typeof(ZaldeVel.DataModels.V_CopagesLineas).GetField("<Socios_alb_liq>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
            nullable: true,
            maxLength: 4000);
        socios_alb_liq.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

        // Volante_eco and Volante_otros both allow 20 characters and are nullable independently.
        var volante_eco = runtimeEntityType.AddProperty(
            "Volante_eco",
            typeof(string),
            typeof(ZaldeVel.DataModels.V_CopagesLineas).GetProperty("Volante_eco", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
            typeof(ZaldeVel.DataModels.V_CopagesLineas).GetField("<Volante_eco>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
            nullable: true,
            maxLength: 20);
        volante_eco.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

        var volante_otros = runtimeEntityType.AddProperty(
            "Volante_otros",
            typeof(string),
            typeof(ZaldeVel.DataModels.V_CopagesLineas).GetProperty("Volante_otros", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
            typeof(ZaldeVel.DataModels.V_CopagesLineas).GetField("<Volante_otros>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
            nullable: true,
            maxLength: 20);
        volante_otros.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

        // The returned entity type has all its properties but no relational mapping yet.
        // CreateAnnotations supplies the view mapping when called with this same instance.
        return runtimeEntityType;
    }

    /// <summary>
    /// Attaches the relational mapping annotations to the entity type that Create returned. Of the
    /// seven annotations, only ViewName has a value, so the type maps to a view and not to a table,
    /// function or SQL query.
    /// </summary>
    public static void CreateAnnotations(Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType runtimeEntityType)
    {
        // A null FunctionName means the type is not read through a database function.
        runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
        // A null Schema goes with the null TableName below; schema only matters for table mapping.
        runtimeEntityType.AddAnnotation("Relational:Schema", null);
        // A null SqlQuery means queries are not built on a raw SQL string but on the view named
        // below.
        runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
        // A null TableName leaves the type without a table mapping, so EF Core reads it only
        // through the view set below.
        runtimeEntityType.AddAnnotation("Relational:TableName", null);
        // With ViewDefinitionSql null, EF Core has no SQL from which to create the view, so the
        // view has to exist in the database already.
        runtimeEntityType.AddAnnotation("Relational:ViewDefinitionSql", null);
        // Queries for this entity type select from the view V_CopagesLineas. If the view is
        // renamed in the database, this string has to change with it.
        runtimeEntityType.AddAnnotation("Relational:ViewName", "V_CopagesLineas");
        // No schema is set for the view here, so the view name is used without a schema qualifier
        // from this annotation.
        runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
    }
}
