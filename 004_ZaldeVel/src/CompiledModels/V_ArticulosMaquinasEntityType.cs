/*
 * Builds Entity Framework Core runtime metadata for the V_ArticulosMaquinas class and maps it to a
 * database view rather than a table. Create registers the entity type on the RuntimeModel and adds
 * seven properties. Each property is bound by reflection to its public property and to the
 * compiler-generated backing field of that auto-property. CreateAnnotations then attaches the
 * relational mapping. It takes the entity type that Create returns, so Create has to run first.
 */
using System;
using System.Reflection;
using ZaldeVel.DataModels;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;

#pragma warning disable 219, 612, 618
#nullable disable

namespace ZaldeVel.CompiledModels
{
    [EntityFrameworkInternal]
    public class V_ArticulosMaquinasEntityType
    {
        /// <summary>
        /// Passing no base entity type registers V_ArticulosMaquinas as a root type with no
        /// inherited properties.
        /// </summary>
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            // The counts size the metadata up front: seven matches the seven AddProperty calls
            // below, and no foreign keys are added.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.V_ArticulosMaquinas",
                typeof(V_ArticulosMaquinas),
                baseEntityType,
                propertyCount: 7,
                foreignKeyCount: 0);

            // BindingFlags.DeclaredOnly looks only at members declared on V_ArticulosMaquinas
            // itself. The "<Name>k__BackingField" pattern is the name C# gives an auto-property's
            // hidden field, which lets EF read and write the field directly.
            var Desc_articulo = runtimeEntityType.AddProperty(
                "Desc_articulo",
                typeof(string),
                propertyInfo: typeof(V_ArticulosMaquinas).GetProperty("Desc_articulo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_ArticulosMaquinas).GetField("<Desc_articulo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 100,
                sentinel: null);
            // A value-generation strategy of None keeps SQL Server from treating this column as an
            // identity or otherwise generated value.
            Desc_articulo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Desc_maquina = runtimeEntityType.AddProperty(
                "Desc_maquina",
                typeof(string),
                propertyInfo: typeof(V_ArticulosMaquinas).GetProperty("Desc_maquina", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_ArticulosMaquinas).GetField("<Desc_maquina>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 150,
                sentinel: null);
            Desc_maquina.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Each string column has its own length cap: 100 and 150 for the two descriptions, 22
            // here, and 10 for Fk_maquina.
            var Fk_articulo = runtimeEntityType.AddProperty(
                "Fk_articulo",
                typeof(string),
                propertyInfo: typeof(V_ArticulosMaquinas).GetProperty("Fk_articulo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_ArticulosMaquinas).GetField("<Fk_articulo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 22,
                sentinel: null);
            Fk_articulo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Fk_maquina = runtimeEntityType.AddProperty(
                "Fk_maquina",
                typeof(string),
                propertyInfo: typeof(V_ArticulosMaquinas).GetProperty("Fk_maquina", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_ArticulosMaquinas).GetField("<Fk_maquina>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 10,
                sentinel: null);
            Fk_maquina.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // No nullable argument is given, so Id is a required, non-nullable Guid. Its sentinel
            // equals default(Guid), the value EF treats as "not set".
            var Id = runtimeEntityType.AddProperty(
                "Id",
                typeof(Guid),
                propertyInfo: typeof(V_ArticulosMaquinas).GetProperty("Id", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_ArticulosMaquinas).GetField("<Id>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: new Guid("00000000-0000-0000-0000-000000000000"));
            Id.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Declared as int? and nullable, so a null in the view's column materializes as null
            // rather than zero.
            var Num_personas_necesarias = runtimeEntityType.AddProperty(
                "Num_personas_necesarias",
                typeof(int?),
                propertyInfo: typeof(V_ArticulosMaquinas).GetProperty("Num_personas_necesarias", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_ArticulosMaquinas).GetField("<Num_personas_necesarias>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Num_personas_necesarias.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Produccion_por_hora = runtimeEntityType.AddProperty(
                "Produccion_por_hora",
                typeof(decimal?),
                propertyInfo: typeof(V_ArticulosMaquinas).GetProperty("Produccion_por_hora", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_ArticulosMaquinas).GetField("<Produccion_por_hora>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // With decimal(15, 2), values carry two digits after the point and at most thirteen
            // before it, since 15 − 2 = 13.
            Produccion_por_hora.AddAnnotation("Relational:ColumnType", "decimal(15, 2)");
            Produccion_por_hora.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The returned entity type is what must be handed to CreateAnnotations afterwards.
            return runtimeEntityType;
        }

        /// <summary>
        /// Only annotations are added here; the properties already exist from Create.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            // Function, schema, SQL query and table name are all null, so the entity is not mapped
            // to a table, a function or a raw query.
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            runtimeEntityType.AddAnnotation("Relational:TableName", null);
            // No view definition SQL is held, so the view itself is only referenced by name here.
            runtimeEntityType.AddAnnotation("Relational:ViewDefinitionSql", null);
            // The view name is the one mapping that is set. With ViewSchema left null, no explicit
            // schema is given and the database's default schema applies.
            runtimeEntityType.AddAnnotation("Relational:ViewName", "V_ArticulosMaquinas");
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
