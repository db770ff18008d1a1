/*
 * Describes how the V_ProyectosPersonas class maps onto a SQL Server view of the same name, for
 * Entity Framework Core's prebuilt runtime model. Create registers the entity type on the given
 * RuntimeModel and adds thirty scalar properties. Each property is bound to its public C# property
 * and that property's backing field, and carries nullability, length, Unicode and column-type
 * settings that shape the SQL EF Core sends. CreateAnnotations then takes the entity type that
 * Create returned and adds the relational annotations that point it at the view. The two methods
 * share nothing but that returned object, so Create must run first.
 */
using System;
using System.Reflection;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Storage;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using ZaldeVel.DataModels;

namespace ZaldeVel.CompiledModels
{
    /// <summary>
    /// The class has only static methods and no fields. The attribute marks it as EF Core
    /// infrastructure that application code is not meant to call directly. The caller passes in the
    /// RuntimeModel it is building.
    /// </summary>
    [EntityFrameworkInternal]
    public class V_ProyectosPersonasEntityType
    {
        /// <summary>
        /// Returns the new entity type once every property is added. baseEntityType defaults to
        /// null, which leaves the type at the root of any hierarchy. This method declares no key,
        /// navigation, index or foreign key, so the type holds only plain columns, whatever the Fk_
        /// prefix on some names suggests.
        /// </summary>
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            // The name string and the typeof argument must name the same class. propertyCount is
            // 30, which matches the thirty AddProperty calls below, so keep the two in step when a
            // column is added or dropped. complexPropertyCount is zero because no complex property
            // is added. The properties follow in alphabetical order by name.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.V_ProyectosPersonas",
                typeof(V_ProyectosPersonas),
                baseEntityType,
                propertyCount: 30,
                complexPropertyCount: 0);

