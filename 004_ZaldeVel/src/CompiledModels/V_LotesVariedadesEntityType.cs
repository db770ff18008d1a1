/*
 * Describes the V_LotesVariedades class to Entity Framework Core as a prebuilt runtime model
 * entry, so its shape is read from this code rather than worked out by conventions when the
 * context starts. Create registers the entity type on the given RuntimeModel and adds its 27
 * scalar properties. Each property is bound to the class property and its backing field and
 * carries its nullability, length and SQL Server column settings; the method adds no key,
 * navigation, foreign key or index. CreateAnnotations then takes the type that Create returned and
 * maps it to a database view named V_LotesVariedades rather than to a table, function or raw SQL
 * query. Create must run first, because CreateAnnotations needs the RuntimeEntityType object that
 * Create builds.
 */
using System;
using System.Reflection;
using ZaldeVel.DataModels;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Storage;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

#pragma warning disable 219, 612, 618
#nullable disable

namespace ZaldeVel.CompiledModels
{
    /// <summary>
    /// The attribute marks the class as internal Entity Framework Core surface, so EF Core's
    /// analyzer warns when other application code calls it directly.
    /// </summary>
    [EntityFrameworkInternal]
    public class V_LotesVariedadesEntityType
    {
        /// <summary>
        /// Builds and returns the runtime entity type. baseEntityType stays null unless the caller
        /// passes a parent in an inheritance hierarchy. The counts given to AddEntityType must
        /// match what is added afterwards: 27 AddProperty calls follow, and there are no
        /// navigations, foreign keys or unnamed indexes.
        /// </summary>
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            // The first argument is the CLR type's full name, which EF uses as the entity type's
            // name within the model. Adding the same name twice to one model would clash, so this
            // should run once per model.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.V_LotesVariedades",
                typeof(V_LotesVariedades),
                baseEntityType,
                propertyCount: 27,
                navigationCount: 0,
                foreignKeyCount: 0,
                unnamedIndexCount: 0);

