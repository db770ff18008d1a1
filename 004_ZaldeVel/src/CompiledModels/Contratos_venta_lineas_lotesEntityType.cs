/*
 * Builds the EF Core runtime metadata for the Contratos_venta_lineas_lotes entity: eight scalar
 * properties, a primary key on Id, two indexes, two optional foreign keys with navigations on both
 * ends, and the table-mapping annotations. Create must run first, because it registers the
 * properties that CreateForeignKey1 and CreateForeignKey2 later look up by name with FindProperty.
 * The principal entity types passed to those two methods must already have keys on "Codigo" and
 * "Id" respectively. CreateAnnotations then attaches relational annotations to the entity type
 * that Create returned.
 */
using System;
using System.Reflection;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;

#pragma warning disable 219, 612, 618

namespace ZaldeVel.CompiledModels
{
    /// <summary>
    /// The attribute marks this class as part of EF Core's internal API surface rather than
    /// something application code is meant to call.
    /// </summary>
    [EntityFrameworkInternal]
    public class Contratos_venta_lineas_lotesEntityType
    {
        /// <summary>
        /// Registers the entity type on the model and returns it so the caller can pass it to the
        /// foreign-key and annotation methods; a null baseEntityType means the entity has no
        /// inheritance parent.
        /// </summary>
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            // The counts mirror what this class adds: 8 properties, 2 navigations on this type, 2
            // foreign keys, 1 unnamed and 1 named index, and 1 key. Keep them in step when members
            // are added or removed.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Contratos_venta_lineas_lotes",
                typeof(ZaldeVel.DataModels.Contratos_venta_lineas_lotes),
                baseEntityType,
                propertyCount: 8,
                navigationCount: 2,
                foreignKeyCount: 2,
                unnamedIndexCount: 1,
                namedIndexCount: 1,
                keyCount: 1);

