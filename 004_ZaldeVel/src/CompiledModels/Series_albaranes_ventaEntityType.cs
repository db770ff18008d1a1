/*
 * Builds the Entity Framework Core runtime metadata for the Series_albaranes_venta entity so the
 * model does not have to be built from conventions at startup. Create registers the entity type
 * with its fourteen scalar properties, a single-column primary key on Serie and indexes on the two
 * foreign-key columns. CreateForeignKey1 and CreateForeignKey2 then link Fk_centro to Centros and
 * Fk_empresa_habitual to Empresas, adding a navigation on each side. Create must run before either
 * foreign-key method, because they look up properties it adds. The principal types must already
 * expose a Codigo key. CreateAnnotations maps the type to its table.
 */
using System.Reflection;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.ChangeTracking;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Microsoft.EntityFrameworkCore.ValueGeneration;

#pragma warning disable 219, 612

namespace ZaldeVel.CompiledModels
{
    /// <summary>
    /// EntityFrameworkInternal marks this as EF Core infrastructure rather than application API, so
    /// its members are meant to be called while the runtime model is assembled, not from
    /// application code.
    /// </summary>
    [global::Microsoft.EntityFrameworkCore.Infrastructure.EntityFrameworkInternal]
    public class Series_albaranes_ventaEntityType
    {
        /// <summary>
        /// Returns the registered type so the caller can pass it to the foreign-key and annotation
        /// methods; baseEntityType stays null unless the entity takes part in an inheritance
        /// hierarchy.
        /// </summary>
        public static global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType Create(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeModel model, global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType baseEntityType = null)
        {
            // The counts let the runtime model size its internal collections up front.
            // propertyCount 14 matches the fourteen AddProperty calls below, foreignKeyCount 2
            // matches CreateForeignKey1 and CreateForeignKey2, and unnamedIndexCount 2 matches
            // index0 and index1, so adding or removing a member means updating the matching count.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Series_albaranes_venta",
                typeof(global::ZaldeVel.DataModels.Series_albaranes_venta),
                baseEntityType,
                propertyCount: 14,
                navigationCount: 10,
                skipNavigationCount: 0,
                servicePropertyCount: 0,
                foreignKeyCount: 2,
                unnamedIndexCount: 2,
                keyCount: 1);
            // Serie is the primary key column, non-nullable and limited to 4 characters.
            // PropertySaveBehavior.Throw makes EF throw if a tracked entity's Serie is changed
            // after it has been saved, so a series code cannot be renamed in place. The backing
            // field name follows the compiler's naming for auto-properties, and DeclaredOnly
            // limits the lookup to this class, so turning Serie into a property with an explicit
            // field breaks the lookup.
            var serie = runtimeEntityType.AddProperty("Serie", typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Series_albaranes_venta).GetProperty("Serie", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Series_albaranes_venta).GetField("<Serie>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: false,
                afterSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Throw,
                maxLength: 4);
            // The None strategy means SQL Server does not generate this value through an identity
            // column or sequence, so each new row must have its Serie set before insert.
            serie.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Nullable bool maps to a nullable bit-style column, so null is a distinct third state
            // alongside true and false.
            var Autoconsumo = runtimeEntityType.AddProperty("Autoconsumo", typeof(bool?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Series_albaranes_venta).GetProperty("Autoconsumo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Series_albaranes_venta).GetField("<Autoconsumo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Autoconsumo.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // The 3-character limit sets the column size; a longer value is rejected by the
            // database, not trimmed by EF.
            var Canal_sage = runtimeEntityType.AddProperty("Canal_sage", typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Series_albaranes_venta).GetProperty("Canal_sage", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Series_albaranes_venta).GetField("<Canal_sage>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true, maxLength: 3);
            Canal_sage.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            var Cerrada = runtimeEntityType.AddProperty("Cerrada", typeof(bool?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Series_albaranes_venta).GetProperty("Cerrada", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Series_albaranes_venta).GetField("<Cerrada>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Cerrada.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Descripcion allows up to 100 characters and may be null.
            var Descripcion = runtimeEntityType.AddProperty("Descripcion", typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Series_albaranes_venta).GetProperty("Descripcion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Series_albaranes_venta).GetField("<Descripcion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true, maxLength: 100);
            Descripcion.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Fk_centro is the nullable int that CreateForeignKey1 binds to Centros.Codigo; a null
            // value means the series has no centre.
            var Fk_centro = runtimeEntityType.AddProperty("Fk_centro", typeof(int?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Series_albaranes_venta).GetProperty("Fk_centro", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Series_albaranes_venta).GetField("<Fk_centro>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Fk_centro.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Fk_empresa_habitual is the nullable int that CreateForeignKey2 binds to
            // Empresas.Codigo, with the same optional meaning when null.
            var Fk_empresa_habitual = runtimeEntityType.AddProperty("Fk_empresa_habitual", typeof(int?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Series_albaranes_venta).GetProperty("Fk_empresa_habitual", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Series_albaranes_venta).GetField("<Fk_empresa_habitual>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Fk_empresa_habitual.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Fk_serie_fac_venta has the same 4-character limit as Serie, yet Create and the two
            // foreign-key methods build no key, index or relationship on it, so EF treats it as a
            // plain column.
            var Fk_serie_fac_venta = runtimeEntityType.AddProperty("Fk_serie_fac_venta", typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Series_albaranes_venta).GetProperty("Fk_serie_fac_venta", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Series_albaranes_venta).GetField("<Fk_serie_fac_venta>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true, maxLength: 4);
            Fk_serie_fac_venta.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            var No_exp_anawin = runtimeEntityType.AddProperty("No_exp_anawin", typeof(bool?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Series_albaranes_venta).GetProperty("No_exp_anawin", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Series_albaranes_venta).GetField("<No_exp_anawin>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            No_exp_anawin.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Another nullable bool flag; like every other property here except Serie, it carries
            // the None value-generation annotation, so nothing is generated for it on insert.
            var Num_fac_igual_num_alb = runtimeEntityType.AddProperty("Num_fac_igual_num_alb", typeof(bool?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Series_albaranes_venta).GetProperty("Num_fac_igual_num_alb", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Series_albaranes_venta).GetField("<Num_fac_igual_num_alb>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Num_fac_igual_num_alb.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            var Report_habitual = runtimeEntityType.AddProperty("Report_habitual", typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Series_albaranes_venta).GetProperty("Report_habitual", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Series_albaranes_venta).GetField("<Report_habitual>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true, maxLength: 100);
            Report_habitual.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Serie_icg and Serie_sage below are optional string codes, limited to 10 and 2
            // characters respectively.
            var Serie_icg = runtimeEntityType.AddProperty("Serie_icg", typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Series_albaranes_venta).GetProperty("Serie_icg", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Series_albaranes_venta).GetField("<Serie_icg>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true, maxLength: 10);
            Serie_icg.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            var Serie_sage = runtimeEntityType.AddProperty("Serie_sage", typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Series_albaranes_venta).GetProperty("Serie_sage", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Series_albaranes_venta).GetField("<Serie_sage>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true, maxLength: 2);
            Serie_sage.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // long? gives Ultimo_numero a 64-bit range and allows null. Nothing in this model
            // generates or increments it, so any counter update has to come from application code.
            var Ultimo_numero = runtimeEntityType.AddProperty("Ultimo_numero", typeof(long?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Series_albaranes_venta).GetProperty("Ultimo_numero", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Series_albaranes_venta).GetField("<Ultimo_numero>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Ultimo_numero.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // The key has one column, so identity resolution in the change tracker compares Serie
            // values alone. Two entities with the same Serie in one context conflict even if the
            // rest of their values differ.
            var key = runtimeEntityType.AddKey(
                new[] { serie });
            // Marking the key as primary is what makes Serie the entity's identity and the target
            // that other tables' foreign keys can reference.
            runtimeEntityType.SetPrimaryKey(key);

            // Indexes each foreign-key column so lookups and joins from Centros and Empresas to
            // their series do not scan the whole table. The variables are never read, which is why
            // warning 219 is disabled at the top.
            var index0 = runtimeEntityType.AddIndex(
                new[] { Fk_centro });

            var index1 = runtimeEntityType.AddIndex(
                new[] { Fk_empresa_habitual });

            // The returned type still lacks its relationships and table annotations; those are
            // added by the later calls.
            return runtimeEntityType;
        }

        /// <summary>
        /// Creates the optional relationship from Fk_centro to the principal's Codigo key. Because
        /// it uses FindProperty and FindKey, both Create on this type and the principal's own key
        /// setup must have run first. ClientSetNull means that deleting a Centros row sets
        /// Fk_centro to null on dependents the context is tracking, instead of relying on a cascade
        /// in the database.
        /// </summary>
        public static global::Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey1(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_centro") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: global::Microsoft.EntityFrameworkCore.DeleteBehavior.ClientSetNull,
                required: false);

            // Dependent-side reference navigation, so a series can reach its Centros row through
            // Fk_centroNavigation. The broad binding flags let the lookup match the property
            // whatever its access or static modifiers.
            var series_albaranes_venta = declaringEntityType.AddNavigation("Fk_centroNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(global::ZaldeVel.DataModels.Centros),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Series_albaranes_venta).GetProperty("Fk_centroNavigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Series_albaranes_venta).GetField("<Fk_centroNavigation>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // The inverse navigation is an ICollection on Centros named Series_albaranes_venta.
            // Through the same foreign key, each centre can list its series and EF can keep both
            // sides in step when it fixes up relationships.
            var centros = principalEntityType.AddNavigation("Series_albaranes_venta",
                runtimeForeignKey,
                onDependent: false,
                typeof(global::System.Collections.Generic.ICollection<global::ZaldeVel.DataModels.Series_albaranes_venta>),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Centros).GetProperty("Series_albaranes_venta", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Centros).GetField("<Series_albaranes_venta>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // Gives the foreign-key constraint a fixed name in the database instead of a
            // convention-derived one; this matters when migrations or SQL refer to it by name.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Series_albaranes_venta_Centros");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Mirrors CreateForeignKey1 for Fk_empresa_habitual and Empresas.Codigo, with the same
        /// ordering requirement and the same ClientSetNull behaviour on delete.
        /// </summary>
        public static global::Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey2(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_empresa_habitual") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: global::Microsoft.EntityFrameworkCore.DeleteBehavior.ClientSetNull,
                required: false);

            // Reference from a series to its usual company. The navigation name must match the
            // property on the entity class for the reflection lookup to find it.
            var series_albaranes_venta = declaringEntityType.AddNavigation("Fk_empresa_habitualNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(global::ZaldeVel.DataModels.Empresas),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Series_albaranes_venta).GetProperty("Fk_empresa_habitualNavigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Series_albaranes_venta).GetField("<Fk_empresa_habitualNavigation>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // Inverse collection on Empresas; it has the same name as the one on Centros but
            // belongs to a different principal type, so the two do not clash.
            var empresas = principalEntityType.AddNavigation("Series_albaranes_venta",
                runtimeForeignKey,
                onDependent: false,
                typeof(global::System.Collections.Generic.ICollection<global::ZaldeVel.DataModels.Series_albaranes_venta>),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Empresas).GetProperty("Series_albaranes_venta", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Empresas).GetField("<Series_albaranes_venta>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // Fixed constraint name for the Empresas relationship.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Series_albaranes_venta_Empresas");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Adds the relational annotations that decide where the entity's rows live. Only a table
        /// name is set, so queries and saves go to a plain table.
        /// </summary>
        public static void CreateAnnotations(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType runtimeEntityType)
        {
            // Null function, query and view annotations state that the entity is not mapped to a
            // table-valued function, a raw SQL query or a view.
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            // With no schema set, the table is resolved in the database's default schema.
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            // The table name matches the entity name; changing it here changes the SQL that EF
            // emits without changing the CLR type.
            runtimeEntityType.AddAnnotation("Relational:TableName", "Series_albaranes_venta");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
