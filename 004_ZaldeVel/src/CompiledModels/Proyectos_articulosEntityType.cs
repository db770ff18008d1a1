/*
 * Describes how the Proyectos_articulos class maps to a SQL Server table, as runtime metadata for
 * Entity Framework Core. Create registers the entity with its nine scalar properties, its Guid
 * primary key and one index per foreign-key column. CreateForeignKey1, 2 and 3 then link the
 * Fk_articulo, Fk_persona and Fk_proyecto columns to the Codigo key of Articulos, Personas and
 * Proyecto, adding a navigation on each side. Create must run before the foreign-key methods,
 * because they look up the dependent columns by name. CreateAnnotations adds the table name and
 * clears view, function and schema mappings.
 */
using ZaldeVel.DataModels;
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Text.Json;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Internal;
using Microsoft.EntityFrameworkCore.Storage;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

#pragma warning disable 219, 612, 618
#nullable disable

namespace ZaldeVel.CompiledModels
{
    /// <summary>
    /// Holds only static builders that act on the RuntimeModel passed in; the class keeps no state
    /// of its own.
    /// </summary>
    [EntityFrameworkInternal]
    public class Proyectos_articulosEntityType
    {
        /// <summary>
        /// Builds the entity's scalar metadata and returns it, so the caller can pass it to the
        /// foreign-key methods as the dependent type. No relationships or table mapping are added
        /// here.
        /// </summary>
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            // The counts size the entity's internal storage ahead of time. They match what this
            // class adds: nine properties, one key, three indexes here, and three foreign keys and
            // three dependent-side navigations in the CreateForeignKey methods.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Proyectos_articulos",
                typeof(Proyectos_articulos),
                baseEntityType,
                propertyCount: 9,
                navigationCount: 3,
                foreignKeyCount: 3,
                unnamedIndexCount: 3,
                keyCount: 1);

