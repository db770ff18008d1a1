/*
 * Builds the runtime metadata that EF Core uses for the V_ArticulosFito entity. Create registers
 * the type in the given model with six scalar properties and no key. CreateAnnotations then maps
 * that type to a database view rather than a table. Create must run before CreateAnnotations,
 * because CreateAnnotations works on the entity type that Create returns.
 */
namespace ZaldeVel.CompiledModels
{
    using System.Reflection;
    using ZaldeVel.DataModels;
    using Microsoft.EntityFrameworkCore;
    using Microsoft.EntityFrameworkCore.ChangeTracking;
    using Microsoft.EntityFrameworkCore.Infrastructure;
    using Microsoft.EntityFrameworkCore.Metadata;
    using Microsoft.EntityFrameworkCore.Storage;
    using Microsoft.EntityFrameworkCore.Storage.Json;
    using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
    using Microsoft.EntityFrameworkCore.ValueGeneration;

    [EntityFrameworkInternal]
    public class V_ArticulosFitoEntityType
    {
        /// <summary>
        /// A null baseEntityType leaves the type with no inheritance parent. With keyCount 0 and no
        /// AddKey call, the type is keyless, so EF Core can query its rows but cannot track or save
        /// them.
        /// </summary>
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType? baseEntityType = null)
        {
            // The propertyCount of 6 matches the six AddProperty calls below, so keep the two in
            // step when adding or removing a property.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.V_ArticulosFito",
                typeof(V_ArticulosFito),
                baseEntityType,
                propertyCount: 6,
                keyCount: 0);

            // Each property is bound to its public auto-property and to the compiler-generated
            // backing field, so the names given to GetProperty and GetField must match
            // V_ArticulosFito exactly. A maxLength of 2 caps the column at two characters.
            var aux_codigo = runtimeEntityType.AddProperty(
                "Aux_codigo",
                typeof(string),
                propertyInfo: typeof(V_ArticulosFito).GetProperty("Aux_codigo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_ArticulosFito).GetField("<Aux_codigo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                maxLength: 2,
                nullable: true);
            // The None strategy means SQL Server generates no value for this column. Every
            // property below carries the same annotation.
            aux_codigo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // This bool is non-nullable, and its sentinel is false, the CLR default that EF Core
            // treats as "no value set".
            var carnet_aplicador = runtimeEntityType.AddProperty(
                "Carnet_aplicador",
                typeof(bool),
                propertyInfo: typeof(V_ArticulosFito).GetProperty("Carnet_aplicador", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_ArticulosFito).GetField("<Carnet_aplicador>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: false,
                sentinel: false);
            carnet_aplicador.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Unlike the other string properties, Codigo passes no nullable argument, and its
            // length is capped at 22.
            var codigo = runtimeEntityType.AddProperty(
                "Codigo",
                typeof(string),
                propertyInfo: typeof(V_ArticulosFito).GetProperty("Codigo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_ArticulosFito).GetField("<Codigo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                maxLength: 22);
            codigo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var descripcion = runtimeEntityType.AddProperty(
                "Descripcion",
                typeof(string),
                propertyInfo: typeof(V_ArticulosFito).GetProperty("Descripcion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_ArticulosFito).GetField("<Descripcion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                maxLength: 100,
                nullable: true);
            descripcion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var expr1 = runtimeEntityType.AddProperty(
                "Expr1",
                typeof(string),
                propertyInfo: typeof(V_ArticulosFito).GetProperty("Expr1", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_ArticulosFito).GetField("<Expr1>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                maxLength: 50,
                nullable: true);
            expr1.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The nullable short lets this property hold a database NULL, which arrives as null
            // rather than 0.
            var fito_categoria = runtimeEntityType.AddProperty(
                "Fito_categoria",
                typeof(short?),
                propertyInfo: typeof(V_ArticulosFito).GetProperty("Fito_categoria", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_ArticulosFito).GetField("<Fito_categoria>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            fito_categoria.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            return runtimeEntityType;
        }

        /// <summary>
        /// The null annotations state that no function, table, raw SQL query or view definition
        /// applies to this type.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            runtimeEntityType.AddAnnotation("Relational:TableName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewDefinitionSql", null);
            // Queries for this entity read from the view V_ArticulosFito. Because ViewSchema is
            // null, no schema is set for that view.
            runtimeEntityType.AddAnnotation("Relational:ViewName", "V_ArticulosFito");
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
