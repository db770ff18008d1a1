/*
 * Registers the Parametros_app_visitas entity in an EF Core runtime model. It has a byte primary
 * key Codigo, two optional string foreign-key columns with an index on each, and a nullable flag
 * filled by a database default. Create must run before both CreateForeignKey methods, because they
 * find the Fk_ properties by name on the type that Create returned. Each of those methods also
 * looks up the Codigo key on its principal type, Proyecto or Tipo_incidencia, which must already
 * have been built. Each foreign-key method wires the navigation at both ends, and
 * CreateAnnotations maps the type to its table.
 */
using System.Collections.Generic;
using System.Reflection;
using ZaldeVel.DataModels;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.ChangeTracking;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Microsoft.EntityFrameworkCore.Storage;
using Microsoft.EntityFrameworkCore.Storage.Json;

namespace ZaldeVel.CompiledModels
{
    [EntityFrameworkInternal]
    public class Parametros_app_visitasEntityType
    {
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            // The counts presize the entity's collections and match what this class adds: four
            // properties, two navigations, two foreign keys, two unnamed indexes and one key.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Parametros_app_visitas",
                typeof(Parametros_app_visitas),
                baseEntityType,
                sharedClrType: false,
                indexerPropertyInfo: null,
                propertyCount: 4,
                navigationCount: 2,
                complexPropertyCount: 0,
                foreignKeyCount: 2,
                unnamedIndexCount: 2,
                keyCount: 1,
                discriminatorValue: null);

            // Sentinel 0 is the value EF reads as "key not set" for this byte key. Because no
            // value generation is configured, the application assigns each Codigo itself. Throw
            // blocks changing the key after save.
            var codigo = runtimeEntityType.AddProperty(
                "Codigo",
                typeof(byte),
                propertyInfo: typeof(Parametros_app_visitas).GetProperty("Codigo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Parametros_app_visitas).GetField("<Codigo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                afterSaveBehavior: PropertySaveBehavior.Throw,
                sentinel: (byte)0);
            codigo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable, so a row may reference no Proyecto; when set, it holds at most 20
            // characters and must match a Proyecto's Codigo.
            var fk_proyecto = runtimeEntityType.AddProperty(
                "Fk_proyecto",
                typeof(string),
                propertyInfo: typeof(Parametros_app_visitas).GetProperty("Fk_proyecto", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Parametros_app_visitas).GetField("<Fk_proyecto>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 20);
            fk_proyecto.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // At most 4 characters; nullable, which makes the link to Tipo_incidencia optional in
            // the same way.
            var fk_tipo_incidencia = runtimeEntityType.AddProperty(
                "Fk_tipo_incidencia",
                typeof(string),
                propertyInfo: typeof(Parametros_app_visitas).GetProperty("Fk_tipo_incidencia", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Parametros_app_visitas).GetField("<Fk_tipo_incidencia>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 4);
            fk_tipo_incidencia.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // OnAdd together with the DefaultValue below means that when a new entity leaves this
            // property null (its default), EF omits the column from the INSERT. The database then
            // stores false. An explicit true or false is sent as given.
            var ver_todos_clientes = runtimeEntityType.AddProperty(
                "Ver_todos_clientes",
                typeof(bool?),
                propertyInfo: typeof(Parametros_app_visitas).GetProperty("Ver_todos_clientes", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Parametros_app_visitas).GetField("<Ver_todos_clientes>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                valueGenerated: ValueGenerated.OnAdd);
            ver_todos_clientes.AddAnnotation("Relational:DefaultValue", false);
            ver_todos_clientes.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var key = runtimeEntityType.AddKey(
                new[] { codigo });
            runtimeEntityType.SetPrimaryKey(key);

            // Non-unique indexes on each foreign-key column speed up lookups and joins by project
            // or incidence type.
            var index = runtimeEntityType.AddIndex(
                new[] { fk_proyecto });

            var index0 = runtimeEntityType.AddIndex(
                new[] { fk_tipo_incidencia });

            return runtimeEntityType;
        }

        /// <summary>
        /// Ties Fk_proyecto to Proyecto's Codigo key. With unique false, many rows can point at one
        /// Proyecto. With Restrict, deleting a Proyecto that still has referencing rows is refused
        /// rather than cascaded or set to null.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey1(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_proyecto") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.Restrict,
                unique: false);

            // Dependent side: a reference from each row to its single Proyecto, read and written
            // through the auto-property's backing field.
            var fk_proyectoNavigation = declaringEntityType.AddNavigation("Fk_proyectoNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Proyecto),
                propertyInfo: typeof(Parametros_app_visitas).GetProperty("Fk_proyectoNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Parametros_app_visitas).GetField("<Fk_proyectoNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // Principal side: a collection on Proyecto holding every Parametros_app_visitas whose
            // Fk_proyecto equals that Proyecto's Codigo.
            var parametros_app_visitas = principalEntityType.AddNavigation("Parametros_app_visitas",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Parametros_app_visitas>),
                propertyInfo: typeof(Proyecto).GetProperty("Parametros_app_visitas", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Proyecto).GetField("<Parametros_app_visitas>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // Sets the constraint name used for this foreign key in the database.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Parametros_app_visitas_Proyecto");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Same pattern as CreateForeignKey1, but for Fk_tipo_incidencia and Tipo_incidencia's
        /// Codigo key, also non-unique with Restrict on delete.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey2(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_tipo_incidencia") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.Restrict,
                unique: false);

            var fk_tipo_incidenciaNavigation = declaringEntityType.AddNavigation("Fk_tipo_incidenciaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Tipo_incidencia),
                propertyInfo: typeof(Parametros_app_visitas).GetProperty("Fk_tipo_incidenciaNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Parametros_app_visitas).GetField("<Fk_tipo_incidenciaNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // Tipo_incidencia gets its own collection, also named Parametros_app_visitas. It is
            // filled only through this foreign key, separate from the one on Proyecto.
            var parametros_app_visitas = principalEntityType.AddNavigation("Parametros_app_visitas",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Parametros_app_visitas>),
                propertyInfo: typeof(Tipo_incidencia).GetProperty("Parametros_app_visitas", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Tipo_incidencia).GetField("<Parametros_app_visitas>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // Sets the constraint name used for this foreign key in the database.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Parametros_app_visitas_Tipo_incidencia");
            return runtimeForeignKey;
        }

        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            // Maps the entity to the Parametros_app_visitas table; the other null entries leave it
            // bound to no schema override, view, function or query.
            runtimeEntityType.AddAnnotation("Relational:TableName", "Parametros_app_visitas");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
