/*
 * Describes the Boletines entity to Entity Framework Core as a prebuilt RuntimeModel entry, so the
 * model is not discovered from the class at startup. Create registers the 24 scalar properties,
 * the composite primary key (Serie, Numero) and two non-unique indexes. CreateForeignKey1, 2 and 3
 * then link Boletines to Articulos, Personas and Series_boletines, adding a reference navigation
 * on Boletines and a collection navigation on each principal. Those three methods look properties
 * and keys up by name, so Create must already have run for Boletines and for each principal type.
 * CreateAnnotations then maps the type to the Boletines table.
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
    /// <summary>
    /// The attribute marks the class as Entity Framework Core internal surface, meant to be called
    /// while the runtime model is built rather than by application code.
    /// </summary>
    [EntityFrameworkInternal]
    public class BoletinesEntityType
    {
        /// <summary>
        /// Adds only what belongs to Boletines itself (columns, key and indexes), and returns the
        /// entity type so the caller can later pass it to the foreign-key and annotation methods;
        /// baseEntityType stays null unless Boletines is registered under an inheritance root.
        /// </summary>
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            // The counts state what is attached to this entity type: the 24 properties below, the
            // single primary key, the two indexes on Fk_articulo and Fk_persona, and the three
            // foreign keys built by CreateForeignKey1 to 3. Adding or removing a member elsewhere
            // in this class means adjusting the matching count here.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Boletines",
                typeof(Boletines),
                baseEntityType,
                propertyCount: 24,
                navigationCount: 4,
                foreignKeyCount: 3,
                unnamedIndexCount: 2,
                keyCount: 1);

            // Serie is the first half of the primary key and also the foreign key to
            // Series_boletines. With afterSaveBehavior Throw, changing Serie on an entity that is
            // already saved makes SaveChanges fail instead of updating the key. Values are limited
            // to 4 characters.
            var Serie = runtimeEntityType.AddProperty(
                "Serie",
                typeof(string),
                propertyInfo: typeof(Boletines).GetProperty("Serie", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Boletines).GetField("<Serie>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                afterSaveBehavior: PropertySaveBehavior.Throw,
                maxLength: 4);
            // ValueGenerationStrategy None means SQL Server assigns no identity or default to this
            // column, so the value written is whatever the entity holds; the same annotation on
            // every property below keeps all columns caller-supplied.
            Serie.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Numero completes the primary key and, like Serie, cannot be changed after saving.
            // The sentinel 0L is the value Entity Framework Core reads as "not set" for this
            // non-nullable long, so a new Boletines left at Numero = 0 looks the same as one with
            // no number assigned.
            var Numero = runtimeEntityType.AddProperty(
                "Numero",
                typeof(long),
                propertyInfo: typeof(Boletines).GetProperty("Numero", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Boletines).GetField("<Numero>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                afterSaveBehavior: PropertySaveBehavior.Throw,
                sentinel: 0L);
            Numero.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable decimal stored as decimal(15, 6): 15 digits in total with 6 after the
            // point, leaving 9 before it. For example 123456789.123456 fits, while 1234567890.0
            // has 10 integer digits and exceeds the column.
            var Cantidad = runtimeEntityType.AddProperty(
                "Cantidad",
                typeof(decimal?),
                propertyInfo: typeof(Boletines).GetProperty("Cantidad", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Boletines).GetField("<Cantidad>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Cantidad.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Cantidad.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Each Fecha_* DateTime? below is mapped to SQL Server datetime, not datetime2, so its
            // range and sub-second precision are narrower than DateTime's; DateTime.MinValue, for
            // instance, cannot be stored and would fail on insert.
            var Fecha_aprovacion = runtimeEntityType.AddProperty(
                "Fecha_aprovacion",
                typeof(DateTime?),
                propertyInfo: typeof(Boletines).GetProperty("Fecha_aprovacion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Boletines).GetField("<Fecha_aprovacion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // The explicit column type is what selects datetime; without this annotation the
            // provider default for DateTime would be used instead.
            Fecha_aprovacion.AddAnnotation("Relational:ColumnType", "datetime");
            Fecha_aprovacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Fecha_carga = runtimeEntityType.AddProperty(
                "Fecha_carga",
                typeof(DateTime?),
                propertyInfo: typeof(Boletines).GetProperty("Fecha_carga", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Boletines).GetField("<Fecha_carga>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Fecha_carga.AddAnnotation("Relational:ColumnType", "datetime");
            Fecha_carga.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Fecha_creacion = runtimeEntityType.AddProperty(
                "Fecha_creacion",
                typeof(DateTime?),
                propertyInfo: typeof(Boletines).GetProperty("Fecha_creacion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Boletines).GetField("<Fecha_creacion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Fecha_creacion.AddAnnotation("Relational:ColumnType", "datetime");
            Fecha_creacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Fecha_fabricacion = runtimeEntityType.AddProperty(
                "Fecha_fabricacion",
                typeof(DateTime?),
                propertyInfo: typeof(Boletines).GetProperty("Fecha_fabricacion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Boletines).GetField("<Fecha_fabricacion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Fecha_fabricacion.AddAnnotation("Relational:ColumnType", "datetime");
            Fecha_fabricacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Fecha_hora = runtimeEntityType.AddProperty(
                "Fecha_hora",
                typeof(DateTime?),
                propertyInfo: typeof(Boletines).GetProperty("Fecha_hora", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Boletines).GetField("<Fecha_hora>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Fecha_hora.AddAnnotation("Relational:ColumnType", "datetime");
            Fecha_hora.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Unlike the other Fecha_* members, Fecha_modificacion is a string. Combined with the
            // IsFixedLength annotation, maxLength 10 makes it a fixed-width 10-character column,
            // so a shorter value such as a 6-character string is padded with spaces by the
            // database and reads back 10 characters long.
            var Fecha_modificacion = runtimeEntityType.AddProperty(
                "Fecha_modificacion",
                typeof(string),
                propertyInfo: typeof(Boletines).GetProperty("Fecha_modificacion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Boletines).GetField("<Fecha_modificacion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 10);
            Fecha_modificacion.AddAnnotation("Relational:IsFixedLength", true);
            Fecha_modificacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Fecha_ok = runtimeEntityType.AddProperty(
                "Fecha_ok",
                typeof(DateTime?),
                propertyInfo: typeof(Boletines).GetProperty("Fecha_ok", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Boletines).GetField("<Fecha_ok>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Fecha_ok.AddAnnotation("Relational:ColumnType", "datetime");
            Fecha_ok.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fk_articulo holds the value of Articulos.Codigo used by CreateForeignKey1. Being
            // nullable makes that relationship optional, so a Boletines row may exist with no
            // articulo at all.
            var Fk_articulo = runtimeEntityType.AddProperty(
                "Fk_articulo",
                typeof(string),
                propertyInfo: typeof(Boletines).GetProperty("Fk_articulo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Boletines).GetField("<Fk_articulo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 22);
            // Up to 22 characters, and indexed by the first index in Create.
            Fk_articulo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fk_persona plays the same role for Personas.Codigo through CreateForeignKey2. It
            // allows up to 15 characters and is optional, since it is nullable.
            var Fk_persona = runtimeEntityType.AddProperty(
                "Fk_persona",
                typeof(string),
                propertyInfo: typeof(Boletines).GetProperty("Fk_persona", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Boletines).GetField("<Fk_persona>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 15);
            Fk_persona.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // short? limits the value to -32768 through 32767, and null is allowed.
            var Linea_doc = runtimeEntityType.AddProperty(
                "Linea_doc",
                typeof(short?),
                propertyInfo: typeof(Boletines).GetProperty("Linea_doc", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Boletines).GetField("<Linea_doc>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Linea_doc.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Lote is the only string outside the key that omits nullable: true, so the column is
            // NOT NULL and a Boletines with a null Lote cannot be saved; the limit is 20
            // characters.
            var Lote = runtimeEntityType.AddProperty(
                "Lote",
                typeof(string),
                propertyInfo: typeof(Boletines).GetProperty("Lote", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Boletines).GetField("<Lote>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                maxLength: 20);
            Lote.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Numero_contrato and Numero_doc are plain nullable longs. Neither has a sentinel nor
            // takes part in any key or foreign key in this class.
            var Numero_contrato = runtimeEntityType.AddProperty(
                "Numero_contrato",
                typeof(long?),
                propertyInfo: typeof(Boletines).GetProperty("Numero_contrato", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Boletines).GetField("<Numero_contrato>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Numero_contrato.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Numero_doc = runtimeEntityType.AddProperty(
                "Numero_doc",
                typeof(long?),
                propertyInfo: typeof(Boletines).GetProperty("Numero_doc", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Boletines).GetField("<Numero_doc>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Numero_doc.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // unicode: false stores Observaciones as non-Unicode text of up to 1000 characters, so
            // characters outside the database code page are not kept as typed.
            var Observaciones = runtimeEntityType.AddProperty(
                "Observaciones",
                typeof(string),
                propertyInfo: typeof(Boletines).GetProperty("Observaciones", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Boletines).GetField("<Observaciones>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 1000,
                unicode: false);
            Observaciones.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // SerieTipoDoc, Serie_contrato and Serie_doc share Serie's 4-character width but are
            // nullable ordinary columns; only Serie is bound to Series_boletines by a foreign key
            // here.
            var SerieTipoDoc = runtimeEntityType.AddProperty(
                "SerieTipoDoc",
                typeof(string),
                propertyInfo: typeof(Boletines).GetProperty("SerieTipoDoc", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Boletines).GetField("<SerieTipoDoc>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 4);
            SerieTipoDoc.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Serie_contrato = runtimeEntityType.AddProperty(
                "Serie_contrato",
                typeof(string),
                propertyInfo: typeof(Boletines).GetProperty("Serie_contrato", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Boletines).GetField("<Serie_contrato>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 4);
            Serie_contrato.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Serie_doc = runtimeEntityType.AddProperty(
                "Serie_doc",
                typeof(string),
                propertyInfo: typeof(Boletines).GetProperty("Serie_doc", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Boletines).GetField("<Serie_doc>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 4);
            Serie_doc.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Su_pedido and lote_fabricacion below are non-Unicode strings of up to 50 characters,
            // like Observaciones but shorter.
            var Su_pedido = runtimeEntityType.AddProperty(
                "Su_pedido",
                typeof(string),
                propertyInfo: typeof(Boletines).GetProperty("Su_pedido", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Boletines).GetField("<Su_pedido>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 50,
                unicode: false);
            Su_pedido.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Usuario_creacion and Usuario_modificacion both allow up to 30 characters and may be
            // null.
            var Usuario_creacion = runtimeEntityType.AddProperty(
                "Usuario_creacion",
                typeof(string),
                propertyInfo: typeof(Boletines).GetProperty("Usuario_creacion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Boletines).GetField("<Usuario_creacion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 30);
            Usuario_creacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Usuario_modificacion = runtimeEntityType.AddProperty(
                "Usuario_modificacion",
                typeof(string),
                propertyInfo: typeof(Boletines).GetProperty("Usuario_modificacion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Boletines).GetField("<Usuario_modificacion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 30);
            Usuario_modificacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The lowercase property name is used as-is for the CLR property, its backing field
            // and the model property name, so any rename has to change all three strings together.
            var lote_fabricacion = runtimeEntityType.AddProperty(
                "lote_fabricacion",
                typeof(string),
                propertyInfo: typeof(Boletines).GetProperty("lote_fabricacion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Boletines).GetField("<lote_fabricacion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 50,
                unicode: false);
            lote_fabricacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The key is composite, so only the pair must be unique: ("A", 1) and ("B", 1) can
            // both exist, but a second ("A", 1) violates the key. Because Serie is also the
            // foreign key to Series_boletines, each Numero sequence is scoped to one series.
            var key = runtimeEntityType.AddKey(
                new[] { Serie, Numero });
            // Setting this key as primary is what lets Create leave the property behaviors Throw
            // in effect and lets the change tracker identify Boletines instances by (Serie,
            // Numero).
            runtimeEntityType.SetPrimaryKey(key);

            // The index is unnamed and non-unique, so many Boletines can share one Fk_articulo. It
            // supports lookups through the Articulos foreign key.
            var index = runtimeEntityType.AddIndex(
                new[] { Fk_articulo });

            // Same kind of index for Fk_persona, backing lookups through the Personas foreign key.
            var index0 = runtimeEntityType.AddIndex(
                new[] { Fk_persona });

            // At this point the entity has no foreign keys or table mapping yet; those come from
            // the CreateForeignKey methods and CreateAnnotations.
            return runtimeEntityType;
        }

        /// <summary>
        /// Links Fk_articulo to the key on Articulos.Codigo, which must already exist on the
        /// principal type for FindKey to resolve it. unique: false makes the relationship one
        /// Articulos to many Boletines. ClientSetNull means that when a tracked Articulos is
        /// deleted, Entity Framework Core nulls Fk_articulo on the Boletines it has loaded, while
        /// the database applies no cascade.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey1(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_articulo") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                unique: false);
            // Fk_articuloNavigation is the reference from a Boletines to its Articulos.
            // onDependent: true places it on the Boletines side of the relationship.
            var fk_articuloNavigation = declaringEntityType.AddNavigation("Fk_articuloNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Articulos),
                propertyInfo: typeof(Boletines).GetProperty("Fk_articuloNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Boletines).GetField("<Fk_articuloNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // The inverse collection sits on Articulos (onDependent: false) and is typed
            // ICollection<Boletines>, so the Articulos class must expose a matching auto-property
            // named Boletines for the reflection lookups to find it.
            var boletines = principalEntityType.AddNavigation("Boletines",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Boletines>),
                propertyInfo: typeof(Articulos).GetProperty("Boletines", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Articulos).GetField("<Boletines>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // Sets the database name of the foreign-key constraint, which must match the existing
            // constraint for migrations and error messages to line up.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Boletines_Articulos");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Same shape as CreateForeignKey1, but links Fk_persona to Personas.Codigo with the
        /// Fk_personaNavigation reference and a Boletines collection on Personas. It is also
        /// optional and uses ClientSetNull.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey2(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_persona") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                unique: false);
            var fk_personaNavigation = declaringEntityType.AddNavigation("Fk_personaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Personas),
                propertyInfo: typeof(Boletines).GetProperty("Fk_personaNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Boletines).GetField("<Fk_personaNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            var boletines = principalEntityType.AddNavigation("Boletines",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Boletines>),
                propertyInfo: typeof(Personas).GetProperty("Boletines", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Personas).GetField("<Boletines>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Boletines_Personas");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Serie to the Serie key of Series_boletines. It is marked required: true because
        /// Serie is part of the primary key and cannot be null. ClientSetNull therefore cannot
        /// clear Serie on dependents, and since no cascade reaches the database, deleting a series
        /// that still has Boletines is refused.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey3(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Serie") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Serie") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                unique: false,
                required: true);
            // SerieNavigation gives each Boletines its Series_boletines row. The paired collection
            // on Series_boletines lists every Boletines whose Serie matches it.
            var serieNavigation = declaringEntityType.AddNavigation("SerieNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Series_boletines),
                propertyInfo: typeof(Boletines).GetProperty("SerieNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Boletines).GetField("<SerieNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            var boletines = principalEntityType.AddNavigation("Boletines",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Boletines>),
                propertyInfo: typeof(Series_boletines).GetProperty("Boletines", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Series_boletines).GetField("<Boletines>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // Constraint name for the series relationship, used the same way as the other two
            // names.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Boletines_Series_boletines");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Maps Boletines to a table named Boletines. The null function, SQL query and view entries
        /// mark that the type is not read from any of those sources, and the null schema leaves the
        /// table in the model's default schema.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            // Changing this string moves every query and save for Boletines to another table, so
            // it has to track the actual table name.
            runtimeEntityType.AddAnnotation("Relational:TableName", "Boletines");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
