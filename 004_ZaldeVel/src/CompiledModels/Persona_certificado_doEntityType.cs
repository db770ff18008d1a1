/*
 * Builds the runtime EF Core metadata for the Persona_certificado_do entity, which links a person
 * to a Denom_origen row and stores a certificate number. Create registers the three properties,
 * the composite primary key and an index. CreateForeignKey1 and CreateForeignKey2 then attach the
 * two relationships and their navigations. CreateAnnotations maps the entity to its table. Create
 * must run before either foreign key method, because those methods find "Fk_do" and "Fk_persona"
 * by name on the declaring type, and each principal type must already have a key on its "Codigo"
 * property.
 */
using System.Collections.Generic;
using System.Reflection;
using ZaldeVel.DataModels;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.ChangeTracking;
using Microsoft.EntityFrameworkCore.Metadata.Internal;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

#pragma warning disable 219, 219, 219

namespace ZaldeVel.CompiledModels
{
    [EntityFrameworkInternal]
    public class Persona_certificado_doEntityType
    {
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            // These counts match what the methods below add to this type: three properties, one
            // key, one index, two foreign keys, and two navigations. The navigations are
            // Fk_doNavigation and Fk_personaNavigation; the two collection navigations are added
            // to the principal types instead.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Persona_certificado_do",
                typeof(Persona_certificado_do),
                baseEntityType,
                propertyCount: 3,
                navigationCount: 2,
                foreignKeyCount: 2,
                unnamedIndexCount: 1,
                keyCount: 1);

            // PropertySaveBehavior.Throw makes EF throw if this key column is changed after the
            // row is saved. The string is capped at 15 characters.
            var fk_persona = runtimeEntityType.AddProperty(
                "Fk_persona",
                typeof(string),
                propertyInfo: typeof(Persona_certificado_do).GetProperty("Fk_persona", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Persona_certificado_do).GetField("<Fk_persona>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                afterSaveBehavior: PropertySaveBehavior.Throw,
                maxLength: 15);
            // With strategy None, SQL Server generates no value for this column, so the caller
            // must supply it.
            fk_persona.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The sentinel of 0 is the value EF treats as "not set" for this short key part.
            var fk_do = runtimeEntityType.AddProperty(
                "Fk_do",
                typeof(short),
                propertyInfo: typeof(Persona_certificado_do).GetProperty("Fk_do", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Persona_certificado_do).GetField("<Fk_do>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                afterSaveBehavior: PropertySaveBehavior.Throw,
                sentinel: (short)0);
            fk_do.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // This property is not part of the key and has no Throw behavior, so it can be updated
            // after save. It is limited to 20 characters.
            var numero_certificado = runtimeEntityType.AddProperty(
                "Numero_certificado",
                typeof(string),
                propertyInfo: typeof(Persona_certificado_do).GetProperty("Numero_certificado", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Persona_certificado_do).GetField("<Numero_certificado>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                maxLength: 20);
            numero_certificado.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The composite key allows one row per (Fk_persona, Fk_do) pair. For example, ("X", 3)
            // can appear only once, while ("X", 4) is a separate row.
            var key = runtimeEntityType.AddKey(
                new[] { fk_persona, fk_do });
            runtimeEntityType.SetPrimaryKey(key);

            // Fk_persona leads the primary key, so lookups on Fk_do alone, such as those for the
            // Denom_origen relationship, need this separate index.
            var index = runtimeEntityType.AddIndex(
                new[] { fk_do });

            return runtimeEntityType;
        }

        /// <summary>
        /// Sets up a required link from Fk_do to the principal's Codigo key. ClientSetNull means
        /// the database does not cascade deletes of the principal to these rows, unlike the Cascade
        /// used in CreateForeignKey2.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey1(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_do") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                required: true);

            // Reference navigation on the dependent side, typed as Denom_origen and bound to its
            // auto-property backing field.
            var fk_doNavigation = declaringEntityType.AddNavigation("Fk_doNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Denom_origen),
                propertyInfo: typeof(Persona_certificado_do).GetProperty("Fk_doNavigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Persona_certificado_do).GetField("<Fk_doNavigation>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // Collection navigation on Denom_origen that holds all of its Persona_certificado_do
            // rows. Personas uses the same name in CreateForeignKey2, which causes no clash
            // because the two names sit on different principal types.
            var persona_certificado_do = principalEntityType.AddNavigation("Persona_certificado_do",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Persona_certificado_do>),
                propertyInfo: typeof(Denom_origen).GetProperty("Persona_certificado_do", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Denom_origen).GetField("<Persona_certificado_do>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // Constraint name used in the relational schema.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Persona_certificado_do_Denom_origen");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Sets up a required link from Fk_persona to the Personas Codigo key. With Cascade,
        /// deleting a person also deletes that person's certificate rows.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey2(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_persona") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.Cascade,
                required: true);

            var fk_personaNavigation = declaringEntityType.AddNavigation("Fk_personaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Personas),
                propertyInfo: typeof(Persona_certificado_do).GetProperty("Fk_personaNavigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Persona_certificado_do).GetField("<Fk_personaNavigation>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            var persona_certificado_do = principalEntityType.AddNavigation("Persona_certificado_do",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Persona_certificado_do>),
                propertyInfo: typeof(Personas).GetProperty("Persona_certificado_do", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Personas).GetField("<Persona_certificado_do>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Persona_certificado_do_Persona");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Maps the entity to table Persona_certificado_do. A null schema leaves the default schema
        /// in effect, and the null view, function and SQL query entries mean it maps to none of
        /// those.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            runtimeEntityType.AddAnnotation("Relational:TableName", "Persona_certificado_do");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
