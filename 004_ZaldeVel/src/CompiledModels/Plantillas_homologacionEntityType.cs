/*
 * Builds the Entity Framework Core runtime metadata for Plantillas_homologacion, a header type
 * keyed by a string Codigo with an optional Descripcion. Its Create must run before
 * Plantillas_hom_lineasEntityType.CreateForeignKey1, which finds the Codigo key here and adds the
 * Plantillas_hom_lineas collection navigation to this type.
 */
using System.Reflection;
using ZaldeVel.DataModels;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

#pragma warning disable 219, 612, 618
#nullable disable

namespace ZaldeVel.CompiledModels
{
    [EntityFrameworkInternal]
    public class Plantillas_homologacionEntityType
    {
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            // navigationCount 1 reserves room for the collection navigation added by the lines'
            // foreign-key builder, since this class adds none itself.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Plantillas_homologacion",
                typeof(Plantillas_homologacion),
                baseEntityType,
                propertyCount: 2,
                navigationCount: 1,
                namedIndexCount: 0,
                keyCount: 1);

            // Codigo is the primary key. It is required, holds up to 15 characters (the same limit
            // as Fk_cabecera on the lines) and is never generated, so the caller assigns it; Throw
            // forbids changing it once the row is saved.
            var Codigo = runtimeEntityType.AddProperty(
                "Codigo",
                typeof(string),
                propertyInfo: typeof(Plantillas_homologacion).GetProperty("Codigo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Plantillas_homologacion).GetField("<Codigo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                valueGenerated: ValueGenerated.Never,
                maxLength: 15,
                sentinel: null,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Throw);
            Codigo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Optional text of up to 200 characters that takes no part in keys or relationships.
            var Descripcion = runtimeEntityType.AddProperty(
                "Descripcion",
                typeof(string),
                propertyInfo: typeof(Plantillas_homologacion).GetProperty("Descripcion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Plantillas_homologacion).GetField("<Descripcion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                valueGenerated: ValueGenerated.Never,
                nullable: true,
                maxLength: 200,
                sentinel: null);
            Descripcion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Codigo alone forms the key that CreateForeignKey1 resolves through FindKey.
            var key = runtimeEntityType.AddKey(
                new[] { Codigo });
            runtimeEntityType.SetPrimaryKey(key);

            return runtimeEntityType;
        }

        /// <summary>
        /// Maps the type to the Plantillas_homologacion table, with no function, explicit schema,
        /// SQL query or view.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            runtimeEntityType.AddAnnotation("Relational:TableName", "Plantillas_homologacion");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
