/*
 * Builds the Entity Framework Core runtime metadata for the Cat_fitosanitarios entity. Create adds
 * the type to a RuntimeModel, registers its four scalar properties with their backing fields, and
 * makes the short Codigo the primary key. It returns the entity type, which CreateAnnotations then
 * receives to attach the relational table mapping. The only thing passed between the two calls is
 * that entity type object, so Create must run first.
 */
namespace ZaldeVel.CompiledModels
{
    using System.Reflection;
    using ZaldeVel.DataModels;
    using Microsoft.EntityFrameworkCore.ChangeTracking;
    using Microsoft.EntityFrameworkCore.ChangeTracking.Internal;
    using Microsoft.EntityFrameworkCore.Infrastructure;
    using Microsoft.EntityFrameworkCore.Metadata;
    using Microsoft.EntityFrameworkCore.Metadata.Internal;
    using Microsoft.EntityFrameworkCore.Storage;
    using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

    /// <summary>
    ///     Represents the runtime (and design-time) entity type 'Cat_fitosanitarios'.
    /// </summary>
    [Microsoft.EntityFrameworkCore.Infrastructure.EntityFrameworkInternal]
    public class Cat_fitosanitariosEntityType
    {
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            // These counts tell the entity type how many properties, navigations and keys to
            // expect; this method adds the four properties and the one key.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Cat_fitosanitarios",
                typeof(Cat_fitosanitarios),
                baseEntityType,
                propertyCount: 4,
                navigationCount: 1,
                keyCount: 1);

            // Codigo is a non-null short that is read and written through its compiler-generated
            // backing field. PropertySaveBehavior.Throw makes any change to this key after the row
            // is saved raise an error, and a value equal to the sentinel 0 is treated as not yet
            // set.
            var codigo = runtimeEntityType.AddProperty(
                "Codigo",
                typeof(short),
                propertyInfo: typeof(Cat_fitosanitarios).GetProperty("Codigo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Cat_fitosanitarios).GetField("<Codigo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: false,
                afterSaveBehavior: PropertySaveBehavior.Throw,
                sentinel: (short)0);
            // Strategy None means SQL Server is not asked to generate the value, so callers must
            // supply Codigo themselves.
            codigo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Aux_codigo is optional, and its maximum length of 2 sets the column size the
            // provider uses.
            var aux_codigo = runtimeEntityType.AddProperty(
                "Aux_codigo",
                typeof(string),
                propertyInfo: typeof(Cat_fitosanitarios).GetProperty("Aux_codigo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Cat_fitosanitarios).GetField("<Aux_codigo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 2);
            aux_codigo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var carnet_aplicador = runtimeEntityType.AddProperty(
                "Carnet_aplicador",
                typeof(bool),
                propertyInfo: typeof(Cat_fitosanitarios).GetProperty("Carnet_aplicador", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Cat_fitosanitarios).GetField("<Carnet_aplicador>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: false,
                sentinel: false);
            carnet_aplicador.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var descripcion = runtimeEntityType.AddProperty(
                "Descripcion",
                typeof(string),
                propertyInfo: typeof(Cat_fitosanitarios).GetProperty("Descripcion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Cat_fitosanitarios).GetField("<Descripcion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 50);
            descripcion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The key holds only Codigo, so each row is identified by that single short value.
            var key = runtimeEntityType.AddKey(
                new[] { codigo });
            runtimeEntityType.SetPrimaryKey(key);

            return runtimeEntityType;
        }

        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            // The function, schema, SQL query and view annotations are null, which leaves the
            // entity mapped only to the table named below in the default schema.
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            runtimeEntityType.AddAnnotation("Relational:TableName", "Cat_fitosanitarios");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
