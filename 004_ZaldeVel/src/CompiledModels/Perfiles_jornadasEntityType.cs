/*
 * Describes the Perfiles_jornadas entity to Entity Framework Core's runtime model by hand,
 * property by property, instead of leaving EF Core to infer it from the class. Create adds the
 * entity type to the given RuntimeModel, registers its nine scalar columns with their CLR types,
 * backing fields, length limits and save rules, and makes Id the only primary key.
 * CreateAnnotations then takes the entity type that Create returned and attaches the relational
 * mapping, tying it to the Perfiles_jornadas table in the default schema. The directives below
 * silence unused-variable and obsolete-member warnings and switch off nullable reference analysis,
 * so the `= null` defaults raise no warnings.
 */
#pragma warning disable 219, 612, 618
#nullable disable

namespace ZaldeVel.CompiledModels
{
    /// <summary>
    /// The attribute marks this class as EF Core infrastructure surface rather than API meant to be
    /// called from application code.
    /// </summary>
    [global::Microsoft.EntityFrameworkCore.Infrastructure.EntityFrameworkInternal]
    public class Perfiles_jornadasEntityType
    {
        /// <summary>
        /// Returns the new entity type, which the caller must then pass to CreateAnnotations.
        /// baseEntityType defaults to null, so unless a caller supplies one the type is registered
        /// as the root of its own hierarchy.
        /// </summary>
        public static global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType Create(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeModel model, global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType baseEntityType = null)
        {
            // The counts size the entity type's internal collections and have to match what is
            // added below. The nine AddProperty calls match propertyCount 9, and the single AddKey
            // matches keyCount 1.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Perfiles_jornadas",
                typeof(global::ZaldeVel.DataModels.Perfiles_jornadas),
                baseEntityType,
                propertyCount: 9,
                navigationCount: 6,
                complexPropertyCount: 0,
                keyCount: 1);

