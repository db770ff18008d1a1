/*
 * Describes, for Entity Framework Core's runtime model, how the V_Visitas class maps to a SQL
 * Server view of visit records with 18 columns. Create registers the entity type on a RuntimeModel
 * and adds each property with its CLR type, nullability, string length limit and accessors.
 * CreateAnnotations then attaches the relational mapping, naming the view V_Visitas and setting
 * the table, function and SQL query mappings to null. CreateAnnotations takes the
 * RuntimeEntityType that Create returns, so Create must run first.
 */
using System;
using System.Reflection;
using ZaldeVel.DataModels;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Storage;
using Microsoft.EntityFrameworkCore.ChangeTracking.Internal;
using System.Collections.Concurrent;
using Microsoft.EntityFrameworkCore.ChangeTracking;
using Microsoft.EntityFrameworkCore.Metadata.Internal;
using System.Linq.Expressions;

namespace ZaldeVel.CompiledModels
{
    /// <summary>
    /// Holds only static members and keeps no state of its own, so every piece of metadata lives on
    /// the RuntimeModel and RuntimeEntityType passed in.
    /// </summary>
    [EntityFrameworkInternal]
    public class V_VisitasEntityType
    {
        /// <summary>
        /// baseEntityType is passed straight to AddEntityType, so when it is null V_Visitas is
        /// registered as a root type with no inheritance parent.
        /// </summary>
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType? baseEntityType = null)
        {
            // propertyCount 18 matches the number of AddProperty calls below and namedIndexCount 0
            // matches the absence of AddIndex calls, so adding or removing a property means
            // updating the count too.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.V_Visitas",
                typeof(V_Visitas),
                baseEntityType,
                propertyCount: 18,
                namedIndexCount: 0);

