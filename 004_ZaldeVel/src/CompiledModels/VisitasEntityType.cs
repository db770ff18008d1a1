/*
 * Builds the Entity Framework Core runtime metadata for the Visitas entity directly in code: its
 * fourteen mapped properties with their column facets, one primary key, four indexes, three
 * optional relationships and its table mapping. Create registers the entity type on the given
 * RuntimeModel and returns it. The caller then passes that same object, along with the principal
 * entity types, to CreateForeignKey1, CreateForeignKey2 and CreateForeignKey3. Those methods look
 * properties up by name, so Create must already have run, and each principal type must expose a
 * key on Codigo or Id. CreateAnnotations adds the relational table mapping to the same entity
 * type.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using ZaldeVel.DataModels;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;

#pragma warning disable 219, 612, 618
#nullable disable

namespace ZaldeVel.CompiledModels
{
    /// <summary>
    /// EntityFrameworkInternal flags the class as EF Core internal API, which carries no
    /// compatibility guarantee across EF Core releases.
    /// </summary>
    [EntityFrameworkInternal]
    public class VisitasEntityType
    {
        /// <summary>
        /// With baseEntityType left null, Visitas is registered as a root type. The returned object
        /// is what the foreign-key and annotation methods below take as their declaringEntityType
        /// or runtimeEntityType argument.
        /// </summary>
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            // The count arguments pre-size the entity type's collections and agree with what is
            // added: 14 properties, 1 key, 3 unnamed and 1 named index here, plus the 3
            // navigations and 3 foreign keys added by the CreateForeignKey methods. They should be
            // kept in step with any member added or removed. sharedClrType false ties this entity
            // type one-to-one to the Visitas class.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Visitas",
                typeof(Visitas),
                baseEntityType,
                sharedClrType: false,
                indexerPropertyInfo: null,
                propertyCount: 14,
                navigationCount: 3,
                foreignKeyCount: 3,
                unnamedIndexCount: 3,
                namedIndexCount: 1,
                keyCount: 1);

            // Reflection uses DeclaredOnly for both the property and its auto-property backing
            // field, so each must be declared on Visitas itself, not inherited. afterSaveBehavior
            // Throw makes EF Core throw if a tracked entity's id is changed after it has been
            // saved.
            var id = runtimeEntityType.AddProperty(
                "id",
                typeof(Guid),
                propertyInfo: typeof(Visitas).GetProperty("id", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Visitas).GetField("<id>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                afterSaveBehavior: PropertySaveBehavior.Throw,
                sentinel: new Guid("00000000-0000-0000-0000-000000000000"));
            // Strategy None means SQL Server does not treat the column as an identity. With no
            // valueGenerated argument, the id must be assigned before insert, because neither EF
            // Core nor the database produces it here.
            id.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Contacto is an optional string capped at 200 characters. The cap sizes the column
            // and its parameters, and EF Core itself does not check the length when saving.
            var contacto = runtimeEntityType.AddProperty(
                "Contacto",
                typeof(string),
                propertyInfo: typeof(Visitas).GetProperty("Contacto", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Visitas).GetField("<Contacto>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 200);
            contacto.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Es_visita is a non-nullable bool that is generated on add, with sentinel true. When
            // a new Visitas is inserted holding true, EF Core treats the value as unset and leaves
            // the column out of the INSERT, so the database default applies. A value of false is
            // always sent explicitly.
            var Es_visita = runtimeEntityType.AddProperty(
                "Es_visita",
                typeof(bool),
                propertyInfo: typeof(Visitas).GetProperty("Es_visita", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Visitas).GetField("<Es_visita>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                valueGenerated: ValueGenerated.OnAdd,
                sentinel: true);
            // The default is named DF_Visitas_Es_visita and its value is true, matching the
            // sentinel. Omitting the column on insert therefore stores the same value the entity
            // held.
            Es_visita.AddAnnotation("Relational:DefaultConstraintName", "DF_Visitas_Es_visita");
            Es_visita.AddAnnotation("Relational:DefaultValue", true);
            Es_visita.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fecha_entrada and Fecha_salida are nullable DateTime values mapped to SQL Server
            // datetime, not datetime2. Stored values are rounded to datetime's roughly 3.33 ms
            // steps and must fit its narrower range.
            var Fecha_entrada = runtimeEntityType.AddProperty(
                "Fecha_entrada",
                typeof(DateTime?),
                propertyInfo: typeof(Visitas).GetProperty("Fecha_entrada", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Visitas).GetField("<Fecha_entrada>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Fecha_entrada.AddAnnotation("Relational:ColumnType", "datetime");
            Fecha_entrada.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Fecha_salida = runtimeEntityType.AddProperty(
                "Fecha_salida",
                typeof(DateTime?),
                propertyInfo: typeof(Visitas).GetProperty("Fecha_salida", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Visitas).GetField("<Fecha_salida>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Fecha_salida.AddAnnotation("Relational:ColumnType", "datetime");
            Fecha_salida.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Because Fk_centro is a nullable int, the relationship built in CreateForeignKey1 is
            // optional, and a Visitas row may have no Centros row.
            var Fk_centro = runtimeEntityType.AddProperty(
                "Fk_centro",
                typeof(int?),
                propertyInfo: typeof(Visitas).GetProperty("Fk_centro", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Visitas).GetField("<Fk_centro>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Fk_centro.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fk_concepto holds at most 5 characters. When not null, it must match a Codigo key on
            // Conceptos_control_presencia, as set up in CreateForeignKey2.
            var Fk_concepto = runtimeEntityType.AddProperty(
                "Fk_concepto",
                typeof(string),
                propertyInfo: typeof(Visitas).GetProperty("Fk_concepto", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Visitas).GetField("<Fk_concepto>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 5);
            Fk_concepto.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fk_visitante is a nullable Guid that refers to Visitantes.Id through
            // CreateForeignKey3; null leaves the row with no Visitantes row.
            var Fk_visitante = runtimeEntityType.AddProperty(
                "Fk_visitante",
                typeof(Guid?),
                propertyInfo: typeof(Visitas).GetProperty("Fk_visitante", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Visitas).GetField("<Fk_visitante>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Fk_visitante.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Incidencia has no valueGenerated argument, so its sentinel does not cause it to be
            // skipped. EF Core sends whatever the entity holds, false included, on every insert.
            var Incidencia = runtimeEntityType.AddProperty(
                "Incidencia",
                typeof(bool),
                propertyInfo: typeof(Visitas).GetProperty("Incidencia", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Visitas).GetField("<Incidencia>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: false);
            Incidencia.AddAnnotation("Relational:DefaultConstraintName", "DF_Visitas_Incidencia");
            Incidencia.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Motivo and Observaciones are optional strings capped at 300 and 500 characters
            // respectively.
            var Motivo = runtimeEntityType.AddProperty(
                "Motivo",
                typeof(string),
                propertyInfo: typeof(Visitas).GetProperty("Motivo", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Visitas).GetField("<Motivo>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 300);
            Motivo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Observaciones = runtimeEntityType.AddProperty(
                "Observaciones",
                typeof(string),
                propertyInfo: typeof(Visitas).GetProperty("Observaciones", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Visitas).GetField("<Observaciones>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 500);
            Observaciones.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Origen_huella and Salida_obligada are nullable bools, so unlike Incidencia they have
            // a third state that is stored as NULL.
            var Origen_huella = runtimeEntityType.AddProperty(
                "Origen_huella",
                typeof(bool?),
                propertyInfo: typeof(Visitas).GetProperty("Origen_huella", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Visitas).GetField("<Origen_huella>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Origen_huella.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Salida_obligada = runtimeEntityType.AddProperty(
                "Salida_obligada",
                typeof(bool?),
                propertyInfo: typeof(Visitas).GetProperty("Salida_obligada", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Visitas).GetField("<Salida_obligada>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Salida_obligada.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Tipo_incidencia is a nullable byte, holding 0 to 255 or null. EF Core's SQL Server
            // provider maps byte to tinyint by default.
            var Tipo_incidencia = runtimeEntityType.AddProperty(
                "Tipo_incidencia",
                typeof(byte?),
                propertyInfo: typeof(Visitas).GetProperty("Tipo_incidencia", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Visitas).GetField("<Tipo_incidencia>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Tipo_incidencia.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The key consists of id alone. SetPrimaryKey makes it the primary key, which EF Core
            // uses to identify tracked instances and to build UPDATE and DELETE statements.
            var key = runtimeEntityType.AddKey(
                new[] { id });
            runtimeEntityType.SetPrimaryKey(key);

            // Each foreign-key column gets its own single-column index with no explicit name;
            // these are the three unnamed indexes counted in AddEntityType.
            var index = runtimeEntityType.AddIndex(
                new[] { Fk_centro });

            var index0 = runtimeEntityType.AddIndex(
                new[] { Fk_concepto });

            var index1 = runtimeEntityType.AddIndex(
                new[] { Fk_visitante });

            // IX_Visitas_Fecha_entrada is the only named index and covers Fecha_entrada alone.
            var index2 = runtimeEntityType.AddIndex(
                new[] { Fecha_entrada },
                name: "IX_Visitas_Fecha_entrada");

            return runtimeEntityType;
        }

        /// <summary>
        /// Links Visitas.Fk_centro to the Codigo key of the principal type passed in, which the
        /// navigation types show to be Centros, and adds a navigation on each end.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey1(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // ClientSetNull means that when a tracked Centros is deleted, EF Core sets Fk_centro
            // to null on the tracked Visitas that reference it. The database is not configured to
            // cascade or null, so untracked referencing rows are left to the database constraint.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_centro") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull);

            // onDependent true places Fk_centroNavigation on Visitas as a single reference to
            // Centros, backed by its auto-property field.
            var fk_centroNavigation = declaringEntityType.AddNavigation("Fk_centroNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Centros),
                propertyInfo: typeof(Visitas).GetProperty("Fk_centroNavigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Visitas).GetField("<Fk_centroNavigation>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // The inverse is the Visitas collection on Centros. Both ends describe the same
            // runtimeForeignKey, so when entities are tracked, setting one side can be reflected
            // in the other.
            var visitas = principalEntityType.AddNavigation("Visitas",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Visitas>),
                propertyInfo: typeof(Centros).GetProperty("Visitas", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Centros).GetField("<Visitas>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // Relational:Name fixes the constraint name used in SQL as FK_Visitas_Centros instead
            // of a derived name.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Visitas_Centros");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Follows the same pattern as CreateForeignKey1 for the string Fk_concepto, which points
        /// at Codigo on Conceptos_control_presencia with ClientSetNull deletes.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey2(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // FindProperty and FindKey match by exact name, so this relies on a key defined on
            // Codigo in the principal type.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_concepto") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull);

            var fk_conceptoNavigation = declaringEntityType.AddNavigation("Fk_conceptoNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Conceptos_control_presencia),
                propertyInfo: typeof(Visitas).GetProperty("Fk_conceptoNavigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Visitas).GetField("<Fk_conceptoNavigation>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            var visitas = principalEntityType.AddNavigation("Visitas",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Visitas>),
                propertyInfo: typeof(Conceptos_control_presencia).GetProperty("Visitas", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Conceptos_control_presencia).GetField("<Visitas>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Visitas_Conceptos_control_presencia");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links the Guid Fk_visitante to Visitantes. Unlike the other two relationships, the
        /// principal key property is named Id, not Codigo.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey3(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // Deletes again use ClientSetNull, so removing a tracked Visitantes nulls Fk_visitante
            // on tracked Visitas rather than deleting them.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_visitante") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Id") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull);

            var fk_visitanteNavigation = declaringEntityType.AddNavigation("Fk_visitanteNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Visitantes),
                propertyInfo: typeof(Visitas).GetProperty("Fk_visitanteNavigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Visitas).GetField("<Fk_visitanteNavigation>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            var visitas = principalEntityType.AddNavigation("Visitas",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Visitas>),
                propertyInfo: typeof(Visitantes).GetProperty("Visitas", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Visitantes).GetField("<Visitas>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // The constraint name FK_Visitas_Visitantes completes the third and last foreign key
            // counted in AddEntityType.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Visitas_Visitantes");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Records how the entity maps to the database and is applied to the object returned by
        /// Create.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            // Function, schema, SQL query, view and view schema are all null, so the entity maps
            // to a table in the default schema, not to a view, function or raw query.
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            // The table name Visitas is set explicitly and is the name used in generated SQL.
            runtimeEntityType.AddAnnotation("Relational:TableName", "Visitas");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
