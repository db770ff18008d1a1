/*
 * Builds the Entity Framework Core runtime metadata for Zonas_vinicolas. Create registers a string
 * Codigo as the primary key and an optional Descripcion. CreateAnnotations then maps the type to
 * the Zonas_vinicolas table. Other builders look up Codigo's key to attach relationships, so
 * Create must run before them.
 */
namespace ZaldeVel.CompiledModels
{
    using System.Reflection;
    using ZaldeVel.DataModels;
    using Microsoft.EntityFrameworkCore;
    using Microsoft.EntityFrameworkCore.Infrastructure;
    using Microsoft.EntityFrameworkCore.Metadata;

    [EntityFrameworkInternal]
    public class Zonas_vinicolasEntityType
    {
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            // The two navigations counted here are not added in this class.
            // Zonas_vinicolas_campanyasEntityType.CreateForeignKey2 adds the
            // Zonas_vinicolas_campanyas collection to this type.
            var zonas_vinicolasEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Zonas_vinicolas",
                typeof(Zonas_vinicolas),
                baseEntityType,
                propertyCount: 2,
                navigationCount: 2,
                keyCount: 1);

            // Codigo is the key, so PropertySaveBehavior.Throw makes changing it after save an
            // error. No value generator is given, so the caller supplies the code, up to 10
            // characters.
            var codigo = zonas_vinicolasEntityType.AddProperty(
                "Codigo",
                typeof(string),
                propertyInfo: typeof(Zonas_vinicolas).GetProperty("Codigo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Zonas_vinicolas).GetField("<Codigo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                afterSaveBehavior: PropertySaveBehavior.Throw,
                maxLength: 10,
                valueGeneratorFactory: null);
            // Strategy None means SQL Server generates no identity value for this column.
            codigo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var descripcion = zonas_vinicolasEntityType.AddProperty(
                "Descripcion",
                typeof(string),
                propertyInfo: typeof(Zonas_vinicolas).GetProperty("Descripcion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Zonas_vinicolas).GetField("<Descripcion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 100,
                valueGeneratorFactory: null);
            descripcion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // CreateForeignKey2 finds this key through Codigo. Renaming or removing it breaks that
            // lookup.
            var key = zonas_vinicolasEntityType.AddKey(
                new[] { codigo });
            zonas_vinicolasEntityType.SetPrimaryKey(key);

            return zonas_vinicolasEntityType;
        }

        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            // Null schema, view, function and query leave the entity as a plain table in the
            // default schema.
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            runtimeEntityType.AddAnnotation("Relational:TableName", "Zonas_vinicolas");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
