/*
 * Describes the Articulos_costes_conf entity to Entity Framework Core as a fixed runtime model:
 * its nine scalar properties with their SQL Server column details, a primary key, five indexes,
 * four foreign keys with a navigation on each side, and its table mapping. Create must run first,
 * because every CreateForeignKey method looks up its dependent column by name with FindProperty,
 * and those properties exist only after Create has added them. Each foreign key method also finds
 * the principal's key on a Codigo property, so the principal type must already have that key. No
 * state is kept here; everything is stored in the RuntimeModel and entity types passed in.
 */
using System;
using System.Reflection;
using ZaldeVel.DataModels;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.ChangeTracking;
using Microsoft.EntityFrameworkCore.ChangeTracking.Internal;
using Microsoft.EntityFrameworkCore.Diagnostics;
using Microsoft.EntityFrameworkCore.Metadata.Internal;
using Microsoft.EntityFrameworkCore.Storage;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

#pragma warning disable 219, 612, 618
#nullable disable

namespace ZaldeVel.CompiledModels
{
    /// <summary>
    /// Holds only static methods and no fields, so whatever they build lives in the
    /// RuntimeEntityType and RuntimeForeignKey objects they receive or return.
    /// </summary>
    [EntityFrameworkInternal]
    public class Articulos_costes_confEntityType
    {
        /// <summary>
        /// Adds the entity type to the model, then its properties, primary key and indexes, and
        /// returns the type so the foreign key and annotation methods can be applied to it.
        /// </summary>
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            // These counts match exactly what this class adds: 9 properties below, 4 navigations
            // on this type from CreateForeignKey1 to CreateForeignKey4, 1 key, 4 foreign keys, 3
            // indexes without a name and 2 with one. Adding or removing a member means changing
            // the matching count.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Articulos_costes_conf",
                typeof(Articulos_costes_conf),
                baseEntityType,
                propertyCount: 9,
                navigationCount: 4,
                keyCount: 1,
                foreignKeyCount: 4,
                unnamedIndexCount: 3,
                namedIndexCount: 2,
                derivedTypesCount: 0);

