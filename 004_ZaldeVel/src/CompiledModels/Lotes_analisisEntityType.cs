/*
 * Builds Entity Framework Core runtime metadata for `Lotes_analisis` and links it to `Lotes` and
 * `Users`. `Create` registers the entity's six scalar properties, its single-column primary key
 * and one index per foreign-key column. `CreateForeignKey1` and `CreateForeignKey2` look those
 * properties up by name, so they must run after `Create`. They also need the principal entity
 * types to already hold keys on `Id` and `Codigo`. `CreateAnnotations` then maps the type to the
 * `Lotes_analisis` table.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using ZaldeVel;
using ZaldeVel.DataModels;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Infrastructure;

#pragma warning disable 219, 612, 618
#nullable disable

namespace ZaldeVel.CompiledModels
{
    [EntityFrameworkInternal]
    public class Lotes_analisisEntityType
    {
        /// <summary>
        /// Returns the entity type with properties, key and indexes in place. Relationships are
        /// left to the foreign-key methods, which find the properties added here by their string
        /// names.
        /// </summary>
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Lotes_analisis",
                typeof(Lotes_analisis),
                baseEntityType,
                propertyCount: 6,
                navigationCount: 3,
                foreignKeyCount: 2,
                unnamedIndexCount: 2,
                keyCount: 1);

            // PreferField makes EF read and write the auto-property backing field directly,
            // bypassing any setter logic. The Throw after-save behavior means changing `Id` on an
            // entity that has already been saved raises an exception instead of updating the key.
            var id = runtimeEntityType.AddProperty(
                "Id",
                typeof(Guid),
                propertyInfo: typeof(Lotes_analisis).GetProperty("Id", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Lotes_analisis).GetField("<Id>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                afterSaveBehavior: PropertySaveBehavior.Throw,
                sentinel: new Guid("00000000-0000-0000-0000-000000000000"));
            // With no SQL Server value generation strategy, the database does not produce `Id`
            // values as an identity column would.
            id.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var cantidad_lote = runtimeEntityType.AddProperty(
                "Cantidad_lote",
                typeof(decimal?),
                propertyInfo: typeof(Lotes_analisis).GetProperty("Cantidad_lote", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Lotes_analisis).GetField("<Cantidad_lote>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                propertyAccessMode: PropertyAccessMode.PreferField);
            // decimal(15, 2) keeps 13 digits before the point and 2 after, so 1234.567 is stored
            // as 1234.57 by SQL Server rounding, and values of 10^13 or more do not fit.
            cantidad_lote.AddAnnotation("Relational:ColumnType", "decimal(15, 2)");
            cantidad_lote.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var fecha_hora = runtimeEntityType.AddProperty(
                "Fecha_hora",
                typeof(DateTime?),
                propertyInfo: typeof(Lotes_analisis).GetProperty("Fecha_hora", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Lotes_analisis).GetField("<Fecha_hora>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                propertyAccessMode: PropertyAccessMode.PreferField);
            // The SQL Server datetime column type has a narrower range and coarser precision than
            // .NET DateTime, so stored times can come back slightly different.
            fecha_hora.AddAnnotation("Relational:ColumnType", "datetime");
            fecha_hora.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable, so an analysis row may exist without a parent `Lotes`; `CreateForeignKey1`
            // links this column to `Lotes.Id`.
            var fk_id_lotes = runtimeEntityType.AddProperty(
                "Fk_id_lotes",
                typeof(Guid?),
                propertyInfo: typeof(Lotes_analisis).GetProperty("Fk_id_lotes", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Lotes_analisis).GetField("<Fk_id_lotes>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                propertyAccessMode: PropertyAccessMode.PreferField);
            fk_id_lotes.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable int matching the `Codigo` key on `Users`, which `CreateForeignKey2` links.
            var fk_usuario = runtimeEntityType.AddProperty(
                "Fk_usuario",
                typeof(int?),
                propertyInfo: typeof(Lotes_analisis).GetProperty("Fk_usuario", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Lotes_analisis).GetField("<Fk_usuario>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                propertyAccessMode: PropertyAccessMode.PreferField);
            fk_usuario.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A maxLength of 2000 caps the column size; longer strings are rejected by the
            // database on save.
            var observaciones = runtimeEntityType.AddProperty(
                "Observaciones",
                typeof(string),
                propertyInfo: typeof(Lotes_analisis).GetProperty("Observaciones", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Lotes_analisis).GetField("<Observaciones>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                maxLength: 2000,
                nullable: true,
                propertyAccessMode: PropertyAccessMode.PreferField);
            observaciones.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // `Id` alone forms the key, so every row needs a distinct Guid.
            var key = runtimeEntityType.AddKey(
                new[] { id });
            runtimeEntityType.SetPrimaryKey(key);

            // Indexing each foreign-key column speeds the joins and lookups from `Lotes` and
            // `Users` to their analysis rows.
            var index = runtimeEntityType.AddIndex(
                new[] { fk_id_lotes });

            var index0 = runtimeEntityType.AddIndex(
                new[] { fk_usuario });

            return runtimeEntityType;
        }

        /// <summary>
        /// Links `Fk_id_lotes` to the `Lotes` key on `Id` and adds navigations on both sides. The
        /// `!` operators assume `Create` and the `Lotes` setup have already added those properties
        /// and key.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey1(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // Cascade means deleting a `Lotes` row also deletes every `Lotes_analisis` row that
            // points at it.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_id_lotes")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Id")! })!,
                principalEntityType,
                deleteBehavior: DeleteBehavior.Cascade);

            // The dependent-side reference lets an analysis reach its single parent `Lotes`.
            var fk_id_lotesNavigation = declaringEntityType.AddNavigation("Fk_id_lotesNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Lotes),
                propertyInfo: typeof(Lotes_analisis).GetProperty("Fk_id_lotesNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Lotes_analisis).GetField("<Fk_id_lotesNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField);

            // The principal-side collection on `Lotes` lists all analyses sharing one
            // `Fk_id_lotes` value.
            var lotes_analisis = principalEntityType.AddNavigation("Lotes_analisis",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Lotes_analisis>),
                propertyInfo: typeof(Lotes).GetProperty("Lotes_analisis", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Lotes).GetField("<Lotes_analisis>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField);
            // Fixes the database constraint name used for this relationship.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Lotes_analisis_Lotes");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links `Fk_usuario` to the `Users` key on `Codigo`. `Users` must already have a key on
        /// that property, or the lookup yields null.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey2(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // No deleteBehavior is passed, so the method's default applies rather than the cascade
            // used for `Lotes`. Deleting a user therefore does not remove its analyses through
            // this relationship.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_usuario")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!,
                principalEntityType);

            var fk_usuarioNavigation = declaringEntityType.AddNavigation("Fk_usuarioNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Users),
                propertyInfo: typeof(Lotes_analisis).GetProperty("Fk_usuarioNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Lotes_analisis).GetField("<Fk_usuarioNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField);

            // This collection is also named `Lotes_analisis`, but it lives on `Users`, so it does
            // not clash with the one on `Lotes`.
            var lotes_analisis = principalEntityType.AddNavigation("Lotes_analisis",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Lotes_analisis>),
                propertyInfo: typeof(Users).GetProperty("Lotes_analisis", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Users).GetField("<Lotes_analisis>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField);
            // Fixes the database constraint name used for this relationship.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Lotes_analisis_Users");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Call after `Create`; it records only table mapping and leaves properties and
        /// relationships untouched.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            // Null function, schema, SQL query and view entries mean the entity maps to a plain
            // table in the default schema, not to a view, function or raw query.
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            runtimeEntityType.AddAnnotation("Relational:TableName", "Lotes_analisis");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
