/*
 * Describes the Accion entity to Entity Framework Core's runtime model in code rather than through
 * reflection-based conventions, as a mapping to the SQL Server table Accion. Create adds the
 * entity's scalar properties, primary key and index. CreateForeignKey1 then links Accion to
 * Expediente_seccion and adds the navigation on each side. CreateAnnotations sets the table
 * mapping. CreateForeignKey1 depends on state the others leave in the model: it looks up the
 * Fk_expediente_seccion_habitual property that Create added, and it needs the principal type to
 * already hold a key over Codigo.
 */
using System.Collections.Generic;
using System.Reflection;
using ZaldeVel.DataModels;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;

#pragma warning disable 219, 612, 618
#nullable disable

namespace ZaldeVel.CompiledModels
{
    /// <summary>
    /// Marks the class as Entity Framework internal API, whose surface may change between releases
    /// without the usual compatibility rules.
    /// </summary>
    [EntityFrameworkInternal]
    public class AccionEntityType
    {
        /// <summary>
        /// Registers Accion in the given model and returns its runtime entity type so that later
        /// calls can attach foreign keys and annotations to it.
        /// </summary>
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            // The counts describe what this type will hold; the fourteen AddProperty calls below
            // match propertyCount, and there is one key, one foreign key and one unnamed index.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Accion",
                typeof(Accion),
                baseEntityType,
                propertyCount: 14,
                navigationCount: 4,
                foreignKeyCount: 1,
                unnamedIndexCount: 1,
                keyCount: 1)
            ;

