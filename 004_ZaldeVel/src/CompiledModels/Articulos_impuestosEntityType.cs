/*
 * Builds the runtime Entity Framework Core metadata for the Articulos_impuestos entity, which
 * pairs an Articulos row with an Impuestos row and carries a nullable decimal Unidades value.
 * Create registers the entity type with its three properties, a composite primary key and one
 * index. CreateForeignKey1 and CreateForeignKey2 then attach the relationships to Articulos and
 * Impuestos, and CreateAnnotations maps the type to its table. The foreign-key builders find
 * properties by name with FindProperty, so Create must run on the declaring type first, and each
 * principal must already have a key on its "Codigo" property.
 */
using System.Collections.Generic;
using System.Reflection;
using ZaldeVel.DataModels;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.ChangeTracking;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Conventions;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

#pragma warning disable 219, 612, 618
#nullable disable

namespace ZaldeVel.CompiledModels
{
    [EntityFrameworkInternal]
    public class Articulos_impuestosEntityType
    {
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            // The counts size the type's storage up front and match what the methods here add:
            // three properties in Create, one dependent-side navigation from each of the two
            // foreign-key builders, two foreign keys, one index and one key.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Articulos_impuestos",
                typeof(Articulos_impuestos),
                baseEntityType,
                propertyCount: 3,
                navigationCount: 2,
                foreignKeyCount: 2,
                unnamedIndexCount: 1,
                keyCount: 1);

            // Throw as the after-save behavior makes EF Core raise an error if this primary-key
            // part is changed on an already saved entity, and maxLength sets the string's limit at
            // 22 characters.
            var codigo_articulo = runtimeEntityType.AddProperty(
                "Codigo_articulo",
                typeof(string),
                propertyInfo: typeof(Articulos_impuestos).GetProperty("Codigo_articulo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Articulos_impuestos).GetField("<Codigo_articulo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                afterSaveBehavior: PropertySaveBehavior.Throw,
                maxLength: 22);
            // A strategy of None keeps SQL Server from treating this column as an identity or
            // otherwise generated value.
            codigo_articulo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The sentinel of 0 is the value EF Core treats as "not set" for this key part, so an
            // entity whose Codigo_impuesto is 0 counts as having no value here.
            var codigo_impuesto = runtimeEntityType.AddProperty(
                "Codigo_impuesto",
                typeof(short),
                propertyInfo: typeof(Articulos_impuestos).GetProperty("Codigo_impuesto", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Articulos_impuestos).GetField("<Codigo_impuesto>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                afterSaveBehavior: PropertySaveBehavior.Throw,
                sentinel: (short)0);
            codigo_impuesto.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var unidades = runtimeEntityType.AddProperty(
                "Unidades",
                typeof(decimal?),
                propertyInfo: typeof(Articulos_impuestos).GetProperty("Unidades", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Articulos_impuestos).GetField("<Unidades>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // decimal(8, 3) allows eight digits, three of them after the point, so the largest
            // value is 99999.999.
            unidades.AddAnnotation("Relational:ColumnType", "decimal(8, 3)");
            unidades.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The key puts Codigo_articulo first and Codigo_impuesto second, so each pair of codes
            // can occur only once.
            var key = runtimeEntityType.AddKey(
                new[] { codigo_articulo, codigo_impuesto });
            runtimeEntityType.SetPrimaryKey(key);

            // The key's leading column already serves lookups by Codigo_articulo, and this index
            // covers lookups by Codigo_impuesto alone.
            var index = runtimeEntityType.AddIndex(
                new[] { codigo_impuesto });

            return runtimeEntityType;
        }

        /// <summary>
        /// required: true means every Articulos_impuestos row must point to an existing Articulos
        /// row through Codigo_articulo.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey1(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Codigo_articulo") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                required: true);

            // onDependent: true puts this single-reference navigation on the Articulos_impuestos
            // side of the relationship.
            var codigo_articuloNavigation = declaringEntityType.AddNavigation("Codigo_articuloNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Articulos),
                propertyInfo: typeof(Articulos_impuestos).GetProperty("Codigo_articuloNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Articulos_impuestos).GetField("<Codigo_articuloNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // The inverse navigation is a collection on Articulos, so one article can hold many of
            // these rows.
            var articulos_impuestos = principalEntityType.AddNavigation("Articulos_impuestos",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Articulos_impuestos>),
                propertyInfo: typeof(Articulos).GetProperty("Articulos_impuestos", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Articulos).GetField("<Articulos_impuestos>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // Gives the database constraint an explicit name instead of one made up by convention.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Articulos_impuestos_Articulos");
            return runtimeForeignKey;
        }

        public static RuntimeForeignKey CreateForeignKey2(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // Same pattern as CreateForeignKey1, but it links Codigo_impuesto to the "Codigo" key
            // of Impuestos.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Codigo_impuesto") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                required: true);

            var codigo_impuestoNavigation = declaringEntityType.AddNavigation("Codigo_impuestoNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Impuestos),
                propertyInfo: typeof(Articulos_impuestos).GetProperty("Codigo_impuestoNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Articulos_impuestos).GetField("<Codigo_impuestoNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // This collection lives on Impuestos and shares its property name with the one on
            // Articulos, so both principals can list their linked rows.
            var articulos_impuestos = principalEntityType.AddNavigation("Articulos_impuestos",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Articulos_impuestos>),
                propertyInfo: typeof(Impuestos).GetProperty("Articulos_impuestos", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Impuestos).GetField("<Articulos_impuestos>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Articulos_impuestos_Impuestos");
            return runtimeForeignKey;
        }

        /// <summary>
        /// The null annotations leave the entity unmapped to any function, raw SQL query or view
        /// and put no explicit schema on it, so only the table name applies.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            runtimeEntityType.AddAnnotation("Relational:TableName", "Articulos_impuestos");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
