/*
 * Builds the Entity Framework Core runtime metadata for Zonas_vinicolas_campanyas, which joins a
 * campaign to a wine zone with per-pair decimal values. Create must run first. It adds the five
 * properties, the Guid primary key and one index per foreign-key column. CreateForeignKey1 and
 * CreateForeignKey2 then look those properties up by name. They tie Fk_campanya to the Codigo key
 * of Campañas and Fk_zona to the Codigo key of Zonas_vinicolas. They also add a reference
 * navigation here and a collection navigation on each principal. CreateAnnotations maps the type
 * to its table.
 */
namespace ZaldeVel.CompiledModels
{
    using System;
    using System.Collections.Generic;
    using System.Reflection;
    using ZaldeVel.DataModels;
    using Microsoft.EntityFrameworkCore;
    using Microsoft.EntityFrameworkCore.Infrastructure;
    using Microsoft.EntityFrameworkCore.Metadata;

    [EntityFrameworkInternal]
    public class Zonas_vinicolas_campanyasEntityType
    {
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            // The counts here must agree with what this class and its two foreign-key methods add:
            // five properties, two navigations, two foreign keys, two indexes and one key.
            var zonas_vinicolas_campanyasEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Zonas_vinicolas_campanyas",
                typeof(Zonas_vinicolas_campanyas),
                baseEntityType,
                propertyCount: 5,
                navigationCount: 2,
                foreignKeyCount: 2,
                unnamedIndexCount: 2,
                keyCount: 1);

            // A zero Guid is the sentinel, so an Id equal to it counts as not yet set. Throw
            // forbids changing the key after save.
            var id = zonas_vinicolas_campanyasEntityType.AddProperty(
                "Id",
                typeof(Guid),
                propertyInfo: typeof(Zonas_vinicolas_campanyas).GetProperty("Id", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Zonas_vinicolas_campanyas).GetField("<Id>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                afterSaveBehavior: PropertySaveBehavior.Throw,
                sentinel: new Guid("00000000-0000-0000-0000-000000000000"));
            id.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // decimal(5, 2) allows five digits with two after the point, so 999.99 is the largest
            // value. A value such as 1.25 fits, but 1000 needs six digits and does not.
            var factor_correccion = zonas_vinicolas_campanyasEntityType.AddProperty(
                "Factor_correccion",
                typeof(decimal?),
                propertyInfo: typeof(Zonas_vinicolas_campanyas).GetProperty("Factor_correccion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Zonas_vinicolas_campanyas).GetField("<Factor_correccion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            factor_correccion.AddAnnotation("Relational:ColumnType", "decimal(5, 2)");
            factor_correccion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable, so a row may have no campaign. CreateForeignKey1 finds this property by
            // name.
            var fk_campanya = zonas_vinicolas_campanyasEntityType.AddProperty(
                "Fk_campanya",
                typeof(int?),
                propertyInfo: typeof(Zonas_vinicolas_campanyas).GetProperty("Fk_campanya", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Zonas_vinicolas_campanyas).GetField("<Fk_campanya>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            fk_campanya.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Its 10-character limit matches Zonas_vinicolas.Codigo, the key this column refers
            // to.
            var fk_zona = zonas_vinicolas_campanyasEntityType.AddProperty(
                "Fk_zona",
                typeof(string),
                propertyInfo: typeof(Zonas_vinicolas_campanyas).GetProperty("Fk_zona", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Zonas_vinicolas_campanyas).GetField("<Fk_zona>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 10);
            fk_zona.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var grado_minimo = zonas_vinicolas_campanyasEntityType.AddProperty(
                "Grado_minimo",
                typeof(decimal?),
                propertyInfo: typeof(Zonas_vinicolas_campanyas).GetProperty("Grado_minimo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Zonas_vinicolas_campanyas).GetField("<Grado_minimo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            grado_minimo.AddAnnotation("Relational:ColumnType", "decimal(5, 2)");
            grado_minimo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var key = zonas_vinicolas_campanyasEntityType.AddKey(
                new[] { id });
            zonas_vinicolas_campanyasEntityType.SetPrimaryKey(key);

            // One unnamed index per foreign-key column supports lookups of rows by campaign or by
            // zone.
            var index = zonas_vinicolas_campanyasEntityType.AddIndex(
                new[] { fk_campanya });

            var index0 = zonas_vinicolas_campanyasEntityType.AddIndex(
                new[] { fk_zona });

            return zonas_vinicolas_campanyasEntityType;
        }

        /// <summary>
        /// Both entity types must already exist, because FindProperty and FindKey only search
        /// members that Create has added.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey1(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // unique: false lets many rows share one campaign. ClientSetNull nulls Fk_campanya on
            // tracked rows when their campaign is deleted, with no database cascade.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_campanya") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                unique: false);

            // Reference from each row to its campaign. onDependent: true puts it on this side of
            // the relationship.
            var fk_campanyaNavigation = declaringEntityType.AddNavigation("Fk_campanyaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Campañas),
                propertyInfo: typeof(Zonas_vinicolas_campanyas).GetProperty("Fk_campanyaNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Zonas_vinicolas_campanyas).GetField("<Fk_campanyaNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // The inverse collection on Campañas lists every row that holds that campaign's key.
            var zonas_vinicolas_campanyas = principalEntityType.AddNavigation("Zonas_vinicolas_campanyas",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Zonas_vinicolas_campanyas>),
                propertyInfo: typeof(Campañas).GetProperty("Zonas_vinicolas_campanyas", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Campañas).GetField("<Zonas_vinicolas_campanyas>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));
            // The relational constraint name used for this relationship.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Zonas_vinicolas_campanyas_Campanyas");

            return runtimeForeignKey;
        }

        /// <summary>
        /// Mirrors CreateForeignKey1, but for Fk_zona against Zonas_vinicolas.Codigo. It also uses
        /// ClientSetNull and a non-unique key, so one zone can have many campaign rows.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey2(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_zona") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                unique: false);

            var fk_zonaNavigation = declaringEntityType.AddNavigation("Fk_zonaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Zonas_vinicolas),
                propertyInfo: typeof(Zonas_vinicolas_campanyas).GetProperty("Fk_zonaNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Zonas_vinicolas_campanyas).GetField("<Fk_zonaNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // This collection fills one of the two navigation slots declared in
            // Zonas_vinicolasEntityType.Create.
            var zonas_vinicolas_campanyas = principalEntityType.AddNavigation("Zonas_vinicolas_campanyas",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Zonas_vinicolas_campanyas>),
                propertyInfo: typeof(Zonas_vinicolas).GetProperty("Zonas_vinicolas_campanyas", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Zonas_vinicolas).GetField("<Zonas_vinicolas_campanyas>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Zonas_vinicolas_campanyas_Zonas_vinicolas");

            return runtimeForeignKey;
        }

        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            // Null schema, view, function and query annotations map the entity to a plain table in
            // the default schema.
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            runtimeEntityType.AddAnnotation("Relational:TableName", "Zonas_vinicolas_campanyas");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
