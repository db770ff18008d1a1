/*
 * Builds the EF Core runtime metadata for Personas_imagenes, which stores one required byte-array
 * image per person, keyed by the person's code. Create registers the Persona and Imagen properties
 * and makes Persona the primary key. CreateForeignKey1 must run after both this entity and
 * Personas exist in the model. It links Persona to the Codigo key of Personas as a unique,
 * restricted relationship and adds a navigation on each side. CreateAnnotations maps the entity to
 * the Personas_imagenes table.
 */
using System.Reflection;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Storage;
using ZaldeVel.DataModels;

#pragma warning disable 219, 612, 618
#nullable disable

namespace ZaldeVel.CompiledModels
{
    [EntityFrameworkInternal]
    public class Personas_imagenesEntityType
    {
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            // The counts reserve room for the two properties, one key, one foreign key and one
            // navigation that this class adds to the entity.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Personas_imagenes",
                typeof(Personas_imagenes),
                baseEntityType,
                propertyCount: 2,
                navigationCount: 1,
                foreignKeyCount: 1,
                keyCount: 1);

            // Persona is a string of at most 15 characters that serves as both the primary key and
            // the foreign key to Personas. EF throws if it is changed after saving.
            var persona = runtimeEntityType.AddProperty(
                "Persona",
                typeof(string),
                propertyInfo: typeof(Personas_imagenes).GetProperty("Persona", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Personas_imagenes).GetField("<Persona>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: false,
                afterSaveBehavior: PropertySaveBehavior.Throw,
                maxLength: 15);
            persona.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var imagen = runtimeEntityType.AddProperty(
                "Imagen",
                typeof(byte[]),
                propertyInfo: typeof(Personas_imagenes).GetProperty("Imagen", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Personas_imagenes).GetField("<Imagen>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: false);
            // The byte array is stored in a SQL Server image column, and because nullable is false
            // every row must carry image data.
            imagen.AddAnnotation("Relational:ColumnType", "image");
            imagen.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Keying on the foreign key column itself means the image row shares its key value
            // with the person it belongs to.
            var key = runtimeEntityType.AddKey(
                new[] { persona });
            runtimeEntityType.SetPrimaryKey(key);

            return runtimeEntityType;
        }

        /// <summary>
        /// The principal type must already have a key on its Codigo property, because FindKey looks
        /// it up by that single property.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey1(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // Unique makes the relationship one-to-one, so a person has at most one image row.
            // Restrict stops EF from cascading a person's deletion to the image, so the image row
            // must be removed first.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Persona") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.Restrict,
                unique: true);

            // PersonaNavigation sits on the dependent image and points to the owning Personas
            // entity.
            var personaNavigation = declaringEntityType.AddNavigation("PersonaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Personas),
                propertyInfo: typeof(Personas_imagenes).GetProperty("PersonaNavigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Personas_imagenes).GetField("<PersonaNavigation>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly));

            // The inverse navigation on Personas is a single reference rather than a collection,
            // which follows from the unique foreign key. Both navigations share runtimeForeignKey,
            // so EF keeps them in step.
            var personas_imagenes = principalEntityType.AddNavigation("Personas_imagenes",
                runtimeForeignKey,
                onDependent: false,
                typeof(Personas_imagenes),
                propertyInfo: typeof(Personas).GetProperty("Personas_imagenes", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Personas).GetField("<Personas_imagenes>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly));
            // Sets the database name of the foreign key constraint.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Personas_imagenes_Personas");

            return runtimeForeignKey;
        }

        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            // With only the table name set, the entity reads and writes the Personas_imagenes
            // table in the default schema.
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            runtimeEntityType.AddAnnotation("Relational:TableName", "Personas_imagenes");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