            // Each property follows the same pattern. It is looked up by name with DeclaredOnly,
            // so only members declared on V_LotesVariedades itself match and inherited ones are
            // ignored. The field name is the hidden backing field that C# creates for an
            // auto-property, which lets EF read and write the field directly. If the property were
            // not auto-implemented, GetField would return null.
            var anada = runtimeEntityType.AddProperty(
                "Anada",
                typeof(int?),
                propertyInfo: typeof(V_LotesVariedades).GetProperty("Anada", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_LotesVariedades).GetField("<Anada>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // A strategy of None tells the SQL Server provider that no identity column or sequence
            // produces this value; it comes only from the database row as read. Every property
            // below carries the same annotation.
            anada.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // maxLength is 22 here, so the provider treats the column as holding at most 22
            // characters. A longer value set in code is not trimmed by this metadata.
            var art_variedad = runtimeEntityType.AddProperty(
                "Art_variedad",
                typeof(string),
                propertyInfo: typeof(V_LotesVariedades).GetProperty("Art_variedad", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_LotesVariedades).GetField("<Art_variedad>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 22);
            art_variedad.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Articulo_lote is one of only two string properties marked non-nullable; Lote is the
            // other. EF expects a value in every row for these columns.
            var articulo_lote = runtimeEntityType.AddProperty(
                "Articulo_lote",
                typeof(string),
                propertyInfo: typeof(V_LotesVariedades).GetProperty("Articulo_lote", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_LotesVariedades).GetField("<Articulo_lote>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: false,
                maxLength: 22);
            articulo_lote.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable decimal, so a NULL in the view becomes null in the property rather than
            // zero.
            var cantidad = runtimeEntityType.AddProperty(
                "Cantidad",
                typeof(decimal?),
                propertyInfo: typeof(V_LotesVariedades).GetProperty("Cantidad", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_LotesVariedades).GetField("<Cantidad>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // decimal(15, 6) allows 15 digits in total with 6 after the point, which leaves 9
            // before it. For example, 123456789.123456 fits, while 1234567890 does not.
            cantidad.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            cantidad.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var desc_articulo_lote = runtimeEntityType.AddProperty(
                "Desc_articulo_lote",
                typeof(string),
                propertyInfo: typeof(V_LotesVariedades).GetProperty("Desc_articulo_lote", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_LotesVariedades).GetField("<Desc_articulo_lote>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 100);
            desc_articulo_lote.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var desc_ficha_tecnica = runtimeEntityType.AddProperty(
                "Desc_ficha_tecnica",
                typeof(string),
                propertyInfo: typeof(V_LotesVariedades).GetProperty("Desc_ficha_tecnica", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_LotesVariedades).GetField("<Desc_ficha_tecnica>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 150);
            desc_ficha_tecnica.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var desc_variedad = runtimeEntityType.AddProperty(
                "Desc_variedad",
                typeof(string),
                propertyInfo: typeof(V_LotesVariedades).GetProperty("Desc_variedad", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_LotesVariedades).GetField("<Desc_variedad>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 100);
            desc_variedad.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A nullable bool maps a bit column, so a row can hold true, false or null and carries
            // three states, not two.
            var desglose_salida_copage_con_entrada = runtimeEntityType.AddProperty(
                "Desglose_salida_copage_con_entrada",
                typeof(bool?),
                propertyInfo: typeof(V_LotesVariedades).GetProperty("Desglose_salida_copage_con_entrada", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_LotesVariedades).GetField("<Desglose_salida_copage_con_entrada>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            desglose_salida_copage_con_entrada.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable DateTime, so a NULL date in the view yields null instead of
            // DateTime.MinValue.
            var fecha_caducidad = runtimeEntityType.AddProperty(
                "Fecha_caducidad",
                typeof(DateTime?),
                propertyInfo: typeof(V_LotesVariedades).GetProperty("Fecha_caducidad", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_LotesVariedades).GetField("<Fecha_caducidad>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // SQL Server datetime has a narrower range and coarser precision than datetime2. It
            // rounds times to steps of about three milliseconds, so a value written and read back
            // may differ slightly in its milliseconds.
            fecha_caducidad.AddAnnotation("Relational:ColumnType", "datetime");
            fecha_caducidad.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var fecha_consumo_preferente = runtimeEntityType.AddProperty(
                "Fecha_consumo_preferente",
                typeof(DateTime?),
                propertyInfo: typeof(V_LotesVariedades).GetProperty("Fecha_consumo_preferente", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_LotesVariedades).GetField("<Fecha_consumo_preferente>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            fecha_consumo_preferente.AddAnnotation("Relational:ColumnType", "datetime");
            fecha_consumo_preferente.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var fecha_lote = runtimeEntityType.AddProperty(
                "Fecha_lote",
                typeof(DateTime?),
                propertyInfo: typeof(V_LotesVariedades).GetProperty("Fecha_lote", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_LotesVariedades).GetField("<Fecha_lote>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            fecha_lote.AddAnnotation("Relational:ColumnType", "datetime");
            fecha_lote.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Despite the Fk prefix, this is a plain string property here; the type declares no
            // foreign key, so no relationship is built from it.
            var fk_ficha_tecnica = runtimeEntityType.AddProperty(
                "Fk_ficha_tecnica",
                typeof(string),
                propertyInfo: typeof(V_LotesVariedades).GetProperty("Fk_ficha_tecnica", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_LotesVariedades).GetField("<Fk_ficha_tecnica>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 20);
            fk_ficha_tecnica.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var fk_persona = runtimeEntityType.AddProperty(
                "Fk_persona",
                typeof(string),
                propertyInfo: typeof(V_LotesVariedades).GetProperty("Fk_persona", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_LotesVariedades).GetField("<Fk_persona>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 15);
            fk_persona.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Stored as a nullable decimal with the precision set by the column type below.
            var grado = runtimeEntityType.AddProperty(
                "Grado",
                typeof(decimal?),
                propertyInfo: typeof(V_LotesVariedades).GetProperty("Grado", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_LotesVariedades).GetField("<Grado>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // decimal(5, 2) allows 5 digits with 2 after the point, so the largest magnitude is
            // 999.99. For example, 12.345 would be rounded to two places by the database.
            grado.AddAnnotation("Relational:ColumnType", "decimal(5, 2)");
            grado.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var grado_oficial = runtimeEntityType.AddProperty(
                "Grado_oficial",
                typeof(decimal?),
                propertyInfo: typeof(V_LotesVariedades).GetProperty("Grado_oficial", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_LotesVariedades).GetField("<Grado_oficial>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            grado_oficial.AddAnnotation("Relational:ColumnType", "decimal(5, 2)");
            grado_oficial.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Id is a nullable Guid, so it cannot by itself uniquely identify every row. No key is
            // declared anywhere in this type.
            var id = runtimeEntityType.AddProperty(
                "Id",
                typeof(Guid?),
                propertyInfo: typeof(V_LotesVariedades).GetProperty("Id", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_LotesVariedades).GetField("<Id>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            id.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Id_lotes is the only value-type property not marked nullable. The sentinel argument
            // sets the CLR value that EF Core compares against to decide whether the property
            // holds a value set by the application.
            var id_lotes = runtimeEntityType.AddProperty(
                "Id_lotes",
                typeof(Guid),
                propertyInfo: typeof(V_LotesVariedades).GetProperty("Id_lotes", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_LotesVariedades).GetField("<Id_lotes>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: new Guid("00000000-0000-0000-0000-000000000000"));
            id_lotes.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var id_lotes_variedades = runtimeEntityType.AddProperty(
                "Id_lotes_variedades",
                typeof(Guid?),
                propertyInfo: typeof(V_LotesVariedades).GetProperty("Id_lotes_variedades", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_LotesVariedades).GetField("<Id_lotes_variedades>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            id_lotes_variedades.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Non-nullable with at most 20 characters; together with Articulo_lote, it is one of
            // the two required text columns.
            var lote = runtimeEntityType.AddProperty(
                "Lote",
                typeof(string),
                propertyInfo: typeof(V_LotesVariedades).GetProperty("Lote", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_LotesVariedades).GetField("<Lote>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: false,
                maxLength: 20);
            lote.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var lote_etiqueta = runtimeEntityType.AddProperty(
                "Lote_etiqueta",
                typeof(string),
                propertyInfo: typeof(V_LotesVariedades).GetProperty("Lote_etiqueta", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_LotesVariedades).GetField("<Lote_etiqueta>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 20);
            lote_etiqueta.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var lote_granel = runtimeEntityType.AddProperty(
                "Lote_granel",
                typeof(string),
                propertyInfo: typeof(V_LotesVariedades).GetProperty("Lote_granel", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_LotesVariedades).GetField("<Lote_granel>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 50);
            lote_granel.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The 403-character limit is taken as given; like the other lengths here, it only
            // describes the column size.
            var nombreCompleto = runtimeEntityType.AddProperty(
                "NombreCompleto",
                typeof(string),
                propertyInfo: typeof(V_LotesVariedades).GetProperty("NombreCompleto", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_LotesVariedades).GetField("<NombreCompleto>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 403);
            nombreCompleto.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Num_eti_desde and Num_eti_hasta are both nullable 64-bit integers. Nothing in this
            // type requires the first to be less than or equal to the second.
            var num_eti_desde = runtimeEntityType.AddProperty(
                "Num_eti_desde",
                typeof(long?),
                propertyInfo: typeof(V_LotesVariedades).GetProperty("Num_eti_desde", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_LotesVariedades).GetField("<Num_eti_desde>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            num_eti_desde.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var num_eti_hasta = runtimeEntityType.AddProperty(
                "Num_eti_hasta",
                typeof(long?),
                propertyInfo: typeof(V_LotesVariedades).GetProperty("Num_eti_hasta", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_LotesVariedades).GetField("<Num_eti_hasta>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            num_eti_hasta.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // At 1000 characters, this is the widest text column in the type.
            var observaciones = runtimeEntityType.AddProperty(
                "Observaciones",
                typeof(string),
                propertyInfo: typeof(V_LotesVariedades).GetProperty("Observaciones", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_LotesVariedades).GetField("<Observaciones>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 1000);
            observaciones.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var proporcion = runtimeEntityType.AddProperty(
                "Proporcion",
                typeof(decimal?),
                propertyInfo: typeof(V_LotesVariedades).GetProperty("Proporcion", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_LotesVariedades).GetField("<Proporcion>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // Same decimal(5, 2) shape as Grado, so values range up to 999.99 with two decimal
            // places.
            proporcion.AddAnnotation("Relational:ColumnType", "decimal(5, 2)");
            proporcion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A nullable byte holds 0 to 255, or null, and maps the column's small integer range.
            var tipo_lote = runtimeEntityType.AddProperty(
                "Tipo_lote",
                typeof(byte?),
                propertyInfo: typeof(V_LotesVariedades).GetProperty("Tipo_lote", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_LotesVariedades).GetField("<Tipo_lote>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            tipo_lote.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The returned object is the same instance that CreateAnnotations expects, so the
            // caller keeps it for that second step.
            return runtimeEntityType;
        }

        /// <summary>
        /// Runs after Create and fixes where the entity's rows come from. Exactly one source,
        /// ViewName, is given a value; every other relational source is set to null.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            // A null FunctionName means the entity is not mapped to a table-valued function.
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            // A null SqlQuery means rows are not read from a raw SQL query defined in the model.
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            // With TableName null, EF does not map the type to a table; queries go through the
            // view named below.
            runtimeEntityType.AddAnnotation("Relational:TableName", null);
            // A null ViewDefinitionSql means the model holds no SQL text defining the view, only
            // its name.
            runtimeEntityType.AddAnnotation("Relational:ViewDefinitionSql", null);
            // Queries against this entity select from the view with this exact name.
            runtimeEntityType.AddAnnotation("Relational:ViewName", "V_LotesVariedades");
            // A null ViewSchema leaves the schema unspecified, so the name resolves against the
            // connection's default schema.
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
