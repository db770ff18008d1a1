/*
 * Describes to Entity Framework Core, at runtime, how the Traspasos class maps to a SQL Server
 * table: its 23 columns, its primary key, four indexes and four relationships. Create builds the
 * entity type and its properties on a RuntimeModel and has to run first, because each
 * CreateForeignKey method finds its dependent column by name on the type Create returned. Each of
 * those methods also finds the principal's key through a named property on another entity type. It
 * then adds the constraint, a reference navigation on Traspasos and a collection navigation on the
 * principal, all tied to one foreign key object. CreateAnnotations binds the type to the
 * "Traspasos" table.
 */
namespace ZaldeVel.CompiledModels
{
    using System;
    using System.Collections.Generic;
    using System.Linq.Expressions;
    using System.Reflection;
    using ZaldeVel.DataModels;
    using Microsoft.EntityFrameworkCore;
    using Microsoft.EntityFrameworkCore.Infrastructure;
    using Microsoft.EntityFrameworkCore.Metadata;
    using Microsoft.EntityFrameworkCore.Metadata.Internal;
    using Microsoft.EntityFrameworkCore.Storage;
    using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

    /// <summary>
    /// Holds only static builders and no state, so calling them in a different order or more than
    /// once on the same model acts on whatever that model already contains. Every property and
    /// navigation is read and written through the auto-property backing field named
    /// "&lt;Name&gt;k__BackingField", not through the public setter.
    /// </summary>
    [EntityFrameworkInternal]
    public class TraspasosEntityType
    {
        /// <summary>
        /// Adds the Traspasos entity type to the given model and returns it. Properties are added
        /// first, because the key and the indexes near the end take the property objects held in
        /// the local variables. The returned object is what the foreign key methods and
        /// CreateAnnotations expect as their entity type argument.
        /// </summary>
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            // The counts tell the runtime entity type how many members to expect. The 23
            // properties added below match propertyCount, the four indexes match unnamedIndexCount
            // and the single key matches keyCount, so adding or removing a member here means
            // updating the matching count.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Traspasos",
                typeof(Traspasos),
                baseEntityType,
                propertyCount: 23,
                navigationCount: 5,
                foreignKeyCount: 4,
                unnamedIndexCount: 4,
                keyCount: 1);

