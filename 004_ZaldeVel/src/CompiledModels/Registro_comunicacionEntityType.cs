/*
 * Describes to Entity Framework Core, at run time, how Registro_comunicacion objects map to the
 * SQL Server table of the same name. That covers 21 columns with their CLR types, lengths and
 * nullability, a Guid key filled in by a database default, two indexes, and an optional foreign
 * key to Personas through Fk_persona. Create builds the entity type, its properties, key and
 * indexes inside the RuntimeModel it is given. CreateForeignKey1 then links that type to the
 * Personas type and adds a navigation on each side, and CreateAnnotations attaches the table
 * mapping. CreateForeignKey1 finds Fk_persona by name, so it only works after Create has run for
 * this type and after Personas has a key on Codigo.
 */
namespace ZaldeVel.CompiledModels
{
    /// <summary>
    /// Marks the class as Entity Framework internal API, meant to be consumed by the framework when
    /// it loads the model rather than called from application code.
    /// </summary>
    [global::Microsoft.EntityFrameworkCore.Infrastructure.EntityFrameworkInternal]
    public class Registro_comunicacionEntityType
    {
        /// <summary>
        /// Registers the entity type in the model and returns it so that the foreign key and
        /// annotation steps can be applied to the same instance later. Every property below is read
        /// and written through its compiler-backed field (PreferField), found by the name
        /// "&lt;Name&gt;k__BackingField" with DeclaredOnly. Each mapped member must therefore stay
        /// an auto-property declared on Registro_comunicacion itself, not inherited, for the
        /// lookups to find it. The only null-tolerant input is baseEntityType; model must not be
        /// null.
        /// </summary>
        public static global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType Create(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeModel model, global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType baseEntityType = null)
        {
            // Snapshot tracking means changes are found by comparing current values with a copy
            // taken when the entity was attached, so the data model needs no change notifications.
            // The count arguments match what is added to this type: 21 properties, 1 key, one
            // unnamed and one named index, plus the single foreign key and navigation added in
            // CreateForeignKey1. Adding or removing a member therefore means updating these
            // numbers too.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Registro_comunicacion",
                typeof(global::ZaldeVel.DataModels.Registro_comunicacion),
                baseEntityType,
                sharedClrType: false,
                indexerPropertyInfo: null,
                propertyBag: false,
                changeTrackingStrategy: global::Microsoft.EntityFrameworkCore.ChangeTrackingStrategy.Snapshot,
                discriminatorProperty: null,
                propertyCount: 21,
                navigationCount: 1,
                foreignKeyCount: 1,
                unnamedIndexCount: 1,
                namedIndexCount: 1,
                keyCount: 1);