            // Id is a required Guid that the database never generates, so the application must
            // assign it before insert. AfterSave Throw makes SaveChanges fail if the key of an
            // already saved entity is changed. PreferField means EF reads and writes the
            // auto-property backing field, bypassing the property accessors.
            var id = runtimeEntityType.AddProperty(
                "Id",
                typeof(Guid),
                propertyInfo: typeof(ZaldeVel.DataModels.Contratos_venta_lineas_lotes).GetProperty("Id", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Contratos_venta_lineas_lotes).GetField("<Id>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: false,
                concurrencyToken: false,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Throw,
                maxLength: null,
                unicode: null,
                precision: null,
                scale: null,
                providerPropertyType: null,
                valueGeneratorFactory: null,
                providerValueComparer: null,
                jsonValueReaderWriter: null,
                typeMapping: null,
                sentinel: new Guid("00000000-0000-0000-0000-000000000000"));
            // None tells the SQL Server provider not to use an identity column or sequence for
            // this property.
            id.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Almacen is an optional string of at most 15 characters. CreateForeignKey1 turns it
            // into the foreign key pointing at the principal's Codigo key, so a null value means
            // no related Almacenes row.
            var almacen = runtimeEntityType.AddProperty(
                "Almacen",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.Contratos_venta_lineas_lotes).GetProperty("Almacen", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Contratos_venta_lineas_lotes).GetField("<Almacen>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                concurrencyToken: false,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save,
                maxLength: 15);
            // No value-generation strategy applies to this column.
            almacen.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Cantidad is non-nullable; 0m is its sentinel, the CLR value EF treats as "not set"
            // for this property.
            var cantidad = runtimeEntityType.AddProperty(
                "Cantidad",
                typeof(decimal),
                propertyInfo: typeof(ZaldeVel.DataModels.Contratos_venta_lineas_lotes).GetProperty("Cantidad", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Contratos_venta_lineas_lotes).GetField("<Cantidad>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: false,
                concurrencyToken: false,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save,
                sentinel: 0m);
            // decimal(15, 6) allows 15 digits with 6 after the point, leaving 9 integer digits:
            // 123456789.123456 fits, but 1.2345678 loses its seventh fractional digit when stored.
            cantidad.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            cantidad.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Lote is required and capped at 20 characters, whereas Lote_etiqueta below has the
            // same cap but accepts null.
            var lote = runtimeEntityType.AddProperty(
                "Lote",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.Contratos_venta_lineas_lotes).GetProperty("Lote", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Contratos_venta_lineas_lotes).GetField("<Lote>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: false,
                concurrencyToken: false,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save,
                maxLength: 20);
            lote.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Optional string with the same 20-character limit as Lote.
            var lote_etiqueta = runtimeEntityType.AddProperty(
                "Lote_etiqueta",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.Contratos_venta_lineas_lotes).GetProperty("Lote_etiqueta", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Contratos_venta_lineas_lotes).GetField("<Lote_etiqueta>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                concurrencyToken: false,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save,
                maxLength: 20);
            lote_etiqueta.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Pmp is nullable, so null is its natural unset value and no sentinel is given; it
            // uses the same decimal(15, 6) column type as Cantidad.
            var pmp = runtimeEntityType.AddProperty(
                "Pmp",
                typeof(decimal?),
                propertyInfo: typeof(ZaldeVel.DataModels.Contratos_venta_lineas_lotes).GetProperty("Pmp", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Contratos_venta_lineas_lotes).GetField("<Pmp>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                concurrencyToken: false,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save);
            pmp.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            pmp.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable decimal stored with the same precision and scale as Pmp.
            var precio_coste_lote = runtimeEntityType.AddProperty(
                "Precio_coste_lote",
                typeof(decimal?),
                propertyInfo: typeof(ZaldeVel.DataModels.Contratos_venta_lineas_lotes).GetProperty("Precio_coste_lote", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Contratos_venta_lineas_lotes).GetField("<Precio_coste_lote>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                concurrencyToken: false,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save);
            precio_coste_lote.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            precio_coste_lote.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // fk_Id_linea is a nullable Guid, which makes the relationship built in
            // CreateForeignKey2 optional. A null value leaves the row unattached to any
            // Contratos_venta_lineas row.
            var fk_Id_linea = runtimeEntityType.AddProperty(
                "fk_Id_linea",
                typeof(Guid?),
                propertyInfo: typeof(ZaldeVel.DataModels.Contratos_venta_lineas_lotes).GetProperty("fk_Id_linea", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Contratos_venta_lineas_lotes).GetField("<fk_Id_linea>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                concurrencyToken: false,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save);
            fk_Id_linea.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Single-column key on Id; SetPrimaryKey is what makes it the primary key rather than
            // just an alternate key.
            var key = runtimeEntityType.AddKey(
                new[] { id });
            runtimeEntityType.SetPrimaryKey(key);
            // This constraint name is what relational SQL and migrations use instead of a name
            // derived by convention.
            key.AddAnnotation("Relational:Name", "PK_Contratos_venta_lineas_lotes_1");

            // This index has no explicit name, so its database name is left to EF's naming
            // convention. It covers the column used by the Almacenes foreign key.
            var index = runtimeEntityType.AddIndex(
                new[] { almacen });

            // Explicitly named index on the column used by the Contratos_venta_lineas foreign key.
            var index0 = runtimeEntityType.AddIndex(
                new[] { fk_Id_linea },
                name: "IX_Contratos_venta_lineas_lotes_fk_Id_linea");

            return runtimeEntityType;
        }

        /// <summary>
        /// Links Almacen on this entity to the key on Codigo of principalEntityType, which must
        /// already have been built with that key. SetNull means deleting an Almacenes row nulls
        /// Almacen on its dependents instead of deleting them. Required false matches the nullable
        /// Almacen property.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey1(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Almacen") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.SetNull,
                required: false);

            // Dependent-side reference navigation to Almacenes. PreferFieldDuringConstruction
            // makes EF set the backing field while materializing query results and go through the
            // property otherwise.
            var almacenNavigation = declaringEntityType.AddNavigation("AlmacenNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(ZaldeVel.DataModels.Almacenes),
                propertyInfo: typeof(ZaldeVel.DataModels.Contratos_venta_lineas_lotes).GetProperty("AlmacenNavigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Contratos_venta_lineas_lotes).GetField("<AlmacenNavigation>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferFieldDuringConstruction);

            // Inverse collection on Almacenes, typed as ICollection of this entity, which EF fills
            // with the rows whose Almacen matches the principal's Codigo.
            var contratos_venta_lineas_lotes = principalEntityType.AddNavigation("Contratos_venta_lineas_lotes",
                runtimeForeignKey,
                onDependent: false,
                typeof(System.Collections.Generic.ICollection<ZaldeVel.DataModels.Contratos_venta_lineas_lotes>),
                propertyInfo: typeof(ZaldeVel.DataModels.Almacenes).GetProperty("Contratos_venta_lineas_lotes", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Almacenes).GetField("<Contratos_venta_lineas_lotes>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferFieldDuringConstruction);
            // Foreign-key constraint name used in relational SQL and migrations.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Contratos_venta_lineas_lotes_Almacenes");

            return runtimeForeignKey;
        }

        /// <summary>
        /// Links fk_Id_linea to the Id key of principalEntityType. Unlike the Almacenes link,
        /// Cascade means deleting a Contratos_venta_lineas row also deletes its rows here, even
        /// though the relationship is optional.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey2(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("fk_Id_linea") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Id") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.Cascade,
                required: false);

            // Dependent-side reference navigation to the owning Contratos_venta_lineas row, using
            // the same field-during-construction access as the other navigations.
            var fk_Id_lineaNavigation = declaringEntityType.AddNavigation("fk_Id_lineaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(ZaldeVel.DataModels.Contratos_venta_lineas),
                propertyInfo: typeof(ZaldeVel.DataModels.Contratos_venta_lineas_lotes).GetProperty("fk_Id_lineaNavigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Contratos_venta_lineas_lotes).GetField("<fk_Id_lineaNavigation>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferFieldDuringConstruction);

            // This has the same navigation name as the collection on Almacenes, but it is declared
            // on the Contratos_venta_lineas type, so the two do not collide.
            var contratos_venta_lineas_lotes = principalEntityType.AddNavigation("Contratos_venta_lineas_lotes",
                runtimeForeignKey,
                onDependent: false,
                typeof(System.Collections.Generic.ICollection<ZaldeVel.DataModels.Contratos_venta_lineas_lotes>),
                propertyInfo: typeof(ZaldeVel.DataModels.Contratos_venta_lineas).GetProperty("Contratos_venta_lineas_lotes", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Contratos_venta_lineas).GetField("<Contratos_venta_lineas_lotes>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferFieldDuringConstruction);
            // Constraint name for the line relationship.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Contratos_venta_lineas_lotes_Contratos_venta_lineas");

            return runtimeForeignKey;
        }

        /// <summary>
        /// Must receive the entity type returned by Create. The null FunctionName, SqlQuery,
        /// ViewName and ViewSchema values mean the entity is mapped only to a table. A null Schema
        /// leaves the schema to the provider's default.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            // Table name used for all reads and writes of this entity.
            runtimeEntityType.AddAnnotation("Relational:TableName", "Contratos_venta_lineas_lotes");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
