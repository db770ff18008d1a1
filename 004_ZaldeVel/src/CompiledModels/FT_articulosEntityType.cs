/*
 * Builds the Entity Framework Core runtime metadata for the FT_articulos entity and adds it to a
 * RuntimeModel. Create first registers the entity type. It then adds 80 scalar properties, each
 * bound by reflection to its public property and backing field, and gives each its nullability,
 * length limit and SQL Server annotations. Last, it sets a single-column primary key and adds one
 * index for each of nineteen foreign-key-style columns. Each property is held in a local variable
 * because the key and the indexes are built from those same objects, so properties must be added
 * before anything that refers to them. No state is kept between calls: everything is written into
 * the model passed in.
 */
using System;
using System.Reflection;
using ZaldeVel.DataModels;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Internal;

namespace ZaldeVel.CompiledModels
{
    [EntityFrameworkInternal]
    public partial class FT_articulosEntityType
    {
        /// <summary>
        /// Registers FT_articulos in model and returns the resulting entity type. baseEntityType
        /// defaults to null, so unless a caller passes one the type is added with no base type. The
        /// body runs in three phases: properties, then the primary key, then the indexes. AddKey
        /// and AddIndex take the property objects returned by AddProperty, so moving a key or index
        /// above the property it names would not compile.
        /// </summary>
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType? baseEntityType = null)
        {
            // The string name and typeof(FT_articulos) identify the entity inside the model. The
            // counts tell EF Core how large to make the type's collections of properties,
            // navigations, foreign keys, indexes and keys. This method adds exactly 80 properties,
            // which matches propertyCount, and one key, which matches keyCount.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.FT_articulos",
                typeof(FT_articulos),
                baseEntityType,
                propertyCount: 80,
                navigationCount: 28,
                foreignKeyCount: 20,
                unnamedIndexCount: 20,
                keyCount: 1);

