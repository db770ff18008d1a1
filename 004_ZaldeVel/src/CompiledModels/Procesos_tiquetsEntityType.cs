/*
 * Describes the Procesos_tiquets entity to EF Core as ready-made runtime metadata, so the model
 * does not have to be rebuilt from conventions at startup. Create registers the type, its 22
 * scalar properties, a primary key on Numero and five indexes, and returns the RuntimeEntityType.
 * Each CreateForeignKeyN then receives that type plus one principal type and looks up properties
 * and keys by name on both. So Create must run first, and each principal must already have its
 * key. CreateAnnotations maps the type to the Procesos_tiquets table.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Storage.Json;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Collections;
using System.Collections.Concurrent;
using System.Diagnostics.CodeAnalysis;
using System.Dynamic;
using System.Linq.Expressions;
using Microsoft.EntityFrameworkCore.Design;
using Microsoft.EntityFrameworkCore.Metadata.Conventions;
using Microsoft.EntityFrameworkCore.Metadata.Internal;
using Microsoft.EntityFrameworkCore.ValueGeneration;
using ZaldeVel.DataModels;
namespace ZaldeVel.CompiledModels
{
    /// <summary>
    /// EntityFrameworkInternal marks this as EF Core internal API rather than application API. The
    /// class holds only static builder methods that pass one RuntimeEntityType from call to call,
    /// and it keeps no state of its own.
    /// </summary>
    [EntityFrameworkInternal]
    public class Procesos_tiquetsEntityType
    {
        /// <summary>
        /// Builds the entity type and its scalar shape only; relationships come later from the
        /// CreateForeignKeyN methods. baseEntityType defaults to null, meaning Procesos_tiquets has
        /// no base entity, and derivedTypesCount 0 below declares that nothing inherits from it.
        /// </summary>
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType? baseEntityType = null)
        {
            // The name string must equal the CLR full name of Procesos_tiquets. The counts declare
            // how many properties, navigations, foreign keys, unnamed indexes and keys this type
            // will end up with, so later Add calls should stay in line with them.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Procesos_tiquets",
                typeof(Procesos_tiquets),
                baseEntityType,
                derivedTypesCount: 0,
                propertyCount: 22,
                navigationCount: 7,
                foreignKeyCount: 6,
                unnamedIndexCount: 5,
                keyCount: 1);

            // Numero is the only non-nullable property and becomes the primary key below.
            // afterSaveBehavior Throw makes EF raise an error if a tracked, already-saved entity
            // gets a new Numero. The sentinel 0L is the value EF treats as not yet set. The
            // GetProperty and GetField lookups need an auto-property named Numero declared on
            // Procesos_tiquets itself (DeclaredOnly). The ! only silences the compiler, so a
            // renamed property yields null at run time.
            var numero = runtimeEntityType.AddProperty(
                "Numero",
                typeof(long),
                propertyInfo: typeof(Procesos_tiquets).GetProperty("Numero", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Procesos_tiquets).GetField("<Numero>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                afterSaveBehavior: PropertySaveBehavior.Throw,
                sentinel: 0L);
            // With strategy None there is no IDENTITY column or sequence for Numero, so the
            // application must assign a unique value before inserting. If a new entity keeps the
            // sentinel 0, EF sees its key as unset.
            numero.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // maxLength 200 is stored in the metadata and drives the column size and length
            // mapping, so text longer than 200 characters does not fit the mapped column. nullable
            // true lets Descripcion be null.
            var descripcion = runtimeEntityType.AddProperty(
                "Descripcion",
                typeof(string),
                propertyInfo: typeof(Procesos_tiquets).GetProperty("Descripcion", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Procesos_tiquets).GetField("<Descripcion>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                nullable: true,
                maxLength: 200);
            // Every property in this type carries this same annotation. It records that SQL Server
            // generates no values for any column, so whatever the entity holds is what gets
            // written.
            descripcion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A byte? maps to SQL Server tinyint, so Estado can hold 0 to 255 or null.
            var estado = runtimeEntityType.AddProperty(
                "Estado",
                typeof(byte?),
                propertyInfo: typeof(Procesos_tiquets).GetProperty("Estado", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Procesos_tiquets).GetField("<Estado>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                nullable: true);
            estado.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fecha_completado and the four date properties after it use DateTime? and are
            // explicitly typed as datetime, not datetime2.
            var fecha_completado = runtimeEntityType.AddProperty(
                "Fecha_completado",
                typeof(DateTime?),
                propertyInfo: typeof(Procesos_tiquets).GetProperty("Fecha_completado", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Procesos_tiquets).GetField("<Fecha_completado>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                nullable: true);
            // The SQL Server datetime type has coarser precision than DateTime, about a third of a
            // millisecond, so stored values can come back slightly rounded. Comparisons against
            // in-memory values should allow for that.
            fecha_completado.AddAnnotation("Relational:ColumnType", "datetime");
            fecha_completado.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fecha_creacion, like Fecha_modificacion below, sits next to the Usuario_creacion and
            // Usuario_modificacion strings, but nothing here fills them in. Whatever the entity
            // holds on save is written.
            var fecha_creacion = runtimeEntityType.AddProperty(
                "Fecha_creacion",
                typeof(DateTime?),
                propertyInfo: typeof(Procesos_tiquets).GetProperty("Fecha_creacion", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Procesos_tiquets).GetField("<Fecha_creacion>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                nullable: true);
            fecha_creacion.AddAnnotation("Relational:ColumnType", "datetime");
            fecha_creacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Same nullable datetime mapping as the other date properties. A null value is written
            // as NULL, not as a default date.
            var fecha_modificacion = runtimeEntityType.AddProperty(
                "Fecha_modificacion",
                typeof(DateTime?),
                propertyInfo: typeof(Procesos_tiquets).GetProperty("Fecha_modificacion", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Procesos_tiquets).GetField("<Fecha_modificacion>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                nullable: true);
            fecha_modificacion.AddAnnotation("Relational:ColumnType", "datetime");
            fecha_modificacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fecha_propuesta follows the same datetime column typing, so precision rounding
            // applies here too.
            var fecha_propuesta = runtimeEntityType.AddProperty(
                "Fecha_propuesta",
                typeof(DateTime?),
                propertyInfo: typeof(Procesos_tiquets).GetProperty("Fecha_propuesta", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Procesos_tiquets).GetField("<Fecha_propuesta>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                nullable: true);
            fecha_propuesta.AddAnnotation("Relational:ColumnType", "datetime");
            fecha_propuesta.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fecha_vencimiento is the last of the five datetime-mapped properties. Its
            // annotations match the others, so they all share the same stored precision.
            var fecha_vencimiento = runtimeEntityType.AddProperty(
                "Fecha_vencimiento",
                typeof(DateTime?),
                propertyInfo: typeof(Procesos_tiquets).GetProperty("Fecha_vencimiento", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Procesos_tiquets).GetField("<Fecha_vencimiento>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                nullable: true);
            fecha_vencimiento.AddAnnotation("Relational:ColumnType", "datetime");
            fecha_vencimiento.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fk_contacto is not a foreign key on its own. It is the second column of the
            // composite key to Personas_contactos in CreateForeignKey6, paired with Fk_persona in
            // that order.
            var fk_contacto = runtimeEntityType.AddProperty(
                "Fk_contacto",
                typeof(int?),
                propertyInfo: typeof(Procesos_tiquets).GetProperty("Fk_contacto", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Procesos_tiquets).GetField("<Fk_contacto>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                nullable: true);
            fk_contacto.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fk_departamento references the principal's Id property in CreateForeignKey1. Its
            // type and 10-character length should match that key, or matching values cannot be
            // stored.
            var fk_departamento = runtimeEntityType.AddProperty(
                "Fk_departamento",
                typeof(string),
                propertyInfo: typeof(Procesos_tiquets).GetProperty("Fk_departamento", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Procesos_tiquets).GetField("<Fk_departamento>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                nullable: true,
                maxLength: 10);
            fk_departamento.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fk_persona takes part in two relationships: alone to Personas.Codigo
            // (CreateForeignKey2), and together with Fk_contacto to Personas_contactos
            // (CreateForeignKey6). Changing it therefore moves the entity in both.
            var fk_persona = runtimeEntityType.AddProperty(
                "Fk_persona",
                typeof(string),
                propertyInfo: typeof(Procesos_tiquets).GetProperty("Fk_persona", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Procesos_tiquets).GetField("<Fk_persona>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                nullable: true,
                maxLength: 15);
            fk_persona.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fk_proyecto points at Proyecto.Codigo in CreateForeignKey3 and is limited to 20
            // characters.
            var fk_proyecto = runtimeEntityType.AddProperty(
                "Fk_proyecto",
                typeof(string),
                propertyInfo: typeof(Procesos_tiquets).GetProperty("Fk_proyecto", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Procesos_tiquets).GetField("<Fk_proyecto>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                nullable: true,
                maxLength: 20);
            fk_proyecto.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fk_tipo_incidencia allows at most 4 characters and references Tipo_incidencia.Codigo
            // in CreateForeignKey4.
            var fk_tipo_incidencia = runtimeEntityType.AddProperty(
                "Fk_tipo_incidencia",
                typeof(string),
                propertyInfo: typeof(Procesos_tiquets).GetProperty("Fk_tipo_incidencia", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Procesos_tiquets).GetField("<Fk_tipo_incidencia>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                nullable: true,
                maxLength: 4);
            fk_tipo_incidencia.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fk_user is a nullable int that references Users.Codigo in CreateForeignKey5. Null
            // means no linked user.
            var fk_user = runtimeEntityType.AddProperty(
                "Fk_user",
                typeof(int?),
                propertyInfo: typeof(Procesos_tiquets).GetProperty("Fk_user", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Procesos_tiquets).GetField("<Fk_user>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                nullable: true);
            fk_user.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Horas_previstas is a nullable decimal whose database precision is set by the column
            // type annotation below.
            var horas_previstas = runtimeEntityType.AddProperty(
                "Horas_previstas",
                typeof(decimal?),
                propertyInfo: typeof(Procesos_tiquets).GetProperty("Horas_previstas", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Procesos_tiquets).GetField("<Horas_previstas>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                nullable: true);
            // decimal(10, 2) keeps 10 digits in total with 2 after the point, so the largest
            // storable value is 99999999.99. For example, 7.125 cannot keep its third decimal, and
            // anything of 100000000 or more does not fit the column.
            horas_previstas.AddAnnotation("Relational:ColumnType", "decimal(10, 2)");
            horas_previstas.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // No maxLength is given, so Notas maps to an unbounded string column.
            var notas = runtimeEntityType.AddProperty(
                "Notas",
                typeof(string),
                propertyInfo: typeof(Procesos_tiquets).GetProperty("Notas", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Procesos_tiquets).GetField("<Notas>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                nullable: true);
            notas.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Prioridad_proceso is a byte?, so like Estado it maps to tinyint with values 0 to
            // 255.
            var prioridad_proceso = runtimeEntityType.AddProperty(
                "Prioridad_proceso",
                typeof(byte?),
                propertyInfo: typeof(Procesos_tiquets).GetProperty("Prioridad_proceso", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Procesos_tiquets).GetField("<Prioridad_proceso>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                nullable: true);
            prioridad_proceso.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Referencia_1 is limited to 40 characters and has no index, so lookups by it scan the
            // table.
            var referencia_1 = runtimeEntityType.AddProperty(
                "Referencia_1",
                typeof(string),
                propertyInfo: typeof(Procesos_tiquets).GetProperty("Referencia_1", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Procesos_tiquets).GetField("<Referencia_1>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                nullable: true,
                maxLength: 40);
            referencia_1.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Tags is a single unbounded string. The mapping imposes no list structure, so any
            // separator format is up to the code that reads and writes it.
            var tags = runtimeEntityType.AddProperty(
                "Tags",
                typeof(string),
                propertyInfo: typeof(Procesos_tiquets).GetProperty("Tags", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Procesos_tiquets).GetField("<Tags>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                nullable: true);
            tags.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Usuario_creacion and Usuario_modificacion both allow up to 30 characters. Nothing in
            // this mapping fills them automatically.
            var usuario_creacion = runtimeEntityType.AddProperty(
                "Usuario_creacion",
                typeof(string),
                propertyInfo: typeof(Procesos_tiquets).GetProperty("Usuario_creacion", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Procesos_tiquets).GetField("<Usuario_creacion>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                nullable: true,
                maxLength: 30);
            usuario_creacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var usuario_modificacion = runtimeEntityType.AddProperty(
                "Usuario_modificacion",
                typeof(string),
                propertyInfo: typeof(Procesos_tiquets).GetProperty("Usuario_modificacion", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Procesos_tiquets).GetField("<Usuario_modificacion>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                nullable: true,
                maxLength: 30);
            usuario_modificacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Valoracion_responsable_it has no length limit, like Notas and Tags.
            var valoracion_responsable_it = runtimeEntityType.AddProperty(
                "Valoracion_responsable_it",
                typeof(string),
                propertyInfo: typeof(Procesos_tiquets).GetProperty("Valoracion_responsable_it", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Procesos_tiquets).GetField("<Valoracion_responsable_it>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                nullable: true);
            valoracion_responsable_it.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The primary key uses Numero alone. AddKey only creates the key, and SetPrimaryKey is
            // what makes it the primary one. Principal lookups in other types depend on keys
            // registered this way.
            var key = runtimeEntityType.AddKey(
                new[] { numero });
            runtimeEntityType.SetPrimaryKey(key);

            // An index is added for each single-column foreign key (departamento, proyecto,
            // tipo_incidencia, user), so joins and deletes against those principals do not scan
            // the table. None of them is unique, so many tickets can share a value.
            var fk_departamento1 = runtimeEntityType.AddIndex(
                new[] { fk_departamento });

            var fk_proyecto1 = runtimeEntityType.AddIndex(
                new[] { fk_proyecto });

            var fk_tipo_incidencia1 = runtimeEntityType.AddIndex(
                new[] { fk_tipo_incidencia });

            var fk_user1 = runtimeEntityType.AddIndex(
                new[] { fk_user });

            // This composite index puts Fk_persona first. A database can also use it for lookups
            // on Fk_persona alone, which covers CreateForeignKey2 without a separate index. Column
            // order must stay as it is for that to hold.
            var fk_persona_fk_contacto = runtimeEntityType.AddIndex(
                new[] { fk_persona, fk_contacto });

            // The returned type is what the caller later passes as declaringEntityType to each
            // CreateForeignKeyN and to CreateAnnotations.
            return runtimeEntityType;
        }

        /// <summary>
        /// Links Fk_departamento to the principal key on its Id property, then adds the navigation
        /// on both ends. The principal's key must already exist, because FindKey returning null is
        /// only hidden by the !. required false matches the nullable Fk_departamento, so a ticket
        /// can exist without a department.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey1(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // ClientSetNull means that when a tracked principal is deleted, EF sets
            // Fk_departamento to null on dependents it has loaded. The database is told to take no
            // action, so dependents EF has not loaded still block the delete through the
            // constraint.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_departamento")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Id")! })!,
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                required: false);

            // The reference navigation on the dependent side (onDependent true). Its CLR type
            // Departamentos must be the type of the Fk_departamentoNavigation auto-property on
            // Procesos_tiquets.
            var fk_departamentoNavigation = declaringEntityType.AddNavigation("Fk_departamentoNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Departamentos),
                propertyInfo: typeof(Procesos_tiquets).GetProperty("Fk_departamentoNavigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Procesos_tiquets).GetField("<Fk_departamentoNavigation>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!);

            // The inverse collection on Departamentos, typed ICollection<Procesos_tiquets>.
            // Departamentos must declare an auto-property named Procesos_tiquets with a matching
            // backing field.
            var procesos_tiquetsNavigation = principalEntityType.AddNavigation("Procesos_tiquets",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Procesos_tiquets>),
                propertyInfo: typeof(Departamentos).GetProperty("Procesos_tiquets", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Departamentos).GetField("<Procesos_tiquets>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!);

            // Sets the database constraint name for this relationship, instead of a name built by
            // convention.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Procesos_tiquets_Departamentos");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Same pattern as CreateForeignKey1, but the principal key is Codigo on Personas, so
        /// Fk_persona's type and 15-character length must fit that key.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey2(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // Nullable and optional: a null Fk_persona means no Personas is linked, and deleting a
            // tracked Personas nulls it on loaded tickets. Because Fk_persona is also part of
            // CreateForeignKey6, nulling it leaves that composite key incomplete as well.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_persona")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!,
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                required: false);

            // Reference from the ticket to its Personas, backed by the Fk_personaNavigation
            // auto-property.
            var fk_personaNavigation = declaringEntityType.AddNavigation("Fk_personaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Personas),
                propertyInfo: typeof(Procesos_tiquets).GetProperty("Fk_personaNavigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Procesos_tiquets).GetField("<Fk_personaNavigation>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!);

            // Personas gets its own Procesos_tiquets collection tied to this foreign key. It is
            // separate from the collection of the same name that CreateForeignKey6 adds on
            // Personas_contactos.
            var procesos_tiquetsNavigation = principalEntityType.AddNavigation("Procesos_tiquets",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Procesos_tiquets>),
                propertyInfo: typeof(Personas).GetProperty("Procesos_tiquets", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Personas).GetField("<Procesos_tiquets>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!);

            // The constraint name follows the FK_<dependent>_<principal> pattern used throughout
            // this class.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Procesos_tiquets_Personas");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Optional link from Fk_proyecto to Proyecto.Codigo. The 20-character limit should agree
        /// with that key's length.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey3(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // ClientSetNull again: only tickets EF is tracking are detached in memory when a
            // tracked Proyecto is deleted.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_proyecto")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!,
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                required: false);

            // Navigation property on the ticket typed as the principal class Proyecto.
            var fk_proyectoNavigation = declaringEntityType.AddNavigation("Fk_proyectoNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Proyecto),
                propertyInfo: typeof(Procesos_tiquets).GetProperty("Fk_proyectoNavigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Procesos_tiquets).GetField("<Fk_proyectoNavigation>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!);

            // Inverse collection on Proyecto, so loading a project's Procesos_tiquets uses this
            // relationship.
            var procesos_tiquetsNavigation = principalEntityType.AddNavigation("Procesos_tiquets",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Procesos_tiquets>),
                propertyInfo: typeof(Proyecto).GetProperty("Procesos_tiquets", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Proyecto).GetField("<Procesos_tiquets>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!);

            // The constraint name is fixed here, not derived from property names.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Procesos_tiquets_Proyecto");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Optional link from Fk_tipo_incidencia to Tipo_incidencia.Codigo. A 4-character code must
        /// fit both columns.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey4(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // The index on Fk_tipo_incidencia added in Create supports this key when the principal
            // is looked up or deleted.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_tipo_incidencia")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!,
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                required: false);

            // Reference navigation to Tipo_incidencia, backed by the Fk_tipo_incidenciaNavigation
            // auto-property.
            var fk_tipo_incidenciaNavigation = declaringEntityType.AddNavigation("Fk_tipo_incidenciaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Tipo_incidencia),
                propertyInfo: typeof(Procesos_tiquets).GetProperty("Fk_tipo_incidenciaNavigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Procesos_tiquets).GetField("<Fk_tipo_incidenciaNavigation>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!);

            // Tipo_incidencia exposes the tickets of each type through its own Procesos_tiquets
            // collection.
            var procesos_tiquetsNavigation = principalEntityType.AddNavigation("Procesos_tiquets",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Procesos_tiquets>),
                propertyInfo: typeof(Tipo_incidencia).GetProperty("Procesos_tiquets", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Tipo_incidencia).GetField("<Procesos_tiquets>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!);

            // Constraint name for the Tipo_incidencia relationship.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Procesos_tiquets_Tipo_incidencia");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Optional link from the int? Fk_user to Users.Codigo, so Codigo on Users must be a
        /// compatible integer key.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey5(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // With required false and ClientSetNull, deleting a tracked Users clears Fk_user on
            // loaded tickets instead of deleting them.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_user")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!,
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                required: false);

            // Reference navigation from the ticket to Users.
            var fk_userNavigation = declaringEntityType.AddNavigation("Fk_userNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Users),
                propertyInfo: typeof(Procesos_tiquets).GetProperty("Fk_userNavigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Procesos_tiquets).GetField("<Fk_userNavigation>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!);

            // Inverse collection on Users listing the tickets that reference each user.
            var procesos_tiquetsNavigation = principalEntityType.AddNavigation("Procesos_tiquets",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Procesos_tiquets>),
                propertyInfo: typeof(Users).GetProperty("Procesos_tiquets", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Users).GetField("<Procesos_tiquets>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!);

            // Constraint name for the Users relationship.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Procesos_tiquets_Users");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Composite foreign key: the pair (Fk_persona, Fk_contacto) must match the principal's key
        /// on its own Fk_persona and Fk_contacto, position by position. The two arrays must list
        /// the properties in the same order, or values would be paired with the wrong columns.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey6(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // Because it is optional, EF treats this link as absent when any part of the pair is
            // null. For example, Fk_persona set with Fk_contacto null still links a Personas
            // through CreateForeignKey2 but no Personas_contactos. FindKey needs
            // Personas_contactos to already have a key on exactly these two properties.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_persona")!, declaringEntityType.FindProperty("Fk_contacto")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Fk_persona")!, principalEntityType.FindProperty("Fk_contacto")! })!,
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                required: false);

            // This dependent navigation is named Personas_contactos, without the Navigation suffix
            // the other five use. Code that refers to it must use this exact name.
            var personas_contactosNavigation = declaringEntityType.AddNavigation("Personas_contactos",
                runtimeForeignKey,
                onDependent: true,
                typeof(Personas_contactos),
                propertyInfo: typeof(Procesos_tiquets).GetProperty("Personas_contactos", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Procesos_tiquets).GetField("<Personas_contactos>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!);

            // Personas_contactos gets a Procesos_tiquets collection listing the tickets that point
            // at a given persona and contact pair.
            var procesos_tiquetsNavigation = principalEntityType.AddNavigation("Procesos_tiquets",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Procesos_tiquets>),
                propertyInfo: typeof(Personas_contactos).GetProperty("Procesos_tiquets", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Personas_contactos).GetField("<Procesos_tiquets>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!);

            // Constraint name for the composite relationship.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Procesos_tiquets_Personas_contactos");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Maps the entity to a plain table and nothing else. Because the schema is null, the
        /// connection's default schema applies.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            // Null annotations for function, SQL query and view leave those mappings unset, so
            // queries and saves go straight to the table named below.
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            runtimeEntityType.AddAnnotation("Relational:TableName", "Procesos_tiquets");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
