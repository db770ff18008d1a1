/*
 * Describes the Zonas_reparto entity to an Entity Framework Core RuntimeModel in two steps. Create
 * registers four string properties and a primary key on Codigo. CreateAnnotations then maps the
 * returned type to table Zonas_reparto. Each property binds by reflection to a declared instance
 * property and its auto-property backing field. Each also has its SQL Server value generation
 * strategy set to None, so the database supplies no identity values for them.
 */
using System.Reflection;
using ZaldeVel.DataModels;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

namespace ZaldeVel.CompiledModels
{
    [EntityFrameworkInternal]
    public class Zonas_repartoEntityType
    {
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            // The counts give the expected numbers of members: four properties, one navigation and
            // one key, with no foreign keys or unnamed indexes.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Zonas_reparto",
                typeof(Zonas_reparto),
                baseEntityType,
                propertyCount: 4,
                navigationCount: 1,
                foreignKeyCount: 0,
                unnamedIndexCount: 0,
                keyCount: 1);

            // Primary key of at most 10 characters. With no unicode argument the default Unicode
            // mapping applies, and Throw forbids changing the code after the row is saved.
            var Codigo = runtimeEntityType.AddProperty(
                "Codigo",
                typeof(string),
                propertyInfo: typeof(Zonas_reparto).GetProperty("Codigo", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Zonas_reparto).GetField("<Codigo>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                afterSaveBehavior: PropertySaveBehavior.Throw,
                maxLength: 10);
            Codigo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable text with a null sentinel, so an unset Descripcion is simply null. It is
            // limited to 100 characters.
            var Descripcion = runtimeEntityType.AddProperty(
                "Descripcion",
                typeof(string),
                propertyInfo: typeof(Zonas_reparto).GetProperty("Descripcion", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Zonas_reparto).GetField("<Descripcion>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                sentinel: null,
                maxLength: 100);
            Descripcion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Dias_reparto = runtimeEntityType.AddProperty(
                "Dias_reparto",
                typeof(string),
                propertyInfo: typeof(Zonas_reparto).GetProperty("Dias_reparto", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Zonas_reparto).GetField("<Dias_reparto>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                sentinel: null,
                maxLength: 50);
            Dias_reparto.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // GetProperty and GetField match names case-sensitively, so this lowercase name must
            // equal the CLR property exactly or the lookups return null. The column holds up to
            // 500 characters.
            var codigos_postales_reparto = runtimeEntityType.AddProperty(
                "codigos_postales_reparto",
                typeof(string),
                propertyInfo: typeof(Zonas_reparto).GetProperty("codigos_postales_reparto", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Zonas_reparto).GetField("<codigos_postales_reparto>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                sentinel: null,
                maxLength: 500);
            codigos_postales_reparto.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The key is built from Codigo alone, so two zones cannot share a code.
            var key = runtimeEntityType.AddKey(
                new[] { Codigo });
            runtimeEntityType.SetPrimaryKey(key);

            return runtimeEntityType;
        }

        /// <summary>
        /// Attaches relational mapping to the type returned by Create. Only the table name is set;
        /// the other entries are null, so no schema, view, function or SQL query applies.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            runtimeEntityType.AddAnnotation("Relational:TableName", "Zonas_reparto");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);

        }
    }
}
