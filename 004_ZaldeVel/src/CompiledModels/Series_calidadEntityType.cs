/*
 * Describes the Series_calidad class to an Entity Framework Core runtime model. Create registers
 * the type, adds three properties and makes the 4-character Serie string its primary key.
 * CreateAnnotations then maps the type to the Series_calidad table. The mapping matches the
 * boletines series one except that there is no counter column.
 */
using System.Reflection;
using ZaldeVel.DataModels;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Internal;
using Microsoft.EntityFrameworkCore.Storage;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

#pragma warning disable 219, 612, 618
#nullable disable

namespace ZaldeVel.CompiledModels
{
    /// <summary>
    /// Flagged as Entity Framework Core internal API, like the other entity type classes in this
    /// namespace.
    /// </summary>
    [EntityFrameworkInternal]
    public class Series_calidadEntityType
    {
        /// <summary>
        /// Returns the registered entity type so the caller can later pass it to CreateAnnotations.
        /// </summary>
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            // Snapshot change tracking: EF compares current values against the originals it stored
            // when the entity was loaded.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Series_calidad",
                typeof(Series_calidad),
                baseEntityType,
                false,
                null,
                ChangeTrackingStrategy.Snapshot,
                null,
                false,
                null,
                0, 3, 0, 1, 0, 0, 0, 0, 0, 1, 0);

            // Required key of up to 4 characters. Throw as the after-save behavior forbids
            // changing the code once the row exists.
            var serie = runtimeEntityType.AddProperty(
                "Serie",
                typeof(string),
                propertyInfo: typeof(Series_calidad).GetProperty("Serie", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Series_calidad).GetField("<Serie>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                sentinel: null,
                afterSaveBehavior: PropertySaveBehavior.Throw,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                nullable: false,
                concurrencyToken: false,
                valueGenerated: ValueGenerated.Never,
                maxLength: 4);
            // The key is never generated by the database, so callers supply it on insert.
            serie.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Optional flag whose null value is kept distinct from false.
            var cerrada = runtimeEntityType.AddProperty(
                "Cerrada",
                typeof(bool?),
                propertyInfo: typeof(Series_calidad).GetProperty("Cerrada", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Series_calidad).GetField("<Cerrada>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                sentinel: null,
                afterSaveBehavior: PropertySaveBehavior.Save,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                nullable: true,
                concurrencyToken: false,
                valueGenerated: ValueGenerated.Never);
            cerrada.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Optional description, capped at 100 characters.
            var descripcion = runtimeEntityType.AddProperty(
                "Descripcion",
                typeof(string),
                propertyInfo: typeof(Series_calidad).GetProperty("Descripcion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Series_calidad).GetField("<Descripcion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                sentinel: null,
                afterSaveBehavior: PropertySaveBehavior.Save,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                nullable: true,
                concurrencyToken: false,
                valueGenerated: ValueGenerated.Never,
                maxLength: 100);
            descripcion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The single-column key on Serie is the entity's identity for tracking and lookups.
            var key = runtimeEntityType.AddKey(
                new[] { serie });
            runtimeEntityType.SetPrimaryKey(key);

            return runtimeEntityType;
        }

        /// <summary>
        /// Must run on the object Create returned, because it only adds annotations and creates
        /// nothing.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            // Null function, schema, query and view settings leave a plain table mapping in the
            // default schema.
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            // The table is named Series_calidad.
            runtimeEntityType.AddAnnotation("Relational:TableName", "Series_calidad");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