            // Primary key column. PropertySaveBehavior.Throw makes EF Core throw if a tracked
            // entity's Id is changed after it has been saved, so a row's identity can't be moved.
            // No valueGenerated argument is passed, so the application has to assign the Guid
            // before inserting.
            var id = runtimeEntityType.AddProperty(
                "Id",
                typeof(System.Guid),
                propertyInfo: typeof(Traspasos).GetProperty("Id", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Traspasos).GetField("<Id>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                afterSaveBehavior: PropertySaveBehavior.Throw,
                sentinel: new System.Guid("00000000-0000-0000-0000-000000000000"));
            // The strategy None on this and every other property keeps SQL Server from treating
            // any column as IDENTITY. Inserts therefore send whatever value the entity holds.
            id.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A byte, so the column holds 0 to 255. Its sentinel is 0, so a new entity whose
            // Estado is still 0 counts as not having a value set.
            var estado = runtimeEntityType.AddProperty(
                "Estado",
                typeof(byte),
                propertyInfo: typeof(Traspasos).GetProperty("Estado", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Traspasos).GetField("<Estado>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                sentinel: (byte)0);
            estado.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable, so a Traspasos row can exist before this date is known. The same pattern
            // repeats for the other date properties below.
            var fecha = runtimeEntityType.AddProperty(
                "Fecha",
                typeof(System.Nullable<System.DateTime>),
                propertyInfo: typeof(Traspasos).GetProperty("Fecha", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Traspasos).GetField("<Fecha>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            // Forces the older SQL Server datetime type instead of datetime2. Values are rounded
            // to about 3.33 ms and can't be earlier than 1753, so a DateTime.MinValue written here
            // fails on save.
            fecha.AddAnnotation("Relational:ColumnType", "datetime");
            fecha.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Stored in datetime like Fecha, with the same rounding and 1753 lower bound. Null
            // means no value has been recorded.
            var fecha_creacion = runtimeEntityType.AddProperty(
                "Fecha_creacion",
                typeof(System.Nullable<System.DateTime>),
                propertyInfo: typeof(Traspasos).GetProperty("Fecha_creacion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Traspasos).GetField("<Fecha_creacion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            fecha_creacion.AddAnnotation("Relational:ColumnType", "datetime");
            fecha_creacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Another nullable datetime column. Each date property repeats the column type
            // annotation, because the type isn't inherited from the one above.
            var fecha_interna_envio = runtimeEntityType.AddProperty(
                "Fecha_interna_envio",
                typeof(System.Nullable<System.DateTime>),
                propertyInfo: typeof(Traspasos).GetProperty("Fecha_interna_envio", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Traspasos).GetField("<Fecha_interna_envio>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            fecha_interna_envio.AddAnnotation("Relational:ColumnType", "datetime");
            fecha_interna_envio.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var fecha_interna_recepcion = runtimeEntityType.AddProperty(
                "Fecha_interna_recepcion",
                typeof(System.Nullable<System.DateTime>),
                propertyInfo: typeof(Traspasos).GetProperty("Fecha_interna_recepcion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Traspasos).GetField("<Fecha_interna_recepcion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            fecha_interna_recepcion.AddAnnotation("Relational:ColumnType", "datetime");
            fecha_interna_recepcion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var fecha_llegada = runtimeEntityType.AddProperty(
                "Fecha_llegada",
                typeof(System.Nullable<System.DateTime>),
                propertyInfo: typeof(Traspasos).GetProperty("Fecha_llegada", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Traspasos).GetField("<Fecha_llegada>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            fecha_llegada.AddAnnotation("Relational:ColumnType", "datetime");
            fecha_llegada.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable datetime paired with the string Numero_EMCS further down. Each is set
            // independently; nothing here ties one to the other.
            var fecha_presentacion_EMCS = runtimeEntityType.AddProperty(
                "Fecha_presentacion_EMCS",
                typeof(System.Nullable<System.DateTime>),
                propertyInfo: typeof(Traspasos).GetProperty("Fecha_presentacion_EMCS", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Traspasos).GetField("<Fecha_presentacion_EMCS>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            fecha_presentacion_EMCS.AddAnnotation("Relational:ColumnType", "datetime");
            fecha_presentacion_EMCS.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var fecha_salida = runtimeEntityType.AddProperty(
                "Fecha_salida",
                typeof(System.Nullable<System.DateTime>),
                propertyInfo: typeof(Traspasos).GetProperty("Fecha_salida", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Traspasos).GetField("<Fecha_salida>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            fecha_salida.AddAnnotation("Relational:ColumnType", "datetime");
            fecha_salida.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Non-nullable int foreign key to Centros.Codigo, made a required relationship in
            // CreateForeignKey1. With sentinel 0, an unset value is indistinguishable from 0, so a
            // Traspasos must be given a real centre code before saving.
            var fk_centro_destino = runtimeEntityType.AddProperty(
                "Fk_centro_destino",
                typeof(int),
                propertyInfo: typeof(Traspasos).GetProperty("Fk_centro_destino", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Traspasos).GetField("<Fk_centro_destino>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                sentinel: 0);
            fk_centro_destino.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Same shape as Fk_centro_destino but points at the origin side; CreateForeignKey2
            // links it to the same Centros key. That makes Centros the principal of two separate
            // relationships to this entity.
            var fk_centro_origen = runtimeEntityType.AddProperty(
                "Fk_centro_origen",
                typeof(int),
                propertyInfo: typeof(Traspasos).GetProperty("Fk_centro_origen", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Traspasos).GetField("<Fk_centro_origen>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                sentinel: 0);
            fk_centro_origen.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable string of at most 4 characters, used as the foreign key to the principal's
            // Serie property in CreateForeignKey3. Being nullable is what lets that relationship
            // stay optional.
            var fk_serie = runtimeEntityType.AddProperty(
                "Fk_serie",
                typeof(string),
                propertyInfo: typeof(Traspasos).GetProperty("Fk_serie", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Traspasos).GetField("<Fk_serie>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 4);
            fk_serie.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable string key of at most 15 characters pointing at Personas.Codigo through
            // CreateForeignKey4. A null here means no carrier is linked.
            var fk_transportista = runtimeEntityType.AddProperty(
                "Fk_transportista",
                typeof(string),
                propertyInfo: typeof(Traspasos).GetProperty("Fk_transportista", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Traspasos).GetField("<Fk_transportista>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 15);
            fk_transportista.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Both plate fields share a 40-character limit. EF Core does not check it, so a longer
            // string is rejected by SQL Server when saving rather than cut short.
            var matricula1 = runtimeEntityType.AddProperty(
                "Matricula1",
                typeof(string),
                propertyInfo: typeof(Traspasos).GetProperty("Matricula1", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Traspasos).GetField("<Matricula1>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 40);
            matricula1.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var matricula2 = runtimeEntityType.AddProperty(
                "Matricula2",
                typeof(string),
                propertyInfo: typeof(Traspasos).GetProperty("Matricula2", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Traspasos).GetField("<Matricula2>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 40);
            matricula2.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A long that is neither generated nor indexed here, so the application must assign
            // it. Nothing in this type makes it unique.
            var numero = runtimeEntityType.AddProperty(
                "Numero",
                typeof(long),
                propertyInfo: typeof(Traspasos).GetProperty("Numero", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Traspasos).GetField("<Numero>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                sentinel: 0L);
            numero.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Up to 30 characters, nullable, stored beside the Fecha_presentacion_EMCS date above.
            var numero_EMCS = runtimeEntityType.AddProperty(
                "Numero_EMCS",
                typeof(string),
                propertyInfo: typeof(Traspasos).GetProperty("Numero_EMCS", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Traspasos).GetField("<Numero_EMCS>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 30);
            numero_EMCS.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The longest text column at 1000 characters. A longer value is rejected by the
            // database on save, not cut down by EF Core.
            var observaciones = runtimeEntityType.AddProperty(
                "Observaciones",
                typeof(string),
                propertyInfo: typeof(Traspasos).GetProperty("Observaciones", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Traspasos).GetField("<Observaciones>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 1000);
            observaciones.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable decimal. The column type below fixes its scale, so EF Core sends the value
            // with that precision.
            var peso_bruto = runtimeEntityType.AddProperty(
                "Peso_bruto",
                typeof(System.Nullable<decimal>),
                propertyInfo: typeof(Traspasos).GetProperty("Peso_bruto", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Traspasos).GetField("<Peso_bruto>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            // decimal(15, 3) allows 12 digits before the point and 3 after, so 1234.5678 is stored
            // as 1234.568, and values of 10^12 or more fail. Peso_neto below uses the same type.
            peso_bruto.AddAnnotation("Relational:ColumnType", "decimal(15, 3)");
            peso_bruto.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var peso_neto = runtimeEntityType.AddProperty(
                "Peso_neto",
                typeof(System.Nullable<decimal>),
                propertyInfo: typeof(Traspasos).GetProperty("Peso_neto", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Traspasos).GetField("<Peso_neto>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            peso_neto.AddAnnotation("Relational:ColumnType", "decimal(15, 3)");
            peso_neto.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The three user columns share a 30-character nullable limit and are plain strings
            // with no foreign key, so they are not checked against any user table.
            var usuario_creacion = runtimeEntityType.AddProperty(
                "Usuario_creacion",
                typeof(string),
                propertyInfo: typeof(Traspasos).GetProperty("Usuario_creacion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Traspasos).GetField("<Usuario_creacion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 30);
            usuario_creacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var usuario_envio = runtimeEntityType.AddProperty(
                "Usuario_envio",
                typeof(string),
                propertyInfo: typeof(Traspasos).GetProperty("Usuario_envio", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Traspasos).GetField("<Usuario_envio>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 30);
            usuario_envio.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var usuario_recepcion = runtimeEntityType.AddProperty(
                "Usuario_recepcion",
                typeof(string),
                propertyInfo: typeof(Traspasos).GetProperty("Usuario_recepcion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Traspasos).GetField("<Usuario_recepcion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 30);
            usuario_recepcion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The key is built from the id property object created above, not looked up by name.
            // It is then made the primary key in the next step.
            var key = runtimeEntityType.AddKey(
                new[] { id });
            runtimeEntityType.SetPrimaryKey(key);

            // Each foreign key column gets its own single-column, unnamed index, four in all.
            // These match unnamedIndexCount and support lookups from the principal side.
            var index = runtimeEntityType.AddIndex(
                new[] { fk_centro_destino });

            var index0 = runtimeEntityType.AddIndex(
                new[] { fk_centro_origen });

            // Indexes the nullable string key Fk_serie; rows with a null value are still kept in
            // the index.
            var index1 = runtimeEntityType.AddIndex(
                new[] { fk_serie });

            var index2 = runtimeEntityType.AddIndex(
                new[] { fk_transportista });

            // Only properties, the key and the indexes exist at this point. Relationships and
            // table annotations are added by the other methods, which receive this object.
            return runtimeEntityType;
        }

        /// <summary>
        /// Links Fk_centro_destino to the principal's key on its Codigo property and returns the
        /// new foreign key. The principal type must already have a key on Codigo, since FindKey
        /// only finds an existing key.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey1(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // required: true matches the non-nullable int column. ClientSetNull means the database
            // does not cascade deletes, and EF Core only clears the foreign key of dependents it
            // is tracking.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_centro_destino") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                required: true);

            // The reference navigation on Traspasos, typed Centros, lets a loaded Traspasos reach
            // its destination centre. onDependent: true puts it on the side that holds the foreign
            // key.
            var fk_centro_destinoNavigation = declaringEntityType.AddNavigation("Fk_centro_destinoNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Centros),
                propertyInfo: typeof(Traspasos).GetProperty("Fk_centro_destinoNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Traspasos).GetField("<Fk_centro_destinoNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField);

            // The inverse collection on Centros has to carry a distinct name,
            // TraspasosFk_centro_destinoNavigation, because Centros is the principal of two
            // relationships to Traspasos. Each relationship needs its own collection, or the two
            // would share one navigation.
            var traspasosFk_centro_destinoNavigation = principalEntityType.AddNavigation("TraspasosFk_centro_destinoNavigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Traspasos>),
                propertyInfo: typeof(Centros).GetProperty("TraspasosFk_centro_destinoNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Centros).GetField("<TraspasosFk_centro_destinoNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField);

            // Sets the database constraint name, which migrations and error messages use for this
            // relationship.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Traspasos_centrosdestino");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Same as CreateForeignKey1 but for Fk_centro_origen against the same Codigo key. It
        /// produces the second relationship between Traspasos and Centros.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey2(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // Also required with ClientSetNull, so deleting a Centros that still has origin rows
            // depends on the database constraint, not on a cascade.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_centro_origen") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                required: true);

            var fk_centro_origenNavigation = declaringEntityType.AddNavigation("Fk_centro_origenNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Centros),
                propertyInfo: typeof(Traspasos).GetProperty("Fk_centro_origenNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Traspasos).GetField("<Fk_centro_origenNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField);

            // The second collection on Centros. Pairing it with this foreign key keeps origin and
            // destination rows in separate collections.
            var traspasosFk_centro_origenNavigation = principalEntityType.AddNavigation("TraspasosFk_centro_origenNavigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Traspasos>),
                propertyInfo: typeof(Centros).GetProperty("TraspasosFk_centro_origenNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Centros).GetField("<TraspasosFk_centro_origenNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField);

            // Gives this constraint its own name, different from the destination one.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Traspasos_centros");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Fk_serie to the principal's Serie property and adds both navigations. Unlike the
        /// centre keys, no delete behaviour or required flag is passed, so the parameter defaults
        /// apply and the relationship stays optional, matching the nullable column.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey3(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // The principal key is found through its Serie property, so the 4-character Fk_serie
            // values must match the values stored in that key.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_serie") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Serie") }),
                principalEntityType);

            // The reference navigation to Series_traspasos, null whenever Fk_serie is null.
            var fk_serieNavigation = declaringEntityType.AddNavigation("Fk_serieNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Series_traspasos),
                propertyInfo: typeof(Traspasos).GetProperty("Fk_serieNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Traspasos).GetField("<Fk_serieNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField);

            // On Series_traspasos the collection is named simply Traspasos, which works because
            // there is only one relationship from that type to Traspasos.
            var traspasos = principalEntityType.AddNavigation("Traspasos",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Traspasos>),
                propertyInfo: typeof(Series_traspasos).GetProperty("Traspasos", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Series_traspasos).GetField("<Traspasos>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField);

            // Constraint name used in the database for the series relationship.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Traspasos_Series_traspasos");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Fk_transportista to Personas.Codigo with default delete behaviour and an optional
        /// relationship, like CreateForeignKey3.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey4(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // The principal type must already have a key on its Codigo property; the string
            // Fk_transportista values have to match it.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_transportista") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType);

            var fk_transportistaNavigation = declaringEntityType.AddNavigation("Fk_transportistaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Personas),
                propertyInfo: typeof(Traspasos).GetProperty("Fk_transportistaNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Traspasos).GetField("<Fk_transportistaNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField);

            // The collection on Personas is also called Traspasos. It sits on a different class
            // from the one in CreateForeignKey3, so the names don't clash.
            var traspasos = principalEntityType.AddNavigation("Traspasos",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Traspasos>),
                propertyInfo: typeof(Personas).GetProperty("Traspasos", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Personas).GetField("<Traspasos>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField);

            // Constraint name for the carrier relationship.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Traspasos_Transportista");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Sets the relational mapping of the whole entity. It takes the type returned by Create
        /// and only adds annotations, so it can run before or after the foreign key methods.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            // A null function name, schema, SQL query, view name and view schema mean the entity
            // maps to none of those. With no schema set, the table is placed in the database's
            // default schema.
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            // The only non-null mapping: rows are read from and written to the table named
            // Traspasos.
            runtimeEntityType.AddAnnotation("Relational:TableName", "Traspasos");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