            // PreferField makes EF read and write the auto-property's backing field directly,
            // bypassing the property accessors. With afterSaveBehavior Throw, changing Id on an
            // entity that has already been saved raises an exception instead of updating the key.
            var Id = runtimeEntityType.AddProperty(
                "Id",
                typeof(Guid),
                typeof(Proyectos_articulos).GetProperty("Id", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly)!,
                typeof(Proyectos_articulos).GetField("<Id>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly)!,
                PropertyAccessMode.PreferField,
                afterSaveBehavior: PropertySaveBehavior.Throw,
                sentinel: new Guid("00000000-0000-0000-0000-000000000000"));
            // With strategy None, SQL Server is not asked for an identity column, so the Guid
            // comes from the application or from EF's own key handling, not from the database.
            Id.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Cantidad = runtimeEntityType.AddProperty(
                "Cantidad",
                typeof(decimal?),
                typeof(Proyectos_articulos).GetProperty("Cantidad", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly)!,
                typeof(Proyectos_articulos).GetField("<Cantidad>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly)!,
                nullable: true);
            // decimal(15, 2) keeps 13 digits before the point and 2 after, so values up to
            // 9999999999999.99 fit.
            Cantidad.AddAnnotation("Relational:ColumnType", "decimal(15, 2)");
            Cantidad.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Descuento = runtimeEntityType.AddProperty(
                "Descuento",
                typeof(decimal?),
                typeof(Proyectos_articulos).GetProperty("Descuento", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly)!,
                typeof(Proyectos_articulos).GetField("<Descuento>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly)!,
                nullable: true);
            // decimal(5, 2) leaves only 3 integer digits, so the largest value that fits is
            // 999.99; for example 100.00 fits, but 1000 does not.
            Descuento.AddAnnotation("Relational:ColumnType", "decimal(5, 2)");
            Descuento.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Fecha = runtimeEntityType.AddProperty(
                "Fecha",
                typeof(DateTime?),
                typeof(Proyectos_articulos).GetProperty("Fecha", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly)!,
                typeof(Proyectos_articulos).GetField("<Fecha>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly)!,
                nullable: true);
            // The SQL Server datetime type has a smaller range and coarser precision than
            // DateTime, so the stored value can differ slightly from the value that was written.
            Fecha.AddAnnotation("Relational:ColumnType", "datetime");
            Fecha.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable and limited to 22 characters; it holds an Articulos Codigo value once
            // CreateForeignKey1 wires the relationship. A null value means the row refers to no
            // article.
            var Fk_articulo = runtimeEntityType.AddProperty(
                "Fk_articulo",
                typeof(string),
                typeof(Proyectos_articulos).GetProperty("Fk_articulo", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly)!,
                typeof(Proyectos_articulos).GetField("<Fk_articulo>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly)!,
                nullable: true,
                maxLength: 22);
            Fk_articulo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Limited to 15 characters; CreateForeignKey2 ties it to Personas, and null leaves the
            // row without a person.
            var Fk_persona = runtimeEntityType.AddProperty(
                "Fk_persona",
                typeof(string),
                typeof(Proyectos_articulos).GetProperty("Fk_persona", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly)!,
                typeof(Proyectos_articulos).GetField("<Fk_persona>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly)!,
                nullable: true,
                maxLength: 15);
            Fk_persona.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Limited to 20 characters; CreateForeignKey3 ties it to Proyecto, and null leaves the
            // row without a project.
            var Fk_proyecto = runtimeEntityType.AddProperty(
                "Fk_proyecto",
                typeof(string),
                typeof(Proyectos_articulos).GetProperty("Fk_proyecto", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly)!,
                typeof(Proyectos_articulos).GetField("<Fk_proyecto>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly)!,
                nullable: true,
                maxLength: 20);
            Fk_proyecto.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Free-text column capped at 1000 characters; unlike the Fk_ columns, it takes part in
            // no relationship.
            var Notas = runtimeEntityType.AddProperty(
                "Notas",
                typeof(string),
                typeof(Proyectos_articulos).GetProperty("Notas", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly)!,
                typeof(Proyectos_articulos).GetField("<Notas>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly)!,
                nullable: true,
                maxLength: 1000);
            Notas.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Precio = runtimeEntityType.AddProperty(
                "Precio",
                typeof(decimal?),
                typeof(Proyectos_articulos).GetProperty("Precio", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly)!,
                typeof(Proyectos_articulos).GetField("<Precio>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly)!,
                nullable: true);
            // decimal(15, 6) gives 6 decimal places but only 9 integer digits, so it is more
            // precise than Cantidad yet has a smaller range: 999999999.999999 is its maximum.
            Precio.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Precio.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The single-column key on Id is the only key this entity declares, so change tracking
            // identifies every instance by its Id alone.
            var key = runtimeEntityType.AddKey(
                new[] { Id });
            runtimeEntityType.SetPrimaryKey(key);

            // Each of these three indexes covers one foreign-key column and is not unique, so many
            // rows may share an article, person or project; they also support lookups by that
            // column.
            var index = runtimeEntityType.AddIndex(
                new[] { Fk_articulo });

            var index0 = runtimeEntityType.AddIndex(
                new[] { Fk_persona });

            var index1 = runtimeEntityType.AddIndex(
                new[] { Fk_proyecto });

            return runtimeEntityType;
        }

        /// <summary>
        /// Needs the entity returned by Create as declaringEntityType and an Articulos entity that
        /// already has a key on Codigo. Otherwise FindProperty or FindKey yields null and the
        /// relationship cannot be built.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey1(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // Fk_articulo refers to Articulos.Codigo. unique false makes it many-to-one, and
            // Restrict means deleting an article that still has rows here fails instead of
            // removing or nulling those rows.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_articulo") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                DeleteBehavior.Restrict,
                unique: false);

            // The dependent-side reference navigation is written through its backing field, and
            // its binding flags allow a non-public property.
            var fk_articuloNavigation = declaringEntityType.AddNavigation("Fk_articuloNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Articulos),
                typeof(Proyectos_articulos).GetProperty("Fk_articuloNavigation", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.DeclaredOnly)!,
                typeof(Proyectos_articulos).GetField("<Fk_articuloNavigation>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)!);

            // The inverse collection on Articulos uses the same foreign key, so loading an article
            // can populate every row that points to it. Both navigations must share this key for
            // EF to keep the two sides in sync.
            var proyectos_articulos = principalEntityType.AddNavigation("Proyectos_articulos",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Proyectos_articulos>),
                typeof(Articulos).GetProperty("Proyectos_articulos", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.DeclaredOnly)!,
                typeof(Articulos).GetField("<Proyectos_articulos>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)!);

            // Gives the database constraint an explicit name instead of the one EF would derive
            // from the table and column names.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Proyectos_articulos_Articulos");

            return runtimeForeignKey;
        }

        /// <summary>
        /// Same pattern as CreateForeignKey1, for Fk_persona against Personas.Codigo, again with
        /// Restrict. The principal must already define its Codigo key.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey2(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_persona") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                DeleteBehavior.Restrict,
                unique: false);

            // The reference navigation from a row to its Personas entity is filled through the
            // backing field when the relationship is loaded.
            var fk_personaNavigation = declaringEntityType.AddNavigation("Fk_personaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Personas),
                typeof(Proyectos_articulos).GetProperty("Fk_personaNavigation", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.DeclaredOnly)!,
                typeof(Proyectos_articulos).GetField("<Fk_personaNavigation>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)!);

            // The collection on Personas is named Proyectos_articulos like the ones on Articulos
            // and Proyecto. Each belongs to a different principal type, so the names do not clash.
            var proyectos_articulos = principalEntityType.AddNavigation("Proyectos_articulos",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Proyectos_articulos>),
                typeof(Personas).GetProperty("Proyectos_articulos", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.DeclaredOnly)!,
                typeof(Personas).GetField("<Proyectos_articulos>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)!);

            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Proyectos_articulos_Personas");

            return runtimeForeignKey;
        }

        /// <summary>
        /// Same pattern as the other two, for Fk_proyecto against Proyecto.Codigo. Together the
        /// three relationships form a link row that joins an article, a person and a project.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey3(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_proyecto") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                DeleteBehavior.Restrict,
                unique: false);

            var fk_proyectoNavigation = declaringEntityType.AddNavigation("Fk_proyectoNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Proyecto),
                typeof(Proyectos_articulos).GetProperty("Fk_proyectoNavigation", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.DeclaredOnly)!,
                typeof(Proyectos_articulos).GetField("<Fk_proyectoNavigation>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)!);

            var proyectos_articulos = principalEntityType.AddNavigation("Proyectos_articulos",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Proyectos_articulos>),
                typeof(Proyecto).GetProperty("Proyectos_articulos", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.DeclaredOnly)!,
                typeof(Proyecto).GetField("<Proyectos_articulos>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)!);

            // The explicit constraint name has to match the name in the database for the model and
            // schema to agree.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Proyectos_articulos_Proyecto");

            return runtimeForeignKey;
        }

        /// <summary>
        /// Run on the entity returned by Create. Without these annotations EF would fall back to
        /// its own defaults for the table and schema.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            // A null function name, SQL query, view name and view schema mean the entity maps to
            // its table only and not to a function, raw query or view.
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            // A null schema leaves the table in the connection's default schema.
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            // Maps the entity to the Proyectos_articulos table, which all inserts, updates,
            // deletes and queries for this type use.
            runtimeEntityType.AddAnnotation("Relational:TableName", "Proyectos_articulos");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
