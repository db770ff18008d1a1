/*
 * Builds the runtime Entity Framework Core metadata for the Personas_campos_usuario entity, a row
 * keyed by the pair fk_persona and fk_campo that holds a Valor and an optional fk_opcion. Create
 * registers the entity type, its four properties, its primary key and two indexes. The three
 * CreateForeignKey methods then find those properties by name and link them to the "Codigo" key of
 * a principal entity type, adding a navigation on each side. They can only work once Create has
 * run and each principal type already has its Codigo key. CreateAnnotations maps the type to its
 * table.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Dynamic;
using System.Linq.Expressions;
using System.Reflection;
using ZaldeVel.DataModels;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Conventions;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Storage;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Microsoft.EntityFrameworkCore.ChangeTracking;
using Microsoft.EntityFrameworkCore.ChangeTracking.Internal;
using Microsoft.EntityFrameworkCore.Diagnostics;
using Microsoft.EntityFrameworkCore.Internal;
using Microsoft.EntityFrameworkCore.Storage.Json;
using Microsoft.EntityFrameworkCore.Metadata.Internal;
using Microsoft.EntityFrameworkCore.ValueGeneration;
using Microsoft.EntityFrameworkCore.ValueGeneration.Internal;

namespace ZaldeVel.CompiledModels
{
    /// <summary>
    /// The class holds no state and all of its members are static, so it only groups the setup
    /// steps for this one entity type.
    /// </summary>
    [EntityFrameworkInternalAttribute]
    public class Personas_campos_usuarioEntityType
    {
        /// <summary>
        /// Passing no baseEntityType leaves the new entity type with no base type in the model.
        /// </summary>
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            // The capacities passed here match what the class adds: four AddProperty calls and one
            // key in Create, two indexes, three foreign keys, and three navigations declared on
            // this type. Those navigations come one from each CreateForeignKey method.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Personas_campos_usuario",
                typeof(Personas_campos_usuario),
                baseEntityType,
                propertyCount: 4,
                navigationCount: 3,
                complexPropertyCount: 0,
                foreignKeyCount: 3,
                unnamedIndexCount: 2,
                keyCount: 1);

            // fk_persona is a required string of at most 15 characters. PropertySaveBehavior.Throw
            // makes any change to it after the row is saved raise an exception, which keeps this
            // primary key column fixed once stored.
            var fk_persona = runtimeEntityType.AddProperty(
                "fk_persona",
                typeof(string),
                propertyInfo: typeof(Personas_campos_usuario).GetProperty("fk_persona", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Personas_campos_usuario).GetField("<fk_persona>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                nullable: false,
                concurrencyToken: false,
                sentinel: null,
                afterSaveBehavior: PropertySaveBehavior.Throw,
                maxLength: 15);
            // A value generation strategy of None means SQL Server supplies no value for this
            // column, so the application must set it before saving.
            fk_persona.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // fk_campo is the second primary key column and carries the same Throw-after-save
            // rule. The rule stops a saved row from being moved to another key pair.
            var fk_campo = runtimeEntityType.AddProperty(
                "fk_campo",
                typeof(Guid),
                propertyInfo: typeof(Personas_campos_usuario).GetProperty("fk_campo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Personas_campos_usuario).GetField("<fk_campo>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                nullable: false,
                concurrencyToken: false,
                afterSaveBehavior: PropertySaveBehavior.Throw,
                sentinel: new Guid("00000000-0000-0000-0000-000000000000"));
            fk_campo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Valor is an optional string of at most 300 characters. It gets no afterSaveBehavior,
            // so the default rule applies and it can be changed freely after saving.
            var Valor = runtimeEntityType.AddProperty(
                "Valor",
                typeof(string),
                propertyInfo: typeof(Personas_campos_usuario).GetProperty("Valor", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Personas_campos_usuario).GetField("<Valor>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 300);
            Valor.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // fk_opcion is a nullable long, so a row may point at no option at all. This matches
            // the foreign key in CreateForeignKey2, which is not marked required.
            var fk_opcion = runtimeEntityType.AddProperty(
                "fk_opcion",
                typeof(long?),
                propertyInfo: typeof(Personas_campos_usuario).GetProperty("fk_opcion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Personas_campos_usuario).GetField("<fk_opcion>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                nullable: true);
            fk_opcion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The key lists fk_persona before fk_campo, which sets the key column order. Each pair
            // can appear in only one row, so persona "A1" can store one Valor for a given campo
            // Guid.
            var key = runtimeEntityType.AddKey(
                new[] { fk_persona, fk_campo });
            runtimeEntityType.SetPrimaryKey(key);

            // fk_campo is the second key column, so the key alone does not order rows by it. This
            // index supports lookups and joins on fk_campo by itself, including the relationship
            // built in CreateForeignKey1.
            var index = runtimeEntityType.AddIndex(
                new[] { fk_campo });

            // A separate index covers the optional fk_opcion foreign key column.
            var index0 = runtimeEntityType.AddIndex(
                new[] { fk_opcion });

            return runtimeEntityType;
        }


        /// <summary>
        /// The relationship is marked required, so each row must reference an existing principal
        /// through fk_campo. The principal type passed in must already have a key on its Codigo
        /// property.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey1(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("fk_campo") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                required: true);

            // onDependent: true places this single-reference navigation on
            // Personas_campos_usuario, the side that holds the foreign key column.
            var fk_campoNavigation = declaringEntityType.AddNavigation("fk_campoNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Campos_usuario),
                propertyInfo: typeof(Personas_campos_usuario).GetProperty("fk_campoNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Personas_campos_usuario).GetField("<fk_campoNavigation>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly));

            // This is the inverse navigation, a collection on Campos_usuario that lists every row
            // pointing at it through fk_campo.
            var Personas_campos_usuario = principalEntityType.AddNavigation("Personas_campos_usuario",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Personas_campos_usuario>),
                propertyInfo: typeof(Campos_usuario).GetProperty("Personas_campos_usuario", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Campos_usuario).GetField("<Personas_campos_usuario>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly));
            // Sets the relational constraint name used for this foreign key.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Personas_campos_usuario_campos_usuarios");

            return runtimeForeignKey;
        }

        /// <summary>
        /// No required flag or delete behavior is given, so the relationship stays optional. A row
        /// with a null fk_opcion has no related option.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey2(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("fk_opcion") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType);

            var fk_opcionNavigation = declaringEntityType.AddNavigation("fk_opcionNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Campos_usuario_opciones),
                propertyInfo: typeof(Personas_campos_usuario).GetProperty("fk_opcionNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Personas_campos_usuario).GetField("<fk_opcionNavigation>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly));

            // Adds the collection side on Campos_usuario_opciones for rows that reference it
            // through fk_opcion.
            var Personas_campos_usuario = principalEntityType.AddNavigation("Personas_campos_usuario",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Personas_campos_usuario>),
                propertyInfo: typeof(Campos_usuario_opciones).GetProperty("Personas_campos_usuario", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Campos_usuario_opciones).GetField("<Personas_campos_usuario>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly));
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Personas_opciones_campos");

            return runtimeForeignKey;
        }

        /// <summary>
        /// This is the only relationship in the class declared with DeleteBehavior.Cascade.
        /// Deleting a Personas principal also deletes its dependent Personas_campos_usuario rows.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey3(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("fk_persona") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.Cascade,
                required: true);

            // This adds the reference from each row to its owning Personas principal, resolved
            // through fk_persona.
            var fk_personaNavigation = declaringEntityType.AddNavigation("fk_personaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Personas),
                propertyInfo: typeof(Personas_campos_usuario).GetProperty("fk_personaNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Personas_campos_usuario).GetField("<fk_personaNavigation>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly));

            // The Personas side gets a collection of all its Personas_campos_usuario rows, which
            // is what the cascade delete walks through.
            var Personas_campos_usuario = principalEntityType.AddNavigation("Personas_campos_usuario",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Personas_campos_usuario>),
                propertyInfo: typeof(Personas).GetProperty("Personas_campos_usuario", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Personas).GetField("<Personas_campos_usuario>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly));
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Personas_campos_usuario_Personas");

            return runtimeForeignKey;
        }

        /// <summary>
        /// Maps the entity to the table Personas_campos_usuario. Leaving the schema null means no
        /// explicit schema is set. Null function, SQL query and view entries mean the type is read
        /// from and written to the table alone.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            runtimeEntityType.AddAnnotation("Relational:TableName", "Personas_campos_usuario");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
