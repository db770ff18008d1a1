/*
 * Builds the Entity Framework Core runtime metadata for the ArticulosNombre class. One static
 * Create method registers the entity type on a RuntimeModel supplied by the caller. It then adds
 * 92 scalar properties, each bound by reflection to its CLR property and auto-property backing
 * field, and gives each the SQL Server annotations it needs. The class holds no state: every
 * metadata object created here belongs to the model passed in, and the method returns the same
 * registered entity type. This code declares no keys, navigations, complex properties or indexes,
 * so the type is a flat list of columns with their nullability, lengths, precisions and sentinels.
 */
namespace ZaldeVel.CompiledModels
{
    using ZaldeVel.DataModels;
    using System.Reflection;
    using Microsoft.EntityFrameworkCore;
    using Microsoft.EntityFrameworkCore.Infrastructure;
    using Microsoft.EntityFrameworkCore.Metadata;
    using Microsoft.EntityFrameworkCore.Metadata.Internal;
    using Microsoft.EntityFrameworkCore.Storage;
    using Microsoft.EntityFrameworkCore.Storage.Json;
    using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
    using Microsoft.EntityFrameworkCore.ValueGeneration;

    [EntityFrameworkInternal]
    public partial class ArticulosNombreEntityType
    {
        /// <summary>
        /// The base entity type defaults to null, so ArticulosNombre is registered with no base
        /// type unless a caller passes one. The method works in a straight line. It registers the
        /// type, adds each property in ordinal name order, annotates each property right after
        /// creating it, and returns the RuntimeEntityType object that the model already holds. Each
        /// property handle is a local variable used only for the annotation calls that follow it,
        /// and none of them leaves the method.
        /// </summary>
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            // The type is registered under its full name, "ZaldeVel.DataModels.ArticulosNombre",
            // together with its CLR type. With sharedClrType false, this CLR type maps to this one
            // entity type. With propertyBag false and no indexer, values live in real CLR members
            // rather than a dictionary. The counts describe the members that follow. The 92
            // matches the AddProperty calls below and must stay in step with them. Navigations,
            // complex properties, named indexes and keys are all 0, and no call below adds any of
            // them.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.ArticulosNombre",
                typeof(ArticulosNombre),
                baseEntityType,
                sharedClrType: false,
                indexerPropertyInfo: default,
                propertyBag: false,
                propertyCount: 92,
                navigationCount: 0,
                complexPropertyCount: 0,
                namedIndexCount: 0,
                keyCount: 0);

