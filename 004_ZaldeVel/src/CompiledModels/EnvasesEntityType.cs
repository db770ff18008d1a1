/*
 * Builds the EF Core runtime metadata for the Envases entity. This covers its nine properties, a
 * single-column primary key on Codigo, indexes on its two reference columns, two foreign keys with
 * navigations in both directions, and the table mapping. Create must run before the two
 * foreign-key methods, because they look up Fk_articulo_asociado and Tipo_seccion by name on the
 * type Create returns. Those methods also expect Articulos and Tipos_secciones to already carry a
 * key on their own Codigo property. CreateAnnotations sets the relational mapping and then calls
 * the Customize hook. Every property is read and written through its compiler-generated backing
 * field, located by reflection.
 */
using System.Reflection;
using System.Collections.Generic;
using System.Collections.Immutable;
using ZaldeVel.DataModels;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.ChangeTracking;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata.Internal;
using Microsoft.EntityFrameworkCore.Storage;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

namespace ZaldeVel.CompiledModels
{
    [EntityFrameworkInternal]
    public partial class EnvasesEntityType
    {
        /// <summary>
        /// Registers Envases on the model under its full type name and adds every scalar property,
        /// the key and the indexes, but no relationships. The returned type is what the foreign-key
        /// methods and CreateAnnotations later receive as their entity argument.
        /// </summary>
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Envases",
                typeof(Envases),
                baseEntityType,
                propertyCount: 9,
                navigationCount: 4,
                foreignKeyCount: 2,
                unnamedIndexCount: 2,
                keyCount: 1);

