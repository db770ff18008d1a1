/*
 * Registers the EF Core runtime metadata for Personas_grupos_comisiones, a lookup entity keyed by
 * a short Codigo that also has an optional description. Create must run before CreateAnnotations,
 * because the annotations are attached to the entity type that Create returns.
 */
using System.Reflection;
using ZaldeVel.DataModels;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;

namespace ZaldeVel.CompiledModels
{
    #pragma warning disable 219, 612, 618
    #nullable disable

    [EntityFrameworkInternal]
    public class Personas_grupos_comisionesEntityType
    {
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            // Two properties and one key are added below. No foreign key or index count is given,
            // and this class declares neither.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Personas_grupos_comisiones",
                typeof(Personas_grupos_comisiones),
                baseEntityType,
                propertyCount: 2,
                navigationCount: 4,
                keyCount: 1);

            // Codigo is a short primary key. Strategy None means SQL Server does not generate it,
            // so the code must be set before insert, and Throw blocks any change after save.
            var Codigo = runtimeEntityType.AddProperty(
                "Codigo",
                typeof(short),
                propertyInfo: typeof(Personas_grupos_comisiones).GetProperty("Codigo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Personas_grupos_comisiones).GetField("<Codigo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                afterSaveBehavior: PropertySaveBehavior.Throw,
                sentinel: (short)0);
            Codigo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The description may be null and holds at most 100 characters.
            var Descripcion = runtimeEntityType.AddProperty(
                "Descripcion",
                typeof(string),
                propertyInfo: typeof(Personas_grupos_comisiones).GetProperty("Descripcion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Personas_grupos_comisiones).GetField("<Descripcion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 100);
            Descripcion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The key covers only Codigo, so each commission group code appears once.
            var key = runtimeEntityType.AddKey(
                new[] { Codigo });
            runtimeEntityType.SetPrimaryKey(key);

            return runtimeEntityType;
        }

        /// <summary>
        /// The entity is mapped to the Personas_grupos_comisiones table in the default schema, and
        /// the null entries mean it does not come from a view, a function or a SQL query.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            runtimeEntityType.AddAnnotation("Relational:TableName", "Personas_grupos_comisiones");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
