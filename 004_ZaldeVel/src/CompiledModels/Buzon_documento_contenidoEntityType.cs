/*
 * Builds the runtime Entity Framework Core metadata for buzon_documento_contenido, a row that
 * holds a document's bytes under the same int key as its owning document. Create registers the two
 * properties and makes fk_documento the primary key. CreateForeignKey1 then reuses that same
 * column as a required, unique foreign key to the principal's "id" key and adds a navigation on
 * each side. Create must run before CreateForeignKey1, which looks fk_documento up by name, and
 * the principal type must already have its "id" key. CreateAnnotations maps the type to a plain
 * table.
 */
using System.Reflection;
using ZaldeVel.DataModels;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.ChangeTracking;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Storage.Json;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

#pragma warning disable 219, 612, 618
#nullable disable

namespace ZaldeVel.CompiledModels
{
    [EntityFrameworkInternal]
    public class Buzon_documento_contenidoEntityType
    {
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            // The counts match what is added later: two AddProperty calls and one key here, plus
            // the single foreign key and dependent-side navigation added in CreateForeignKey1.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.buzon_documento_contenido",
                typeof(buzon_documento_contenido),
                baseEntityType,
                propertyCount: 2,
                navigationCount: 1,
                foreignKeyCount: 1,
                unnamedIndexCount: 0,
                keyCount: 1);

            // Because fk_documento is the primary key, PropertySaveBehavior.Throw makes changing
            // it after saving an error. Sentinel 0 marks an unset value.
            var fk_documento = runtimeEntityType.AddProperty(
                "fk_documento",
                typeof(int),
                propertyInfo: typeof(buzon_documento_contenido).GetProperty("fk_documento", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(buzon_documento_contenido).GetField("<fk_documento>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                afterSaveBehavior: PropertySaveBehavior.Throw,
                precision: null,
                scale: null,
                sentinel: 0);
            // There is no identity strategy because this key is not generated by the database. It
            // takes its value from the related document's id.
            fk_documento.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // No maxLength is given, so the byte array has no length limit in the model.
            var contenido = runtimeEntityType.AddProperty(
                "contenido",
                typeof(byte[]),
                propertyInfo: typeof(buzon_documento_contenido).GetProperty("contenido", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(buzon_documento_contenido).GetField("<contenido>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly));
            contenido.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Keying on the foreign-key column allows at most one content row per document.
            var key = runtimeEntityType.AddKey(
                new[] { fk_documento });
            runtimeEntityType.SetPrimaryKey(key);

            return runtimeEntityType;
        }

        public static RuntimeForeignKey CreateForeignKey1(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // With unique and required set, each document has at most one content row and each
            // content row must have a document. Cascade removes the content row when its document
            // is deleted.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("fk_documento")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("id")! })!,
                principalEntityType,
                deleteBehavior: DeleteBehavior.Cascade,
                unique: true,
                required: true);

            // This navigation lives on the content entity and points to the buzon_documento
            // principal.
            var fk_documentoNavigation = declaringEntityType.AddNavigation("fk_documentoNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(buzon_documento),
                propertyInfo: typeof(ZaldeVel.DataModels.buzon_documento_contenido).GetProperty("fk_documentoNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.buzon_documento_contenido).GetField("<fk_documentoNavigation>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly));

            // This is the reverse navigation, a single reference on buzon_documento back to its
            // content row.
            var buzon_documento_contenido = principalEntityType.AddNavigation("buzon_documento_contenido",
                runtimeForeignKey,
                onDependent: false,
                typeof(ZaldeVel.DataModels.buzon_documento_contenido),
                propertyInfo: typeof(buzon_documento).GetProperty("buzon_documento_contenido", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(buzon_documento).GetField("<buzon_documento_contenido>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly));

            // This sets the constraint name used in the relational schema.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_buzon_documento_contenido_buzon_documento");

            return runtimeForeignKey;
        }

        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            // Only TableName is set. The null function, SQL query and view entries keep the type
            // mapped to a table, and the null schema leaves the default schema in place.
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            runtimeEntityType.AddAnnotation("Relational:TableName", "buzon_documento_contenido");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