            // Codigo_FT is the entity's only key column (see AddKey below). It is a required
            // string of at most 20 characters. ValueGenerated.Never means the application must
            // supply it; EF Core expects no database-generated value. sentinel null makes a null
            // value count as "not set". With afterSaveBehavior Throw, EF Core raises an error if a
            // saved row's code is changed, so an existing row cannot be re-keyed through a tracked
            // entity. beforeSaveBehavior Save lets a new row insert the value it was given.
            var Codigo_FT = runtimeEntityType.AddProperty(
                "Codigo_FT",
                typeof(string),
                propertyInfo: typeof(FT_articulos).GetProperty("Codigo_FT", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(FT_articulos).GetField("<Codigo_FT>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                valueGenerated: ValueGenerated.Never,
                sentinel: null,
                afterSaveBehavior: PropertySaveBehavior.Throw,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                maxLength: 20);
            // The strategy None stops SQL Server from treating this column as an identity or
            // sequence source. Every property below carries the same annotation, so none of them
            // are filled in by the database.
            Codigo_FT.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A nullable decimal: null stands for "no value" and is stored as SQL NULL. Like every
            // property here, it is bound to both the declared property and its auto-property
            // backing field. The DeclaredOnly flag means the lookup only succeeds if FT_articulos
            // itself declares the member, not a base class.
            var Altura_caja = runtimeEntityType.AddProperty(
                "Altura_caja",
                typeof(decimal?),
                propertyInfo: typeof(FT_articulos).GetProperty("Altura_caja", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(FT_articulos).GetField("<Altura_caja>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                valueGenerated: ValueGenerated.Never,
                nullable: true);
            // decimal(10, 3) has precision 10 and scale 3, leaving seven digits before the point.
            // For example, 1234.5 is held as 1234.500, and the largest value that fits is
            // 9999999.999.
            Altura_caja.AddAnnotation("Relational:ColumnType", "decimal(10, 3)");
            Altura_caja.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A nullable int with no column-type annotation, so the provider's default int mapping
            // applies. Its values range from -2147483648 to 2147483647, or null.
            var Altura_contraetiqueta = runtimeEntityType.AddProperty(
                "Altura_contraetiqueta",
                typeof(int?),
                propertyInfo: typeof(FT_articulos).GetProperty("Altura_contraetiqueta", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(FT_articulos).GetField("<Altura_contraetiqueta>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                valueGenerated: ValueGenerated.Never,
                nullable: true);
            Altura_contraetiqueta.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Same shape as Altura_contraetiqueta: a nullable int with no explicit column type or
            // length.
            var Altura_eti_frontal = runtimeEntityType.AddProperty(
                "Altura_eti_frontal",
                typeof(int?),
                propertyInfo: typeof(FT_articulos).GetProperty("Altura_eti_frontal", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(FT_articulos).GetField("<Altura_eti_frontal>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                valueGenerated: ValueGenerated.Never,
                nullable: true);
            Altura_eti_frontal.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Another nullable decimal, but the annotation below gives it a narrower column than
            // Altura_caja.
            var Altura_palet = runtimeEntityType.AddProperty(
                "Altura_palet",
                typeof(decimal?),
                propertyInfo: typeof(FT_articulos).GetProperty("Altura_palet", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(FT_articulos).GetField("<Altura_palet>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                valueGenerated: ValueGenerated.Never,
                nullable: true);
            // decimal(6, 3) leaves only three digits before the point. So 999.999 fits but 1000
            // does not, and a value of 12.5 is held as 12.500.
            Altura_palet.AddAnnotation("Relational:ColumnType", "decimal(6, 3)");
            Altura_palet.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A nullable int; its name shares the "do" fragment with Fk_DO and Sello_DO, but no
            // key or relationship between them is set up here.
            var Altura_sello_do = runtimeEntityType.AddProperty(
                "Altura_sello_do",
                typeof(int?),
                propertyInfo: typeof(FT_articulos).GetProperty("Altura_sello_do", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(FT_articulos).GetField("<Altura_sello_do>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                valueGenerated: ValueGenerated.Never,
                nullable: true);
            Altura_sello_do.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Same shape as Altura_caja: a nullable decimal whose column type is set by the
            // annotation that follows.
            var Anchura_caja = runtimeEntityType.AddProperty(
                "Anchura_caja",
                typeof(decimal?),
                propertyInfo: typeof(FT_articulos).GetProperty("Anchura_caja", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(FT_articulos).GetField("<Anchura_caja>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                valueGenerated: ValueGenerated.Never,
                nullable: true);
            // Same decimal(10, 3) limits as Altura_caja: up to seven integer digits and three
            // decimals.
            Anchura_caja.AddAnnotation("Relational:ColumnType", "decimal(10, 3)");
            Anchura_caja.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A nullable decimal sized like Altura_palet.
            var Anchura_palet = runtimeEntityType.AddProperty(
                "Anchura_palet",
                typeof(decimal?),
                propertyInfo: typeof(FT_articulos).GetProperty("Anchura_palet", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(FT_articulos).GetField("<Anchura_palet>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                valueGenerated: ValueGenerated.Never,
                nullable: true);
            // Same decimal(6, 3) limits as Altura_palet: the largest value is 999.999.
            Anchura_palet.AddAnnotation("Relational:ColumnType", "decimal(6, 3)");
            Anchura_palet.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A nullable bool has three states: true, false, and null. Code reading it has to
            // decide how to treat null, because EF Core does not map null to false.
            var Articulo_continuidad = runtimeEntityType.AddProperty(
                "Articulo_continuidad",
                typeof(bool?),
                propertyInfo: typeof(FT_articulos).GetProperty("Articulo_continuidad", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(FT_articulos).GetField("<Articulo_continuidad>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                valueGenerated: ValueGenerated.Never,
                nullable: true);
            Articulo_continuidad.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A nullable string limited to 200 characters. The length is part of the metadata EF
            // Core uses for the column mapping and for parameter sizes.
            var Aux1 = runtimeEntityType.AddProperty(
                "Aux1",
                typeof(string),
                propertyInfo: typeof(FT_articulos).GetProperty("Aux1", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(FT_articulos).GetField("<Aux1>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                valueGenerated: ValueGenerated.Never,
                nullable: true,
                maxLength: 200);
            Aux1.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Same shape as Aux1: optional, at most 200 characters.
            var Aux2 = runtimeEntityType.AddProperty(
                "Aux2",
                typeof(string),
                propertyInfo: typeof(FT_articulos).GetProperty("Aux2", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(FT_articulos).GetField("<Aux2>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                valueGenerated: ValueGenerated.Never,
                nullable: true,
                maxLength: 200);
            Aux2.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A three-state flag, like Articulo_continuidad. A matching Fk_articulo_bozal string
            // column appears further down.
            var Bozal = runtimeEntityType.AddProperty(
                "Bozal",
                typeof(bool?),
                propertyInfo: typeof(FT_articulos).GetProperty("Bozal", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(FT_articulos).GetField("<Bozal>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                valueGenerated: ValueGenerated.Never,
                nullable: true);
            Bozal.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A nullable short, which takes values from -32768 to 32767. A count above 32767
            // cannot be stored in this property.
            var Cajas_palet = runtimeEntityType.AddProperty(
                "Cajas_palet",
                typeof(short?),
                propertyInfo: typeof(FT_articulos).GetProperty("Cajas_palet", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(FT_articulos).GetField("<Cajas_palet>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                valueGenerated: ValueGenerated.Never,
                nullable: true);
            Cajas_palet.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Another nullable short with the same -32768 to 32767 range as Cajas_palet.
            var Cajas_piso = runtimeEntityType.AddProperty(
                "Cajas_piso",
                typeof(short?),
                propertyInfo: typeof(FT_articulos).GetProperty("Cajas_piso", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(FT_articulos).GetField("<Cajas_piso>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                valueGenerated: ValueGenerated.Never,
                nullable: true);
            Cajas_piso.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A nullable decimal given the narrowest decimal column in this entity by the
            // annotation below.
            var Cantidad_por_bulto = runtimeEntityType.AddProperty(
                "Cantidad_por_bulto",
                typeof(decimal?),
                propertyInfo: typeof(FT_articulos).GetProperty("Cantidad_por_bulto", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(FT_articulos).GetField("<Cantidad_por_bulto>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                valueGenerated: ValueGenerated.Never,
                nullable: true);
            // decimal(5, 2) leaves three digits before the point and two after. For example, 12.5
            // is held as 12.50, and the largest value is 999.99.
            Cantidad_por_bulto.AddAnnotation("Relational:ColumnType", "decimal(5, 2)");
            Cantidad_por_bulto.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A three-state flag paired by name with Fk_articulo_capsula further down.
            var Capsula = runtimeEntityType.AddProperty(
                "Capsula",
                typeof(bool?),
                propertyInfo: typeof(FT_articulos).GetProperty("Capsula", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(FT_articulos).GetField("<Capsula>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                valueGenerated: ValueGenerated.Never,
                nullable: true);
            Capsula.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // An optional string of up to 500 characters, the longest explicit limit used in this
            // entity.
            var Clientes = runtimeEntityType.AddProperty(
                "Clientes",
                typeof(string),
                propertyInfo: typeof(FT_articulos).GetProperty("Clientes", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(FT_articulos).GetField("<Clientes>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                valueGenerated: ValueGenerated.Never,
                nullable: true,
                maxLength: 500);
            Clientes.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A three-state flag paired by name with Fk_articulo_contra and Descripcion_contra.
            var Contra = runtimeEntityType.AddProperty(
                "Contra",
                typeof(bool?),
                propertyInfo: typeof(FT_articulos).GetProperty("Contra", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(FT_articulos).GetField("<Contra>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                valueGenerated: ValueGenerated.Never,
                nullable: true);
            Contra.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Descripcion is one of only three properties added without nullable: true; the other
            // two are Codigo_FT and Fk_articulo. EF Core therefore treats a null value as invalid
            // for it. The text is capped at 150 characters.
            var Descripcion = runtimeEntityType.AddProperty(
                "Descripcion",
                typeof(string),
                propertyInfo: typeof(FT_articulos).GetProperty("Descripcion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(FT_articulos).GetField("<Descripcion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                valueGenerated: ValueGenerated.Never,
                maxLength: 150);
            Descripcion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // An optional string of up to 500 characters.
            var Descripcion_caja = runtimeEntityType.AddProperty(
                "Descripcion_caja",
                typeof(string),
                propertyInfo: typeof(FT_articulos).GetProperty("Descripcion_caja", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(FT_articulos).GetField("<Descripcion_caja>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                valueGenerated: ValueGenerated.Never,
                nullable: true,
                maxLength: 500);
            Descripcion_caja.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // No maxLength is given, so the model places no length limit on this string. Unlike
            // most text columns here, its size is left to the provider's default string mapping.
            var Descripcion_contra = runtimeEntityType.AddProperty(
                "Descripcion_contra",
                typeof(string),
                propertyInfo: typeof(FT_articulos).GetProperty("Descripcion_contra", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(FT_articulos).GetField("<Descripcion_contra>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                valueGenerated: ValueGenerated.Never,
                nullable: true);
            Descripcion_contra.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Like Descripcion_contra, this is an optional string with no length limit in the
            // model.
            var Descripcion_etiqueta = runtimeEntityType.AddProperty(
                "Descripcion_etiqueta",
                typeof(string),
                propertyInfo: typeof(FT_articulos).GetProperty("Descripcion_etiqueta", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(FT_articulos).GetField("<Descripcion_etiqueta>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                valueGenerated: ValueGenerated.Never,
                nullable: true);
            Descripcion_etiqueta.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A nullable int holding a count of days; the model itself sets no range beyond the
            // int limits.
            var Dias_caducidad = runtimeEntityType.AddProperty(
                "Dias_caducidad",
                typeof(int?),
                propertyInfo: typeof(FT_articulos).GetProperty("Dias_caducidad", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(FT_articulos).GetField("<Dias_caducidad>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                valueGenerated: ValueGenerated.Never,
                nullable: true);
            Dias_caducidad.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A nullable int with the same shape as Dias_caducidad.
            var Dias_consumo_preferente = runtimeEntityType.AddProperty(
                "Dias_consumo_preferente",
                typeof(int?),
                propertyInfo: typeof(FT_articulos).GetProperty("Dias_consumo_preferente", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(FT_articulos).GetField("<Dias_consumo_preferente>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                valueGenerated: ValueGenerated.Never,
                nullable: true);
            Dias_consumo_preferente.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A nullable short, so values run from -32768 to 32767 or null.
            var Edicion = runtimeEntityType.AddProperty(
                "Edicion",
                typeof(short?),
                propertyInfo: typeof(FT_articulos).GetProperty("Edicion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(FT_articulos).GetField("<Edicion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                valueGenerated: ValueGenerated.Never,
                nullable: true);
            Edicion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // An optional string of up to 500 characters.
            var Estacionalidad = runtimeEntityType.AddProperty(
                "Estacionalidad",
                typeof(string),
                propertyInfo: typeof(FT_articulos).GetProperty("Estacionalidad", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(FT_articulos).GetField("<Estacionalidad>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                valueGenerated: ValueGenerated.Never,
                nullable: true,
                maxLength: 500);
            Estacionalidad.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A nullable bool. Note that Etiqueta_caja, just below, is a string, even though the
            // two names are close.
            var Etiqueta = runtimeEntityType.AddProperty(
                "Etiqueta",
                typeof(bool?),
                propertyInfo: typeof(FT_articulos).GetProperty("Etiqueta", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(FT_articulos).GetField("<Etiqueta>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                valueGenerated: ValueGenerated.Never,
                nullable: true);
            Etiqueta.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // An optional string of up to 500 characters, unrelated in type to the Etiqueta flag
            // above.
            var Etiqueta_caja = runtimeEntityType.AddProperty(
                "Etiqueta_caja",
                typeof(string),
                propertyInfo: typeof(FT_articulos).GetProperty("Etiqueta_caja", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(FT_articulos).GetField("<Etiqueta_caja>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                valueGenerated: ValueGenerated.Never,
                nullable: true,
                maxLength: 500);
            Etiqueta_caja.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A nullable DateTime; the annotation below fixes its SQL Server column type.
            var Fecha_alta = runtimeEntityType.AddProperty(
                "Fecha_alta",
                typeof(DateTime?),
                propertyInfo: typeof(FT_articulos).GetProperty("Fecha_alta", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(FT_articulos).GetField("<Fecha_alta>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                valueGenerated: ValueGenerated.Never,
                nullable: true);
            // A datetime column, rather than datetime2, stores time in steps of about 3.33
            // milliseconds. A DateTime read back can therefore differ in its last fractional
            // digits from the one written, and values outside datetime's range cannot be stored.
            Fecha_alta.AddAnnotation("Relational:ColumnType", "datetime");
            Fecha_alta.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A nullable DateTime, mapped like Fecha_alta.
            var Fecha_baja = runtimeEntityType.AddProperty(
                "Fecha_baja",
                typeof(DateTime?),
                propertyInfo: typeof(FT_articulos).GetProperty("Fecha_baja", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(FT_articulos).GetField("<Fecha_baja>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                valueGenerated: ValueGenerated.Never,
                nullable: true);
            // Same datetime column type as Fecha_alta, with the same precision and range limits.
            Fecha_baja.AddAnnotation("Relational:ColumnType", "datetime");
            Fecha_baja.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // This starts a repeating pattern for the caducidad, collita, envase and juliana
            // groups. Each group has a _desc string of at most 150 characters, a _marca
            // three-state flag, and a separate indexed Fk_fecha_..._com_on string of at most 4
            // characters. This one is the caducidad _desc text.
            var Fecha_caducidad_com_on_desc = runtimeEntityType.AddProperty(
                "Fecha_caducidad_com_on_desc",
                typeof(string),
                propertyInfo: typeof(FT_articulos).GetProperty("Fecha_caducidad_com_on_desc", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(FT_articulos).GetField("<Fecha_caducidad_com_on_desc>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                valueGenerated: ValueGenerated.Never,
                nullable: true,
                maxLength: 150);
            Fecha_caducidad_com_on_desc.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The caducidad group's flag: true, false or null.
            var Fecha_caducidad_marca = runtimeEntityType.AddProperty(
                "Fecha_caducidad_marca",
                typeof(bool?),
                propertyInfo: typeof(FT_articulos).GetProperty("Fecha_caducidad_marca", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(FT_articulos).GetField("<Fecha_caducidad_marca>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                valueGenerated: ValueGenerated.Never,
                nullable: true);
            Fecha_caducidad_marca.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The collita group's _desc text, up to 150 characters.
            var Fecha_collita_com_on_desc = runtimeEntityType.AddProperty(
                "Fecha_collita_com_on_desc",
                typeof(string),
                propertyInfo: typeof(FT_articulos).GetProperty("Fecha_collita_com_on_desc", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(FT_articulos).GetField("<Fecha_collita_com_on_desc>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                valueGenerated: ValueGenerated.Never,
                nullable: true,
                maxLength: 150);
            Fecha_collita_com_on_desc.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The collita group's three-state flag.
            var Fecha_collita_marca = runtimeEntityType.AddProperty(
                "Fecha_collita_marca",
                typeof(bool?),
                propertyInfo: typeof(FT_articulos).GetProperty("Fecha_collita_marca", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(FT_articulos).GetField("<Fecha_collita_marca>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                valueGenerated: ValueGenerated.Never,
                nullable: true);
            Fecha_collita_marca.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A nullable DateTime mapped to the same datetime column type as Fecha_alta and
            // Fecha_baja.
            var Fecha_definitiva = runtimeEntityType.AddProperty(
                "Fecha_definitiva",
                typeof(DateTime?),
                propertyInfo: typeof(FT_articulos).GetProperty("Fecha_definitiva", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(FT_articulos).GetField("<Fecha_definitiva>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                valueGenerated: ValueGenerated.Never,
                nullable: true);
            // datetime again, so the roughly 3.33 ms precision noted for Fecha_alta applies here
            // too.
            Fecha_definitiva.AddAnnotation("Relational:ColumnType", "datetime");
            Fecha_definitiva.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The envase group's _desc text, up to 150 characters.
            var Fecha_envase_com_on_desc = runtimeEntityType.AddProperty(
                "Fecha_envase_com_on_desc",
                typeof(string),
                propertyInfo: typeof(FT_articulos).GetProperty("Fecha_envase_com_on_desc", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(FT_articulos).GetField("<Fecha_envase_com_on_desc>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                valueGenerated: ValueGenerated.Never,
                nullable: true,
                maxLength: 150);
            Fecha_envase_com_on_desc.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The envase group's three-state flag.
            var Fecha_envase_marca = runtimeEntityType.AddProperty(
                "Fecha_envase_marca",
                typeof(bool?),
                propertyInfo: typeof(FT_articulos).GetProperty("Fecha_envase_marca", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(FT_articulos).GetField("<Fecha_envase_marca>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                valueGenerated: ValueGenerated.Never,
                nullable: true);
            Fecha_envase_marca.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The juliana group's _desc text, up to 150 characters.
            var Fecha_juliana_com_on_desc = runtimeEntityType.AddProperty(
                "Fecha_juliana_com_on_desc",
                typeof(string),
                propertyInfo: typeof(FT_articulos).GetProperty("Fecha_juliana_com_on_desc", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(FT_articulos).GetField("<Fecha_juliana_com_on_desc>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                valueGenerated: ValueGenerated.Never,
                nullable: true,
                maxLength: 150);
            Fecha_juliana_com_on_desc.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The juliana group's three-state flag.
            var Fecha_juliana_marca = runtimeEntityType.AddProperty(
                "Fecha_juliana_marca",
                typeof(bool?),
                propertyInfo: typeof(FT_articulos).GetProperty("Fecha_juliana_marca", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(FT_articulos).GetField("<Fecha_juliana_marca>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                valueGenerated: ValueGenerated.Never,
                nullable: true);
            Fecha_juliana_marca.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A nullable short, unlike most Fk_ columns here, which are strings. It gets the first
            // index below (index).
            var Fk_DO = runtimeEntityType.AddProperty(
                "Fk_DO",
                typeof(short?),
                propertyInfo: typeof(FT_articulos).GetProperty("Fk_DO", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(FT_articulos).GetField("<Fk_DO>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                valueGenerated: ValueGenerated.Never,
                nullable: true);
            Fk_DO.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // An optional string of at most 4 characters. It is indexed by index0, and it is the
            // same length as the Fk_..._com_on columns.
            var Fk_FT_descripcion = runtimeEntityType.AddProperty(
                "Fk_FT_descripcion",
                typeof(string),
                propertyInfo: typeof(FT_articulos).GetProperty("Fk_FT_descripcion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(FT_articulos).GetField("<Fk_FT_descripcion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                valueGenerated: ValueGenerated.Never,
                nullable: true,
                maxLength: 4);
            Fk_FT_descripcion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // An optional string of up to 50 characters. Unlike most Fk_ properties, Fk_GTIN13 and
            // Fk_GTIN14 are not given an index in this method.
            var Fk_GTIN13 = runtimeEntityType.AddProperty(
                "Fk_GTIN13",
                typeof(string),
                propertyInfo: typeof(FT_articulos).GetProperty("Fk_GTIN13", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(FT_articulos).GetField("<Fk_GTIN13>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                valueGenerated: ValueGenerated.Never,
                nullable: true,
                maxLength: 50);
            Fk_GTIN13.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Same shape as Fk_GTIN13: optional, at most 50 characters.
            var Fk_GTIN14 = runtimeEntityType.AddProperty(
                "Fk_GTIN14",
                typeof(string),
                propertyInfo: typeof(FT_articulos).GetProperty("Fk_GTIN14", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(FT_articulos).GetField("<Fk_GTIN14>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                valueGenerated: ValueGenerated.Never,
                nullable: true,
                maxLength: 50);
            Fk_GTIN14.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fk_articulo is required: no nullable: true is passed. It is capped at 22 characters
            // and indexed by index1. The ten Fk_articulo_* columns that follow share the same
            // 22-character limit but are optional.
            var Fk_articulo = runtimeEntityType.AddProperty(
                "Fk_articulo",
                typeof(string),
                propertyInfo: typeof(FT_articulos).GetProperty("Fk_articulo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(FT_articulos).GetField("<Fk_articulo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                valueGenerated: ValueGenerated.Never,
                maxLength: 22);
            Fk_articulo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Optional, at most 22 characters, and indexed by index2. It sits alongside the Bozal
            // flag.
            var Fk_articulo_bozal = runtimeEntityType.AddProperty(
                "Fk_articulo_bozal",
                typeof(string),
                propertyInfo: typeof(FT_articulos).GetProperty("Fk_articulo_bozal", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(FT_articulos).GetField("<Fk_articulo_bozal>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                valueGenerated: ValueGenerated.Never,
                nullable: true,
                maxLength: 22);
            Fk_articulo_bozal.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Optional, at most 22 characters, and indexed by index3.
            var Fk_articulo_caja = runtimeEntityType.AddProperty(
                "Fk_articulo_caja",
                typeof(string),
                propertyInfo: typeof(FT_articulos).GetProperty("Fk_articulo_caja", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(FT_articulos).GetField("<Fk_articulo_caja>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                valueGenerated: ValueGenerated.Never,
                nullable: true,
                maxLength: 22);
            Fk_articulo_caja.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Optional, at most 22 characters, and indexed by index4. It sits alongside the
            // Capsula flag.
            var Fk_articulo_capsula = runtimeEntityType.AddProperty(
                "Fk_articulo_capsula",
                typeof(string),
                propertyInfo: typeof(FT_articulos).GetProperty("Fk_articulo_capsula", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(FT_articulos).GetField("<Fk_articulo_capsula>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                valueGenerated: ValueGenerated.Never,
                nullable: true,
                maxLength: 22);
            Fk_articulo_capsula.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Optional, at most 22 characters, and indexed by index5. It sits alongside the Contra
            // flag.
            var Fk_articulo_contra = runtimeEntityType.AddProperty(
                "Fk_articulo_contra",
                typeof(string),
                propertyInfo: typeof(FT_articulos).GetProperty("Fk_articulo_contra", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(FT_articulos).GetField("<Fk_articulo_contra>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                valueGenerated: ValueGenerated.Never,
                nullable: true,
                maxLength: 22);
            Fk_articulo_contra.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Optional, at most 22 characters, and indexed by index6.
            var Fk_articulo_envase = runtimeEntityType.AddProperty(
                "Fk_articulo_envase",
                typeof(string),
                propertyInfo: typeof(FT_articulos).GetProperty("Fk_articulo_envase", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(FT_articulos).GetField("<Fk_articulo_envase>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                valueGenerated: ValueGenerated.Never,
                nullable: true,
                maxLength: 22);
            Fk_articulo_envase.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Optional, at most 22 characters, and indexed by index7.
            var Fk_articulo_etiqueta = runtimeEntityType.AddProperty(
                "Fk_articulo_etiqueta",
                typeof(string),
                propertyInfo: typeof(FT_articulos).GetProperty("Fk_articulo_etiqueta", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(FT_articulos).GetField("<Fk_articulo_etiqueta>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                valueGenerated: ValueGenerated.Never,
                nullable: true,
                maxLength: 22);
            Fk_articulo_etiqueta.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Optional, at most 22 characters, and indexed by index8. It sits alongside the Malla
            // flag.
            var Fk_articulo_malla = runtimeEntityType.AddProperty(
                "Fk_articulo_malla",
                typeof(string),
                propertyInfo: typeof(FT_articulos).GetProperty("Fk_articulo_malla", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(FT_articulos).GetField("<Fk_articulo_malla>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                valueGenerated: ValueGenerated.Never,
                nullable: true,
                maxLength: 22);
            Fk_articulo_malla.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Optional, at most 22 characters, and indexed by index9.
            var Fk_articulo_palet = runtimeEntityType.AddProperty(
                "Fk_articulo_palet",
                typeof(string),
                propertyInfo: typeof(FT_articulos).GetProperty("Fk_articulo_palet", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(FT_articulos).GetField("<Fk_articulo_palet>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                valueGenerated: ValueGenerated.Never,
                nullable: true,
                maxLength: 22);
            Fk_articulo_palet.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Optional, at most 22 characters, and indexed by index10. It sits alongside the
            // Separador flag.
            var Fk_articulo_separador = runtimeEntityType.AddProperty(
                "Fk_articulo_separador",
                typeof(string),
                propertyInfo: typeof(FT_articulos).GetProperty("Fk_articulo_separador", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(FT_articulos).GetField("<Fk_articulo_separador>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                valueGenerated: ValueGenerated.Never,
                nullable: true,
                maxLength: 22);
            Fk_articulo_separador.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Optional, at most 22 characters, and indexed by index11. This is the last of the
            // Fk_articulo_* group.
            var Fk_articulo_tapon = runtimeEntityType.AddProperty(
                "Fk_articulo_tapon",
                typeof(string),
                propertyInfo: typeof(FT_articulos).GetProperty("Fk_articulo_tapon", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(FT_articulos).GetField("<Fk_articulo_tapon>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                valueGenerated: ValueGenerated.Never,
                nullable: true,
                maxLength: 22);
            Fk_articulo_tapon.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A nullable int rather than a string, and indexed by index12.
            var Fk_centro_habitual = runtimeEntityType.AddProperty(
                "Fk_centro_habitual",
                typeof(int?),
                propertyInfo: typeof(FT_articulos).GetProperty("Fk_centro_habitual", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(FT_articulos).GetField("<Fk_centro_habitual>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                valueGenerated: ValueGenerated.Never,
                nullable: true);
            Fk_centro_habitual.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // An optional string of at most 15 characters, indexed by index13.
            var Fk_cliente = runtimeEntityType.AddProperty(
                "Fk_cliente",
                typeof(string),
                propertyInfo: typeof(FT_articulos).GetProperty("Fk_cliente", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(FT_articulos).GetField("<Fk_cliente>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                valueGenerated: ValueGenerated.Never,
                nullable: true,
                maxLength: 15);
            Fk_cliente.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The caducidad group's indexed 4-character column (index14). A 5-character value does
            // not fit the declared length.
            var Fk_fecha_caducidad_com_on = runtimeEntityType.AddProperty(
                "Fk_fecha_caducidad_com_on",
                typeof(string),
                propertyInfo: typeof(FT_articulos).GetProperty("Fk_fecha_caducidad_com_on", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(FT_articulos).GetField("<Fk_fecha_caducidad_com_on>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                valueGenerated: ValueGenerated.Never,
                nullable: true,
                maxLength: 4);
            Fk_fecha_caducidad_com_on.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The collita group's indexed 4-character column (index15).
            var Fk_fecha_collita_com_on = runtimeEntityType.AddProperty(
                "Fk_fecha_collita_com_on",
                typeof(string),
                propertyInfo: typeof(FT_articulos).GetProperty("Fk_fecha_collita_com_on", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(FT_articulos).GetField("<Fk_fecha_collita_com_on>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                valueGenerated: ValueGenerated.Never,
                nullable: true,
                maxLength: 4);
            Fk_fecha_collita_com_on.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The envase group's indexed 4-character column (index16).
            var Fk_fecha_envase_com_on = runtimeEntityType.AddProperty(
                "Fk_fecha_envase_com_on",
                typeof(string),
                propertyInfo: typeof(FT_articulos).GetProperty("Fk_fecha_envase_com_on", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(FT_articulos).GetField("<Fk_fecha_envase_com_on>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                valueGenerated: ValueGenerated.Never,
                nullable: true,
                maxLength: 4);
            Fk_fecha_envase_com_on.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The juliana group's indexed 4-character column (index17).
            var Fk_fecha_juliana_com_on = runtimeEntityType.AddProperty(
                "Fk_fecha_juliana_com_on",
                typeof(string),
                propertyInfo: typeof(FT_articulos).GetProperty("Fk_fecha_juliana_com_on", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(FT_articulos).GetField("<Fk_fecha_juliana_com_on>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                valueGenerated: ValueGenerated.Never,
                nullable: true,
                maxLength: 4);
            Fk_fecha_juliana_com_on.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The lote group's indexed 4-character column (index18). It pairs with
            // Lote_com_on_desc and Lote_marca, which have no Fecha prefix.
            var Fk_lote_com_on = runtimeEntityType.AddProperty(
                "Fk_lote_com_on",
                typeof(string),
                propertyInfo: typeof(FT_articulos).GetProperty("Fk_lote_com_on", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(FT_articulos).GetField("<Fk_lote_com_on>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                valueGenerated: ValueGenerated.Never,
                nullable: true,
                maxLength: 4);
            Fk_lote_com_on.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // An optional string of up to 50 characters.
            var Formato_label_caducidad = runtimeEntityType.AddProperty(
                "Formato_label_caducidad",
                typeof(string),
                propertyInfo: typeof(FT_articulos).GetProperty("Formato_label_caducidad", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(FT_articulos).GetField("<Formato_label_caducidad>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                valueGenerated: ValueGenerated.Never,
                nullable: true,
                maxLength: 50);
            Formato_label_caducidad.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // An optional string of up to 500 characters.
            var Info_relevante_comercial = runtimeEntityType.AddProperty(
                "Info_relevante_comercial",
                typeof(string),
                propertyInfo: typeof(FT_articulos).GetProperty("Info_relevante_comercial", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(FT_articulos).GetField("<Info_relevante_comercial>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                valueGenerated: ValueGenerated.Never,
                nullable: true,
                maxLength: 500);
            Info_relevante_comercial.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Same shape as Info_relevante_comercial: optional, at most 500 characters.
            var Info_relevante_produccion = runtimeEntityType.AddProperty(
                "Info_relevante_produccion",
                typeof(string),
                propertyInfo: typeof(FT_articulos).GetProperty("Info_relevante_produccion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(FT_articulos).GetField("<Info_relevante_produccion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                valueGenerated: ValueGenerated.Never,
                nullable: true,
                maxLength: 500);
            Info_relevante_produccion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A nullable decimal with the wider decimal(10, 3) column, matching Altura_caja and
            // Anchura_caja.
            var Longitud_caja = runtimeEntityType.AddProperty(
                "Longitud_caja",
                typeof(decimal?),
                propertyInfo: typeof(FT_articulos).GetProperty("Longitud_caja", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(FT_articulos).GetField("<Longitud_caja>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                valueGenerated: ValueGenerated.Never,
                nullable: true);
            // Up to seven digits before the point and three after, so 9999999.999 is the maximum.
            Longitud_caja.AddAnnotation("Relational:ColumnType", "decimal(10, 3)");
            Longitud_caja.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A nullable decimal with the narrower decimal(6, 3) column, matching Altura_palet and
            // Anchura_palet.
            var Longitud_palet = runtimeEntityType.AddProperty(
                "Longitud_palet",
                typeof(decimal?),
                propertyInfo: typeof(FT_articulos).GetProperty("Longitud_palet", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(FT_articulos).GetField("<Longitud_palet>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                valueGenerated: ValueGenerated.Never,
                nullable: true);
            // Only three integer digits: 999.999 fits, 1000 does not.
            Longitud_palet.AddAnnotation("Relational:ColumnType", "decimal(6, 3)");
            Longitud_palet.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The lote group's _desc text, up to 150 characters, like the four
            // Fecha_..._com_on_desc columns.
            var Lote_com_on_desc = runtimeEntityType.AddProperty(
                "Lote_com_on_desc",
                typeof(string),
                propertyInfo: typeof(FT_articulos).GetProperty("Lote_com_on_desc", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(FT_articulos).GetField("<Lote_com_on_desc>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                valueGenerated: ValueGenerated.Never,
                nullable: true,
                maxLength: 150);
            Lote_com_on_desc.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The lote group's three-state flag.
            var Lote_marca = runtimeEntityType.AddProperty(
                "Lote_marca",
                typeof(bool?),
                propertyInfo: typeof(FT_articulos).GetProperty("Lote_marca", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(FT_articulos).GetField("<Lote_marca>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                valueGenerated: ValueGenerated.Never,
                nullable: true);
            Lote_marca.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A three-state flag paired by name with Fk_articulo_malla.
            var Malla = runtimeEntityType.AddProperty(
                "Malla",
                typeof(bool?),
                propertyInfo: typeof(FT_articulos).GetProperty("Malla", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(FT_articulos).GetField("<Malla>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                valueGenerated: ValueGenerated.Never,
                nullable: true);
            Malla.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // An optional string of up to 500 characters.
            var Observaciones_CustServ = runtimeEntityType.AddProperty(
                "Observaciones_CustServ",
                typeof(string),
                propertyInfo: typeof(FT_articulos).GetProperty("Observaciones_CustServ", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(FT_articulos).GetField("<Observaciones_CustServ>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                valueGenerated: ValueGenerated.Never,
                nullable: true,
                maxLength: 500);
            Observaciones_CustServ.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // No maxLength is set, so, like Descripcion_contra, this string has no length limit in
            // the model.
            var Observaciones_nueva_presentacion = runtimeEntityType.AddProperty(
                "Observaciones_nueva_presentacion",
                typeof(string),
                propertyInfo: typeof(FT_articulos).GetProperty("Observaciones_nueva_presentacion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(FT_articulos).GetField("<Observaciones_nueva_presentacion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                valueGenerated: ValueGenerated.Never,
                nullable: true);
            Observaciones_nueva_presentacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A three-state flag; null is distinct from false.
            var Ok_nueva_presentacion = runtimeEntityType.AddProperty(
                "Ok_nueva_presentacion",
                typeof(bool?),
                propertyInfo: typeof(FT_articulos).GetProperty("Ok_nueva_presentacion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(FT_articulos).GetField("<Ok_nueva_presentacion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                valueGenerated: ValueGenerated.Never,
                nullable: true);
            Ok_nueva_presentacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A nullable decimal. Its column is decimal(6, 3), while Peso_bruto_palet below uses
            // decimal(10, 3); this is the reverse of the caja/palet pairs for the size columns.
            var Peso_bruto_caja = runtimeEntityType.AddProperty(
                "Peso_bruto_caja",
                typeof(decimal?),
                propertyInfo: typeof(FT_articulos).GetProperty("Peso_bruto_caja", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(FT_articulos).GetField("<Peso_bruto_caja>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                valueGenerated: ValueGenerated.Never,
                nullable: true);
            // A box weight must stay at or below 999.999 to fit this column.
            Peso_bruto_caja.AddAnnotation("Relational:ColumnType", "decimal(6, 3)");
            Peso_bruto_caja.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A nullable decimal with the wider decimal(10, 3) column.
            var Peso_bruto_palet = runtimeEntityType.AddProperty(
                "Peso_bruto_palet",
                typeof(decimal?),
                propertyInfo: typeof(FT_articulos).GetProperty("Peso_bruto_palet", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(FT_articulos).GetField("<Peso_bruto_palet>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                valueGenerated: ValueGenerated.Never,
                nullable: true);
            // Seven integer digits: for example, 850.25 is held as 850.250, and the maximum is
            // 9999999.999.
            Peso_bruto_palet.AddAnnotation("Relational:ColumnType", "decimal(10, 3)");
            Peso_bruto_palet.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A nullable short, so values run from -32768 to 32767.
            var Pisos_palet = runtimeEntityType.AddProperty(
                "Pisos_palet",
                typeof(short?),
                propertyInfo: typeof(FT_articulos).GetProperty("Pisos_palet", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(FT_articulos).GetField("<Pisos_palet>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                valueGenerated: ValueGenerated.Never,
                nullable: true);
            Pisos_palet.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // An optional string of up to 500 characters, so any value, numeric or not, is kept as
            // text.
            var Prevision_mensual = runtimeEntityType.AddProperty(
                "Prevision_mensual",
                typeof(string),
                propertyInfo: typeof(FT_articulos).GetProperty("Prevision_mensual", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(FT_articulos).GetField("<Prevision_mensual>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                valueGenerated: ValueGenerated.Never,
                nullable: true,
                maxLength: 500);
            Prevision_mensual.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A three-state flag; see Fk_DO and Altura_sello_do for the other names containing DO.
            var Sello_DO = runtimeEntityType.AddProperty(
                "Sello_DO",
                typeof(bool?),
                propertyInfo: typeof(FT_articulos).GetProperty("Sello_DO", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(FT_articulos).GetField("<Sello_DO>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                valueGenerated: ValueGenerated.Never,
                nullable: true);
            Sello_DO.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A three-state flag paired by name with Fk_articulo_separador.
            var Separador = runtimeEntityType.AddProperty(
                "Separador",
                typeof(bool?),
                propertyInfo: typeof(FT_articulos).GetProperty("Separador", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(FT_articulos).GetField("<Separador>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                valueGenerated: ValueGenerated.Never,
                nullable: true);
            Separador.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A nullable byte, so only 0 to 255 or null can be held. The SQL Server provider maps
            // byte to tinyint by default.
            var Status = runtimeEntityType.AddProperty(
                "Status",
                typeof(byte?),
                propertyInfo: typeof(FT_articulos).GetProperty("Status", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(FT_articulos).GetField("<Status>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                valueGenerated: ValueGenerated.Never,
                nullable: true);
            Status.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The only property whose name starts with a lowercase letter. Reflection lookups by
            // name are case-sensitive by default, so the string here must match the declared
            // property exactly, and the backing-field name must match too.
            var configuracion_palet = runtimeEntityType.AddProperty(
                "configuracion_palet",
                typeof(string),
                propertyInfo: typeof(FT_articulos).GetProperty("configuracion_palet", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(FT_articulos).GetField("<configuracion_palet>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                valueGenerated: ValueGenerated.Never,
                nullable: true,
                maxLength: 50);
            configuracion_palet.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The key is built from the Codigo_FT property object created at the top of the
            // method, so that variable must be in scope here. A single-element array gives a
            // one-column key.
            var key = runtimeEntityType.AddKey(
                new[] { Codigo_FT });
            // SetPrimaryKey takes a key already added to this entity type; passing one from
            // another type, or skipping AddKey, would leave no valid key to set.
            runtimeEntityType.SetPrimaryKey(key);

            // Each AddIndex from here on covers a single column and is created without a name or a
            // unique flag, so the indexes are non-unique. Duplicate Fk_DO values across rows are
            // allowed.
            var index = runtimeEntityType.AddIndex(
                new[] { Fk_DO });

            // Index on the 4-character Fk_FT_descripcion column.
            var index0 = runtimeEntityType.AddIndex(
                new[] { Fk_FT_descripcion });

            // Index on the required Fk_articulo column; every row has a value here, since the
            // property is not nullable.
            var index1 = runtimeEntityType.AddIndex(
                new[] { Fk_articulo });

            // index2 through index11 give each of the ten Fk_articulo_* columns its own index, in
            // the same order the properties were added.
            var index2 = runtimeEntityType.AddIndex(
                new[] { Fk_articulo_bozal });

            var index3 = runtimeEntityType.AddIndex(
                new[] { Fk_articulo_caja });

            var index4 = runtimeEntityType.AddIndex(
                new[] { Fk_articulo_capsula });

            var index5 = runtimeEntityType.AddIndex(
                new[] { Fk_articulo_contra });

            var index6 = runtimeEntityType.AddIndex(
                new[] { Fk_articulo_envase });

            var index7 = runtimeEntityType.AddIndex(
                new[] { Fk_articulo_etiqueta });

            var index8 = runtimeEntityType.AddIndex(
                new[] { Fk_articulo_malla });

            var index9 = runtimeEntityType.AddIndex(
                new[] { Fk_articulo_palet });

            var index10 = runtimeEntityType.AddIndex(
                new[] { Fk_articulo_separador });

            var index11 = runtimeEntityType.AddIndex(
                new[] { Fk_articulo_tapon });

            // Index on the int column Fk_centro_habitual; null values are allowed because the
            // property is nullable.
            var index12 = runtimeEntityType.AddIndex(
                new[] { Fk_centro_habitual });

            // Index on the 15-character Fk_cliente column.
            var index13 = runtimeEntityType.AddIndex(
                new[] { Fk_cliente });

            // index14 through index18 cover the five 4-character _com_on columns: the four Fecha
            // groups, then lote.
            var index14 = runtimeEntityType.AddIndex(
                new[] { Fk_fecha_caducidad_com_on });

            var index15 = runtimeEntityType.AddIndex(
                new[] { Fk_fecha_collita_com_on });

            var index16 = runtimeEntityType.AddIndex(
                new[] { Fk_fecha_envase_com_on });

            var index17 = runtimeEntityType.AddIndex(
                new[] { Fk_fecha_juliana_com_on });

            var index18 = runtimeEntityType.AddIndex(
                new[] { Fk_lote_com_on });

            // Returns the same instance that AddEntityType placed in model, now holding all 80
            // properties, the primary key and the nineteen indexes.
            return runtimeEntityType;
        }
    }
}
