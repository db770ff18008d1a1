/*
 * Builds the Entity Framework Core runtime metadata for the Departamentos entity. Create registers
 * the class with the model and adds its five mapped properties, each bound to its auto-property
 * backing field. It then makes Id the single-column primary key. CreateAnnotations then maps the
 * entity to the Departamentos table, with null schema, view, function and SQL query.
 * CreateAnnotations takes the entity that Create returns, so Create must run first.
 */
using System.Reflection;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Microsoft.EntityFrameworkCore.Metadata.Internal;

#pragma warning disable 219, 612, 618

namespace ZaldeVel.CompiledModels
{
    [EntityFrameworkInternal]
    public class DepartamentosEntityType
    {
        /// <summary>
        /// A null baseEntityType registers the entity without a base type. The counts passed to
        /// AddEntityType declare how many properties, navigations, foreign keys, indexes and keys
        /// the entity is set up to hold.
        /// </summary>
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Departamentos",
                typeof(global::ZaldeVel.DataModels.Departamentos),
                baseEntityType,
                propertyCount: 5,
                navigationCount: 3,
                foreignKeyCount: 0,
                unnamedIndexCount: 0,
                keyCount: 1);

            // Id is the only property without nullable: true, so it is required. It holds at most
            // 10 characters. Throw as the after-save behavior makes a change to Id on an already
            // saved row fail at save time. PreferField has EF read and write the backing field
            // rather than the property accessors.
            var id = runtimeEntityType.AddProperty(
                "Id",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Departamentos).GetProperty("Id", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Departamentos).GetField("<Id>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                afterSaveBehavior: PropertySaveBehavior.Throw,
                propertyAccessMode: PropertyAccessMode.PreferField,
                maxLength: 10);
            // With strategy None, SQL Server does not generate Id values, so every new row needs
            // an Id set before it is inserted.
            id.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Descripcion is optional and holds at most 100 characters. Like every property here,
            // it is read and written through its backing field.
            var descripcion = runtimeEntityType.AddProperty(
                "Descripcion",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Departamentos).GetProperty("Descripcion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Departamentos).GetField("<Descripcion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                propertyAccessMode: PropertyAccessMode.PreferField,
                maxLength: 100);
            descripcion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A nullable bool maps to a column that can hold true, false or NULL, so a missing
            // value stays distinct from false.
            var enable_tiquets = runtimeEntityType.AddProperty(
                "Enable_tiquets",
                typeof(bool?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Departamentos).GetProperty("Enable_tiquets", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Departamentos).GetField("<Enable_tiquets>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            enable_tiquets.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Both margin properties are independent nullable ints. Nothing here enforces any
            // ordering between the lower and upper values.
            var margen_inferior_horas_extras = runtimeEntityType.AddProperty(
                "Margen_inferior_horas_extras",
                typeof(int?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Departamentos).GetProperty("Margen_inferior_horas_extras", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Departamentos).GetField("<Margen_inferior_horas_extras>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            margen_inferior_horas_extras.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var margen_superior_horas_extras = runtimeEntityType.AddProperty(
                "Margen_superior_horas_extras",
                typeof(int?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Departamentos).GetProperty("Margen_superior_horas_extras", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Departamentos).GetField("<Margen_superior_horas_extras>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            margen_superior_horas_extras.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The key is built from the Id property alone. It must be added to the entity before
            // SetPrimaryKey can promote it to primary key.
            var key = runtimeEntityType.AddKey(
                new[] { id });
            runtimeEntityType.SetPrimaryKey(key);

            return runtimeEntityType;
        }

        /// <summary>
        /// Each call stores a relational annotation on the already-created entity type. A null
        /// value leaves that mapping aspect unset.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            // Departamentos is the only non-null mapping, so the entity is read from and written
            // to that table rather than a view, function or raw query.
            runtimeEntityType.AddAnnotation("Relational:TableName", "Departamentos");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
