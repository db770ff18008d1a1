/*
 * Describes the Persona_socio entity to Entity Framework Core at runtime. Create registers its
 * eleven columns with CLR types, nullability, lengths and SQL Server column types, then the Id
 * primary key and one index per foreign-key column. CreateForeignKey1, CreateForeignKey2 and
 * CreateForeignKey3 link Fk_persona and Fk_persona_relacionada to the Codigo key of Personas, and
 * Fk_seccion to the Codigo key of Secciones, with a navigation at both ends of each link. Create
 * must run first, because the foreign-key methods look its properties up by name, and each
 * principal type must already hold its Codigo key. CreateAnnotations maps the entity to the
 * Persona_socio table.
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
    [EntityFrameworkInternal]
    public class Persona_socioEntityType
    {
        /// <summary>
        /// Passing no baseEntityType registers Persona_socio with no base type; the returned entity
        /// type is what the three foreign-key methods later receive as declaringEntityType.
        /// </summary>
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            // The counts size the entity's member collections and match what this class adds:
            // eleven properties, one key and three indexes here, plus three foreign keys and three
            // dependent-side navigations from CreateForeignKey1 to CreateForeignKey3, so they
            // should change together.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Persona_socio",
                typeof(Persona_socio),
                baseEntityType,
                propertyCount: 11,
                navigationCount: 3,
                foreignKeyCount: 3,
                unnamedIndexCount: 3,
                keyCount: 1);

            // Every property is bound through its public instance property, declared on
            // Persona_socio itself, and through the compiler-named auto-property backing field;
            // GetField finds that field only while the member stays an auto-property of the same
            // name.
            var id = runtimeEntityType.AddProperty(
                "Id",
                typeof(Guid),
                propertyInfo: typeof(Persona_socio).GetProperty("Id", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Persona_socio).GetField("<Id>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                afterSaveBehavior: PropertySaveBehavior.Throw,
                sentinel: new Guid("00000000-0000-0000-0000-000000000000"));
            // None means SQL Server uses no identity or sequence strategy for this column; every
            // property below carries the same setting.
            id.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var fecha_alta = runtimeEntityType.AddProperty(
                "Fecha_alta",
                typeof(DateTime?),
                propertyInfo: typeof(Persona_socio).GetProperty("Fecha_alta", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Persona_socio).GetField("<Fecha_alta>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                nullable: true);
            // The SQL Server datetime type has a narrower range and coarser fractional-second
            // precision than DateTime, so stored values can come back rounded.
            fecha_alta.AddAnnotation("Relational:ColumnType", "datetime");
            fecha_alta.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var fecha_baja = runtimeEntityType.AddProperty(
                "Fecha_baja",
                typeof(DateTime?),
                propertyInfo: typeof(Persona_socio).GetProperty("Fecha_baja", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Persona_socio).GetField("<Fecha_baja>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                nullable: true);
            fecha_baja.AddAnnotation("Relational:ColumnType", "datetime");
            fecha_baja.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Without nullable: true this string is required, which matches the required cascade
            // relation built in CreateForeignKey1; the 15-character limit should agree with the
            // Codigo key it points to.
            var fk_persona = runtimeEntityType.AddProperty(
                "Fk_persona",
                typeof(string),
                propertyInfo: typeof(Persona_socio).GetProperty("Fk_persona", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Persona_socio).GetField("<Fk_persona>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                maxLength: 15);
            fk_persona.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // This column is nullable, so a row can exist with no principal for the second
            // relation to Personas.
            var fk_persona_relacionada = runtimeEntityType.AddProperty(
                "Fk_persona_relacionada",
                typeof(string),
                propertyInfo: typeof(Persona_socio).GetProperty("Fk_persona_relacionada", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Persona_socio).GetField("<Fk_persona_relacionada>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 15);
            fk_persona_relacionada.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // This nullable int must match the type of the Codigo key on Secciones for
            // CreateForeignKey3 to bind to it.
            var fk_seccion = runtimeEntityType.AddProperty(
                "Fk_seccion",
                typeof(int?),
                propertyInfo: typeof(Persona_socio).GetProperty("Fk_seccion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Persona_socio).GetField("<Fk_seccion>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                nullable: true);
            fk_seccion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var importe_aportacion = runtimeEntityType.AddProperty(
                "Importe_aportacion",
                typeof(decimal?),
                propertyInfo: typeof(Persona_socio).GetProperty("Importe_aportacion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Persona_socio).GetField("<Importe_aportacion>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                nullable: true);
            // Precision 15 with scale 6 leaves nine digits before the decimal point, so
            // 123456789.123456 fits and 1234567890 does not.
            importe_aportacion.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            importe_aportacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var motivo_baja = runtimeEntityType.AddProperty(
                "Motivo_baja",
                typeof(byte?),
                propertyInfo: typeof(Persona_socio).GetProperty("Motivo_baja", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Persona_socio).GetField("<Motivo_baja>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                nullable: true);
            motivo_baja.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var notas = runtimeEntityType.AddProperty(
                "Notas",
                typeof(string),
                propertyInfo: typeof(Persona_socio).GetProperty("Notas", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Persona_socio).GetField("<Notas>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 500);
            notas.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var num_socio = runtimeEntityType.AddProperty(
                "Num_socio",
                typeof(string),
                propertyInfo: typeof(Persona_socio).GetProperty("Num_socio", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Persona_socio).GetField("<Num_socio>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 20);
            num_socio.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var tipo_socio = runtimeEntityType.AddProperty(
                "Tipo_socio",
                typeof(byte?),
                propertyInfo: typeof(Persona_socio).GetProperty("Tipo_socio", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Persona_socio).GetField("<Tipo_socio>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                nullable: true);
            tipo_socio.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The key holds only id; Id is also the only property without nullable: true apart
            // from Fk_persona.
            var key = runtimeEntityType.AddKey(
                new[] { id });
            runtimeEntityType.SetPrimaryKey(key);

            // One unnamed index per foreign-key column, in the same order as the three relations
            // created below.
            var index = runtimeEntityType.AddIndex(
                new[] { fk_persona });

            var index0 = runtimeEntityType.AddIndex(
                new[] { fk_persona_relacionada });

            var index1 = runtimeEntityType.AddIndex(
                new[] { fk_seccion });

            // The caller passes this entity type back into the foreign-key methods and
            // CreateAnnotations.
            return runtimeEntityType;
        }

        /// <summary>
        /// Must run after Create and after the Personas entity has its Codigo key; FindProperty and
        /// FindKey look members up by name, and the trailing ! only silences nullability warnings
        /// without checking.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey1(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // Required with cascade delete: deleting the referenced Personas row deletes its
            // Persona_socio rows, and a Persona_socio cannot be saved without Fk_persona.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_persona")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!,
                principalEntityType,
                deleteBehavior: DeleteBehavior.Cascade,
                required: true,
                ownership: false,
                unique: false);

            // The dependent side gets a single Personas reference; the principal side gets a
            // collection of Persona_socio.
            var fk_personaNavigation = declaringEntityType.AddNavigation("Fk_personaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Personas),
                propertyInfo: typeof(Persona_socio).GetProperty("Fk_personaNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Persona_socio).GetField("<Fk_personaNavigation>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly));

            // Personas has two collections of Persona_socio, one per relation, so each inverse
            // navigation carries the foreign-key name to keep the two apart.
            var persona_socioFk_personaNavigation = principalEntityType.AddNavigation("Persona_socioFk_personaNavigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Persona_socio>),
                propertyInfo: typeof(Personas).GetProperty("Persona_socioFk_personaNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Personas).GetField("<Persona_socioFk_personaNavigation>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly));

            // Fixes the database constraint name instead of letting Entity Framework derive one.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Persona_socio_persona");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Second relation to the same Personas key, through the nullable Fk_persona_relacionada
        /// column.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey2(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // No delete behavior or required flag is passed, so the library defaults apply here,
            // unlike the explicit cascade in CreateForeignKey1.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_persona_relacionada")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!,
                principalEntityType);

            var fk_persona_relacionadaNavigation = declaringEntityType.AddNavigation("Fk_persona_relacionadaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Personas),
                propertyInfo: typeof(Persona_socio).GetProperty("Fk_persona_relacionadaNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Persona_socio).GetField("<Fk_persona_relacionadaNavigation>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly));

            var persona_socioFk_persona_relacionadaNavigation = principalEntityType.AddNavigation("Persona_socioFk_persona_relacionadaNavigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Persona_socio>),
                propertyInfo: typeof(Personas).GetProperty("Persona_socioFk_persona_relacionadaNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Personas).GetField("<Persona_socioFk_persona_relacionadaNavigation>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly));

            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Persona_socio_persona_relacionada");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Relation to the Codigo key of Secciones through Fk_seccion; as with the others, Create
        /// and the Secciones key must already exist.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey3(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_seccion")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!,
                principalEntityType);

            var fk_seccionNavigation = declaringEntityType.AddNavigation("Fk_seccionNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Secciones),
                propertyInfo: typeof(Persona_socio).GetProperty("Fk_seccionNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Persona_socio).GetField("<Fk_seccionNavigation>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly));

            // Secciones has only one Persona_socio collection, so this inverse navigation needs no
            // relation-specific name.
            var persona_socio = principalEntityType.AddNavigation("Persona_socio",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Persona_socio>),
                propertyInfo: typeof(Secciones).GetProperty("Persona_socio", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Secciones).GetField("<Persona_socio>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly));

            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Persona_socio_Secciones");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Sets the relational mapping of the whole entity and is independent of the foreign-key
        /// methods, but needs the entity type that Create returned.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            // The null function, schema, SQL query, view and view schema leave the entity mapped
            // only to a table in the default schema.
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            // Table name used in SQL; the foreign-key constraint names above also start with
            // Persona_socio.
            runtimeEntityType.AddAnnotation("Relational:TableName", "Persona_socio");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