            // Id is a required string, since nullable is left at its default of false, limited to
            // 10 characters. Its value is never generated, so the application must set it before
            // insert. AfterSave is Throw, so changing the key of an entity that is already saved
            // makes SaveChanges fail instead of rewriting the row's identity. PreferField means EF
            // reads and writes the auto-property's backing field directly, bypassing any logic in
            // the property accessors.
            var id = runtimeEntityType.AddProperty(
                "Id",
                typeof(string),
                typeof(global::ZaldeVel.DataModels.Perfiles_jornadas).GetProperty("Id", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                typeof(global::ZaldeVel.DataModels.Perfiles_jornadas).GetField("<Id>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                maxLength: 10,
                valueGenerated: global::Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
                beforeSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                afterSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Throw,
                sentinel: null);
            // The None strategy keeps SQL Server from treating this column as IDENTITY or
            // sequence-backed. The same annotation is repeated on every property below for the
            // same reason.
            id.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Unlike Id, this column is nullable and stays editable after save (AfterSave is
            // Save). Its 10-character limit matches the key's, so a reference value such as a
            // 10-character Id fits but an 11-character one exceeds the declared column size.
            var color_referencia = runtimeEntityType.AddProperty(
                "Color_referencia",
                typeof(string),
                typeof(global::ZaldeVel.DataModels.Perfiles_jornadas).GetProperty("Color_referencia", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                typeof(global::ZaldeVel.DataModels.Perfiles_jornadas).GetField("<Color_referencia>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 10,
                valueGenerated: global::Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
                beforeSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                afterSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save);
            color_referencia.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // The tightest limit in the type: at most 4 characters. For example, a five-letter
            // value would be over the declared length by one.
            var desc_4d = runtimeEntityType.AddProperty(
                "Desc_4d",
                typeof(string),
                typeof(global::ZaldeVel.DataModels.Perfiles_jornadas).GetProperty("Desc_4d", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                typeof(global::ZaldeVel.DataModels.Perfiles_jornadas).GetField("<Desc_4d>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 4,
                valueGenerated: global::Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
                beforeSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                afterSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save);
            desc_4d.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // A nullable short description capped at 15 characters, editable both before and after
            // the first save.
            var desc_abreviada = runtimeEntityType.AddProperty(
                "Desc_abreviada",
                typeof(string),
                typeof(global::ZaldeVel.DataModels.Perfiles_jornadas).GetProperty("Desc_abreviada", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                typeof(global::ZaldeVel.DataModels.Perfiles_jornadas).GetField("<Desc_abreviada>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 15,
                valueGenerated: global::Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
                beforeSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                afterSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save);
            desc_abreviada.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // The widest text column here, at up to 200 characters. Like the other non-key strings
            // it is nullable, so an unset description is stored as NULL rather than an empty
            // string.
            var descripcion = runtimeEntityType.AddProperty(
                "Descripcion",
                typeof(string),
                typeof(global::ZaldeVel.DataModels.Perfiles_jornadas).GetProperty("Descripcion", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                typeof(global::ZaldeVel.DataModels.Perfiles_jornadas).GetField("<Descripcion>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 200,
                valueGenerated: global::Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
                beforeSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                afterSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save);
            descripcion.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // A nullable bool gives three states: true, false and NULL for not set. No maxLength
            // is given because length limits only apply to the string columns.
            var disponible_web = runtimeEntityType.AddProperty(
                "Disponible_web",
                typeof(bool?),
                typeof(global::ZaldeVel.DataModels.Perfiles_jornadas).GetProperty("Disponible_web", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                typeof(global::ZaldeVel.DataModels.Perfiles_jornadas).GetField("<Disponible_web>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: global::Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
                beforeSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                afterSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save);
            disponible_web.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Same three-state nullable flag shape as Disponible_web, with the same save rules.
            var mostrar_a_usuarios = runtimeEntityType.AddProperty(
                "Mostrar_a_usuarios",
                typeof(bool?),
                typeof(global::ZaldeVel.DataModels.Perfiles_jornadas).GetProperty("Mostrar_a_usuarios", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                typeof(global::ZaldeVel.DataModels.Perfiles_jornadas).GetField("<Mostrar_a_usuarios>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: global::Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
                beforeSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                afterSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save);
            mostrar_a_usuarios.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Stored as a nullable byte, so any value written here must fit in the range 0 to 255,
            // or be null.
            var tipo_perfil = runtimeEntityType.AddProperty(
                "Tipo_perfil",
                typeof(byte?),
                typeof(global::ZaldeVel.DataModels.Perfiles_jornadas).GetProperty("Tipo_perfil", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                typeof(global::ZaldeVel.DataModels.Perfiles_jornadas).GetField("<Tipo_perfil>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: global::Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
                beforeSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                afterSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save);
            tipo_perfil.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Same nullable byte shape as Tipo_perfil, limited to the range 0 to 255 or null.
            var tipo_uso_perfil = runtimeEntityType.AddProperty(
                "Tipo_uso_perfil",
                typeof(byte?),
                typeof(global::ZaldeVel.DataModels.Perfiles_jornadas).GetProperty("Tipo_uso_perfil", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                typeof(global::ZaldeVel.DataModels.Perfiles_jornadas).GetField("<Tipo_uso_perfil>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: global::Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
                beforeSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                afterSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save);
            tipo_uso_perfil.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // The key contains only id, so uniqueness and identity tracking rest entirely on that
            // one 10-character string.
            var key = runtimeEntityType.AddKey(
                new[] { id });
            // Promoting the key to primary is what lets EF track instances by Id and enforce the
            // Throw-after-save rule set on that property.
            runtimeEntityType.SetPrimaryKey(key);

            // The returned type still has no table mapping; CreateAnnotations must be called with
            // it for the relational annotations to exist.
            return runtimeEntityType;
        }

        /// <summary>
        /// Adds only relational metadata, so it must run after Create, on the entity type Create
        /// returned.
        /// </summary>
        public static void CreateAnnotations(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType runtimeEntityType)
        {
            // Null for FunctionName, SqlQuery, ViewName and ViewSchema means the entity is mapped
            // to neither a table-valued function, a raw SQL query nor a view.
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            // A null schema leaves the table in the database's default schema instead of naming
            // one here.
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            // The only non-null mapping: reads and writes go to the Perfiles_jornadas table, whose
            // name matches the CLR class name.
            runtimeEntityType.AddAnnotation("Relational:TableName", "Perfiles_jornadas");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
