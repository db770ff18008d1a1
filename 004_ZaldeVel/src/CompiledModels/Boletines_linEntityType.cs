/*
 * Builds the Entity Framework Core runtime metadata for the Boletines_lin entity directly, so the
 * model does not have to be assembled from conventions at startup. Create registers the type with
 * its eleven scalar properties, its three-column primary key and an index on Fk_parametro. Create
 * must run before both foreign-key methods, because they look up Fk_parametro, Serie and Numero by
 * name on this type and look up key properties on the principal types. CreateForeignKey1 ties each
 * line to a Parametros_analisis row through Codigo, and CreateForeignKey2 ties it to its Boletines
 * header through Serie and Numero. CreateAnnotations then maps the type to the Boletines_lin
 * table.
 */
namespace ZaldeVel.CompiledModels
{
    using System;
    using System.Collections.Generic;
    using System.Reflection;
    using ZaldeVel.DataModels;
    using Microsoft.EntityFrameworkCore;
    using Microsoft.EntityFrameworkCore.ChangeTracking;
    using Microsoft.EntityFrameworkCore.Infrastructure;
    using Microsoft.EntityFrameworkCore.Metadata;
    using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
    using Microsoft.EntityFrameworkCore.Storage;
    using Microsoft.EntityFrameworkCore.Storage.Json;
    using Microsoft.EntityFrameworkCore.ValueGeneration;

    /// <summary>
    /// Holds only static factory methods that a model-building routine calls in sequence, passing
    /// the RuntimeModel and the related entity types; it keeps no state of its own.
    /// </summary>
    [EntityFrameworkInternal]
    public class Boletines_linEntityType
    {
        /// <summary>
        /// Adds the entity type and its properties, key and index to the model and returns the type
        /// so the foreign-key methods can attach relationships to it afterwards.
        /// </summary>
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            // The counts cover everything this class adds: 11 properties, 1 key and 1 index here,
            // plus the 2 foreign keys and 2 navigations added by CreateForeignKey1 and
            // CreateForeignKey2. Keep them in step when adding or removing members.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Boletines_lin",
                typeof(Boletines_lin),
                baseEntityType,
                propertyCount: 11,
                navigationCount: 2,
                foreignKeyCount: 2,
                unnamedIndexCount: 1,
                keyCount: 1);

