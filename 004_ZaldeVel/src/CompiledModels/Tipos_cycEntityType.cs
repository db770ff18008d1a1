/*
 * Registers the Tipos_cyc entity with an Entity Framework Core runtime model, using fixed
 * metadata. Create adds the type, an int key Codigo and an optional Descripcion, then returns the
 * entity type. CreateAnnotations then receives that entity type and maps it to the Tipos_cyc
 * table. The class keeps no state of its own; all it builds lives in the model it is given.
 */
using System.Linq.Expressions;
using System.Reflection;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Microsoft.EntityFrameworkCore.ChangeTracking;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata.Internal;
using Microsoft.EntityFrameworkCore.ValueGeneration;
using Microsoft.EntityFrameworkCore.Storage.Json;
using Microsoft.EntityFrameworkCore.ChangeTracking.Internal;
using Microsoft.EntityFrameworkCore.Storage;
using Microsoft.EntityFrameworkCore.Update;
using ZaldeVel.DataModels;
#pragma warning disable 219, 612, 618
#nullable disable
namespace ZaldeVel.CompiledModels
{
    [EntityFrameworkInternal]
    public class Tipos_cycEntityType
    {
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            // These counts size the entity type's metadata in advance: two properties, one
            // navigation and one key. Adding or removing a member below should be matched here.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Tipos_cyc",
                typeof(Tipos_cyc),
                baseEntityType,
                propertyCount: 2,
                navigationCount: 1,
                foreignKeyCount: 0,
                unnamedIndexCount: 0,
                namedIndexCount: 0,
                keyCount: 1);

            // Codigo is an int key that cannot change once saved, because Throw makes such an
            // update fail. Sentinel 0 is the value EF compares against to decide whether the key
            // has been set. An entity still holding Codigo = 0 therefore counts as having no key
            // value yet.
            var codigo = runtimeEntityType.AddProperty(
                "Codigo",
                typeof(int),
                propertyInfo: typeof(Tipos_cyc).GetProperty("Codigo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Tipos_cyc).GetField("<Codigo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.FieldDuringConstruction,
                afterSaveBehavior: PropertySaveBehavior.Throw,
                sentinel: 0);
            // Strategy None stops the int key from being treated as an identity column. Nothing is
            // generated on insert, so the application assigns each Codigo itself.
            codigo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Optional description, limited to 100 characters, read and written through its
            // backing field during materialization.
            var descripcion = runtimeEntityType.AddProperty(
                "Descripcion",
                typeof(string),
                propertyInfo: typeof(Tipos_cyc).GetProperty("Descripcion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Tipos_cyc).GetField("<Descripcion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.FieldDuringConstruction,
                nullable: true,
                maxLength: 100);
            descripcion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var key = runtimeEntityType.AddKey(
                new[] { codigo });
            // Making the Codigo key primary is what EF uses to identify Tipos_cyc rows when
            // tracking and updating them.
            runtimeEntityType.SetPrimaryKey(key);

            return runtimeEntityType;
        }

        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            // The table name Tipos_cyc is the only mapping value set. The other entries stay null,
            // so there is no view, raw SQL or function mapping and the default schema is used.
            runtimeEntityType.AddAnnotation("Relational:TableName", "Tipos_cyc");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
