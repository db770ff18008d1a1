/*
 * Describes a keyless, read-only row shape for the V_PersonasCuotas database view to Entity
 * Framework Core's runtime model, with fifteen scalar properties and no keys. Create registers the
 * entity type on a RuntimeModel. It adds each property with its CLR type, reflection handles to
 * the public property and its auto-property backing field, nullability, length cap and SQL Server
 * column annotations, then returns the entity type. CreateAnnotations takes that returned entity
 * type and points it at a view rather than a table, function or SQL query. Because
 * CreateAnnotations works on what Create produced, Create must run first.
 */
using System;
using System.Reflection;
using ZaldeVel.DataModels;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.ChangeTracking.Internal;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Internal;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Conventions.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata.Internal;
using Microsoft.EntityFrameworkCore.Storage.Json;
using Microsoft.EntityFrameworkCore.ValueGeneration;
using ZaldeVel.CompiledModels;

namespace ZaldeVel.CompiledModels
{
    /// <summary>
    /// Static, stateless holder of the two builder steps for the V_PersonasCuotas entity type; each
    /// call works only on the model or entity type passed in.
    /// </summary>
    [EntityFrameworkInternal]
    public class V_PersonasCuotasEntityType
    {
        /// <summary>
        /// Registers the entity under its full CLR name with typeof(V_PersonasCuotas), not as a
        /// shared-type entity, then adds fifteen properties in alphabetical order. propertyCount
        /// matches the fifteen AddProperty calls below and has to be kept in step when properties
        /// are added or removed. keyCount 0 leaves the type keyless, which in EF Core means its
        /// rows can be queried but not tracked or saved. baseEntityType is passed through unchanged
        /// and is null when omitted.
        /// </summary>
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.V_PersonasCuotas",
                typeof(V_PersonasCuotas),
                baseEntityType,
                sharedClrType: false,
                indexerPropertyInfo: null,
                propertyCount: 15,
                keyCount: 0);

