/*
 * Builds the Entity Framework Core runtime metadata for a read-only row type whose rows come from
 * the database view V_ProyectosArticulos. Create first registers the CLR type with the model. It
 * then adds 40 scalar properties in turn, binding each one by reflection to its public property
 * and its auto-property backing field, and records its nullability, maximum length, Unicode and
 * store-type facets. No key, foreign key or index is declared, so the type is keyless.
 * CreateAnnotations, given the entity type, attaches the relational mapping that points it at the
 * view instead of a table, function or SQL query.
 */
namespace ZaldeVel.CompiledModels
{
    /// <summary>
    /// Carries EF Core's internal-API attribute, which marks types that support EF Core
    /// infrastructure and come with no compatibility promise across releases.
    /// </summary>
    [global::Microsoft.EntityFrameworkCore.Infrastructure.EntityFrameworkInternal]
    public class V_ProyectosArticulosEntityType
    {
        /// <summary>
        /// Adds the entity type to model, mutating it in place, and returns it once all 40
        /// properties are attached. baseEntityType is passed straight through, so the default null
        /// gives a type with no base type. Each property name below is used both for GetProperty
        /// and to build the backing-field name, so the names must match
        /// ZaldeVel.DataModels.V_ProyectosArticulos exactly; renaming a C# property without
        /// changing the matching call here breaks that binding.
        /// </summary>
        public static global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType Create(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeModel model, global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType baseEntityType = null)
        {
            // sharedClrType false keys the entity type by its full CLR type name, giving one
            // entity type for this class. The counts pre-size the type's collections and match
            // what follows: 40 AddProperty calls and no keys, foreign keys, indexes or service
            // properties. Adding or removing a property below means propertyCount has to change
            // with it. Because keyCount is 0 the type has no primary key, so EF Core can query
            // these rows but does not track them for insert, update or delete.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.V_ProyectosArticulos",
                typeof(global::ZaldeVel.DataModels.V_ProyectosArticulos),
                baseEntityType,
                sharedClrType: false,
                indexerPropertyInfo: null,
                propertyCount: 40,
                namedIndexCount: 0,
                servicePropertyCount: 0,
                foreignKeyCount: 0,
                unnamedIndexCount: 0,
                keyCount: 0);

