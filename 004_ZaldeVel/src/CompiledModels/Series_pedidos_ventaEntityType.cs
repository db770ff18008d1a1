/*
 * Builds the runtime Entity Framework Core metadata for the Series_pedidos_venta entity and its
 * SQL Server mapping. Create registers ten scalar properties, a primary key on Serie and one index
 * per foreign-key column, then returns the entity type. The two CreateForeignKey methods must run
 * after it, because they look those properties up by name; they also need the principal types
 * Empresas and Series_albaranes_venta to already hold keys on Codigo and Serie. Each one links a
 * reference navigation on this entity to a collection on the principal. CreateAnnotations then
 * maps the type to its table.
 */
namespace ZaldeVel.CompiledModels
{
    using System.Reflection;
    using ZaldeVel.DataModels;
    using Microsoft.EntityFrameworkCore;
    using Microsoft.EntityFrameworkCore.Metadata;
    using Microsoft.EntityFrameworkCore.Infrastructure;
    
    /// <summary>
    /// The attribute marks the class as part of EF Core's internal surface, so its shape follows
    /// the runtime metadata API rather than an application contract.
    /// </summary>
    [EntityFrameworkInternal]
    public class Series_pedidos_ventaEntityType
    {
        /// <summary>
        /// Returns the entity type with properties, key and indexes in place but no foreign keys,
        /// so the caller has to add those later through CreateForeignKey1 and CreateForeignKey2.
        /// </summary>
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            // The counts size the runtime type's member collections: 10 properties, 2 foreign
            // keys, 2 unnamed indexes and 1 key, matching what this class adds. Keep them in step
            // whenever a member is added here or removed.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Series_pedidos_venta",
                typeof(Series_pedidos_venta),
                baseEntityType,
                propertyCount: 10,
                navigationCount: 8,
                foreignKeyCount: 2,
                unnamedIndexCount: 2,
                keyCount: 1);

