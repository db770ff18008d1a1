/*
 * Registers the V_OportunidadesDescripciones class with an Entity Framework Core RuntimeModel as a
 * keyless type that is read from the database view of the same name. Create adds the entity type
 * and then its 44 scalar properties. Each property is bound through reflection to its public
 * auto-property and backing field, along with the nullability, maximum length, SQL column type and
 * sentinel EF Core should assume. CreateAnnotations has to be given the entity type that Create
 * returned. It maps that type to the view and sets no table, function or raw-SQL source. No key,
 * navigation, foreign key or index is declared, so rows are only queried and are never tracked or
 * saved.
 */
#pragma warning disable 219, 612, 618
#nullable disable

using System;

namespace ZaldeVel.CompiledModels
{
    /// <summary>
    /// Marks the class as part of Entity Framework Core's internal surface. EF Core's analyzer
    /// reports a warning when members carrying this attribute are used from application code, so
    /// calling Create or CreateAnnotations elsewhere draws that warning.
    /// </summary>
    [Microsoft.EntityFrameworkCore.Infrastructure.EntityFrameworkInternalAttribute]
    public class V_OportunidadesDescripcionesEntityType
    {
        /// <summary>
        /// Returns the RuntimeEntityType it adds to model once all 44 properties are attached, and
        /// that result is what CreateAnnotations expects. baseEntityType is passed on unchanged;
        /// with the default null, the type has no base in the model. Each property is held in a
        /// local only so its annotations can be added right after AddProperty returns it. The
        /// method keeps no state of its own, and the properties are added in ordinal order of their
        /// names, from Cantidad to Usuario_modificacion.
        /// </summary>
        public static Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType Create(Microsoft.EntityFrameworkCore.Metadata.RuntimeModel model, Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType baseEntityType = null)
        {
            // The first argument is the entity type's name in the model and equals the CLR type's
            // full name. sharedClrType false ties that name to exactly one class. The counts tell
            // the runtime type how many members to expect. The 44 matches the AddProperty calls
            // below, and the zero key, navigation, foreign key and index counts leave the type
            // keyless with no relationships. Adding or removing a property here means changing
            // propertyCount to match.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.V_OportunidadesDescripciones",
                typeof(global::ZaldeVel.DataModels.V_OportunidadesDescripciones),
                baseEntityType,
                sharedClrType: false,
                indexerPropertyInfo: null,
                propertyCount: 44,
                complexPropertyCount: 0,
                navigationCount: 0,
                foreignKeyCount: 0,
                unnamedIndexCount: 0,
                keyCount: 0);

