/*
 * Describes the Documentos_raee_lineas entity to Entity Framework Core as runtime model metadata:
 * its nine mapped properties, its composite primary key, one index, two relationships and its
 * table mapping. Create builds the entity type and its scalar members. The two CreateForeignKey
 * methods then link it to the Articulos_grupos and Documentos_raee entity types, and
 * CreateAnnotations attaches the relational table mapping. The foreign key methods look up keys
 * and properties by name on entity types that their own Create calls must already have built. For
 * that reason, every entity type involved has to exist before any relationship is added.
 */
using System.Collections.Generic;
using System.Reflection;
using ZaldeVel.DataModels;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Storage;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

namespace ZaldeVel.CompiledModels
{
    [EntityFrameworkInternal]
    public class Documentos_raee_lineasEntityType
    {
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            // The counts let the runtime entity type size its storage up front, so they must match
            // what is actually added: nine AddProperty calls, one key and one index here, plus two
            // foreign keys and two navigations on this type from the foreign key methods.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Documentos_raee_lineas",
                typeof(Documentos_raee_lineas),
                baseEntityType,
                propertyCount: 9,
                navigationCount: 2,
                foreignKeyCount: 2,
                unnamedIndexCount: 1,
                keyCount: 1);

            // Serie is the first part of both the primary key and the foreign key to the document
            // header. PropertySaveBehavior.Throw makes EF Core throw if a tracked entity's value
            // is changed after it has been saved, and maxLength 4 caps the column at four
            // characters.
            var serie = runtimeEntityType.AddProperty(
                "Serie",
                typeof(string),
                propertyInfo: typeof(Documentos_raee_lineas).GetProperty("Serie", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Documentos_raee_lineas).GetField("<Serie>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                afterSaveBehavior: PropertySaveBehavior.Throw,
                maxLength: 4);

            // Strategy None means SQL Server never generates this value. The same setting on
            // Numero and Linea means the application must assign every key part before inserting.
            serie.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The sentinel 0L is the CLR default that EF Core compares against when it decides
            // whether this key part has been set.
            var numero = runtimeEntityType.AddProperty(
                "Numero",
                typeof(long),
                propertyInfo: typeof(Documentos_raee_lineas).GetProperty("Numero", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Documentos_raee_lineas).GetField("<Numero>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                afterSaveBehavior: PropertySaveBehavior.Throw,
                sentinel: 0L);

            numero.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Linea numbers a line within one document. Because it completes the key with Serie
            // and Numero, two lines of the same document need different Linea values.
            var linea = runtimeEntityType.AddProperty(
                "Linea",
                typeof(int),
                propertyInfo: typeof(Documentos_raee_lineas).GetProperty("Linea", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Documentos_raee_lineas).GetField("<Linea>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                afterSaveBehavior: PropertySaveBehavior.Throw,
                sentinel: 0);

            linea.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var entrego_raee = runtimeEntityType.AddProperty(
                "Entrego_raee",
                typeof(bool),
                propertyInfo: typeof(Documentos_raee_lineas).GetProperty("Entrego_raee", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Documentos_raee_lineas).GetField("<Entrego_raee>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: false);

            // The annotation names the SQL Server default constraint on this column. The sentinel
            // false is the value EF Core compares against when deciding whether the property was
            // set.
            entrego_raee.AddAnnotation("Relational:DefaultConstraintName", "DF_Documentos_raee_lineas_Entrego_raee");
            entrego_raee.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // This nullable reference to an article group is the dependent side of
            // CreateForeignKey1, and it is the only column covered by the index added below.
            var fk_grupo_articulo = runtimeEntityType.AddProperty(
                "Fk_grupo_articulo",
                typeof(int?),
                propertyInfo: typeof(Documentos_raee_lineas).GetProperty("Fk_grupo_articulo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Documentos_raee_lineas).GetField("<Fk_grupo_articulo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);

            fk_grupo_articulo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Marca_y_modelo and Num_serie are both optional text columns, sized by maxLength to
            // 500 and 50 characters respectively.
            var marca_y_modelo = runtimeEntityType.AddProperty(
                "Marca_y_modelo",
                typeof(string),
                propertyInfo: typeof(Documentos_raee_lineas).GetProperty("Marca_y_modelo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Documentos_raee_lineas).GetField("<Marca_y_modelo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 500);

            marca_y_modelo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var num_serie = runtimeEntityType.AddProperty(
                "Num_serie",
                typeof(string),
                propertyInfo: typeof(Documentos_raee_lineas).GetProperty("Num_serie", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Documentos_raee_lineas).GetField("<Num_serie>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 50);

            num_serie.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // As a nullable byte, this column holds null or a value from 0 to 255.
            var reciclar_reutilizar = runtimeEntityType.AddProperty(
                "Reciclar_reutilizar",
                typeof(byte?),
                propertyInfo: typeof(Documentos_raee_lineas).GetProperty("Reciclar_reutilizar", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Documentos_raee_lineas).GetField("<Reciclar_reutilizar>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);

            reciclar_reutilizar.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var unidades = runtimeEntityType.AddProperty(
                "Unidades",
                typeof(decimal?),
                propertyInfo: typeof(Documentos_raee_lineas).GetProperty("Unidades", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Documentos_raee_lineas).GetField("<Unidades>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);

            // decimal(16, 6) keeps 16 digits, 6 of them after the point, so the largest magnitude
            // is 9999999999.999999 with ten integer digits. A value such as 2.5 is stored as
            // 2.500000.
            unidades.AddAnnotation("Relational:ColumnType", "decimal(16, 6)");
            unidades.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The array order is the key column order: Serie, Numero, Linea. The first two also
            // form the foreign key to Documentos_raee, so every line's key starts with its
            // header's key; for example, header ("A", 10) has lines ("A", 10, 1) and ("A", 10, 2).
            var key = runtimeEntityType.AddKey(
                new[] { serie, numero, linea });
            runtimeEntityType.SetPrimaryKey(key);

            // This unnamed index on the nullable foreign key column supports finding the lines
            // that point to a given article group.
            var index = runtimeEntityType.AddIndex(
                new[] { fk_grupo_articulo });

            return runtimeEntityType;
        }

        /// <summary>
        /// Links Fk_grupo_articulo to the key made of Codigo on Articulos_grupos.
        /// principalEntityType must be that entity type with that key already added, otherwise
        /// FindKey finds no key to attach to.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey1(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // ClientSetNull with required false makes the relationship optional. When a group is
            // deleted, EF Core sets Fk_grupo_articulo to null only on lines tracked by the
            // context. The database constraint is not set to cascade or null, so lines that are
            // not loaded can make the delete fail.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_grupo_articulo") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                unique: false,
                required: false,
                requiredDependent: false,
                ownership: false);

            // This reference navigation leads from the line to its group, and the matching
            // collection on Articulos_grupos is added next. Both share one foreign key, so EF Core
            // fixes up each side when the other changes.
            var fk_grupo_articuloNavigation = declaringEntityType.AddNavigation("Fk_grupo_articuloNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Articulos_grupos),
                propertyInfo: typeof(Documentos_raee_lineas).GetProperty("Fk_grupo_articuloNavigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Documentos_raee_lineas).GetField("<Fk_grupo_articuloNavigation>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            var Documentos_raee_lineasNavigation = principalEntityType.AddNavigation("Documentos_raee_lineas",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Documentos_raee_lineas>),
                propertyInfo: typeof(Articulos_grupos).GetProperty("Documentos_raee_lineas", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Articulos_grupos).GetField("<Documentos_raee_lineas>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // Gives the relationship the database constraint name that EF Core uses in relational
            // operations.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Documentos_raee_lineas_Articulos_grupos");

            return runtimeForeignKey;
        }

        /// <summary>
        /// Ties each line to its document header through the composite (Serie, Numero) key of
        /// Documentos_raee. That key must already be defined on principalEntityType.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey2(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // required true with Cascade means every line must have a header, and deleting a
            // header makes EF Core delete that header's tracked lines as well. Serie and Numero
            // serve as both key and foreign key here, so a line cannot move to another header
            // without changing its key.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Serie"), declaringEntityType.FindProperty("Numero") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Serie"), principalEntityType.FindProperty("Numero") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.Cascade,
                unique: false,
                required: true,
                requiredDependent: false,
                ownership: false);

            // Adds navigations on both sides: Documentos_raee from the line to its header, and a
            // Documentos_raee_lineas collection on the header. That collection has the same name
            // as the one on Articulos_grupos, but it belongs to a different type.
            var Documentos_raeeNavigation = declaringEntityType.AddNavigation("Documentos_raee",
                runtimeForeignKey,
                onDependent: true,
                typeof(Documentos_raee),
                propertyInfo: typeof(Documentos_raee_lineas).GetProperty("Documentos_raee", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Documentos_raee_lineas).GetField("<Documentos_raee>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            var Documentos_raee_lineasNavigation = principalEntityType.AddNavigation("Documentos_raee_lineas",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Documentos_raee_lineas>),
                propertyInfo: typeof(Documentos_raee).GetProperty("Documentos_raee_lineas", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Documentos_raee).GetField("<Documentos_raee_lineas>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Documentos_raee_lineas_Documentos_raee");

            return runtimeForeignKey;
        }

        /// <summary>
        /// Maps the entity to table Documentos_raee_lineas. The null schema leaves it in the
        /// model's default schema, and the null function, SQL query and view entries mean it is
        /// mapped to none of those.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            runtimeEntityType.AddAnnotation("Relational:TableName", "Documentos_raee_lineas");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
