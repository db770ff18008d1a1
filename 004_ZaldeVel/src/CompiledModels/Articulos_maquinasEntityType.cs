/*
 * Describes the Articulos_maquinas entity to Entity Framework Core's runtime model, which maps it
 * to a table and links each row optionally to one Articulos and one Maquinas. Create registers the
 * entity with its seven properties, a primary key on Id and two non-unique indexes. The two
 * foreign-key methods must run after Create on this entity, because they look up Fk_articulo and
 * Fk_maquina by name. They also require each principal type to already have a key on its Codigo
 * property. CreateAnnotations then adds the table mapping, and every property and navigation is
 * bound by reflection to a public declared property and its auto-property backing field.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Internal;
using Microsoft.EntityFrameworkCore.Storage;
using ZaldeVel.DataModels;

#pragma warning disable 219, 612, 618
#nullable disable

namespace ZaldeVel.CompiledModels
{
    /// <summary>
    /// Stateless holder of static builder methods; the model-building code passes in the
    /// RuntimeModel and related entity types, so nothing is cached here between calls.
    /// </summary>
    [EntityFrameworkInternal]
    public class Articulos_maquinasEntityType
    {
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            // The counts match what this class adds: seven AddProperty calls, two navigations on
            // this side (one per foreign key), two foreign keys, two indexes and one key.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Articulos_maquinas",
                typeof(Articulos_maquinas),
                baseEntityType,
                propertyCount: 7,
                navigationCount: 2,
                foreignKeyCount: 2,
                unnamedIndexCount: 2,
                keyCount: 1);
            // PropertySaveBehavior.Throw makes Entity Framework throw if a tracked entity's Id is
            // changed after it has been saved, so the key is effectively immutable once persisted.
            var Id = runtimeEntityType.AddProperty(
                "Id",
                typeof(Guid),
                propertyInfo: typeof(Articulos_maquinas).GetProperty("Id", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Articulos_maquinas).GetField("<Id>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                afterSaveBehavior: PropertySaveBehavior.Throw,
                sentinel: new Guid("00000000-0000-0000-0000-000000000000"));
            // With strategy None, SQL Server does not treat Id as an identity column, so the value
            // is not generated by the database.
            Id.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable, so a row need not reference an article; CreateForeignKey1 finds this
            // property by its exact name, so renaming it means changing that lookup too. The
            // maxLength of 22 sets the string column size.
            var Fk_articulo = runtimeEntityType.AddProperty(
                "Fk_articulo",
                typeof(string),
                propertyInfo: typeof(Articulos_maquinas).GetProperty("Fk_articulo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Articulos_maquinas).GetField("<Fk_articulo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 22);
            Fk_articulo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Same pattern as Fk_articulo but limited to 10 characters; CreateForeignKey2 resolves
            // it by this name.
            var Fk_maquina = runtimeEntityType.AddProperty(
                "Fk_maquina",
                typeof(string),
                propertyInfo: typeof(Articulos_maquinas).GetProperty("Fk_maquina", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Articulos_maquinas).GetField("<Fk_maquina>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 10);
            Fk_maquina.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // No column type annotation is added here, so the provider's default integer mapping
            // applies and null is allowed.
            var Num_personas_necesarias = runtimeEntityType.AddProperty(
                "Num_personas_necesarias",
                typeof(int?),
                propertyInfo: typeof(Articulos_maquinas).GetProperty("Num_personas_necesarias", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Articulos_maquinas).GetField("<Num_personas_necesarias>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Num_personas_necesarias.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Pc_margen_desv_alerta_prod_hora = runtimeEntityType.AddProperty(
                "Pc_margen_desv_alerta_prod_hora",
                typeof(decimal?),
                propertyInfo: typeof(Articulos_maquinas).GetProperty("Pc_margen_desv_alerta_prod_hora", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Articulos_maquinas).GetField("<Pc_margen_desv_alerta_prod_hora>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // decimal(5, 2) keeps two digits after the point and three before it, so 123.45 fits
            // while 1234.5 does not.
            Pc_margen_desv_alerta_prod_hora.AddAnnotation("Relational:ColumnType", "decimal(5, 2)");
            Pc_margen_desv_alerta_prod_hora.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Pc_margen_desv_alerta_prod_hora_pers = runtimeEntityType.AddProperty(
                "Pc_margen_desv_alerta_prod_hora_pers",
                typeof(decimal?),
                propertyInfo: typeof(Articulos_maquinas).GetProperty("Pc_margen_desv_alerta_prod_hora_pers", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Articulos_maquinas).GetField("<Pc_margen_desv_alerta_prod_hora_pers>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // Same precision and scale as the previous margin, so both margins share the 999.99
            // upper bound.
            Pc_margen_desv_alerta_prod_hora_pers.AddAnnotation("Relational:ColumnType", "decimal(5, 2)");
            Pc_margen_desv_alerta_prod_hora_pers.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Produccion_por_hora = runtimeEntityType.AddProperty(
                "Produccion_por_hora",
                typeof(decimal?),
                propertyInfo: typeof(Articulos_maquinas).GetProperty("Produccion_por_hora", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Articulos_maquinas).GetField("<Produccion_por_hora>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // decimal(15, 2) allows thirteen integer digits, for example 1234567890123.45.
            Produccion_por_hora.AddAnnotation("Relational:ColumnType", "decimal(15, 2)");
            Produccion_por_hora.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The key contains only Id, so rows are identified solely by the Guid and not by the
            // article and machine pair.
            var key = runtimeEntityType.AddKey(
                new[] { Id });
            runtimeEntityType.SetPrimaryKey(key);

            // AddIndex is called without a unique flag, so many rows may share the same
            // Fk_articulo; this index supports lookups and joins through the first foreign key.
            var index = runtimeEntityType.AddIndex(
                new[] { Fk_articulo });

            // Non-unique index on Fk_maquina, backing the second relationship the same way.
            var index0 = runtimeEntityType.AddIndex(
                new[] { Fk_maquina });

            return runtimeEntityType;
        }

        /// <summary>
        /// Links Fk_articulo to the principal's key on Codigo as an optional many-to-one
        /// relationship. With ClientSetNull, deleting an Articulos sets Fk_articulo to null only on
        /// dependents that the context is tracking. Required and unique are false, so a row may
        /// have no article and one article may have many rows.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey1(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_articulo")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!,
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                required: false,
                ownership: false,
                unique: false,
                requiredDependent: false);
            // The dependent-side reference navigation, so an Articulos_maquinas row exposes its
            // article through Fk_articuloNavigation.
            var fk_articuloNavigation = declaringEntityType.AddNavigation("Fk_articuloNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Articulos),
                propertyInfo: typeof(Articulos_maquinas).GetProperty("Fk_articuloNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Articulos_maquinas).GetField("<Fk_articuloNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));
            // The principal-side collection on Articulos, filled with every Articulos_maquinas row
            // whose Fk_articulo equals that article's Codigo.
            var maquinas = principalEntityType.AddNavigation("Articulos_maquinas",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Articulos_maquinas>),
                propertyInfo: typeof(Articulos).GetProperty("Articulos_maquinas", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Articulos).GetField("<Articulos_maquinas>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));
            // Relational constraint name used when the schema is created or compared.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Articulos_maquinas_Articulos");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Mirrors CreateForeignKey1 for machines: Fk_maquina references Maquinas by its Codigo
        /// key, with the same optional, non-unique, ClientSetNull rules.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey2(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_maquina")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!,
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                required: false,
                ownership: false,
                unique: false,
                requiredDependent: false);
            // Reference navigation from a row to its machine, typed as Maquinas.
            var fk_maquinaNavigation = declaringEntityType.AddNavigation("Fk_maquinaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Maquinas),
                propertyInfo: typeof(Articulos_maquinas).GetProperty("Fk_maquinaNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Articulos_maquinas).GetField("<Fk_maquinaNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));
            // The collection on Maquinas also uses the name Articulos_maquinas, so both principal
            // types expose their rows of this link under the same property name.
            var articulos_maquinas = principalEntityType.AddNavigation("Articulos_maquinas",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Articulos_maquinas>),
                propertyInfo: typeof(Maquinas).GetProperty("Articulos_maquinas", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Maquinas).GetField("<Articulos_maquinas>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));
            // Constraint name for the machine relationship, distinct from the article constraint.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Articulos_maquinas_Maquinas");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Setting function, SQL query and view annotations to null leaves the entity mapped to a
        /// table only. A null schema means the table uses the database's default schema.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            runtimeEntityType.AddAnnotation("Relational:TableName", "Articulos_maquinas");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