            // Every property below follows this pattern. GetProperty with DeclaredOnly finds only
            // members declared on V_ProyectosPersonas itself, not inherited ones. The trailing !
            // only silences the nullable warning and checks nothing at run time, so renaming the
            // C# property without changing this string gives a null propertyInfo. The field name
            // is the one C# gives an auto-property's hidden backing field, which lets EF Core
            // reach the value through the field. With bool? and nullable: true, the column can
            // hold NULL as well as true and false.
            var cerrado = runtimeEntityType.AddProperty(
                "Cerrado",
                typeof(bool?),
                propertyInfo: typeof(V_ProyectosPersonas).GetProperty("Cerrado", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(V_ProyectosPersonas).GetField("<Cerrado>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                afterSaveBehavior: PropertySaveBehavior.Save);
            // None tells the SQL Server provider that this is not an identity or sequence column.
            // Every property in this method carries the same annotation, so EF Core never expects
            // the database to generate any of these values.
            cerrado.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // byte maps to a non-nullable tinyint column holding 0 to 255. The sentinel (byte)0 is
            // the value EF Core treats as not set for this property, and it equals default(byte).
            // A row whose value really is 0 therefore looks unset to that check.
            var clase_proyecto = runtimeEntityType.AddProperty(
                "Clase_proyecto",
                typeof(byte),
                propertyInfo: typeof(V_ProyectosPersonas).GetProperty("Clase_proyecto", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(V_ProyectosPersonas).GetField("<Clase_proyecto>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: false,
                afterSaveBehavior: PropertySaveBehavior.Save,
                sentinel: (byte)0);
            clase_proyecto.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var cliente = runtimeEntityType.AddProperty(
                "Cliente",
                typeof(bool?),
                propertyInfo: typeof(V_ProyectosPersonas).GetProperty("Cliente", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(V_ProyectosPersonas).GetField("<Cliente>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                afterSaveBehavior: PropertySaveBehavior.Save);
            cliente.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Codigo is one of only two non-nullable strings, the other being Desc_clase_proyecto.
            // maxLength 20 sizes the column, giving nvarchar(20) under the default Unicode
            // setting. EF Core also uses it to size parameters. No sentinel is given because a
            // string's default is already null.
            var codigo = runtimeEntityType.AddProperty(
                "Codigo",
                typeof(string),
                propertyInfo: typeof(V_ProyectosPersonas).GetProperty("Codigo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(V_ProyectosPersonas).GetField("<Codigo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: false,
                afterSaveBehavior: PropertySaveBehavior.Save,
                maxLength: 20);
            codigo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var desc_cargo_proyecto = runtimeEntityType.AddProperty(
                "Desc_cargo_proyecto",
                typeof(string),
                propertyInfo: typeof(V_ProyectosPersonas).GetProperty("Desc_cargo_proyecto", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(V_ProyectosPersonas).GetField("<Desc_cargo_proyecto>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                afterSaveBehavior: PropertySaveBehavior.Save,
                maxLength: 100);
            desc_cargo_proyecto.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // unicode: false makes the column non-Unicode, here varchar(17), so text is stored in
            // the database's code page rather than as UTF-16. Characters outside that code page
            // may not survive a round trip. This is the only non-nullable string besides Codigo.
            var desc_clase_proyecto = runtimeEntityType.AddProperty(
                "Desc_clase_proyecto",
                typeof(string),
                propertyInfo: typeof(V_ProyectosPersonas).GetProperty("Desc_clase_proyecto", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(V_ProyectosPersonas).GetField("<Desc_clase_proyecto>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: false,
                afterSaveBehavior: PropertySaveBehavior.Save,
                unicode: false,
                maxLength: 17);
            desc_clase_proyecto.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var desc_estado = runtimeEntityType.AddProperty(
                "Desc_estado",
                typeof(string),
                propertyInfo: typeof(V_ProyectosPersonas).GetProperty("Desc_estado", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(V_ProyectosPersonas).GetField("<Desc_estado>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                afterSaveBehavior: PropertySaveBehavior.Save,
                maxLength: 100);
            desc_estado.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var descripcion = runtimeEntityType.AddProperty(
                "Descripcion",
                typeof(string),
                propertyInfo: typeof(V_ProyectosPersonas).GetProperty("Descripcion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(V_ProyectosPersonas).GetField("<Descripcion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                afterSaveBehavior: PropertySaveBehavior.Save,
                maxLength: 200);
            descripcion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Es_acreedor joins Cerrado, Cliente and the flags from Proveedor to Transportista as
            // nullable bit columns. Reading code has to treat null as a third state, for example
            // by testing Es_acreedor == true rather than unwrapping the value.
            var es_acreedor = runtimeEntityType.AddProperty(
                "Es_acreedor",
                typeof(bool?),
                propertyInfo: typeof(V_ProyectosPersonas).GetProperty("Es_acreedor", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(V_ProyectosPersonas).GetField("<Es_acreedor>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                afterSaveBehavior: PropertySaveBehavior.Save);
            es_acreedor.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var fecha = runtimeEntityType.AddProperty(
                "Fecha",
                typeof(DateTime?),
                propertyInfo: typeof(V_ProyectosPersonas).GetProperty("Fecha", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(V_ProyectosPersonas).GetField("<Fecha>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                afterSaveBehavior: PropertySaveBehavior.Save);
            // Overrides the provider's default datetime2 with the older datetime type. datetime
            // rounds time to steps of .000, .003 or .007 seconds and covers a narrower year range
            // than datetime2. A DateTime with finer ticks is therefore not kept exactly, and
            // equality filters can miss.
            fecha.AddAnnotation("Relational:ColumnType", "datetime");
            fecha.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var fecha_fin = runtimeEntityType.AddProperty(
                "Fecha_fin",
                typeof(DateTime?),
                propertyInfo: typeof(V_ProyectosPersonas).GetProperty("Fecha_fin", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(V_ProyectosPersonas).GetField("<Fecha_fin>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                afterSaveBehavior: PropertySaveBehavior.Save);
            // Fecha_fin gets the same datetime override as Fecha, so the same rounding applies
            // when it is compared with a DateTime parameter.
            fecha_fin.AddAnnotation("Relational:ColumnType", "datetime");
            fecha_fin.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var fecha_inicio = runtimeEntityType.AddProperty(
                "Fecha_inicio",
                typeof(DateTime?),
                propertyInfo: typeof(V_ProyectosPersonas).GetProperty("Fecha_inicio", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(V_ProyectosPersonas).GetField("<Fecha_inicio>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                afterSaveBehavior: PropertySaveBehavior.Save);
            // Fecha_inicio also uses datetime, so all three date columns in this type share one
            // precision and range.
            fecha_inicio.AddAnnotation("Relational:ColumnType", "datetime");
            fecha_inicio.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // short? maps to a nullable smallint holding -32768 to 32767. Despite the Fk_ prefix,
            // nothing here links it to another entity type.
            var fk_cargo_habitual = runtimeEntityType.AddProperty(
                "Fk_cargo_habitual",
                typeof(short?),
                propertyInfo: typeof(V_ProyectosPersonas).GetProperty("Fk_cargo_habitual", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(V_ProyectosPersonas).GetField("<Fk_cargo_habitual>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                afterSaveBehavior: PropertySaveBehavior.Save);
            fk_cargo_habitual.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fk_estado is a nullable string of at most 10 characters. Like Fk_persona below, with
            // 15 characters, it is an ordinary column with no relationship configured.
            var fk_estado = runtimeEntityType.AddProperty(
                "Fk_estado",
                typeof(string),
                propertyInfo: typeof(V_ProyectosPersonas).GetProperty("Fk_estado", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(V_ProyectosPersonas).GetField("<Fk_estado>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                afterSaveBehavior: PropertySaveBehavior.Save,
                maxLength: 10);
            fk_estado.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var fk_persona = runtimeEntityType.AddProperty(
                "Fk_persona",
                typeof(string),
                propertyInfo: typeof(V_ProyectosPersonas).GetProperty("Fk_persona", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(V_ProyectosPersonas).GetField("<Fk_persona>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                afterSaveBehavior: PropertySaveBehavior.Save,
                maxLength: 15);
            fk_persona.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // GruposPersona and NombresGruposPersona are both non-Unicode varchar(1000) columns.
            // The Notas columns have the same length but keep the default Unicode setting, so they
            // map to nvarchar instead.
            var gruposPersona = runtimeEntityType.AddProperty(
                "GruposPersona",
                typeof(string),
                propertyInfo: typeof(V_ProyectosPersonas).GetProperty("GruposPersona", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(V_ProyectosPersonas).GetField("<GruposPersona>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                afterSaveBehavior: PropertySaveBehavior.Save,
                unicode: false,
                maxLength: 1000);
            gruposPersona.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Identificacion has the same 20-character limit as Codigo but allows null, so a
            // missing value reads as a null string rather than failing materialization.
            var identificacion = runtimeEntityType.AddProperty(
                "Identificacion",
                typeof(string),
                propertyInfo: typeof(V_ProyectosPersonas).GetProperty("Identificacion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(V_ProyectosPersonas).GetField("<Identificacion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                afterSaveBehavior: PropertySaveBehavior.Save,
                maxLength: 20);
            identificacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var importe = runtimeEntityType.AddProperty(
                "Importe",
                typeof(decimal?),
                propertyInfo: typeof(V_ProyectosPersonas).GetProperty("Importe", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(V_ProyectosPersonas).GetField("<Importe>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                afterSaveBehavior: PropertySaveBehavior.Save);
            // Precision 38 with scale 8 leaves 30 digits before the decimal point and keeps 8
            // after it, so a value like 1.123456789 cannot be held exactly. 38 digits is more than
            // .NET decimal can represent, so stored values near the top of that range cannot be
            // read back into decimal?.
            importe.AddAnnotation("Relational:ColumnType", "decimal(38, 8)");
            importe.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var importe_asignado = runtimeEntityType.AddProperty(
                "Importe_asignado",
                typeof(decimal?),
                propertyInfo: typeof(V_ProyectosPersonas).GetProperty("Importe_asignado", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(V_ProyectosPersonas).GetField("<Importe_asignado>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                afterSaveBehavior: PropertySaveBehavior.Save);
            // decimal(15, 2) allows 13 digits before the point and 2 after, so the largest
            // magnitude is 9999999999999.99, and 10.005 cannot be kept to three places.
            // Valoracion_total below uses the same type.
            importe_asignado.AddAnnotation("Relational:ColumnType", "decimal(15, 2)");
            importe_asignado.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The 403-character limit gives nvarchar(403) under the default Unicode setting. EF
            // Core uses this length when it sizes string parameters compared against this column.
            var nombreCompleto = runtimeEntityType.AddProperty(
                "NombreCompleto",
                typeof(string),
                propertyInfo: typeof(V_ProyectosPersonas).GetProperty("NombreCompleto", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(V_ProyectosPersonas).GetField("<NombreCompleto>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                afterSaveBehavior: PropertySaveBehavior.Save,
                maxLength: 403);
            nombreCompleto.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var nombresGruposPersona = runtimeEntityType.AddProperty(
                "NombresGruposPersona",
                typeof(string),
                propertyInfo: typeof(V_ProyectosPersonas).GetProperty("NombresGruposPersona", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(V_ProyectosPersonas).GetField("<NombresGruposPersona>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                afterSaveBehavior: PropertySaveBehavior.Save,
                unicode: false,
                maxLength: 1000);
            nombresGruposPersona.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Notas and Notas_persona_proyecto are both nullable nvarchar(1000). Unlike the group
            // columns above, they keep Unicode text.
            var notas = runtimeEntityType.AddProperty(
                "Notas",
                typeof(string),
                propertyInfo: typeof(V_ProyectosPersonas).GetProperty("Notas", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(V_ProyectosPersonas).GetField("<Notas>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                afterSaveBehavior: PropertySaveBehavior.Save,
                maxLength: 1000);
            notas.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var notas_persona_proyecto = runtimeEntityType.AddProperty(
                "Notas_persona_proyecto",
                typeof(string),
                propertyInfo: typeof(V_ProyectosPersonas).GetProperty("Notas_persona_proyecto", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(V_ProyectosPersonas).GetField("<Notas_persona_proyecto>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                afterSaveBehavior: PropertySaveBehavior.Save,
                maxLength: 1000);
            notas_persona_proyecto.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Pc_asignado is also a nullable decimal, but its column type below is much narrower
            // than Importe's.
            var pc_asignado = runtimeEntityType.AddProperty(
                "Pc_asignado",
                typeof(decimal?),
                propertyInfo: typeof(V_ProyectosPersonas).GetProperty("Pc_asignado", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(V_ProyectosPersonas).GetField("<Pc_asignado>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                afterSaveBehavior: PropertySaveBehavior.Save);
            // decimal(5, 2) allows three digits before the point and two after, a range of -999.99
            // to 999.99. For example, 12.5 is stored as 12.50, while 1000 does not fit.
            pc_asignado.AddAnnotation("Relational:ColumnType", "decimal(5, 2)");
            pc_asignado.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Proveedor, Representante, Socio, Tercero and Transportista are all nullable bit
            // columns built from the same pattern. Each can be true, false or null per row.
            var proveedor = runtimeEntityType.AddProperty(
                "Proveedor",
                typeof(bool?),
                propertyInfo: typeof(V_ProyectosPersonas).GetProperty("Proveedor", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(V_ProyectosPersonas).GetField("<Proveedor>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                afterSaveBehavior: PropertySaveBehavior.Save);
            proveedor.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var representante = runtimeEntityType.AddProperty(
                "Representante",
                typeof(bool?),
                propertyInfo: typeof(V_ProyectosPersonas).GetProperty("Representante", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(V_ProyectosPersonas).GetField("<Representante>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                afterSaveBehavior: PropertySaveBehavior.Save);
            representante.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var socio = runtimeEntityType.AddProperty(
                "Socio",
                typeof(bool?),
                propertyInfo: typeof(V_ProyectosPersonas).GetProperty("Socio", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(V_ProyectosPersonas).GetField("<Socio>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                afterSaveBehavior: PropertySaveBehavior.Save);
            socio.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var tercero = runtimeEntityType.AddProperty(
                "Tercero",
                typeof(bool?),
                propertyInfo: typeof(V_ProyectosPersonas).GetProperty("Tercero", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(V_ProyectosPersonas).GetField("<Tercero>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                afterSaveBehavior: PropertySaveBehavior.Save);
            tercero.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var transportista = runtimeEntityType.AddProperty(
                "Transportista",
                typeof(bool?),
                propertyInfo: typeof(V_ProyectosPersonas).GetProperty("Transportista", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(V_ProyectosPersonas).GetField("<Transportista>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                afterSaveBehavior: PropertySaveBehavior.Save);
            transportista.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var valoracion_total = runtimeEntityType.AddProperty(
                "Valoracion_total",
                typeof(decimal?),
                propertyInfo: typeof(V_ProyectosPersonas).GetProperty("Valoracion_total", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(V_ProyectosPersonas).GetField("<Valoracion_total>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                afterSaveBehavior: PropertySaveBehavior.Save);
            // Valoracion_total shares decimal(15, 2) with Importe_asignado, so both hold at most
            // 13 digits before the point and exactly two after it.
            valoracion_total.AddAnnotation("Relational:ColumnType", "decimal(15, 2)");
            valoracion_total.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The caller gets the entity type with all thirty properties registered but no
            // relational mapping yet. It must pass this object to CreateAnnotations to map it onto
            // the view.
            return runtimeEntityType;
        }

        /// <summary>
        /// Adds the mapping annotations to the object that Create returned. Calling it with any
        /// other entity type would map that type onto V_ProyectosPersonas instead.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            // A null FunctionName means the type is not mapped to a database function, so queries
            // do not read it through a function call.
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            // A null SqlQuery means no raw SQL source is set, so the FROM clause comes from the
            // view name further down.
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            // TableName is null while ViewName is set, so queries for this type read from the view
            // rather than a table.
            runtimeEntityType.AddAnnotation("Relational:TableName", null);
            // No view SQL is stored with the model, so the view V_ProyectosPersonas must already
            // exist in the database when queries run.
            runtimeEntityType.AddAnnotation("Relational:ViewDefinitionSql", null);
            // The view name is used exactly as written in generated SQL. Because ViewSchema on the
            // next line is null, the name is left unqualified and resolves against the
            // connection's default schema.
            runtimeEntityType.AddAnnotation("Relational:ViewName", "V_ProyectosPersonas");
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
