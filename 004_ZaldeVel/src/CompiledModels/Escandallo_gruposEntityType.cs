/*
 * Builds the Entity Framework Core runtime metadata for the Escandallo_grupos entity. Create
 * registers the entity type on a RuntimeModel with an int key and a string description.
 * CreateAnnotations then maps that type to its table, so it must receive the RuntimeEntityType
 * that Create returns.
 */
using System.Reflection;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Storage;
using Microsoft.EntityFrameworkCore.Storage.Json;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Microsoft.EntityFrameworkCore.Update;
using Microsoft.EntityFrameworkCore.ValueGeneration;
using ZaldeVel.DataModels;

namespace ZaldeVel.CompiledModels
{
    [EntityFrameworkInternal]
    public class Escandallo_gruposEntityType
    {
        /// <summary>
        /// Passing no baseEntityType registers the entity as a root type with no inheritance
        /// parent.
        /// </summary>
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            // Snapshot tracking finds changes by comparing current values with copies taken when
            // an entity is loaded, so the entity class needs no change notification.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Escandallo_grupos",
                typeof(Escandallo_grupos),
                baseEntityType,
                false,
                null,
                ChangeTrackingStrategy.Snapshot,
                null,
                false,
                null,
                0,
                2,
                0,
                1,
                0,
                0,
                0,
                0,
                0,
                1,
                0);

            // Codigo is never generated, so callers must set it before inserting. The Throw
            // after-save behavior makes any change to it after saving raise an exception, and the
            // sentinel 0 is the value treated as unset.
            var codigo = runtimeEntityType.AddProperty(
                "Codigo",
                typeof(int),
                propertyInfo: typeof(Escandallo_grupos).GetProperty(
                    "Codigo",
                    BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Escandallo_grupos).GetField(
                    "<Codigo>k__BackingField",
                    BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: false,
                concurrencyToken: false,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Throw,
                sentinel: 0);
            // No SQL Server value generation strategy means the column is not an identity column
            // and the database supplies no key.
            codigo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Descripcion is optional, limited to 100 characters, and unlike the key may be
            // changed and saved again.
            var descripcion = runtimeEntityType.AddProperty(
                "Descripcion",
                typeof(string),
                propertyInfo: typeof(Escandallo_grupos).GetProperty(
                    "Descripcion",
                    BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Escandallo_grupos).GetField(
                    "<Descripcion>k__BackingField",
                    BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                concurrencyToken: false,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save,
                maxLength: 100);
            descripcion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The primary key consists of Codigo alone, so two rows with the same Codigo are
            // treated as the same entity.
            var key = runtimeEntityType.AddKey(
                new[] { codigo });
            runtimeEntityType.SetPrimaryKey(key);

            return runtimeEntityType;
        }

        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            // Null function, schema, query and view annotations leave the entity mapped only to
            // the table named below, in the default schema.
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            runtimeEntityType.AddAnnotation("Relational:TableName", "Escandallo_grupos");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