            // Serie is the first primary-key column, so it is required and limited to 4
            // characters. Throw as the after-save behavior means that assigning a new value to a
            // saved entity raises an exception instead of updating the key. PreferField makes EF
            // read and write the auto-property backing field rather than go through the property
            // accessors.
            var serie = runtimeEntityType.AddProperty(
                "Serie",
                typeof(string),
                propertyInfo: typeof(Boletines_lin).GetProperty("Serie", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Boletines_lin).GetField("<Serie>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: false,
                sentinel: null,
                concurrencyToken: false,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Throw,
                maxLength: 4);
            // With strategy None the database never fills this column. Because ValueGenerated is
            // Never, the application must supply every value before insert.
            serie.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Numero is the second key column. Its sentinel of 0 is the CLR value that EF treats
            // as unset for this property.
            var numero = runtimeEntityType.AddProperty(
                "Numero",
                typeof(long),
                propertyInfo: typeof(Boletines_lin).GetProperty("Numero", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Boletines_lin).GetField("<Numero>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: false,
                concurrencyToken: false,
                valueGenerated: ValueGenerated.Never,
                afterSaveBehavior: PropertySaveBehavior.Throw,
                sentinel: 0L);
            numero.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fk_parametro serves two roles: it is the third key column and the foreign-key column
            // to Parametros_analisis. Changing it after save therefore throws, just as Serie and
            // Numero do.
            var fk_parametro = runtimeEntityType.AddProperty(
                "Fk_parametro",
                typeof(int),
                propertyInfo: typeof(Boletines_lin).GetProperty("Fk_parametro", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Boletines_lin).GetField("<Fk_parametro>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: false,
                concurrencyToken: false,
                valueGenerated: ValueGenerated.Never,
                afterSaveBehavior: PropertySaveBehavior.Throw,
                sentinel: 0);
            fk_parametro.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Setting unicode to false maps the column to a non-Unicode type, varchar(250) on SQL
            // Server, instead of nvarchar. Text longer than 250 characters does not fit the
            // column.
            var especificacion = runtimeEntityType.AddProperty(
                "Especificacion",
                typeof(string),
                propertyInfo: typeof(Boletines_lin).GetProperty("Especificacion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Boletines_lin).GetField("<Especificacion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                sentinel: null,
                concurrencyToken: false,
                valueGenerated: ValueGenerated.Never,
                unicode: false,
                maxLength: 250);
            especificacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var fecha_modificacion = runtimeEntityType.AddProperty(
                "Fecha_modificacion",
                typeof(DateTime?),
                propertyInfo: typeof(Boletines_lin).GetProperty("Fecha_modificacion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Boletines_lin).GetField("<Fecha_modificacion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                concurrencyToken: false,
                valueGenerated: ValueGenerated.Never);
            // Pins the column to datetime instead of the provider default for DateTime, so the
            // stored precision is that of datetime.
            fecha_modificacion.AddAnnotation("Relational:ColumnType", "datetime");
            fecha_modificacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var valo_original = runtimeEntityType.AddProperty(
                "Valo_original",
                typeof(decimal?),
                propertyInfo: typeof(Boletines_lin).GetProperty("Valo_original", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Boletines_lin).GetField("<Valo_original>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                concurrencyToken: false,
                valueGenerated: ValueGenerated.Never);
            // In decimal(15, 6), 6 of the 15 digits fall after the point, leaving 9 before it. For
            // example, 123456789.123456 fits, but 1234567890.0 does not. The four Valor_ columns
            // below use the same column type.
            valo_original.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            valo_original.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var valor_boletin = runtimeEntityType.AddProperty(
                "Valor_boletin",
                typeof(decimal?),
                propertyInfo: typeof(Boletines_lin).GetProperty("Valor_boletin", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Boletines_lin).GetField("<Valor_boletin>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                concurrencyToken: false,
                valueGenerated: ValueGenerated.Never);
            valor_boletin.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            valor_boletin.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var valor_max = runtimeEntityType.AddProperty(
                "Valor_max",
                typeof(decimal?),
                propertyInfo: typeof(Boletines_lin).GetProperty("Valor_max", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Boletines_lin).GetField("<Valor_max>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                concurrencyToken: false,
                valueGenerated: ValueGenerated.Never);
            valor_max.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            valor_max.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var valor_min = runtimeEntityType.AddProperty(
                "Valor_min",
                typeof(decimal?),
                propertyInfo: typeof(Boletines_lin).GetProperty("Valor_min", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Boletines_lin).GetField("<Valor_min>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                concurrencyToken: false,
                valueGenerated: ValueGenerated.Never);
            valor_min.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            valor_min.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var valor_real = runtimeEntityType.AddProperty(
                "Valor_real",
                typeof(decimal?),
                propertyInfo: typeof(Boletines_lin).GetProperty("Valor_real", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Boletines_lin).GetField("<Valor_real>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                concurrencyToken: false,
                valueGenerated: ValueGenerated.Never);
            valor_real.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            valor_real.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Visualizacion has no column-type annotation, so the provider's default int mapping
            // applies.
            var visualizacion = runtimeEntityType.AddProperty(
                "Visualizacion",
                typeof(int?),
                propertyInfo: typeof(Boletines_lin).GetProperty("Visualizacion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Boletines_lin).GetField("<Visualizacion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                concurrencyToken: false,
                valueGenerated: ValueGenerated.Never);
            visualizacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The key is composite, in the order Serie, Numero, Fk_parametro. A header identified
            // by Serie and Numero can therefore have at most one line per parameter. Two lines
            // sharing all three values collide on the key.
            var key = runtimeEntityType.AddKey(
                new[] { serie, numero, fk_parametro });
            runtimeEntityType.SetPrimaryKey(key);

            // The primary-key columns start with Serie, so a search on Fk_parametro alone, such as
            // loading all lines for one parameter, is served by this separate single-column index.
            var index = runtimeEntityType.AddIndex(
                new[] { fk_parametro });

            return runtimeEntityType;
        }

        /// <summary>
        /// Links each line to a Parametros_analisis row. Both types must already have been created,
        /// and the principal's key on Codigo must already exist for FindKey to locate it.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey1(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // Required means every line must reference a parameter. ClientSetNull means deleting a
            // parameter does not cascade to its lines in the database; EF acts only on dependents
            // it is tracking.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_parametro") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                required: true);

            // Adds the reference navigation on the line side of this foreign key. Both this
            // navigation and the collection on Parametros_analisis hang off the same foreign key,
            // which lets EF fix up each side when the other is set.
            var fk_parametroNavigation = declaringEntityType.AddNavigation("Fk_parametroNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Parametros_analisis),
                propertyInfo: typeof(Boletines_lin).GetProperty("Fk_parametroNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Boletines_lin).GetField("<Fk_parametroNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField);

            // Adds the inverse collection on Parametros_analisis, typed as ICollection of lines,
            // holding every line whose Fk_parametro equals that parameter's Codigo.
            var boletines_lin = principalEntityType.AddNavigation("Boletines_lin",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Boletines_lin>),
                propertyInfo: typeof(Parametros_analisis).GetProperty("Boletines_lin", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Parametros_analisis).GetField("<Boletines_lin>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField);

            // Fixes the constraint name used in the database for this relationship.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Boletines_lin_Parametros_analisis");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links each line to its Boletines header. The property order, Serie then Numero, must
        /// match the order of the principal key columns so that each column pairs with its
        /// counterpart.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey2(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // Cascade means deleting a header also deletes its lines. For example, removing the
            // header with Serie "A" and Numero 5 removes every line whose Serie is "A" and Numero
            // is 5, whatever its Fk_parametro.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Serie"), declaringEntityType.FindProperty("Numero") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Serie"), principalEntityType.FindProperty("Numero") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.Cascade,
                required: true);

            // Adds the reference navigation from a line to its header on the dependent side.
            var boletines = declaringEntityType.AddNavigation("Boletines",
                runtimeForeignKey,
                onDependent: true,
                typeof(Boletines),
                propertyInfo: typeof(Boletines_lin).GetProperty("Boletines", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Boletines_lin).GetField("<Boletines>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField);

            // Adds the header's collection of lines. It uses the same property name as the
            // collection on Parametros_analisis, but it lives on a different type.
            var boletines_lin = principalEntityType.AddNavigation("Boletines_lin",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Boletines_lin>),
                propertyInfo: typeof(Boletines).GetProperty("Boletines_lin", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Boletines).GetField("<Boletines_lin>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField);

            // Fixes the constraint name for the header relationship.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Boletines_lin_Boletines");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Maps the entity to a plain table. A null schema leaves the database default schema in
        /// effect, and the null function, SQL query and view entries mean the entity is not mapped
        /// to any of those.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            runtimeEntityType.AddAnnotation("Relational:TableName", "Boletines_lin");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
