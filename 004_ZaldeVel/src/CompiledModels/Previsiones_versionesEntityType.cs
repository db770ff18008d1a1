/*
 * Builds the Entity Framework Core runtime metadata for the Previsiones_versiones entity, mapped
 * to the SQL Server table of the same name. Create must run first: it registers the twenty scalar
 * properties, the Id primary key and six indexes, and returns the RuntimeEntityType that the other
 * methods take. The four CreateForeignKey methods then look up properties by name on that type and
 * a key on the principal type, so both types and the principal keys must already exist when they
 * are called. CreateAnnotations sets the table mapping and then passes the type to the Customize
 * hook.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using SolrelorNetCoreFunciones;
using ZaldeVel.DataModels;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.ChangeTracking;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Internal;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

#pragma warning disable 219, 612, 618

namespace ZaldeVel.CompiledModels
{
    [EntityFrameworkInternal]
    public partial class Previsiones_versionesEntityType
    {
        /// <summary>
        /// Adds the entity to model and fills in its scalar properties, primary key and indexes;
        /// relationships are added later by the CreateForeignKey methods. A null baseEntityType
        /// registers the entity as a root type rather than as a derived one.
        /// </summary>
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            // Keep these counts in step with the calls below: they match the 20 AddProperty calls,
            // the 4 CreateForeignKey methods, the 4 unnamed and 2 named AddIndex calls and the
            // single key, so adding or removing a property, index or relationship means changing
            // the matching count here too.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Previsiones_versiones",
                typeof(Previsiones_versiones),
                baseEntityType,
                propertyCount: 20,
                navigationCount: 6,
                foreignKeyCount: 4,
                unnamedIndexCount: 4,
                namedIndexCount: 2,
                keyCount: 1);

            // afterSaveBehavior Throw makes SaveChanges throw if a tracked entity's Id is changed
            // after the row has been stored, so the key is fixed once saved; ValueGenerated.OnAdd
            // marks it as produced when the row is inserted.
            var id = runtimeEntityType.AddProperty(
                "Id",
                typeof(Guid),
                propertyInfo: typeof(Previsiones_versiones).GetProperty("Id", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Previsiones_versiones).GetField("<Id>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                valueGenerated: ValueGenerated.OnAdd,
                afterSaveBehavior: PropertySaveBehavior.Throw,
                sentinel: new Guid("00000000-0000-0000-0000-000000000000"));
            // The key value comes from the newid() database default under a named constraint
            // rather than from an identity column, and ValueGenerationStrategy None keeps SQL
            // Server identity generation off this column.
            id.AddAnnotation("Relational:DefaultConstraintName", "DF_Previsiones_versiones_Id");
            id.AddAnnotation("Relational:DefaultValueSql", "(newid())");
            id.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Bloqueo is an optimistic concurrency token the database produces on every insert and
            // update. EF never writes it, as both save behaviors are Ignore, but sends its loaded
            // value in the WHERE clause of updates and deletes, so a row changed by someone else
            // since it was read makes SaveChanges raise a concurrency exception instead of
            // overwriting that change.
            var bloqueo = runtimeEntityType.AddProperty(
                "Bloqueo",
                typeof(byte[]),
                propertyInfo: typeof(Previsiones_versiones).GetProperty("Bloqueo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Previsiones_versiones).GetField("<Bloqueo>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                valueGenerated: ValueGenerated.OnAddOrUpdate,
                concurrencyToken: true,
                beforeSaveBehavior: PropertySaveBehavior.Ignore,
                afterSaveBehavior: PropertySaveBehavior.Ignore);
            bloqueo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // No valueGenerated is given, so EF always sends the in-memory value on insert, 0
            // included; the named default constraint only shapes the database column. The same
            // holds for Estado and Patron_periodificacion.
            var clase = runtimeEntityType.AddProperty(
                "Clase",
                typeof(byte),
                propertyInfo: typeof(Previsiones_versiones).GetProperty("Clase", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Previsiones_versiones).GetField("<Clase>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                sentinel: (byte)0);
            clase.AddAnnotation("Relational:DefaultConstraintName", "DF_Previsiones_versiones_Clase");
            clase.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Estado also filters the UX_Previsiones_versiones_Vigente index below, so moving a
            // row to 1 can collide with another row.
            var estado = runtimeEntityType.AddProperty(
                "Estado",
                typeof(byte),
                propertyInfo: typeof(Previsiones_versiones).GetProperty("Estado", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Previsiones_versiones).GetField("<Estado>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                sentinel: (byte)0);
            estado.AddAnnotation("Relational:DefaultConstraintName", "DF_Previsiones_versiones_Estado");
            estado.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // SQL Server datetime holds dates from 1753 on and rounds the time to steps of about 3
            // ms, so a DateTime read back can differ slightly from the one written, and earlier
            // dates are rejected by the database.
            var fecha_creacion = runtimeEntityType.AddProperty(
                "Fecha_creacion",
                typeof(DateTime?),
                propertyInfo: typeof(Previsiones_versiones).GetProperty("Fecha_creacion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Previsiones_versiones).GetField("<Fecha_creacion>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                nullable: true);
            fecha_creacion.AddAnnotation("Relational:ColumnType", "datetime");
            fecha_creacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The date column keeps only the calendar day; any time of day set on Fecha_desde is
            // dropped when stored. The sentinel is default(DateTime), which the date type can
            // hold.
            var fecha_desde = runtimeEntityType.AddProperty(
                "Fecha_desde",
                typeof(DateTime),
                propertyInfo: typeof(Previsiones_versiones).GetProperty("Fecha_desde", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Previsiones_versiones).GetField("<Fecha_desde>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                sentinel: new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified));
            fecha_desde.AddAnnotation("Relational:ColumnType", "date");
            fecha_desde.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Like Fecha_desde this is a required date-only value; nothing in this mapping
            // requires Fecha_desde to be on or before Fecha_hasta.
            var fecha_hasta = runtimeEntityType.AddProperty(
                "Fecha_hasta",
                typeof(DateTime),
                propertyInfo: typeof(Previsiones_versiones).GetProperty("Fecha_hasta", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Previsiones_versiones).GetField("<Fecha_hasta>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                sentinel: new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified));
            fecha_hasta.AddAnnotation("Relational:ColumnType", "date");
            fecha_hasta.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var fecha_modificacion = runtimeEntityType.AddProperty(
                "Fecha_modificacion",
                typeof(DateTime?),
                propertyInfo: typeof(Previsiones_versiones).GetProperty("Fecha_modificacion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Previsiones_versiones).GetField("<Fecha_modificacion>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                nullable: true);
            fecha_modificacion.AddAnnotation("Relational:ColumnType", "datetime");
            fecha_modificacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable, so the relationship built in CreateForeignKey1 is optional: a null value
            // leaves the row without a linked Campañas entry.
            var fk_campaña = runtimeEntityType.AddProperty(
                "Fk_campaña",
                typeof(int?),
                propertyInfo: typeof(Previsiones_versiones).GetProperty("Fk_campaña", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Previsiones_versiones).GetField("<Fk_campaña>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                nullable: true);
            fk_campaña.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Non-nullable short, so every row must reference an Asientos_ejercicio_contable row
            // through CreateForeignKey2; it is also part of both unique indexes below.
            var fk_ejercicio = runtimeEntityType.AddProperty(
                "Fk_ejercicio",
                typeof(short),
                propertyInfo: typeof(Previsiones_versiones).GetProperty("Fk_ejercicio", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Previsiones_versiones).GetField("<Fk_ejercicio>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                sentinel: (short)0);
            fk_ejercicio.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Optional link to Previsiones_plantillas_estacionalidad through CreateForeignKey3;
            // null means no link.
            var fk_plantilla_estacionalidad = runtimeEntityType.AddProperty(
                "Fk_plantilla_estacionalidad",
                typeof(short?),
                propertyInfo: typeof(Previsiones_versiones).GetProperty("Fk_plantilla_estacionalidad", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Previsiones_versiones).GetField("<Fk_plantilla_estacionalidad>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                nullable: true);
            fk_plantilla_estacionalidad.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Optional reference to the Id of another Previsiones_versiones row, wired up as a
            // self-relationship in CreateForeignKey4.
            var fk_version_origen = runtimeEntityType.AddProperty(
                "Fk_version_origen",
                typeof(Guid?),
                propertyInfo: typeof(Previsiones_versiones).GetProperty("Fk_version_origen", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Previsiones_versiones).GetField("<Fk_version_origen>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                nullable: true);
            fk_version_origen.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable and capped at 30 characters; it takes part in both unique indexes, and the
            // Version index skips rows where it is null.
            var id_filtro = runtimeEntityType.AddProperty(
                "Id_filtro",
                typeof(string),
                propertyInfo: typeof(Previsiones_versiones).GetProperty("Id_filtro", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Previsiones_versiones).GetField("<Id_filtro>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 30);
            id_filtro.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Not nullable, so a row cannot be saved with Nombre null; the 100 limit sets the
            // column size.
            var nombre = runtimeEntityType.AddProperty(
                "Nombre",
                typeof(string),
                propertyInfo: typeof(Previsiones_versiones).GetProperty("Nombre", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Previsiones_versiones).GetField("<Nombre>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                maxLength: 100);
            nombre.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Optional free text of up to 1000 characters.
            var observaciones = runtimeEntityType.AddProperty(
                "Observaciones",
                typeof(string),
                propertyInfo: typeof(Previsiones_versiones).GetProperty("Observaciones", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Previsiones_versiones).GetField("<Observaciones>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 1000);
            observaciones.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var patron_periodificacion = runtimeEntityType.AddProperty(
                "Patron_periodificacion",
                typeof(byte),
                propertyInfo: typeof(Previsiones_versiones).GetProperty("Patron_periodificacion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Previsiones_versiones).GetField("<Patron_periodificacion>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                sentinel: (byte)0);
            patron_periodificacion.AddAnnotation("Relational:DefaultConstraintName", "DF_Previsiones_versiones_Patron");
            patron_periodificacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Tipo is the leading column of both unique indexes; unlike Clase and Estado it has no
            // named default constraint.
            var tipo = runtimeEntityType.AddProperty(
                "Tipo",
                typeof(byte),
                propertyInfo: typeof(Previsiones_versiones).GetProperty("Tipo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Previsiones_versiones).GetField("<Tipo>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                sentinel: (byte)0);
            tipo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Usuario_creacion and Usuario_modificacion are optional strings of up to 30
            // characters, set by whatever code writes the row; nothing in this mapping fills them.
            var usuario_creacion = runtimeEntityType.AddProperty(
                "Usuario_creacion",
                typeof(string),
                propertyInfo: typeof(Previsiones_versiones).GetProperty("Usuario_creacion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Previsiones_versiones).GetField("<Usuario_creacion>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 30);
            usuario_creacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var usuario_modificacion = runtimeEntityType.AddProperty(
                "Usuario_modificacion",
                typeof(string),
                propertyInfo: typeof(Previsiones_versiones).GetProperty("Usuario_modificacion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Previsiones_versiones).GetField("<Usuario_modificacion>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 30);
            usuario_modificacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A short, so values run up to 32767; uniqueness of Version within a Tipo,
            // Fk_ejercicio and Id_filtro group is enforced by UQ_Previsiones_versiones_Version.
            var version = runtimeEntityType.AddProperty(
                "Version",
                typeof(short),
                propertyInfo: typeof(Previsiones_versiones).GetProperty("Version", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Previsiones_versiones).GetField("<Version>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                sentinel: (short)0);
            version.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Single-column primary key on Id; CreateForeignKey4 finds its principal key through
            // Id, so it depends on this key being registered.
            var key = runtimeEntityType.AddKey(
                new[] { id });
            runtimeEntityType.SetPrimaryKey(key);

            // One plain index per foreign key column, so looking up the rows that point to a given
            // principal uses the index.
            var index = runtimeEntityType.AddIndex(
                new[] { fk_campaña });

            var index0 = runtimeEntityType.AddIndex(
                new[] { fk_ejercicio });

            var index1 = runtimeEntityType.AddIndex(
                new[] { fk_plantilla_estacionalidad });

            var index2 = runtimeEntityType.AddIndex(
                new[] { fk_version_origen });

            // Unique over Tipo, Fk_ejercicio, Id_filtro and Version, limited by the filter to rows
            // where Id_filtro is not null. Example: two rows with Tipo 1, Fk_ejercicio 5 and
            // Id_filtro 'A' can't both have Version 3, while rows with a null Id_filtro may repeat
            // any combination.
            var index3 = runtimeEntityType.AddIndex(
                new[] { tipo, fk_ejercicio, id_filtro, version },
                name: "UQ_Previsiones_versiones_Version",
                unique: true);
            // The filter is raw SQL text with bracketed column names, so renaming Id_filtro in the
            // database means changing this string too.
            index3.AddAnnotation("Relational:Filter", "[Id_filtro] IS NOT NULL");

            // Unique over Tipo, Fk_ejercicio and Id_filtro but only for rows whose filter holds,
            // so each group may have at most one row with Estado 1. Example: if row A with Tipo 1,
            // Fk_ejercicio 5 and Id_filtro 'A' has Estado 1, setting row B in that group to 1 is
            // rejected until A leaves 1. SQL Server unique indexes treat NULLs as equal, so with a
            // null Id_filtro only one row per Tipo and Fk_ejercicio may have Estado 1.
            var index4 = runtimeEntityType.AddIndex(
                new[] { tipo, fk_ejercicio, id_filtro },
                name: "UX_Previsiones_versiones_Vigente",
                unique: true);
            // Raw SQL over the Estado column; changing what that value means or renaming the
            // column requires changing this filter as well.
            index4.AddAnnotation("Relational:Filter", "([Estado]=(1))");

            return runtimeEntityType;
        }

        /// <summary>
        /// Links Fk_campaña to the Codigo key of the Campañas type passed as principalEntityType,
        /// adding Fk_campañaNavigation on this entity and a Previsiones_versiones collection on
        /// Campañas. FindKey returns null when Campañas has no key made of exactly Codigo, so that
        /// key must already be registered. ClientSetNull sets Fk_campaña to null on tracked
        /// dependents when their principal is deleted and leaves the database side without a
        /// cascade.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey1(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_campaña") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                required: false);

            var fk_campañaNavigation = declaringEntityType.AddNavigation("Fk_campañaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Campañas),
                propertyInfo: typeof(Previsiones_versiones).GetProperty("Fk_campañaNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Previsiones_versiones).GetField("<Fk_campañaNavigation>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly));

            var previsiones_versiones = principalEntityType.AddNavigation("Previsiones_versiones",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Previsiones_versiones>),
                propertyInfo: typeof(Campañas).GetProperty("Previsiones_versiones", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Campañas).GetField("<Previsiones_versiones>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly));

            // Relational:Name gives the database constraint name for this relationship.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Previsiones_versiones_Campañas");

            return runtimeForeignKey;
        }
        /// <summary>
        /// Required link from Fk_ejercicio to the codigo key of Asientos_ejercicio_contable, adding
        /// Fk_ejercicioNavigation here and a Previsiones_versiones collection on the principal.
        /// Because Fk_ejercicio is a non-nullable short, ClientSetNull has no null to write, and
        /// the database applies no cascade, so a principal can't be removed while rows still
        /// reference it.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey2(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_ejercicio") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                required: true);

            var fk_ejercicioNavigation = declaringEntityType.AddNavigation("Fk_ejercicioNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Asientos_ejercicio_contable),
                propertyInfo: typeof(Previsiones_versiones).GetProperty("Fk_ejercicioNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Previsiones_versiones).GetField("<Fk_ejercicioNavigation>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly));

            var previsiones_versiones = principalEntityType.AddNavigation("Previsiones_versiones",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Previsiones_versiones>),
                propertyInfo: typeof(Asientos_ejercicio_contable).GetProperty("Previsiones_versiones", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Asientos_ejercicio_contable).GetField("<Previsiones_versiones>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly));

            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Previsiones_versiones_Ejercicio");

            return runtimeForeignKey;
        }
        /// <summary>
        /// Optional link from Fk_plantilla_estacionalidad to the Codigo key of
        /// Previsiones_plantillas_estacionalidad, adding Fk_plantilla_estacionalidadNavigation here
        /// and a Previsiones_versiones collection on the principal. Deleting a tracked principal
        /// nulls the key on loaded dependents.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey3(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_plantilla_estacionalidad") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                required: false);

            var fk_plantilla_estacionalidadNavigation = declaringEntityType.AddNavigation("Fk_plantilla_estacionalidadNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Previsiones_plantillas_estacionalidad),
                propertyInfo: typeof(Previsiones_versiones).GetProperty("Fk_plantilla_estacionalidadNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Previsiones_versiones).GetField("<Fk_plantilla_estacionalidadNavigation>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly));

            var previsiones_versiones = principalEntityType.AddNavigation("Previsiones_versiones",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Previsiones_versiones>),
                propertyInfo: typeof(Previsiones_plantillas_estacionalidad).GetProperty("Previsiones_versiones", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Previsiones_plantillas_estacionalidad).GetField("<Previsiones_versiones>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly));

            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Previsiones_versiones_plantilla");

            return runtimeForeignKey;
        }
        /// <summary>
        /// Self-relationship: both navigations are declared on Previsiones_versiones, so the
        /// principal and declaring types here are the same type. Fk_version_origenNavigation
        /// returns the row whose Id is stored in Fk_version_origen, and
        /// InverseFk_version_origenNavigation collects the rows whose Fk_version_origen holds this
        /// row's Id. Deleting a tracked row nulls Fk_version_origen only on referencing rows that
        /// are loaded; rows not loaded are left to the database constraint.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey4(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_version_origen") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Id") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                required: false);

            var fk_version_origenNavigation = declaringEntityType.AddNavigation("Fk_version_origenNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Previsiones_versiones),
                propertyInfo: typeof(Previsiones_versiones).GetProperty("Fk_version_origenNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Previsiones_versiones).GetField("<Fk_version_origenNavigation>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly));

            var InverseFk_version_origenNavigation = principalEntityType.AddNavigation("InverseFk_version_origenNavigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Previsiones_versiones>),
                propertyInfo: typeof(Previsiones_versiones).GetProperty("InverseFk_version_origenNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Previsiones_versiones).GetField("<InverseFk_version_origenNavigation>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly));

            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Previsiones_versiones_origen");

            return runtimeForeignKey;
        }

        /// <summary>
        /// Maps the entity to table Previsiones_versiones in the default schema; the null entries
        /// state that it is not mapped to a view, a table-valued function or a SQL query.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            runtimeEntityType.AddAnnotation("Relational:TableName", "Previsiones_versiones");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);

            // Customize runs after every annotation above, so an implementation can override any
            // of them.
            Customize(runtimeEntityType);
        }

        /// <summary>
        /// Optional hook declared without a body; when no part of the partial class implements it,
        /// C# drops the call in CreateAnnotations.
        /// </summary>
        static partial void Customize(RuntimeEntityType runtimeEntityType);
    }
}
