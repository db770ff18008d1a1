/*
 * Describes the Entity Framework Core runtime metadata for the Tarifas_articulo_persona entity as
 * it maps to a SQL Server table. Create adds the entity type with its fourteen scalar properties,
 * the Id primary key and one index per foreign-key column, and returns it. The three
 * CreateForeignKey methods then link Fk_articulo to Articulos, and Fk_persona and Fk_representante
 * to Personas, each adding a navigation on both ends. CreateAnnotations sets the table mapping.
 * Create must run on this type and on each principal type before any foreign key is added, because
 * those methods look up properties and keys by name.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using ZaldeVel.DataModels;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

#pragma warning disable 219, 612, 618
#nullable disable

namespace ZaldeVel.CompiledModels
{
    /// <summary>
    /// Static holder for the methods that build this entity's metadata; it keeps no state of its
    /// own, and each call works only on the model objects passed in.
    /// </summary>
    [EntityFrameworkInternal]
    public class Tarifas_articulo_personaEntityType
    {
        /// <summary>
        /// Registers the entity type on the given model, then adds its properties, its key and its
        /// indexes. The returned type is what CreateForeignKey1-3 and CreateAnnotations later
        /// receive as declaringEntityType or runtimeEntityType.
        /// </summary>
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            // The counts reserve room for what this file adds: 14 scalar properties, 3 navigations
            // on this side (one per foreign key), 3 foreign keys, 3 unnamed indexes and 1 key;
            // they should change whenever a member is added or removed below.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Tarifas_articulo_persona",
                typeof(Tarifas_articulo_persona),
                baseEntityType,
                propertyCount: 14,
                navigationCount: 3,
                foreignKeyCount: 3,
                unnamedIndexCount: 3,
                keyCount: 1);

            // Each property is bound both to its public property and to its auto-property backing
            // field, so EF Core can read and write values through either one; if a property is
            // renamed on the class, these reflection lookups find nothing.
            var id = runtimeEntityType.AddProperty(
                "Id",
                typeof(Guid),
                propertyInfo: typeof(Tarifas_articulo_persona).GetProperty("Id", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Tarifas_articulo_persona).GetField("<Id>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                afterSaveBehavior: PropertySaveBehavior.Throw,
                sentinel: new Guid("00000000-0000-0000-0000-000000000000"));
            // With the strategy set to None, SQL Server identity or sequence generation is not
            // used for this column; the same annotation is repeated on every property below.
            id.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable DateTime, so a row may have no update date.
            var fecha_actualizacion = runtimeEntityType.AddProperty(
                "Fecha_actualizacion",
                typeof(DateTime?),
                propertyInfo: typeof(Tarifas_articulo_persona).GetProperty("Fecha_actualizacion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Tarifas_articulo_persona).GetField("<Fecha_actualizacion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // The SQL date type keeps no time of day, so a value saved with a time reads back at
            // midnight on the same day.
            fecha_actualizacion.AddAnnotation("Relational:ColumnType", "date");
            fecha_actualizacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var fecha_desde = runtimeEntityType.AddProperty(
                "Fecha_desde",
                typeof(DateTime?),
                propertyInfo: typeof(Tarifas_articulo_persona).GetProperty("Fecha_desde", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Tarifas_articulo_persona).GetField("<Fecha_desde>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            fecha_desde.AddAnnotation("Relational:ColumnType", "date");
            fecha_desde.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fecha_desde and Fecha_hasta are mapped alike, both nullable and stored as date, so
            // either end of the range can be missing.
            var fecha_hasta = runtimeEntityType.AddProperty(
                "Fecha_hasta",
                typeof(DateTime?),
                propertyInfo: typeof(Tarifas_articulo_persona).GetProperty("Fecha_hasta", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Tarifas_articulo_persona).GetField("<Fecha_hasta>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            fecha_hasta.AddAnnotation("Relational:ColumnType", "date");
            fecha_hasta.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Unlike the other two foreign-key columns, this one is not marked nullable, so each
            // row needs a Fk_articulo value; the length bounds the column at 22 characters.
            var Fk_articulo = runtimeEntityType.AddProperty(
                "Fk_articulo",
                typeof(string),
                propertyInfo: typeof(Tarifas_articulo_persona).GetProperty("Fk_articulo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Tarifas_articulo_persona).GetField("<Fk_articulo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                maxLength: 22);
            Fk_articulo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable, which matches the optional relationship built in CreateForeignKey2; the
            // 15-character limit is shared with Fk_representante.
            var Fk_persona = runtimeEntityType.AddProperty(
                "Fk_persona",
                typeof(string),
                propertyInfo: typeof(Tarifas_articulo_persona).GetProperty("Fk_persona", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Tarifas_articulo_persona).GetField("<Fk_persona>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 15);
            Fk_persona.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Fk_representante = runtimeEntityType.AddProperty(
                "Fk_representante",
                typeof(string),
                propertyInfo: typeof(Tarifas_articulo_persona).GetProperty("Fk_representante", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Tarifas_articulo_persona).GetField("<Fk_representante>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 15);
            Fk_representante.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Gtin = runtimeEntityType.AddProperty(
                "Gtin",
                typeof(string),
                propertyInfo: typeof(Tarifas_articulo_persona).GetProperty("Gtin", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Tarifas_articulo_persona).GetField("<Gtin>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 30);
            Gtin.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable int with no generation strategy, so the application sets any value it
            // holds.
            var num_actualizacion = runtimeEntityType.AddProperty(
                "Num_actualizacion",
                typeof(int?),
                propertyInfo: typeof(Tarifas_articulo_persona).GetProperty("Num_actualizacion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Tarifas_articulo_persona).GetField("<Num_actualizacion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            num_actualizacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Precio = runtimeEntityType.AddProperty(
                "Precio",
                typeof(decimal?),
                propertyInfo: typeof(Tarifas_articulo_persona).GetProperty("Precio", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Tarifas_articulo_persona).GetField("<Precio>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // decimal(15, 6) gives 15 digits in all with 6 after the point, so at most 9 digits
            // before it: 123456789.123456 fits, while 1234567890 overflows the column.
            Precio.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Precio.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable long, so a row may leave this quantity unset.
            var Q_mayor_igual = runtimeEntityType.AddProperty(
                "Q_mayor_igual",
                typeof(long?),
                propertyInfo: typeof(Tarifas_articulo_persona).GetProperty("Q_mayor_igual", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Tarifas_articulo_persona).GetField("<Q_mayor_igual>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Q_mayor_igual.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A non-nullable bool; false is the sentinel EF Core compares against to decide
            // whether the value was set on a new entity.
            var Tarifa_iva_incluido = runtimeEntityType.AddProperty(
                "Tarifa_iva_incluido",
                typeof(bool),
                propertyInfo: typeof(Tarifas_articulo_persona).GetProperty("Tarifa_iva_incluido", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Tarifas_articulo_persona).GetField("<Tarifa_iva_incluido>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: false);
            Tarifa_iva_incluido.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A non-nullable byte with sentinel 0, treated the same way as the bool above: 0 is
            // taken as not set.
            var Tipo_tarifa = runtimeEntityType.AddProperty(
                "Tipo_tarifa",
                typeof(byte),
                propertyInfo: typeof(Tarifas_articulo_persona).GetProperty("Tipo_tarifa", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Tarifas_articulo_persona).GetField("<Tipo_tarifa>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: (byte)0);
            Tipo_tarifa.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Usuario = runtimeEntityType.AddProperty(
                "Usuario",
                typeof(string),
                propertyInfo: typeof(Tarifas_articulo_persona).GetProperty("Usuario", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Tarifas_articulo_persona).GetField("<Usuario>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 30);
            Usuario.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The key holds only Id; it must be set as the primary key before any foreign key or
            // lookup relies on this type's identity.
            var key = runtimeEntityType.AddKey(
                new[] { id });
            runtimeEntityType.SetPrimaryKey(key);
            // The constraint name is stated so that the mapped name matches this exact database
            // constraint name.
            key.AddAnnotation("Relational:Name", "PK_Tarifas_articulo_persona_1");

            // One single-column index per foreign-key column, matching unnamedIndexCount 3; they
            // serve lookups from Articulos or Personas to the rows pointing at them.
            var index = runtimeEntityType.AddIndex(
                new[] { Fk_articulo });

            var index0 = runtimeEntityType.AddIndex(
                new[] { Fk_persona });

            var index1 = runtimeEntityType.AddIndex(
                new[] { Fk_representante });

            return runtimeEntityType;
        }

        /// <summary>
        /// Links Fk_articulo to the Codigo key of the principal type, expected to be Articulos, and
        /// adds a navigation on each side. Both entity types must already exist, and the principal
        /// must already have a key on Codigo.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey1(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // required: true together with the non-nullable Fk_articulo makes each row depend on
            // an Articulos row; ClientSetNull means EF Core, not the database, handles tracked
            // dependents when the principal is deleted, and no cascade is mapped.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_articulo") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                required: true);

            // Reference navigation on the dependent side, typed Articulos, letting a row reach its
            // Articulos row.
            var fk_articuloNavigation = declaringEntityType.AddNavigation("Fk_articuloNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Articulos),
                propertyInfo: typeof(Tarifas_articulo_persona).GetProperty("Fk_articuloNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Tarifas_articulo_persona).GetField("<Fk_articuloNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // Collection navigation on the principal side, so an Articulos entity lists its
            // Tarifas_articulo_persona rows through the same foreign key.
            var tarifas_articulo_persona = principalEntityType.AddNavigation("Tarifas_articulo_persona",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Tarifas_articulo_persona>),
                propertyInfo: typeof(Articulos).GetProperty("Tarifas_articulo_persona", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Articulos).GetField("<Tarifas_articulo_persona>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Tarifas_articulo_persona_Articulos");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Fk_persona to the Codigo key of Personas; with no required or deleteBehavior
        /// argument, the relationship takes AddForeignKey's defaults and stays optional, matching
        /// the nullable column.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey2(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_persona") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType);

            var fk_personaNavigation = declaringEntityType.AddNavigation("Fk_personaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Personas),
                propertyInfo: typeof(Tarifas_articulo_persona).GetProperty("Fk_personaNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Tarifas_articulo_persona).GetField("<Fk_personaNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // Personas is the principal of two foreign keys from this type, so each needs its own
            // collection name; this one holds rows reached through Fk_persona.
            var tarifas_articulo_personaFk_personaNavigation = principalEntityType.AddNavigation("Tarifas_articulo_personaFk_personaNavigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Tarifas_articulo_persona>),
                propertyInfo: typeof(Personas).GetProperty("Tarifas_articulo_personaFk_personaNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Personas).GetField("<Tarifas_articulo_personaFk_personaNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Tarifas_articulo_persona_Personas");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Same pattern as CreateForeignKey2, but through Fk_representante, giving a second,
        /// independent optional link from each row to a Personas entity.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey3(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_representante") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType);

            var fk_representanteNavigation = declaringEntityType.AddNavigation("Fk_representanteNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Personas),
                propertyInfo: typeof(Tarifas_articulo_persona).GetProperty("Fk_representanteNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Tarifas_articulo_persona).GetField("<Fk_representanteNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // This collection lists only the rows whose Fk_representante points at the Personas
            // entity, kept apart from the Fk_persona collection.
            var tarifas_articulo_personaFk_representanteNavigation = principalEntityType.AddNavigation("Tarifas_articulo_personaFk_representanteNavigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Tarifas_articulo_persona>),
                propertyInfo: typeof(Personas).GetProperty("Tarifas_articulo_personaFk_representanteNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Personas).GetField("<Tarifas_articulo_personaFk_representanteNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // Each of the three foreign keys carries its own constraint name, so the two links to
            // Personas stay distinct in the database.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Tarifas_articulo_persona_Representante");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Sets the relational mapping of the type: table only, with no function, SQL query or
        /// view.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            // A null schema leaves the table in the database's default schema.
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            // The table name equals the entity name; changing it here points queries at a
            // different table.
            runtimeEntityType.AddAnnotation("Relational:TableName", "Tarifas_articulo_persona");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
