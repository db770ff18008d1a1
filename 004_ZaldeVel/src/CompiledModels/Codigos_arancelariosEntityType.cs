/*
 * Registers the Codigos_arancelarios entity in an Entity Framework Core runtime model. Create adds
 * the entity type with two string properties and a single-column primary key on Codigo.
 * CreateAnnotations then maps that entity to the Codigos_arancelarios table, so it must receive
 * the RuntimeEntityType that Create returned.
 */
using System.Reflection;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using ZaldeVel.DataModels;

#pragma warning disable 219, 612, 618
#nullable disable

namespace ZaldeVel.CompiledModels
{
    [EntityFrameworkInternal]
    public class Codigos_arancelariosEntityType
    {
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            // The property and key counts presize storage for the two AddProperty calls and the
            // one AddKey call below.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Codigos_arancelarios",
                typeof(Codigos_arancelarios),
                baseEntityType,
                sharedClrType: false,
                propertyCount: 2,
                navigationCount: 1,
                skipNavigationCount: 0,
                keyCount: 1);

            // Codigo is the primary key, so it is required and never generated: the caller must
            // supply each value. Throw makes any change to it after the row is saved raise an
            // exception instead of being written. PreferField makes EF Core read and write the
            // auto-property backing field directly.
            var codigo = runtimeEntityType.AddProperty(
                "Codigo",
                typeof(string),
                propertyInfo: typeof(Codigos_arancelarios).GetProperty("Codigo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Codigos_arancelarios).GetField("<Codigo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: false,
                valueGenerated: ValueGenerated.Never,
                afterSaveBehavior: PropertySaveBehavior.Throw,
                maxLength: 10,
                propertyAccessMode: PropertyAccessMode.PreferField);
            // None stops the SQL Server provider from making the key an identity or sequence
            // column.
            codigo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Descripcion is optional and, unlike the key, may be edited and saved again later.
            // maxLength 200 sets its column size.
            var descripcion = runtimeEntityType.AddProperty(
                "Descripcion",
                typeof(string),
                propertyInfo: typeof(Codigos_arancelarios).GetProperty("Descripcion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Codigos_arancelarios).GetField("<Descripcion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                valueGenerated: ValueGenerated.Never,
                afterSaveBehavior: PropertySaveBehavior.Save,
                maxLength: 200,
                propertyAccessMode: PropertyAccessMode.PreferField);
            descripcion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var key = runtimeEntityType.AddKey(
                new[] { codigo });
            runtimeEntityType.SetPrimaryKey(key);

            return runtimeEntityType;
        }

        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            // With schema, view, function and SQL query all null, the entity maps only to the
            // table named below, in the default schema.
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            runtimeEntityType.AddAnnotation("Relational:TableName", "Codigos_arancelarios");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
