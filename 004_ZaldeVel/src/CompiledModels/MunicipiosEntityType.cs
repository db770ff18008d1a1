/*
 * Builds Entity Framework Core runtime metadata for the Municipios entity: its ten column
 * properties, a Guid primary key, four indexes, three foreign keys with navigations in both
 * directions, and its table mapping. Create must run first, because the foreign key methods find
 * the dependent columns by name with FindProperty. Each foreign key method also needs the
 * principal entity type to already hold the key it looks up (Id_isonum on Paises, Codigo on
 * Provincias and Comarcas). CreateAnnotations then adds the relational mapping to the same
 * RuntimeEntityType object.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using ZaldeVel.DataModels;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Internal;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.ChangeTracking;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

namespace ZaldeVel.CompiledModels
{
    /// <summary>
    /// The attribute marks this type as Entity Framework internal API rather than application code.
    /// </summary>
    [EntityFrameworkInternal]
    public class MunicipiosEntityType
    {
        /// <summary>
        /// The property, foreign key, index and key counts equal what this class adds: ten
        /// AddProperty calls, three foreign key methods, three unnamed indexes, one named index and
        /// one key. If you add or remove a member, change the matching count too.
        /// </summary>
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Municipios",
                typeof(Municipios),
                baseEntityType,
                propertyCount: 10,
                navigationCount: 12,
                foreignKeyCount: 3,
                unnamedIndexCount: 3,
                namedIndexCount: 1,
                keyCount: 1);

            // PreferField makes EF read and write the auto-property's backing field directly
            // instead of going through the property. The GetField lookup only finds that field
            // while Id stays an auto-property. Throw after save means changing Id on an entity
            // that is already saved raises an error. OnAdd marks the value as generated on insert.
            var id = runtimeEntityType.AddProperty(
                "Id",
                typeof(Guid),
                propertyInfo: typeof(Municipios).GetProperty("Id", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Municipios).GetField("<Id>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                sentinel: new Guid("00000000-0000-0000-0000-000000000000"),
                afterSaveBehavior: PropertySaveBehavior.Throw,
                valueGenerated: ValueGenerated.OnAdd);
            // On insert, the database fills Id from newid() through a default constraint named
            // DF_Municipios_Id, not from client code.
            id.AddAnnotation("Relational:DefaultConstraintName", "DF_Municipios_Id");
            id.AddAnnotation("Relational:DefaultValueSql", "(newid())");
            // The strategy is None because Id is a Guid with a SQL default, not an identity column
            // or a sequence. The same annotation repeats on every property.
            id.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // This is a nullable bool, so the column accepts null as well as true and false.
            var autorizado_siurana = runtimeEntityType.AddProperty(
                "Autorizado_siurana",
                typeof(bool?),
                propertyInfo: typeof(Municipios).GetProperty("Autorizado_siurana", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Municipios).GetField("<Autorizado_siurana>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            autorizado_siurana.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A maximum length of 5 limits the mapped column to five characters. The string is
            // nullable, so the column may be empty of a value.
            var codigo_catastral = runtimeEntityType.AddProperty(
                "Codigo_catastral",
                typeof(string),
                propertyInfo: typeof(Municipios).GetProperty("Codigo_catastral", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Municipios).GetField("<Codigo_catastral>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 5);
            codigo_catastral.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // This nullable short is the dependent column that CreateForeignKey1 links to
            // Paises.Id_isonum. Its type has to match the type of that principal key.
            var codigo_pais = runtimeEntityType.AddProperty(
                "Codigo_pais",
                typeof(short?),
                propertyInfo: typeof(Municipios).GetProperty("Codigo_pais", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Municipios).GetField("<Codigo_pais>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            codigo_pais.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The four-character code here is the dependent column that CreateForeignKey2 matches
            // against Provincias.Codigo.
            var codigo_provincia = runtimeEntityType.AddProperty(
                "Codigo_provincia",
                typeof(string),
                propertyInfo: typeof(Municipios).GetProperty("Codigo_provincia", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Municipios).GetField("<Codigo_provincia>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 4);
            codigo_provincia.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // This is a free-text column, nullable and capped at 100 characters.
            var descripcion = runtimeEntityType.AddProperty(
                "Descripcion",
                typeof(string),
                propertyInfo: typeof(Municipios).GetProperty("Descripcion", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Municipios).GetField("<Descripcion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 100);
            descripcion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // This is the dependent column for CreateForeignKey3, which points at Comarcas.Codigo.
            // Like Codigo_provincia, it is a nullable string of up to four characters.
            var fk_comarca = runtimeEntityType.AddProperty(
                "Fk_comarca",
                typeof(string),
                propertyInfo: typeof(Municipios).GetProperty("Fk_comarca", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Municipios).GetField("<Fk_comarca>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 4);
            fk_comarca.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // This six-character nullable code is the only column with a unique index, declared
            // below as IX_Municipios.
            var ine = runtimeEntityType.AddProperty(
                "Ine",
                typeof(string),
                propertyInfo: typeof(Municipios).GetProperty("Ine", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Municipios).GetField("<Ine>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 6);
            ine.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // decimal(18, 15) keeps 15 digits after the point and 3 before it. So values run up to
            // 999.999999999999999, which covers latitudes from -90 to 90 and longitudes from -180
            // to 180.
            var latitud = runtimeEntityType.AddProperty(
                "Latitud",
                typeof(decimal?),
                propertyInfo: typeof(Municipios).GetProperty("Latitud", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Municipios).GetField("<Latitud>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            latitud.AddAnnotation("Relational:ColumnType", "decimal(18, 15)");
            latitud.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // This uses the same column type as Latitud, so the two coordinates share the same
            // precision and range.
            var longitud = runtimeEntityType.AddProperty(
                "Longitud",
                typeof(decimal?),
                propertyInfo: typeof(Municipios).GetProperty("Longitud", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Municipios).GetField("<Longitud>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            longitud.AddAnnotation("Relational:ColumnType", "decimal(18, 15)");
            longitud.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The primary key is the single Id column. The three foreign key methods reference
            // other entities' keys, not this one.
            var key = runtimeEntityType.AddKey(
                new[] { id });
            runtimeEntityType.SetPrimaryKey(key);

            // These three non-unique indexes each cover one foreign key column, so lookups and
            // joins from Paises, Provincias and Comarcas can use an index.
            var index = runtimeEntityType.AddIndex(
                new[] { codigo_pais });

            var index0 = runtimeEntityType.AddIndex(
                new[] { codigo_provincia });

            var index1 = runtimeEntityType.AddIndex(
                new[] { fk_comarca });

            // The unique index on Ine is the only named index; the other three indexes are
            // unnamed.
            var index2 = runtimeEntityType.AddIndex(
                new[] { ine },
                name: "IX_Municipios",
                unique: true);
            // The filter limits uniqueness to rows whose Ine is not null, so any number of rows
            // can leave Ine null. On SQL Server, a unique index without this filter would allow
            // only one null row.
            index2.AddAnnotation("Relational:Filter", "[Ine] IS NOT NULL");

            return runtimeEntityType;
        }

        /// <summary>
        /// This method links Codigo_pais to the Paises key on Id_isonum. ClientSetNull means that
        /// when a tracked Paises row is deleted, EF sets Codigo_pais to null on the tracked
        /// Municipios that point to it. No cascade is declared here.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey1(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Codigo_pais") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Id_isonum") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull);

            // This is the dependent-side reference, Municipios.Codigo_paisNavigation, typed as
            // Paises and backed by its auto-property field.
            var codigo_paisNavigation = declaringEntityType.AddNavigation("Codigo_paisNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Paises),
                propertyInfo: typeof(Municipios).GetProperty("Codigo_paisNavigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Municipios).GetField("<Codigo_paisNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // This is the inverse collection, Paises.Municipios. It is added on the principal
            // type, so each Paises exposes its Municipios rows through the same foreign key.
            var municipios = principalEntityType.AddNavigation("Municipios",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Municipios>),
                propertyInfo: typeof(Paises).GetProperty("Municipios", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Paises).GetField("<Municipios>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // The relational name sets the database constraint name to FK_Municipios_Paises.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Municipios_Paises");
            return runtimeForeignKey;
        }

        /// <summary>
        /// This method follows the same pattern as CreateForeignKey1, but links Codigo_provincia to
        /// the Provincias key on Codigo. Deletes also use ClientSetNull.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey2(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Codigo_provincia") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull);

            // This is the reference from a Municipios row to its Provincias row.
            var codigo_provinciaNavigation = declaringEntityType.AddNavigation("Codigo_provinciaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Provincias),
                propertyInfo: typeof(Municipios).GetProperty("Codigo_provinciaNavigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Municipios).GetField("<Codigo_provinciaNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // The collection named Municipios here belongs to Provincias. It does not clash with
            // the same name on Paises, because they are different principal classes.
            var municipios = principalEntityType.AddNavigation("Municipios",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Municipios>),
                propertyInfo: typeof(Provincias).GetProperty("Municipios", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Provincias).GetField("<Municipios>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // The constraint in the database is named FK_Municipios_Provincias.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Municipios_Provincias");
            return runtimeForeignKey;
        }

        /// <summary>
        /// This method links Fk_comarca to Comarcas.Codigo, which is the third and last foreign key
        /// counted in Create. Deletes again use ClientSetNull.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey3(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_comarca") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull);

            // This is the reference from a Municipios row to its Comarcas row, typed as Comarcas.
            var fk_comarcaNavigation = declaringEntityType.AddNavigation("Fk_comarcaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Comarcas),
                propertyInfo: typeof(Municipios).GetProperty("Fk_comarcaNavigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Municipios).GetField("<Fk_comarcaNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // This adds the inverse Comarcas.Municipios collection for this third relationship.
            var municipios = principalEntityType.AddNavigation("Municipios",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Municipios>),
                propertyInfo: typeof(Comarcas).GetProperty("Municipios", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Comarcas).GetField("<Municipios>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // The constraint in the database is named FK_Municipios_Comarcas.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Municipios_Comarcas");
            return runtimeForeignKey;
        }

        /// <summary>
        /// These annotations map the entity to the Municipios table. The null schema leaves the
        /// table in the connection's default schema. The null function, SQL query and view values
        /// mean the entity is read only from the table.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            runtimeEntityType.AddAnnotation("Relational:TableName", "Municipios");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
