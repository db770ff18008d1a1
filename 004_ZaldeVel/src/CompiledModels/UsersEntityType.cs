/*
 * Builds the Entity Framework Core runtime metadata for the Users entity: its six properties,
 * primary key, two indexes, and two foreign keys with navigations on both ends. Create must run
 * before either foreign-key method, because those methods find Fk_operario, Fk_persona and the
 * principal's Codigo by name on entity types that are already built. CreateAnnotations separately
 * sets the relational mapping for the entity.
 */
using System.Collections.Generic;
using System.Reflection;
using ZaldeVel.DataModels;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;

#nullable disable

namespace ZaldeVel.CompiledModels
{
    [EntityFrameworkInternal]
    public class UsersEntityType
    {
        /// <summary>
        /// Reflection flags for public instance properties declared on Users itself, leaving out
        /// inherited ones; GetProperty uses them to bind each mapped property.
        /// </summary>
        private const BindingFlags PublicMember = BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly;
        /// <summary>
        /// Flags for the private backing fields of the auto-properties, found by their
        /// &lt;Name&gt;k__BackingField names, so EF Core can reach values through the field.
        /// </summary>
        private const BindingFlags BackingField = BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly;

        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            // Registers Users under its full type name; baseEntityType stays null unless a base
            // type is passed in, so Users normally maps as a root entity.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Users",
                typeof(Users),
                baseEntityType,
                propertyCount: 6,
                navigationCount: 11,
                foreignKeyCount: 2,
                unnamedIndexCount: 2,
                keyCount: 1);

            // Codigo is the key: afterSaveBehavior Throw makes changing it after the row is saved
            // an error, and sentinel 0 is the value treated as not yet set.
            var codigo = runtimeEntityType.AddProperty(
                "Codigo",
                typeof(int),
                propertyInfo: typeof(Users).GetProperty("Codigo", PublicMember),
                fieldInfo: typeof(Users).GetField("<Codigo>k__BackingField", BackingField),
                afterSaveBehavior: PropertySaveBehavior.Throw,
                sentinel: 0);
            // Strategy None means no SQL Server identity generation, so Codigo values must come
            // from the application.
            codigo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var email = runtimeEntityType.AddProperty(
                "Email",
                typeof(string),
                propertyInfo: typeof(Users).GetProperty("Email", PublicMember),
                fieldInfo: typeof(Users).GetField("<Email>k__BackingField", BackingField),
                nullable: true,
                maxLength: 100);
            email.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var fk_operario = runtimeEntityType.AddProperty(
                "Fk_operario",
                typeof(string),
                propertyInfo: typeof(Users).GetProperty("Fk_operario", PublicMember),
                fieldInfo: typeof(Users).GetField("<Fk_operario>k__BackingField", BackingField),
                nullable: true,
                maxLength: 10);
            fk_operario.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var fk_persona = runtimeEntityType.AddProperty(
                "Fk_persona",
                typeof(string),
                propertyInfo: typeof(Users).GetProperty("Fk_persona", PublicMember),
                fieldInfo: typeof(Users).GetField("<Fk_persona>k__BackingField", BackingField),
                nullable: true,
                maxLength: 15);
            fk_persona.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var username = runtimeEntityType.AddProperty(
                "Username",
                typeof(string),
                propertyInfo: typeof(Users).GetProperty("Username", PublicMember),
                fieldInfo: typeof(Users).GetField("<Username>k__BackingField", BackingField),
                nullable: true,
                maxLength: 30);
            username.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Setting unicode to false maps this column to a non-Unicode string type, unlike the
            // other string columns here, with a maximum length of 30.
            var usuario_beldedex = runtimeEntityType.AddProperty(
                "Usuario_beldedex",
                typeof(string),
                propertyInfo: typeof(Users).GetProperty("Usuario_beldedex", PublicMember),
                fieldInfo: typeof(Users).GetField("<Usuario_beldedex>k__BackingField", BackingField),
                nullable: true,
                maxLength: 30,
                unicode: false);
            usuario_beldedex.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The primary key is Codigo alone and is named PK_User in the database rather than
            // taking a name derived from the table.
            var key = runtimeEntityType.AddKey(new[] { codigo });
            runtimeEntityType.SetPrimaryKey(key);
            key.AddAnnotation("Relational:Name", "PK_User");

            // Each foreign-key column gets its own single-column index.
            runtimeEntityType.AddIndex(new[] { fk_operario });
            runtimeEntityType.AddIndex(new[] { fk_persona });

            return runtimeEntityType;
        }

        /// <summary>
        /// Links Fk_operario on Users to the principal's key on Codigo, and the principal must
        /// already hold a key on exactly that property or FindKey returns null. Deleting an
        /// Operarios sets Fk_operario to null on its users instead of deleting them.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey1(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(
                new[] { declaringEntityType.FindProperty("Fk_operario") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.SetNull);

            // Both ends get a navigation: each user points to one Operarios, and each Operarios
            // keeps its users in a collection.
            declaringEntityType.AddNavigation("Fk_operarioNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Operarios),
                propertyInfo: typeof(Users).GetProperty("Fk_operarioNavigation", PublicMember),
                fieldInfo: typeof(Users).GetField("<Fk_operarioNavigation>k__BackingField", BackingField));

            principalEntityType.AddNavigation("Users",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Users>),
                propertyInfo: typeof(Operarios).GetProperty("Users", PublicMember),
                fieldInfo: typeof(Operarios).GetField("<Users>k__BackingField", BackingField));

            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Users_Operarios");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Has the same shape as the Fk_operario relationship, but no delete behavior is given, so
        /// the EF Core default for an optional relationship applies instead of SetNull.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey2(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(
                new[] { declaringEntityType.FindProperty("Fk_persona") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType);

            declaringEntityType.AddNavigation("Fk_personaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Personas),
                propertyInfo: typeof(Users).GetProperty("Fk_personaNavigation", PublicMember),
                fieldInfo: typeof(Users).GetField("<Fk_personaNavigation>k__BackingField", BackingField));

            principalEntityType.AddNavigation("Users",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Users>),
                propertyInfo: typeof(Personas).GetProperty("Users", PublicMember),
                fieldInfo: typeof(Personas).GetField("<Users>k__BackingField", BackingField));

            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Users_Personas");
            return runtimeForeignKey;
        }

        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            // Null values state outright that no function, schema, SQL query or view is used, so
            // only the table name Users drives the mapping.
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            runtimeEntityType.AddAnnotation("Relational:TableName", "Users");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