            // Primary key column. OnAdd with Save before saving means an Id set by the caller is
            // inserted as given. An Id left at the sentinel is omitted, so the database default
            // supplies it and EF reads the stored value back. Throw after saving makes any attempt
            // to change the key of a saved entry raise an exception instead of issuing an update.
            var id = runtimeEntityType.AddProperty(
                "Id",
                typeof(global::System.Guid),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Registro_comunicacion).GetProperty("Id", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Registro_comunicacion).GetField("<Id>k__BackingField", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: false,
                concurrencyToken: false,
                valueGenerated: global::Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.OnAdd,
                beforeSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                afterSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Throw,
                sentinel: new global::System.Guid("00000000-0000-0000-0000-000000000000"));
            // Gives the default constraint on the Id column a fixed name, so schema scripts
            // produced from this model refer to DF_Registro_comunicacion_Id instead of a
            // server-chosen name.
            id.AddAnnotation("Relational:DefaultConstraintName", "DF_Registro_comunicacion_Id");
            // The server fills Id with newsequentialid(), which yields increasing Guids on a given
            // server. Without this default, an insert that leaves Id unset would have no source
            // for the key.
            id.AddAnnotation("Relational:DefaultValueSql", "(newsequentialid())");
            // Turns off SQL Server identity handling for this column, so Guid generation comes
            // only from the default SQL above.
            id.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Required single-byte column. Its default value 0 is also its sentinel, and nothing
            // here limits which byte values are allowed.
            var canal = runtimeEntityType.AddProperty(
                "Canal",
                typeof(byte),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Registro_comunicacion).GetProperty("Canal", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Registro_comunicacion).GetField("<Canal>k__BackingField", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: false,
                concurrencyToken: false,
                valueGenerated: global::Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
                beforeSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                afterSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                sentinel: (byte)0);
            // The same None strategy is set on every property of this type, so none of them is
            // treated as an identity column.
            canal.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Optional text of at most 30 characters. The provider uses the length to shape the
            // column type and parameter sizes, so values longer than 30 characters are rejected by
            // the database when saved.
            var codigo_error = runtimeEntityType.AddProperty(
                "Codigo_error",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Registro_comunicacion).GetProperty("Codigo_error", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Registro_comunicacion).GetField("<Codigo_error>k__BackingField", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true,
                concurrencyToken: false,
                valueGenerated: global::Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
                beforeSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                afterSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                maxLength: 30,
                sentinel: null);
            codigo_error.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Optional text limited to 255 characters. Like the other strings with a maxLength
            // here, a null value is stored as NULL.
            var destinatario = runtimeEntityType.AddProperty(
                "Destinatario",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Registro_comunicacion).GetProperty("Destinatario", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Registro_comunicacion).GetField("<Destinatario>k__BackingField", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true,
                concurrencyToken: false,
                valueGenerated: global::Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
                beforeSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                afterSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                maxLength: 255,
                sentinel: null);
            destinatario.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Required byte with the same settings as Canal. A value of 0 is both the default and
            // the sentinel, so the model cannot tell an unset value from an explicit 0.
            var direccion = runtimeEntityType.AddProperty(
                "Direccion",
                typeof(byte),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Registro_comunicacion).GetProperty("Direccion", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Registro_comunicacion).GetField("<Direccion>k__BackingField", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: false,
                concurrencyToken: false,
                valueGenerated: global::Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
                beforeSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                afterSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                sentinel: (byte)0);
            direccion.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Required byte; like Direccion, it is sent on every insert and update and never
            // produced by the database.
            var estado = runtimeEntityType.AddProperty(
                "Estado",
                typeof(byte),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Registro_comunicacion).GetProperty("Estado", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Registro_comunicacion).GetField("<Estado>k__BackingField", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: false,
                concurrencyToken: false,
                valueGenerated: global::Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
                beforeSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                afterSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                sentinel: (byte)0);
            estado.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Nullable byte, so unlike Estado an entry can hold no value here; null stays null in
            // the column rather than becoming 0.
            var estado_anulacion = runtimeEntityType.AddProperty(
                "Estado_anulacion",
                typeof(byte?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Registro_comunicacion).GetProperty("Estado_anulacion", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Registro_comunicacion).GetField("<Estado_anulacion>k__BackingField", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true,
                concurrencyToken: false,
                valueGenerated: global::Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
                beforeSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                afterSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                sentinel: null);
            estado_anulacion.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Optional string of at most 20 characters, stored alongside the numeric Estado rather
            // than in place of it.
            var estado_externo = runtimeEntityType.AddProperty(
                "Estado_externo",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Registro_comunicacion).GetProperty("Estado_externo", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Registro_comunicacion).GetField("<Estado_externo>k__BackingField", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true,
                concurrencyToken: false,
                valueGenerated: global::Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
                beforeSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                afterSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                maxLength: 20,
                sentinel: null);
            estado_externo.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Required timestamp; the default DateTime value is its sentinel.
            var fecha = runtimeEntityType.AddProperty(
                "Fecha",
                typeof(global::System.DateTime),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Registro_comunicacion).GetProperty("Fecha", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Registro_comunicacion).GetField("<Fecha>k__BackingField", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: false,
                concurrencyToken: false,
                valueGenerated: global::Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
                beforeSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                afterSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                sentinel: new global::System.DateTime(1, 1, 1, 0, 0, 0, 0, global::System.DateTimeKind.Unspecified));
            // Maps to SQL Server datetime rather than datetime2. Stored values are rounded to
            // about three-millisecond steps and must fall in datetime's range, which begins in
            // 1753, so a Fecha left at its default cannot be saved.
            fecha.AddAnnotation("Relational:ColumnType", "datetime");
            fecha.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Optional timestamp. A null DateTime? becomes NULL in the column.
            var fecha_estado = runtimeEntityType.AddProperty(
                "Fecha_estado",
                typeof(global::System.DateTime?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Registro_comunicacion).GetProperty("Fecha_estado", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Registro_comunicacion).GetField("<Fecha_estado>k__BackingField", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true,
                concurrencyToken: false,
                valueGenerated: global::Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
                beforeSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                afterSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                sentinel: null);
            // Same datetime column type as Fecha, with the same rounding and the same lower range
            // limit for any non-null value.
            fecha_estado.AddAnnotation("Relational:ColumnType", "datetime");
            fecha_estado.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Optional timestamp with settings identical to Fecha_estado.
            var fecha_generacion = runtimeEntityType.AddProperty(
                "Fecha_generacion",
                typeof(global::System.DateTime?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Registro_comunicacion).GetProperty("Fecha_generacion", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Registro_comunicacion).GetField("<Fecha_generacion>k__BackingField", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true,
                concurrencyToken: false,
                valueGenerated: global::Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
                beforeSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                afterSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                sentinel: null);
            // The datetime mapping means a value written and read back can differ in its
            // milliseconds from the one held in memory.
            fecha_generacion.AddAnnotation("Relational:ColumnType", "datetime");
            fecha_generacion.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Optional timestamp with settings identical to Fecha_estado and Fecha_generacion.
            var fecha_presentacion = runtimeEntityType.AddProperty(
                "Fecha_presentacion",
                typeof(global::System.DateTime?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Registro_comunicacion).GetProperty("Fecha_presentacion", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Registro_comunicacion).GetField("<Fecha_presentacion>k__BackingField", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true,
                concurrencyToken: false,
                valueGenerated: global::Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
                beforeSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                afterSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                sentinel: null);
            // Same datetime mapping as the other three timestamp columns of this type.
            fecha_presentacion.AddAnnotation("Relational:ColumnType", "datetime");
            fecha_presentacion.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Optional string of up to 500 characters, the longest limit on this type apart from
            // Observaciones.
            var fichero = runtimeEntityType.AddProperty(
                "Fichero",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Registro_comunicacion).GetProperty("Fichero", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Registro_comunicacion).GetField("<Fichero>k__BackingField", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true,
                concurrencyToken: false,
                valueGenerated: global::Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
                beforeSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                afterSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                maxLength: 500,
                sentinel: null);
            fichero.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Optional string of up to 15 characters, holding the foreign key value that
            // CreateForeignKey1 matches against the Codigo key of Personas. Null means the entry
            // refers to no Personas row.
            var fk_persona = runtimeEntityType.AddProperty(
                "Fk_persona",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Registro_comunicacion).GetProperty("Fk_persona", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Registro_comunicacion).GetField("<Fk_persona>k__BackingField", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true,
                concurrencyToken: false,
                valueGenerated: global::Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
                beforeSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                afterSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                maxLength: 15,
                sentinel: null);
            fk_persona.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Nullable 64-bit integer; the third column of the named index on the document fields
            // below.
            var numero = runtimeEntityType.AddProperty(
                "Numero",
                typeof(long?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Registro_comunicacion).GetProperty("Numero", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Registro_comunicacion).GetField("<Numero>k__BackingField", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true,
                concurrencyToken: false,
                valueGenerated: global::Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
                beforeSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                afterSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                sentinel: null);
            numero.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Optional string of at most 50 characters, separate from the numeric Numero.
            var numero_registro = runtimeEntityType.AddProperty(
                "Numero_registro",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Registro_comunicacion).GetProperty("Numero_registro", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Registro_comunicacion).GetField("<Numero_registro>k__BackingField", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true,
                concurrencyToken: false,
                valueGenerated: global::Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
                beforeSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                afterSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                maxLength: 50,
                sentinel: null);
            numero_registro.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Optional string of up to 1000 characters, the longest declared limit on this type.
            var observaciones = runtimeEntityType.AddProperty(
                "Observaciones",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Registro_comunicacion).GetProperty("Observaciones", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Registro_comunicacion).GetField("<Observaciones>k__BackingField", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true,
                concurrencyToken: false,
                valueGenerated: global::Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
                beforeSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                afterSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                maxLength: 1000,
                sentinel: null);
            observaciones.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Optional string with no maxLength. On SQL Server an unbounded string maps to an
            // nvarchar(max) column by default, so its length is not limited by this model.
            var respuesta = runtimeEntityType.AddProperty(
                "Respuesta",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Registro_comunicacion).GetProperty("Respuesta", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Registro_comunicacion).GetField("<Respuesta>k__BackingField", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true,
                concurrencyToken: false,
                valueGenerated: global::Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
                beforeSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                afterSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                sentinel: null);
            respuesta.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Optional string of at most 4 characters; the second column of the named index.
            var serie = runtimeEntityType.AddProperty(
                "Serie",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Registro_comunicacion).GetProperty("Serie", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Registro_comunicacion).GetField("<Serie>k__BackingField", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true,
                concurrencyToken: false,
                valueGenerated: global::Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
                beforeSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                afterSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                maxLength: 4,
                sentinel: null);
            serie.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // The only required string here: nullable false makes the column NOT NULL, so saving
            // an entry whose SerieTipoDoc is null fails at the database. It is limited to 4
            // characters and leads the named index.
            var serieTipoDoc = runtimeEntityType.AddProperty(
                "SerieTipoDoc",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Registro_comunicacion).GetProperty("SerieTipoDoc", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Registro_comunicacion).GetField("<SerieTipoDoc>k__BackingField", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: false,
                concurrencyToken: false,
                valueGenerated: global::Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
                beforeSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                afterSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                maxLength: 4,
                sentinel: null);
            serieTipoDoc.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Optional string of at most 30 characters, same limit as Codigo_error.
            var usuario = runtimeEntityType.AddProperty(
                "Usuario",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Registro_comunicacion).GetProperty("Usuario", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Registro_comunicacion).GetField("<Usuario>k__BackingField", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true,
                concurrencyToken: false,
                valueGenerated: global::Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
                beforeSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                afterSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                maxLength: 30,
                sentinel: null);
            usuario.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // The key consists of Id alone, so two entries with the same Guid cannot both be
            // tracked or stored.
            var key = runtimeEntityType.AddKey(
                new[] { id });
            // Making this key primary is what lets the Throw behavior on Id apply after saving and
            // lets change tracking identify entries by Id.
            runtimeEntityType.SetPrimaryKey(key);

            // Unnamed, non-unique index on the foreign key column, so looking up the entries for
            // one Personas row does not need a full table scan.
            var index = runtimeEntityType.AddIndex(
                new[] { fk_persona });

            // Index over SerieTipoDoc, Serie and Numero in that order; it can serve lookups
            // filtering on SerieTipoDoc, or SerieTipoDoc and Serie, or all three. It is declared
            // without the unique flag, so the same triple may appear on several rows as far as
            // this model is concerned.
            var index0 = runtimeEntityType.AddIndex(
                new[] { serieTipoDoc, serie, numero },
                name: "IX_Registro_comunicacion_Documento");

            // The caller keeps this instance and later passes it to CreateForeignKey1 as the
            // dependent side and to CreateAnnotations.
            return runtimeEntityType;
        }

        /// <summary>
        /// Links entries to Personas; both entity types must already be in the model. It relies on
        /// Create having added Fk_persona to declaringEntityType and on principalEntityType having
        /// a key made of its Codigo property. If either lookup finds nothing, a null reaches
        /// AddForeignKey and the link cannot be built.
        /// </summary>
        public static global::Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey1(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
        {
            // The relationship is optional (required false), matching the nullable Fk_persona
            // column, and not unique, so one Personas row can have many entries. NoAction gives
            // the database constraint no cascade, so deleting a Personas row that stored entries
            // still reference is refused by the database rather than removing or clearing those
            // entries.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_persona") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: global::Microsoft.EntityFrameworkCore.DeleteBehavior.NoAction,
                required: false,
                unique: false,
                ownership: false);

            // Dependent-side reference from an entry to its Personas row, loaded when a query
            // includes it.
            var fk_personaNavigation = declaringEntityType.AddNavigation("Fk_personaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(global::ZaldeVel.DataModels.Personas),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Registro_comunicacion).GetProperty("Fk_personaNavigation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Registro_comunicacion).GetField("<Fk_personaNavigation>k__BackingField", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.DeclaredOnly),
                eagerLoaded: false);

            // Inverse collection on Personas.
            var registro_comunicacion = principalEntityType.AddNavigation("Registro_comunicacion",
                runtimeForeignKey,
                onDependent: false,
                typeof(global::System.Collections.Generic.ICollection<global::ZaldeVel.DataModels.Registro_comunicacion>),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Personas).GetProperty("Registro_comunicacion", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Personas).GetField("<Registro_comunicacion>k__BackingField", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.DeclaredOnly),
                eagerLoaded: false);

            // Fixes the constraint name used in schema scripts, so it stays
            // FK_Registro_comunicacion_Personas whatever naming convention would otherwise apply.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Registro_comunicacion_Personas");

            // Returned so the caller can keep a reference to the relationship; the navigations
            // above are already attached to both entity types.
            return runtimeForeignKey;
        }

        /// <summary>
        /// Adds the relational mapping for the entity type returned by Create. The only non-null
        /// value is the table name, so entries are read from and written to a single table, with no
        /// view, function or raw SQL query behind them.
        /// </summary>
        public static void CreateAnnotations(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType runtimeEntityType)
        {
            // A null function name means the type is not mapped to a table-valued function.
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            // A null schema leaves the table in the connection's default schema rather than naming
            // one here.
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            // No raw SQL query defines this type; queries read the table directly.
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            // Table name used for every query and save of Registro_comunicacion; renaming the
            // table in the database requires changing this value to match.
            runtimeEntityType.AddAnnotation("Relational:TableName", "Registro_comunicacion");
            // A null view name means queries use the table itself and not a view.
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            // With no view there is no view schema either; it stays null alongside the view name.
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
