/*
 * Builds the runtime metadata for the Plantilla_conversion entity in a compiled Entity Framework
 * Core model. Create registers the type with its two properties and its primary key, and
 * CreateAnnotations maps it to the Plantilla_conversion table. The one navigation counted in
 * Create is the Plantilla_conversion_linea collection, which is not added here.
 * Plantilla_conversion_lineaEntityType.CreateForeignKey1 attaches that navigation and looks up
 * this type's Codigo key, so Create must run before that method.
 */
using System.Reflection;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Storage;
using Microsoft.EntityFrameworkCore.ChangeTracking;
namespace ZaldeVel.CompiledModels
{
    [EntityFrameworkInternal]
    public class Plantilla_conversionEntityType
    {
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            // The counts size the type's internal collections up front. navigationCount 1 covers
            // the collection navigation that the line type's foreign key method adds, so these
            // counts must change if members are added or removed.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Plantilla_conversion",
                typeof(global::ZaldeVel.DataModels.Plantilla_conversion),
                baseEntityType,
                sharedClrType: false,
                indexerPropertyInfo: null,
                propertyCount: 2,
                navigationCount: 1,
                keyCount: 1);

            // Codigo is never generated, so the application must assign it before inserting.
            // afterSaveBehavior Throw makes any change to this key fail once it has been saved,
            // and sentinel 0 is the value treated as unset.
            var codigo = runtimeEntityType.AddProperty(
                "Codigo",
                typeof(int),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Plantilla_conversion).GetProperty("Codigo", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Plantilla_conversion).GetField("<Codigo>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Throw,
                sentinel: 0);
            // With strategy None, SQL Server does not treat this int key as an identity column,
            // which agrees with ValueGenerated.Never above.
            codigo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Descripcion is optional and limited to 100 characters. PreferField has EF read and
            // write the compiler-generated backing field instead of going through the property.
            var descripcion = runtimeEntityType.AddProperty(
                "Descripcion",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Plantilla_conversion).GetProperty("Descripcion", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Plantilla_conversion).GetField("<Descripcion>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 100,
                unicode: null,
                precision: null,
                scale: null,
                providerPropertyType: null,
                valueGeneratorFactory: null,
                valueConverter: null,
                valueComparer: null,
                keyValueComparer: null,
                providerValueComparer: null,
                jsonValueReaderWriter: null,
                typeMapping: null,
                sentinel: null);
            descripcion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Codigo alone forms the primary key, and
            // Plantilla_conversion_lineaEntityType.CreateForeignKey1 finds this key through that
            // single property.
            var key = runtimeEntityType.AddKey(
                new[] { codigo });
            runtimeEntityType.SetPrimaryKey(key);

            return runtimeEntityType;
        }

        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            // The null schema, view, function and SQL query annotations leave the type mapped only
            // to the Plantilla_conversion table in the default schema.
            runtimeEntityType.AddAnnotation("Relational:TableName", "Plantilla_conversion");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
