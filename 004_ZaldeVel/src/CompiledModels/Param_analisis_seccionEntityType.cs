/*
 * Builds the Entity Framework Core runtime metadata for the Param_analisis_seccion entity: twelve
 * scalar properties, an Id primary key, three indexes, three foreign keys with a navigation on
 * each end, and the table mapping. Create registers the entity type and returns it. The caller
 * then passes it to each CreateForeignKey method together with a principal type built elsewhere,
 * and to CreateAnnotations. The foreign key methods find properties by name on both types, so
 * Create must run first and each principal must already have a key on its Codigo property. Two
 * filtered unique indexes split the rows by whether Fk_seccion is null.
 */
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using ZaldeVel.DataModels;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Internal;
using Microsoft.EntityFrameworkCore.Storage;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using ChangeTrackingStrategy = Microsoft.EntityFrameworkCore.ChangeTrackingStrategy;
using DeleteBehavior = Microsoft.EntityFrameworkCore.DeleteBehavior;

namespace ZaldeVel.CompiledModels
{
    /// <summary>
    /// Holds only static methods with no state of their own, so each method acts solely on the
    /// model objects passed to it.
    /// </summary>
    [EntityFrameworkInternal]
    public class Param_analisis_seccionEntityType
    {
        /// <summary>
        /// A null baseEntityType registers the entity with no base type. The returned type is what
        /// the later foreign key and annotation methods expect as their declaringEntityType.
        /// </summary>
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            // These counts must match what the method adds: 12 properties, 1 key, 1 unnamed index,
            // 2 named indexes, and 3 foreign keys, each giving this type one navigation. Adding or
            // removing a property, index or relationship below means updating the matching number
            // here.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Param_analisis_seccion",
                typeof(Param_analisis_seccion),
                baseEntityType,
                propertyCount: 12,
                navigationCount: 3,
                foreignKeyCount: 3,
                unnamedIndexCount: 1,
                namedIndexCount: 2,
                keyCount: 1);

