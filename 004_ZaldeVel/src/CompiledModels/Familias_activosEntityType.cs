/*
 * Builds the Entity Framework Core runtime metadata for the Familias_activos entity inside a
 * prebuilt RuntimeModel. Create registers the type with three scalar properties and a primary key
 * on Codigo, then returns the RuntimeEntityType. CreateAnnotations attaches the relational table
 * mapping to that same object, so it can only run after Create has produced it.
 */
namespace ZaldeVel.CompiledModels
{
    using System.Reflection;
    using Microsoft.EntityFrameworkCore;
    using Microsoft.EntityFrameworkCore.ChangeTracking;
    using Microsoft.EntityFrameworkCore.Infrastructure;
    using Microsoft.EntityFrameworkCore.Metadata;
    using Microsoft.EntityFrameworkCore.Metadata.Internal;
    using Microsoft.EntityFrameworkCore.Storage;
    using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

    [EntityFrameworkInternal]
    public class Familias_activosEntityType
    {
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            // propertyCount 3 matches the three AddProperty calls below, and keyCount 1 matches
            // the single AddKey call.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Familias_activos",
                typeof(global::ZaldeVel.DataModels.Familias_activos),
                baseEntityType,
                propertyCount: 3,
                navigationCount: 1,
                keyCount: 1);

            // Codigo is the key, so PropertySaveBehavior.Throw makes EF raise an error if the
            // value is changed after the row is saved. maxLength 5 caps the string, and leaving
            // out nullable keeps the property required.
            var Codigo = runtimeEntityType.AddProperty(
                "Codigo",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Familias_activos).GetProperty("Codigo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Familias_activos).GetField("<Codigo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                afterSaveBehavior: PropertySaveBehavior.Throw,
                maxLength: 5);
            // None tells the SQL Server provider not to use identity or sequence generation, so
            // the application must supply every Codigo value.
            Codigo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Descripcion is optional text of up to 100 characters, and PreferField makes EF read
            // and write the auto-property's backing field directly.
            var Descripcion = runtimeEntityType.AddProperty(
                "Descripcion",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Familias_activos).GetProperty("Descripcion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Familias_activos).GetField("<Descripcion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 100);
            Descripcion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // byte? holds 0 to 255 or null, and Tipo_inmovilizado carries no length limit.
            var Tipo_inmovilizado = runtimeEntityType.AddProperty(
                "Tipo_inmovilizado",
                typeof(byte?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Familias_activos).GetProperty("Tipo_inmovilizado", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Familias_activos).GetField("<Tipo_inmovilizado>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            Tipo_inmovilizado.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The key contains only Codigo, so two instances with equal codes resolve to one
            // tracked entity.
            var key = runtimeEntityType.AddKey(
                new[] { Codigo });
            runtimeEntityType.SetPrimaryKey(key);

            return runtimeEntityType;
        }

        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            // Null values record that the entity maps to no function, explicit schema, SQL query
            // or view, leaving TableName as the only mapping target.
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            runtimeEntityType.AddAnnotation("Relational:TableName", "Familias_activos");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
