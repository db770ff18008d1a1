/*
 * Gives Entity Framework Core a prebuilt runtime description of the Ivas_grupos_personas class and
 * its SQL Server table mapping. Create adds the entity type to the given RuntimeModel with four
 * scalar properties and a primary key on Codigo, and returns it. CreateAnnotations then receives
 * that returned type and adds the table name and null schema, view and query settings, so the two
 * calls run in that order. Every property uses PreferField access on its compiler-generated
 * backing field, located by reflection with DeclaredOnly, so only members declared on this class
 * itself are matched.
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
    public class Ivas_grupos_personasEntityType
    {
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType? baseEntityType = null)
        {
            // The property, navigation and key counts only preallocate capacity. This method adds
            // four properties and one key and no navigations.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Ivas_grupos_personas",
                typeof(global::ZaldeVel.DataModels.Ivas_grupos_personas),
                baseEntityType,
                propertyCount: 4,
                navigationCount: 5,
                keyCount: 1);

            // Codigo is required and never generated. Saving sends it, and afterSaveBehavior Throw
            // makes EF throw if it is altered after the row exists. Because the sentinel is 0, an
            // instance with Codigo 0 is treated as not yet assigned a key.
            var Codigo = runtimeEntityType.AddProperty(
                "Codigo",
                typeof(short),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Ivas_grupos_personas).GetProperty("Codigo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Ivas_grupos_personas).GetField("<Codigo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: false,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Throw,
                sentinel: (short)0);
            // With no SQL Server value generation strategy, the key is not an identity column and
            // each row needs an explicit Codigo.
            Codigo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Optional text of at most 10 characters. Descripcion follows with a limit of 50.
            var Aux_codigo = runtimeEntityType.AddProperty(
                "Aux_codigo",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Ivas_grupos_personas).GetProperty("Aux_codigo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Ivas_grupos_personas).GetField("<Aux_codigo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 10);
            Aux_codigo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Descripcion = runtimeEntityType.AddProperty(
                "Descripcion",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Ivas_grupos_personas).GetProperty("Descripcion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Ivas_grupos_personas).GetField("<Descripcion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 50);
            Descripcion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Tipo_iva is a nullable byte, so rows may leave it empty, and values range from 0 to
            // 255.
            var Tipo_iva = runtimeEntityType.AddProperty(
                "Tipo_iva",
                typeof(byte?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Ivas_grupos_personas).GetProperty("Tipo_iva", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Ivas_grupos_personas).GetField("<Tipo_iva>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            Tipo_iva.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The primary key is the single column Codigo, matching the non-nullable,
            // throw-on-change settings above.
            var key = runtimeEntityType.AddKey(
                new[] { Codigo });
            runtimeEntityType.SetPrimaryKey(key);
            // The constraint name is given explicitly and is independent of the table name set in
            // CreateAnnotations.
            key.AddAnnotation("Relational:Name", "PK_Impuestos_grupos_personas");

            return runtimeEntityType;
        }

        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            // Null function, schema, SQL query and view values map the type to the table only, in
            // the database's default schema.
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            runtimeEntityType.AddAnnotation("Relational:TableName", "Ivas_grupos_personas");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
