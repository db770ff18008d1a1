/*
 * Describes to Entity Framework Core how the V_ExpedientesTareasEstado class maps onto a SQL
 * Server view, building that description directly as runtime metadata. Create registers the entity
 * type in the supplied RuntimeModel. It then adds 19 scalar properties, each tied to the class's
 * public property and its auto-property backing field, with nullability, maximum length, column
 * type and sentinel settings. CreateAnnotations takes the RuntimeEntityType that Create returned
 * and attaches the relational mapping, which points at a view and not a table. The type declares
 * no key, foreign key or index, so its rows are query results that a DbContext cannot track or
 * save.
 */
using System;
using System.Reflection;
using System.Collections.Concurrent;
using System.Diagnostics.CodeAnalysis;
using System.Numerics;
using System.Runtime.CompilerServices;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Internal;
using Microsoft.EntityFrameworkCore.Storage;
using Microsoft.EntityFrameworkCore.Storage.Json;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Microsoft.EntityFrameworkCore.ChangeTracking;
using Microsoft.EntityFrameworkCore.ChangeTracking.Internal;
using Microsoft.EntityFrameworkCore.Update;
using Microsoft.EntityFrameworkCore.Update.Internal;
using Microsoft.EntityFrameworkCore.ValueGeneration;
using Microsoft.EntityFrameworkCore.ValueGeneration.Internal;
using ZaldeVel.DataModels;
#pragma warning disable 219, 612, 618
#nullable disable

namespace ZaldeVel.CompiledModels
{
    /// <summary>
    /// Marks the class as Entity Framework infrastructure API, which the framework's analyzers flag
    /// when application code references it directly.
    /// </summary>
    [EntityFrameworkInternal]
    public class V_ExpedientesTareasEstadoEntityType
    {
        /// <summary>
        /// Leaving baseEntityType null registers a root type with no inheritance parent. The
        /// returned RuntimeEntityType is the instance that CreateAnnotations expects, so this
        /// method has to run first.
        /// </summary>
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            // The counts size the type for exactly what follows: 19 AddProperty calls and no keys,
            // foreign keys or indexes. Adding or removing a property below means changing
            // propertyCount to match.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.V_ExpedientesTareasEstado",
                typeof(V_ExpedientesTareasEstado),
                baseEntityType,
                propertyCount: 19,
                foreignKeyCount: 0,
                unnamedIndexCount: 0,
                keyCount: 0);