            // Each property is bound twice by reflection. GetProperty with DeclaredOnly finds only
            // a public instance property declared on V_OportunidadesDescripciones itself, not one
            // inherited from a base class. GetField looks up the hidden field C# creates for an
            // auto-property, here named <Cantidad>k__BackingField. Both lookups return null when
            // nothing matches, for example after a rename or after the property gets a
            // hand-written getter and setter. Cantidad is a decimal? marked nullable, so a NULL in
            // the view reads as null.
            var cantidad = runtimeEntityType.AddProperty(
                "Cantidad",
                typeof(decimal?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_OportunidadesDescripciones).GetProperty("Cantidad", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_OportunidadesDescripciones).GetField("<Cantidad>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true);
            // decimal(18, 3) allows 18 digits in total with 3 after the point, leaving 15 before
            // it. The largest magnitude is therefore 999999999999999.999, and a stored 7.5 reads
            // back as 7.500.
            cantidad.AddAnnotation("Relational:ColumnType", "decimal(18, 3)");
            // None tells the SQL Server provider not to treat this column as an identity or
            // sequence column. Every property in this method carries the same annotation, so none
            // of them is configured for database-generated values.
            cantidad.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // A nullable string with maxLength 200 and no explicit column type. Under the SQL
            // Server provider's defaults, that makes it a Unicode column of at most 200
            // characters, nvarchar(200).
            var contactoNombre = runtimeEntityType.AddProperty(
                "Contacto_nombre",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_OportunidadesDescripciones).GetProperty("Contacto_nombre", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_OportunidadesDescripciones).GetField("<Contacto_nombre>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 200);
            contactoNombre.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Same shape as Contacto_nombre, but bounded at 100 characters.
            var detalleOrigenNombre = runtimeEntityType.AddProperty(
                "Detalle_origen_nombre",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_OportunidadesDescripciones).GetProperty("Detalle_origen_nombre", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_OportunidadesDescripciones).GetField("<Detalle_origen_nombre>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 100);
            detalleOrigenNombre.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Eliminada is a bool with no nullable argument, so the property is required and a
            // NULL in this view column cannot be materialized into it. Its sentinel false is the
            // bool default, the value EF Core treats as unset for this property.
            var eliminada = runtimeEntityType.AddProperty(
                "Eliminada",
                typeof(bool),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_OportunidadesDescripciones).GetProperty("Eliminada", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_OportunidadesDescripciones).GetField("<Eliminada>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                sentinel: false);
            eliminada.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Nullable text of up to 100 characters, nvarchar(100) under the provider's defaults.
            var etapaNombre = runtimeEntityType.AddProperty(
                "Etapa_nombre",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_OportunidadesDescripciones).GetProperty("Etapa_nombre", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_OportunidadesDescripciones).GetField("<Etapa_nombre>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 100);
            etapaNombre.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // A nullable DateTime whose column type, set below, is date.
            var fechaCierreEstimada = runtimeEntityType.AddProperty(
                "Fecha_cierre_estimada",
                typeof(DateTime?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_OportunidadesDescripciones).GetProperty("Fecha_cierre_estimada", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_OportunidadesDescripciones).GetField("<Fecha_cierre_estimada>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true);
            // A date column has no time-of-day part, so every non-null value read here comes back
            // with its time at 00:00:00.
            fechaCierreEstimada.AddAnnotation("Relational:ColumnType", "date");
            fechaCierreEstimada.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Mapped like Fecha_cierre_estimada: a nullable DateTime over a date column, so any
            // time of day is absent.
            var fechaCierreReal = runtimeEntityType.AddProperty(
                "Fecha_cierre_real",
                typeof(DateTime?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_OportunidadesDescripciones).GetProperty("Fecha_cierre_real", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_OportunidadesDescripciones).GetField("<Fecha_cierre_real>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true);
            fechaCierreReal.AddAnnotation("Relational:ColumnType", "date");
            fechaCierreReal.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Fecha_creacion is a required DateTime, the only non-nullable date or time in this
            // type. Its sentinel new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified)
            // equals default(DateTime), which is DateTime.MinValue. An instance whose
            // Fecha_creacion was never assigned therefore holds exactly the sentinel.
            var fechaCreacion = runtimeEntityType.AddProperty(
                "Fecha_creacion",
                typeof(DateTime),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_OportunidadesDescripciones).GetProperty("Fecha_creacion", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_OportunidadesDescripciones).GetField("<Fecha_creacion>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                sentinel: new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified));
            // A SQL Server datetime is coarser than a .NET DateTime, because it keeps fractional
            // seconds in steps of about 3.33 ms. The milliseconds of any value read back end in 0,
            // 3 or 7, for example .123 rather than .124.
            fechaCreacion.AddAnnotation("Relational:ColumnType", "datetime");
            fechaCreacion.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // A nullable DateTime over a datetime column, so a missing value in the view reads as
            // null rather than as DateTime.MinValue.
            var fechaModificacion = runtimeEntityType.AddProperty(
                "Fecha_modificacion",
                typeof(DateTime?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_OportunidadesDescripciones).GetProperty("Fecha_modificacion", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_OportunidadesDescripciones).GetField("<Fecha_modificacion>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true);
            fechaModificacion.AddAnnotation("Relational:ColumnType", "datetime");
            fechaModificacion.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Nullable like Fecha_modificacion and also typed datetime, so its time part carries
            // the same 3.33 ms steps.
            var fechaUltimaActividad = runtimeEntityType.AddProperty(
                "Fecha_ultima_actividad",
                typeof(DateTime?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_OportunidadesDescripciones).GetProperty("Fecha_ultima_actividad", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_OportunidadesDescripciones).GetField("<Fecha_ultima_actividad>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true);
            fechaUltimaActividad.AddAnnotation("Relational:ColumnType", "datetime");
            fechaUltimaActividad.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // In this model, Fk_contacto is only a nullable int. foreignKeyCount and
            // navigationCount are zero, so EF Core knows of no related type, and any join on this
            // column has to be written explicitly in the query.
            var fkContacto = runtimeEntityType.AddProperty(
                "Fk_contacto",
                typeof(int?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_OportunidadesDescripciones).GetProperty("Fk_contacto", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_OportunidadesDescripciones).GetField("<Fk_contacto>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true);
            fkContacto.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // A nullable int, mapped like Fk_contacto with no relationship behind it.
            var fkDetalleOrigen = runtimeEntityType.AddProperty(
                "Fk_detalle_origen",
                typeof(int?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_OportunidadesDescripciones).GetProperty("Fk_detalle_origen", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_OportunidadesDescripciones).GetField("<Fk_detalle_origen>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true);
            fkDetalleOrigen.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Unlike the other integer Fk_ columns, Fk_etapa is a non-nullable int, so a NULL here
            // cannot be read. Its sentinel 0 is the int default.
            var fkEtapa = runtimeEntityType.AddProperty(
                "Fk_etapa",
                typeof(int),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_OportunidadesDescripciones).GetProperty("Fk_etapa", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_OportunidadesDescripciones).GetField("<Fk_etapa>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                sentinel: 0);
            fkEtapa.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // A nullable int; a row without a value in this column reads as null.
            var fkMotivoDescarte = runtimeEntityType.AddProperty(
                "Fk_motivo_descarte",
                typeof(int?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_OportunidadesDescripciones).GetProperty("Fk_motivo_descarte", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_OportunidadesDescripciones).GetField("<Fk_motivo_descarte>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true);
            fkMotivoDescarte.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // A nullable int, again with no navigation or foreign key built on it.
            var fkOrigen = runtimeEntityType.AddProperty(
                "Fk_origen",
                typeof(int?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_OportunidadesDescripciones).GetProperty("Fk_origen", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_OportunidadesDescripciones).GetField("<Fk_origen>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true);
            fkOrigen.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Fk_persona holds text rather than a number: a nullable string capped at 15
            // characters, nvarchar(15) under the provider's defaults. Filters on it take string
            // values, not ints.
            var fkPersona = runtimeEntityType.AddProperty(
                "Fk_persona",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_OportunidadesDescripciones).GetProperty("Fk_persona", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_OportunidadesDescripciones).GetField("<Fk_persona>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 15);
            fkPersona.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // A nullable int. Like Fk_origen, the model records only its type and nullability.
            var fkPipeline = runtimeEntityType.AddProperty(
                "Fk_pipeline",
                typeof(int?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_OportunidadesDescripciones).GetProperty("Fk_pipeline", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_OportunidadesDescripciones).GetField("<Fk_pipeline>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true);
            fkPipeline.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Text capped at 15 characters, the same shape as Fk_persona.
            var fkRepresentante = runtimeEntityType.AddProperty(
                "Fk_representante",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_OportunidadesDescripciones).GetProperty("Fk_representante", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_OportunidadesDescripciones).GetField("<Fk_representante>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 15);
            fkRepresentante.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            var fkUsuario = runtimeEntityType.AddProperty(
                "Fk_usuario",
                typeof(int?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_OportunidadesDescripciones).GetProperty("Fk_usuario", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_OportunidadesDescripciones).GetField("<Fk_usuario>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true);
            fkUsuario.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Id is a required long with sentinel 0L, but it is not a key, because keyCount is
            // zero and no key is added. EF Core therefore performs no identity resolution on it.
            // Two view rows with the same Id become two separate objects, and the type cannot be
            // attached, updated or saved through change tracking.
            var id = runtimeEntityType.AddProperty(
                "Id",
                typeof(long),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_OportunidadesDescripciones).GetProperty("Id", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_OportunidadesDescripciones).GetField("<Id>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                sentinel: 0L);
            id.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // A nullable decimal stored in a decimal(18, 2) column.
            var importe = runtimeEntityType.AddProperty(
                "Importe",
                typeof(decimal?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_OportunidadesDescripciones).GetProperty("Importe", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_OportunidadesDescripciones).GetField("<Importe>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true);
            // Two digits after the point and 16 before it. A stored 1234.5 reads back as 1234.50,
            // and the largest magnitude is 9999999999999999.99.
            importe.AddAnnotation("Relational:ColumnType", "decimal(18, 2)");
            importe.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // A nullable decimal with the same decimal(18, 2) column type as Importe, so it keeps
            // two decimals where Cantidad keeps three.
            var importePonderado = runtimeEntityType.AddProperty(
                "Importe_ponderado",
                typeof(decimal?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_OportunidadesDescripciones).GetProperty("Importe_ponderado", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_OportunidadesDescripciones).GetField("<Importe_ponderado>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true);
            importePonderado.AddAnnotation("Relational:ColumnType", "decimal(18, 2)");
            importePonderado.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // A nullable string with no maxLength and no column type. The SQL Server provider then
            // assumes nvarchar(max), and the model places no length bound on it.
            var lineasDescripciones = runtimeEntityType.AddProperty(
                "Lineas_descripciones",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_OportunidadesDescripciones).GetProperty("Lineas_descripciones", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_OportunidadesDescripciones).GetField("<Lineas_descripciones>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true);
            lineasDescripciones.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Nullable text of up to 100 characters.
            var motivoDescarteNombre = runtimeEntityType.AddProperty(
                "Motivo_descarte_nombre",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_OportunidadesDescripciones).GetProperty("Motivo_descarte_nombre", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_OportunidadesDescripciones).GetField("<Motivo_descarte_nombre>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 100);
            motivoDescarteNombre.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Like Lineas_descripciones, Notas has no length bound and maps to nvarchar(max).
            var notas = runtimeEntityType.AddProperty(
                "Notas",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_OportunidadesDescripciones).GetProperty("Notas", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_OportunidadesDescripciones).GetField("<Notas>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true);
            notas.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Num_actividades is a required int whose sentinel 0 is the int default. A NULL in
            // this view column cannot be materialized into it.
            var numActividades = runtimeEntityType.AddProperty(
                "Num_actividades",
                typeof(int),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_OportunidadesDescripciones).GetProperty("Num_actividades", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_OportunidadesDescripciones).GetField("<Num_actividades>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                sentinel: 0);
            numActividades.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // A required int with the same nullability and sentinel as Num_actividades.
            var numLineas = runtimeEntityType.AddProperty(
                "Num_lineas",
                typeof(int),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_OportunidadesDescripciones).GetProperty("Num_lineas", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_OportunidadesDescripciones).GetField("<Num_lineas>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                sentinel: 0);
            numLineas.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            var numOfertas = runtimeEntityType.AddProperty(
                "Num_ofertas",
                typeof(int),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_OportunidadesDescripciones).GetProperty("Num_ofertas", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_OportunidadesDescripciones).GetField("<Num_ofertas>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                sentinel: 0);
            numOfertas.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // The last of the four Num_ properties. All four are non-nullable ints with sentinel
            // 0, so the view has to supply a value for each in every row.
            var numTareasPendientes = runtimeEntityType.AddProperty(
                "Num_tareas_pendientes",
                typeof(int),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_OportunidadesDescripciones).GetProperty("Num_tareas_pendientes", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_OportunidadesDescripciones).GetField("<Num_tareas_pendientes>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                sentinel: 0);
            numTareasPendientes.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Nullable text with the largest explicit bound in this type, 500 characters.
            var observacionesDescarte = runtimeEntityType.AddProperty(
                "Observaciones_descarte",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_OportunidadesDescripciones).GetProperty("Observaciones_descarte", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_OportunidadesDescripciones).GetField("<Observaciones_descarte>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 500);
            observacionesDescarte.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Nullable text of at most 100 characters.
            var origenNombre = runtimeEntityType.AddProperty(
                "Origen_nombre",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_OportunidadesDescripciones).GetProperty("Origen_nombre", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_OportunidadesDescripciones).GetField("<Origen_nombre>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 100);
            origenNombre.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Persona_fk_pais is a nullable short, which SQL Server maps to smallint. Non-null
            // values therefore lie between -32768 and 32767.
            var personaFkPais = runtimeEntityType.AddProperty(
                "Persona_fk_pais",
                typeof(short?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_OportunidadesDescripciones).GetProperty("Persona_fk_pais", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_OportunidadesDescripciones).GetField("<Persona_fk_pais>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true);
            personaFkPais.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            var personaMunicipio = runtimeEntityType.AddProperty(
                "Persona_municipio",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_OportunidadesDescripciones).GetProperty("Persona_municipio", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_OportunidadesDescripciones).GetField("<Persona_municipio>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 100);
            personaMunicipio.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Nullable text bounded at 403 characters, the same bound Representante_nombre uses.
            var personaNombre = runtimeEntityType.AddProperty(
                "Persona_nombre",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_OportunidadesDescripciones).GetProperty("Persona_nombre", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_OportunidadesDescripciones).GetField("<Persona_nombre>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 403);
            personaNombre.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            var personaPais = runtimeEntityType.AddProperty(
                "Persona_pais",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_OportunidadesDescripciones).GetProperty("Persona_pais", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_OportunidadesDescripciones).GetField("<Persona_pais>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 100);
            personaPais.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // A nullable string bounded at 2 characters. The annotation below also makes the
            // column fixed-length.
            var personaPaisIso2 = runtimeEntityType.AddProperty(
                "Persona_pais_iso2",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_OportunidadesDescripciones).GetProperty("Persona_pais_iso2", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_OportunidadesDescripciones).GetField("<Persona_pais_iso2>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 2);
            // IsFixedLength true makes the 2-character column fixed-length, nchar(2) under the
            // provider's Unicode default. SQL Server pads shorter values with spaces, so a
            // one-letter value reads back with a trailing space.
            personaPaisIso2.AddAnnotation("Relational:IsFixedLength", true);
            personaPaisIso2.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Persona_provincia shares the 100-character bound with Persona_municipio and
            // Persona_pais.
            var personaProvincia = runtimeEntityType.AddProperty(
                "Persona_provincia",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_OportunidadesDescripciones).GetProperty("Persona_provincia", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_OportunidadesDescripciones).GetField("<Persona_provincia>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 100);
            personaProvincia.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Bounded at 100 characters. The model does not link this column to Fk_pipeline, since
            // no navigation exists.
            var pipelineNombre = runtimeEntityType.AddProperty(
                "Pipeline_nombre",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_OportunidadesDescripciones).GetProperty("Pipeline_nombre", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_OportunidadesDescripciones).GetField("<Pipeline_nombre>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 100);
            pipelineNombre.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Posicion is a required int with sentinel 0, so 0 is the value EF Core treats as
            // unset for it.
            var posicion = runtimeEntityType.AddProperty(
                "Posicion",
                typeof(int),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_OportunidadesDescripciones).GetProperty("Posicion", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_OportunidadesDescripciones).GetField("<Posicion>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                sentinel: 0);
            posicion.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Prioridad is a nullable byte, mapped to tinyint, so non-null values range from 0 to
            // 255.
            var prioridad = runtimeEntityType.AddProperty(
                "Prioridad",
                typeof(byte?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_OportunidadesDescripciones).GetProperty("Prioridad", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_OportunidadesDescripciones).GetField("<Prioridad>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true);
            prioridad.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // A nullable DateTime over a date column, like the two Fecha_cierre properties, so any
            // value read has no time-of-day part.
            var proximaTareaVencimiento = runtimeEntityType.AddProperty(
                "Proxima_tarea_vencimiento",
                typeof(DateTime?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_OportunidadesDescripciones).GetProperty("Proxima_tarea_vencimiento", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_OportunidadesDescripciones).GetField("<Proxima_tarea_vencimiento>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true);
            proximaTareaVencimiento.AddAnnotation("Relational:ColumnType", "date");
            proximaTareaVencimiento.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Text bounded at 403 characters, matching Persona_nombre.
            var representanteNombre = runtimeEntityType.AddProperty(
                "Representante_nombre",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_OportunidadesDescripciones).GetProperty("Representante_nombre", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_OportunidadesDescripciones).GetField("<Representante_nombre>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 403);
            representanteNombre.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Titulo omits the nullable argument, which makes it the only string property in this
            // type that the model treats as required. Its bound is 200 characters.
            var titulo = runtimeEntityType.AddProperty(
                "Titulo",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_OportunidadesDescripciones).GetProperty("Titulo", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_OportunidadesDescripciones).GetField("<Titulo>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                maxLength: 200);
            titulo.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Nullable text bounded at 50 characters. This is the last property added, bringing
            // the AddProperty calls to the 44 declared in AddEntityType.
            var usuarioModificacion = runtimeEntityType.AddProperty(
                "Usuario_modificacion",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_OportunidadesDescripciones).GetProperty("Usuario_modificacion", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_OportunidadesDescripciones).GetField("<Usuario_modificacion>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 50);
            usuarioModificacion.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // The returned type has no table or view mapping until CreateAnnotations runs on it.
            return runtimeEntityType;
        }

        /// <summary>
        /// Attaches the relational annotations that place this type in the database. It registers
        /// nothing by itself and only adds annotations, so it has to be given the instance Create
        /// returned.
        /// </summary>
        public static void CreateAnnotations(Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType runtimeEntityType)
        {
            // A null function name means the rows are not read from a database function.
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            // Schema goes with table mapping; with TableName also null, no table schema is set.
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            // No raw SQL query is used as the source of the rows.
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            // A null TableName maps the type to no table, so queries for it are never sent to a
            // table.
            runtimeEntityType.AddAnnotation("Relational:TableName", null);
            // No view definition SQL is stored, so the model holds only the view's name and not
            // the statement that creates it. The view has to exist in the database already.
            runtimeEntityType.AddAnnotation("Relational:ViewDefinitionSql", null);
            // Queries for V_OportunidadesDescripciones select from the view with this name.
            runtimeEntityType.AddAnnotation("Relational:ViewName", "V_OportunidadesDescripciones");
            // A null view schema sets no schema on this type itself. The schema then comes from a
            // model-wide default if one is configured; otherwise the view name is sent
            // unqualified.
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
