/*
 * Builds the runtime description of one entity that Entity Framework Core uses in place of model
 * discovery: its 20 scalar properties, its primary key and its two indexes. Create registers the
 * entity and its columns and returns the RuntimeEntityType. CreateForeignKey1 takes that same
 * object and links Fk_centro to the Codigo key of the Centros entity, adding a navigation on each
 * side. CreateForeignKey1 finds Fk_centro by name, so Create must already have run on the instance
 * passed to it. CreateAnnotations then maps the entity to its table.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Microsoft.EntityFrameworkCore.ChangeTracking.Internal;
using Microsoft.EntityFrameworkCore.Storage.Json;
using ZaldeVel.DataModels;

#pragma warning disable 219, 612, 618
#nullable disable

namespace ZaldeVel.CompiledModels
{
    /// <summary>
    /// Runtime metadata for the Inventarios_ciclicos_usuarios entity, built ahead of time so the
    /// model does not have to be discovered by reflection at startup. Every property name, type and
    /// backing field named here must match the ZaldeVel.DataModels class and the database table, or
    /// model loading or queries will fail.
    /// </summary>
    [EntityFrameworkInternal]
    public class Inventarios_ciclicos_usuariosEntityType
    {
        /// <summary>
        /// Adds the entity to the model and defines its columns, key and indexes; baseEntityType is
        /// passed straight through and stays null unless the caller gives one.
        /// </summary>
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            // The declared counts size the entity's internal storage up front and have to agree
            // with what is added below: 20 AddProperty calls, one key, one unnamed and one named
            // index, and the single foreign key from CreateForeignKey1. Adding or removing a
            // column or index means changing these numbers as well.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Inventarios_ciclicos_usuarios",
                typeof(Inventarios_ciclicos_usuarios),
                baseEntityType,
                sharedClrType: false,
                derivedTypesCount: 0,
                propertyCount: 20,
                navigationCount: 2,
                complexPropertyCount: 0,
                servicePropertyCount: 0,
                foreignKeyCount: 1,
                unnamedIndexCount: 1,
                namedIndexCount: 1,
                keyCount: 1);

            // Each property is bound both to the public getter and to the compiler-generated
            // auto-property backing field, which Entity Framework Core uses to read and write
            // values directly. The key Id comes first and the other properties follow in
            // alphabetical order.
            var Id = runtimeEntityType.AddProperty(
                "Id",
                typeof(int),
                propertyInfo: typeof(Inventarios_ciclicos_usuarios).GetProperty("Id", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Inventarios_ciclicos_usuarios).GetField("<Id>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                afterSaveBehavior: PropertySaveBehavior.Throw,
                valueGenerated: ValueGenerated.OnAdd,
                sentinel: 0);
            // Marks Id as a SQL Server identity column. The sentinel of 0 means an entity added
            // with Id 0 gets its value from the database on insert. PropertySaveBehavior.Throw
            // makes saving an already-stored row fail if Id has been changed.
            Id.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

            // Activo is generated on add with sentinel true. When the property is still true,
            // Entity Framework Core treats it as unset, leaves it out of the INSERT and lets the
            // column default supply the value. For example, a new row with Activo = true is
            // inserted without the column and the default fills in true. A row with Activo = false
            // is inserted with false written explicitly.
            var Activo = runtimeEntityType.AddProperty(
                "Activo",
                typeof(bool),
                propertyInfo: typeof(Inventarios_ciclicos_usuarios).GetProperty("Activo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Inventarios_ciclicos_usuarios).GetField("<Activo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                valueGenerated: ValueGenerated.OnAdd,
                sentinel: true);
            Activo.AddAnnotation("Relational:DefaultConstraintName", "DF_Inventarios_ciclicos_usuarios_Activo");
            Activo.AddAnnotation("Relational:DefaultValue", true);
            // None means the column is not an identity column. Activo gets its value only from the
            // default constraint or from the application.
            Activo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Almacenes is a nullable string with no maxLength, so this model puts no length limit
            // on it. Articulos_fijos below is set up the same way.
            var Almacenes = runtimeEntityType.AddProperty(
                "Almacenes",
                typeof(string),
                propertyInfo: typeof(Inventarios_ciclicos_usuarios).GetProperty("Almacenes", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Inventarios_ciclicos_usuarios).GetField("<Almacenes>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                sentinel: null);
            Almacenes.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Articulos_fijos = runtimeEntityType.AddProperty(
                "Articulos_fijos",
                typeof(string),
                propertyInfo: typeof(Inventarios_ciclicos_usuarios).GetProperty("Articulos_fijos", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Inventarios_ciclicos_usuarios).GetField("<Articulos_fijos>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                sentinel: null);
            Articulos_fijos.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Domingo is not generated on add and its sentinel is false, so its value is always
            // written on insert and an unset property stores false. The constraint name is
            // recorded, but no DefaultValue annotation goes with it, unlike the Lunes through
            // Viernes columns.
            var Domingo = runtimeEntityType.AddProperty(
                "Domingo",
                typeof(bool),
                propertyInfo: typeof(Inventarios_ciclicos_usuarios).GetProperty("Domingo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Inventarios_ciclicos_usuarios).GetField("<Domingo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: false);
            Domingo.AddAnnotation("Relational:DefaultConstraintName", "DF_Inventarios_ciclicos_usuarios_Domingo");
            Domingo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The value is stored in a SQL Server datetime column rather than datetime2. That type
            // rounds fractions of a second to about 1/300 of a second and cannot hold dates before
            // the year 1753, so values read back may differ slightly from the ones written.
            var Fecha_modificacion = runtimeEntityType.AddProperty(
                "Fecha_modificacion",
                typeof(DateTime?),
                propertyInfo: typeof(Inventarios_ciclicos_usuarios).GetProperty("Fecha_modificacion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Inventarios_ciclicos_usuarios).GetField("<Fecha_modificacion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                sentinel: null);
            Fecha_modificacion.AddAnnotation("Relational:ColumnType", "datetime");
            Fecha_modificacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fk_centro is a non-nullable int that holds a Centros Codigo value. CreateForeignKey1
            // finds this property by its name, and the unnamed index added below covers it.
            var Fk_centro = runtimeEntityType.AddProperty(
                "Fk_centro",
                typeof(int),
                propertyInfo: typeof(Inventarios_ciclicos_usuarios).GetProperty("Fk_centro", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Inventarios_ciclicos_usuarios).GetField("<Fk_centro>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: 0);
            Fk_centro.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Id_usuario is not marked nullable, so it is a required string of up to 30
            // characters. It is the leading column of the named composite index.
            var Id_usuario = runtimeEntityType.AddProperty(
                "Id_usuario",
                typeof(string),
                propertyInfo: typeof(Inventarios_ciclicos_usuarios).GetProperty("Id_usuario", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Inventarios_ciclicos_usuarios).GetField("<Id_usuario>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                maxLength: 30);
            Id_usuario.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Id_usuario_revisor is an optional string with the same 30-character limit as
            // Id_usuario.
            var Id_usuario_revisor = runtimeEntityType.AddProperty(
                "Id_usuario_revisor",
                typeof(string),
                propertyInfo: typeof(Inventarios_ciclicos_usuarios).GetProperty("Id_usuario_revisor", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Inventarios_ciclicos_usuarios).GetField("<Id_usuario_revisor>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                sentinel: null,
                maxLength: 30);
            Id_usuario_revisor.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Intervalo_dias is a nullable int, so null is a value that can be stored and is not
            // treated as zero.
            var Intervalo_dias = runtimeEntityType.AddProperty(
                "Intervalo_dias",
                typeof(int?),
                propertyInfo: typeof(Inventarios_ciclicos_usuarios).GetProperty("Intervalo_dias", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Inventarios_ciclicos_usuarios).GetField("<Intervalo_dias>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                sentinel: null);
            Intervalo_dias.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Jueves follows the same pattern as Activo. It is generated on add with sentinel true
            // and a default of true, so a new row is left out of the INSERT when the property is
            // true and written only when it is false.
            var Jueves = runtimeEntityType.AddProperty(
                "Jueves",
                typeof(bool),
                propertyInfo: typeof(Inventarios_ciclicos_usuarios).GetProperty("Jueves", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Inventarios_ciclicos_usuarios).GetField("<Jueves>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                valueGenerated: ValueGenerated.OnAdd,
                sentinel: true);
            Jueves.AddAnnotation("Relational:DefaultConstraintName", "DF_Inventarios_ciclicos_usuarios_Jueves");
            Jueves.AddAnnotation("Relational:DefaultValue", true);
            Jueves.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Lunes, Martes and Miercoles below repeat the Jueves setup exactly. Only Domingo and
            // Sabado do without the generated default.
            var Lunes = runtimeEntityType.AddProperty(
                "Lunes",
                typeof(bool),
                propertyInfo: typeof(Inventarios_ciclicos_usuarios).GetProperty("Lunes", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Inventarios_ciclicos_usuarios).GetField("<Lunes>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                valueGenerated: ValueGenerated.OnAdd,
                sentinel: true);
            Lunes.AddAnnotation("Relational:DefaultConstraintName", "DF_Inventarios_ciclicos_usuarios_Lunes");
            Lunes.AddAnnotation("Relational:DefaultValue", true);
            Lunes.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Martes = runtimeEntityType.AddProperty(
                "Martes",
                typeof(bool),
                propertyInfo: typeof(Inventarios_ciclicos_usuarios).GetProperty("Martes", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Inventarios_ciclicos_usuarios).GetField("<Martes>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                valueGenerated: ValueGenerated.OnAdd,
                sentinel: true);
            Martes.AddAnnotation("Relational:DefaultConstraintName", "DF_Inventarios_ciclicos_usuarios_Martes");
            Martes.AddAnnotation("Relational:DefaultValue", true);
            Martes.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Miercoles = runtimeEntityType.AddProperty(
                "Miercoles",
                typeof(bool),
                propertyInfo: typeof(Inventarios_ciclicos_usuarios).GetProperty("Miercoles", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Inventarios_ciclicos_usuarios).GetField("<Miercoles>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                valueGenerated: ValueGenerated.OnAdd,
                sentinel: true);
            Miercoles.AddAnnotation("Relational:DefaultConstraintName", "DF_Inventarios_ciclicos_usuarios_Miercoles");
            Miercoles.AddAnnotation("Relational:DefaultValue", true);
            Miercoles.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Num_articulos is a nullable int. An unset value stores null.
            var Num_articulos = runtimeEntityType.AddProperty(
                "Num_articulos",
                typeof(int?),
                propertyInfo: typeof(Inventarios_ciclicos_usuarios).GetProperty("Num_articulos", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Inventarios_ciclicos_usuarios).GetField("<Num_articulos>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                sentinel: null);
            Num_articulos.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Politica_pendientes is a byte, so the range is 0 to 255. The sentinel is 0 and it is
            // not generated on add, so the value is always sent on insert and an unset property
            // stores 0. The constraint name is recorded without a DefaultValue annotation.
            var Politica_pendientes = runtimeEntityType.AddProperty(
                "Politica_pendientes",
                typeof(byte),
                propertyInfo: typeof(Inventarios_ciclicos_usuarios).GetProperty("Politica_pendientes", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Inventarios_ciclicos_usuarios).GetField("<Politica_pendientes>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: (byte)0);
            Politica_pendientes.AddAnnotation("Relational:DefaultConstraintName", "DF_Inventarios_ciclicos_usuarios_Politica_pendientes");
            Politica_pendientes.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Sabado repeats Domingo: it is always written on insert, false when unset, and has a
            // named constraint but no default value annotation.
            var Sabado = runtimeEntityType.AddProperty(
                "Sabado",
                typeof(bool),
                propertyInfo: typeof(Inventarios_ciclicos_usuarios).GetProperty("Sabado", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Inventarios_ciclicos_usuarios).GetField("<Sabado>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: false);
            Sabado.AddAnnotation("Relational:DefaultConstraintName", "DF_Inventarios_ciclicos_usuarios_Sabado");
            Sabado.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Tipo_intervalo is a byte handled the same way as Politica_pendientes: it is always
            // written on insert, stores 0 when unset, and has only the constraint name.
            var Tipo_intervalo = runtimeEntityType.AddProperty(
                "Tipo_intervalo",
                typeof(byte),
                propertyInfo: typeof(Inventarios_ciclicos_usuarios).GetProperty("Tipo_intervalo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Inventarios_ciclicos_usuarios).GetField("<Tipo_intervalo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: (byte)0);
            Tipo_intervalo.AddAnnotation("Relational:DefaultConstraintName", "DF_Inventarios_ciclicos_usuarios_Tipo_intervalo");
            Tipo_intervalo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Usuario is an optional string of up to 30 characters. It is a separate column from
            // the required Id_usuario.
            var Usuario = runtimeEntityType.AddProperty(
                "Usuario",
                typeof(string),
                propertyInfo: typeof(Inventarios_ciclicos_usuarios).GetProperty("Usuario", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Inventarios_ciclicos_usuarios).GetField("<Usuario>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                sentinel: null,
                maxLength: 30);
            Usuario.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Viernes ends the weekday columns with the same generated default of true as Lunes
            // through Jueves.
            var Viernes = runtimeEntityType.AddProperty(
                "Viernes",
                typeof(bool),
                propertyInfo: typeof(Inventarios_ciclicos_usuarios).GetProperty("Viernes", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Inventarios_ciclicos_usuarios).GetField("<Viernes>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                valueGenerated: ValueGenerated.OnAdd,
                sentinel: true);
            Viernes.AddAnnotation("Relational:DefaultConstraintName", "DF_Inventarios_ciclicos_usuarios_Viernes");
            Viernes.AddAnnotation("Relational:DefaultValue", true);
            Viernes.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The primary key is the single column Id. SetPrimaryKey on the next line is what
            // makes this key the one used for identity tracking.
            var key = runtimeEntityType.AddKey(
                new[] { Id });
            runtimeEntityType.SetPrimaryKey(key);

            // This unnamed index on Fk_centro gets its name by convention and supports lookups and
            // joins through the foreign key to Centros.
            var index = runtimeEntityType.AddIndex(
                new[] { Fk_centro });

            // The composite index lists Id_usuario before Activo. It can serve filters on
            // Id_usuario alone or on both columns, but not on Activo alone. No unique flag is
            // given, so the index is non-unique.
            var index0 = runtimeEntityType.AddIndex(
                new[] { Id_usuario, Activo },
                name: "IX_Inventarios_ciclicos_usuarios_Id_usuario");

            // The caller keeps this instance and passes it to CreateForeignKey1 and
            // CreateAnnotations.
            return runtimeEntityType;
        }

        /// <summary>
        /// declaringEntityType must be the instance returned by Create. principalEntityType must be
        /// the Centros entity with a key on its Codigo property already added, because both are
        /// looked up here by name.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey1(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // The relationship is required and non-unique, so each row points to exactly one
            // Centros and one Centros can have many rows. ClientSetNull does not cascade: the
            // database constraint gets no delete action, so deleting a Centros row that is still
            // referenced fails at the database.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_centro")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!,
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                unique: false,
                required: true);

            // This adds the reference navigation on the dependent side. A loaded row exposes its
            // Centros through Fk_centroNavigation, which uses that property's auto-property
            // backing field.
            var fk_centroNavigation = declaringEntityType.AddNavigation("Fk_centroNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Centros),
                propertyInfo: typeof(Inventarios_ciclicos_usuarios).GetProperty("Fk_centroNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Inventarios_ciclicos_usuarios).GetField("<Fk_centroNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // This adds the collection navigation on the principal side. Centros exposes all its
            // rows as an ICollection named Inventarios_ciclicos_usuarios, so the two navigations
            // are the two ends of the one foreign key.
            var inventarios_ciclicos_usuarios = principalEntityType.AddNavigation("Inventarios_ciclicos_usuarios",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Inventarios_ciclicos_usuarios>),
                propertyInfo: typeof(Centros).GetProperty("Inventarios_ciclicos_usuarios", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Centros).GetField("<Inventarios_ciclicos_usuarios>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));
            // This sets the database constraint name for the foreign key, instead of the name the
            // convention would produce.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Inventarios_ciclicos_usuarios_Centros");

            // The foreign key is returned once both navigations and the constraint name have been
            // attached.
            return runtimeForeignKey;
        }

        /// <summary>
        /// Maps the entity to the table Inventarios_ciclicos_usuarios.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            // The null function, SQL query, view and view schema annotations mean the entity is
            // mapped only to a table. The null schema leaves the table in the database's default
            // schema.
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            runtimeEntityType.AddAnnotation("Relational:TableName", "Inventarios_ciclicos_usuarios");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
