/*
 * Describes to Entity Framework Core the Sql_scripts_log entity: its CLR type, its eleven
 * properties with their column rules, its primary key, one index and its table mapping, all built
 * on a RuntimeModel without scanning the model at startup. Create registers the entity type on the
 * supplied model, adds each property with reflection handles to the public property and its
 * auto-property backing field, then adds the key and the index and returns the entity type.
 * CreateAnnotations adds the table-level relational annotations to a RuntimeEntityType passed to
 * it. The counts passed to AddEntityType must stay equal to the number of properties, keys and
 * named indexes that Create adds.
 */
using ZaldeVel.DataModels;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.ChangeTracking;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Internal;
using Microsoft.EntityFrameworkCore.Storage;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using System;
using System.Reflection;

namespace ZaldeVel.CompiledModels
{
    [EntityFrameworkInternal]
    public class Sql_scripts_logEntityType
    {
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType  = null )
        {
            // Each count reserves room for what follows: eleven AddProperty calls, one AddKey and
            // one named AddIndex. Adding or removing a property, key or index means changing the
            // matching count here as well.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Sql_scripts_log",
                typeof(Sql_scripts_log),
                baseEntityType,
                sharedClrType : false ,
                indexerPropertyInfo : null ,
                propertyBag : false ,
                propertyCount : 11,
                namedIndexCount : 1,
                keyCount : 1);