            // Each property is bound both to its public property and to the compiler-generated
            // auto-property backing field, so Entity Framework can read and write the value
            // through the field.
            var id = runtimeEntityType.AddProperty(
                "Id",
                typeof(long),
                propertyInfo: typeof(Accion).GetProperty("Id", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Accion).GetField("<Id>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                valueGenerated: ValueGenerated.OnAdd,
                afterSaveBehavior: PropertySaveBehavior.Throw,
                sentinel: 0L);
            // Maps Id to a SQL Server IDENTITY column. With OnAdd generation and a sentinel of 0L,
            // an entity whose Id is 0 gets its value from the database on insert.
            // PropertySaveBehavior.Throw makes saving fail if the key is changed after the row
            // exists.
            id.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

            // Nullable string limited to 50 characters. The limit feeds the column type and
            // parameter sizes but is not checked in memory before saving.
            var desc_corta = runtimeEntityType.AddProperty(
                "Desc_corta",
                typeof(string),
                propertyInfo: typeof(Accion).GetProperty("Desc_corta", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Accion).GetField("<Desc_corta>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 50);
            // Strategy None keeps SQL Server from treating this column as an identity; every
            // non-key property below gets the same annotation.
            desc_corta.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // No maxLength, so the mapped column length is left unbounded.
            var descripcion = runtimeEntityType.AddProperty(
                "Descripcion",
                typeof(string),
                propertyInfo: typeof(Accion).GetProperty("Descripcion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Accion).GetField("<Descripcion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            descripcion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable short that serves as the foreign key to Expediente_seccion in
            // CreateForeignKey1; a null value means the action has no linked section.
            var fk_expediente_seccion_habitual = runtimeEntityType.AddProperty(
                "Fk_expediente_seccion_habitual",
                typeof(short?),
                propertyInfo: typeof(Accion).GetProperty("Fk_expediente_seccion_habitual", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Accion).GetField("<Fk_expediente_seccion_habitual>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            fk_expediente_seccion_habitual.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable int with no foreign key or index declared on it here, so the model treats
            // it as a plain column.
            var fk_expediente_tareas_generales = runtimeEntityType.AddProperty(
                "Fk_expediente_tareas_generales",
                typeof(int?),
                propertyInfo: typeof(Accion).GetProperty("Fk_expediente_tareas_generales", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Accion).GetField("<Fk_expediente_tareas_generales>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            fk_expediente_tareas_generales.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Non-nullable byte. Its sentinel is 0, the CLR default, and no value generation is
            // configured, so 0 is stored like any other value.
            var formato_datos_accion = runtimeEntityType.AddProperty(
                "Formato_datos_accion",
                typeof(byte),
                propertyInfo: typeof(Accion).GetProperty("Formato_datos_accion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Accion).GetField("<Formato_datos_accion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: (byte)0);
            formato_datos_accion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var info_accion_correctora = runtimeEntityType.AddProperty(
                "Info_accion_correctora",
                typeof(string),
                propertyInfo: typeof(Accion).GetProperty("Info_accion_correctora", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Accion).GetField("<Info_accion_correctora>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            info_accion_correctora.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var info_analisis_desviacion = runtimeEntityType.AddProperty(
                "Info_analisis_desviacion",
                typeof(string),
                propertyInfo: typeof(Accion).GetProperty("Info_analisis_desviacion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Accion).GetField("<Info_analisis_desviacion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            info_analisis_desviacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var info_tipificacion = runtimeEntityType.AddProperty(
                "Info_tipificacion",
                typeof(string),
                propertyInfo: typeof(Accion).GetProperty("Info_tipificacion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Accion).GetField("<Info_tipificacion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            info_tipificacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var info_valoracion = runtimeEntityType.AddProperty(
                "Info_valoracion",
                typeof(string),
                propertyInfo: typeof(Accion).GetProperty("Info_valoracion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Accion).GetField("<Info_valoracion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            info_valoracion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable int column with no key, index or generation attached.
            var orden = runtimeEntityType.AddProperty(
                "Orden",
                typeof(int?),
                propertyInfo: typeof(Accion).GetProperty("Orden", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Accion).GetField("<Orden>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            orden.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The three Respuesta_* strings that follow are all nullable and unbounded, mapped the
            // same way as Descripcion.
            var respuesta_na = runtimeEntityType.AddProperty(
                "Respuesta_na",
                typeof(string),
                propertyInfo: typeof(Accion).GetProperty("Respuesta_na", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Accion).GetField("<Respuesta_na>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            respuesta_na.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var respuesta_no = runtimeEntityType.AddProperty(
                "Respuesta_no",
                typeof(string),
                propertyInfo: typeof(Accion).GetProperty("Respuesta_no", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Accion).GetField("<Respuesta_no>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            respuesta_no.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var respuesta_si = runtimeEntityType.AddProperty(
                "Respuesta_si",
                typeof(string),
                propertyInfo: typeof(Accion).GetProperty("Respuesta_si", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Accion).GetField("<Respuesta_si>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            respuesta_si.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The primary key is the single column Id. CreateForeignKey1 reads the principal
            // type's key in the same way through FindKey.
            var key = runtimeEntityType.AddKey(
                new[] { id });
            // Making this key primary lets Entity Framework use Id to identify and track entities.
            runtimeEntityType.SetPrimaryKey(key);

            // Unnamed index on the foreign key column, so finding the actions of one section does
            // not need a full table scan.
            var index = runtimeEntityType.AddIndex(
                new[] { fk_expediente_seccion_habitual });

            // The caller passes this instance back into CreateForeignKey1 and CreateAnnotations,
            // which modify it in place.
            return runtimeEntityType;
        }

        /// <summary>
        /// Builds the many-to-one link from Accion (declaringEntityType) to Expediente_seccion
        /// (principalEntityType) and returns the foreign key after adding navigations on both
        /// sides.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey1(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // FindProperty and FindKey look up members by name. If Create has not run, or the
            // principal has no key over Codigo, they return null and the foreign key cannot be
            // built. The principal key column should have a type compatible with the short?
            // foreign key.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_expediente_seccion_habitual") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull);

            // Reference navigation on the dependent side: each Accion points to at most one
            // Expediente_seccion, and the pointer is null when the foreign key is null.
            var fk_expediente_seccion_habitualNavigation = declaringEntityType.AddNavigation("Fk_expediente_seccion_habitualNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Expediente_seccion),
                propertyInfo: typeof(Accion).GetProperty("Fk_expediente_seccion_habitualNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Accion).GetField("<Fk_expediente_seccion_habitualNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // Collection navigation on the principal side, typed ICollection<Accion>, so each
            // section lists every action whose foreign key holds its Codigo.
            var accion = principalEntityType.AddNavigation("Accion",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Accion>),
                propertyInfo: typeof(Expediente_seccion).GetProperty("Accion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Expediente_seccion).GetField("<Accion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // Sets the constraint name used for this relationship in the database.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Accion_Expediente_seccion");
            // ClientSetNull nulls the foreign key only on dependents the context is tracking when
            // a section is deleted. The database is given no cascade, so rows it does not track
            // still reference the section.
            return runtimeForeignKey;
        }

        /// <summary>
        /// Adds the relational mapping annotations to the entity type. It can run before or after
        /// the foreign key is built because it only sets names.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            // A null function, SQL query and view mean Accion is read from and written to its
            // table, not from a function, raw query or view.
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            // A null schema leaves the table in the connection's default schema.
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            // The table name is set explicitly as Accion, matching the entity name.
            runtimeEntityType.AddAnnotation("Relational:TableName", "Accion");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