            // Each property is bound to both its public getter and the auto-property's backing
            // field. A sentinel of 0 means an Id of 0 counts as not yet set, so the value is
            // generated on insert. PropertySaveBehavior.Throw makes any change to Id after it has
            // been saved raise an error.
            var Id = runtimeEntityType.AddProperty(
                "Id",
                typeof(int),
                propertyInfo: typeof(Param_analisis_seccion).GetProperty("Id", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Param_analisis_seccion).GetField("<Id>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                valueGenerated: ValueGenerated.OnAdd,
                afterSaveBehavior: PropertySaveBehavior.Throw,
                sentinel: 0);
            // The SQL Server identity column supplies the Id value, which is why Id is marked
            // ValueGenerated.OnAdd above.
            Id.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

            // This is a required int with no value generation. It is the foreign key to
            // Parametros_analisis (see CreateForeignKey1) and is part of all three indexes.
            var Codigo_parametro = runtimeEntityType.AddProperty(
                "Codigo_parametro",
                typeof(int),
                propertyInfo: typeof(Param_analisis_seccion).GetProperty("Codigo_parametro", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Param_analisis_seccion).GetField("<Codigo_parametro>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: 0);
            Codigo_parametro.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A nullable int pointing to Secciones (see CreateForeignKey2). Whether it is null
            // decides which of the two filtered unique indexes below covers the row.
            var Fk_seccion = runtimeEntityType.AddProperty(
                "Fk_seccion",
                typeof(int?),
                propertyInfo: typeof(Param_analisis_seccion).GetProperty("Fk_seccion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Param_analisis_seccion).GetField("<Fk_seccion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Fk_seccion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The nullable bool columns here and below allow three states (true, false and null),
            // unlike Obligatorio, Obligatorio_liquidacion and Ver_en_cosechas, which are
            // non-nullable.
            var No_imprimir_en_albaran = runtimeEntityType.AddProperty(
                "No_imprimir_en_albaran",
                typeof(bool?),
                propertyInfo: typeof(Param_analisis_seccion).GetProperty("No_imprimir_en_albaran", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Param_analisis_seccion).GetField("<No_imprimir_en_albaran>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            No_imprimir_en_albaran.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var No_imprimir_en_liquidaciones = runtimeEntityType.AddProperty(
                "No_imprimir_en_liquidaciones",
                typeof(bool?),
                propertyInfo: typeof(Param_analisis_seccion).GetProperty("No_imprimir_en_liquidaciones", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Param_analisis_seccion).GetField("<No_imprimir_en_liquidaciones>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            No_imprimir_en_liquidaciones.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A non-nullable bool with sentinel false, so false is the value read as unset.
            var Obligatorio = runtimeEntityType.AddProperty(
                "Obligatorio",
                typeof(bool),
                propertyInfo: typeof(Param_analisis_seccion).GetProperty("Obligatorio", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Param_analisis_seccion).GetField("<Obligatorio>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: false);
            // Records only the name of the column's SQL Server default constraint. The default
            // value itself is not set here.
            Obligatorio.AddAnnotation("Relational:DefaultConstraintName", "DF_Param_analisis_seccion_Obligatorio");
            Obligatorio.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Obligatorio_en_bascula = runtimeEntityType.AddProperty(
                "Obligatorio_en_bascula",
                typeof(bool?),
                propertyInfo: typeof(Param_analisis_seccion).GetProperty("Obligatorio_en_bascula", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Param_analisis_seccion).GetField("<Obligatorio_en_bascula>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Obligatorio_en_bascula.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A non-nullable bool like Obligatorio, but no default constraint name is recorded for
            // it.
            var Obligatorio_liquidacion = runtimeEntityType.AddProperty(
                "Obligatorio_liquidacion",
                typeof(bool),
                propertyInfo: typeof(Param_analisis_seccion).GetProperty("Obligatorio_liquidacion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Param_analisis_seccion).GetField("<Obligatorio_liquidacion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: false);
            Obligatorio_liquidacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A required string of at most 2 characters, since nullable is not passed. It is the
            // foreign key to Tipos_secciones.Codigo (see CreateForeignKey3) and the first column
            // of the UQ_Param_analisis_seccion_Tipo index.
            var Tipo_seccion = runtimeEntityType.AddProperty(
                "Tipo_seccion",
                typeof(string),
                propertyInfo: typeof(Param_analisis_seccion).GetProperty("Tipo_seccion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Param_analisis_seccion).GetField("<Tipo_seccion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                maxLength: 2);
            Tipo_seccion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The only nullable string property, limited to 50 characters.
            var Valor_por_defecto = runtimeEntityType.AddProperty(
                "Valor_por_defecto",
                typeof(string),
                propertyInfo: typeof(Param_analisis_seccion).GetProperty("Valor_por_defecto", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Param_analisis_seccion).GetField("<Valor_por_defecto>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 50);
            Valor_por_defecto.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Ver_en_bascula = runtimeEntityType.AddProperty(
                "Ver_en_bascula",
                typeof(bool?),
                propertyInfo: typeof(Param_analisis_seccion).GetProperty("Ver_en_bascula", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Param_analisis_seccion).GetField("<Ver_en_bascula>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Ver_en_bascula.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A non-nullable bool with sentinel false, unlike the nullable Ver_en_bascula above
            // it.
            var Ver_en_cosechas = runtimeEntityType.AddProperty(
                "Ver_en_cosechas",
                typeof(bool),
                propertyInfo: typeof(Param_analisis_seccion).GetProperty("Ver_en_cosechas", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Param_analisis_seccion).GetField("<Ver_en_cosechas>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: false);
            Ver_en_cosechas.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A single-column key on Id. It becomes the primary key right after, and entities are
            // tracked and matched by it.
            var key = runtimeEntityType.AddKey(
                new[] { Id });
            runtimeEntityType.SetPrimaryKey(key);

            // An unnamed, non-unique index on Codigo_parametro alone, so repeated parameter codes
            // are allowed here.
            var index = runtimeEntityType.AddIndex(
                new[] { Codigo_parametro });

            // Unique on the pair (Fk_seccion, Codigo_parametro). For example, two rows with
            // Fk_seccion 5 and Codigo_parametro 7 conflict, but a row with section 5 and one with
            // section 6 for the same parameter do not.
            var index0 = runtimeEntityType.AddIndex(
                new[] { Fk_seccion, Codigo_parametro },
                name: "UQ_Param_analisis_seccion_Seccion",
                unique: true);
            // The filter leaves rows with a null Fk_seccion out of this index, so any number of
            // them can share a Codigo_parametro as far as this index is concerned.
            index0.AddAnnotation("Relational:Filter", "([Fk_seccion] IS NOT NULL)");

            // Unique on (Tipo_seccion, Codigo_parametro), the counterpart of the index above for
            // rows that have no section.
            var index1 = runtimeEntityType.AddIndex(
                new[] { Tipo_seccion, Codigo_parametro },
                name: "UQ_Param_analisis_seccion_Tipo",
                unique: true);
            // Only rows with a null Fk_seccion are indexed here. For example, rows ("AB", 7, null)
            // and ("AB", 7, 5) can coexist because the second is filtered out, but two ("AB", 7,
            // null) rows conflict.
            index1.AddAnnotation("Relational:Filter", "([Fk_seccion] IS NULL)");

            return runtimeEntityType;
        }

        /// <summary>
        /// Links Codigo_parametro to the key on Parametros_analisis.Codigo. It is required and not
        /// an ownership. With Cascade, deleting a Parametros_analisis row also deletes its
        /// dependent rows here.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey1(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Codigo_parametro") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.Cascade,
                required: true,
                ownership: false);

            // The dependent side of the link: each row reaches its single Parametros_analisis
            // through Codigo_parametroNavigation.
            var Codigo_parametroNavigation = declaringEntityType.AddNavigation("Codigo_parametroNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Parametros_analisis),
                propertyInfo: typeof(Param_analisis_seccion).GetProperty("Codigo_parametroNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Param_analisis_seccion).GetField("<Codigo_parametroNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // The principal side of the link: Parametros_analisis exposes its dependent rows as a
            // collection, bound to that class's own property and backing field.
            var Param_analisis_seccion = principalEntityType.AddNavigation("Param_analisis_seccion",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Param_analisis_seccion>),
                propertyInfo: typeof(Parametros_analisis).GetProperty("Param_analisis_seccion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Parametros_analisis).GetField("<Param_analisis_seccion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));
            // Sets the database constraint name used for this relationship.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Param_analisis_seccion_Parametros_analisis");
            return runtimeForeignKey;
        }

        public static RuntimeForeignKey CreateForeignKey2(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // No required flag is passed, and Fk_seccion is nullable, so a row may have no
            // section. A row that does have one is deleted in cascade with its Secciones row.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_seccion") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.Cascade);

            // Navigation from a row to its single Secciones entity. It stays empty when Fk_seccion
            // is null.
            var Fk_seccionNavigation = declaringEntityType.AddNavigation("Fk_seccionNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Secciones),
                propertyInfo: typeof(Param_analisis_seccion).GetProperty("Fk_seccionNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Param_analisis_seccion).GetField("<Fk_seccionNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // The collection of dependent rows on Secciones. It reuses the property name
            // Param_analisis_seccion, but on a different class than in the other two methods.
            var Param_analisis_seccion = principalEntityType.AddNavigation("Param_analisis_seccion",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Param_analisis_seccion>),
                propertyInfo: typeof(Secciones).GetProperty("Param_analisis_seccion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Secciones).GetField("<Param_analisis_seccion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Param_analisis_seccion_Secciones");
            return runtimeForeignKey;
        }

        public static RuntimeForeignKey CreateForeignKey3(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // A required link from Tipo_seccion to Tipos_secciones.Codigo. No deleteBehavior is
            // passed, so the method's default applies, unlike the other two keys, which cascade.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Tipo_seccion") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                required: true,
                ownership: false);

            // Navigation from a row to its single Tipos_secciones entity.
            var Tipo_seccionNavigation = declaringEntityType.AddNavigation("Tipo_seccionNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Tipos_secciones),
                propertyInfo: typeof(Param_analisis_seccion).GetProperty("Tipo_seccionNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Param_analisis_seccion).GetField("<Tipo_seccionNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // The collection of dependent rows on Tipos_secciones.
            var Param_analisis_seccion = principalEntityType.AddNavigation("Param_analisis_seccion",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Param_analisis_seccion>),
                propertyInfo: typeof(Tipos_secciones).GetProperty("Param_analisis_seccion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Tipos_secciones).GetField("<Param_analisis_seccion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));
            // Sets the database constraint name for the link to Tipos_secciones.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Param_analisis_seccion_Tipos_secciones");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Maps the entity to the table Param_analisis_seccion. The null schema, function, SQL
        /// query and view annotations leave it mapped to that table alone, in the default schema.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            runtimeEntityType.AddAnnotation("Relational:TableName", "Param_analisis_seccion");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
