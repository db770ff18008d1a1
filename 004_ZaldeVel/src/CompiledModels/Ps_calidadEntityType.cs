/*
 * Describes the Entity Framework Core runtime metadata for the Ps_calidad entity so that the model
 * can be used without building it from configuration at startup. Create registers the entity type
 * in the given RuntimeModel with its nineteen mapped properties, a primary key on Id and one
 * single-column index per foreign-key column, and returns it. The CreateForeignKey methods then
 * wire those foreign-key columns to their principal types. Those methods look up properties and
 * keys by name, so they need the entity type from Create and principal types that already carry
 * the matching keys. CreateAnnotations maps the type to the Ps_calidad table. The class holds no
 * state: everything lives in the RuntimeModel and RuntimeEntityType objects passed in.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using ZaldeVel.DataModels;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Internal;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

#pragma warning disable 219, 612, 618
#nullable disable

namespace ZaldeVel.CompiledModels
{
    /// <summary>
    /// Groups the static builders for one entity type, marked as Entity Framework internal API, so
    /// application code is not meant to call it directly.
    /// </summary>
    [EntityFrameworkInternal]
    public class Ps_calidadEntityType
    {
        /// <summary>
        /// Adds Ps_calidad to the model, defines every column with its CLR type, nullability,
        /// length and store type, then sets the key and indexes. baseEntityType is passed straight
        /// through, so a null value registers the type with no base type. The counts given to
        /// AddEntityType should match what this class adds: 19 properties, 5 foreign keys, 5
        /// unnamed indexes and 1 key. Adding or removing a column or relationship means changing
        /// these numbers as well.
        /// </summary>
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Ps_calidad",
                typeof(Ps_calidad),
                baseEntityType,
                propertyCount: 19,
                navigationCount: 7,
                foreignKeyCount: 5,
                unnamedIndexCount: 5,
                keyCount: 1);

            // Id is the only non-nullable property and the sole primary-key column.
            // FieldDuringConstruction makes EF write the compiler backing field while
            // materializing rows and go through the property at other times. That is why each
            // property names both its PropertyInfo and its backing FieldInfo.
            var id = runtimeEntityType.AddProperty(
                "Id",
                typeof(Guid),
                propertyInfo: typeof(Ps_calidad).GetProperty("Id", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Ps_calidad).GetField("<Id>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.FieldDuringConstruction,
                afterSaveBehavior: PropertySaveBehavior.Throw,
                sentinel: new Guid("00000000-0000-0000-0000-000000000000"));
            // Strategy None with no valueGenerated argument means no database or client value
            // generation is set up for Id. The application must assign the Guid before inserting a
            // row. PropertySaveBehavior.Throw, set above, makes EF throw if Id is changed on an
            // entity that has already been saved.
            id.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The four quantity columns share one pattern: a nullable decimal whose null means no
            // value and which maps to a SQL NULL.
            var cantidad_muestra = runtimeEntityType.AddProperty(
                "Cantidad_muestra",
                typeof(decimal?),
                propertyInfo: typeof(Ps_calidad).GetProperty("Cantidad_muestra", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Ps_calidad).GetField("<Cantidad_muestra>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.FieldDuringConstruction,
                nullable: true);
            // decimal(15, 2) allows 13 digits before the point and 2 after. For example, 1234.567
            // is stored as 1234.57, so a value read back can differ from the one saved.
            cantidad_muestra.AddAnnotation("Relational:ColumnType", "decimal(15, 2)");
            // Every property in this type carries the same strategy None annotation, which turns
            // off any SQL Server identity or sequence generation for the column.
            cantidad_muestra.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var cantidad_pelado = runtimeEntityType.AddProperty(
                "Cantidad_pelado",
                typeof(decimal?),
                propertyInfo: typeof(Ps_calidad).GetProperty("Cantidad_pelado", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Ps_calidad).GetField("<Cantidad_pelado>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.FieldDuringConstruction,
                nullable: true);
            // Same decimal(15, 2) limits as Cantidad_muestra: 13 integer digits and 2 decimals.
            cantidad_pelado.AddAnnotation("Relational:ColumnType", "decimal(15, 2)");
            cantidad_pelado.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var cantidad_seco = runtimeEntityType.AddProperty(
                "Cantidad_seco",
                typeof(decimal?),
                propertyInfo: typeof(Ps_calidad).GetProperty("Cantidad_seco", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Ps_calidad).GetField("<Cantidad_seco>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.FieldDuringConstruction,
                nullable: true);
            // Same decimal(15, 2) precision; any third decimal is lost when saving.
            cantidad_seco.AddAnnotation("Relational:ColumnType", "decimal(15, 2)");
            cantidad_seco.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var cantidad_verde = runtimeEntityType.AddProperty(
                "Cantidad_verde",
                typeof(decimal?),
                propertyInfo: typeof(Ps_calidad).GetProperty("Cantidad_verde", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Ps_calidad).GetField("<Cantidad_verde>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.FieldDuringConstruction,
                nullable: true);
            // Same decimal(15, 2) store type as the other quantity columns, so the four values
            // share one range.
            cantidad_verde.AddAnnotation("Relational:ColumnType", "decimal(15, 2)");
            cantidad_verde.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A nullable string capped at 2 characters. The length becomes part of the column
            // definition, and the database enforces it when saving.
            var codigo_plantilla_precios_persona = runtimeEntityType.AddProperty(
                "Codigo_plantilla_precios_persona",
                typeof(string),
                propertyInfo: typeof(Ps_calidad).GetProperty("Codigo_plantilla_precios_persona", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Ps_calidad).GetField("<Codigo_plantilla_precios_persona>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.FieldDuringConstruction,
                nullable: true,
                maxLength: 2);
            codigo_plantilla_precios_persona.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // decimal(5, 2) is much narrower than the quantity columns: the largest value is
            // 999.99. A factor such as 1000 cannot be stored and fails at the database on save.
            var factor_conv_150_160_170 = runtimeEntityType.AddProperty(
                "Factor_conv_150_160_170",
                typeof(decimal?),
                propertyInfo: typeof(Ps_calidad).GetProperty("Factor_conv_150_160_170", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Ps_calidad).GetField("<Factor_conv_150_160_170>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.FieldDuringConstruction,
                nullable: true);
            // Three integer digits and two decimals; for example, 1.256 is stored as 1.26.
            factor_conv_150_160_170.AddAnnotation("Relational:ColumnType", "decimal(5, 2)");
            factor_conv_150_160_170.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The three date columns are nullable DateTime values mapped to the older SQL Server
            // datetime type rather than datetime2.
            var fecha = runtimeEntityType.AddProperty(
                "Fecha",
                typeof(DateTime?),
                propertyInfo: typeof(Ps_calidad).GetProperty("Fecha", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Ps_calidad).GetField("<Fecha>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.FieldDuringConstruction,
                nullable: true);
            // SQL Server datetime starts at the year 1753 and keeps about 3.33 ms of precision.
            // DateTime.MinValue therefore cannot be saved, and milliseconds are rounded to steps
            // of .000, .003 or .007.
            fecha.AddAnnotation("Relational:ColumnType", "datetime");
            fecha.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var fecha_creacion = runtimeEntityType.AddProperty(
                "Fecha_creacion",
                typeof(DateTime?),
                propertyInfo: typeof(Ps_calidad).GetProperty("Fecha_creacion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Ps_calidad).GetField("<Fecha_creacion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.FieldDuringConstruction,
                nullable: true);
            // Same datetime range and rounding as Fecha. A creation time read back may differ by a
            // few milliseconds from the value that was set.
            fecha_creacion.AddAnnotation("Relational:ColumnType", "datetime");
            fecha_creacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var fecha_modificacion = runtimeEntityType.AddProperty(
                "Fecha_modificacion",
                typeof(DateTime?),
                propertyInfo: typeof(Ps_calidad).GetProperty("Fecha_modificacion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Ps_calidad).GetField("<Fecha_modificacion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.FieldDuringConstruction,
                nullable: true);
            // Same datetime limits as the other two date columns.
            fecha_modificacion.AddAnnotation("Relational:ColumnType", "datetime");
            fecha_modificacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Foreign-key column to Articulos, used by CreateForeignKey1. Its 22-character limit
            // should stay compatible with the principal key column it references. Because it is
            // nullable, the relationship is optional, and a null means no article is linked.
            var fk_articulo = runtimeEntityType.AddProperty(
                "Fk_articulo",
                typeof(string),
                propertyInfo: typeof(Ps_calidad).GetProperty("Fk_articulo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Ps_calidad).GetField("<Fk_articulo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.FieldDuringConstruction,
                nullable: true,
                maxLength: 22);
            fk_articulo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A second, independent reference to Articulos, used by CreateForeignKey2. It has the
            // same 22-character limit as Fk_articulo because both point to the same principal key.
            var fk_articulo_escandallo = runtimeEntityType.AddProperty(
                "Fk_articulo_escandallo",
                typeof(string),
                propertyInfo: typeof(Ps_calidad).GetProperty("Fk_articulo_escandallo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Ps_calidad).GetField("<Fk_articulo_escandallo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.FieldDuringConstruction,
                nullable: true,
                maxLength: 22);
            fk_articulo_escandallo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // An int? foreign key to Empresas, used by CreateForeignKey3. A null leaves the row
            // without a linked Empresas entry.
            var fk_empresa = runtimeEntityType.AddProperty(
                "Fk_empresa",
                typeof(int?),
                propertyInfo: typeof(Ps_calidad).GetProperty("Fk_empresa", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Ps_calidad).GetField("<Fk_empresa>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.FieldDuringConstruction,
                nullable: true);
            fk_empresa.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A 15-character string foreign key to Personas, used by CreateForeignKey4.
            var fk_persona = runtimeEntityType.AddProperty(
                "Fk_persona",
                typeof(string),
                propertyInfo: typeof(Ps_calidad).GetProperty("Fk_persona", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Ps_calidad).GetField("<Fk_persona>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.FieldDuringConstruction,
                nullable: true,
                maxLength: 15);
            fk_persona.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A 4-character foreign key to Series_otros_documentos, used by CreateForeignKey5.
            // Unlike the other relationships, it targets that type's Serie key rather than a
            // Codigo key.
            var fk_serie = runtimeEntityType.AddProperty(
                "Fk_serie",
                typeof(string),
                propertyInfo: typeof(Ps_calidad).GetProperty("Fk_serie", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Ps_calidad).GetField("<Fk_serie>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.FieldDuringConstruction,
                nullable: true,
                maxLength: 4);
            fk_serie.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A nullable long with no key or index defined here, so nothing in this model makes it
            // unique.
            var numero = runtimeEntityType.AddProperty(
                "Numero",
                typeof(long?),
                propertyInfo: typeof(Ps_calidad).GetProperty("Numero", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Ps_calidad).GetField("<Numero>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.FieldDuringConstruction,
                nullable: true);
            numero.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The widest string column, capped at 1000 characters.
            var observaciones = runtimeEntityType.AddProperty(
                "Observaciones",
                typeof(string),
                propertyInfo: typeof(Ps_calidad).GetProperty("Observaciones", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Ps_calidad).GetField("<Observaciones>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.FieldDuringConstruction,
                nullable: true,
                maxLength: 1000);
            observaciones.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A 30-character limit; the same cap applies to Usuario_modificacion.
            var usuario_creacion = runtimeEntityType.AddProperty(
                "Usuario_creacion",
                typeof(string),
                propertyInfo: typeof(Ps_calidad).GetProperty("Usuario_creacion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Ps_calidad).GetField("<Usuario_creacion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.FieldDuringConstruction,
                nullable: true,
                maxLength: 30);
            usuario_creacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var usuario_modificacion = runtimeEntityType.AddProperty(
                "Usuario_modificacion",
                typeof(string),
                propertyInfo: typeof(Ps_calidad).GetProperty("Usuario_modificacion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Ps_calidad).GetField("<Usuario_modificacion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.FieldDuringConstruction,
                nullable: true,
                maxLength: 30);
            usuario_modificacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The key is built only from Id, the property above with afterSaveBehavior Throw.
            var key = runtimeEntityType.AddKey(
                new[] { id });
            // Making this key primary is what lets EF track instances by identity and generate
            // updates and deletes keyed on Id.
            runtimeEntityType.SetPrimaryKey(key);

            // One single-column index per foreign-key column, in the same order as the foreign
            // keys. Each index is non-unique and has no explicit name, so lookups from a principal
            // to its Ps_calidad rows can use it.
            var index = runtimeEntityType.AddIndex(
                new[] { fk_articulo });

            // Index on the second Articulos reference, separate from the one on Fk_articulo.
            var index0 = runtimeEntityType.AddIndex(
                new[] { fk_articulo_escandallo });

            // Index behind the Empresas relationship.
            var index1 = runtimeEntityType.AddIndex(
                new[] { fk_empresa });

            // Index behind the Personas relationship.
            var index2 = runtimeEntityType.AddIndex(
                new[] { fk_persona });

            // Index behind the Series_otros_documentos relationship. With this one, the five
            // indexes match the unnamedIndexCount passed to AddEntityType.
            var index3 = runtimeEntityType.AddIndex(
                new[] { fk_serie });

            // The returned entity type is the declaringEntityType the CreateForeignKey methods and
            // CreateAnnotations expect.
            return runtimeEntityType;
        }

        /// <summary>
        /// Links Fk_articulo to the Codigo key of the type passed as principalEntityType and adds a
        /// navigation on each side. The principal must be the Articulos entity type with a key on
        /// Codigo already added, because the navigations are resolved by reflection on the
        /// Articulos class.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey1(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // FindKey finds only a key whose properties are exactly Codigo, whether primary or
            // alternate. The null-forgiving operators only silence compiler warnings and do not
            // check that the property or key exists.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_articulo")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!,
                principalEntityType);

            // A reference navigation on the dependent side, typed Articulos. eagerLoaded false
            // keeps queries from loading it unless asked, and lazyLoadingEnabled true allows it to
            // be loaded on first access when lazy loading is configured.
            var fk_articuloNavigation = declaringEntityType.AddNavigation("Fk_articuloNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Articulos),
                propertyInfo: typeof(Ps_calidad).GetProperty("Fk_articuloNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Ps_calidad).GetField("<Fk_articuloNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.FieldDuringConstruction,
                eagerLoaded: false,
                lazyLoadingEnabled: true);

            // The inverse collection on Articulos. Because Ps_calidad refers to Articulos twice,
            // each relationship needs its own collection name, or EF could not tell which foreign
            // key a collection belongs to.
            var ps_calidadFk_articuloNavigation = principalEntityType.AddNavigation("Ps_calidadFk_articuloNavigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Ps_calidad>),
                propertyInfo: typeof(Articulos).GetProperty("Ps_calidadFk_articuloNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Articulos).GetField("<Ps_calidadFk_articuloNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.FieldDuringConstruction,
                eagerLoaded: false,
                lazyLoadingEnabled: true);

            // Sets the database constraint name, which is used when creating or dropping the
            // constraint.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Ps_calidad_Articulos");
            // Returns the foreign key so the caller can use it after the relationship is
            // registered.
            return runtimeForeignKey;
        }

        /// <summary>
        /// Same shape as CreateForeignKey1 but built on Fk_articulo_escandallo, giving Ps_calidad a
        /// second, independent relationship to the same Articulos key.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey2(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // Both Articulos relationships resolve the same Codigo key, so one Articulos row can
            // be referenced through either column, or both.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_articulo_escandallo")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!,
                principalEntityType);

            // The dependent-side reference for the second Articulos link. It is separate from
            // Fk_articuloNavigation, so the two can point to different articles.
            var fk_articulo_escandalloNavigation = declaringEntityType.AddNavigation("Fk_articulo_escandalloNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Articulos),
                propertyInfo: typeof(Ps_calidad).GetProperty("Fk_articulo_escandalloNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Ps_calidad).GetField("<Fk_articulo_escandalloNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.FieldDuringConstruction,
                eagerLoaded: false,
                lazyLoadingEnabled: true);

            // The inverse collection for the second link, kept separate from
            // Ps_calidadFk_articuloNavigation so each foreign key has exactly one collection.
            var ps_calidadFk_articulo_escandalloNavigation = principalEntityType.AddNavigation("Ps_calidadFk_articulo_escandalloNavigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Ps_calidad>),
                propertyInfo: typeof(Articulos).GetProperty("Ps_calidadFk_articulo_escandalloNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Articulos).GetField("<Ps_calidadFk_articulo_escandalloNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.FieldDuringConstruction,
                eagerLoaded: false,
                lazyLoadingEnabled: true);

            // A constraint name distinct from FK_Ps_calidad_Articulos, since two constraints on
            // one table cannot share a name.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Ps_calidad_ArticulosEscandallo");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Fk_empresa to the Codigo key of the type passed in. principalEntityType must be
        /// the Empresas entity type, because the inverse navigation is found by reflection on the
        /// Empresas class.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey3(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // Fk_empresa is int?, so the principal Codigo key should be an int for the two column
            // types to match.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_empresa")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!,
                principalEntityType);

            // The dependent reference typed Empresas, loaded only on request or lazily, like the
            // other navigations here.
            var fk_empresaNavigation = declaringEntityType.AddNavigation("Fk_empresaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Empresas),
                propertyInfo: typeof(Ps_calidad).GetProperty("Fk_empresaNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Ps_calidad).GetField("<Fk_empresaNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.FieldDuringConstruction,
                eagerLoaded: false,
                lazyLoadingEnabled: true);

            // The inverse collection on Empresas is named plainly Ps_calidad, because this is the
            // only relationship from Ps_calidad to Empresas.
            var ps_calidad = principalEntityType.AddNavigation("Ps_calidad",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Ps_calidad>),
                propertyInfo: typeof(Empresas).GetProperty("Ps_calidad", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Empresas).GetField("<Ps_calidad>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.FieldDuringConstruction,
                eagerLoaded: false,
                lazyLoadingEnabled: true);

            // Constraint name used in the database schema.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Ps_calidad_Empresas");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Fk_persona to the Codigo key of the type passed in, which must be the Personas
        /// entity type for the reflection lookups below to find the navigation members.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey4(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // The principal key is looked up by name on principalEntityType, so Personas must
            // already have a key on Codigo.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_persona")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!,
                principalEntityType);

            // The dependent-side reference to Personas, with the same loading settings as the
            // other navigations.
            var fk_personaNavigation = declaringEntityType.AddNavigation("Fk_personaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Personas),
                propertyInfo: typeof(Ps_calidad).GetProperty("Fk_personaNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Ps_calidad).GetField("<Fk_personaNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.FieldDuringConstruction,
                eagerLoaded: false,
                lazyLoadingEnabled: true);

            // The inverse collection on Personas, also named Ps_calidad.
            var ps_calidad = principalEntityType.AddNavigation("Ps_calidad",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Ps_calidad>),
                propertyInfo: typeof(Personas).GetProperty("Ps_calidad", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Personas).GetField("<Ps_calidad>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.FieldDuringConstruction,
                eagerLoaded: false,
                lazyLoadingEnabled: true);

            // Constraint name for the Personas relationship.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Ps_calidad_Personas");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Fk_serie to the Serie key of the type passed in, which must be
        /// Series_otros_documentos. This is the only relationship here whose principal key is not
        /// named Codigo.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey5(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // If Series_otros_documentos has no key made of exactly Serie, FindKey returns null at
            // this point.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_serie")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Serie")! })!,
                principalEntityType);

            // The dependent-side reference typed Series_otros_documentos.
            var fk_serieNavigation = declaringEntityType.AddNavigation("Fk_serieNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Series_otros_documentos),
                propertyInfo: typeof(Ps_calidad).GetProperty("Fk_serieNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Ps_calidad).GetField("<Fk_serieNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.FieldDuringConstruction,
                eagerLoaded: false,
                lazyLoadingEnabled: true);

            // The inverse collection on Series_otros_documentos, also named Ps_calidad.
            var ps_calidad = principalEntityType.AddNavigation("Ps_calidad",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Ps_calidad>),
                propertyInfo: typeof(Series_otros_documentos).GetProperty("Ps_calidad", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Series_otros_documentos).GetField("<Ps_calidad>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.FieldDuringConstruction,
                eagerLoaded: false,
                lazyLoadingEnabled: true);

            // Constraint name for the series relationship.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Ps_calidad_Series_otros_documentos");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Sets the relational mapping of the entity type. It should run on the type returned by
        /// Create.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            // A null function name, together with the null SQL query and view name below, leaves
            // the type mapped only to a table.
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            // A null schema means the table uses the database default schema.
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            // The entity maps to the table Ps_calidad. Renaming the table means changing this
            // value together with the foreign-key constraint names above, which include it.
            runtimeEntityType.AddAnnotation("Relational:TableName", "Ps_calidad");
            // No view mapping, so queries and saves both go to the table named above.
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);

        }
    }
}
