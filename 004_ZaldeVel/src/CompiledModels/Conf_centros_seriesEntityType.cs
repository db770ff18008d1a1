/*
 * Builds the runtime Entity Framework Core metadata for the Conf_centros_series entity, a row that
 * links one Centros record to one Series_facturas_venta record and carries two optional string
 * values. Create must run first because it registers the four scalar properties, the composite
 * primary key and an index. The two foreign-key methods then look those properties up by name on
 * the entity type that Create returns. Each foreign-key method also needs the principal entity
 * type already built with its key, since it resolves that key through FindKey. CreateAnnotations
 * maps the entity to its table and only needs the entity type to exist.
 */
#pragma warning disable 219, 612, 618
#nullable disable

namespace ZaldeVel.CompiledModels
{
    [global::Microsoft.EntityFrameworkCore.Infrastructure.EntityFrameworkInternal]
    public class Conf_centros_seriesEntityType
    {
        public static global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType Create(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeModel model, global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType baseEntityType = null)
        {
            // The counts size the metadata collections and match what this class adds: four
            // properties, one key and one index in this method, and two foreign keys, each with
            // one navigation on this entity, in the foreign-key methods.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Conf_centros_series",
                typeof(global::ZaldeVel.DataModels.Conf_centros_series),
                baseEntityType,
                propertyCount: 4,
                navigationCount: 2,
                foreignKeyCount: 2,
                unnamedIndexCount: 1,
                keyCount: 1);

            // This is the first key column, and afterSaveBehavior Throw makes any change to it
            // after the row is saved raise an error instead of updating the key. The sentinel 0 is
            // the value EF treats as unset for this int. EF can read and write the auto-property's
            // backing field directly, and DeclaredOnly means both lookups find only members
            // declared on this class itself.
            var fk_centro = runtimeEntityType.AddProperty(
                "Fk_centro",
                typeof(int),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Conf_centros_series).GetProperty("Fk_centro", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Conf_centros_series).GetField("<Fk_centro>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                afterSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Throw,
                sentinel: 0);
            // None tells the SQL Server provider that this column is not an identity column, so
            // the application must supply each value.
            fk_centro.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // This is the second key column, so it also cannot change after save; maxLength 4
            // limits the column to four characters.
            var fk_serie = runtimeEntityType.AddProperty(
                "Fk_serie",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Conf_centros_series).GetProperty("Fk_serie", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Conf_centros_series).GetField("<Fk_serie>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                afterSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Throw,
                maxLength: 4);
            fk_serie.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // This column is optional (nullable: true) and holds up to 12 characters. Unlike the
            // key columns, it can be changed after the row is saved.
            var Cebe_SAP = runtimeEntityType.AddProperty(
                "Cebe_SAP",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Conf_centros_series).GetProperty("Cebe_SAP", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Conf_centros_series).GetField("<Cebe_SAP>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 12);
            Cebe_SAP.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // This column is optional like the one above it, but its limit is 20 characters.
            var Ceco_SAP = runtimeEntityType.AddProperty(
                "Ceco_SAP",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Conf_centros_series).GetProperty("Ceco_SAP", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Conf_centros_series).GetField("<Ceco_SAP>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 20);
            Ceco_SAP.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // The composite key makes each pair of Fk_centro and Fk_serie unique. For example,
            // rows (5, "A") and (5, "B") can both exist, but a second (5, "A") row conflicts with
            // the first.
            var key = runtimeEntityType.AddKey(
                new[] { fk_centro, fk_serie });
            runtimeEntityType.SetPrimaryKey(key);

            // Only Fk_serie gets its own index. The key starts with Fk_centro, so lookups by
            // Fk_centro alone can use the key, while lookups by Fk_serie, the second foreign key,
            // cannot.
            var index = runtimeEntityType.AddIndex(
                new[] { fk_serie });

            return runtimeEntityType;
        }

        /// <summary>
        /// Links Fk_centro to the principal's key on Codigo and adds a navigation on each end. The
        /// principal must already have a key on Codigo, otherwise FindKey returns null.
        /// </summary>
        public static global::Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey1(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
        {
            // ClientSetNull puts no cascade on the database constraint, so a Centros row that
            // still has linked rows cannot be deleted until those rows are removed. required: true
            // means every row must reference a Centros.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_centro") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: global::Microsoft.EntityFrameworkCore.DeleteBehavior.ClientSetNull,
                required: true);

            // Reference navigation on this entity (onDependent: true) to the single Centros it
            // points to.
            var Fk_centroNavigation = declaringEntityType.AddNavigation("Fk_centroNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(global::ZaldeVel.DataModels.Centros),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Conf_centros_series).GetProperty("Fk_centroNavigation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Conf_centros_series).GetField("<Fk_centroNavigation>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly));

            // Collection navigation on Centros that lists every linked row. Both navigations share
            // runtimeForeignKey, so EF keeps the two sides consistent when it fixes up tracked
            // entities.
            var Conf_centros_series = principalEntityType.AddNavigation("Conf_centros_series",
                runtimeForeignKey,
                onDependent: false,
                typeof(global::System.Collections.Generic.ICollection<global::ZaldeVel.DataModels.Conf_centros_series>),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Centros).GetProperty("Conf_centros_series", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Centros).GetField("<Conf_centros_series>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly));

            // This sets the constraint name for the database foreign key.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Conf_centros_series_Centros");

            return runtimeForeignKey;
        }

        /// <summary>
        /// Follows the same pattern as CreateForeignKey1, for Fk_serie against the principal's key
        /// on Serie, which must already exist. The two navigations here go to Series_facturas_venta
        /// and to its own Conf_centros_series collection.
        /// </summary>
        public static global::Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey2(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_serie") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Serie") }),
                principalEntityType,
                deleteBehavior: global::Microsoft.EntityFrameworkCore.DeleteBehavior.ClientSetNull,
                required: true);

            var Fk_serieNavigation = declaringEntityType.AddNavigation("Fk_serieNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(global::ZaldeVel.DataModels.Series_facturas_venta),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Conf_centros_series).GetProperty("Fk_serieNavigation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Conf_centros_series).GetField("<Fk_serieNavigation>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly));

            var Conf_centros_series = principalEntityType.AddNavigation("Conf_centros_series",
                runtimeForeignKey,
                onDependent: false,
                typeof(global::System.Collections.Generic.ICollection<global::ZaldeVel.DataModels.Conf_centros_series>),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Series_facturas_venta).GetProperty("Conf_centros_series", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Series_facturas_venta).GetField("<Conf_centros_series>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly));

            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Conf_centros_series_Series_facturas_venta");

            return runtimeForeignKey;
        }

        public static void CreateAnnotations(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType runtimeEntityType)
        {
            // A null schema leaves the table in the database's default schema. The null view,
            // function and SQL query entries mean the entity reads and writes only the table named
            // below.
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            runtimeEntityType.AddAnnotation("Relational:TableName", "Conf_centros_series");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
