/*
 * Builds the runtime metadata for Plantilla_conversion_linea, the dependent side of a one-to-many
 * link to Plantilla_conversion, in a compiled Entity Framework Core model. Create registers five
 * properties, an identity primary key and an index on the foreign key column. CreateForeignKey1
 * then joins Fk_plantilla to the principal's Codigo key and adds the navigations on both types,
 * and CreateAnnotations maps the type to its table. CreateForeignKey1 finds properties and the key
 * by name, so the Create methods of both entity types must run before it.
 */
using System.Collections.Generic;
using System.Reflection;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Storage;
using Microsoft.EntityFrameworkCore.ChangeTracking;
namespace ZaldeVel.CompiledModels
{
    [EntityFrameworkInternal]
    public class Plantilla_conversion_lineaEntityType
    {
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            // propertyCount 5 matches the five AddProperty calls below. The single foreign key and
            // navigation are the ones CreateForeignKey1 adds, and the single unnamed index is the
            // one on Fk_plantilla.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Plantilla_conversion_linea",
                typeof(global::ZaldeVel.DataModels.Plantilla_conversion_linea),
                baseEntityType,
                sharedClrType: false,
                indexerPropertyInfo: null,
                propertyCount: 5,
                navigationCount: 1,
                foreignKeyCount: 1,
                unnamedIndexCount: 1,
                keyCount: 1);

            // Codigo is a long that the database fills on insert. While a new line still holds the
            // sentinel 0L, EF treats the key as unset and lets the identity column supply it.
            // afterSaveBehavior Throw rejects later changes to the key.
            var codigo = runtimeEntityType.AddProperty(
                "Codigo",
                typeof(long),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Plantilla_conversion_linea).GetProperty("Codigo", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Plantilla_conversion_linea).GetField("<Codigo>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                valueGenerated: ValueGenerated.OnAdd,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Throw,
                sentinel: 0L);
            // IdentityColumn ties generation to a SQL Server IDENTITY column. For example, two
            // lines added with Codigo 0 each receive their own database value, and EF writes that
            // value back into Codigo after saving.
            codigo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

            // Codigo_destino is the only string that must hold a value. Its limit is 22
            // characters, against 100 for Codigo_extra and Codigo_origen.
            var codigo_destino = runtimeEntityType.AddProperty(
                "Codigo_destino",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Plantilla_conversion_linea).GetProperty("Codigo_destino", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Plantilla_conversion_linea).GetField("<Codigo_destino>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: false,
                maxLength: 22,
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
            codigo_destino.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Codigo_extra is optional and up to 100 characters long. Like the other strings, it
            // is read and written through its backing field.
            var codigo_extra = runtimeEntityType.AddProperty(
                "Codigo_extra",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Plantilla_conversion_linea).GetProperty("Codigo_extra", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Plantilla_conversion_linea).GetField("<Codigo_extra>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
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
            codigo_extra.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Codigo_origen has the same optional, 100-character shape as Codigo_extra.
            var codigo_origen = runtimeEntityType.AddProperty(
                "Codigo_origen",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Plantilla_conversion_linea).GetProperty("Codigo_origen", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Plantilla_conversion_linea).GetField("<Codigo_origen>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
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
            codigo_origen.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fk_plantilla holds the Codigo of the owning Plantilla_conversion. As an int it
            // cannot be null, which fits the required relationship set in CreateForeignKey1, and
            // sentinel 0 marks it as unset.
            var fk_plantilla = runtimeEntityType.AddProperty(
                "Fk_plantilla",
                typeof(int),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Plantilla_conversion_linea).GetProperty("Fk_plantilla", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Plantilla_conversion_linea).GetField("<Fk_plantilla>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                sentinel: 0);
            fk_plantilla.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Codigo alone is the primary key, so the identity value is what identifies a line.
            var key = runtimeEntityType.AddKey(
                new[] { codigo });
            runtimeEntityType.SetPrimaryKey(key);

            // An unnamed index on Fk_plantilla supports finding a template's lines and the foreign
            // key created later. unnamedIndexCount 1 in AddEntityType reserves room for it.
            var index = runtimeEntityType.AddIndex(
                new[] { fk_plantilla });

            return runtimeEntityType;
        }

        /// <summary>
        /// declaringEntityType is the Plantilla_conversion_linea type and principalEntityType is
        /// the Plantilla_conversion type. The method finds Fk_plantilla and the principal's Codigo
        /// key by name, so a renamed or missing property would make these lookups come back empty.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey1(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // Cascade together with required true means that deleting a Plantilla_conversion also
            // deletes its lines, and that every line must point to an existing template.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_plantilla") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.Cascade,
                required: true);

            // Fk_plantillaNavigation is the reference from each line to its template. onDependent
            // true places it on the declaring type.
            var fk_plantillaNavigation = declaringEntityType.AddNavigation("Fk_plantillaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(global::ZaldeVel.DataModels.Plantilla_conversion),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Plantilla_conversion_linea).GetProperty("Fk_plantillaNavigation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Plantilla_conversion_linea).GetField("<Fk_plantillaNavigation>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly));

            // Plantilla_conversion_linea is the inverse collection on the template, typed as
            // ICollection. Adding it here fills the navigation slot that
            // Plantilla_conversionEntityType.Create counts.
            var plantilla_conversion_linea = principalEntityType.AddNavigation("Plantilla_conversion_linea",
                runtimeForeignKey,
                onDependent: false,
                typeof(global::System.Collections.Generic.ICollection<global::ZaldeVel.DataModels.Plantilla_conversion_linea>),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Plantilla_conversion).GetProperty("Plantilla_conversion_linea", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Plantilla_conversion).GetField("<Plantilla_conversion_linea>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly));

            // The Relational:Name annotation fixes the name of this foreign key constraint in the
            // database.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Plantilla_conversion_linea_Plantilla_conversion");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Maps the type to the Plantilla_conversion_linea table. The null schema, view, function
        /// and SQL query annotations keep it a plain table in the default schema.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            runtimeEntityType.AddAnnotation("Relational:TableName", "Plantilla_conversion_linea");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