            // Each property is bound to two members: the public instance getter for reads, and the
            // auto-property backing field so EF can set values without going through the setter;
            // DeclaredOnly restricts both lookups to members declared on V_Visitas, not inherited
            // ones.
            var Contacto = runtimeEntityType.AddProperty(
                "Contacto",
                typeof(string),
                propertyInfo: typeof(V_Visitas).GetProperty("Contacto", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_Visitas).GetField("<Contacto>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 200);
            // Setting the strategy to None on every property means SQL Server identity or sequence
            // generation never applies, so every value comes from what the view returns.
            Contacto.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Empresa = runtimeEntityType.AddProperty(
                "Empresa",
                typeof(string),
                propertyInfo: typeof(V_Visitas).GetProperty("Empresa", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_Visitas).GetField("<Empresa>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 200);
            Empresa.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Non-nullable bool properties get sentinel false, the value EF Core treats as "not
            // set" for that property when deciding whether a value was supplied.
            var Es_visita = runtimeEntityType.AddProperty(
                "Es_visita",
                typeof(bool),
                propertyInfo: typeof(V_Visitas).GetProperty("Es_visita", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_Visitas).GetField("<Es_visita>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: false);
            Es_visita.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fecha_entrada and Fecha_salida are DateTime? and nullable, so a visit row can have
            // no entry or exit time recorded.
            var Fecha_entrada = runtimeEntityType.AddProperty(
                "Fecha_entrada",
                typeof(DateTime?),
                propertyInfo: typeof(V_Visitas).GetProperty("Fecha_entrada", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_Visitas).GetField("<Fecha_entrada>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // The column type is pinned to SQL Server datetime rather than the default datetime2,
            // which has a narrower range starting in 1753 and rounds to about 3.33 ms; values
            // outside that range or finer than that precision will not round-trip.
            Fecha_entrada.AddAnnotation("Relational:ColumnType", "datetime");
            Fecha_entrada.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Fecha_salida = runtimeEntityType.AddProperty(
                "Fecha_salida",
                typeof(DateTime?),
                propertyInfo: typeof(V_Visitas).GetProperty("Fecha_salida", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_Visitas).GetField("<Fecha_salida>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Fecha_salida.AddAnnotation("Relational:ColumnType", "datetime");
            Fecha_salida.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The Fk_ prefixed properties are scalar values only: Create adds no navigation or
            // foreign key, so EF does not relate them to other entity types in this model.
            var Fk_centro = runtimeEntityType.AddProperty(
                "Fk_centro",
                typeof(int?),
                propertyInfo: typeof(V_Visitas).GetProperty("Fk_centro", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_Visitas).GetField("<Fk_centro>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Fk_centro.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // maxLength 5 limits Fk_concepto to five characters, for example a six-character value
            // would exceed the declared column size.
            var Fk_concepto = runtimeEntityType.AddProperty(
                "Fk_concepto",
                typeof(string),
                propertyInfo: typeof(V_Visitas).GetProperty("Fk_concepto", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_Visitas).GetField("<Fk_concepto>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 5);
            Fk_concepto.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fk_visitante is a nullable Guid, unlike id, so rows with no visitor reference are
            // allowed.
            var Fk_visitante = runtimeEntityType.AddProperty(
                "Fk_visitante",
                typeof(Guid?),
                propertyInfo: typeof(V_Visitas).GetProperty("Fk_visitante", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_Visitas).GetField("<Fk_visitante>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Fk_visitante.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // String lengths differ per column: 20 for Identificacion and Telefono, 200 for
            // Contacto, Empresa and Nombre, 300 for Motivo and 500 for Observaciones; each should
            // match the view's column definition.
            var Identificacion = runtimeEntityType.AddProperty(
                "Identificacion",
                typeof(string),
                propertyInfo: typeof(V_Visitas).GetProperty("Identificacion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_Visitas).GetField("<Identificacion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 20);
            Identificacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Incidencia is a plain bool with sentinel false, while Tipo_incidencia below is a
            // nullable byte, so the flag and its type are stored separately.
            var Incidencia = runtimeEntityType.AddProperty(
                "Incidencia",
                typeof(bool),
                propertyInfo: typeof(V_Visitas).GetProperty("Incidencia", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_Visitas).GetField("<Incidencia>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: false);
            Incidencia.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Motivo = runtimeEntityType.AddProperty(
                "Motivo",
                typeof(string),
                propertyInfo: typeof(V_Visitas).GetProperty("Motivo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_Visitas).GetField("<Motivo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 300);
            Motivo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Nombre = runtimeEntityType.AddProperty(
                "Nombre",
                typeof(string),
                propertyInfo: typeof(V_Visitas).GetProperty("Nombre", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_Visitas).GetField("<Nombre>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 200);
            Nombre.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Observaciones = runtimeEntityType.AddProperty(
                "Observaciones",
                typeof(string),
                propertyInfo: typeof(V_Visitas).GetProperty("Observaciones", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_Visitas).GetField("<Observaciones>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 500);
            Observaciones.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Origen_huella and Salida_obligada are bool?, so unlike Es_visita and Incidencia they
            // can be null and carry no sentinel.
            var Origen_huella = runtimeEntityType.AddProperty(
                "Origen_huella",
                typeof(bool?),
                propertyInfo: typeof(V_Visitas).GetProperty("Origen_huella", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_Visitas).GetField("<Origen_huella>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Origen_huella.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Salida_obligada = runtimeEntityType.AddProperty(
                "Salida_obligada",
                typeof(bool?),
                propertyInfo: typeof(V_Visitas).GetProperty("Salida_obligada", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_Visitas).GetField("<Salida_obligada>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Salida_obligada.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Telefono = runtimeEntityType.AddProperty(
                "Telefono",
                typeof(string),
                propertyInfo: typeof(V_Visitas).GetProperty("Telefono", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_Visitas).GetField("<Telefono>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 20);
            Telefono.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // byte? maps to a single unsigned byte column, so values range from 0 to 255 or null.
            var Tipo_incidencia = runtimeEntityType.AddProperty(
                "Tipo_incidencia",
                typeof(byte?),
                propertyInfo: typeof(V_Visitas).GetProperty("Tipo_incidencia", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_Visitas).GetField("<Tipo_incidencia>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Tipo_incidencia.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Properties are added in ordinal name order, which puts uppercase initials before
            // lowercase ones, so id comes last after Tipo_incidencia.
            var id = runtimeEntityType.AddProperty(
                "id",
                typeof(Guid),
                propertyInfo: typeof(V_Visitas).GetProperty("id", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_Visitas).GetField("<id>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: new Guid("00000000-0000-0000-0000-000000000000"));
            // id also has no generation strategy, so its Guid values are read from the view rather
            // than produced by SQL Server or by EF.
            id.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The returned entity type is the object that CreateAnnotations expects as its
            // argument.
            return runtimeEntityType;
        }

        /// <summary>
        /// Sets all seven relational mapping annotations explicitly, so EF reads these values
        /// instead of deriving its own mapping from convention.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            // A null FunctionName means the entity is not mapped to a table-valued function.
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            // A null TableName together with a non-null ViewName makes EF query the entity from a
            // view rather than a table.
            runtimeEntityType.AddAnnotation("Relational:TableName", null);
            // With no ViewDefinitionSql EF holds no SQL to create the view, so V_Visitas has to
            // exist in the database already.
            runtimeEntityType.AddAnnotation("Relational:ViewDefinitionSql", null);
            // Queries for V_Visitas select from this view name, so renaming the view in the
            // database requires changing this string.
            runtimeEntityType.AddAnnotation("Relational:ViewName", "V_Visitas");
            // A null ViewSchema leaves the schema unspecified, so the view name is resolved in the
            // connection's default schema.
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
