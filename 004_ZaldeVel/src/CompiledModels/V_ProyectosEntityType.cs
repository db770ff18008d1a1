/*
 * Describes a SQL Server view to Entity Framework Core as a ready-built runtime entity type named
 * V_Proyectos. Create registers the entity type on the given RuntimeModel and adds its 33 scalar
 * properties. Each property is bound to a public property and its backing field, and carries
 * column facets such as nullability, maximum length, Unicode, fixed length or an explicit SQL
 * type. CreateAnnotations then takes the entity type that Create returned and maps it to the view,
 * so the two calls must run in that order. Neither method keeps any state of its own; all results
 * live in the model passed in.
 */
using System;
using System.Reflection;
using ZaldeVel.DataModels;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Internal;
using Microsoft.EntityFrameworkCore.Storage;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

#pragma warning disable 219, 612, 618
#nullable disable

namespace ZaldeVel.CompiledModels
{
    /// <summary>
    /// Static holder of the two setup steps for V_Proyectos, with no instance members. The
    /// attribute marks it as Entity Framework Core infrastructure rather than application API.
    /// </summary>
    [EntityFrameworkInternal]
    public class V_ProyectosEntityType
    {
        /// <summary>
        /// Registers the entity type on model and returns it, so the caller can hand the same
        /// object to CreateAnnotations. baseEntityType defaults to null, which adds V_Proyectos
        /// with no base type. The properties are added in alphabetical order of name, and each
        /// AddProperty result is kept in a local only so annotations can be attached to it.
        /// </summary>
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            // The counts presize the entity type; 33 matches the AddProperty calls below. keyCount
            // 0, with no key added anywhere, makes the type keyless, and Entity Framework Core
            // only queries keyless types and never tracks or saves them. sharedClrType false ties
            // the V_Proyectos CLR type to this one entity type.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.V_Proyectos",
                typeof(V_Proyectos),
                baseEntityType,
                sharedClrType: false,
                propertyCount: 33,
                complexPropertyCount: 0,
                servicePropertyCount: 0,
                foreignKeyCount: 0,
                unnamedIndexCount: 0,
                namedIndexCount: 0,
                keyCount: 0);

