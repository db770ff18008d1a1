/*
 * Builds the EF Core runtime metadata for the Actividades entity, a table keyed by a string code.
 * Create registers its two columns and its primary key. CreateAnnotations, called afterward, maps
 * the entity to the Actividades table and passes it to the Customize hook. No foreign keys or
 * indexes are declared on this side.
 */
#pragma warning disable CS0219, CS1591

namespace ZaldeVel.CompiledModels
{
    [global::Microsoft.EntityFrameworkCore.Infrastructure.EntityFrameworkInternal]
    public partial class ActividadesEntityType
    {
        /// <summary>
        /// Adds the entity type to the model with its two properties and its key, then returns it
        /// so annotations can be attached.
        /// </summary>
        public static global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType Create(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeModel model, global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType? baseEntityType = null)
        {
            // The counts declare two properties, one key, and no foreign keys or indexes among the
            // members added to this type.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Actividades",
                typeof(global::ZaldeVel.DataModels.Actividades),
                baseEntityType,
                sharedClrType: false,
                discriminatorProperty: null,
                changeTrackingStrategy: global::Microsoft.EntityFrameworkCore.ChangeTrackingStrategy.Snapshot,
                indexerPropertyInfo: null,
                propertyBag: false,
                discriminatorValue: null,
                derivedTypesCount: 0,
                propertyCount: 2,
                complexPropertyCount: 0,
                navigationCount: 2,
                skipNavigationCount: 0,
                servicePropertyCount: 0,
                foreignKeyCount: 0,
                unnamedIndexCount: 0,
                namedIndexCount: 0,
                keyCount: 1,
                triggerCount: 0);

            // The key is a required string of at most 15 characters with no value generation, so
            // callers must set it before inserting. With Throw, changing Codigo on a saved entity
            // makes SaveChanges fail instead of issuing an update.
            var Codigo = runtimeEntityType.AddProperty(
                "Codigo",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Actividades).GetProperty("Codigo", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(global::ZaldeVel.DataModels.Actividades).GetField("<Codigo>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly)!,
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: false,
                afterSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Throw,
                maxLength: 15);
            Codigo.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Optional description column limited to 150 characters.
            var Descripcion = runtimeEntityType.AddProperty(
                "Descripcion",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Actividades).GetProperty("Descripcion", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(global::ZaldeVel.DataModels.Actividades).GetField("<Descripcion>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly)!,
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 150);
            Descripcion.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Codigo alone forms the primary key that dependent entities reference.
            var key = runtimeEntityType.AddKey(
                new[] { Codigo });
            runtimeEntityType.SetPrimaryKey(key);

            return runtimeEntityType;
        }

        public static void CreateAnnotations(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType runtimeEntityType)
        {
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            // The rows live in the Actividades table, and the null schema leaves the database
            // default schema in use.
            runtimeEntityType.AddAnnotation("Relational:TableName", "Actividades");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);

            // The hook runs after all annotations are set. If it is never implemented, the
            // compiler drops the call.
            Customize(runtimeEntityType);
        }

        static partial void Customize(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType runtimeEntityType);
    }
}