            // The backing field is looked up by its auto-property name, so GetField returns null
            // if Id stops being an auto-property. Throw after save makes any change to a stored Id
            // fail. OnAdd with sentinel 0 means an entity whose Id is still 0 is inserted without
            // an Id, leaving the database to supply it.
            var id = runtimeEntityType.AddProperty(
                "Id",
                typeof(long),
                propertyInfo : typeof(Sql_scripts_log).GetProperty("Id", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo : typeof(Sql_scripts_log).GetField("<Id>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                afterSaveBehavior : PropertySaveBehavior.Throw,
                valueGenerated : ValueGenerated.OnAdd,
                sentinel : (long)0
            );
            // The identity strategy is what makes the database assign Id on insert, which the
            // OnAdd setting above relies on.
            id.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

            // Nullable with no maximum length, so the column takes any text or null, and the value
            // is always written as given.
            var erro = runtimeEntityType.AddProperty(
                "Error",
                typeof(string),
                propertyInfo : typeof(Sql_scripts_log).GetProperty("Error", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo : typeof(Sql_scripts_log).GetField("<Error>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable : true,
                valueGenerated : ValueGenerated.Never,
                sentinel : null
            );
            erro.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The sentinel equals default(DateTime). An entity whose Fecha is still that value
            // gets no Fecha from the insert, so the column default fills it in. Any other value,
            // such as a time set by the caller, is stored as given.
            var fecha = runtimeEntityType.AddProperty(
                "Fecha",
                typeof(DateTime),
                propertyInfo : typeof(Sql_scripts_log).GetProperty("Fecha", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo : typeof(Sql_scripts_log).GetField("<Fecha>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                valueGenerated : ValueGenerated.OnAdd,
                sentinel : new DateTime(1, 1, 1))
                ;
            // The datetime column type holds less precision than a .NET DateTime, so a value that
            // is read back can differ slightly from the value that was written.
            fecha.AddAnnotation("Relational:ColumnType", "datetime");
            fecha.AddAnnotation("Relational:DefaultConstraintName", "DF_Sql_scripts_log_Fecha");
            // This SQL default supplies the server's current time whenever the insert leaves Fecha
            // out.
            fecha.AddAnnotation("Relational:DefaultValueSql", "(getdate())");
            fecha.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A nullable int whose sentinel is null, so null is a valid value and is stored as
            // NULL.
            var filas_afectadas = runtimeEntityType.AddProperty(
                "Filas_afectadas",
                typeof(int?),
                propertyInfo : typeof(Sql_scripts_log).GetProperty("Filas_afectadas", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo : typeof(Sql_scripts_log).GetField("<Filas_afectadas>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable : true,
                valueGenerated : ValueGenerated.Never,
                sentinel : null
            );
            filas_afectadas.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // With unicode false and a maximum length of 100, SQL Server maps the column to
            // varchar(100), so values longer than 100 characters cannot be stored.
            var maquina_cliente = runtimeEntityType.AddProperty(
                "Maquina_cliente",
                typeof(string),
                propertyInfo : typeof(Sql_scripts_log).GetProperty("Maquina_cliente", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo : typeof(Sql_scripts_log).GetField("<Maquina_cliente>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable : true,
                maxLength : 100,
                unicode : false,
                valueGenerated : ValueGenerated.Never,
                sentinel : null
            );
            maquina_cliente.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Ms_ejecucion and Numero_resultsets below both follow the same pattern: nullable
            // numbers that are never generated and that store null as NULL.
            var ms_ejecucion = runtimeEntityType.AddProperty(
                "Ms_ejecucion",
                typeof(int?),
                propertyInfo : typeof(Sql_scripts_log).GetProperty("Ms_ejecucion", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo : typeof(Sql_scripts_log).GetField("<Ms_ejecucion>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable : true,
                valueGenerated : ValueGenerated.Never,
                sentinel : null
            );
            ms_ejecucion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var numero_resultsets = runtimeEntityType.AddProperty(
                "Numero_resultsets",
                typeof(short?),
                propertyInfo : typeof(Sql_scripts_log).GetProperty("Numero_resultsets", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo : typeof(Sql_scripts_log).GetField("<Numero_resultsets>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable : true,
                valueGenerated : ValueGenerated.Never,
                sentinel : null
            );
            numero_resultsets.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Origen is a non-nullable byte that is never generated, so 0 is stored as a real
            // value rather than treated as unset.
            var origen = runtimeEntityType.AddProperty(
                "Origen",
                typeof(byte),
                propertyInfo : typeof(Sql_scripts_log).GetProperty("Origen", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo : typeof(Sql_scripts_log).GetField("<Origen>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                valueGenerated : ValueGenerated.Never,
                sentinel : (byte)0
            );
            origen.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Maps to varchar(200) the same way Maquina_cliente maps to varchar(100).
            var origen_referencia = runtimeEntityType.AddProperty(
                "Origen_referencia",
                typeof(string),
                propertyInfo : typeof(Sql_scripts_log).GetProperty("Origen_referencia", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo : typeof(Sql_scripts_log).GetField("<Origen_referencia>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable : true,
                maxLength : 200,
                unicode : false,
                valueGenerated : ValueGenerated.Never,
                sentinel : null
            );
            origen_referencia.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Unlike Error, this property is not marked nullable and has no maximum length, so the
            // column is required text of any length.
            var script_ejecutado = runtimeEntityType.AddProperty(
                "Script_ejecutado",
                typeof(string),
                propertyInfo : typeof(Sql_scripts_log).GetProperty("Script_ejecutado", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo : typeof(Sql_scripts_log).GetField("<Script_ejecutado>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                valueGenerated : ValueGenerated.Never,
                sentinel : null
            );
            script_ejecutado.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Required, and maps to varchar(50). Usuario is also the second column of the index
            // built below.
            var usuario = runtimeEntityType.AddProperty(
                "Usuario",
                typeof(string),
                propertyInfo : typeof(Sql_scripts_log).GetProperty("Usuario", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo : typeof(Sql_scripts_log).GetField("<Usuario>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                maxLength : 50,
                unicode : false,
                valueGenerated : ValueGenerated.Never,
                sentinel : null
            );
            usuario.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The key holds only Id, so each row is identified by the value that the identity
            // column assigns.
            var key = runtimeEntityType.AddKey(
                new[] { id });
            runtimeEntityType.SetPrimaryKey(key);
            // Sets the name of the key constraint as it exists in the database, instead of the
            // name Entity Framework would otherwise derive.
            key.AddAnnotation("Relational:Name", "PK__Sql_scri__3214EC07A844A0D0");

            // The array order sets the index column order: Fecha first, then Usuario. No unique
            // flag is given, so rows with the same pair are allowed.
            var index = runtimeEntityType.AddIndex(
                new[] { fecha, usuario },
                name : "IX_Sql_scripts_log_fecha_usuario");

            // The caller receives the finished entity type, for example to pass it on to
            // CreateAnnotations.
            return runtimeEntityType;
        }

        /// <summary>
        /// Only table-level relational facts are set here. The null entries state plainly that the
        /// entity is not mapped to a function, a raw SQL query or a view.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            // A null schema lets the provider use its default schema for the table.
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            // The table name matches the entity name, so queries and saves target the
            // Sql_scripts_log table.
            runtimeEntityType.AddAnnotation("Relational:TableName", "Sql_scripts_log");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
