/*
 * Builds the Entity Framework Core runtime metadata for the Perfiles_pantallas_predeterminados
 * entity. Create adds four properties, a three-column primary key and an index on Id_perfil.
 * CreateForeignKey1 then adds a required, cascading link from Id_perfil to the Id key of
 * Perfiles_pantallas, with a navigation on each side. CreateAnnotations maps the type to its
 * table. CreateForeignKey1 relies on Create having already added Id_perfil, and on the principal
 * type already having its Id key, because it finds both by name.
 */
namespace ZaldeVel.CompiledModels
{
    /// <summary>
    /// Represents the runtime mapping of the <see cref="DataModels.Perfiles_pantallas_predeterminados" /> entity type.
    /// </summary>
    [Microsoft.EntityFrameworkCore.Infrastructure.EntityFrameworkInternal]
    public class Perfiles_pantallas_predeterminadosEntityType
    {
        public static Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType Create(Microsoft.EntityFrameworkCore.Metadata.RuntimeModel model, Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType? baseEntityType = null)
        {
            // The counts match what this type receives: four properties (Pantalla, Tipo,
            // Id_usuario, Id_perfil), one key, one unnamed index, and the single foreign key and
            // dependent-side navigation that CreateForeignKey1 adds later.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Perfiles_pantallas_predeterminados",
                typeof(DataModels.Perfiles_pantallas_predeterminados),
                baseEntityType,
                propertyCount: 4,
                navigationCount: 1,
                foreignKeyCount: 1,
                unnamedIndexCount: 1,
                keyCount: 1);

            // The property is bound both to the public property and to its auto-property backing
            // field. DeclaredOnly limits the lookup to members declared on this class itself.
            // Throw after save makes EF reject any change to this key column once the row is
            // saved, and values are limited to 100 characters.
            var pantalla = runtimeEntityType.AddProperty(
                "Pantalla",
                typeof(string),
                propertyInfo: typeof(DataModels.Perfiles_pantallas_predeterminados).GetProperty("Pantalla", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(DataModels.Perfiles_pantallas_predeterminados).GetField("<Pantalla>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly)!,
                afterSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Throw,
                maxLength: 100);
            // With no value generation strategy, SQL Server does not generate this value, so the
            // application must supply it before insert.
            pantalla.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Tipo is the second key part, with the same binding and save rules and a 20-character
            // limit.
            var tipo = runtimeEntityType.AddProperty(
                "Tipo",
                typeof(string),
                propertyInfo: typeof(DataModels.Perfiles_pantallas_predeterminados).GetProperty("Tipo", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(DataModels.Perfiles_pantallas_predeterminados).GetField("<Tipo>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly)!,
                afterSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Throw,
                maxLength: 20);
            tipo.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Id_usuario is the third key part and is a string column limited to 50 characters,
            // not a numeric id.
            var id_usuario = runtimeEntityType.AddProperty(
                "Id_usuario",
                typeof(string),
                propertyInfo: typeof(DataModels.Perfiles_pantallas_predeterminados).GetProperty("Id_usuario", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(DataModels.Perfiles_pantallas_predeterminados).GetField("<Id_usuario>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly)!,
                afterSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Throw,
                maxLength: 50);
            id_usuario.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Id_perfil is not part of the key, so it has no Throw-after-save rule and can be
            // reassigned. The sentinel is the CLR value EF treats as unset.
            var id_perfil = runtimeEntityType.AddProperty(
                "Id_perfil",
                typeof(System.Guid),
                propertyInfo: typeof(DataModels.Perfiles_pantallas_predeterminados).GetProperty("Id_perfil", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(DataModels.Perfiles_pantallas_predeterminados).GetField("<Id_perfil>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly)!,
                sentinel: new System.Guid("00000000-0000-0000-0000-000000000000"));
            id_perfil.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Because the key is composite, each row is unique per combination of Pantalla, Tipo
            // and Id_usuario. Two rows differing only in Id_perfil would conflict.
            var key = runtimeEntityType.AddKey(
                new[] { pantalla, tipo, id_usuario });
            runtimeEntityType.SetPrimaryKey(key);

            // The non-unique index covers the foreign key column, so many rows may share one
            // Id_perfil.
            var index = runtimeEntityType.AddIndex(
                new[] { id_perfil });

            return runtimeEntityType;
        }

        /// <summary>
        /// Both lookups use the null-forgiving operator, which only silences nullability warnings.
        /// It does not check that Id_perfil or the principal Id key actually exists.
        /// </summary>
        public static Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey1(Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
        {
            // Because the link is required with Cascade delete, deleting a Perfiles_pantallas row
            // also deletes every dependent row that points to it.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Id_perfil")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Id")! })!,
                principalEntityType,
                deleteBehavior: Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade,
                required: true);
            // This sets the database constraint name used for this relationship.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Perfiles_pantallas_predeterminados_Perfil");

            // This is the reference navigation on the dependent side. The reflection results here
            // have no null-forgiving operator, so the navigation can be registered without a
            // matching CLR property or field.
            var id_perfilNavigation = declaringEntityType.AddNavigation("Id_perfilNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(DataModels.Perfiles_pantallas),
                propertyInfo: typeof(DataModels.Perfiles_pantallas_predeterminados).GetProperty("Id_perfilNavigation", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(DataModels.Perfiles_pantallas_predeterminados).GetField("<Id_perfilNavigation>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly));

            // This is the inverse collection navigation on Perfiles_pantallas, typed as
            // ICollection, listing the rows that reference that profile.
            var perfiles_pantallas_predeterminados = principalEntityType.AddNavigation("Perfiles_pantallas_predeterminados",
                runtimeForeignKey,
                onDependent: false,
                typeof(System.Collections.Generic.ICollection<DataModels.Perfiles_pantallas_predeterminados>),
                propertyInfo: typeof(DataModels.Perfiles_pantallas).GetProperty("Perfiles_pantallas_predeterminados", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(DataModels.Perfiles_pantallas).GetField("<Perfiles_pantallas_predeterminados>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly));

            return runtimeForeignKey;
        }

        /// <summary>
        /// These annotations are read by the relational layer when it maps the type. The null
        /// entries leave the function, schema, SQL query and view mappings unset, so only the table
        /// mapping applies.
        /// </summary>
        public static void CreateAnnotations(Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType runtimeEntityType)
        {
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            // The table name equals the entity name, so queries and migrations target
            // Perfiles_pantallas_predeterminados directly.
            runtimeEntityType.AddAnnotation("Relational:TableName", "Perfiles_pantallas_predeterminados");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
