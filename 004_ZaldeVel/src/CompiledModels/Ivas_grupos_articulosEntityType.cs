/*
 * Describes to Entity Framework Core, at runtime, how the Ivas_grupos_articulos class maps to a
 * SQL Server table, so the model does not have to be rebuilt from conventions. Create registers
 * the entity type on the supplied RuntimeModel with three scalar properties and a primary key on
 * Codigo, then returns it. CreateAnnotations takes that returned type and adds the table mapping,
 * so it must be called after Create. Each property is bound through reflection to its
 * auto-property backing field, and EF reads and writes that field directly.
 */
using System.Reflection;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Storage;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

namespace ZaldeVel.CompiledModels
{
    [EntityFrameworkInternal]
    public class Ivas_grupos_articulosEntityType
    {
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType? baseEntityType = null)
        {
            // The counts only size the type's internal collections. This method adds the
            // properties and the key, but no navigations.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Ivas_grupos_articulos",
                typeof(global::ZaldeVel.DataModels.Ivas_grupos_articulos),
                baseEntityType,
                propertyCount: 3,
                navigationCount: 6,
                keyCount: 1);

            // Codigo is non-nullable and never generated by the database. With afterSaveBehavior
            // Throw, EF rejects any change to it once the row is saved. The sentinel 0 is the
            // value EF treats as unset, so an entity whose Codigo is 0 looks as if it has no key
            // yet.
            var Codigo = runtimeEntityType.AddProperty(
                "Codigo",
                typeof(short),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Ivas_grupos_articulos).GetProperty("Codigo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Ivas_grupos_articulos).GetField("<Codigo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: false,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Throw,
                sentinel: (short)0);
            // Strategy None keeps SQL Server from treating this short key as an identity column,
            // so the application must supply every Codigo.
            Codigo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable text capped at 10 characters. Descripcion below is capped at 50 in the same
            // way.
            var Aux_codigo = runtimeEntityType.AddProperty(
                "Aux_codigo",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Ivas_grupos_articulos).GetProperty("Aux_codigo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Ivas_grupos_articulos).GetField("<Aux_codigo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 10);
            Aux_codigo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Descripcion = runtimeEntityType.AddProperty(
                "Descripcion",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Ivas_grupos_articulos).GetProperty("Descripcion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Ivas_grupos_articulos).GetField("<Descripcion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 50);
            Descripcion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A single-column key on Codigo; SetPrimaryKey makes it the value EF uses to identify
            // tracked instances.
            var key = runtimeEntityType.AddKey(
                new[] { Codigo });
            runtimeEntityType.SetPrimaryKey(key);
            // The constraint name is set explicitly and differs from the table name set in
            // CreateAnnotations.
            key.AddAnnotation("Relational:Name", "PK_Impuestos_grupos_articulos");

            return runtimeEntityType;
        }

        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            // The null function, schema, SQL query and view annotations leave the type mapped only
            // to the table, in the database's default schema.
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            runtimeEntityType.AddAnnotation("Relational:TableName", "Ivas_grupos_articulos");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
