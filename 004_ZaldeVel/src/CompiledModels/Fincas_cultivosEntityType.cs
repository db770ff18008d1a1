/*
 * Builds the Entity Framework Core runtime metadata for the Fincas_cultivos entity: its sixteen
 * scalar properties, primary key, indexes, two foreign keys with their navigations, and its table
 * mapping. Create must run first, because the foreign-key methods look up this type's properties
 * by name and the principal types' keys. CreateForeignKey1 links the Article column to a key on
 * Codigo in Articulos. CreateForeignKey2 links the (Id_finca, Id_parcela) pair to Fincas_parcelas.
 * CreateAnnotations then maps the type returned by Create to its table.
 */
namespace ZaldeVel.CompiledModels
{
    [global::Microsoft.EntityFrameworkCore.Infrastructure.EntityFrameworkInternalAttribute]
    public class Fincas_cultivosEntityType
    {
        /// <summary>
        /// Registers the entity type on the model, adds each property with the reflection handles
        /// EF Core uses to read and write it, then adds the key and indexes and returns the type.
        /// It adds no foreign keys; the two CreateForeignKey methods do that later, once the
        /// principal types exist. Every property lookup uses DeclaredOnly, so each property and its
        /// auto-property backing field must be declared directly on Fincas_cultivos and not
        /// inherited.
        /// </summary>
        public static global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType Create(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeModel model, global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType? baseEntityType = null)
        {
            // These counts match what is added below: 16 properties, the 2 navigations added by
            // the foreign-key methods, 2 foreign keys, 2 unnamed indexes and the single primary
            // key. Adding or removing a member means changing the matching count here as well.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Fincas_cultivos",
                typeof(global::ZaldeVel.DataModels.Fincas_cultivos),
                baseEntityType,
                propertyCount: 16,
                navigationCount: 2,
                foreignKeyCount: 2,
                unnamedIndexCount: 2,
                keyCount: 1);