            // Every property follows this pattern. The name string must equal the C# property
            // name. The PropertyInfo lookup uses DeclaredOnly, so only members declared on
            // V_ExpedientesTareasEstado itself are found and an inherited one would come back
            // null. The field is the auto-property's backing field, which lets Entity Framework
            // read and write the value without going through the setter. A sentinel of false
            // equals the CLR default, the value treated as unset.
            var abierta = runtimeEntityType.AddProperty(
                "Abierta",
                typeof(bool),
                propertyInfo: typeof(V_ExpedientesTareasEstado).GetProperty("Abierta", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_ExpedientesTareasEstado).GetField("<Abierta>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: false);
            // A strategy of None means SQL Server never treats the column as an identity or
            // sequence. Each value is whatever the view returns, and every property in this type
            // carries the same setting.
            abierta.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var cerrada = runtimeEntityType.AddProperty(
                "Cerrada",
                typeof(bool),
                propertyInfo: typeof(V_ExpedientesTareasEstado).GetProperty("Cerrada", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_ExpedientesTareasEstado).GetField("<Cerrada>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: false);
            cerrada.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable string limited to 200 characters, so a NULL in the view reads as null and
            // parameters compared against this column are sized to that length.
            var descripcion = runtimeEntityType.AddProperty(
                "Descripcion",
                typeof(string),
                propertyInfo: typeof(V_ExpedientesTareasEstado).GetProperty("Descripcion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_ExpedientesTareasEstado).GetField("<Descripcion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 200);
            descripcion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The only non-nullable date column. Its sentinel is DateTime.MinValue (year 1,
            // unspecified kind), the default a freshly constructed object holds.
            var fecha_apertura = runtimeEntityType.AddProperty(
                "Fecha_apertura",
                typeof(DateTime),
                propertyInfo: typeof(V_ExpedientesTareasEstado).GetProperty("Fecha_apertura", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_ExpedientesTareasEstado).GetField("<Fecha_apertura>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified));
            // Declares SQL Server datetime instead of the provider's default datetime2. Parameters
            // in filters on this column are typed to match, and datetime rounds fractional seconds
            // to steps of roughly 3 ms.
            fecha_apertura.AddAnnotation("Relational:ColumnType", "datetime");
            fecha_apertura.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // DateTime? with nullable set, so a NULL column value reads as null. No sentinel is
            // given because null is already the default.
            var fecha_apertura_sistema = runtimeEntityType.AddProperty(
                "Fecha_apertura_sistema",
                typeof(DateTime?),
                propertyInfo: typeof(V_ExpedientesTareasEstado).GetProperty("Fecha_apertura_sistema", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_ExpedientesTareasEstado).GetField("<Fecha_apertura_sistema>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            fecha_apertura_sistema.AddAnnotation("Relational:ColumnType", "datetime");
            fecha_apertura_sistema.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var fecha_apertura_tarea = runtimeEntityType.AddProperty(
                "Fecha_apertura_tarea",
                typeof(DateTime?),
                propertyInfo: typeof(V_ExpedientesTareasEstado).GetProperty("Fecha_apertura_tarea", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_ExpedientesTareasEstado).GetField("<Fecha_apertura_tarea>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            fecha_apertura_tarea.AddAnnotation("Relational:ColumnType", "datetime");
            fecha_apertura_tarea.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fecha_cierre, Fecha_finalizacion, Fecha_limite_cierre and Fecha_validacion repeat
            // the same nullable datetime shape. Changing one column's SQL type means editing its
            // own ColumnType annotation.
            var fecha_cierre = runtimeEntityType.AddProperty(
                "Fecha_cierre",
                typeof(DateTime?),
                propertyInfo: typeof(V_ExpedientesTareasEstado).GetProperty("Fecha_cierre", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_ExpedientesTareasEstado).GetField("<Fecha_cierre>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            fecha_cierre.AddAnnotation("Relational:ColumnType", "datetime");
            fecha_cierre.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var fecha_finalizacion = runtimeEntityType.AddProperty(
                "Fecha_finalizacion",
                typeof(DateTime?),
                propertyInfo: typeof(V_ExpedientesTareasEstado).GetProperty("Fecha_finalizacion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_ExpedientesTareasEstado).GetField("<Fecha_finalizacion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            fecha_finalizacion.AddAnnotation("Relational:ColumnType", "datetime");
            fecha_finalizacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var fecha_limite_cierre = runtimeEntityType.AddProperty(
                "Fecha_limite_cierre",
                typeof(DateTime?),
                propertyInfo: typeof(V_ExpedientesTareasEstado).GetProperty("Fecha_limite_cierre", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_ExpedientesTareasEstado).GetField("<Fecha_limite_cierre>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            fecha_limite_cierre.AddAnnotation("Relational:ColumnType", "datetime");
            fecha_limite_cierre.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var fecha_validacion = runtimeEntityType.AddProperty(
                "Fecha_validacion",
                typeof(DateTime?),
                propertyInfo: typeof(V_ExpedientesTareasEstado).GetProperty("Fecha_validacion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_ExpedientesTareasEstado).GetField("<Fecha_validacion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            fecha_validacion.AddAnnotation("Relational:ColumnType", "datetime");
            fecha_validacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Guid with Guid.Empty as sentinel. Despite the name, no foreign key or navigation is
            // declared, so any relation to other tables must be joined explicitly in queries.
            var fk_expediente = runtimeEntityType.AddProperty(
                "Fk_expediente",
                typeof(Guid),
                propertyInfo: typeof(V_ExpedientesTareasEstado).GetProperty("Fk_expediente", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_ExpedientesTareasEstado).GetField("<Fk_expediente>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: new Guid("00000000-0000-0000-0000-000000000000"));
            fk_expediente.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Unlike Fk_representante1 and Id_alternativo, this 15-character string omits
            // nullable: true, so the model records it as required.
            var fk_persona = runtimeEntityType.AddProperty(
                "Fk_persona",
                typeof(string),
                propertyInfo: typeof(V_ExpedientesTareasEstado).GetProperty("Fk_persona", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_ExpedientesTareasEstado).GetField("<Fk_persona>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                maxLength: 15);
            fk_persona.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var fk_representante1 = runtimeEntityType.AddProperty(
                "Fk_representante1",
                typeof(string),
                propertyInfo: typeof(V_ExpedientesTareasEstado).GetProperty("Fk_representante1", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_ExpedientesTareasEstado).GetField("<Fk_representante1>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 15);
            fk_representante1.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A plain long column with sentinel 0. Because keyCount is zero, Id is not a key, and
            // two rows with the same Id are materialized as separate objects rather than resolved
            // to one instance.
            var id = runtimeEntityType.AddProperty(
                "Id",
                typeof(long),
                propertyInfo: typeof(V_ExpedientesTareasEstado).GetProperty("Id", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_ExpedientesTareasEstado).GetField("<Id>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: 0L);
            id.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var id_alternativo = runtimeEntityType.AddProperty(
                "Id_alternativo",
                typeof(string),
                propertyInfo: typeof(V_ExpedientesTareasEstado).GetProperty("Id_alternativo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_ExpedientesTareasEstado).GetField("<Id_alternativo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 15);
            id_alternativo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // NombreCliente and NombreTecnico share the length limit of 403 declared here, and
            // both may be null.
            var nombrecliente = runtimeEntityType.AddProperty(
                "NombreCliente",
                typeof(string),
                propertyInfo: typeof(V_ExpedientesTareasEstado).GetProperty("NombreCliente", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_ExpedientesTareasEstado).GetField("<NombreCliente>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 403);
            nombrecliente.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var nombretecnico = runtimeEntityType.AddProperty(
                "NombreTecnico",
                typeof(string),
                propertyInfo: typeof(V_ExpedientesTareasEstado).GetProperty("NombreTecnico", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_ExpedientesTareasEstado).GetField("<NombreTecnico>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 403);
            nombretecnico.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable short, corresponding to a nullable smallint, so a missing value reads as
            // null rather than 0.
            var orden = runtimeEntityType.AddProperty(
                "Orden",
                typeof(short?),
                propertyInfo: typeof(V_ExpedientesTareasEstado).GetProperty("Orden", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_ExpedientesTareasEstado).GetField("<Orden>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            orden.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Non-nullable flag with sentinel false, matching Abierta and Cerrada above.
            var validada = runtimeEntityType.AddProperty(
                "Validada",
                typeof(bool),
                propertyInfo: typeof(V_ExpedientesTareasEstado).GetProperty("Validada", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_ExpedientesTareasEstado).GetField("<Validada>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: false);
            validada.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Returned so the caller can hand the same instance to CreateAnnotations once every
            // entity type has been added.
            return runtimeEntityType;
        }

        /// <summary>
        /// Works only on the instance Create returned, adding the type-level relational settings
        /// that decide which database object queries read from.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            // A null function name, schema, SQL query and table name record that none of those
            // sources applies. The view named below is therefore the type's only relational
            // source.
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            runtimeEntityType.AddAnnotation("Relational:TableName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewDefinitionSql", null);
            // Queries for V_ExpedientesTareasEstado select from this view name. Renaming the view
            // in the database requires changing this string.
            runtimeEntityType.AddAnnotation("Relational:ViewName", "V_ExpedientesTareasEstado");
            // No schema is recorded for the view on this entity type, so the name above is not
            // schema-qualified here.
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
