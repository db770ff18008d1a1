/*
 * Registers the Dav_lineas entity in an Entity Framework Core runtime model: its twelve scalar
 * properties, primary key, two indexes, and two foreign keys with their navigations. Create runs
 * first and adds the entity with its properties, key and indexes. CreateForeignKey1 and
 * CreateForeignKey2 then look those properties up by name and link each line to an Articulos row
 * (through Fk_articulo to Codigo) and to a Dav header (through Fk_cabecera to Id).
 * CreateAnnotations maps the entity to the Dav_lineas table. Each property is read and written
 * through its auto-property backing field, found by reflection.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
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
    public class Dav_lineasEntityType
    {
        /// <summary>
        /// Adds the entity type to the model and returns it, so the caller can pass it to the
        /// foreign-key and annotation methods. The counts passed to AddEntityType size the entity
        /// for what the three methods add. Create adds 12 properties, 1 key and 2 indexes. The
        /// foreign-key methods add 2 foreign keys and the 2 dependent-side navigations.
        /// </summary>
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Dav_lineas",
                typeof(ZaldeVel.DataModels.Dav_lineas),
                baseEntityType,
                propertyCount: 12,
                navigationCount: 2,
                foreignKeyCount: 2,
                unnamedIndexCount: 2,
                keyCount: 1);

            // The key property is non-nullable. PropertySaveBehavior.Throw makes EF Core throw if
            // Id is changed once the row has been saved. PreferField makes EF Core read and write
            // the compiler backing field instead of the property accessors, so setter logic is
            // bypassed during materialization.
            var id = runtimeEntityType.AddProperty(
                "Id",
                typeof(Guid),
                propertyInfo: typeof(ZaldeVel.DataModels.Dav_lineas).GetProperty("Id", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Dav_lineas).GetField("<Id>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: false,
                afterSaveBehavior: PropertySaveBehavior.Throw,
                sentinel: new Guid("00000000-0000-0000-0000-000000000000"));
            // No valueGenerated argument is passed and the SQL Server strategy is None, so this
            // model does not mark Id as an identity column.
            id.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // maxLength 100 is the length EF Core uses when it maps this string to a column and
            // sizes its parameters. The other string properties carry their own limits: 50, 22 and
            // 20.
            var Articulo_descripcion = runtimeEntityType.AddProperty(
                "Articulo_descripcion",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.Dav_lineas).GetProperty("Articulo_descripcion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Dav_lineas).GetField("<Articulo_descripcion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 100);
            Articulo_descripcion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Cantidad = runtimeEntityType.AddProperty(
                "Cantidad",
                typeof(decimal?),
                propertyInfo: typeof(ZaldeVel.DataModels.Dav_lineas).GetProperty("Cantidad", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Dav_lineas).GetField("<Cantidad>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            // decimal(15, 2) allows 13 digits before the point and 2 after. A value of 1234.567 is
            // stored by SQL Server as 1234.57.
            Cantidad.AddAnnotation("Relational:ColumnType", "decimal(15, 2)");
            Cantidad.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Cosecha = runtimeEntityType.AddProperty(
                "Cosecha",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.Dav_lineas).GetProperty("Cosecha", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Dav_lineas).GetField("<Cosecha>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 50);
            Cosecha.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Densidad = runtimeEntityType.AddProperty(
                "Densidad",
                typeof(decimal?),
                propertyInfo: typeof(ZaldeVel.DataModels.Dav_lineas).GetProperty("Densidad", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Dav_lineas).GetField("<Densidad>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            // decimal(5, 2) allows at most 3 integer digits, so the largest value is 999.99, and a
            // value such as 1000 overflows on save.
            Densidad.AddAnnotation("Relational:ColumnType", "decimal(5, 2)");
            Densidad.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fk_articulo is the dependent column of the link to Articulos. Its length of 22 has
            // to fit the principal's Codigo values for the relationship to hold.
            var Fk_articulo = runtimeEntityType.AddProperty(
                "Fk_articulo",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.Dav_lineas).GetProperty("Fk_articulo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Dav_lineas).GetField("<Fk_articulo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 22);
            Fk_articulo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fk_cabecera is nullable, so a line can exist without a header. It is the dependent
            // column that CreateForeignKey2 links to Dav.Id.
            var Fk_cabecera = runtimeEntityType.AddProperty(
                "Fk_cabecera",
                typeof(Guid?),
                propertyInfo: typeof(ZaldeVel.DataModels.Dav_lineas).GetProperty("Fk_cabecera", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Dav_lineas).GetField("<Fk_cabecera>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            Fk_cabecera.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Grado uses the same decimal(5, 2) range as Densidad.
            var Grado = runtimeEntityType.AddProperty(
                "Grado",
                typeof(decimal?),
                propertyInfo: typeof(ZaldeVel.DataModels.Dav_lineas).GetProperty("Grado", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Dav_lineas).GetField("<Grado>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            Grado.AddAnnotation("Relational:ColumnType", "decimal(5, 2)");
            Grado.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Lote = runtimeEntityType.AddProperty(
                "Lote",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.Dav_lineas).GetProperty("Lote", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Dav_lineas).GetField("<Lote>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 20);
            Lote.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Manipulacion = runtimeEntityType.AddProperty(
                "Manipulacion",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.Dav_lineas).GetProperty("Manipulacion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Dav_lineas).GetField("<Manipulacion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 50);
            Manipulacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Numero_linea is a nullable int with no uniqueness rule in this model, so two lines
            // may share a number or have none.
            var Numero_linea = runtimeEntityType.AddProperty(
                "Numero_linea",
                typeof(int?),
                propertyInfo: typeof(ZaldeVel.DataModels.Dav_lineas).GetProperty("Numero_linea", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Dav_lineas).GetField("<Numero_linea>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            Numero_linea.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Residuos = runtimeEntityType.AddProperty(
                "Residuos",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.Dav_lineas).GetProperty("Residuos", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Dav_lineas).GetField("<Residuos>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 50);
            Residuos.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The single-column key on Id must exist before SetPrimaryKey can name it as the
            // primary key.
            var key = runtimeEntityType.AddKey(
                new[] { id });
            runtimeEntityType.SetPrimaryKey(key);

            // These two unnamed indexes cover the foreign-key columns, so lookups of lines by
            // article or by header can use an index.
            var index = runtimeEntityType.AddIndex(
                new[] { Fk_articulo });

            var index0 = runtimeEntityType.AddIndex(
                new[] { Fk_cabecera });

            return runtimeEntityType;
        }

        /// <summary>
        /// Links each line to an Articulos row, matching Fk_articulo against the principal's key on
        /// Codigo. It must run after Create, because it finds Fk_articulo by name on the declaring
        /// type. The Articulos type must already have a key on Codigo for FindKey to return it.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey1(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // ClientSetNull makes EF Core set Fk_articulo to null on tracked lines when their
            // article is deleted. It asks nothing of the database, so untracked referencing rows
            // are left to the database's own constraint.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_articulo") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull);

            // The dependent-side reference lets a line reach its article. onDependent true places
            // it on Dav_lineas.
            var fk_articuloNavigation = declaringEntityType.AddNavigation("Fk_articuloNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(ZaldeVel.DataModels.Articulos),
                propertyInfo: typeof(ZaldeVel.DataModels.Dav_lineas).GetProperty("Fk_articuloNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Dav_lineas).GetField("<Fk_articuloNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField);

            // The inverse collection is added to the Articulos type and typed as ICollection of
            // lines, so an article exposes all lines that reference its Codigo.
            var dav_lineas = principalEntityType.AddNavigation("Dav_lineas",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<ZaldeVel.DataModels.Dav_lineas>),
                propertyInfo: typeof(ZaldeVel.DataModels.Articulos).GetProperty("Dav_lineas", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Articulos).GetField("<Dav_lineas>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField);

            // Relational:Name sets the constraint name EF Core uses for this foreign key in SQL.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Dav_lineas_Articulos");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links each line to its Dav header by matching Fk_cabecera against Dav.Id. Like
        /// CreateForeignKey1, it needs Create to have run and the principal's Id key to exist.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey2(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // With Cascade, deleting a tracked Dav makes EF Core delete its tracked lines as well,
            // unlike the ClientSetNull rule on the article link.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_cabecera") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Id") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.Cascade);

            var fk_cabeceraNavigation = declaringEntityType.AddNavigation("Fk_cabeceraNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(ZaldeVel.DataModels.Dav),
                propertyInfo: typeof(ZaldeVel.DataModels.Dav_lineas).GetProperty("Fk_cabeceraNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Dav_lineas).GetField("<Fk_cabeceraNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField);

            // This collection is also named Dav_lineas, but it lives on the Dav type rather than
            // on Articulos, so the two inverse navigations do not collide.
            var dav_lineas = principalEntityType.AddNavigation("Dav_lineas",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<ZaldeVel.DataModels.Dav_lineas>),
                propertyInfo: typeof(ZaldeVel.DataModels.Dav).GetProperty("Dav_lineas", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Dav).GetField("<Dav_lineas>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField);

            // The constraint name for the header link is kept separate from the article link's
            // name.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Dav_lineas_Dav1");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Sets the relational mapping for the entity: table Dav_lineas, with null schema, view,
        /// SQL query and function. The null values leave the entity mapped only to that table,
        /// under the default schema.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            runtimeEntityType.AddAnnotation("Relational:TableName", "Dav_lineas");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