            // Each property is located by reflection with DeclaredOnly, so only members declared
            // on V_PersonasCuotas itself match; an inherited or renamed member makes GetProperty
            // or GetField return null. The fieldInfo names the auto-property's backing field so EF
            // can read and write the value through it. The decimal? type with nullable: true and a
            // null sentinel lets a database NULL come back as null.
            var Cantidad_facturar = runtimeEntityType.AddProperty(
                "Cantidad_facturar",
                typeof(decimal?),
                propertyInfo: typeof(V_PersonasCuotas).GetProperty("Cantidad_facturar", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_PersonasCuotas).GetField("<Cantidad_facturar>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                valueGenerated: ValueGenerated.Never,
                nullable: true,
                sentinel: null);
            // decimal(15, 2) keeps 15 digits in total with 2 after the point, leaving 13 before
            // it, so the largest storable value is 9999999999999.99.
            Cantidad_facturar.AddAnnotation("Relational:ColumnType", "decimal(15, 2)");
            // Strategy None tells the SQL Server provider that this column uses no identity or
            // sequence. Together with ValueGenerated.Never, EF never expects the database to
            // produce the value. The same pair is repeated on every property below.
            Cantidad_facturar.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // With no unicode argument, the string keeps the provider's default Unicode mapping,
            // and maxLength 30 bounds the column length recorded in the model.
            var Codigo_externo = runtimeEntityType.AddProperty(
                "Codigo_externo",
                typeof(string),
                propertyInfo: typeof(V_PersonasCuotas).GetProperty("Codigo_externo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_PersonasCuotas).GetField("<Codigo_externo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                valueGenerated: ValueGenerated.Never,
                nullable: true,
                maxLength: 30);
            Codigo_externo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Desc_articulo = runtimeEntityType.AddProperty(
                "Desc_articulo",
                typeof(string),
                propertyInfo: typeof(V_PersonasCuotas).GetProperty("Desc_articulo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_PersonasCuotas).GetField("<Desc_articulo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                valueGenerated: ValueGenerated.Never,
                nullable: true,
                maxLength: 100);
            Desc_articulo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Descripcion = runtimeEntityType.AddProperty(
                "Descripcion",
                typeof(string),
                propertyInfo: typeof(V_PersonasCuotas).GetProperty("Descripcion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_PersonasCuotas).GetField("<Descripcion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                valueGenerated: ValueGenerated.Never,
                nullable: true,
                maxLength: 100);
            Descripcion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fecha_alta maps DateTime? to SQL Server datetime instead of the provider's default
            // datetime2, so the column type in the model matches the view's narrower date range
            // and coarser time precision.
            var Fecha_alta = runtimeEntityType.AddProperty(
                "Fecha_alta",
                typeof(DateTime?),
                propertyInfo: typeof(V_PersonasCuotas).GetProperty("Fecha_alta", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_PersonasCuotas).GetField("<Fecha_alta>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                valueGenerated: ValueGenerated.Never,
                nullable: true);
            Fecha_alta.AddAnnotation("Relational:ColumnType", "datetime");
            Fecha_alta.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Fecha_baja = runtimeEntityType.AddProperty(
                "Fecha_baja",
                typeof(DateTime?),
                propertyInfo: typeof(V_PersonasCuotas).GetProperty("Fecha_baja", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_PersonasCuotas).GetField("<Fecha_baja>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                valueGenerated: ValueGenerated.Never,
                nullable: true);
            Fecha_baja.AddAnnotation("Relational:ColumnType", "datetime");
            Fecha_baja.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fk_articulo and Fk_persona are the only strings declared nullable: false, so the
            // model expects a value in both columns for every row.
            var Fk_articulo = runtimeEntityType.AddProperty(
                "Fk_articulo",
                typeof(string),
                propertyInfo: typeof(V_PersonasCuotas).GetProperty("Fk_articulo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_PersonasCuotas).GetField("<Fk_articulo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                valueGenerated: ValueGenerated.Never,
                nullable: false,
                maxLength: 22);
            Fk_articulo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Fk_persona = runtimeEntityType.AddProperty(
                "Fk_persona",
                typeof(string),
                propertyInfo: typeof(V_PersonasCuotas).GetProperty("Fk_persona", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_PersonasCuotas).GetField("<Fk_persona>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                valueGenerated: ValueGenerated.Never,
                nullable: false,
                maxLength: 15);
            Fk_persona.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // unicode: false maps GruposPersona, like NombresGruposPersona, to varchar(1000)
            // rather than nvarchar, so the text is stored as non-Unicode characters under the
            // column's collation.
            var GruposPersona = runtimeEntityType.AddProperty(
                "GruposPersona",
                typeof(string),
                propertyInfo: typeof(V_PersonasCuotas).GetProperty("GruposPersona", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_PersonasCuotas).GetField("<GruposPersona>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                valueGenerated: ValueGenerated.Never,
                nullable: true,
                maxLength: 1000,
                unicode: false);
            GruposPersona.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Id is a Guid value type, so it can never be null, and no nullable argument is
            // passed. The sentinel is the Guid value EF compares against to treat Id as unset.
            // Despite the name, Id is not a key, since the entity type declares none.
            var Id = runtimeEntityType.AddProperty(
                "Id",
                typeof(Guid),
                propertyInfo: typeof(V_PersonasCuotas).GetProperty("Id", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_PersonasCuotas).GetField("<Id>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                valueGenerated: ValueGenerated.Never,
                sentinel: new Guid("00000000-0000-0000-0000-000000000000"));
            Id.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var NombreCompleto = runtimeEntityType.AddProperty(
                "NombreCompleto",
                typeof(string),
                propertyInfo: typeof(V_PersonasCuotas).GetProperty("NombreCompleto", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_PersonasCuotas).GetField("<NombreCompleto>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                valueGenerated: ValueGenerated.Never,
                nullable: true,
                maxLength: 403);
            NombreCompleto.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var NombresGruposPersona = runtimeEntityType.AddProperty(
                "NombresGruposPersona",
                typeof(string),
                propertyInfo: typeof(V_PersonasCuotas).GetProperty("NombresGruposPersona", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_PersonasCuotas).GetField("<NombresGruposPersona>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                valueGenerated: ValueGenerated.Never,
                nullable: true,
                maxLength: 1000,
                unicode: false);
            NombresGruposPersona.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // decimal(15, 6) keeps 6 fractional digits and leaves 9 before the point, so the
            // largest value is 999999999.999999. Precio therefore carries more fraction than the 2
            // places of Cantidad_facturar.
            var Precio = runtimeEntityType.AddProperty(
                "Precio",
                typeof(decimal?),
                propertyInfo: typeof(V_PersonasCuotas).GetProperty("Precio", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_PersonasCuotas).GetField("<Precio>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                valueGenerated: ValueGenerated.Never,
                nullable: true);
            Precio.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Precio.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Referencia = runtimeEntityType.AddProperty(
                "Referencia",
                typeof(string),
                propertyInfo: typeof(V_PersonasCuotas).GetProperty("Referencia", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_PersonasCuotas).GetField("<Referencia>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                valueGenerated: ValueGenerated.Never,
                nullable: true,
                maxLength: 50);
            Referencia.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Uses the same datetime column type as Fecha_alta and Fecha_baja, so all three date
            // properties share one SQL Server mapping.
            var Ultimo_periodo_facturado = runtimeEntityType.AddProperty(
                "Ultimo_periodo_facturado",
                typeof(DateTime?),
                propertyInfo: typeof(V_PersonasCuotas).GetProperty("Ultimo_periodo_facturado", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_PersonasCuotas).GetField("<Ultimo_periodo_facturado>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                valueGenerated: ValueGenerated.Never,
                nullable: true);
            Ultimo_periodo_facturado.AddAnnotation("Relational:ColumnType", "datetime");
            Ultimo_periodo_facturado.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The returned entity type is the one CreateAnnotations needs in order to finish the
            // relational mapping.
            return runtimeEntityType;
        }

        /// <summary>
        /// Only ViewName gets a value here, so queries read from the V_PersonasCuotas view.
        /// TableName, FunctionName and SqlQuery stay null, so no table, table-valued function or
        /// raw SQL backs the entity, and without a table EF has nowhere to write changes.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            // Schema covers a table mapping and stays null because the entity has no table; the
            // view's own schema is given separately by ViewSchema.
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            runtimeEntityType.AddAnnotation("Relational:TableName", null);
            // ViewDefinitionSql stays null, so the model carries no SQL text that defines the
            // view; the view itself has to exist in the database for queries to work.
            runtimeEntityType.AddAnnotation("Relational:ViewDefinitionSql", null);
            runtimeEntityType.AddAnnotation("Relational:ViewName", "V_PersonasCuotas");
            // ViewSchema is null, so no schema is set on the view mapping at the entity-type
            // level.
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
