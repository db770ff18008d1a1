/*
 * Describes the Series_boletines class to an Entity Framework Core runtime model: its table, its
 * columns and its key. Create adds the entity type to the supplied RuntimeModel, attaches four
 * properties (a required string key, a nullable flag, a nullable description and a nullable long)
 * and declares Serie as the primary key. CreateAnnotations then adds the relational mapping to
 * that same entity type. The two methods share only the RuntimeEntityType that Create returns, so
 * CreateAnnotations has to receive that object.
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
    /// The attribute marks this class as Entity Framework Core internal API rather than part of the
    /// application's public surface.
    /// </summary>
    [EntityFrameworkInternal]
    public class Series_boletinesEntityType
    {
        /// <summary>
        /// With the default null for baseEntityType, the type is added as a root with no
        /// inheritance parent.
        /// </summary>
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            // Snapshot tracking means EF keeps a copy of each loaded entity's original values and
            // finds edits by comparing against that copy, so the class needs no change
            // notifications.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Series_boletines",
                typeof(Series_boletines),
                baseEntityType,
                false,
                null,
                ChangeTrackingStrategy.Snapshot,
                null,
                false,
                null,
                0, 4, 0, 1, 0, 0, 0, 0, 0, 1, 0);

            // Serie is the required key column, limited to 4 characters. Access goes through the
            // auto-property backing field. Because afterSaveBehavior is Throw, modifying Serie on
            // an entity that has already been saved makes EF raise an exception instead of issuing
            // an update.
            var serie = runtimeEntityType.AddProperty(
                "Serie",
                typeof(string),
                propertyInfo: typeof(Series_boletines).GetProperty("Serie", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Series_boletines).GetField("<Serie>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                sentinel: null,
                afterSaveBehavior: PropertySaveBehavior.Throw,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                nullable: false,
                concurrencyToken: false,
                valueGenerated: ValueGenerated.Never,
                maxLength: 4);
            // None means no identity column or sequence fills Serie, so each new row must carry
            // its code before it is saved.
            serie.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A nullable bool lets the column hold three states: true, false, or null when never
            // set.
            var cerrada = runtimeEntityType.AddProperty(
                "Cerrada",
                typeof(bool?),
                propertyInfo: typeof(Series_boletines).GetProperty("Cerrada", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Series_boletines).GetField("<Cerrada>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                sentinel: null,
                afterSaveBehavior: PropertySaveBehavior.Save,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                nullable: true,
                concurrencyToken: false,
                valueGenerated: ValueGenerated.Never);
            cerrada.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Optional text, declared with a maximum length of 100 characters.
            var descripcion = runtimeEntityType.AddProperty(
                "Descripcion",
                typeof(string),
                propertyInfo: typeof(Series_boletines).GetProperty("Descripcion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Series_boletines).GetField("<Descripcion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                sentinel: null,
                afterSaveBehavior: PropertySaveBehavior.Save,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                nullable: true,
                concurrencyToken: false,
                valueGenerated: ValueGenerated.Never,
                maxLength: 100);
            descripcion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // ValueGenerated.Never means EF writes whatever value the entity holds. Any advancing
            // of this counter has to happen in code outside this mapping.
            var ultimo_numero = runtimeEntityType.AddProperty(
                "Ultimo_numero",
                typeof(long?),
                propertyInfo: typeof(Series_boletines).GetProperty("Ultimo_numero", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Series_boletines).GetField("<Ultimo_numero>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                sentinel: null,
                afterSaveBehavior: PropertySaveBehavior.Save,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                nullable: true,
                concurrencyToken: false,
                valueGenerated: ValueGenerated.Never);
            // With no value generation strategy, this long column is not mapped as an identity
            // column.
            ultimo_numero.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The key consists of Serie alone, so two instances with the same code are the same
            // identity to EF's change tracker.
            var key = runtimeEntityType.AddKey(
                new[] { serie });
            // Making this key primary is what makes Serie immutable after save, as set on the
            // property above.
            runtimeEntityType.SetPrimaryKey(key);

            return runtimeEntityType;
        }

        /// <summary>
        /// Expects the entity type returned by Create and adds the annotations that decide how it
        /// maps to SQL.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            // A null function, schema, SQL query, view name and view schema leave the entity
            // mapped to a plain table in the default schema.
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            // The table name matches the class name exactly.
            runtimeEntityType.AddAnnotation("Relational:TableName", "Series_boletines");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