            // The Guid primary key. With afterSaveBehavior Throw, changing Id on a tracked entity
            // after it has been saved makes SaveChanges throw, so a row's identity cannot be
            // rewritten in place. The sentinel is the CLR value EF Core compares against to decide
            // whether the key has been set.
            var id = runtimeEntityType.AddProperty(
                "Id",
                typeof(global::System.Guid),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Fincas_cultivos).GetProperty("Id", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Fincas_cultivos).GetField("<Id>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                afterSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Throw,
                sentinel: new global::System.Guid("00000000-0000-0000-0000-000000000000"));
            // With strategy None, SQL Server applies no identity or sequence strategy to this
            // column. The same annotation is repeated on every property below.
            id.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Article is a nullable string of at most 22 characters. It is also the dependent
            // column of the Articulos foreign key, so its length has to fit the values held in the
            // principal Codigo column.
            var article = runtimeEntityType.AddProperty(
                "Article",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Fincas_cultivos).GetProperty("Article", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Fincas_cultivos).GetField("<Article>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 22);
            article.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Clon and Pie below both allow at most 50 characters and may be null.
            var clon = runtimeEntityType.AddProperty(
                "Clon",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Fincas_cultivos).GetProperty("Clon", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Fincas_cultivos).GetField("<Clon>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 50);
            clon.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Fecha_plant_desde and Fecha_plant_hasta are nullable, so a row may leave either end
            // of the range open.
            var fecha_plant_desde = runtimeEntityType.AddProperty(
                "Fecha_plant_desde",
                typeof(global::System.DateTime?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Fincas_cultivos).GetProperty("Fecha_plant_desde", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Fincas_cultivos).GetField("<Fecha_plant_desde>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true);
            // Because the column type is SQL Server date, only the date part of the DateTime is
            // stored. For example, 14:30 on a given day reads back as midnight of that day.
            fecha_plant_desde.AddAnnotation("Relational:ColumnType", "date");
            fecha_plant_desde.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            var fecha_plant_hasta = runtimeEntityType.AddProperty(
                "Fecha_plant_hasta",
                typeof(global::System.DateTime?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Fincas_cultivos).GetProperty("Fecha_plant_hasta", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Fincas_cultivos).GetField("<Fecha_plant_hasta>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true);
            fecha_plant_hasta.AddAnnotation("Relational:ColumnType", "date");
            fecha_plant_hasta.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Ha_anejos is a non-nullable bool. Its sentinel of false is the value EF Core treats
            // as "not set" when deciding whether the property was given a value.
            var ha_anejos = runtimeEntityType.AddProperty(
                "Ha_anejos",
                typeof(bool),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Fincas_cultivos).GetProperty("Ha_anejos", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Fincas_cultivos).GetField("<Ha_anejos>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                sentinel: false);
            // Names the column's default constraint in the database. No default value itself is
            // configured in this metadata.
            ha_anejos.AddAnnotation("Relational:DefaultConstraintName", "DF_Table_1_ha_anejos");
            ha_anejos.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Id_finca and Id_parcela are non-nullable ints. Together they form the composite
            // foreign key to Fincas_parcelas, and the sentinel 0 is the value EF Core treats as
            // unset.
            var id_finca = runtimeEntityType.AddProperty(
                "Id_finca",
                typeof(int),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Fincas_cultivos).GetProperty("Id_finca", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Fincas_cultivos).GetField("<Id_finca>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                sentinel: 0);
            id_finca.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            var id_parcela = runtimeEntityType.AddProperty(
                "Id_parcela",
                typeof(int),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Fincas_cultivos).GetProperty("Id_parcela", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Fincas_cultivos).GetField("<Id_parcela>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                sentinel: 0);
            id_parcela.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Marco_plantacion1 and Marco_plantacion2 are nullable doubles with no column type
            // override, so they use the provider's default floating-point mapping.
            var marco_plantacion1 = runtimeEntityType.AddProperty(
                "Marco_plantacion1",
                typeof(double?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Fincas_cultivos).GetProperty("Marco_plantacion1", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Fincas_cultivos).GetField("<Marco_plantacion1>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true);
            marco_plantacion1.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            var marco_plantacion2 = runtimeEntityType.AddProperty(
                "Marco_plantacion2",
                typeof(double?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Fincas_cultivos).GetProperty("Marco_plantacion2", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Fincas_cultivos).GetField("<Marco_plantacion2>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true);
            marco_plantacion2.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Num_elementos is a nullable int, so a missing count is stored as NULL rather than
            // zero.
            var num_elementos = runtimeEntityType.AddProperty(
                "Num_elementos",
                typeof(int?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Fincas_cultivos).GetProperty("Num_elementos", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Fincas_cultivos).GetField("<Num_elementos>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true);
            num_elementos.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Observaciones allows up to 1000 characters, far more than the other string columns,
            // and may be null.
            var observaciones = runtimeEntityType.AddProperty(
                "Observaciones",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Fincas_cultivos).GetProperty("Observaciones", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Fincas_cultivos).GetField("<Observaciones>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 1000);
            observaciones.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            var pie = runtimeEntityType.AddProperty(
                "Pie",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Fincas_cultivos).GetProperty("Pie", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Fincas_cultivos).GetField("<Pie>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 50);
            pie.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Semana_desde and Semana_hasta are nullable shorts, so each holds values from -32768
            // to 32767 or NULL.
            var semana_desde = runtimeEntityType.AddProperty(
                "Semana_desde",
                typeof(short?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Fincas_cultivos).GetProperty("Semana_desde", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Fincas_cultivos).GetField("<Semana_desde>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true);
            semana_desde.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            var semana_hasta = runtimeEntityType.AddProperty(
                "Semana_hasta",
                typeof(short?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Fincas_cultivos).GetProperty("Semana_hasta", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Fincas_cultivos).GetField("<Semana_hasta>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true);
            semana_hasta.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Superficie is a nullable decimal. Its precision and scale come from the column type
            // annotation that follows rather than from the provider default.
            var superficie = runtimeEntityType.AddProperty(
                "Superficie",
                typeof(decimal?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Fincas_cultivos).GetProperty("Superficie", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Fincas_cultivos).GetField("<Superficie>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true);
            // decimal(10, 4) keeps 10 digits in total, 4 of them after the point, leaving 6 before
            // it. For example, 123456.7891 fits, while 1234567 exceeds the precision and an extra
            // fifth decimal is rounded by the database.
            superficie.AddAnnotation("Relational:ColumnType", "decimal(10, 4)");
            superficie.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // The primary key is the single Id property. It is stored under the constraint name
            // PK_Cultivos, which differs from the table name set in CreateAnnotations.
            var key = runtimeEntityType.AddKey(
                new[] { id });
            runtimeEntityType.SetPrimaryKey(key);
            key.AddAnnotation("Relational:Name", "PK_Cultivos");

            // Unnamed index on Article, the column used by the Articulos foreign key.
            var index = runtimeEntityType.AddIndex(
                new[] { article });

            // Unnamed composite index whose column order (Id_finca, Id_parcela) matches the order
            // of the Fincas_parcelas foreign key.
            var index0 = runtimeEntityType.AddIndex(
                new[] { id_finca, id_parcela });

            return runtimeEntityType;
        }

        /// <summary>
        /// Links Fincas_cultivos.Article to the key of Articulos made of its Codigo property and
        /// adds both navigations. The principal type must already define a key on Codigo, and
        /// Create must already have added Article to the declaring type.
        /// </summary>
        public static global::Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey1(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
        {
            // No required flag or delete behavior is passed here, unlike CreateForeignKey2.
            // Article is nullable, so a row may reference no article at all.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Article")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!,
                principalEntityType);

            // The reference navigation lives on the dependent side (onDependent: true) and loads
            // the single Articulos row that matches Article.
            var articleNavigation = declaringEntityType.AddNavigation("ArticleNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(global::ZaldeVel.DataModels.Articulos),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Fincas_cultivos).GetProperty("ArticleNavigation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Fincas_cultivos).GetField("<ArticleNavigation>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly));

            // The inverse collection lives on Articulos and holds every Fincas_cultivos row that
            // points at that article. It shares the name Fincas_cultivos with the collection on
            // Fincas_parcelas, but each belongs to a different principal type, so the two do not
            // clash.
            var fincas_cultivos = principalEntityType.AddNavigation("Fincas_cultivos",
                runtimeForeignKey,
                onDependent: false,
                typeof(global::System.Collections.Generic.ICollection<global::ZaldeVel.DataModels.Fincas_cultivos>),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Articulos).GetProperty("Fincas_cultivos", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Articulos).GetField("<Fincas_cultivos>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly));

            // Gives the constraint its database name; EF Core uses it when the relationship is
            // mapped to SQL.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Fincas_cultivos_Articulos");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Fincas_cultivos to Fincas_parcelas through the composite (Id_finca, Id_parcela)
        /// pair and adds navigations on both sides. The principal type must already have a key made
        /// of its own Id_finca and Id_parcela properties.
        /// </summary>
        public static global::Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey2(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
        {
            // Dependent and principal properties are matched by position, so Id_finca pairs with
            // Id_finca and Id_parcela with Id_parcela. Required means every row must reference an
            // existing parcel. Cascade means deleting a Fincas_parcelas row also deletes the
            // Fincas_cultivos rows tracked against it.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Id_finca")!, declaringEntityType.FindProperty("Id_parcela")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Id_finca")!, principalEntityType.FindProperty("Id_parcela")! })!,
                principalEntityType,
                deleteBehavior: global::Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade,
                required: true);

            // Reference navigation on the dependent side, giving each row its single owning
            // Fincas_parcelas entity.
            var fincas_parcelas = declaringEntityType.AddNavigation("Fincas_parcelas",
                runtimeForeignKey,
                onDependent: true,
                typeof(global::ZaldeVel.DataModels.Fincas_parcelas),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Fincas_cultivos).GetProperty("Fincas_parcelas", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Fincas_cultivos).GetField("<Fincas_parcelas>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly));

            // Collection navigation on Fincas_parcelas, holding all Fincas_cultivos rows that
            // share its (Id_finca, Id_parcela) key.
            var fincas_cultivos = principalEntityType.AddNavigation("Fincas_cultivos",
                runtimeForeignKey,
                onDependent: false,
                typeof(global::System.Collections.Generic.ICollection<global::ZaldeVel.DataModels.Fincas_cultivos>),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Fincas_parcelas).GetProperty("Fincas_cultivos", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Fincas_parcelas).GetField("<Fincas_cultivos>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly));

            // Database name for the composite foreign key constraint.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Fincas_cultivos_Fincas_parcelas");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Sets the relational mapping of the type returned by Create. It must be given that same
        /// RuntimeEntityType instance.
        /// </summary>
        public static void CreateAnnotations(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType runtimeEntityType)
        {
            // Null function name, SQL query, view name and view schema leave the type mapped only
            // to a table, not to a function, raw query or view.
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            // A null schema leaves the table name unqualified, so it resolves in the connection's
            // default schema.
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            // Reads and writes go to the table Fincas_cultivos. The primary key constraint is
            // named separately as PK_Cultivos in Create.
            runtimeEntityType.AddAnnotation("Relational:TableName", "Fincas_cultivos");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
