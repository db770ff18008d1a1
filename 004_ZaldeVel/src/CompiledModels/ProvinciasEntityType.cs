/*
 * Builds the Entity Framework Core runtime metadata for the Provincias entity, with three string
 * properties and a primary key on Codigo, and maps it to a relational table. Create adds the
 * entity type to the given RuntimeModel and returns it. CreateAnnotations then takes a
 * RuntimeEntityType and sets its table mapping.
 */
namespace ZaldeVel.CompiledModels
{
    [global::Microsoft.EntityFrameworkCore.Infrastructure.EntityFrameworkInternalAttribute]
    public class ProvinciasEntityType
    {
        /// <summary>
        /// Registers the type under its full CLR name, then adds its properties. The propertyCount
        /// of 3 matches the three AddProperty calls below, and the keyCount of 1 matches the single
        /// key.
        /// </summary>
        public static global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType Create(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeModel model, global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType baseEntityType = null)
        {
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Provincias",
                typeof(global::ZaldeVel.DataModels.Provincias),
                baseEntityType,
                indexerPropertyInfo: null,
                propertyCount: 3,
                navigationCount: 6,
                keyCount: 1);

            // Codigo is required and holds at most 4 characters. PreferField makes EF read and
            // write the auto-property's backing field instead of going through the setter. With
            // afterSaveBehavior Throw, changing Codigo on a saved entity raises an exception,
            // which keeps the key stable.
            var codigo = runtimeEntityType.AddProperty(
                "Codigo",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Provincias).GetProperty("Codigo", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Provincias).GetField("<Codigo>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: false,
                concurrencyToken: false,
                valueGenerated: global::Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
                afterSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Throw,
                maxLength: 4);
            // A value generation strategy of None means SQL Server produces no identity value, so
            // the application must always supply the code.
            codigo.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Descripcion may be null and holds up to 100 characters. With afterSaveBehavior Save,
            // later edits are written on update.
            var descripcion = runtimeEntityType.AddProperty(
                "Descripcion",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Provincias).GetProperty("Descripcion", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Provincias).GetField("<Descripcion>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true,
                concurrencyToken: false,
                valueGenerated: global::Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
                afterSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                maxLength: 100);
            descripcion.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Fk_ccaa is an optional string of at most 2 characters. Like Descripcion, it can be
            // changed and saved after insert.
            var fk_ccaa = runtimeEntityType.AddProperty(
                "Fk_ccaa",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Provincias).GetProperty("Fk_ccaa", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Provincias).GetField("<Fk_ccaa>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true,
                concurrencyToken: false,
                valueGenerated: global::Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
                afterSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                maxLength: 2);
            fk_ccaa.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // The key contains Codigo alone, and SetPrimaryKey makes it the primary key. Two
            // Provincias with the same Codigo therefore count as the same entity.
            var key = runtimeEntityType.AddKey(
                new[] { codigo });
            runtimeEntityType.SetPrimaryKey(key);

            return runtimeEntityType;
        }

        /// <summary>
        /// A null schema leaves the table in the default schema. The null function, SQL query and
        /// view entries mean the entity is read from the table "Provincias" and not from any of
        /// those.
        /// </summary>
        public static void CreateAnnotations(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType runtimeEntityType)
        {
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            runtimeEntityType.AddAnnotation("Relational:TableName", "Provincias");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
