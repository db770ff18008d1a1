/*
 * Builds Entity Framework Core runtime metadata for the Articulos_etiquetas entity. Create
 * registers five scalar properties, each with reflection handles to its auto-property backing
 * field, and sets a composite primary key. CreateForeignKey1 links Fk_articulo to the Codigo key
 * of Articulos and adds a navigation on each side. It looks properties up by name, so it relies on
 * Create having run and on Articulos already holding its Codigo key. CreateAnnotations maps the
 * entity to the Articulos_etiquetas table and then calls the partial Customize hook.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using ZaldeVel.DataModels;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Storage;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
#pragma warning disable 219, 612, 618
#nullable disable

namespace ZaldeVel.CompiledModels
{
    [EntityFrameworkInternal]
    public partial class Articulos_etiquetasEntityType
    {
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            // The counts size the type for what this class adds: 5 properties, 1 key, 1 foreign
            // key and 1 navigation on this side. The collection navigation is added to Articulos
            // instead.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Articulos_etiquetas",
                typeof(Articulos_etiquetas),
                baseEntityType,
                propertyCount: 5,
                navigationCount: 1,
                foreignKeyCount: 1,
                keyCount: 1);

            // Required string of at most 22 characters that the application must supply. Because
            // it is part of the key, changing it after the row is saved throws instead of being
            // written.
            var Fk_articulo = runtimeEntityType.AddProperty(
                "Fk_articulo",
                typeof(string),
                propertyInfo: typeof(Articulos_etiquetas).GetProperty("Fk_articulo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Articulos_etiquetas).GetField("<Fk_articulo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                valueGenerated: ValueGenerated.Never,
                afterSaveBehavior: PropertySaveBehavior.Throw,
                maxLength: 22);
            // None tells the SQL Server provider not to treat this column as an identity or
            // sequence source. The same annotation is repeated on every property.
            Fk_articulo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Second key part; the sentinel 0 is the value EF treats as unset. Rows ("A1", 1) and
            // ("A1", 2) can coexist, but a second ("A1", 1) cannot.
            var Version = runtimeEntityType.AddProperty(
                "Version",
                typeof(int),
                propertyInfo: typeof(Articulos_etiquetas).GetProperty("Version", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Articulos_etiquetas).GetField("<Version>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                valueGenerated: ValueGenerated.Never,
                afterSaveBehavior: PropertySaveBehavior.Throw,
                sentinel: 0);
            Version.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Optional flag. Save lets updates to it be persisted after the row has been inserted.
            var Imprimir = runtimeEntityType.AddProperty(
                "Imprimir",
                typeof(bool?),
                propertyInfo: typeof(Articulos_etiquetas).GetProperty("Imprimir", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Articulos_etiquetas).GetField("<Imprimir>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                valueGenerated: ValueGenerated.Never,
                afterSaveBehavior: PropertySaveBehavior.Save);
            Imprimir.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable byte, so the stored label number is null or 0 to 255.
            var Numero_etiqueta = runtimeEntityType.AddProperty(
                "Numero_etiqueta",
                typeof(byte?),
                propertyInfo: typeof(Articulos_etiquetas).GetProperty("Numero_etiqueta", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Articulos_etiquetas).GetField("<Numero_etiqueta>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                valueGenerated: ValueGenerated.Never,
                afterSaveBehavior: PropertySaveBehavior.Save);
            Numero_etiqueta.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Optional text limited to 400 characters.
            var Texto = runtimeEntityType.AddProperty(
                "Texto",
                typeof(string),
                propertyInfo: typeof(Articulos_etiquetas).GetProperty("Texto", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Articulos_etiquetas).GetField("<Texto>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 400,
                valueGenerated: ValueGenerated.Never,
                afterSaveBehavior: PropertySaveBehavior.Save);
            Texto.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Key order is Fk_articulo then Version, matching the array passed here.
            var key = runtimeEntityType.AddKey(
                new[] { Fk_articulo, Version });
            runtimeEntityType.SetPrimaryKey(key);

            return runtimeEntityType;
        }

        /// <summary>
        /// Builds the relationship between this dependent type and the principal Articulos,
        /// returning the foreign key so the caller can register it.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey1(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // A required relationship. With ClientSetNull, deleting an Articulos only clears the
            // foreign key on tracked dependents in memory, and no cascade is asked of the
            // database.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_articulo") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                required: true);

            // Reference navigation on the dependent, reached through the Fk_articuloNavigation
            // property.
            var fk_articulo = declaringEntityType.AddNavigation("Fk_articuloNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Articulos),
                propertyInfo: typeof(Articulos_etiquetas).GetProperty("Fk_articuloNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Articulos_etiquetas).GetField("<Fk_articuloNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // Collection navigation on Articulos listing its label rows; it is bound to the same
            // foreign key, so both sides stay linked.
            var articulos_etiquetas = principalEntityType.AddNavigation("Articulos_etiquetas",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Articulos_etiquetas>),
                propertyInfo: typeof(Articulos).GetProperty("Articulos_etiquetas", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Articulos).GetField("<Articulos_etiquetas>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // Database constraint name used when the relational model is built from this metadata.
            runtimeForeignKey.AddAnnotation("Relational:Name",
                "FK_Articulos_etiquetas_Articulos");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Adds table-mapping annotations and must run after the properties exist, since Customize
        /// may inspect them.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            // The null values state that the type maps to no function, no default SQL query and no
            // view, and that it uses the default schema. TableName is the only mapping that is
            // set.
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            runtimeEntityType.AddAnnotation("Relational:TableName", "Articulos_etiquetas");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);

            // Called last so that any Customize implementation sees the fully annotated type and
            // can override it.
            Customize(runtimeEntityType);
        }

        /// <summary>
        /// If no other partial declaration gives this a body, the call above does nothing.
        /// </summary>
        static partial void Customize(RuntimeEntityType runtimeEntityType);
    }
}
