/*
 * Describes the V_FincasPersonasTercerosEntidadAgrupada class to Entity Framework Core as prebuilt
 * runtime metadata mapped to a database view. Create registers the entity type and its eleven
 * properties on a RuntimeModel and returns the new RuntimeEntityType. CreateAnnotations then takes
 * that same object and attaches the relational mapping, so it can only run after Create. Each
 * property is bound both to its public property and to its auto-property backing field, so EF Core
 * can read and write values through the field.
 */
using System.Reflection;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using ZaldeVel;
using ZaldeVel.DataModels;
namespace ZaldeVel.CompiledModels
{
    /// <summary>
    /// The attribute marks the class as Entity Framework Core internal API; it is meant to be
    /// called by the model setup, not by application code.
    /// </summary>
    [EntityFrameworkInternal]
    public class V_FincasPersonasTercerosEntidadAgrupadaEntityType
    {
        /// <summary>
        /// A null baseEntityType registers the type with no parent in an inheritance hierarchy, and
        /// no key is declared here.
        /// </summary>
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            // propertyCount must match the eleven AddProperty calls below, so adding or removing a
            // property means changing this number too; the zero index and foreign key counts match
            // the absence of indexes and relationships in this type.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.V_FincasPersonasTercerosEntidadAgrupada",
                typeof(V_FincasPersonasTercerosEntidadAgrupada),
                baseEntityType,
                propertyCount: 11,
                namedIndexCount: 0,
                foreignKeyCount: 0,
                unnamedIndexCount: 0);

            // DeclaredOnly limits the reflection lookups to members declared on the class itself,
            // so a property or backing field inherited from a base class, or a renamed one, yields
            // null instead of a match.
            var apellido1 = runtimeEntityType.AddProperty(
                "Apellido1",
                typeof(string),
                propertyInfo: typeof(V_FincasPersonasTercerosEntidadAgrupada).GetProperty("Apellido1", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_FincasPersonasTercerosEntidadAgrupada).GetField("<Apellido1>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 100);
            // Setting the SQL Server strategy to None keeps this column from being treated as an
            // identity or sequence column; every property in this type receives the same
            // annotation.
            apellido1.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var apellido2 = runtimeEntityType.AddProperty(
                "Apellido2",
                typeof(string),
                propertyInfo: typeof(V_FincasPersonasTercerosEntidadAgrupada).GetProperty("Apellido2", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_FincasPersonasTercerosEntidadAgrupada).GetField("<Apellido2>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 100);
            apellido2.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Codigo is the only non-nullable property. ValueGenerated.Never means the database is
            // never expected to supply its value, and sentinel 0 is the CLR value EF Core treats
            // as not yet set, so a Codigo of 0 reads as the default.
            var codigo = runtimeEntityType.AddProperty(
                "Codigo",
                typeof(int),
                propertyInfo: typeof(V_FincasPersonasTercerosEntidadAgrupada).GetProperty("Codigo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_FincasPersonasTercerosEntidadAgrupada).GetField("<Codigo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: false,
                valueGenerated: ValueGenerated.Never,
                sentinel: 0);
            codigo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // maxLength is recorded as a column facet: this model allows Fk_entidad up to 15
            // characters, the same limit Fk_persona has below.
            var fk_entidad = runtimeEntityType.AddProperty(
                "Fk_entidad",
                typeof(string),
                propertyInfo: typeof(V_FincasPersonasTercerosEntidadAgrupada).GetProperty("Fk_entidad", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_FincasPersonasTercerosEntidadAgrupada).GetField("<Fk_entidad>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 15);
            fk_entidad.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var fk_persona = runtimeEntityType.AddProperty(
                "Fk_persona",
                typeof(string),
                propertyInfo: typeof(V_FincasPersonasTercerosEntidadAgrupada).GetProperty("Fk_persona", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_FincasPersonasTercerosEntidadAgrupada).GetField("<Fk_persona>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 15);
            fk_persona.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Both identification columns share a limit of 20 characters, wider than the 15
            // allowed for the Fk_ columns.
            var identificacionEntidad = runtimeEntityType.AddProperty(
                "IdentificacionEntidad",
                typeof(string),
                propertyInfo: typeof(V_FincasPersonasTercerosEntidadAgrupada).GetProperty("IdentificacionEntidad", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_FincasPersonasTercerosEntidadAgrupada).GetField("<IdentificacionEntidad>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 20);
            identificacionEntidad.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var identificacionPersona = runtimeEntityType.AddProperty(
                "IdentificacionPersona",
                typeof(string),
                propertyInfo: typeof(V_FincasPersonasTercerosEntidadAgrupada).GetProperty("IdentificacionPersona", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_FincasPersonasTercerosEntidadAgrupada).GetField("<IdentificacionPersona>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 20);
            identificacionPersona.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var nombre = runtimeEntityType.AddProperty(
                "Nombre",
                typeof(string),
                propertyInfo: typeof(V_FincasPersonasTercerosEntidadAgrupada).GetProperty("Nombre", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_FincasPersonasTercerosEntidadAgrupada).GetField("<Nombre>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 200);
            nombre.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // NombreCompleto and NombreCompletoEntidad both carry a limit of 403 characters, the
            // widest string facet in this type.
            var nombreCompleto = runtimeEntityType.AddProperty(
                "NombreCompleto",
                typeof(string),
                propertyInfo: typeof(V_FincasPersonasTercerosEntidadAgrupada).GetProperty("NombreCompleto", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_FincasPersonasTercerosEntidadAgrupada).GetField("<NombreCompleto>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 403);
            nombreCompleto.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var nombreCompletoEntidad = runtimeEntityType.AddProperty(
                "NombreCompletoEntidad",
                typeof(string),
                propertyInfo: typeof(V_FincasPersonasTercerosEntidadAgrupada).GetProperty("NombreCompletoEntidad", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_FincasPersonasTercerosEntidadAgrupada).GetField("<NombreCompletoEntidad>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 403);
            nombreCompletoEntidad.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // SuperficiePersona is the only property with a nullable value type; it sets no
            // maxLength because its size comes from the column type annotation below.
            var superficiePersona = runtimeEntityType.AddProperty(
                "SuperficiePersona",
                typeof(decimal?),
                propertyInfo: typeof(V_FincasPersonasTercerosEntidadAgrupada).GetProperty("SuperficiePersona", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_FincasPersonasTercerosEntidadAgrupada).GetField("<SuperficiePersona>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // decimal(38, 4) allows 38 digits in total with 4 after the decimal point, leaving up
            // to 34 digits before it.
            superficiePersona.AddAnnotation("Relational:ColumnType", "decimal(38, 4)");
            superficiePersona.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The caller must pass this returned object to CreateAnnotations to complete the view
            // mapping.
            return runtimeEntityType;
        }

        /// <summary>
        /// Only adds annotations to the entity type; it adds no properties and returns nothing.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            // The null entries for function, schema, raw SQL query, table and view definition
            // state explicitly that the entity is not read from a function, a custom query or a
            // table, and that no SQL is given to create the view.
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            runtimeEntityType.AddAnnotation("Relational:TableName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewDefinitionSql", null);
            // The view name is the only relational source named here, so EF Core queries this
            // entity from this view.
            runtimeEntityType.AddAnnotation("Relational:ViewName", "V_FincasPersonasTercerosEntidadAgrupada");
            // A null view schema leaves the schema to the model's default.
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