            // Every AddProperty call uses the same lookup. It finds the public instance property
            // declared directly on the class, since DeclaredOnly skips inherited members, and the
            // auto-property backing field the C# compiler names <Name>k__BackingField.
            // Type.GetField returns null when that field does not exist, for example if the
            // property is given an explicit body. Cantidad is a nullable decimal, so nullable:
            // true lets its column hold NULL.
            var cantidad = runtimeEntityType.AddProperty(
                "Cantidad",
                typeof(global::System.Nullable<decimal>),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_ProyectosArticulos).GetProperty("Cantidad", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_ProyectosArticulos).GetField("<Cantidad>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true);
            // Replaces the default decimal store type with precision 15 and scale 2. That allows
            // 13 digits before the point and 2 after, so SQL Server holds 12345.678 as 12345.68,
            // and a magnitude of 10^13 or more does not fit.
            cantidad.AddAnnotation("Relational:ColumnType", "decimal(15, 2)");
            // None tells the SQL Server provider to use neither IDENTITY nor a sequence for this
            // column. Every one of the 40 properties gets this same annotation, so no column of
            // this type has store-generated values.
            cantidad.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // A nullable bool maps by default to a bit column on SQL Server, which can hold NULL
            // as well as true or false.
            var cerrado = runtimeEntityType.AddProperty(
                "Cerrado",
                typeof(global::System.Nullable<bool>),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_ProyectosArticulos).GetProperty("Cerrado", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_ProyectosArticulos).GetField("<Cerrado>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true);
            cerrado.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // A plain byte, not nullable, so nullable keeps its false default and the property is
            // required; by default it maps to tinyint, range 0 to 255. The sentinel (byte)0 is the
            // CLR default, and EF Core compares against it to tell an unset value from a set one.
            var clase_proyecto = runtimeEntityType.AddProperty(
                "Clase_proyecto",
                typeof(byte),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_ProyectosArticulos).GetProperty("Clase_proyecto", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_ProyectosArticulos).GetField("<Clase_proyecto>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                sentinel: (byte)0);
            clase_proyecto.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Codigo and Desc_clase_proyecto are the only two string properties that omit
            // nullable: true, so they are the only required strings. Every other string is
            // optional. With maxLength 20 and Unicode left at its default, Codigo maps to
            // nvarchar(20).
            var codigo = runtimeEntityType.AddProperty(
                "Codigo",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_ProyectosArticulos).GetProperty("Codigo", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_ProyectosArticulos).GetField("<Codigo>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                maxLength: 20);
            codigo.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // An optional string of at most 10 characters. The length is a facet of the mapped
            // column, not a check EF Core makes when it reads rows from the view.
            var codigo_postal = runtimeEntityType.AddProperty(
                "Codigo_postal",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_ProyectosArticulos).GetProperty("Codigo_postal", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_ProyectosArticulos).GetField("<Codigo_postal>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 10);
            codigo_postal.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Optional, at most 100 characters. Desc_cargo, Desc_estado, Desc_grupo_persona,
            // Desc_municipio, Desc_pais, Desc_provincia and Desc_resultado below use the same
            // nullable, 100-character shape.
            var desc_articulo = runtimeEntityType.AddProperty(
                "Desc_articulo",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_ProyectosArticulos).GetProperty("Desc_articulo", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_ProyectosArticulos).GetField("<Desc_articulo>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 100);
            desc_articulo.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            var desc_cargo = runtimeEntityType.AddProperty(
                "Desc_cargo",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_ProyectosArticulos).GetProperty("Desc_cargo", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_ProyectosArticulos).GetField("<Desc_cargo>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 100);
            desc_cargo.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Required and at most 17 characters. Because unicode is false, SQL Server types it as
            // varchar(17) instead of nvarchar(17), storing one byte per character in the column's
            // code page, so characters outside that code page cannot be represented.
            var desc_clase_proyecto = runtimeEntityType.AddProperty(
                "Desc_clase_proyecto",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_ProyectosArticulos).GetProperty("Desc_clase_proyecto", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_ProyectosArticulos).GetField("<Desc_clase_proyecto>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                maxLength: 17,
                unicode: false);
            desc_clase_proyecto.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            var desc_estado = runtimeEntityType.AddProperty(
                "Desc_estado",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_ProyectosArticulos).GetProperty("Desc_estado", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_ProyectosArticulos).GetField("<Desc_estado>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 100);
            desc_estado.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            var desc_grupo_persona = runtimeEntityType.AddProperty(
                "Desc_grupo_persona",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_ProyectosArticulos).GetProperty("Desc_grupo_persona", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_ProyectosArticulos).GetField("<Desc_grupo_persona>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 100);
            desc_grupo_persona.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            var desc_municipio = runtimeEntityType.AddProperty(
                "Desc_municipio",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_ProyectosArticulos).GetProperty("Desc_municipio", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_ProyectosArticulos).GetField("<Desc_municipio>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 100);
            desc_municipio.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            var desc_pais = runtimeEntityType.AddProperty(
                "Desc_pais",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_ProyectosArticulos).GetProperty("Desc_pais", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_ProyectosArticulos).GetField("<Desc_pais>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 100);
            desc_pais.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Optional, at most 403 characters. NombreResponsable further down uses the same
            // limit, so the two are sized alike.
            var desc_persona = runtimeEntityType.AddProperty(
                "Desc_persona",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_ProyectosArticulos).GetProperty("Desc_persona", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_ProyectosArticulos).GetField("<Desc_persona>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 403);
            desc_persona.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            var desc_provincia = runtimeEntityType.AddProperty(
                "Desc_provincia",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_ProyectosArticulos).GetProperty("Desc_provincia", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_ProyectosArticulos).GetField("<Desc_provincia>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 100);
            desc_provincia.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Optional, at most 200 characters, the same limit that Direccion uses below.
            var desc_proyecto = runtimeEntityType.AddProperty(
                "Desc_proyecto",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_ProyectosArticulos).GetProperty("Desc_proyecto", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_ProyectosArticulos).GetField("<Desc_proyecto>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 200);
            desc_proyecto.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            var desc_resultado = runtimeEntityType.AddProperty(
                "Desc_resultado",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_ProyectosArticulos).GetProperty("Desc_resultado", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_ProyectosArticulos).GetField("<Desc_resultado>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 100);
            desc_resultado.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Another nullable decimal. Its store type is set by the annotation that follows
            // rather than by AddProperty, the same as for every decimal property here.
            var descuento = runtimeEntityType.AddProperty(
                "Descuento",
                typeof(global::System.Nullable<decimal>),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_ProyectosArticulos).GetProperty("Descuento", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_ProyectosArticulos).GetField("<Descuento>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true);
            // Precision 5 and scale 2 allow at most 999.99 in magnitude. For example, 12.345 is
            // held as 12.35, and 1000 does not fit.
            descuento.AddAnnotation("Relational:ColumnType", "decimal(5, 2)");
            descuento.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            var direccion = runtimeEntityType.AddProperty(
                "Direccion",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_ProyectosArticulos).GetProperty("Direccion", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_ProyectosArticulos).GetField("<Direccion>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 200);
            direccion.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // A nullable DateTime. It and the two Fecha_ properties after it share the same
            // datetime store type.
            var fecha = runtimeEntityType.AddProperty(
                "Fecha",
                typeof(global::System.Nullable<global::System.DateTime>),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_ProyectosArticulos).GetProperty("Fecha", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_ProyectosArticulos).GetField("<Fecha>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true);
            // datetime replaces the default datetime2 store type for DateTime. datetime has a
            // narrower range and rounds the time to increments of .000, .003 or .007 seconds, so
            // values read from it carry that coarser precision.
            fecha.AddAnnotation("Relational:ColumnType", "datetime");
            fecha.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            var fecha_fin = runtimeEntityType.AddProperty(
                "Fecha_fin",
                typeof(global::System.Nullable<global::System.DateTime>),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_ProyectosArticulos).GetProperty("Fecha_fin", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_ProyectosArticulos).GetField("<Fecha_fin>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true);
            fecha_fin.AddAnnotation("Relational:ColumnType", "datetime");
            fecha_fin.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            var fecha_inicio = runtimeEntityType.AddProperty(
                "Fecha_inicio",
                typeof(global::System.Nullable<global::System.DateTime>),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_ProyectosArticulos).GetProperty("Fecha_inicio", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_ProyectosArticulos).GetField("<Fecha_inicio>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true);
            fecha_inicio.AddAnnotation("Relational:ColumnType", "datetime");
            fecha_inicio.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Stored as an optional string of at most 22 characters. foreignKeyCount is 0, so this
            // and the other Fk_ properties are plain scalar columns with no relationship or
            // navigation configured.
            var fk_articulo = runtimeEntityType.AddProperty(
                "Fk_articulo",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_ProyectosArticulos).GetProperty("Fk_articulo", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_ProyectosArticulos).GetField("<Fk_articulo>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 22);
            fk_articulo.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Nullable<short> maps to smallint, range -32768 to 32767. Fk_pais below has the same
            // type.
            var fk_cargo_habitual = runtimeEntityType.AddProperty(
                "Fk_cargo_habitual",
                typeof(global::System.Nullable<short>),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_ProyectosArticulos).GetProperty("Fk_cargo_habitual", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_ProyectosArticulos).GetField("<Fk_cargo_habitual>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true);
            fk_cargo_habitual.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Optional, at most 10 characters, the same limit as Fk_resultado below.
            var fk_estado = runtimeEntityType.AddProperty(
                "Fk_estado",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_ProyectosArticulos).GetProperty("Fk_estado", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_ProyectosArticulos).GetField("<Fk_estado>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 10);
            fk_estado.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Nullable<int> maps to int, which can hold NULL.
            var fk_grupo_persona = runtimeEntityType.AddProperty(
                "Fk_grupo_persona",
                typeof(global::System.Nullable<int>),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_ProyectosArticulos).GetProperty("Fk_grupo_persona", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_ProyectosArticulos).GetField("<Fk_grupo_persona>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true);
            fk_grupo_persona.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Nullable<Guid> maps to uniqueidentifier on SQL Server.
            var fk_municipio = runtimeEntityType.AddProperty(
                "Fk_municipio",
                typeof(global::System.Nullable<global::System.Guid>),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_ProyectosArticulos).GetProperty("Fk_municipio", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_ProyectosArticulos).GetField("<Fk_municipio>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true);
            fk_municipio.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            var fk_pais = runtimeEntityType.AddProperty(
                "Fk_pais",
                typeof(global::System.Nullable<short>),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_ProyectosArticulos).GetProperty("Fk_pais", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_ProyectosArticulos).GetField("<Fk_pais>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true);
            fk_pais.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Optional, at most 15 characters, the same limit as Fk_responsable below.
            var fk_persona = runtimeEntityType.AddProperty(
                "Fk_persona",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_ProyectosArticulos).GetProperty("Fk_persona", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_ProyectosArticulos).GetField("<Fk_persona>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 15);
            fk_persona.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Optional, at most 4 characters.
            var fk_provincia = runtimeEntityType.AddProperty(
                "Fk_provincia",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_ProyectosArticulos).GetProperty("Fk_provincia", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_ProyectosArticulos).GetField("<Fk_provincia>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 4);
            fk_provincia.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            var fk_responsable = runtimeEntityType.AddProperty(
                "Fk_responsable",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_ProyectosArticulos).GetProperty("Fk_responsable", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_ProyectosArticulos).GetField("<Fk_responsable>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 15);
            fk_responsable.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            var fk_resultado = runtimeEntityType.AddProperty(
                "Fk_resultado",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_ProyectosArticulos).GetProperty("Fk_resultado", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_ProyectosArticulos).GetField("<Fk_resultado>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 10);
            fk_resultado.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Id is a nullable Guid and is not declared as a key, since keyCount is 0. EF Core
            // therefore does not use it for identity resolution, and two rows with the same Id
            // come back as separate objects.
            var id = runtimeEntityType.AddProperty(
                "Id",
                typeof(global::System.Nullable<global::System.Guid>),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_ProyectosArticulos).GetProperty("Id", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_ProyectosArticulos).GetField("<Id>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true);
            id.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Optional, with a maximum length of 2. The fixed-length annotation that follows turns
            // this limit into the column's exact width.
            var id_iso2 = runtimeEntityType.AddProperty(
                "Id_iso2",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_ProyectosArticulos).GetProperty("Id_iso2", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_ProyectosArticulos).GetField("<Id_iso2>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 2);
            // IsFixedLength with maxLength 2 gives nchar(2) instead of nvarchar(2). SQL Server
            // pads shorter values with trailing spaces, so a stored "A" reads back as "A ".
            id_iso2.AddAnnotation("Relational:IsFixedLength", true);
            id_iso2.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            var importe = runtimeEntityType.AddProperty(
                "Importe",
                typeof(global::System.Nullable<decimal>),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_ProyectosArticulos).GetProperty("Importe", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_ProyectosArticulos).GetField("<Importe>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true);
            // 38 is the largest precision SQL Server allows. Scale 8 leaves 30 digits before the
            // point, so 1.123456789 is held as 1.12345679.
            importe.AddAnnotation("Relational:ColumnType", "decimal(38, 8)");
            importe.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            var nombreResponsable = runtimeEntityType.AddProperty(
                "NombreResponsable",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_ProyectosArticulos).GetProperty("NombreResponsable", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_ProyectosArticulos).GetField("<NombreResponsable>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 403);
            nombreResponsable.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Optional, with unicode false and maxLength 8000, which gives varchar(8000). 8000 is
            // the largest fixed varchar length SQL Server accepts short of varchar(max).
            var nombresGruposArticulos = runtimeEntityType.AddProperty(
                "NombresGruposArticulos",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_ProyectosArticulos).GetProperty("NombresGruposArticulos", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_ProyectosArticulos).GetField("<NombresGruposArticulos>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 8000,
                unicode: false);
            nombresGruposArticulos.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Optional, at most 1000 characters, the same limit that Notas_proyecto_articulo uses
            // below.
            var notas = runtimeEntityType.AddProperty(
                "Notas",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_ProyectosArticulos).GetProperty("Notas", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_ProyectosArticulos).GetField("<Notas>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 1000);
            notas.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            var notas_proyecto_articulo = runtimeEntityType.AddProperty(
                "Notas_proyecto_articulo",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_ProyectosArticulos).GetProperty("Notas_proyecto_articulo", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_ProyectosArticulos).GetField("<Notas_proyecto_articulo>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 1000);
            notas_proyecto_articulo.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            var precio = runtimeEntityType.AddProperty(
                "Precio",
                typeof(global::System.Nullable<decimal>),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_ProyectosArticulos).GetProperty("Precio", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_ProyectosArticulos).GetField("<Precio>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true);
            // Precision 15 and scale 6 allow 9 digits before the point and 6 after. So
            // 123456789.123456 is the widest value that fits, and a seventh decimal, as in
            // 1.2345678, is rounded to 1.234568.
            precio.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            precio.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            var valoracion_total = runtimeEntityType.AddProperty(
                "Valoracion_total",
                typeof(global::System.Nullable<decimal>),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_ProyectosArticulos).GetProperty("Valoracion_total", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_ProyectosArticulos).GetField("<Valoracion_total>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true);
            // Same decimal(15, 2) shape as Cantidad, up to 13 digits before the point.
            valoracion_total.AddAnnotation("Relational:ColumnType", "decimal(15, 2)");
            valoracion_total.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // The returned type has all its properties but no relational mapping yet. The mapping
            // to the view exists only after CreateAnnotations has run on it.
            return runtimeEntityType;
        }

        /// <summary>
        /// Adds the relational annotations to the given entity type. The null entries state
        /// explicitly that there is no function, SQL query, table, view definition or view schema,
        /// which leaves the view name as the only store object this type maps to.
        /// </summary>
        public static void CreateAnnotations(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType runtimeEntityType)
        {
            // A null function name and a null SQL query mean rows are not read from a table-valued
            // function or from raw SQL text.
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            // With no table name, the type maps to no table, so there is no table for the type's
            // rows to be written to.
            runtimeEntityType.AddAnnotation("Relational:TableName", null);
            // With no view definition SQL, EF Core has nothing from which to create the view, so
            // V_ProyectosArticulos has to exist in the database before queries on this type run.
            runtimeEntityType.AddAnnotation("Relational:ViewDefinitionSql", null);
            // Queries on this type select from V_ProyectosArticulos, so renaming the database view
            // requires the same change here.
            runtimeEntityType.AddAnnotation("Relational:ViewName", "V_ProyectosArticulos");
            // A null view schema means this annotation gives no schema to qualify the view name.
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
