/*
 * Builds the Entity Framework Core runtime metadata for the Ps_calidad_lineas entity. Create
 * registers its 17 scalar properties with their SQL Server column facets, a primary key on Id and
 * two indexes. CreateForeignKey1 and CreateForeignKey2 then link it to Articulos and Ps_calidad
 * and add a navigation on each side. CreateAnnotations maps it to its table. Create must run
 * first, because both foreign-key methods look up "Fk_articulo" and "Fk_cabecera" by name. The
 * principal types must already hold keys on Codigo and Id.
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
    [EntityFrameworkInternal]
    public class Ps_calidad_lineasEntityType
    {
        /// <summary>
        /// Registers the entity type in the model. It returns the type so the caller can pass it on
        /// as declaringEntityType to the foreign-key methods. A null baseEntityType leaves it with
        /// no base type in the hierarchy.
        /// </summary>
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            // The capacity counts equal what this class adds: 17 AddProperty calls, two
            // navigations and two foreign keys from the CreateForeignKey methods, two AddIndex
            // calls and one AddKey. Keep them in step when members change.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Ps_calidad_lineas",
                typeof(Ps_calidad_lineas),
                baseEntityType,
                propertyCount: 17,
                navigationCount: 2,
                foreignKeyCount: 2,
                unnamedIndexCount: 2,
                keyCount: 1);

            // The primary key column. Throw as afterSaveBehavior makes EF refuse any change to Id
            // once the row is saved. The Guid.Empty sentinel is the value EF reads as "not set".
            // The backing field lets EF write the value without going through the property setter.
            var id = runtimeEntityType.AddProperty(
                "Id",
                typeof(Guid),
                propertyInfo: typeof(Ps_calidad_lineas).GetProperty("Id", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(Ps_calidad_lineas).GetField("<Id>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                afterSaveBehavior: PropertySaveBehavior.Throw,
                sentinel: new Guid("00000000-0000-0000-0000-000000000000"));
            // No SQL Server generation strategy is applied, and AddProperty is given no
            // valueGenerated argument, so this metadata never marks Id as database-generated.
            id.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Every quantity column from here through Cantidad_total_kg, plus Importe, is an
            // optional decimal stored as decimal(15, 2). That allows 13 integer digits and 2
            // decimals, so 1234.567 cannot be kept exactly.
            var cantidad = runtimeEntityType.AddProperty(
                "Cantidad",
                typeof(decimal?),
                propertyInfo: typeof(Ps_calidad_lineas).GetProperty("Cantidad", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(Ps_calidad_lineas).GetField("<Cantidad>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // Setting the store type explicitly keeps EF from falling back to its default decimal
            // precision for this column.
            cantidad.AddAnnotation("Relational:ColumnType", "decimal(15, 2)");
            cantidad.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Same nullable decimal(15, 2) mapping as Cantidad. A null value is stored as a
            // database NULL, not as zero.
            var cantidad_fc = runtimeEntityType.AddProperty(
                "Cantidad_fc",
                typeof(decimal?),
                propertyInfo: typeof(Ps_calidad_lineas).GetProperty("Cantidad_fc", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(Ps_calidad_lineas).GetField("<Cantidad_fc>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            cantidad_fc.AddAnnotation("Relational:ColumnType", "decimal(15, 2)");
            cantidad_fc.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Same nullable decimal(15, 2) mapping. The largest value that fits is
            // 9999999999999.99.
            var cantidad_muestra_linea = runtimeEntityType.AddProperty(
                "Cantidad_muestra_linea",
                typeof(decimal?),
                propertyInfo: typeof(Ps_calidad_lineas).GetProperty("Cantidad_muestra_linea", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(Ps_calidad_lineas).GetField("<Cantidad_muestra_linea>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            cantidad_muestra_linea.AddAnnotation("Relational:ColumnType", "decimal(15, 2)");
            cantidad_muestra_linea.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Same nullable decimal(15, 2) mapping as the other quantity columns.
            var cantidad_submuestra = runtimeEntityType.AddProperty(
                "Cantidad_submuestra",
                typeof(decimal?),
                propertyInfo: typeof(Ps_calidad_lineas).GetProperty("Cantidad_submuestra", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(Ps_calidad_lineas).GetField("<Cantidad_submuestra>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            cantidad_submuestra.AddAnnotation("Relational:ColumnType", "decimal(15, 2)");
            cantidad_submuestra.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Same nullable decimal(15, 2) mapping.
            var cantidad_total_fc = runtimeEntityType.AddProperty(
                "Cantidad_total_fc",
                typeof(decimal?),
                propertyInfo: typeof(Ps_calidad_lineas).GetProperty("Cantidad_total_fc", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(Ps_calidad_lineas).GetField("<Cantidad_total_fc>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            cantidad_total_fc.AddAnnotation("Relational:ColumnType", "decimal(15, 2)");
            cantidad_total_fc.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Same nullable decimal(15, 2) mapping as the other quantities.
            var cantidad_total_kg = runtimeEntityType.AddProperty(
                "Cantidad_total_kg",
                typeof(decimal?),
                propertyInfo: typeof(Ps_calidad_lineas).GetProperty("Cantidad_total_kg", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(Ps_calidad_lineas).GetField("<Cantidad_total_kg>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            cantidad_total_kg.AddAnnotation("Relational:ColumnType", "decimal(15, 2)");
            cantidad_total_kg.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // An optional string capped at 150 characters. Without a column type annotation, the
            // SQL Server provider derives the store type from the string type and this maximum
            // length.
            var descripcion = runtimeEntityType.AddProperty(
                "Descripcion",
                typeof(string),
                propertyInfo: typeof(Ps_calidad_lineas).GetProperty("Descripcion", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(Ps_calidad_lineas).GetField("<Descripcion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 150);
            descripcion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The dependent column of the Articulos relationship, matched against Articulos.Codigo
            // in CreateForeignKey1. Being nullable lets a line exist with no article. The cap of
            // 22 characters limits which codes it can hold.
            var fk_articulo = runtimeEntityType.AddProperty(
                "Fk_articulo",
                typeof(string),
                propertyInfo: typeof(Ps_calidad_lineas).GetProperty("Fk_articulo", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(Ps_calidad_lineas).GetField("<Fk_articulo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 22);
            fk_articulo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The dependent column of the Ps_calidad relationship, matched against Ps_calidad.Id
            // in CreateForeignKey2. Being nullable makes that link optional.
            var fk_cabecera = runtimeEntityType.AddProperty(
                "Fk_cabecera",
                typeof(Guid?),
                propertyInfo: typeof(Ps_calidad_lineas).GetProperty("Fk_cabecera", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(Ps_calidad_lineas).GetField("<Fk_cabecera>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            fk_cabecera.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The amount column shares the decimal(15, 2) scale of the quantities.
            var importe = runtimeEntityType.AddProperty(
                "Importe",
                typeof(decimal?),
                propertyInfo: typeof(Ps_calidad_lineas).GetProperty("Importe", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(Ps_calidad_lineas).GetField("<Importe>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            importe.AddAnnotation("Relational:ColumnType", "decimal(15, 2)");
            importe.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // An optional short, so values must lie between -32768 and 32767.
            var orden = runtimeEntityType.AddProperty(
                "Orden",
                typeof(short?),
                propertyInfo: typeof(Ps_calidad_lineas).GetProperty("Orden", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(Ps_calidad_lineas).GetField("<Orden>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            orden.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Percentages use decimal(5, 2), which allows at most 999.99. For example, 100.00 fits
            // but 1000 does not.
            var porcentaje = runtimeEntityType.AddProperty(
                "Porcentaje",
                typeof(decimal?),
                propertyInfo: typeof(Ps_calidad_lineas).GetProperty("Porcentaje", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(Ps_calidad_lineas).GetField("<Porcentaje>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            porcentaje.AddAnnotation("Relational:ColumnType", "decimal(5, 2)");
            porcentaje.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Same decimal(5, 2) limits as Porcentaje.
            var porcentaje_fc = runtimeEntityType.AddProperty(
                "Porcentaje_fc",
                typeof(decimal?),
                propertyInfo: typeof(Ps_calidad_lineas).GetProperty("Porcentaje_fc", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(Ps_calidad_lineas).GetField("<Porcentaje_fc>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            porcentaje_fc.AddAnnotation("Relational:ColumnType", "decimal(5, 2)");
            porcentaje_fc.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The price keeps six decimals: decimal(15, 6) leaves nine integer digits, up to
            // 999999999.999999.
            var precio = runtimeEntityType.AddProperty(
                "Precio",
                typeof(decimal?),
                propertyInfo: typeof(Ps_calidad_lineas).GetProperty("Precio", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(Ps_calidad_lineas).GetField("<Precio>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            precio.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            precio.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // An optional unit text of at most 10 characters.
            var unidad = runtimeEntityType.AddProperty(
                "Unidad",
                typeof(string),
                propertyInfo: typeof(Ps_calidad_lineas).GetProperty("Unidad", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(Ps_calidad_lineas).GetField("<Unidad>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 10);
            unidad.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Same 10-character limit as Unidad.
            var unidad_submuestra = runtimeEntityType.AddProperty(
                "Unidad_submuestra",
                typeof(string),
                propertyInfo: typeof(Ps_calidad_lineas).GetProperty("Unidad_submuestra", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(Ps_calidad_lineas).GetField("<Unidad_submuestra>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 10);
            unidad_submuestra.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A single-column key on Id. Making it the primary key is what lets the Ps_calidad
            // relationship and the change tracker identify each row.
            var key = runtimeEntityType.AddKey(
                new[] { id });
            runtimeEntityType.SetPrimaryKey(key);

            // A non-unique index on the Articulos foreign-key column. No name is passed, so it
            // counts toward unnamedIndexCount.
            var index = runtimeEntityType.AddIndex(
                new[] { fk_articulo });

            // A second unnamed, non-unique index, on the Ps_calidad foreign-key column.
            var index0 = runtimeEntityType.AddIndex(
                new[] { fk_cabecera });

            // Foreign keys and table annotations are not set here. The caller must still call the
            // other three methods on this type.
            return runtimeEntityType;
        }

        /// <summary>
        /// Links each line to an Articulos row through Fk_articulo, with Articulos' key on Codigo
        /// as the principal key. Unlike CreateForeignKey2, no deleteBehavior is passed.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey1(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // FindProperty and FindKey look up members by name. The "Fk_articulo" property
            // therefore has to come from Create, and Articulos must already have a key on Codigo
            // before this call.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_articulo") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType);

            // The reference from a line to its article. onDependent: true places it on the side
            // that holds the foreign key.
            var fk_articulo = declaringEntityType.AddNavigation("Fk_articuloNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Articulos),
                propertyInfo: typeof(Ps_calidad_lineas).GetProperty("Fk_articuloNavigation", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(Ps_calidad_lineas).GetField("<Fk_articuloNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // The inverse collection on Articulos, which lists every line whose Fk_articulo
            // matches that article's Codigo.
            var ps_calidad_lineas = principalEntityType.AddNavigation("Ps_calidad_lineas",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Ps_calidad_lineas>),
                propertyInfo: typeof(Articulos).GetProperty("Ps_calidad_lineas", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(Articulos).GetField("<Ps_calidad_lineas>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // The constraint name used for this relationship in the relational model.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Ps_calidad_lineas_Articulos");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links each line to its Ps_calidad header through Fk_cabecera and the header's Id key.
        /// Cascade means deleting a header also deletes the lines that point to it.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey2(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // As in CreateForeignKey1, Create must already have added "Fk_cabecera", and
            // Ps_calidad must have a key on Id.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_cabecera") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Id") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.Cascade);

            // The reference from a line to its header, on the dependent side.
            var fk_cabecera = declaringEntityType.AddNavigation("Fk_cabeceraNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Ps_calidad),
                propertyInfo: typeof(Ps_calidad_lineas).GetProperty("Fk_cabeceraNavigation", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(Ps_calidad_lineas).GetField("<Fk_cabeceraNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // The header's collection of lines. It has the same name as the Articulos collection,
            // which works because each collection is declared on a different type.
            var ps_calidad_lineas = principalEntityType.AddNavigation("Ps_calidad_lineas",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Ps_calidad_lineas>),
                propertyInfo: typeof(Ps_calidad).GetProperty("Ps_calidad_lineas", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(Ps_calidad).GetField("<Ps_calidad_lineas>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // Relational name of the header constraint.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Ps_calidad_lineas_Ps_calidad");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Maps the entity to the Ps_calidad_lineas table with a null schema, so the provider's
        /// default schema applies. The null function, SQL query and view entries mean it is mapped
        /// to none of those.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            runtimeEntityType.AddAnnotation("Relational:TableName", "Ps_calidad_lineas");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
