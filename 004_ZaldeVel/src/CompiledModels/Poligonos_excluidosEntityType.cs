/*
 * Describes the Poligonos_excluidos entity to Entity Framework Core as runtime metadata: a Guid
 * primary key Id, a Guid Id_municipio and a string Poligono of at most five characters, mapped to
 * the Poligonos_excluidos table. Create registers the type and its properties in the RuntimeModel,
 * and CreateAnnotations then sets the table mapping. The type declares no foreign keys,
 * navigations or indexes.
 */
using System;
using ZaldeVel.DataModels;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Infrastructure;

#pragma warning disable 219, 612, 618
#nullable disable

namespace ZaldeVel.CompiledModels
{
    [EntityFrameworkInternal]
    public class Poligonos_excluidosEntityType
    {
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            // Only the property and key counts are passed, because the type declares three
            // properties, one key and nothing else. These counts must change along with any member
            // added below.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Poligonos_excluidos",
                typeof(Poligonos_excluidos),
                baseEntityType,
                indexerPropertyInfo: null,
                propertyCount: 3,
                keyCount: 1);

            // Id is the primary key. PropertySaveBehavior.Throw makes EF raise an exception if Id
            // is changed on a row that has already been saved, and the strategy of None below
            // means the application supplies the value.
            var Id = runtimeEntityType.AddProperty(
                "Id",
                typeof(Guid),
                propertyInfo: typeof(Poligonos_excluidos).GetProperty("Id", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Poligonos_excluidos).GetField("<Id>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                afterSaveBehavior: PropertySaveBehavior.Throw,
                sentinel: new Guid("00000000-0000-0000-0000-000000000000"));
            Id.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Id_municipio is a plain Guid column with no foreign key or index declared, so EF
            // does not tie it to any other entity. It has no after-save behaviour set, so it can
            // be changed after saving.
            var Id_municipio = runtimeEntityType.AddProperty(
                "Id_municipio",
                typeof(Guid),
                propertyInfo: typeof(Poligonos_excluidos).GetProperty("Id_municipio", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Poligonos_excluidos).GetField("<Id_municipio>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                sentinel: new Guid("00000000-0000-0000-0000-000000000000"));
            Id_municipio.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // maxLength: 5 sets the size of the Poligono column. For example, 12345 fits, but
            // 123456 is one character too long.
            var Poligono = runtimeEntityType.AddProperty(
                "Poligono",
                typeof(string),
                propertyInfo: typeof(Poligonos_excluidos).GetProperty("Poligono", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Poligonos_excluidos).GetField("<Poligono>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                maxLength: 5);
            Poligono.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var key = runtimeEntityType.AddKey(
                new[] { Id });
            runtimeEntityType.SetPrimaryKey(key);

            return runtimeEntityType;
        }

        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            // With null function, SQL query, view and schema entries, the table name is the only
            // mapping, and the table sits in the model's default schema.
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            runtimeEntityType.AddAnnotation("Relational:TableName", "Poligonos_excluidos");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