            // The CLR property is looked up with DeclaredOnly, which finds only members declared
            // directly on ArticulosNombre and not inherited ones.
            // "<Almacen_habitual>k__BackingField" is the name C# gives the hidden field of an
            // auto-property. If the property is rewritten with an explicitly named field, this
            // GetField call returns null. PreferField makes EF read and write through that field
            // where it can, bypassing the property accessors. The column is nullable, holds at
            // most 15 characters and uses null as its sentinel.
            var almacen_habitual = runtimeEntityType.AddProperty(
                "Almacen_habitual",
                typeof(string),
                propertyInfo: typeof(ArticulosNombre).GetProperty("Almacen_habitual", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ArticulosNombre).GetField("<Almacen_habitual>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                afterSaveBehavior: PropertySaveBehavior.Save,
                maxLength: 15,
                sentinel: null);
            // The SQL Server strategy None means the provider sets up no identity or sequence
            // generation for this column. Every property in this method gets this same annotation
            // right after it is added, so this metadata makes no column an identity column.
            almacen_habitual.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A non-nullable bool maps by default to a SQL Server bit column that does not allow
            // NULL. The sentinel false is the value EF compares against to decide whether a value
            // was given. Because false is also the default value of bool, a freshly constructed
            // ArticulosNombre starts at the sentinel for this property.
            var art_sello_do = runtimeEntityType.AddProperty(
                "Art_sello_do",
                typeof(bool),
                propertyInfo: typeof(ArticulosNombre).GetProperty("Art_sello_do", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ArticulosNombre).GetField("<Art_sello_do>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: false,
                sentinel: false);
            art_sello_do.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // This has the same shape as Art_sello_do: a required bool with sentinel false.
            // Because nullable is false, a NULL read from this column cannot be materialized into
            // the bool, so the column must always hold a value for rows to load.
            var articulo_cosecha = runtimeEntityType.AddProperty(
                "Articulo_cosecha",
                typeof(bool),
                propertyInfo: typeof(ArticulosNombre).GetProperty("Articulo_cosecha", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ArticulosNombre).GetField("<Articulo_cosecha>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: false,
                sentinel: false);
            articulo_cosecha.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // This is a non-nullable bool with sentinel false. An instance whose Articulo_kit was
            // never assigned looks exactly the same to EF as one explicitly set to false, because
            // both hold the sentinel value.
            var articulo_kit = runtimeEntityType.AddProperty(
                "Articulo_kit",
                typeof(bool),
                propertyInfo: typeof(ArticulosNombre).GetProperty("Articulo_kit", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ArticulosNombre).GetField("<Articulo_kit>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: false,
                sentinel: false);
            articulo_kit.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // PreferField routes loaded values into "<Articulo_libros>k__BackingField" instead of
            // through the property's setter. Any logic placed in that setter therefore does not
            // run when rows are materialized. The same holds for every property in this method,
            // since all of them use PreferField.
            var articulo_libros = runtimeEntityType.AddProperty(
                "Articulo_libros",
                typeof(bool),
                propertyInfo: typeof(ArticulosNombre).GetProperty("Articulo_libros", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ArticulosNombre).GetField("<Articulo_libros>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: false,
                sentinel: false);
            articulo_libros.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // This is the first nullable bool (bool?). It allows three states, true, false and
            // null, and maps to a nullable bit column. No sentinel argument is passed, so the
            // parameter's default of null applies, which matches the CLR default of bool?.
            var asignar_precio_cosecha_segun_plant_precio = runtimeEntityType.AddProperty(
                "Asignar_precio_cosecha_segun_plant_precio",
                typeof(bool?),
                propertyInfo: typeof(ArticulosNombre).GetProperty("Asignar_precio_cosecha_segun_plant_precio", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ArticulosNombre).GetField("<Asignar_precio_cosecha_segun_plant_precio>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            asignar_precio_cosecha_segun_plant_precio.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // This is a nullable decimal. Its column type is not left to the provider default but
            // is fixed by the Relational:ColumnType annotation two lines down. Every decimal
            // property in this method has such an annotation.
            var cantidad_por_bulto = runtimeEntityType.AddProperty(
                "Cantidad_por_bulto",
                typeof(decimal?),
                propertyInfo: typeof(ArticulosNombre).GetProperty("Cantidad_por_bulto", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ArticulosNombre).GetField("<Cantidad_por_bulto>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            // decimal(10, 2) keeps 10 digits in total, 2 of them after the point. The largest
            // magnitude that fits is therefore 99999999.99, and a value such as 12.345 carries one
            // more fractional digit than the column keeps.
            cantidad_por_bulto.AddAnnotation("Relational:ColumnType", "decimal(10, 2)");
            cantidad_por_bulto.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // This is a nullable decimal whose precision is set below. Unlike Cantidad_por_bulto,
            // it trades integer digits for more fractional digits.
            var capacidad = runtimeEntityType.AddProperty(
                "Capacidad",
                typeof(decimal?),
                propertyInfo: typeof(ArticulosNombre).GetProperty("Capacidad", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ArticulosNombre).GetField("<Capacidad>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            // decimal(12, 4) holds 8 digits before the point and 4 after, so the maximum is
            // 99999999.9999. A value like 1.25 is stored with scale 4, as 1.2500.
            capacidad.AddAnnotation("Relational:ColumnType", "decimal(12, 4)");
            capacidad.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // This is a nullable bool stored as nullable bit. Null is a distinct third state here,
            // and code reading the property has to handle it rather than assume false.
            var cerrar_op_sin_lote = runtimeEntityType.AddProperty(
                "Cerrar_op_sin_lote",
                typeof(bool?),
                propertyInfo: typeof(ArticulosNombre).GetProperty("Cerrar_op_sin_lote", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ArticulosNombre).GetField("<Cerrar_op_sin_lote>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            cerrar_op_sin_lote.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // byte? maps by default to a nullable SQL Server tinyint. tinyint holds 0 to 255,
            // exactly the range of the unsigned C# byte, so no stored value falls outside what the
            // property can hold and the reverse also holds.
            var clasificacion_coste = runtimeEntityType.AddProperty(
                "Clasificacion_coste",
                typeof(byte?),
                propertyInfo: typeof(ArticulosNombre).GetProperty("Clasificacion_coste", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ArticulosNombre).GetField("<Clasificacion_coste>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            clasificacion_coste.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Codigo is the only string property here with nullable: false, so its column does not
            // allow NULL and is limited to 22 characters. It also sets afterSaveBehavior Save, so
            // a change to the value after the row exists is written on update. The entity type
            // declares no key, so Codigo is not registered as a key here even though it is
            // required.
            var codigo = runtimeEntityType.AddProperty(
                "Codigo",
                typeof(string),
                propertyInfo: typeof(ArticulosNombre).GetProperty("Codigo", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ArticulosNombre).GetField("<Codigo>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: false,
                afterSaveBehavior: PropertySaveBehavior.Save,
                maxLength: 22,
                sentinel: null);
            codigo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // This is a nullable string of at most 15 characters. Like Almacen_habitual and
            // Codigo, it sets afterSaveBehavior Save and sentinel null explicitly. Those three are
            // the only properties in this method that pass afterSaveBehavior.
            var codigo_muestra_bascula = runtimeEntityType.AddProperty(
                "Codigo_muestra_bascula",
                typeof(string),
                propertyInfo: typeof(ArticulosNombre).GetProperty("Codigo_muestra_bascula", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ArticulosNombre).GetField("<Codigo_muestra_bascula>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                afterSaveBehavior: PropertySaveBehavior.Save,
                maxLength: 15,
                sentinel: null);
            codigo_muestra_bascula.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // This is a nullable decimal with the wider precision set in the annotation below.
            var coste_produccion = runtimeEntityType.AddProperty(
                "Coste_produccion",
                typeof(decimal?),
                propertyInfo: typeof(ArticulosNombre).GetProperty("Coste_produccion", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ArticulosNombre).GetField("<Coste_produccion>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            // decimal(15, 6) keeps 9 digits before the point and 6 after, so the maximum is
            // 999999999.999999. For example, 1234.5678 fits with room to spare. All twenty Tarifa
            // properties use this same column type.
            coste_produccion.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            coste_produccion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // This is a nullable decimal with the same scale as Coste_produccion but less
            // precision, as the annotation below shows.
            var cte_transformacion = runtimeEntityType.AddProperty(
                "Cte_transformacion",
                typeof(decimal?),
                propertyInfo: typeof(ArticulosNombre).GetProperty("Cte_transformacion", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ArticulosNombre).GetField("<Cte_transformacion>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            // decimal(12, 6) leaves only 6 integer digits, so the maximum is 999999.999999. A
            // value of 1000000 does not fit here, although it would fit the decimal(15, 6) column
            // of Coste_produccion.
            cte_transformacion.AddAnnotation("Relational:ColumnType", "decimal(12, 6)");
            cte_transformacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // This is a nullable byte mapped to tinyint (0 to 255). It has no column type
            // annotation, so the provider's default mapping for byte decides the column.
            var decimales_pvp = runtimeEntityType.AddProperty(
                "Decimales_pvp",
                typeof(byte?),
                propertyInfo: typeof(ArticulosNombre).GetProperty("Decimales_pvp", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ArticulosNombre).GetField("<Decimales_pvp>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            decimales_pvp.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // This is a nullable string limited to 50 characters. unicode is not set, so the SQL
            // Server default for strings applies, which is nvarchar. That makes the column
            // nvarchar(50).
            var desc_do = runtimeEntityType.AddProperty(
                "Desc_do",
                typeof(string),
                propertyInfo: typeof(ArticulosNombre).GetProperty("Desc_do", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ArticulosNombre).GetField("<Desc_do>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 50);
            desc_do.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // This is a nullable string of up to 50 characters, configured the same way as
            // Desc_do, so it maps to nvarchar(50).
            var desc_unidad = runtimeEntityType.AddProperty(
                "Desc_unidad",
                typeof(string),
                propertyInfo: typeof(ArticulosNombre).GetProperty("Desc_unidad", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ArticulosNombre).GetField("<Desc_unidad>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 50);
            desc_unidad.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // This is a nullable string with a 10-character limit, the shortest of the
            // description-style strings here. A value of 11 characters does not fit the column.
            var desc_unidad_breve = runtimeEntityType.AddProperty(
                "Desc_unidad_breve",
                typeof(string),
                propertyInfo: typeof(ArticulosNombre).GetProperty("Desc_unidad_breve", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ArticulosNombre).GetField("<Desc_unidad_breve>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 10);
            desc_unidad_breve.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Descripcion is the only property in this method that passes unicode: false, so its
            // column maps to varchar(100) instead of nvarchar. Characters that the column's code
            // page cannot represent may not round-trip, unlike in the nvarchar columns around it.
            var descripcion = runtimeEntityType.AddProperty(
                "Descripcion",
                typeof(string),
                propertyInfo: typeof(ArticulosNombre).GetProperty("Descripcion", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ArticulosNombre).GetField("<Descripcion>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 100,
                unicode: false);
            descripcion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // This is a nullable string of up to 20 characters, stored as nvarchar(20) by default
            // mapping.
            var descripcion_abreviada = runtimeEntityType.AddProperty(
                "Descripcion_abreviada",
                typeof(string),
                propertyInfo: typeof(ArticulosNombre).GetProperty("Descripcion_abreviada", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ArticulosNombre).GetField("<Descripcion_abreviada>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 20);
            descripcion_abreviada.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // This is a nullable string with a 300-character limit, stored as nvarchar(300), which
            // is the second-longest string length after Notas_internas.
            var descripcion_caja = runtimeEntityType.AddProperty(
                "Descripcion_caja",
                typeof(string),
                propertyInfo: typeof(ArticulosNombre).GetProperty("Descripcion_caja", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ArticulosNombre).GetField("<Descripcion_caja>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 300);
            descripcion_caja.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // This is a nullable string of at most 2 characters, stored as nvarchar(2).
            var emcs_epigrafe = runtimeEntityType.AddProperty(
                "Emcs_epigrafe",
                typeof(string),
                propertyInfo: typeof(ArticulosNombre).GetProperty("Emcs_epigrafe", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ArticulosNombre).GetField("<Emcs_epigrafe>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 2);
            emcs_epigrafe.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // maxLength 1 means the column holds a single character or NULL. A longer string does
            // not fit.
            var emcs_zona_vinicola = runtimeEntityType.AddProperty(
                "Emcs_zona_vinicola",
                typeof(string),
                propertyInfo: typeof(ArticulosNombre).GetProperty("Emcs_zona_vinicola", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ArticulosNombre).GetField("<Emcs_zona_vinicola>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 1);
            emcs_zona_vinicola.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // This is a nullable bool. Because it is nullable, EF can store and read null here,
            // unlike the bit columns of the non-nullable flags above.
            var es_articulo_merma = runtimeEntityType.AddProperty(
                "Es_articulo_merma",
                typeof(bool?),
                propertyInfo: typeof(ArticulosNombre).GetProperty("Es_articulo_merma", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ArticulosNombre).GetField("<Es_articulo_merma>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            es_articulo_merma.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // This is a nullable byte stored as tinyint, limited to 0 to 255 with no column type
            // override.
            var estado = runtimeEntityType.AddProperty(
                "Estado",
                typeof(byte?),
                propertyInfo: typeof(ArticulosNombre).GetProperty("Estado", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ArticulosNombre).GetField("<Estado>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            estado.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // This is a nullable byte with the same tinyint mapping as Estado.
            var estado_inventario = runtimeEntityType.AddProperty(
                "Estado_inventario",
                typeof(byte?),
                propertyInfo: typeof(ArticulosNombre).GetProperty("Estado_inventario", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ArticulosNombre).GetField("<Estado_inventario>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            estado_inventario.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // This is a nullable byte, again tinyint with values 0 to 255 or NULL.
            var estado_tpv = runtimeEntityType.AddProperty(
                "Estado_tpv",
                typeof(byte?),
                propertyInfo: typeof(ArticulosNombre).GetProperty("Estado_tpv", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ArticulosNombre).GetField("<Estado_tpv>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            estado_tpv.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // This is a nullable decimal. Its precision in the annotation below keeps only two
            // fractional digits.
            var estoc_minimo = runtimeEntityType.AddProperty(
                "Estoc_minimo",
                typeof(decimal?),
                propertyInfo: typeof(ArticulosNombre).GetProperty("Estoc_minimo", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ArticulosNombre).GetField("<Estoc_minimo>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            // decimal(15, 2) keeps 13 integer digits and 2 fractional ones, so the maximum is
            // 9999999999999.99. A value like 3.125 has one fractional digit too many for the
            // column.
            estoc_minimo.AddAnnotation("Relational:ColumnType", "decimal(15, 2)");
            estoc_minimo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // short? maps by default to a nullable smallint column, whose range is -32768 to
            // 32767, the same as C# short.
            var fito_categoria = runtimeEntityType.AddProperty(
                "Fito_categoria",
                typeof(short?),
                propertyInfo: typeof(ArticulosNombre).GetProperty("Fito_categoria", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ArticulosNombre).GetField("<Fito_categoria>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            fito_categoria.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // This is a nullable string limited to 15 characters, stored as nvarchar(15).
            var fito_registro = runtimeEntityType.AddProperty(
                "Fito_registro",
                typeof(string),
                propertyInfo: typeof(ArticulosNombre).GetProperty("Fito_registro", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ArticulosNombre).GetField("<Fito_registro>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 15);
            fito_registro.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The property is declared as a plain scalar. This method adds no foreign key or
            // navigation, so EF follows no relationship through this 22-character nullable string.
            // Its limit equals that of Codigo.
            var fk_art_agrup_autoconsumo = runtimeEntityType.AddProperty(
                "Fk_art_agrup_autoconsumo",
                typeof(string),
                propertyInfo: typeof(ArticulosNombre).GetProperty("Fk_art_agrup_autoconsumo", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ArticulosNombre).GetField("<Fk_art_agrup_autoconsumo>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 22);
            fk_art_agrup_autoconsumo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // This is a nullable 22-character string, also a plain scalar column with no
            // relationship declared in this metadata.
            var fk_articulo_agrupacion = runtimeEntityType.AddProperty(
                "Fk_articulo_agrupacion",
                typeof(string),
                propertyInfo: typeof(ArticulosNombre).GetProperty("Fk_articulo_agrupacion", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ArticulosNombre).GetField("<Fk_articulo_agrupacion>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 22);
            fk_articulo_agrupacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // This is a nullable short stored as smallint. No foreign key is declared, so EF
            // treats it as an ordinary value.
            var fk_articulo_tipo = runtimeEntityType.AddProperty(
                "Fk_articulo_tipo",
                typeof(short?),
                propertyInfo: typeof(ArticulosNombre).GetProperty("Fk_articulo_tipo", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ArticulosNombre).GetField("<Fk_articulo_tipo>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            fk_articulo_tipo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // This is a nullable string with a two-character limit, stored as nvarchar(2).
            var fk_color = runtimeEntityType.AddProperty(
                "Fk_color",
                typeof(string),
                propertyInfo: typeof(ArticulosNombre).GetProperty("Fk_color", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ArticulosNombre).GetField("<Fk_color>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 2);
            fk_color.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // This is a nullable string with at most 12 characters, stored as nvarchar(12).
            var fk_cuenta_compras = runtimeEntityType.AddProperty(
                "Fk_cuenta_compras",
                typeof(string),
                propertyInfo: typeof(ArticulosNombre).GetProperty("Fk_cuenta_compras", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ArticulosNombre).GetField("<Fk_cuenta_compras>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 12);
            fk_cuenta_compras.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // This is a nullable 12-character string, configured identically to Fk_cuenta_compras
            // apart from its name.
            var fk_cuenta_ventas = runtimeEntityType.AddProperty(
                "Fk_cuenta_ventas",
                typeof(string),
                propertyInfo: typeof(ArticulosNombre).GetProperty("Fk_cuenta_ventas", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ArticulosNombre).GetField("<Fk_cuenta_ventas>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 12);
            fk_cuenta_ventas.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // This is a nullable short mapped to smallint (-32768 to 32767).
            var fk_do = runtimeEntityType.AddProperty(
                "Fk_do",
                typeof(short?),
                propertyInfo: typeof(ArticulosNombre).GetProperty("Fk_do", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ArticulosNombre).GetField("<Fk_do>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            fk_do.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // This is a nullable string with the same 22-character limit as Codigo, stored as
            // nvarchar(22).
            var fk_envase = runtimeEntityType.AddProperty(
                "Fk_envase",
                typeof(string),
                propertyInfo: typeof(ArticulosNombre).GetProperty("Fk_envase", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ArticulosNombre).GetField("<Fk_envase>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 22);
            fk_envase.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // This is a nullable short (smallint). It is the first of four Fk_grupo properties
            // that share this exact configuration.
            var fk_grupo_comisiones_compras = runtimeEntityType.AddProperty(
                "Fk_grupo_comisiones_compras",
                typeof(short?),
                propertyInfo: typeof(ArticulosNombre).GetProperty("Fk_grupo_comisiones_compras", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ArticulosNombre).GetField("<Fk_grupo_comisiones_compras>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            fk_grupo_comisiones_compras.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // This is a nullable short mapped to smallint, the same configuration as
            // Fk_grupo_comisiones_compras.
            var fk_grupo_comisiones_ventas = runtimeEntityType.AddProperty(
                "Fk_grupo_comisiones_ventas",
                typeof(short?),
                propertyInfo: typeof(ArticulosNombre).GetProperty("Fk_grupo_comisiones_ventas", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ArticulosNombre).GetField("<Fk_grupo_comisiones_ventas>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            fk_grupo_comisiones_ventas.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // This is a nullable short stored as smallint. No relationship is declared for it
            // here.
            var fk_grupo_dto_compras = runtimeEntityType.AddProperty(
                "Fk_grupo_dto_compras",
                typeof(short?),
                propertyInfo: typeof(ArticulosNombre).GetProperty("Fk_grupo_dto_compras", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ArticulosNombre).GetField("<Fk_grupo_dto_compras>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            fk_grupo_dto_compras.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // This is a nullable short, the last of the four Fk_grupo properties, also smallint.
            var fk_grupo_dto_ventas = runtimeEntityType.AddProperty(
                "Fk_grupo_dto_ventas",
                typeof(short?),
                propertyInfo: typeof(ArticulosNombre).GetProperty("Fk_grupo_dto_ventas", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ArticulosNombre).GetField("<Fk_grupo_dto_ventas>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            fk_grupo_dto_ventas.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // int? maps by default to a nullable int column, whose range runs from -2147483648 to
            // 2147483647 like C# int.
            var fk_libro_habitual = runtimeEntityType.AddProperty(
                "Fk_libro_habitual",
                typeof(int?),
                propertyInfo: typeof(ArticulosNombre).GetProperty("Fk_libro_habitual", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ArticulosNombre).GetField("<Fk_libro_habitual>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            fk_libro_habitual.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // This is a nullable string of up to 15 characters, stored as nvarchar(15).
            var fk_proveedor_habitual = runtimeEntityType.AddProperty(
                "Fk_proveedor_habitual",
                typeof(string),
                propertyInfo: typeof(ArticulosNombre).GetProperty("Fk_proveedor_habitual", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ArticulosNombre).GetField("<Fk_proveedor_habitual>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 15);
            fk_proveedor_habitual.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // This is a nullable int, the second and last int-typed property in this method after
            // Fk_libro_habitual.
            var fk_seccion_obligada = runtimeEntityType.AddProperty(
                "Fk_seccion_obligada",
                typeof(int?),
                propertyInfo: typeof(ArticulosNombre).GetProperty("Fk_seccion_obligada", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ArticulosNombre).GetField("<Fk_seccion_obligada>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            fk_seccion_obligada.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // This is a nullable decimal whose small precision is set in the annotation below.
            var grado_alcoholico = runtimeEntityType.AddProperty(
                "Grado_alcoholico",
                typeof(decimal?),
                propertyInfo: typeof(ArticulosNombre).GetProperty("Grado_alcoholico", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ArticulosNombre).GetField("<Grado_alcoholico>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            // decimal(5, 2) leaves 3 integer digits, so values run up to 999.99. For example, 12.5
            // is stored as 12.50, while 1000 does not fit.
            grado_alcoholico.AddAnnotation("Relational:ColumnType", "decimal(5, 2)");
            grado_alcoholico.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // This is a nullable short stored as smallint.
            var grupo_iva_emitido = runtimeEntityType.AddProperty(
                "Grupo_iva_emitido",
                typeof(short?),
                propertyInfo: typeof(ArticulosNombre).GetProperty("Grupo_iva_emitido", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ArticulosNombre).GetField("<Grupo_iva_emitido>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            grupo_iva_emitido.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // This is a nullable short, configured like Grupo_iva_emitido.
            var grupo_iva_recibido = runtimeEntityType.AddProperty(
                "Grupo_iva_recibido",
                typeof(short?),
                propertyInfo: typeof(ArticulosNombre).GetProperty("Grupo_iva_recibido", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ArticulosNombre).GetField("<Grupo_iva_recibido>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            grupo_iva_recibido.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // This is a nullable bool. The local variable is km0 because each property's variable
            // is its name in lowercase.
            var km0 = runtimeEntityType.AddProperty(
                "Km0",
                typeof(bool?),
                propertyInfo: typeof(ArticulosNombre).GetProperty("Km0", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ArticulosNombre).GetField("<Km0>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            km0.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // This is a nullable string with a 20-character limit, stored as nvarchar(20).
            var lote_por_defecto_compras = runtimeEntityType.AddProperty(
                "Lote_por_defecto_compras",
                typeof(string),
                propertyInfo: typeof(ArticulosNombre).GetProperty("Lote_por_defecto_compras", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ArticulosNombre).GetField("<Lote_por_defecto_compras>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 20);
            lote_por_defecto_compras.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // This is a nullable bool stored as nullable bit. No sentinel is passed, so null is
            // the sentinel.
            var no_enviar_rvc = runtimeEntityType.AddProperty(
                "No_enviar_rvc",
                typeof(bool?),
                propertyInfo: typeof(ArticulosNombre).GetProperty("No_enviar_rvc", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ArticulosNombre).GetField("<No_enviar_rvc>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            no_enviar_rvc.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // This is a nullable bool with three states, configured like the other bool?
            // properties.
            var no_sumar_cantidades_en_copages = runtimeEntityType.AddProperty(
                "No_sumar_cantidades_en_copages",
                typeof(bool?),
                propertyInfo: typeof(ArticulosNombre).GetProperty("No_sumar_cantidades_en_copages", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ArticulosNombre).GetField("<No_sumar_cantidades_en_copages>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            no_sumar_cantidades_en_copages.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A 4000-character limit maps to nvarchar(4000). That is the largest fixed length SQL
            // Server allows for nvarchar, so any longer limit would require nvarchar(max) instead.
            var notas_internas = runtimeEntityType.AddProperty(
                "Notas_internas",
                typeof(string),
                propertyInfo: typeof(ArticulosNombre).GetProperty("Notas_internas", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ArticulosNombre).GetField("<Notas_internas>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 4000);
            notas_internas.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // This is a nullable byte stored as tinyint, holding 0 to 255 or NULL.
            var numero_decimales = runtimeEntityType.AddProperty(
                "Numero_decimales",
                typeof(byte?),
                propertyInfo: typeof(ArticulosNombre).GetProperty("Numero_decimales", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ArticulosNombre).GetField("<Numero_decimales>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            numero_decimales.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // This is a nullable decimal that uses the same narrow precision as Grado_alcoholico.
            var pc_mermas_ops = runtimeEntityType.AddProperty(
                "Pc_mermas_ops",
                typeof(decimal?),
                propertyInfo: typeof(ArticulosNombre).GetProperty("Pc_mermas_ops", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ArticulosNombre).GetField("<Pc_mermas_ops>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            // decimal(5, 2) caps the value at 999.99. A figure like 7.25 is stored exactly, while
            // 7.255 has more fractional digits than the column keeps.
            pc_mermas_ops.AddAnnotation("Relational:ColumnType", "decimal(5, 2)");
            pc_mermas_ops.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // This is a non-nullable bool with sentinel false, one of seven non-nullable bool
            // properties in this method.
            var perm_modif_desc_docs = runtimeEntityType.AddProperty(
                "Perm_modif_desc_docs",
                typeof(bool),
                propertyInfo: typeof(ArticulosNombre).GetProperty("Perm_modif_desc_docs", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ArticulosNombre).GetField("<Perm_modif_desc_docs>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: false,
                sentinel: false);
            perm_modif_desc_docs.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // This is a nullable decimal whose precision below keeps three fractional digits.
            var peso_bruto = runtimeEntityType.AddProperty(
                "Peso_bruto",
                typeof(decimal?),
                propertyInfo: typeof(ArticulosNombre).GetProperty("Peso_bruto", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ArticulosNombre).GetField("<Peso_bruto>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            // decimal(15, 3) keeps 12 integer digits and 3 fractional ones, so the maximum is
            // 999999999999.999. A value of 0.0005 has more fractional digits than the column
            // keeps.
            peso_bruto.AddAnnotation("Relational:ColumnType", "decimal(15, 3)");
            peso_bruto.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // This is a nullable decimal configured like Peso_bruto, with the same column type
            // below.
            var peso_neto = runtimeEntityType.AddProperty(
                "Peso_neto",
                typeof(decimal?),
                propertyInfo: typeof(ArticulosNombre).GetProperty("Peso_neto", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ArticulosNombre).GetField("<Peso_neto>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            // This uses the same decimal(15, 3) as Peso_bruto, so the two columns share range and
            // scale.
            peso_neto.AddAnnotation("Relational:ColumnType", "decimal(15, 3)");
            peso_neto.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // This is a nullable decimal with decimal(5, 2) precision set below.
            var porcent_desviacion_prod = runtimeEntityType.AddProperty(
                "Porcent_desviacion_prod",
                typeof(decimal?),
                propertyInfo: typeof(ArticulosNombre).GetProperty("Porcent_desviacion_prod", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ArticulosNombre).GetField("<Porcent_desviacion_prod>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            // decimal(5, 2) limits the value to between -999.99 and 999.99, with two fractional
            // digits.
            porcent_desviacion_prod.AddAnnotation("Relational:ColumnType", "decimal(5, 2)");
            porcent_desviacion_prod.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // This is a nullable bool stored as nullable bit.
            var precio_kit_es_desglose_fijo = runtimeEntityType.AddProperty(
                "Precio_kit_es_desglose_fijo",
                typeof(bool?),
                propertyInfo: typeof(ArticulosNombre).GetProperty("Precio_kit_es_desglose_fijo", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ArticulosNombre).GetField("<Precio_kit_es_desglose_fijo>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            precio_kit_es_desglose_fijo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // This is a required bool with sentinel false. Reading a NULL from its column into the
            // non-nullable property fails during materialization.
            var precio_suma_desglose = runtimeEntityType.AddProperty(
                "Precio_suma_desglose",
                typeof(bool),
                propertyInfo: typeof(ArticulosNombre).GetProperty("Precio_suma_desglose", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ArticulosNombre).GetField("<Precio_suma_desglose>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: false,
                sentinel: false);
            precio_suma_desglose.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // This is a non-nullable bool, the last of the seven required bool properties, with
            // false as its sentinel.
            var producto_supervisor = runtimeEntityType.AddProperty(
                "Producto_supervisor",
                typeof(bool),
                propertyInfo: typeof(ArticulosNombre).GetProperty("Producto_supervisor", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ArticulosNombre).GetField("<Producto_supervisor>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: false,
                sentinel: false);
            producto_supervisor.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // This is a nullable bool. Null, false and true are all distinct values that can be
            // stored.
            var recoger_peso_bascula = runtimeEntityType.AddProperty(
                "Recoger_peso_bascula",
                typeof(bool?),
                propertyInfo: typeof(ArticulosNombre).GetProperty("Recoger_peso_bascula", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ArticulosNombre).GetField("<Recoger_peso_bascula>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            recoger_peso_bascula.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // This is a nullable byte stored as tinyint. It is the first of four Seleccion_lotes
            // properties that share this configuration.
            var seleccion_lotes = runtimeEntityType.AddProperty(
                "Seleccion_lotes",
                typeof(byte?),
                propertyInfo: typeof(ArticulosNombre).GetProperty("Seleccion_lotes", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ArticulosNombre).GetField("<Seleccion_lotes>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            seleccion_lotes.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // This is a nullable byte mapped to tinyint, configured like Seleccion_lotes.
            var seleccion_lotes_compras = runtimeEntityType.AddProperty(
                "Seleccion_lotes_compras",
                typeof(byte?),
                propertyInfo: typeof(ArticulosNombre).GetProperty("Seleccion_lotes_compras", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ArticulosNombre).GetField("<Seleccion_lotes_compras>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            seleccion_lotes_compras.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // This is a nullable byte, a tinyint column holding 0 to 255 or NULL.
            var seleccion_lotes_prod = runtimeEntityType.AddProperty(
                "Seleccion_lotes_prod",
                typeof(byte?),
                propertyInfo: typeof(ArticulosNombre).GetProperty("Seleccion_lotes_prod", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ArticulosNombre).GetField("<Seleccion_lotes_prod>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            seleccion_lotes_prod.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // This is a nullable byte, the last of the Seleccion_lotes group, with the same
            // tinyint mapping.
            var seleccion_lotes_tpv = runtimeEntityType.AddProperty(
                "Seleccion_lotes_tpv",
                typeof(byte?),
                propertyInfo: typeof(ArticulosNombre).GetProperty("Seleccion_lotes_tpv", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ArticulosNombre).GetField("<Seleccion_lotes_tpv>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            seleccion_lotes_tpv.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // This is the first of twenty Tarifa properties, Tarifa1 to Tarifa20. Each is a
            // nullable decimal with the same column type, and they differ only in name.
            var tarifa1 = runtimeEntityType.AddProperty(
                "Tarifa1",
                typeof(decimal?),
                propertyInfo: typeof(ArticulosNombre).GetProperty("Tarifa1", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ArticulosNombre).GetField("<Tarifa1>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            // decimal(15, 6) allows up to 999999999.999999. A value such as 19.99 is stored with
            // scale 6, as 19.990000.
            tarifa1.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            tarifa1.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Properties are added in ordinal name order, which compares strings character by
            // character. That is why Tarifa10 through Tarifa19 come right after Tarifa1 and before
            // Tarifa2: "1" followed by "0" sorts before "2". New entries fit into the same
            // ordering.
            var tarifa10 = runtimeEntityType.AddProperty(
                "Tarifa10",
                typeof(decimal?),
                propertyInfo: typeof(ArticulosNombre).GetProperty("Tarifa10", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ArticulosNombre).GetField("<Tarifa10>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            tarifa10.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            tarifa10.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // This is a nullable decimal, configured identically to the other Tarifa properties.
            var tarifa11 = runtimeEntityType.AddProperty(
                "Tarifa11",
                typeof(decimal?),
                propertyInfo: typeof(ArticulosNombre).GetProperty("Tarifa11", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ArticulosNombre).GetField("<Tarifa11>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            tarifa11.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            tarifa11.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // This is a nullable decimal whose column type below matches the rest of the Tarifa
            // group.
            var tarifa12 = runtimeEntityType.AddProperty(
                "Tarifa12",
                typeof(decimal?),
                propertyInfo: typeof(ArticulosNombre).GetProperty("Tarifa12", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ArticulosNombre).GetField("<Tarifa12>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            tarifa12.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            tarifa12.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // This is a nullable decimal with decimal(15, 6) precision, like every Tarifa
            // property.
            var tarifa13 = runtimeEntityType.AddProperty(
                "Tarifa13",
                typeof(decimal?),
                propertyInfo: typeof(ArticulosNombre).GetProperty("Tarifa13", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ArticulosNombre).GetField("<Tarifa13>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            tarifa13.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            tarifa13.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // This is a nullable decimal in the Tarifa group.
            var tarifa14 = runtimeEntityType.AddProperty(
                "Tarifa14",
                typeof(decimal?),
                propertyInfo: typeof(ArticulosNombre).GetProperty("Tarifa14", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ArticulosNombre).GetField("<Tarifa14>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            tarifa14.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            tarifa14.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // This is a nullable decimal in the Tarifa group with the shared column type.
            var tarifa15 = runtimeEntityType.AddProperty(
                "Tarifa15",
                typeof(decimal?),
                propertyInfo: typeof(ArticulosNombre).GetProperty("Tarifa15", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ArticulosNombre).GetField("<Tarifa15>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            tarifa15.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            tarifa15.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // This is a nullable decimal, configured like Tarifa1.
            var tarifa16 = runtimeEntityType.AddProperty(
                "Tarifa16",
                typeof(decimal?),
                propertyInfo: typeof(ArticulosNombre).GetProperty("Tarifa16", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ArticulosNombre).GetField("<Tarifa16>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            tarifa16.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            tarifa16.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // This is a nullable decimal in the Tarifa group.
            var tarifa17 = runtimeEntityType.AddProperty(
                "Tarifa17",
                typeof(decimal?),
                propertyInfo: typeof(ArticulosNombre).GetProperty("Tarifa17", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ArticulosNombre).GetField("<Tarifa17>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            tarifa17.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            tarifa17.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // This is a nullable decimal with the shared decimal(15, 6) column.
            var tarifa18 = runtimeEntityType.AddProperty(
                "Tarifa18",
                typeof(decimal?),
                propertyInfo: typeof(ArticulosNombre).GetProperty("Tarifa18", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ArticulosNombre).GetField("<Tarifa18>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            tarifa18.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            tarifa18.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // This is a nullable decimal, the last of the Tarifa1x properties in ordinal order.
            var tarifa19 = runtimeEntityType.AddProperty(
                "Tarifa19",
                typeof(decimal?),
                propertyInfo: typeof(ArticulosNombre).GetProperty("Tarifa19", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ArticulosNombre).GetField("<Tarifa19>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            tarifa19.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            tarifa19.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Tarifa2 comes here, after Tarifa19, because ordinal order compares "2" against the
            // "1" of the earlier names before it looks at any further digits.
            var tarifa2 = runtimeEntityType.AddProperty(
                "Tarifa2",
                typeof(decimal?),
                propertyInfo: typeof(ArticulosNombre).GetProperty("Tarifa2", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ArticulosNombre).GetField("<Tarifa2>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            tarifa2.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            tarifa2.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Tarifa20 sorts right after Tarifa2 because "Tarifa2" is a prefix of it, and a
            // shorter prefix sorts first.
            var tarifa20 = runtimeEntityType.AddProperty(
                "Tarifa20",
                typeof(decimal?),
                propertyInfo: typeof(ArticulosNombre).GetProperty("Tarifa20", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ArticulosNombre).GetField("<Tarifa20>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            tarifa20.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            tarifa20.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // This is a nullable decimal in the Tarifa group.
            var tarifa3 = runtimeEntityType.AddProperty(
                "Tarifa3",
                typeof(decimal?),
                propertyInfo: typeof(ArticulosNombre).GetProperty("Tarifa3", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ArticulosNombre).GetField("<Tarifa3>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            tarifa3.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            tarifa3.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // This is a nullable decimal with the shared decimal(15, 6) column.
            var tarifa4 = runtimeEntityType.AddProperty(
                "Tarifa4",
                typeof(decimal?),
                propertyInfo: typeof(ArticulosNombre).GetProperty("Tarifa4", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ArticulosNombre).GetField("<Tarifa4>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            tarifa4.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            tarifa4.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // This is a nullable decimal in the Tarifa group.
            var tarifa5 = runtimeEntityType.AddProperty(
                "Tarifa5",
                typeof(decimal?),
                propertyInfo: typeof(ArticulosNombre).GetProperty("Tarifa5", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ArticulosNombre).GetField("<Tarifa5>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            tarifa5.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            tarifa5.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // This is a nullable decimal in the Tarifa group.
            var tarifa6 = runtimeEntityType.AddProperty(
                "Tarifa6",
                typeof(decimal?),
                propertyInfo: typeof(ArticulosNombre).GetProperty("Tarifa6", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ArticulosNombre).GetField("<Tarifa6>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            tarifa6.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            tarifa6.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // This is a nullable decimal, configured like the other Tarifa properties.
            var tarifa7 = runtimeEntityType.AddProperty(
                "Tarifa7",
                typeof(decimal?),
                propertyInfo: typeof(ArticulosNombre).GetProperty("Tarifa7", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ArticulosNombre).GetField("<Tarifa7>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            tarifa7.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            tarifa7.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // This is a nullable decimal in the Tarifa group.
            var tarifa8 = runtimeEntityType.AddProperty(
                "Tarifa8",
                typeof(decimal?),
                propertyInfo: typeof(ArticulosNombre).GetProperty("Tarifa8", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ArticulosNombre).GetField("<Tarifa8>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            tarifa8.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            tarifa8.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Tarifa9 is the last Tarifa property in ordinal order and has the same configuration
            // as the others.
            var tarifa9 = runtimeEntityType.AddProperty(
                "Tarifa9",
                typeof(decimal?),
                propertyInfo: typeof(ArticulosNombre).GetProperty("Tarifa9", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ArticulosNombre).GetField("<Tarifa9>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            tarifa9.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            tarifa9.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // This is a nullable byte stored as tinyint.
            var tipo_articulo_libros = runtimeEntityType.AddProperty(
                "Tipo_articulo_libros",
                typeof(byte?),
                propertyInfo: typeof(ArticulosNombre).GetProperty("Tipo_articulo_libros", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ArticulosNombre).GetField("<Tipo_articulo_libros>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            tipo_articulo_libros.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // This is a nullable byte stored as tinyint, holding 0 to 255 or NULL.
            var tipo_formato = runtimeEntityType.AddProperty(
                "Tipo_formato",
                typeof(byte?),
                propertyInfo: typeof(ArticulosNombre).GetProperty("Tipo_formato", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ArticulosNombre).GetField("<Tipo_formato>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            tipo_formato.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // This is the only non-nullable byte, mapped to a tinyint column that does not allow
            // NULL. The sentinel is written as (byte)0 because the parameter takes an object. A
            // plain 0 would box an int, and a boxed int 0 does not compare equal to a boxed byte
            // 0, so the cast keeps the sentinel the same type as the property.
            var tipo_precio_sobre_cantidad_liq = runtimeEntityType.AddProperty(
                "Tipo_precio_sobre_cantidad_liq",
                typeof(byte),
                propertyInfo: typeof(ArticulosNombre).GetProperty("Tipo_precio_sobre_cantidad_liq", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ArticulosNombre).GetField("<Tipo_precio_sobre_cantidad_liq>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: false,
                sentinel: (byte)0);
            tipo_precio_sobre_cantidad_liq.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // This is a nullable string of at most 2 characters, stored as nvarchar(2).
            var tipo_seccion = runtimeEntityType.AddProperty(
                "Tipo_seccion",
                typeof(string),
                propertyInfo: typeof(ArticulosNombre).GetProperty("Tipo_seccion", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ArticulosNombre).GetField("<Tipo_seccion>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 2);
            tipo_seccion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // This is a nullable bool, the final property in ordinal name order and the 92nd
            // added, which matches the propertyCount passed when the type was registered.
            var tpv_no_vender_sin_estoc = runtimeEntityType.AddProperty(
                "Tpv_no_vender_sin_estoc",
                typeof(bool?),
                propertyInfo: typeof(ArticulosNombre).GetProperty("Tpv_no_vender_sin_estoc", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ArticulosNombre).GetField("<Tpv_no_vender_sin_estoc>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            tpv_no_vender_sin_estoc.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The returned object is the same instance the model registered at the start, now
            // carrying all 92 properties and their annotations.
            return runtimeEntityType;
        }
    }
}
