/*
 * Builds Entity Framework Core runtime metadata for the Relacion_personas entity, which links two
 * Personas rows and stores a partition percentage and a relation type. Create registers the scalar
 * properties, the Id primary key and one index per person column. CreateForeignKey1 and
 * CreateForeignKey2 then tie each person column to the Codigo key of Personas and add navigations
 * on both sides, so they need Create to have run first and Personas to already expose a key on
 * Codigo. CreateAnnotations maps the type to its table and ends in the Customize hook.
 */
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Data.Common;
using System.Diagnostics.CodeAnalysis;
using System.Linq.Expressions;
using System.Reflection;
using System.Runtime.CompilerServices;
using ZaldeVel.DataModels;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Metadata.Conventions;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Storage;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

namespace ZaldeVel.CompiledModels
{
    [EntityFrameworkInternal]
    public partial class Relacion_personasEntityType
    {
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            // The counts passed here match what this file adds: five properties, two navigations,
            // two foreign keys, two unnamed indexes and one key, so they must be kept in step when
            // members are added or removed.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Relacion_personas",
                typeof(Relacion_personas),
                baseEntityType,
                propertyCount: 5,
                navigationCount: 2,
                foreignKeyCount: 2,
                unnamedIndexCount: 2,
                keyCount: 1);

            // Both the public property and its compiler-generated backing field are supplied, so
            // EF Core can read and write the value without going through the property.
            var Id = runtimeEntityType.AddProperty(
                "Id",
                typeof(long),
                propertyInfo: typeof(Relacion_personas).GetProperty("Id", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Relacion_personas).GetField("<Id>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                valueGenerated: ValueGenerated.OnAdd,
                afterSaveBehavior: PropertySaveBehavior.Throw,
                sentinel: 0L);
            // The IdentityColumn strategy makes SQL Server generate Id as an identity column.
            Id.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

            // Nullable with a length limit of 15, so a relation row can be stored without a first
            // person.
            var Fk_persona1 = runtimeEntityType.AddProperty(
                "Fk_persona1",
                typeof(string),
                propertyInfo: typeof(Relacion_personas).GetProperty("Fk_persona1", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Relacion_personas).GetField("<Fk_persona1>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 15);
            // None stops SQL Server from generating this value, so it is always supplied by the
            // application.
            Fk_persona1.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Fk_persona2 = runtimeEntityType.AddProperty(
                "Fk_persona2",
                typeof(string),
                propertyInfo: typeof(Relacion_personas).GetProperty("Fk_persona2", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Relacion_personas).GetField("<Fk_persona2>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 15);
            Fk_persona2.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable decimal whose column type comes from the annotation below rather than from
            // a default mapping.
            var Porcentaje_particion = runtimeEntityType.AddProperty(
                "Porcentaje_particion",
                typeof(decimal?),
                propertyInfo: typeof(Relacion_personas).GetProperty("Porcentaje_particion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Relacion_personas).GetField("<Porcentaje_particion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // decimal(5, 2) holds three integer digits and two decimals, so the largest value is
            // 999.99 and 12.5 is stored as 12.50.
            Porcentaje_particion.AddAnnotation("Relational:ColumnType", "decimal(5, 2)");
            Porcentaje_particion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable int stored as is, with no value converter.
            var Tipo_relacion = runtimeEntityType.AddProperty(
                "Tipo_relacion",
                typeof(int?),
                propertyInfo: typeof(Relacion_personas).GetProperty("Tipo_relacion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Relacion_personas).GetField("<Tipo_relacion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Tipo_relacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Id alone forms the key, so every lookup by key and every change-tracking identity
            // uses only this column.
            var key = runtimeEntityType.AddKey(
                new[] { Id });
            runtimeEntityType.SetPrimaryKey(key);

            // Each person column gets its own single-column index, which backs the two foreign key
            // lookups.
            var index = runtimeEntityType.AddIndex(
                new[] { Fk_persona1 });

            var index0 = runtimeEntityType.AddIndex(
                new[] { Fk_persona2 });

            return runtimeEntityType;
        }

        /// <summary>
        /// Links Fk_persona1 to Personas.Codigo; FindProperty and FindKey return null if Create or
        /// the Personas key setup has not run yet. ClientSetNull makes EF Core set Fk_persona1 to
        /// null on tracked dependents when their Personas is deleted, without asking the database
        /// to cascade.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey1(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_persona1") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull);

            // onDependent: true places this single-valued navigation on Relacion_personas,
            // pointing at the Personas row named by Fk_persona1.
            var Fk_persona1Navigation = declaringEntityType.AddNavigation("Fk_persona1Navigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Personas),
                propertyInfo: typeof(Relacion_personas).GetProperty("Fk_persona1Navigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Relacion_personas).GetField("<Fk_persona1Navigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // The inverse collection on Personas holds every relation in which that person is the
            // first party.
            var Relacion_personasFk_persona1Navigation = principalEntityType.AddNavigation("Relacion_personasFk_persona1Navigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Relacion_personas>),
                propertyInfo: typeof(Personas).GetProperty("Relacion_personasFk_persona1Navigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Personas).GetField("<Relacion_personasFk_persona1Navigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));
            // Sets the database constraint name, so generated SQL and migrations refer to this
            // exact foreign key.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Relacion_personas_Personas1");

            return runtimeForeignKey;
        }

        /// <summary>
        /// Same shape as CreateForeignKey1 but for Fk_persona2. Because Personas gets a separate
        /// inverse collection for each key, the two roles stay apart when navigating from a person.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey2(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_persona2") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull);

            var Fk_persona2Navigation = declaringEntityType.AddNavigation("Fk_persona2Navigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Personas),
                propertyInfo: typeof(Relacion_personas).GetProperty("Fk_persona2Navigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Relacion_personas).GetField("<Fk_persona2Navigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // Collection on Personas for relations in which that person is the second party.
            var Relacion_personasFk_persona2Navigation = principalEntityType.AddNavigation("Relacion_personasFk_persona2Navigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Relacion_personas>),
                propertyInfo: typeof(Personas).GetProperty("Relacion_personasFk_persona2Navigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Personas).GetField("<Relacion_personasFk_persona2Navigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Relacion_personas_Personas2");

            return runtimeForeignKey;
        }

        /// <summary>
        /// The null annotations state that the entity has no schema, view, function or SQL query
        /// mapping, leaving only the table name.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            runtimeEntityType.AddAnnotation("Relational:TableName", "Relacion_personas");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);

            // Runs last so that any custom code sees the fully annotated entity type.
            Customize(runtimeEntityType);
        }

        /// <summary>
        /// When no other part of the partial class gives this method a body, the call above is
        /// removed by the compiler and nothing runs.
        /// </summary>
        static partial void Customize(RuntimeEntityType runtimeEntityType);
    }
}
