#pragma warning disable 219, 612, 618
#nullable disable

namespace ZaldeVel.CompiledModels
{
    /// <summary>
    /// The attribute marks the class as part of EF Core's internal API surface rather than
    /// something application code is meant to call.
    /// </summary>
    [global::Microsoft.EntityFrameworkCore.Infrastructure.EntityFrameworkInternalAttribute]
    public class V_ArticulosEmpresasEntityType
    {
        /// <summary>
        /// Returns the new entity type so the caller can pass it on to CreateAnnotations. Because
        /// baseEntityType defaults to null, the entity has no inheritance parent unless one is
        /// passed in.
        /// </summary>
        public static global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType Create(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeModel model, global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType baseEntityType = null)
        {
            // Declares eight properties, matching the eight AddProperty calls below, and no keys,
            // foreign keys or indexes, so keep these counts in step when columns change. With no
            // key, EF Core cannot track instances of this entity, which means the save behaviours
            // set on each property below do not lead to inserts or updates. Setting sharedClrType
            // to false maps the CLR class to this one entity type only.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.V_ArticulosEmpresas",
                typeof(global::ZaldeVel.DataModels.V_ArticulosEmpresas),
                baseEntityType,
                sharedClrType: false,
                indexerPropertyInfo: null,
                propertyCount: 8,
                foreignKeyCount: 0,
                unnamedIndexCount: 0,
                namedIndexCount: 0,
                keyCount: 0);

            // Sets the pattern every property below follows. The public declared-only instance
            // property supplies the name and type, and the field named "<Cebe_SAP>k__BackingField"
            // is the backing field C# gives an auto-property. PreferField makes EF Core read and
            // write that field rather than the property accessors. Both lookups depend on the
            // exact names in the class, so renaming a property there requires the same change
            // here. This column is an optional string of at most 12 characters.
            var cebe_SAP = runtimeEntityType.AddProperty(
                "Cebe_SAP",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_ArticulosEmpresas).GetProperty("Cebe_SAP", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_ArticulosEmpresas).GetField("<Cebe_SAP>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true,
                concurrencyToken: false,
                valueGenerated: global::Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
                beforeSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                afterSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                maxLength: 12);
            // A strategy of None keeps SQL Server from treating the column as an identity or
            // sequence column. This matches ValueGenerated.Never set above.
            cebe_SAP.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Same shape as Cebe_SAP: an optional string, limited here to 20 characters.
            var ceco_SAP = runtimeEntityType.AddProperty(
                "Ceco_SAP",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_ArticulosEmpresas).GetProperty("Ceco_SAP", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_ArticulosEmpresas).GetField("<Ceco_SAP>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true,
                concurrencyToken: false,
                valueGenerated: global::Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
                beforeSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                afterSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                maxLength: 20);
            ceco_SAP.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Optional string capped at 10 characters.
            var codigo_sociedad_SAP = runtimeEntityType.AddProperty(
                "Codigo_sociedad_SAP",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_ArticulosEmpresas).GetProperty("Codigo_sociedad_SAP", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_ArticulosEmpresas).GetField("<Codigo_sociedad_SAP>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true,
                concurrencyToken: false,
                valueGenerated: global::Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
                beforeSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                afterSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                maxLength: 10);
            codigo_sociedad_SAP.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Optional string capped at 30 characters.
            var cuenta_contable_SAP = runtimeEntityType.AddProperty(
                "Cuenta_contable_SAP",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_ArticulosEmpresas).GetProperty("Cuenta_contable_SAP", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_ArticulosEmpresas).GetField("<Cuenta_contable_SAP>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true,
                concurrencyToken: false,
                valueGenerated: global::Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
                beforeSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                afterSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                maxLength: 30);
            cuenta_contable_SAP.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Optional string with the widest limit in this entity, 100 characters.
            var desc_articulo = runtimeEntityType.AddProperty(
                "Desc_articulo",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_ArticulosEmpresas).GetProperty("Desc_articulo", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_ArticulosEmpresas).GetField("<Desc_articulo>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true,
                concurrencyToken: false,
                valueGenerated: global::Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
                beforeSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                afterSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                maxLength: 100);
            desc_articulo.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Also an optional string of up to 100 characters, configured exactly like
            // Desc_articulo.
            var desc_empresa = runtimeEntityType.AddProperty(
                "Desc_empresa",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_ArticulosEmpresas).GetProperty("Desc_empresa", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_ArticulosEmpresas).GetField("<Desc_empresa>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true,
                concurrencyToken: false,
                valueGenerated: global::Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
                beforeSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                afterSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                maxLength: 100);
            desc_empresa.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // The first required column: nullable is false, so EF Core expects a value in every
            // row. The string is capped at 22 characters. Despite its name, no foreign key or
            // relationship is declared, since foreignKeyCount is 0.
            var fk_articulo = runtimeEntityType.AddProperty(
                "Fk_articulo",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_ArticulosEmpresas).GetProperty("Fk_articulo", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_ArticulosEmpresas).GetField("<Fk_articulo>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: false,
                concurrencyToken: false,
                valueGenerated: global::Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
                beforeSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                afterSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                maxLength: 22);
            fk_articulo.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // The only non-string property, a required int. A sentinel of 0, the CLR default for
            // int, is the value EF Core treats as "not set". No maxLength is given because length
            // limits apply to strings here.
            var fk_empresa = runtimeEntityType.AddProperty(
                "Fk_empresa",
                typeof(int),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_ArticulosEmpresas).GetProperty("Fk_empresa", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_ArticulosEmpresas).GetField("<Fk_empresa>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: false,
                concurrencyToken: false,
                valueGenerated: global::Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
                beforeSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                afterSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                sentinel: 0);
            // As with the string columns, this keeps SQL Server from treating the int column as an
            // identity column.
            fk_empresa.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // The returned entity type is complete apart from its relational mapping, which
            // CreateAnnotations adds.
            return runtimeEntityType;
        }

        /// <summary>
        /// Writes the relational annotations that decide where queries for this entity read from.
        /// It expects the entity type produced by Create.
        /// </summary>
        public static void CreateAnnotations(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType runtimeEntityType)
        {
            // A null function name means the entity is not mapped to a database function.
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            // The table schema is left unset because the entity is not mapped to a table.
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            // A null SQL query means rows are not read from a raw SQL statement.
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            // With no table name, the entity has no table mapping, so all reads go through the
            // view set below.
            runtimeEntityType.AddAnnotation("Relational:TableName", null);
            // No SQL for creating the view is held, so the view has to exist already in the
            // database that queries run against.
            runtimeEntityType.AddAnnotation("Relational:ViewDefinitionSql", null);
            // Queries for this entity select from the view named V_ArticulosEmpresas.
            runtimeEntityType.AddAnnotation("Relational:ViewName", "V_ArticulosEmpresas");
            // A null view schema leaves the view in the model's default schema.
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
