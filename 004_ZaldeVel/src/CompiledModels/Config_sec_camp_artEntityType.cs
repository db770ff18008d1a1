/*
 * Describes the Config_sec_camp_art class to EF Core as a fixed runtime model entry. Create
 * registers the entity type with its ten properties, their SQL Server column facets and a Guid
 * primary key, then returns it. CreateAnnotations takes that returned entity and maps it to the
 * Config_sec_camp_art table. Every property binds both to the public property and to its
 * auto-property backing field by name, so this mapping must change whenever the data class
 * changes.
 */
#pragma warning disable 219, 612, 618
#nullable disable

using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using ZaldeVel.DataModels;

namespace ZaldeVel.CompiledModels
{
    /// <summary>
    /// Holds no state; all of its work is done by its two static methods.
    /// </summary>
    [EntityFrameworkInternal]
    public class Config_sec_camp_artEntityType
    {
        /// <summary>
        /// Builds the entity type inside the given model; with the default null for baseEntityType,
        /// the type is registered without a base type.
        /// </summary>
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            // The declared counts size the entity up front and must match what follows: ten
            // AddProperty calls, one AddKey, and zero navigations, foreign keys and indexes.
            // Adding or removing a property below means changing propertyCount with it.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Config_sec_camp_art",
                typeof(Config_sec_camp_art),
                baseEntityType,
                sharedClrType: false,
                indexerPropertyInfo: null,
                propertyCount: 10,
                navigationCount: 0,
                complexPropertyCount: 0,
                keyCount: 1,
                foreignKeyCount: 0,
                unnamedIndexCount: 0,
                namedIndexCount: 0);

            // Id is the key. PropertySaveBehavior.Throw makes EF Core throw if a tracked entity's
            // Id is changed after it has been saved, because the key identifies the row. The field
            // name is the one C# gives the backing field of the auto-property Id.
            var id = runtimeEntityType.AddProperty(
                "Id",
                typeof(Guid),
                propertyInfo: typeof(Config_sec_camp_art).GetProperty("Id", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Config_sec_camp_art).GetField("<Id>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                afterSaveBehavior: PropertySaveBehavior.Throw,
                sentinel: new Guid("00000000-0000-0000-0000-000000000000"));
            // Strategy None means SQL Server does not use IDENTITY for this column. With no
            // valueGenerated argument on the property, Id is not generated at all, so callers must
            // set a Guid before inserting.
            id.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A nullable string capped at 22 characters, which sets the column length on SQL
            // Server; a value of 23 or more characters does not fit the column.
            var fk_articulo = runtimeEntityType.AddProperty(
                "Fk_articulo",
                typeof(string),
                propertyInfo: typeof(Config_sec_camp_art).GetProperty("Fk_articulo", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Config_sec_camp_art).GetField("<Fk_articulo>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 22,
                sentinel: null);
            fk_articulo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The Fk_ properties are plain nullable int columns here. Because foreignKeyCount and
            // navigationCount are zero, EF Core knows no relationship for them and does no fix-up
            // or cascade based on their values.
            var fk_campaña = runtimeEntityType.AddProperty(
                "Fk_campaña",
                typeof(int?),
                propertyInfo: typeof(Config_sec_camp_art).GetProperty("Fk_campaña", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Config_sec_camp_art).GetField("<Fk_campaña>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true);
            fk_campaña.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Properties after Id follow ordinal name order, not the data class's declaration
            // order, so Fk_param_correc_penal_maxima comes before Fk_param_tamaño_neutro here.
            var fk_param_correc_penal_maxima = runtimeEntityType.AddProperty(
                "Fk_param_correc_penal_maxima",
                typeof(int?),
                propertyInfo: typeof(Config_sec_camp_art).GetProperty("Fk_param_correc_penal_maxima", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Config_sec_camp_art).GetField("<Fk_param_correc_penal_maxima>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true);
            fk_param_correc_penal_maxima.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var fk_param_tamaño_neutro = runtimeEntityType.AddProperty(
                "Fk_param_tamaño_neutro",
                typeof(int?),
                propertyInfo: typeof(Config_sec_camp_art).GetProperty("Fk_param_tamaño_neutro", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Config_sec_camp_art).GetField("<Fk_param_tamaño_neutro>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true);
            fk_param_tamaño_neutro.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var fk_seccion = runtimeEntityType.AddProperty(
                "Fk_seccion",
                typeof(int?),
                propertyInfo: typeof(Config_sec_camp_art).GetProperty("Fk_seccion", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Config_sec_camp_art).GetField("<Fk_seccion>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true);
            fk_seccion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var gm_si_gluconico_mayor = runtimeEntityType.AddProperty(
                "Gm_si_gluconico_mayor",
                typeof(decimal?),
                propertyInfo: typeof(Config_sec_camp_art).GetProperty("Gm_si_gluconico_mayor", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Config_sec_camp_art).GetField("<Gm_si_gluconico_mayor>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true);
            // decimal(6, 2) keeps two decimal places and at most four integer digits, so the
            // largest value it can hold is 9999.99.
            gm_si_gluconico_mayor.AddAnnotation("Relational:ColumnType", "decimal(6, 2)");
            gm_si_gluconico_mayor.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var grado_maximo = runtimeEntityType.AddProperty(
                "Grado_maximo",
                typeof(decimal?),
                propertyInfo: typeof(Config_sec_camp_art).GetProperty("Grado_maximo", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Config_sec_camp_art).GetField("<Grado_maximo>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true);
            // decimal(5, 2) allows three integer digits: 123.45 fits, while 1234.5 does not fit
            // this column.
            grado_maximo.AddAnnotation("Relational:ColumnType", "decimal(5, 2)");
            grado_maximo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var pc_penal_maxima = runtimeEntityType.AddProperty(
                "Pc_penal_maxima",
                typeof(decimal?),
                propertyInfo: typeof(Config_sec_camp_art).GetProperty("Pc_penal_maxima", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Config_sec_camp_art).GetField("<Pc_penal_maxima>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true);
            // Same decimal(5, 2) limit as Grado_maximo, so values up to 999.99.
            pc_penal_maxima.AddAnnotation("Relational:ColumnType", "decimal(5, 2)");
            pc_penal_maxima.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var pc_tamaño_neutro = runtimeEntityType.AddProperty(
                "Pc_tamaño_neutro",
                typeof(decimal?),
                propertyInfo: typeof(Config_sec_camp_art).GetProperty("Pc_tamaño_neutro", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Config_sec_camp_art).GetField("<Pc_tamaño_neutro>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true);
            // Also decimal(5, 2), holding values up to 999.99 with two decimal places.
            pc_tamaño_neutro.AddAnnotation("Relational:ColumnType", "decimal(5, 2)");
            pc_tamaño_neutro.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The key is built from the id property object returned above, so it must come after
            // that AddProperty. SetPrimaryKey then makes it the key EF Core uses to track entities
            // and target updates.
            var key = runtimeEntityType.AddKey(
                new[] { id });
            runtimeEntityType.SetPrimaryKey(key);

            // The returned entity is the argument CreateAnnotations expects.
            return runtimeEntityType;
        }

        /// <summary>
        /// Maps the entity to a table. TableName is set, while the function, SQL query and view
        /// entries are null, so the entity is read and written through that table alone.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            // A null schema leaves the table in the database's default schema.
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            runtimeEntityType.AddAnnotation("Relational:TableName", "Config_sec_camp_art");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
