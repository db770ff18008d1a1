/*
 * Tells Entity Framework Core, through its runtime model API, how the
 * V_ExpedientesTareasEstadoActivas class maps to a SQL Server view. Create adds the entity type
 * and its 19 scalar properties to a RuntimeModel. CreateAnnotations then takes that same entity
 * type and maps it to the view of the same name, not to a table, function or raw query. Each
 * property is bound by reflection to its public property and to the auto-property backing field,
 * with nullability, length, column type and sentinel settings that EF uses to read rows and build
 * SQL. Create adds no key, navigation or index.
 */
using System;
using System.Reflection;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Microsoft.EntityFrameworkCore.ChangeTracking;
using Microsoft.EntityFrameworkCore.Storage.Json;
using ZaldeVel.DataModels;

namespace ZaldeVel.CompiledModels
{
    /// <summary>
    /// The class keeps no state. Both members are static and change only the model objects passed
    /// to them.
    /// </summary>
    [EntityFrameworkInternal]
    public class V_ExpedientesTareasEstadoActivasEntityType
    {
        /// <summary>
        /// Returns the new entity type so the caller can pass it on to CreateAnnotations.
        /// baseEntityType is passed straight to AddEntityType and stays null when the class has no
        /// mapped base type.
        /// </summary>
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            // propertyCount of 19 matches the number of AddProperty calls below, so keep it in
            // step when a property is added or removed. The zero navigation counts match the
            // absence of relationships here.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.V_ExpedientesTareasEstadoActivas",
                typeof(V_ExpedientesTareasEstadoActivas),
                baseEntityType,
                propertyCount: 19,
                navigationCount: 0,
                skipNavigationCount: 0);

