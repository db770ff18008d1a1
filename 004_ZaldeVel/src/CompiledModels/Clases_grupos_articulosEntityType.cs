/*
 * Builds the Entity Framework Core runtime metadata for the Clases_grupos_articulos entity: its
 * six mapped properties, a primary key on Codigo and a filtered unique index on
 * relacion_indicadores. Create registers the entity type on the supplied RuntimeModel and returns
 * it, and CreateAnnotations then attaches table-level mapping to that same returned object, so
 * Create has to run first. Each property is bound by reflection to its public property and its
 * auto-property backing field, and column lengths, nullability and database defaults are recorded
 * as metadata.
 */
using System.Reflection;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;

#pragma warning disable 219, 612, 618
#nullable disable

namespace ZaldeVel.CompiledModels
{
    [EntityFrameworkInternal]
    public class Clases_grupos_articulosEntityType
    {
        /// <summary>
        /// Registers the entity type, adds each property with its column constraints, then builds
        /// the key and index from the property objects returned earlier, so the properties have to
        /// exist before the key and index are added.
        /// </summary>
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            // The counts tell the runtime type how many properties, navigations, named indexes and
            // keys to expect; here that is six properties, one named index and one key.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Clases_grupos_articulos",
                typeof(global::ZaldeVel.DataModels.Clases_grupos_articulos),
                baseEntityType,
                propertyCount: 6,
                navigationCount: 1,
                namedIndexCount: 1,
                keyCount: 1);

            // Codigo becomes the primary key below. PropertySaveBehavior.Throw makes any change to
            // it after the row is saved raise an exception rather than be written, and values are
            // limited to 10 characters.
            var codigo = runtimeEntityType.AddProperty(
                "Codigo",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Clases_grupos_articulos).GetProperty("Codigo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Clases_grupos_articulos).GetField("<Codigo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                afterSaveBehavior: PropertySaveBehavior.Throw,
                maxLength: 10);
            // None means SQL Server produces no identity or sequence value for this column, so the
            // application supplies each code itself.
            codigo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // With sentinel false, a value of false counts as "not set", so on insert the column
            // is left out and the database default applies; an explicit false is therefore
            // indistinguishable from an unset value.
            var activar_en_planos = runtimeEntityType.AddProperty(
                "Activar_en_planos",
                typeof(bool),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Clases_grupos_articulos).GetProperty("Activar_en_planos", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Clases_grupos_articulos).GetField("<Activar_en_planos>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: false);
            // Records the name of the column's SQL Server default constraint.
            activar_en_planos.AddAnnotation("Relational:DefaultConstraintName", "DF_Clases_grupos_articulos_Activar_en_planos");
            activar_en_planos.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var activar_para_raee = runtimeEntityType.AddProperty(
                "Activar_para_raee",
                typeof(bool),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Clases_grupos_articulos).GetProperty("Activar_para_raee", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Clases_grupos_articulos).GetField("<Activar_para_raee>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: false);
            activar_para_raee.AddAnnotation("Relational:DefaultConstraintName", "DF_Clases_grupos_articulos_Activar_para_raee");
            activar_para_raee.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Descripcion is nullable and limited to 100 characters.
            var descripcion = runtimeEntityType.AddProperty(
                "Descripcion",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Clases_grupos_articulos).GetProperty("Descripcion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Clases_grupos_articulos).GetField("<Descripcion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 100);
            descripcion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var permitir_multiasociacion = runtimeEntityType.AddProperty(
                "Permitir_multiasociacion",
                typeof(bool),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Clases_grupos_articulos).GetProperty("Permitir_multiasociacion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Clases_grupos_articulos).GetField("<Permitir_multiasociacion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: false);
            permitir_multiasociacion.AddAnnotation("Relational:DefaultConstraintName", "DF_Clases_grupos_articulos_Permitir_multiasociacion");
            permitir_multiasociacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // relacion_indicadores is nullable and limited to 30 characters; the unique index
            // below covers it.
            var relacion_indicadores = runtimeEntityType.AddProperty(
                "relacion_indicadores",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Clases_grupos_articulos).GetProperty("relacion_indicadores", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Clases_grupos_articulos).GetField("<relacion_indicadores>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 30);
            relacion_indicadores.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The primary key holds a single column, Codigo.
            var key = runtimeEntityType.AddKey(
                new[] { codigo });
            runtimeEntityType.SetPrimaryKey(key);
            // Unique index on relacion_indicadores. Two rows with the same non-null value violate
            // it.
            var index = runtimeEntityType.AddIndex(
                new[] { relacion_indicadores },
                name: "UX_Clases_grupos_articulos_relacion_indicadores",
                unique: true);
            // Because of this filter, uniqueness is checked only among non-null values, so any
            // number of rows may leave relacion_indicadores null.
            index.AddAnnotation("Relational:Filter", "([relacion_indicadores] IS NOT NULL)");

            return runtimeEntityType;
        }

        /// <summary>
        /// Expects the entity type returned by Create. It maps the entity to the table
        /// Clases_grupos_articulos. Null function, schema, SQL query, view and view schema mean no
        /// schema is set and the entity maps to no function, raw query or view.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            runtimeEntityType.AddAnnotation("Relational:TableName", "Clases_grupos_articulos");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