            // Cerrado is a nullable bool, so a NULL from the view reads as null rather than false.
            // Each lookup uses DeclaredOnly, so only members declared on V_Proyectos itself match,
            // not inherited ones. The field name follows the C# auto-property backing-field
            // pattern, which lets Entity Framework Core set the field directly when it builds
            // objects from rows.
            var cerrado = runtimeEntityType.AddProperty(
                "Cerrado",
                typeof(bool?),
                propertyInfo: typeof(V_Proyectos).GetProperty("Cerrado", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_Proyectos).GetField("<Cerrado>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // None turns off any SQL Server identity or sequence strategy for the column. Every
            // property below repeats this annotation, and because the type has no key, no value is
            // ever generated for it.
            cerrado.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Clase_proyecto is a non-nullable byte, so a NULL in this column fails when a row is
            // read instead of becoming a value. The sentinel 0, the CLR default for byte, is the
            // value Entity Framework Core treats as not set.
            var clase_proyecto = runtimeEntityType.AddProperty(
                "Clase_proyecto",
                typeof(byte),
                propertyInfo: typeof(V_Proyectos).GetProperty("Clase_proyecto", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_Proyectos).GetField("<Clase_proyecto>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: (byte)0);
            clase_proyecto.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Codigo has no nullable: true, so it is a required string. maxLength 20 gives a
            // 20-character column, so a 25-character value is too long for it.
            var codigo = runtimeEntityType.AddProperty(
                "Codigo",
                typeof(string),
                propertyInfo: typeof(V_Proyectos).GetProperty("Codigo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_Proyectos).GetField("<Codigo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                maxLength: 20);
            codigo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Codigo_postal is optional and capped at 10 characters, half the length of Codigo.
            var codigo_postal = runtimeEntityType.AddProperty(
                "Codigo_postal",
                typeof(string),
                propertyInfo: typeof(V_Proyectos).GetProperty("Codigo_postal", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_Proyectos).GetField("<Codigo_postal>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 10);
            codigo_postal.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var desc_cargo = runtimeEntityType.AddProperty(
                "Desc_cargo",
                typeof(string),
                propertyInfo: typeof(V_Proyectos).GetProperty("Desc_cargo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_Proyectos).GetField("<Desc_cargo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 100);
            desc_cargo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Desc_clase_proyecto is required like Codigo. unicode: false makes Entity Framework
            // Core treat it as non-Unicode varchar data of at most 17 characters, instead of the
            // nvarchar it uses for the other string columns here.
            var desc_clase_proyecto = runtimeEntityType.AddProperty(
                "Desc_clase_proyecto",
                typeof(string),
                propertyInfo: typeof(V_Proyectos).GetProperty("Desc_clase_proyecto", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_Proyectos).GetField("<Desc_clase_proyecto>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                maxLength: 17,
                unicode: false);
            desc_clase_proyecto.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Desc_estado through Desc_resultado share one shape: optional strings capped at 100
            // characters, so a NULL from the view arrives as a null string.
            var desc_estado = runtimeEntityType.AddProperty(
                "Desc_estado",
                typeof(string),
                propertyInfo: typeof(V_Proyectos).GetProperty("Desc_estado", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_Proyectos).GetField("<Desc_estado>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 100);
            desc_estado.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var desc_grupo_persona = runtimeEntityType.AddProperty(
                "Desc_grupo_persona",
                typeof(string),
                propertyInfo: typeof(V_Proyectos).GetProperty("Desc_grupo_persona", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_Proyectos).GetField("<Desc_grupo_persona>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 100);
            desc_grupo_persona.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var desc_municipio = runtimeEntityType.AddProperty(
                "Desc_municipio",
                typeof(string),
                propertyInfo: typeof(V_Proyectos).GetProperty("Desc_municipio", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_Proyectos).GetField("<Desc_municipio>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 100);
            desc_municipio.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var desc_pais = runtimeEntityType.AddProperty(
                "Desc_pais",
                typeof(string),
                propertyInfo: typeof(V_Proyectos).GetProperty("Desc_pais", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_Proyectos).GetField("<Desc_pais>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 100);
            desc_pais.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var desc_provincia = runtimeEntityType.AddProperty(
                "Desc_provincia",
                typeof(string),
                propertyInfo: typeof(V_Proyectos).GetProperty("Desc_provincia", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_Proyectos).GetField("<Desc_provincia>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 100);
            desc_provincia.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var desc_resultado = runtimeEntityType.AddProperty(
                "Desc_resultado",
                typeof(string),
                propertyInfo: typeof(V_Proyectos).GetProperty("Desc_resultado", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_Proyectos).GetField("<Desc_resultado>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 100);
            desc_resultado.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Descripcion and Direccion allow 200 characters, twice the cap of the Desc_ columns
            // above.
            var descripcion = runtimeEntityType.AddProperty(
                "Descripcion",
                typeof(string),
                propertyInfo: typeof(V_Proyectos).GetProperty("Descripcion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_Proyectos).GetField("<Descripcion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 200);
            descripcion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var direccion = runtimeEntityType.AddProperty(
                "Direccion",
                typeof(string),
                propertyInfo: typeof(V_Proyectos).GetProperty("Direccion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_Proyectos).GetField("<Direccion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 200);
            direccion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fecha_fin is a nullable DateTime, so a row with no end date reads as null rather
            // than DateTime.MinValue.
            var fecha_fin = runtimeEntityType.AddProperty(
                "Fecha_fin",
                typeof(DateTime?),
                propertyInfo: typeof(V_Proyectos).GetProperty("Fecha_fin", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_Proyectos).GetField("<Fecha_fin>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // The explicit datetime type replaces the datetime2 that Entity Framework Core uses
            // for DateTime on SQL Server by default. datetime starts in 1753 and rounds times to
            // steps of about 3.33 ms, so a value such as 10:00:00.001 compares as 10:00:00.000.
            fecha_fin.AddAnnotation("Relational:ColumnType", "datetime");
            fecha_fin.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var fecha_inicio = runtimeEntityType.AddProperty(
                "Fecha_inicio",
                typeof(DateTime?),
                propertyInfo: typeof(V_Proyectos).GetProperty("Fecha_inicio", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_Proyectos).GetField("<Fecha_inicio>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // Same datetime mapping as Fecha_fin, so both dates share the 1753 lower bound and the
            // millisecond rounding when used in query filters.
            fecha_inicio.AddAnnotation("Relational:ColumnType", "datetime");
            fecha_inicio.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The Fk_ properties are plain scalar columns. foreignKeyCount is 0 and no navigation
            // is added, so Entity Framework Core builds no relationships or joins from them. Their
            // CLR types differ (short?, string, int?, Guid?), and each must match the type the
            // view returns, or reading a row fails with a cast error.
            var fk_cargo_habitual = runtimeEntityType.AddProperty(
                "Fk_cargo_habitual",
                typeof(short?),
                propertyInfo: typeof(V_Proyectos).GetProperty("Fk_cargo_habitual", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_Proyectos).GetField("<Fk_cargo_habitual>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            fk_cargo_habitual.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fk_cliente is a string of at most 15 characters, the same cap as Fk_responsable
            // below.
            var fk_cliente = runtimeEntityType.AddProperty(
                "Fk_cliente",
                typeof(string),
                propertyInfo: typeof(V_Proyectos).GetProperty("Fk_cliente", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_Proyectos).GetField("<Fk_cliente>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 15);
            fk_cliente.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var fk_estado = runtimeEntityType.AddProperty(
                "Fk_estado",
                typeof(string),
                propertyInfo: typeof(V_Proyectos).GetProperty("Fk_estado", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_Proyectos).GetField("<Fk_estado>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 10);
            fk_estado.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fk_grupo_persona is a nullable int, wider than the short? used by Fk_cargo_habitual
            // and Fk_pais.
            var fk_grupo_persona = runtimeEntityType.AddProperty(
                "Fk_grupo_persona",
                typeof(int?),
                propertyInfo: typeof(V_Proyectos).GetProperty("Fk_grupo_persona", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_Proyectos).GetField("<Fk_grupo_persona>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            fk_grupo_persona.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fk_municipio is a nullable Guid, which maps to SQL Server uniqueidentifier by
            // default.
            var fk_municipio = runtimeEntityType.AddProperty(
                "Fk_municipio",
                typeof(Guid?),
                propertyInfo: typeof(V_Proyectos).GetProperty("Fk_municipio", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_Proyectos).GetField("<Fk_municipio>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            fk_municipio.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var fk_pais = runtimeEntityType.AddProperty(
                "Fk_pais",
                typeof(short?),
                propertyInfo: typeof(V_Proyectos).GetProperty("Fk_pais", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_Proyectos).GetField("<Fk_pais>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            fk_pais.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fk_provincia is the shortest variable-length string here, at most 4 characters.
            var fk_provincia = runtimeEntityType.AddProperty(
                "Fk_provincia",
                typeof(string),
                propertyInfo: typeof(V_Proyectos).GetProperty("Fk_provincia", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_Proyectos).GetField("<Fk_provincia>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 4);
            fk_provincia.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var fk_responsable = runtimeEntityType.AddProperty(
                "Fk_responsable",
                typeof(string),
                propertyInfo: typeof(V_Proyectos).GetProperty("Fk_responsable", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_Proyectos).GetField("<Fk_responsable>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 15);
            fk_responsable.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var fk_resultado = runtimeEntityType.AddProperty(
                "Fk_resultado",
                typeof(string),
                propertyInfo: typeof(V_Proyectos).GetProperty("Fk_resultado", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_Proyectos).GetField("<Fk_resultado>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 10);
            fk_resultado.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Id_iso2 is optional and exactly 2 characters wide once the fixed-length annotation
            // below is applied.
            var id_iso2 = runtimeEntityType.AddProperty(
                "Id_iso2",
                typeof(string),
                propertyInfo: typeof(V_Proyectos).GetProperty("Id_iso2", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_Proyectos).GetField("<Id_iso2>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 2);
            // With IsFixedLength and maxLength 2, the column is a fixed-length nchar(2), since
            // Unicode is not turned off. A one-character value stored there comes back padded with
            // a trailing space.
            id_iso2.AddAnnotation("Relational:IsFixedLength", true);
            id_iso2.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Importe is a nullable decimal whose SQL type is set explicitly below rather than
            // taken from the default decimal mapping.
            var importe = runtimeEntityType.AddProperty(
                "Importe",
                typeof(decimal?),
                propertyInfo: typeof(V_Proyectos).GetProperty("Importe", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_Proyectos).GetField("<Importe>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // decimal(38, 8) holds up to 38 digits, 8 of them after the point, leaving 30 before
            // it. A value such as 1.123456789 has one decimal digit more than the column keeps.
            importe.AddAnnotation("Relational:ColumnType", "decimal(38, 8)");
            importe.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // NombreCliente and NombreResponsable both allow up to 403 characters, longer than any
            // other column but Notas.
            var nombreCliente = runtimeEntityType.AddProperty(
                "NombreCliente",
                typeof(string),
                propertyInfo: typeof(V_Proyectos).GetProperty("NombreCliente", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_Proyectos).GetField("<NombreCliente>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 403);
            nombreCliente.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var nombreResponsable = runtimeEntityType.AddProperty(
                "NombreResponsable",
                typeof(string),
                propertyInfo: typeof(V_Proyectos).GetProperty("NombreResponsable", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_Proyectos).GetField("<NombreResponsable>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 403);
            nombreResponsable.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Notas is the longest text column, capped at 1000 characters.
            var notas = runtimeEntityType.AddProperty(
                "Notas",
                typeof(string),
                propertyInfo: typeof(V_Proyectos).GetProperty("Notas", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_Proyectos).GetField("<Notas>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 1000);
            notas.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Valoracion_horas is a nullable int with no column type annotation, so the default
            // int mapping applies.
            var valoracion_horas = runtimeEntityType.AddProperty(
                "Valoracion_horas",
                typeof(int?),
                propertyInfo: typeof(V_Proyectos).GetProperty("Valoracion_horas", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_Proyectos).GetField("<Valoracion_horas>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            valoracion_horas.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var valoracion_importe = runtimeEntityType.AddProperty(
                "Valoracion_importe",
                typeof(decimal?),
                propertyInfo: typeof(V_Proyectos).GetProperty("Valoracion_importe", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_Proyectos).GetField("<Valoracion_importe>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // decimal(15, 2) keeps 13 digits before the point and 2 after. A value such as 12.345
            // cannot be held exactly, and anything of 10^13 or more does not fit at all.
            valoracion_importe.AddAnnotation("Relational:ColumnType", "decimal(15, 2)");
            valoracion_importe.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var valoracion_total = runtimeEntityType.AddProperty(
                "Valoracion_total",
                typeof(decimal?),
                propertyInfo: typeof(V_Proyectos).GetProperty("Valoracion_total", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_Proyectos).GetField("<Valoracion_total>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // Same decimal(15, 2) as Valoracion_importe, unlike the wider decimal(38, 8) of
            // Importe.
            valoracion_total.AddAnnotation("Relational:ColumnType", "decimal(15, 2)");
            valoracion_total.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The returned entity type has properties but no table or view mapping yet.
            // CreateAnnotations must be called on this same object before the view mapping exists.
            return runtimeEntityType;
        }

        /// <summary>
        /// Adds the relational mapping to the entity type returned by Create. After it runs, the
        /// type reads only from a view, not from a table, function or raw SQL query.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            // Null FunctionName, SqlQuery and TableName rule out a table-valued function, a raw
            // SQL source and a table. That leaves the view set below as the only source queries
            // select from.
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            runtimeEntityType.AddAnnotation("Relational:TableName", null);
            // No view definition SQL is stored, so nothing here creates V_Proyectos. The view must
            // already exist in the database for queries on this type to run.
            runtimeEntityType.AddAnnotation("Relational:ViewDefinitionSql", null);
            // Every query for V_Proyectos selects from this name. If the view is renamed in the
            // database, this string must change with it.
            runtimeEntityType.AddAnnotation("Relational:ViewName", "V_Proyectos");
            // Null ViewSchema leaves the view name unqualified, so SQL Server looks it up in the
            // default schema of the connection's user.
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