            // Each property pairs the public property with the field C# creates for an
            // auto-property, named <Name>k__BackingField. DeclaredOnly limits both lookups to
            // members declared directly on V_ExpedientesTareasEstadoActivas, so reflection returns
            // null if a member is inherited or becomes a hand-written field. PreferField makes EF
            // read and write that field instead of calling the accessors. Sentinel false is the
            // value EF treats as unset for this non-nullable bool.
            var abierta = runtimeEntityType.AddProperty(
                "Abierta",
                typeof(bool),
                propertyInfo: typeof(V_ExpedientesTareasEstadoActivas).GetProperty("Abierta", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_ExpedientesTareasEstadoActivas).GetField("<Abierta>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                afterSaveBehavior: PropertySaveBehavior.Save,
                propertyAccessMode: PropertyAccessMode.PreferField,
                sentinel: false);
            // Strategy None, repeated on every property including Id, tells the SQL Server
            // provider that no column is an identity or sequence. Values are taken exactly as the
            // view returns them.
            abierta.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Same shape as Abierta. These are two independent bool columns, and nothing in the
            // mapping ties one to the negation of the other.
            var cerrada = runtimeEntityType.AddProperty(
                "Cerrada",
                typeof(bool),
                propertyInfo: typeof(V_ExpedientesTareasEstadoActivas).GetProperty("Cerrada", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_ExpedientesTareasEstadoActivas).GetField("<Cerrada>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                afterSaveBehavior: PropertySaveBehavior.Save,
                propertyAccessMode: PropertyAccessMode.PreferField,
                sentinel: false);
            cerrada.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable string limited to 200 characters. No sentinel or access mode is given,
            // because null already marks a missing value.
            var descripcion = runtimeEntityType.AddProperty(
                "Descripcion",
                typeof(string),
                propertyInfo: typeof(V_ExpedientesTareasEstadoActivas).GetProperty("Descripcion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_ExpedientesTareasEstadoActivas).GetField("<Descripcion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                afterSaveBehavior: PropertySaveBehavior.Save,
                nullable: true,
                maxLength: 200);
            descripcion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The only non-nullable date. Its sentinel is default(DateTime), 0001-01-01 with no
            // kind, which EF reads as not set.
            var fecha_apertura = runtimeEntityType.AddProperty(
                "Fecha_apertura",
                typeof(DateTime),
                propertyInfo: typeof(V_ExpedientesTareasEstadoActivas).GetProperty("Fecha_apertura", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_ExpedientesTareasEstadoActivas).GetField("<Fecha_apertura>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                afterSaveBehavior: PropertySaveBehavior.Save,
                propertyAccessMode: PropertyAccessMode.PreferField,
                sentinel: new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified));
            // Maps to SQL Server datetime rather than datetime2. datetime starts in 1753 and
            // rounds to about 3 ms, so values come back at that precision. The 0001-01-01 sentinel
            // can never be a stored value.
            fecha_apertura.AddAnnotation("Relational:ColumnType", "datetime");
            fecha_apertura.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // This date and the four after it share one pattern: nullable DateTime, datetime
            // column, no sentinel, and null for an absent date.
            var fecha_apertura_sistema = runtimeEntityType.AddProperty(
                "Fecha_apertura_sistema",
                typeof(DateTime?),
                propertyInfo: typeof(V_ExpedientesTareasEstadoActivas).GetProperty("Fecha_apertura_sistema", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_ExpedientesTareasEstadoActivas).GetField("<Fecha_apertura_sistema>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                afterSaveBehavior: PropertySaveBehavior.Save,
                nullable: true);
            // Every date in this type carries the same datetime column type, so any comparison
            // between them works at the same precision.
            fecha_apertura_sistema.AddAnnotation("Relational:ColumnType", "datetime");
            fecha_apertura_sistema.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var fecha_apertura_tarea = runtimeEntityType.AddProperty(
                "Fecha_apertura_tarea",
                typeof(DateTime?),
                propertyInfo: typeof(V_ExpedientesTareasEstadoActivas).GetProperty("Fecha_apertura_tarea", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_ExpedientesTareasEstadoActivas).GetField("<Fecha_apertura_tarea>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                afterSaveBehavior: PropertySaveBehavior.Save,
                nullable: true);
            fecha_apertura_tarea.AddAnnotation("Relational:ColumnType", "datetime");
            fecha_apertura_tarea.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable like the other dates. Rows where the column is NULL come back with
            // Fecha_cierre null, not a default date.
            var fecha_cierre = runtimeEntityType.AddProperty(
                "Fecha_cierre",
                typeof(DateTime?),
                propertyInfo: typeof(V_ExpedientesTareasEstadoActivas).GetProperty("Fecha_cierre", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_ExpedientesTareasEstadoActivas).GetField("<Fecha_cierre>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                afterSaveBehavior: PropertySaveBehavior.Save,
                nullable: true);
            fecha_cierre.AddAnnotation("Relational:ColumnType", "datetime");
            fecha_cierre.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var fecha_finalizacion = runtimeEntityType.AddProperty(
                "Fecha_finalizacion",
                typeof(DateTime?),
                propertyInfo: typeof(V_ExpedientesTareasEstadoActivas).GetProperty("Fecha_finalizacion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_ExpedientesTareasEstadoActivas).GetField("<Fecha_finalizacion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                afterSaveBehavior: PropertySaveBehavior.Save,
                nullable: true);
            fecha_finalizacion.AddAnnotation("Relational:ColumnType", "datetime");
            fecha_finalizacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var fecha_limite_cierre = runtimeEntityType.AddProperty(
                "Fecha_limite_cierre",
                typeof(DateTime?),
                propertyInfo: typeof(V_ExpedientesTareasEstadoActivas).GetProperty("Fecha_limite_cierre", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_ExpedientesTareasEstadoActivas).GetField("<Fecha_limite_cierre>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                afterSaveBehavior: PropertySaveBehavior.Save,
                nullable: true);
            fecha_limite_cierre.AddAnnotation("Relational:ColumnType", "datetime");
            fecha_limite_cierre.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var fecha_validacion = runtimeEntityType.AddProperty(
                "Fecha_validacion",
                typeof(DateTime?),
                propertyInfo: typeof(V_ExpedientesTareasEstadoActivas).GetProperty("Fecha_validacion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_ExpedientesTareasEstadoActivas).GetField("<Fecha_validacion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                afterSaveBehavior: PropertySaveBehavior.Save,
                nullable: true);
            fecha_validacion.AddAnnotation("Relational:ColumnType", "datetime");
            fecha_validacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A non-nullable Guid with the default Guid as sentinel. No foreign key or
            // relationship is declared for it here, so EF treats it as an ordinary column.
            var fk_expediente = runtimeEntityType.AddProperty(
                "Fk_expediente",
                typeof(Guid),
                propertyInfo: typeof(V_ExpedientesTareasEstadoActivas).GetProperty("Fk_expediente", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_ExpedientesTareasEstadoActivas).GetField("<Fk_expediente>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                afterSaveBehavior: PropertySaveBehavior.Save,
                propertyAccessMode: PropertyAccessMode.PreferField,
                sentinel: new Guid("00000000-0000-0000-0000-000000000000"));
            fk_expediente.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // This string has no nullable flag, so unlike Fk_representante1 and Id_alternativo,
            // which share its 15-character limit, it is marked required.
            var fk_persona = runtimeEntityType.AddProperty(
                "Fk_persona",
                typeof(string),
                propertyInfo: typeof(V_ExpedientesTareasEstadoActivas).GetProperty("Fk_persona", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_ExpedientesTareasEstadoActivas).GetField("<Fk_persona>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                afterSaveBehavior: PropertySaveBehavior.Save,
                propertyAccessMode: PropertyAccessMode.PreferField,
                maxLength: 15);
            fk_persona.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Optional string of at most 15 characters. A null here is a valid row value, not a
            // missing mapping.
            var fk_representante1 = runtimeEntityType.AddProperty(
                "Fk_representante1",
                typeof(string),
                propertyInfo: typeof(V_ExpedientesTareasEstadoActivas).GetProperty("Fk_representante1", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_ExpedientesTareasEstadoActivas).GetField("<Fk_representante1>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                afterSaveBehavior: PropertySaveBehavior.Save,
                nullable: true,
                maxLength: 15);
            fk_representante1.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A long with sentinel 0. Create adds no key, so Id is not used as the primary key
            // despite its name.
            var id = runtimeEntityType.AddProperty(
                "Id",
                typeof(long),
                propertyInfo: typeof(V_ExpedientesTareasEstadoActivas).GetProperty("Id", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_ExpedientesTareasEstadoActivas).GetField("<Id>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                afterSaveBehavior: PropertySaveBehavior.Save,
                propertyAccessMode: PropertyAccessMode.PreferField,
                sentinel: 0L);
            id.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable and limited to 15 characters, the same limit as the Fk_ strings.
            var id_alternativo = runtimeEntityType.AddProperty(
                "Id_alternativo",
                typeof(string),
                propertyInfo: typeof(V_ExpedientesTareasEstadoActivas).GetProperty("Id_alternativo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_ExpedientesTareasEstadoActivas).GetField("<Id_alternativo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                afterSaveBehavior: PropertySaveBehavior.Save,
                nullable: true,
                maxLength: 15);
            id_alternativo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Both name strings are nullable with a 403-character limit. Strings read from the
            // view that are longer than this are not cut by the mapping itself.
            var nombreCliente = runtimeEntityType.AddProperty(
                "NombreCliente",
                typeof(string),
                propertyInfo: typeof(V_ExpedientesTareasEstadoActivas).GetProperty("NombreCliente", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_ExpedientesTareasEstadoActivas).GetField("<NombreCliente>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                afterSaveBehavior: PropertySaveBehavior.Save,
                nullable: true,
                maxLength: 403);
            nombreCliente.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var nombreTecnico = runtimeEntityType.AddProperty(
                "NombreTecnico",
                typeof(string),
                propertyInfo: typeof(V_ExpedientesTareasEstadoActivas).GetProperty("NombreTecnico", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_ExpedientesTareasEstadoActivas).GetField("<NombreTecnico>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                afterSaveBehavior: PropertySaveBehavior.Save,
                nullable: true,
                maxLength: 403);
            nombreTecnico.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable short, so a NULL order in the view comes back as null, not 0.
            var orden = runtimeEntityType.AddProperty(
                "Orden",
                typeof(short?),
                propertyInfo: typeof(V_ExpedientesTareasEstadoActivas).GetProperty("Orden", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_ExpedientesTareasEstadoActivas).GetField("<Orden>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                afterSaveBehavior: PropertySaveBehavior.Save,
                nullable: true);
            orden.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Unlike Abierta and Cerrada, this bool sets ValueGenerated.Never explicitly and gives
            // no access mode, so the model-wide access setting applies. Its sentinel is still
            // false.
            var validada = runtimeEntityType.AddProperty(
                "Validada",
                typeof(bool),
                propertyInfo: typeof(V_ExpedientesTareasEstadoActivas).GetProperty("Validada", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_ExpedientesTareasEstadoActivas).GetField("<Validada>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                afterSaveBehavior: PropertySaveBehavior.Save,
                valueGenerated: ValueGenerated.Never,
                sentinel: false);
            validada.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The returned type has all 19 properties but no relational mapping yet. That mapping
            // comes only from CreateAnnotations.
            return runtimeEntityType;
        }

        /// <summary>
        /// Sets the relational annotations that say where rows come from. It must receive the
        /// entity type returned by Create for this class, because every annotation is attached to
        /// that instance.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            // Null function name, SQL query and table name mean the type is mapped to none of
            // these. The view name below is the only data source.
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            runtimeEntityType.AddAnnotation("Relational:TableName", null);
            // No SQL text for the view is stored in the model. The view is used by name and must
            // already exist in the database.
            runtimeEntityType.AddAnnotation("Relational:ViewDefinitionSql", null);
            // Queries for this type select from the view named V_ExpedientesTareasEstadoActivas.
            // Renaming the view in the database requires changing this string.
            runtimeEntityType.AddAnnotation("Relational:ViewName", "V_ExpedientesTareasEstadoActivas");
            // With no schema, the view name carries no schema prefix, and SQL Server resolves it
            // through the default schema of the connecting user.
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
