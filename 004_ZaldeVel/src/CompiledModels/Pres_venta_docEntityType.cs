/*
 * Builds Entity Framework Core runtime metadata for the Pres_venta_doc entity, which is a link row
 * joining a Documentacion record to a Pres_venta record. Create registers the scalar properties,
 * the Guid primary key and two indexes. CreateForeignKey1 and CreateForeignKey2 must be called
 * after Create, because they look up those properties by name, and after each principal type has
 * its key, because they look those keys up too. CreateAnnotations maps the entity to the
 * Pres_venta_doc table. The class holds no state, so every call works only on the RuntimeModel and
 * entity types passed in.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using ZaldeVel.DataModels;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.ChangeTracking;
using Microsoft.EntityFrameworkCore.ChangeTracking.Internal;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Internal;
using Microsoft.EntityFrameworkCore.Storage;
using Microsoft.EntityFrameworkCore.Storage.Json;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using ZaldeVel.CompiledModels;

#pragma warning disable 219, 612, 618
#nullable disable

namespace ZaldeVel.CompiledModels
{
    [EntityFrameworkInternal]
    public class Pres_venta_docEntityType
    {
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            // These capacities match what this class adds: four properties (Id, Fk_id_doc,
            // Fk_numero, Fk_serie), one key, two indexes, two foreign keys, and two navigations on
            // this type (Fk_id_docNavigation and Pres_venta). If a property or relationship is
            // added or removed below, the matching count here has to change with it.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Pres_venta_doc",
                typeof(Pres_venta_doc),
                baseEntityType,
                propertyCount: 4,
                navigationCount: 2,
                foreignKeyCount: 2,
                unnamedIndexCount: 2,
                keyCount: 1);

            // Passing the auto-property backing field lets EF read and write the value without
            // going through the property. PropertySaveBehavior.Throw makes EF reject a changed Id
            // once the row has been saved, because Id is the primary key.
            var id = runtimeEntityType.AddProperty(
                "Id",
                typeof(Guid),
                propertyInfo: typeof(Pres_venta_doc).GetProperty("Id", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pres_venta_doc).GetField("<Id>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                valueGeneratorFactory: null,
                afterSaveBehavior: PropertySaveBehavior.Throw,
                sentinel: new Guid("00000000-0000-0000-0000-000000000000"));
            // Setting the strategy to None with no value generator factory means SQL Server will
            // not generate this column as an identity.
            id.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Unlike Id, this foreign-key column uses PropertySaveBehavior.Save, so a saved row
            // can be moved to a different Documentacion.
            var fk_id_doc = runtimeEntityType.AddProperty(
                "Fk_id_doc",
                typeof(long),
                propertyInfo: typeof(Pres_venta_doc).GetProperty("Fk_id_doc", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pres_venta_doc).GetField("<Fk_id_doc>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                valueGeneratorFactory: null,
                afterSaveBehavior: PropertySaveBehavior.Save,
                sentinel: 0L);
            fk_id_doc.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var fk_numero = runtimeEntityType.AddProperty(
                "Fk_numero",
                typeof(long),
                propertyInfo: typeof(Pres_venta_doc).GetProperty("Fk_numero", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pres_venta_doc).GetField("<Fk_numero>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                valueGeneratorFactory: null,
                afterSaveBehavior: PropertySaveBehavior.Save,
                sentinel: 0L);
            fk_numero.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fk_serie is limited to 4 characters. It is the first part of the composite foreign
            // key to Pres_venta, so its length has to fit the principal's Serie values.
            var fk_serie = runtimeEntityType.AddProperty(
                "Fk_serie",
                typeof(string),
                propertyInfo: typeof(Pres_venta_doc).GetProperty("Fk_serie", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pres_venta_doc).GetField("<Fk_serie>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                maxLength: 4);
            fk_serie.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var key = runtimeEntityType.AddKey(
                new[] { id });
            runtimeEntityType.SetPrimaryKey(key);

            // A single-column index on Fk_id_doc backs the Documentacion relationship set up in
            // CreateForeignKey1.
            var index = runtimeEntityType.AddIndex(
                new[] { fk_id_doc });

            // The column order (Fk_serie, Fk_numero) is the same order the composite foreign key
            // uses in CreateForeignKey2.
            var index0 = runtimeEntityType.AddIndex(
                new[] { fk_serie, fk_numero });

            return runtimeEntityType;
        }

        /// <summary>
        /// Links Fk_id_doc to the principal key on Codigo. The relationship is required, and
        /// DeleteBehavior.Restrict stops EF from cascading a delete from Documentacion to these
        /// rows. The one foreign key gets navigations on both sides: a reference on the dependent
        /// and a collection on the principal.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey1(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_id_doc") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.Restrict,
                required: true);

            var fk_id_docNavigation = declaringEntityType.AddNavigation("Fk_id_docNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Documentacion),
                propertyInfo: typeof(Pres_venta_doc).GetProperty("Fk_id_docNavigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pres_venta_doc).GetField("<Fk_id_docNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // This is the inverse collection on Documentacion. Pres_venta declares a collection
            // with the same name in CreateForeignKey2, and the two are kept apart by their
            // declaring type.
            var pres_venta_doc = principalEntityType.AddNavigation("Pres_venta_doc",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Pres_venta_doc>),
                propertyInfo: typeof(Documentacion).GetProperty("Pres_venta_doc", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Documentacion).GetField("<Pres_venta_doc>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));
            // Sets the database constraint name, so it does not come from naming conventions.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Pres_venta_doc_Documentacion");
            return runtimeForeignKey;
        }

        /// <summary>
        /// The properties are matched by position, so Fk_serie pairs with Serie and Fk_numero pairs
        /// with Numero. If either array is reordered, the wrong columns get paired.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey2(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // ClientSetNull makes EF null the foreign key on tracked dependents when a Pres_venta
            // is deleted, and it does not ask the database to cascade the delete.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_serie"), declaringEntityType.FindProperty("Fk_numero") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Serie"), principalEntityType.FindProperty("Numero") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                required: true);

            var pres_venta = declaringEntityType.AddNavigation("Pres_venta",
                runtimeForeignKey,
                onDependent: true,
                typeof(Pres_venta),
                propertyInfo: typeof(Pres_venta_doc).GetProperty("Pres_venta", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pres_venta_doc).GetField("<Pres_venta>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            var pres_venta_doc = principalEntityType.AddNavigation("Pres_venta_doc",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Pres_venta_doc>),
                propertyInfo: typeof(Pres_venta).GetProperty("Pres_venta_doc", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pres_venta).GetField("<Pres_venta_doc>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Pres_venta_doc_Pres_venta");
            return runtimeForeignKey;
        }

        /// <summary>
        /// The null schema, view, function and SQL query values leave the entity mapped only to the
        /// Pres_venta_doc table in the default schema.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            runtimeEntityType.AddAnnotation("Relational:TableName", "Pres_venta_doc");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
