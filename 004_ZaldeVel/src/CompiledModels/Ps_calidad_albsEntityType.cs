/*
 * Builds the EF Core runtime metadata for the Ps_calidad_albs entity so that the model can be used
 * without building it by convention at startup. Create registers the entity type with its nine
 * properties, a primary key on Id and an index on Fk_cabecera, and returns the entity type.
 * CreateForeignKey1 then ties Fk_cabecera to the Id key of the Ps_calidad entity type and adds a
 * navigation on each side. CreateAnnotations maps the type to its table. Create must already have
 * run for both entity types before CreateForeignKey1, because that method finds properties and
 * keys by name.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using ZaldeVel.DataModels;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Storage;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

#pragma warning disable 219, 612, 618
#nullable disable

namespace ZaldeVel.CompiledModels
{
    /// <summary>
    /// Holds only static builders and no state; every piece of metadata lives in the RuntimeModel
    /// passed in.
    /// </summary>
    [EntityFrameworkInternal]
    public class Ps_calidad_albsEntityType
    {
        /// <summary>
        /// A null baseEntityType registers the type with no base type. The caller keeps the
        /// returned entity type and passes it to CreateForeignKey1 and CreateAnnotations.
        /// </summary>
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            // These counts must match what this class adds. The nine properties are Id plus the
            // eight added below. The one navigation and one foreign key are added later by
            // CreateForeignKey1. The one unnamed index is on Fk_cabecera and the one key is on Id.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Ps_calidad_albs",
                typeof(Ps_calidad_albs),
                baseEntityType,
                sharedClrType: false,
                indexerPropertyInfo: null,
                propertyBag: false,
                propertyCount: 9,
                navigationCount: 1,
                complexPropertyCount: 0,
                foreignKeyCount: 1,
                unnamedIndexCount: 1,
                keyCount: 1);

            // Because of ValueGenerated.Never, the application must set Id itself before insert.
            // AfterSaveBehavior Throw makes any change to Id after the row is saved raise an
            // exception, so the key stays fixed. PreferField makes EF read and write the
            // auto-property backing field directly rather than go through the property accessors.
            var id = runtimeEntityType.AddProperty(
                "Id",
                typeof(Guid),
                propertyInfo: typeof(Ps_calidad_albs).GetProperty("Id", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Ps_calidad_albs).GetField("<Id>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: false,
                sentinel: new Guid("00000000-0000-0000-0000-000000000000"),
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Throw);
            // Strategy None tells the SQL Server provider not to treat this column as an identity
            // column. The same annotation on each property below means the same thing.
            id.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // This property is nullable and never generated, so EF saves whatever value it holds
            // on insert and on update.
            var cantidad = runtimeEntityType.AddProperty(
                "Cantidad",
                typeof(decimal?),
                propertyInfo: typeof(Ps_calidad_albs).GetProperty("Cantidad", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Ps_calidad_albs).GetField("<Cantidad>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                sentinel: null,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save);
            // This column type allows at most 13 digits before the point and 2 after it. For
            // example, 1234567890123.45 fits, and a value with a third decimal place is stored at
            // two places.
            cantidad.AddAnnotation("Relational:ColumnType", "decimal(15, 2)");
            cantidad.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // maxLength 30 limits the mapped column to 30 characters. A longer value is rejected
            // by the database when the row is saved.
            var copage = runtimeEntityType.AddProperty(
                "Copage",
                typeof(string),
                propertyInfo: typeof(Ps_calidad_albs).GetProperty("Copage", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Ps_calidad_albs).GetField("<Copage>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 30,
                sentinel: null,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save);
            copage.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // This property is the dependent side of the relationship set up in CreateForeignKey1.
            // Null leaves the row with no principal Ps_calidad.
            var fkCabecera = runtimeEntityType.AddProperty(
                "Fk_cabecera",
                typeof(Guid?),
                propertyInfo: typeof(Ps_calidad_albs).GetProperty("Fk_cabecera", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Ps_calidad_albs).GetField("<Fk_cabecera>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                sentinel: null,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save);
            fkCabecera.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var lote = runtimeEntityType.AddProperty(
                "Lote",
                typeof(string),
                propertyInfo: typeof(Ps_calidad_albs).GetProperty("Lote", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Ps_calidad_albs).GetField("<Lote>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 20,
                sentinel: null,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save);
            lote.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A nullable long maps to a nullable 64-bit integer column.
            var numeroAlbaran = runtimeEntityType.AddProperty(
                "Numero_albaran",
                typeof(long?),
                propertyInfo: typeof(Ps_calidad_albs).GetProperty("Numero_albaran", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Ps_calidad_albs).GetField("<Numero_albaran>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                sentinel: null,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save);
            numeroAlbaran.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var porcentaje = runtimeEntityType.AddProperty(
                "Porcentaje",
                typeof(decimal?),
                propertyInfo: typeof(Ps_calidad_albs).GetProperty("Porcentaje", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Ps_calidad_albs).GetField("<Porcentaje>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                sentinel: null,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save);
            // With two decimal places out of five digits, the largest value this column holds is
            // 999.99.
            porcentaje.AddAnnotation("Relational:ColumnType", "decimal(5, 2)");
            porcentaje.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var precintos = runtimeEntityType.AddProperty(
                "Precintos",
                typeof(string),
                propertyInfo: typeof(Ps_calidad_albs).GetProperty("Precintos", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Ps_calidad_albs).GetField("<Precintos>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 100,
                sentinel: null,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save);
            precintos.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // maxLength 6 caps this value at six characters, so both a saved value and a query
            // parameter for it are six characters or fewer.
            var serieAlbaran = runtimeEntityType.AddProperty(
                "Serie_albaran",
                typeof(string),
                propertyInfo: typeof(Ps_calidad_albs).GetProperty("Serie_albaran", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Ps_calidad_albs).GetField("<Serie_albaran>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 6,
                sentinel: null,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save);
            serieAlbaran.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The key contains Id alone. Setting it as the primary key is what FindKey on an
            // Id-only key relies on when another type points here.
            var key = runtimeEntityType.AddKey(
                new[] { id });
            runtimeEntityType.SetPrimaryKey(key);

            // This index covers only Fk_cabecera. It serves lookups and joins that go through the
            // foreign key, and it is the one index counted in unnamedIndexCount.
            var index = runtimeEntityType.AddIndex(
                new[] { fkCabecera });

            return runtimeEntityType;
        }

        /// <summary>
        /// The null-forgiving lookups assume that Create has already added Fk_cabecera here. They
        /// also assume the principal has a key made of exactly its Id property. If either is
        /// missing, AddForeignKey or FindKey gets null and the model build fails.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey1(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // The dependent's Fk_cabecera is matched against the principal's Id key. A non-null
            // Fk_cabecera must therefore equal the Id of an existing Ps_calidad.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_cabecera")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Id")! })!,
                principalEntityType,
                deleteBehavior: DeleteBehavior.Cascade);

            // This is the reference navigation on the dependent side, backed by the auto-property
            // field. Since eagerLoaded is false, a query leaves it unset unless the related entity
            // is explicitly included.
            var fk_cabeceraNavigation = declaringEntityType.AddNavigation("Fk_cabeceraNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Ps_calidad),
                propertyInfo: typeof(Ps_calidad_albs).GetProperty("Fk_cabeceraNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Ps_calidad_albs).GetField("<Fk_cabeceraNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                eagerLoaded: false);

            // This is the collection navigation on the principal side, typed as ICollection. It
            // shares the same foreign key, so EF keeps Fk_cabecera, this collection and
            // Fk_cabeceraNavigation in step when it fixes up tracked entities.
            var ps_calidad_albs = principalEntityType.AddNavigation("Ps_calidad_albs",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Ps_calidad_albs>),
                propertyInfo: typeof(Ps_calidad).GetProperty("Ps_calidad_albs", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Ps_calidad).GetField("<Ps_calidad_albs>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                eagerLoaded: false);

            // Sets the database constraint name for this foreign key instead of the name that
            // would otherwise be derived by convention.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Ps_calidad_albs_Ps_calidad");

            return runtimeForeignKey;
        }

        /// <summary>
        /// The null function, SQL query and view annotations mean the type maps only to a table.
        /// The null schema leaves the table in the database's default schema.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            runtimeEntityType.AddAnnotation("Relational:TableName", "Ps_calidad_albs");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
