/*
 * Builds the Entity Framework Core runtime metadata for Plantillas_hom_lineas rows. It defines six
 * mapped properties, a Guid primary key, indexes on both foreign-key columns, and two optional
 * links: one to Plantillas_homologacion through Fk_cabecera and one to Parametros_analisis through
 * Fk_parametro. Create must run on a model that has also received both principal entity types
 * before CreateForeignKey1 and CreateForeignKey2 are called. Those methods look up the principal's
 * Codigo property and key by name. CreateAnnotations then binds the type to the
 * Plantillas_hom_lineas table.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using ZaldeVel.DataModels;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

#pragma warning disable 219, 612, 618
#nullable disable

namespace ZaldeVel.CompiledModels
{
    /// <summary>
    /// Holds only static builders with no instance state; each method takes the model or entity
    /// types it mutates as arguments.
    /// </summary>
    [EntityFrameworkInternal]
    public class Plantillas_hom_lineasEntityType
    {
        /// <summary>
        /// Registers the type with its scalar properties, key and indexes, and leaves relationships
        /// to the CreateForeignKey methods so that every entity type already exists when they run.
        /// </summary>
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            // The counts presize the metadata collections and match what this class adds: six
            // AddProperty calls here, two navigations and two foreign keys from the
            // CreateForeignKey methods, two indexes and one key.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Plantillas_hom_lineas",
                typeof(Plantillas_hom_lineas),
                baseEntityType,
                propertyCount: 6,
                navigationCount: 2,
                foreignKeyCount: 2,
                unnamedIndexCount: 2,
                keyCount: 1);

            // Id is never generated, so the application must assign it before saving;
            // afterSaveBehavior Throw makes a change to Id on an already saved row fail instead of
            // rewriting the key.
            var Id = runtimeEntityType.AddProperty(
                "Id",
                typeof(Guid),
                propertyInfo: typeof(Plantillas_hom_lineas).GetProperty("Id", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Plantillas_hom_lineas).GetField("<Id>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Throw,
                sentinel: new Guid("00000000-0000-0000-0000-000000000000"));
            // Strategy None keeps SQL Server from adding identity or sequence generation, in line
            // with ValueGenerated.Never above.
            Id.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fk_cabecera holds the Codigo of a Plantillas_homologacion row, and its 15-character
            // limit equals that key's maxLength; null means the line has no header.
            var Fk_cabecera = runtimeEntityType.AddProperty(
                "Fk_cabecera",
                typeof(string),
                propertyInfo: typeof(Plantillas_hom_lineas).GetProperty("Fk_cabecera", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Plantillas_hom_lineas).GetField("<Fk_cabecera>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                valueGenerated: ValueGenerated.Never,
                nullable: true,
                maxLength: 15,
                sentinel: null);
            Fk_cabecera.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable so that a line can exist without a Parametros_analisis row; the
            // ClientSetNull delete behavior in CreateForeignKey2 relies on being able to write
            // null here.
            var Fk_parametro = runtimeEntityType.AddProperty(
                "Fk_parametro",
                typeof(int?),
                propertyInfo: typeof(Plantillas_hom_lineas).GetProperty("Fk_parametro", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Plantillas_hom_lineas).GetField("<Fk_parametro>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                valueGenerated: ValueGenerated.Never,
                nullable: true);
            Fk_parametro.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Num_puntos = runtimeEntityType.AddProperty(
                "Num_puntos",
                typeof(int?),
                propertyInfo: typeof(Plantillas_hom_lineas).GetProperty("Num_puntos", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Plantillas_hom_lineas).GetField("<Num_puntos>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                valueGenerated: ValueGenerated.Never,
                nullable: true);
            Num_puntos.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Pc_desde = runtimeEntityType.AddProperty(
                "Pc_desde",
                typeof(decimal?),
                propertyInfo: typeof(Plantillas_hom_lineas).GetProperty("Pc_desde", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Plantillas_hom_lineas).GetField("<Pc_desde>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                valueGenerated: ValueGenerated.Never,
                nullable: true);
            // decimal(5, 2) keeps five digits, two of them after the point, so values run from
            // -999.99 to 999.99; for example 45.5 is stored as 45.50.
            Pc_desde.AddAnnotation("Relational:ColumnType", "decimal(5, 2)");
            Pc_desde.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Pc_hasta = runtimeEntityType.AddProperty(
                "Pc_hasta",
                typeof(decimal?),
                propertyInfo: typeof(Plantillas_hom_lineas).GetProperty("Pc_hasta", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Plantillas_hom_lineas).GetField("<Pc_hasta>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                valueGenerated: ValueGenerated.Never,
                nullable: true);
            // Same precision as Pc_desde, so both bounds share the -999.99 to 999.99 scale.
            Pc_hasta.AddAnnotation("Relational:ColumnType", "decimal(5, 2)");
            Pc_hasta.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The single-column key on Id is the only key, matching keyCount 1, and becomes the
            // primary key.
            var key = runtimeEntityType.AddKey(
                new[] { Id });
            runtimeEntityType.SetPrimaryKey(key);

            // Unnamed indexes on each foreign-key column serve lookups of the lines that belong to
            // a given header or parameter.
            var index = runtimeEntityType.AddIndex(
                new[] { Fk_cabecera });

            var index0 = runtimeEntityType.AddIndex(
                new[] { Fk_parametro });

            return runtimeEntityType;
        }

        /// <summary>
        /// Links each line to its Plantillas_homologacion header and adds the navigations at both
        /// ends; it must run after both entity types' Create methods.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey1(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // FindKey resolves the principal key from Codigo, which
            // Plantillas_homologacionEntityType.Create sets as primary key. required false keeps
            // the link optional, and Restrict stops a header delete from cascading to its lines.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_cabecera") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.Restrict,
                required: false);

            // Dependent-side reference. FieldDuringConstruction makes EF write the backing field
            // while materializing a row and use the property otherwise. lazyLoadingEnabled lets
            // the reference load on first access when lazy loading is configured.
            var Fk_cabeceraNavigation = declaringEntityType.AddNavigation("Fk_cabeceraNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Plantillas_homologacion),
                propertyInfo: typeof(Plantillas_hom_lineas).GetProperty("Fk_cabeceraNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Plantillas_hom_lineas).GetField("<Fk_cabeceraNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.FieldDuringConstruction,
                eagerLoaded: false,
                lazyLoadingEnabled: true);

            // Principal-side collection on Plantillas_homologacion, bound to the same foreign key
            // so that both ends describe one relationship; it is the single navigation reserved by
            // navigationCount in that type's Create.
            var plantillas_hom_lineas = principalEntityType.AddNavigation("Plantillas_hom_lineas",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Plantillas_hom_lineas>),
                propertyInfo: typeof(Plantillas_homologacion).GetProperty("Plantillas_hom_lineas", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Plantillas_homologacion).GetField("<Plantillas_hom_lineas>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.FieldDuringConstruction,
                eagerLoaded: false,
                lazyLoadingEnabled: true);

            // Gives the relational foreign-key constraint its name.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Plantillas_hom_lineas_Plantillas_homologacion");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links each line to a Parametros_analisis row; like CreateForeignKey1, it expects the
        /// principal's Codigo key to exist already.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey2(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // With ClientSetNull, deleting a tracked Parametros_analisis makes EF set Fk_parametro
            // to null on the tracked lines instead of deleting them; no cascade is asked of the
            // database.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_parametro") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull);

            var Fk_parametroNavigation = declaringEntityType.AddNavigation("Fk_parametroNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Parametros_analisis),
                propertyInfo: typeof(Plantillas_hom_lineas).GetProperty("Fk_parametroNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Plantillas_hom_lineas).GetField("<Fk_parametroNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.FieldDuringConstruction,
                eagerLoaded: false,
                lazyLoadingEnabled: true);

            // This collection has the same name as the one on Plantillas_homologacion, but each is
            // added to and read from its own principal type, so the names do not clash.
            var plantillas_hom_lineas = principalEntityType.AddNavigation("Plantillas_hom_lineas",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Plantillas_hom_lineas>),
                propertyInfo: typeof(Parametros_analisis).GetProperty("Plantillas_hom_lineas", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Parametros_analisis).GetField("<Plantillas_hom_lineas>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.FieldDuringConstruction,
                eagerLoaded: false,
                lazyLoadingEnabled: true);

            // Gives the relational foreign-key constraint its name.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Plantillas_hom_lineas_Parametros_analisis");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Maps the type to the Plantillas_hom_lineas table. The null function, schema, SQL query
        /// and view entries mean none of those is used, so the provider's default schema applies.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            runtimeEntityType.AddAnnotation("Relational:TableName", "Plantillas_hom_lineas");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