            // Codigo is a non-nullable int that is never generated, so the application must assign
            // it before saving. The sentinel 0 marks an unset value, and afterSaveBehavior Throw
            // makes any change to it after the row is saved raise an exception instead of issuing
            // an update.
            var codigo = runtimeEntityType.AddProperty(
                "Codigo",
                typeof(int),
                propertyInfo: typeof(Envases).GetProperty("Codigo", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public),
                fieldInfo: typeof(Envases).GetField("<Codigo>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: false,
                concurrencyToken: false,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Throw,
                sentinel: 0);
            // Setting the SQL Server strategy to None keeps this key from being treated as an
            // identity column. Together with ValueGenerated.Never, the inserted value is exactly
            // what the entity holds.
            codigo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The nullable decimal properties below all map to decimal(10, 3). Null is stored as
            // NULL rather than zero.
            var capacidad = runtimeEntityType.AddProperty(
                "Capacidad",
                typeof(decimal?),
                propertyInfo: typeof(Envases).GetProperty("Capacidad", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public),
                fieldInfo: typeof(Envases).GetField("<Capacidad>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            // Precision 10 with scale 3 allows seven integer digits and three decimals, so the
            // largest magnitude is 9999999.999. For example, 12.5 is stored as 12.500, while
            // 12345678 does not fit.
            capacidad.AddAnnotation("Relational:ColumnType", "decimal(10, 3)");
            capacidad.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Descripcion is optional text capped at 50 characters, and the cap becomes the column
            // length.
            var descripcion = runtimeEntityType.AddProperty(
                "Descripcion",
                typeof(string),
                propertyInfo: typeof(Envases).GetProperty("Descripcion", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public),
                fieldInfo: typeof(Envases).GetField("<Descripcion>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 50);
            descripcion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fk_articulo_asociado holds the Codigo of the related Articulos row and is capped at
            // 22 characters. Because it is nullable, an Envases can exist without an associated
            // article.
            var fk_articulo_asociado = runtimeEntityType.AddProperty(
                "Fk_articulo_asociado",
                typeof(string),
                propertyInfo: typeof(Envases).GetProperty("Fk_articulo_asociado", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public),
                fieldInfo: typeof(Envases).GetField("<Fk_articulo_asociado>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 22);
            fk_articulo_asociado.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var peso_nominal = runtimeEntityType.AddProperty(
                "Peso_nominal",
                typeof(decimal?),
                propertyInfo: typeof(Envases).GetProperty("Peso_nominal", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public),
                fieldInfo: typeof(Envases).GetField("<Peso_nominal>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            peso_nominal.AddAnnotation("Relational:ColumnType", "decimal(10, 3)");
            peso_nominal.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var tU1 = runtimeEntityType.AddProperty(
                "TU1",
                typeof(decimal?),
                propertyInfo: typeof(Envases).GetProperty("TU1", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public),
                fieldInfo: typeof(Envases).GetField("<TU1>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            tU1.AddAnnotation("Relational:ColumnType", "decimal(10, 3)");
            tU1.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var tU2 = runtimeEntityType.AddProperty(
                "TU2",
                typeof(decimal?),
                propertyInfo: typeof(Envases).GetProperty("TU2", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public),
                fieldInfo: typeof(Envases).GetField("<TU2>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            tU2.AddAnnotation("Relational:ColumnType", "decimal(10, 3)");
            tU2.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var tara = runtimeEntityType.AddProperty(
                "Tara",
                typeof(decimal?),
                propertyInfo: typeof(Envases).GetProperty("Tara", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public),
                fieldInfo: typeof(Envases).GetField("<Tara>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            tara.AddAnnotation("Relational:ColumnType", "decimal(10, 3)");
            tara.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Tipo_seccion holds a section type code of at most two characters. It is nullable, so
            // the link to Tipos_secciones is optional.
            var tipo_seccion = runtimeEntityType.AddProperty(
                "Tipo_seccion",
                typeof(string),
                propertyInfo: typeof(Envases).GetProperty("Tipo_seccion", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public),
                fieldInfo: typeof(Envases).GetField("<Tipo_seccion>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 2);
            tipo_seccion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The primary key consists of Codigo alone, so two Envases with the same Codigo cannot
            // be tracked or stored together.
            var key = runtimeEntityType.AddKey(
                new[] { codigo });
            runtimeEntityType.SetPrimaryKey(key);

            // Each foreign-key column gets its own index, created here before the relationships
            // exist, so that joins and lookups from the related tables do not scan Envases.
            var index = runtimeEntityType.AddIndex(
                new[] { fk_articulo_asociado });

            var index0 = runtimeEntityType.AddIndex(
                new[] { tipo_seccion });

            return runtimeEntityType;
        }

        /// <summary>
        /// Connects Envases.Fk_articulo_asociado to the key on Articulos.Codigo and wires
        /// navigations on both sides. It needs the type built by Create as the dependent and an
        /// Articulos type whose key on Codigo is already defined.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey1(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // With ClientSetNull, deleting an Articulos clears Fk_articulo_asociado only on
            // Envases instances the context is tracking. The database itself is not given a
            // cascading action.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_articulo_asociado") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull);

            // Dependent-side reference from an Envases to its Articulos, filled through the
            // property's backing field when the relationship is loaded or fixed up.
            var fk_articulo_asociadoNavigation = declaringEntityType.AddNavigation("Fk_articulo_asociadoNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Articulos),
                propertyInfo: typeof(Envases).GetProperty("Fk_articulo_asociadoNavigation", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public),
                fieldInfo: typeof(Envases).GetField("<Fk_articulo_asociadoNavigation>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic),
                propertyAccessMode: PropertyAccessMode.PreferField);

            // Inverse collection on Articulos listing its Envases. It is tied to the same foreign
            // key, so both navigations describe one relationship.
            var envasesNavigationInverse = principalEntityType.AddNavigation("Envases",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Envases>),
                propertyInfo: typeof(Articulos).GetProperty("Envases", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public),
                fieldInfo: typeof(Articulos).GetField("<Envases>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic),
                propertyAccessMode: PropertyAccessMode.PreferField);

            // Fixes the constraint name used in the database instead of a convention-derived one.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Envases_Articulos");

            return runtimeForeignKey;
        }

        /// <summary>
        /// Same pattern as CreateForeignKey1, but it ties Envases.Tipo_seccion to
        /// Tipos_secciones.Codigo with ClientSetNull and navigations on both sides.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey2(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Tipo_seccion") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull);

            var tipo_seccionNavigation = declaringEntityType.AddNavigation("Tipo_seccionNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Tipos_secciones),
                propertyInfo: typeof(Envases).GetProperty("Tipo_seccionNavigation", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public),
                fieldInfo: typeof(Envases).GetField("<Tipo_seccionNavigation>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic),
                propertyAccessMode: PropertyAccessMode.PreferField);

            // The collection on Tipos_secciones is also named Envases. It lives on a different
            // principal type, so it does not clash with the one on Articulos.
            var envasesNavigationInverse = principalEntityType.AddNavigation("Envases",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Envases>),
                propertyInfo: typeof(Tipos_secciones).GetProperty("Envases", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public),
                fieldInfo: typeof(Tipos_secciones).GetField("<Envases>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic),
                propertyAccessMode: PropertyAccessMode.PreferField);

            // Explicit constraint name for the section-type relationship.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Envases_Tipos_secciones");

            return runtimeForeignKey;
        }

        /// <summary>
        /// Maps the entity to the Envases table. The null function, query and view annotations
        /// state that it is not backed by a function, a raw SQL query or a view.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            // A null schema leaves the table in the connection's default schema.
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            runtimeEntityType.AddAnnotation("Relational:TableName", "Envases");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);

            // Runs last so that any implementation can adjust or override the annotations set
            // above.
            Customize(runtimeEntityType);
        }

        /// <summary>
        /// When no implementation of this partial method exists, the C# compiler removes both the
        /// declaration and the call.
        /// </summary>
        static partial void Customize(RuntimeEntityType runtimeEntityType);
    }
}