            // PreferField makes EF read and write the compiler's backing field rather than the
            // property setter. OnAdd marks Id as filled in on insert, and Throw makes SaveChanges
            // fail if Id is changed on an entity that is already saved.
            var id = runtimeEntityType.AddProperty(
                "Id",
                typeof(Guid),
                propertyInfo: typeof(Articulos_costes_conf).GetProperty("Id", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Articulos_costes_conf).GetField("<Id>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                valueGenerated: ValueGenerated.OnAdd,
                afterSaveBehavior: PropertySaveBehavior.Throw,
                sentinel: new Guid("00000000-0000-0000-0000-000000000000"));
            // Gives the column's SQL default constraint a fixed name, so the schema and the model
            // agree on it.
            id.AddAnnotation("Relational:DefaultConstraintName", "DF_Articulos_costes_conf_Id");
            // newid() is SQL Server's GUID generator, so the database supplies Id when an insert
            // leaves the column out.
            id.AddAnnotation("Relational:DefaultValueSql", "(newid())");
            // None means no identity or sequence strategy, which fits a Guid key that comes from
            // the column default.
            id.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);
            var coste_estandard = runtimeEntityType.AddProperty(
                "Coste_estandard",
                typeof(decimal?),
                propertyInfo: typeof(Articulos_costes_conf).GetProperty("Coste_estandard", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Articulos_costes_conf).GetField("<Coste_estandard>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            // decimal(15, 6) keeps 15 digits, 6 of them after the point, so the largest value is
            // 999999999.999999.
            coste_estandard.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            coste_estandard.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);
            var coste_optimo = runtimeEntityType.AddProperty(
                "Coste_optimo",
                typeof(decimal?),
                propertyInfo: typeof(Articulos_costes_conf).GetProperty("Coste_optimo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Articulos_costes_conf).GetField("<Coste_optimo>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            coste_optimo.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            coste_optimo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);
            // A non-nullable DateTime, so every row needs a start date; it is also the third
            // column of both composite indexes below.
            var fecha_desde = runtimeEntityType.AddProperty(
                "Fecha_desde",
                typeof(DateTime),
                propertyInfo: typeof(Articulos_costes_conf).GetProperty("Fecha_desde", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Articulos_costes_conf).GetField("<Fecha_desde>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: false,
                sentinel: new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified));
            // A SQL date column keeps only the day, so a value of 14:30 on some day is read back
            // as midnight of that day.
            fecha_desde.AddAnnotation("Relational:ColumnType", "date");
            fecha_desde.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);
            // Holds the principal's Codigo value for the Articulos relationship; values longer
            // than 22 characters don't fit the column. No column type is annotated, so the
            // provider picks one from the length limit.
            var fk_articulo = runtimeEntityType.AddProperty(
                "Fk_articulo",
                typeof(string),
                propertyInfo: typeof(Articulos_costes_conf).GetProperty("Fk_articulo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Articulos_costes_conf).GetField("<Fk_articulo>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                maxLength: 22);
            fk_articulo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);
            // An int cannot be null, which matches the required relationship to Centros set up in
            // CreateForeignKey2.
            var fk_centro = runtimeEntityType.AddProperty(
                "Fk_centro",
                typeof(int),
                propertyInfo: typeof(Articulos_costes_conf).GetProperty("Fk_centro", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Articulos_costes_conf).GetField("<Fk_centro>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                sentinel: 0);
            fk_centro.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);
            // Nullable short, so the relationship to Plantilla_repartos in CreateForeignKey3 is
            // optional and a row may have no template.
            var fk_plantilla_reparto_1 = runtimeEntityType.AddProperty(
                "Fk_plantilla_reparto_1",
                typeof(short?),
                propertyInfo: typeof(Articulos_costes_conf).GetProperty("Fk_plantilla_reparto_1", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Articulos_costes_conf).GetField("<Fk_plantilla_reparto_1>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            fk_plantilla_reparto_1.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);
            // Second, independent reference to Plantilla_repartos; CreateForeignKey4 makes it
            // optional in the same way as the first.
            var fk_plantilla_reparto_2 = runtimeEntityType.AddProperty(
                "Fk_plantilla_reparto_2",
                typeof(short?),
                propertyInfo: typeof(Articulos_costes_conf).GetProperty("Fk_plantilla_reparto_2", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Articulos_costes_conf).GetField("<Fk_plantilla_reparto_2>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            fk_plantilla_reparto_2.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);
            // Nullable, so a row may carry no alert threshold at all.
            var pc_desviacion_alerta = runtimeEntityType.AddProperty(
                "Pc_desviacion_alerta",
                typeof(decimal?),
                propertyInfo: typeof(Articulos_costes_conf).GetProperty("Pc_desviacion_alerta", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Articulos_costes_conf).GetField("<Pc_desviacion_alerta>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            // decimal(5, 2) allows 3 digits before the point and 2 after, so the largest value is
            // 999.99.
            pc_desviacion_alerta.AddAnnotation("Relational:ColumnType", "decimal(5, 2)");
            pc_desviacion_alerta.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The key is Id alone, so neither the foreign key columns nor the start date take part
            // in identity.
            var key = runtimeEntityType.AddKey(
                new[] { id });
            runtimeEntityType.SetPrimaryKey(key);

            // Each foreign key column that does not lead a composite index gets its own non-unique
            // index. Fk_articulo has none because both named indexes start with it, so lookups by
            // Fk_articulo alone can use either of them.
            var index = runtimeEntityType.AddIndex(
                new[] { fk_centro },
                unique: false);

            var index0 = runtimeEntityType.AddIndex(
                new[] { fk_plantilla_reparto_1 },
                unique: false);

            var index1 = runtimeEntityType.AddIndex(
                new[] { fk_plantilla_reparto_2 },
                unique: false);

            // Non-unique named index on article, centre and start date, in that order.
            var index2 = runtimeEntityType.AddIndex(
                new[] { fk_articulo, fk_centro, fecha_desde },
                name: "IX_ArticulosCostes_BusquedaRapida",
                unique: false);

            // Unique on the same three columns, so the database rejects a second row with the same
            // article, centre and start date. For example, article A at centre 5 may have rows
            // from two different dates, but not two rows from one date. Because Fecha_desde is a
            // date column, two values on the same day with different times also collide.
            var index3 = runtimeEntityType.AddIndex(
                new[] { fk_articulo, fk_centro, fecha_desde },
                name: "UQ_Articulos_costes_conf",
                unique: true);

            return runtimeEntityType;
        }

        /// <summary>
        /// Links Fk_articulo to the Codigo key of the Articulos type passed in. required: true
        /// means every row must reference an article. FindProperty finds the column only after
        /// Create has added it.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey1(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_articulo") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                required: true);

            // Reference navigation on this entity, so each row can load its article.
            var fK_Articulos_costes_conf_Articulos = declaringEntityType.AddNavigation("Fk_articuloNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Articulos),
                propertyInfo: typeof(Articulos_costes_conf).GetProperty("Fk_articuloNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Articulos_costes_conf).GetField("<Fk_articuloNavigation>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField);
            // Matching collection on Articulos, which gathers every row that points at that
            // article.
            var articulos_costes_conf = principalEntityType.AddNavigation("Articulos_costes_conf",
                runtimeForeignKey,
                onDependent: false,
                typeof(System.Collections.Generic.ICollection<Articulos_costes_conf>),
                propertyInfo: typeof(Articulos).GetProperty("Articulos_costes_conf", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Articulos).GetField("<Articulos_costes_conf>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField);
            // Fixes the name of the foreign key constraint in the database.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Articulos_costes_conf_Articulos");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Same pattern as CreateForeignKey1, for Fk_centro and the Codigo key of Centros, also
        /// required.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey2(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_centro") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                required: true);

            // Reference navigation from each row to its centre.
            var fK_Articulos_costes_conf_Centros = declaringEntityType.AddNavigation("Fk_centroNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Centros),
                propertyInfo: typeof(Articulos_costes_conf).GetProperty("Fk_centroNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Articulos_costes_conf).GetField("<Fk_centroNavigation>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField);
            // Collection on Centros holding every row whose Fk_centro points at that centre.
            var articulos_costes_conf = principalEntityType.AddNavigation("Articulos_costes_conf",
                runtimeForeignKey,
                onDependent: false,
                typeof(System.Collections.Generic.ICollection<Articulos_costes_conf>),
                propertyInfo: typeof(Centros).GetProperty("Articulos_costes_conf", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Centros).GetField("<Articulos_costes_conf>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField);
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Articulos_costes_conf_Centros");
            return runtimeForeignKey;
        }

        /// <summary>
        /// No required flag is passed, so this relationship is optional, which fits the nullable
        /// short column Fk_plantilla_reparto_1.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey3(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_plantilla_reparto_1") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType);

            // Reference navigation to the first template; it is null when Fk_plantilla_reparto_1
            // is null.
            var fK_Articulos_costes_conf_Plantilla_reparto_1 = declaringEntityType.AddNavigation("Fk_plantilla_reparto_1Navigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Plantilla_repartos),
                propertyInfo: typeof(Articulos_costes_conf).GetProperty("Fk_plantilla_reparto_1Navigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Articulos_costes_conf).GetField("<Fk_plantilla_reparto_1Navigation>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField);
            // Plantilla_repartos has two collections back to this entity, one for each template
            // column, so each name carries its foreign key's name to keep the two relationships
            // apart.
            var articulos_costes_confFk_plantilla_reparto_1Navigation = principalEntityType.AddNavigation("Articulos_costes_confFk_plantilla_reparto_1Navigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(System.Collections.Generic.ICollection<Articulos_costes_conf>),
                propertyInfo: typeof(Plantilla_repartos).GetProperty("Articulos_costes_confFk_plantilla_reparto_1Navigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Plantilla_repartos).GetField("<Articulos_costes_confFk_plantilla_reparto_1Navigation>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField);
            // Constraint name for the first template reference; the second gets its own name in
            // CreateForeignKey4.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Articulos_costes_conf_Plantilla_reparto_1");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Mirror of CreateForeignKey3 for Fk_plantilla_reparto_2, with the same principal type, so
        /// one row may point at the same template twice or at two different ones.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey4(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_plantilla_reparto_2") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType);

            var fK_Articulos_costes_conf_Plantilla_reparto_2 = declaringEntityType.AddNavigation("Fk_plantilla_reparto_2Navigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Plantilla_repartos),
                propertyInfo: typeof(Articulos_costes_conf).GetProperty("Fk_plantilla_reparto_2Navigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Articulos_costes_conf).GetField("<Fk_plantilla_reparto_2Navigation>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField);
            // Second collection on Plantilla_repartos, holding only the rows that reference it
            // through Fk_plantilla_reparto_2.
            var articulos_costes_confFk_plantilla_reparto_2Navigation = principalEntityType.AddNavigation("Articulos_costes_confFk_plantilla_reparto_2Navigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(System.Collections.Generic.ICollection<Articulos_costes_conf>),
                propertyInfo: typeof(Plantilla_repartos).GetProperty("Articulos_costes_confFk_plantilla_reparto_2Navigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Plantilla_repartos).GetField("<Articulos_costes_confFk_plantilla_reparto_2Navigation>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField);
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Articulos_costes_conf_Plantilla_reparto_2");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Maps the entity to the Articulos_costes_conf table and sets nothing else. A null schema
        /// leaves the provider's default schema in place, and null function, SQL query and view
        /// entries mean it is read from none of those.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            runtimeEntityType.AddAnnotation("Relational:TableName", "Articulos_costes_conf");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