            // Serie is the primary key, so afterSaveBehavior Throw makes EF raise an error if a
            // tracked row's key is changed after it has been saved. Values are limited to 4
            // characters.
            var serie = runtimeEntityType.AddProperty(
                "Serie",
                typeof(string),
                propertyInfo: typeof(Series_pedidos_venta).GetProperty("Serie", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Series_pedidos_venta).GetField("<Serie>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                afterSaveBehavior: PropertySaveBehavior.Throw,
                maxLength: 4);
            // Strategy None keeps SQL Server from treating the column as identity or sequence
            // generated; every property in this class gets the same annotation.
            serie.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable bool, so a row may hold true, false or no value at all.
            var cerrada = runtimeEntityType.AddProperty(
                "Cerrada",
                typeof(bool?),
                propertyInfo: typeof(Series_pedidos_venta).GetProperty("Cerrada", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Series_pedidos_venta).GetField("<Cerrada>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            cerrada.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var descripcion = runtimeEntityType.AddProperty(
                "Descripcion",
                typeof(string),
                propertyInfo: typeof(Series_pedidos_venta).GetProperty("Descripcion", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Series_pedidos_venta).GetField("<Descripcion>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 100);
            descripcion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable int that must match the type of Empresas.Codigo. Being nullable lets
            // ClientSetNull in CreateForeignKey1 clear it.
            var fk_empresa_habitual = runtimeEntityType.AddProperty(
                "Fk_empresa_habitual",
                typeof(int?),
                propertyInfo: typeof(Series_pedidos_venta).GetProperty("Fk_empresa_habitual", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Series_pedidos_venta).GetField("<Fk_empresa_habitual>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            fk_empresa_habitual.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Foreign key to Series_albaranes_venta.Serie, with the same 4-character limit as this
            // entity's own Serie key.
            var fk_serie_alb_venta = runtimeEntityType.AddProperty(
                "Fk_serie_alb_venta",
                typeof(string),
                propertyInfo: typeof(Series_pedidos_venta).GetProperty("Fk_serie_alb_venta", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Series_pedidos_venta).GetField("<Fk_serie_alb_venta>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 4);
            fk_serie_alb_venta.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var forzar_serie_alb_venta = runtimeEntityType.AddProperty(
                "Forzar_serie_alb_venta",
                typeof(bool?),
                propertyInfo: typeof(Series_pedidos_venta).GetProperty("Forzar_serie_alb_venta", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Series_pedidos_venta).GetField("<Forzar_serie_alb_venta>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            forzar_serie_alb_venta.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var productos_excluidos_necesidades = runtimeEntityType.AddProperty(
                "Productos_excluidos_necesidades",
                typeof(bool?),
                propertyInfo: typeof(Series_pedidos_venta).GetProperty("Productos_excluidos_necesidades", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Series_pedidos_venta).GetField("<Productos_excluidos_necesidades>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            productos_excluidos_necesidades.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var report_habitual = runtimeEntityType.AddProperty(
                "Report_habitual",
                typeof(string),
                propertyInfo: typeof(Series_pedidos_venta).GetProperty("Report_habitual", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Series_pedidos_venta).GetField("<Report_habitual>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 100);
            report_habitual.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var titulo_report = runtimeEntityType.AddProperty(
                "Titulo_report",
                typeof(string),
                propertyInfo: typeof(Series_pedidos_venta).GetProperty("Titulo_report", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Series_pedidos_venta).GetField("<Titulo_report>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 300);
            titulo_report.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable long, so a series with no numbers issued yet can store null instead of 0.
            var ultimo_numero = runtimeEntityType.AddProperty(
                "Ultimo_numero",
                typeof(long?),
                propertyInfo: typeof(Series_pedidos_venta).GetProperty("Ultimo_numero", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Series_pedidos_venta).GetField("<Ultimo_numero>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            ultimo_numero.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Single-column key on Serie; SetPrimaryKey promotes it, and the FindKey call on Serie
            // in CreateForeignKey2 depends on a key set up this way on the principal.
            var key = runtimeEntityType.AddKey(
                new[] { serie });
            runtimeEntityType.SetPrimaryKey(key);

            // Unnamed index on Fk_empresa_habitual, so joins and lookups from Empresas use the
            // foreign-key column.
            var index = runtimeEntityType.AddIndex(
                new[] { fk_empresa_habitual });

            // Second unnamed index, on Fk_serie_alb_venta; together with the first it accounts for
            // unnamedIndexCount 2.
            var index0 = runtimeEntityType.AddIndex(
                new[] { fk_serie_alb_venta });

            return runtimeEntityType;
        }

        /// <summary>
        /// Links this entity to Empresas through Fk_empresa_habitual and returns the new foreign
        /// key. declaringEntityType is this entity and principalEntityType is Empresas.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey1(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // FindKey on Codigo needs Empresas to have a key on that one column already, and
            // FindProperty needs Create to have run. With ClientSetNull, deleting an Empresas row
            // sets the foreign key to null on tracked dependents but asks for no cascade in the
            // database.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_empresa_habitual") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull);

            // onDependent true puts the reference navigation on Series_pedidos_venta, typed as a
            // single Empresas.
            var fk_empresa_habitualNavigation = declaringEntityType.AddNavigation("Fk_empresa_habitualNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Empresas),
                propertyInfo: typeof(Series_pedidos_venta).GetProperty("Fk_empresa_habitualNavigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Series_pedidos_venta).GetField("<Fk_empresa_habitualNavigation>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // The inverse collection lives on Empresas. Its name can equal the one
            // CreateForeignKey2 uses because the two belong to different principal types.
            var series_pedidos_venta = principalEntityType.AddNavigation("Series_pedidos_venta",
                runtimeForeignKey,
                onDependent: false,
                typeof(System.Collections.Generic.ICollection<Series_pedidos_venta>),
                propertyInfo: typeof(Empresas).GetProperty("Series_pedidos_venta", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Empresas).GetField("<Series_pedidos_venta>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // Relational:Name gives the constraint name EF uses in SQL for this foreign key.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Series_pedidos_venta_Empresas");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Same pattern as CreateForeignKey1, this time linking Fk_serie_alb_venta to the Serie key
        /// of Series_albaranes_venta.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey2(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // Both sides are strings of up to 4 characters. A null foreign key means no albaran
            // series is linked, and ClientSetNull clears it on tracked rows when the principal is
            // deleted.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_serie_alb_venta") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Serie") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull);

            var fk_serie_alb_ventaNavigation = declaringEntityType.AddNavigation("Fk_serie_alb_ventaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Series_albaranes_venta),
                propertyInfo: typeof(Series_pedidos_venta).GetProperty("Fk_serie_alb_ventaNavigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Series_pedidos_venta).GetField("<Fk_serie_alb_ventaNavigation>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // Registers the collection of linked Series_pedidos_venta rows on
            // Series_albaranes_venta, bound to that type's property and backing field.
            var series_pedidos_venta = principalEntityType.AddNavigation("Series_pedidos_venta",
                runtimeForeignKey,
                onDependent: false,
                typeof(System.Collections.Generic.ICollection<Series_pedidos_venta>),
                propertyInfo: typeof(Series_albaranes_venta).GetProperty("Series_pedidos_venta", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Series_albaranes_venta).GetField("<Series_pedidos_venta>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // Constraint name for this relationship, used in SQL in the same way as the Empresas
            // one.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Series_pedidos_venta_Series_albaranes_venta");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Adds the relational mapping annotations; call it on the type returned by Create.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            // Null function, SQL query and view entries mean the type is mapped to a table alone,
            // not to a function, a raw query or a view.
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            // A null schema leaves the table in the database's default schema.
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            // Table name that queries and updates for this entity target.
            runtimeEntityType.AddAnnotation("Relational:TableName", "Series_pedidos_venta");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
