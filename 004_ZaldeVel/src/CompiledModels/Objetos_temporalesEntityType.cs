/*
 * Describes one entity type to Entity Framework Core so the runtime model can map it to a SQL
 * Server table without building that mapping from the class at startup. Create registers the type
 * on a RuntimeModel and adds its eleven properties, their column facets and a single-column
 * primary key. CreateAnnotations then attaches the table-level mapping to the entity type that
 * Create returned. The two must be called in that order, because annotations are added to an
 * entity type that already exists.
 */
namespace ZaldeVel.CompiledModels
{
    [global::Microsoft.EntityFrameworkCore.Infrastructure.EntityFrameworkInternal]
    public class Objetos_temporalesEntityType
    {
        /// <summary>
        /// Adds the entity type to the model and builds it step by step: properties first, then the
        /// key that refers to them, then it returns the finished type for CreateAnnotations. A null
        /// baseEntityType, the default, registers it as a root type with no inheritance parent.
        /// </summary>
        public static global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType Create(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeModel model, global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType baseEntityType = null)
        {
            // propertyCount and keyCount declare how many properties and keys follow. They match
            // the eleven AddProperty calls and the one AddKey below, so change them together
            // whenever a column or key is added or removed.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Objetos_temporales",
                typeof(global::ZaldeVel.DataModels.Objetos_temporales),
                baseEntityType,
                sharedClrType: false,
                propertyCount: 11,
                keyCount: 1);

            // Each property binds to both the public property and the auto-property backing field,
            // so EF Core can read and write values without going through the setter. DeclaredOnly
            // means the property must be declared on Objetos_temporales itself, not inherited.
            // Throw makes EF Core raise an error if the key is changed after the row has been
            // saved. The Guid.Empty sentinel is the value EF Core treats as "not set".
            var id = runtimeEntityType.AddProperty(
                "Id",
                typeof(global::System.Guid),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Objetos_temporales).GetProperty("Id", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Objetos_temporales).GetField("<Id>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: false,
                afterSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Throw,
                sentinel: new global::System.Guid("00000000-0000-0000-0000-000000000000"));
            // With strategy None, SQL Server is not asked to generate this value with an identity
            // column or a sequence. The same annotation is repeated on every property below.
            id.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // maxLength 200 limits the column width. Longer strings fail at save time rather than
            // being cut silently by EF Core.
            var descripción = runtimeEntityType.AddProperty(
                "Descripción",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Objetos_temporales).GetProperty("Descripción", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Objetos_temporales).GetField("<Descripción>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 200);
            descripción.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            var fecha_hora = runtimeEntityType.AddProperty(
                "Fecha_hora",
                typeof(global::System.Nullable<global::System.DateTime>),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Objetos_temporales).GetProperty("Fecha_hora", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Objetos_temporales).GetField("<Fecha_hora>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true);
            // The column is SQL Server datetime, not the default datetime2. It only accepts dates
            // from 1753 onward and rounds fractional seconds to about 3 ms. So DateTime.MinValue
            // cannot be saved, and a value read back may differ slightly in milliseconds.
            fecha_hora.AddAnnotation("Relational:ColumnType", "datetime");
            fecha_hora.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // A nullable string capped at 15 characters. It is a plain column here, with no
            // navigation or foreign-key constraint set up in this method.
            var fk_persona = runtimeEntityType.AddProperty(
                "Fk_persona",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Objetos_temporales).GetProperty("Fk_persona", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Objetos_temporales).GetField("<Fk_persona>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 15);
            fk_persona.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            var importe = runtimeEntityType.AddProperty(
                "Importe",
                typeof(global::System.Nullable<decimal>),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Objetos_temporales).GetProperty("Importe", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Objetos_temporales).GetField("<Importe>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true);
            // decimal(15, 2) keeps 15 digits in total with 2 after the point. The largest
            // magnitude is therefore 9999999999999.99. A value such as 12.345 cannot be stored
            // with its third decimal.
            importe.AddAnnotation("Relational:ColumnType", "decimal(15, 2)");
            importe.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // A nullable int column with no extra facets. A null reaches the database as NULL
            // rather than 0.
            var n_lineas = runtimeEntityType.AddProperty(
                "N_lineas",
                typeof(global::System.Nullable<int>),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Objetos_temporales).GetProperty("N_lineas", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Objetos_temporales).GetField("<N_lineas>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true);
            n_lineas.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Capped at 100 characters and nullable, with no column type override, so the
            // provider's default string mapping applies.
            var nombre_pc = runtimeEntityType.AddProperty(
                "Nombre_pc",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Objetos_temporales).GetProperty("Nombre_pc", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Objetos_temporales).GetField("<Nombre_pc>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 100);
            nombre_pc.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // A byte array with no maxLength, so the column is mapped without a length limit. Null
            // is allowed and distinct from an empty array.
            var objeto = runtimeEntityType.AddProperty(
                "Objeto",
                typeof(byte[]),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Objetos_temporales).GetProperty("Objeto", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Objetos_temporales).GetField("<Objeto>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true);
            objeto.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // No maxLength is given, so the SQL Server provider maps this string to an unbounded
            // nvarchar column. Nothing in this mapping checks that the text is valid JSON.
            var objetoJson = runtimeEntityType.AddProperty(
                "ObjetoJson",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Objetos_temporales).GetProperty("ObjetoJson", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Objetos_temporales).GetField("<ObjetoJson>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true);
            objetoJson.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Only four characters are allowed. Any longer code is rejected by the column length
            // when saving.
            var serieTipoDoc = runtimeEntityType.AddProperty(
                "SerieTipoDoc",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Objetos_temporales).GetProperty("SerieTipoDoc", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Objetos_temporales).GetField("<SerieTipoDoc>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 4);
            serieTipoDoc.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // A nullable int like N_lineas. The same facets apply: no column type override and no
            // value generation.
            var terminal = runtimeEntityType.AddProperty(
                "Terminal",
                typeof(global::System.Nullable<int>),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Objetos_temporales).GetProperty("Terminal", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Objetos_temporales).GetField("<Terminal>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true);
            terminal.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // The key is built from the id property created above, so the properties must be added
            // before the key. SetPrimaryKey then marks this key as the one EF Core uses for
            // identity tracking and updates.
            var key = runtimeEntityType.AddKey(
                new[] { id });
            runtimeEntityType.SetPrimaryKey(key);

            return runtimeEntityType;
        }

        /// <summary>
        /// Sets the relational mapping of the entity type returned by Create. Null for function,
        /// schema, SQL query and view means none of those are used, so the entity maps to a plain
        /// table in the default schema.
        /// </summary>
        public static void CreateAnnotations(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType runtimeEntityType)
        {
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            // Rows are read from and written to the table named Objetos_temporales. Renaming the
            // table in the database requires changing this value.
            runtimeEntityType.AddAnnotation("Relational:TableName", "Objetos_temporales");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
