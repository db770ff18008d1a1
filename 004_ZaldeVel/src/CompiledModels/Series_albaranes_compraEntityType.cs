/*
 * Builds Entity Framework Core runtime metadata for the Series_albaranes_compra entity, so the
 * model can be loaded without being configured by convention at startup. Create registers the
 * entity type with its ten properties, a primary key on Serie and one index on each of its two
 * foreign-key columns, then returns the type. CreateForeignKey1 and CreateForeignKey2 take that
 * returned type and link Fk_centro to Centros and Fk_empresa_habitual to Empresas, with a
 * navigation added on each side. They look up properties by name, so they need a type already
 * filled in by Create, and a principal type that already has a key on its Codigo property.
 * CreateAnnotations then maps the type to its table.
 */
using System.Collections.Generic;
using ZaldeVel.DataModels;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.ChangeTracking;
using Microsoft.EntityFrameworkCore.Storage;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Microsoft.EntityFrameworkCore.Metadata.Internal;

#pragma warning disable 219, 612, 618
#nullable disable

namespace ZaldeVel.CompiledModels
{
    /// <summary>
    /// Marks the class as part of Entity Framework Core's internal API surface rather than a public
    /// contract.
    /// </summary>
    [EntityFrameworkInternal]
    public class Series_albaranes_compraEntityType
    {
        /// <summary>
        /// Adds the entity type to the model passed in and returns it, so the caller can pass the
        /// same instance to the foreign-key and annotation methods; a null baseEntityType means the
        /// type has no mapped base type.
        /// </summary>
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            // The counts presize the type's internal storage: ten properties, two foreign keys,
            // two unnamed indexes and one key match the calls in this file.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Series_albaranes_compra",
                typeof(Series_albaranes_compra),
                baseEntityType,
                sharedClrType: false,
                indexerPropertyInfo: null,
                propertyCount: 10,
                navigationCount: 6,
                foreignKeyCount: 2,
                unnamedIndexCount: 2,
                keyCount: 1);

            // Serie is the primary key, a string of at most four characters; Throw makes a change
            // to its value after the row is saved raise an error instead of being written.
            // PreferField makes EF read and write the compiler-generated backing field directly,
            // bypassing the property accessors. Both reflection lookups use DeclaredOnly, so the
            // property must be declared on Series_albaranes_compra itself rather than inherited.
            var serie = runtimeEntityType.AddProperty(
                "Serie",
                typeof(string),
                propertyInfo: typeof(Series_albaranes_compra).GetProperty("Serie", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Series_albaranes_compra).GetField("<Serie>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                afterSaveBehavior: PropertySaveBehavior.Throw,
                propertyAccessMode: PropertyAccessMode.PreferField,
                maxLength: 4);
            // With no value-generation strategy, SQL Server does not treat the column as an
            // identity, so the application must supply each Serie value; the same annotation is
            // repeated on every property below.
            serie.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable flag; the null sentinel means null is the value EF treats as not set.
            var cerrada = runtimeEntityType.AddProperty(
                "Cerrada",
                typeof(bool?),
                propertyInfo: typeof(Series_albaranes_compra).GetProperty("Cerrada", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Series_albaranes_compra).GetField("<Cerrada>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                afterSaveBehavior: PropertySaveBehavior.Save,
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                sentinel: null);
            cerrada.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The local is named description but maps the Descripcion property, a nullable string
            // of at most 100 characters.
            var description = runtimeEntityType.AddProperty(
                "Descripcion",
                typeof(string),
                propertyInfo: typeof(Series_albaranes_compra).GetProperty("Descripcion", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Series_albaranes_compra).GetField("<Descripcion>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                afterSaveBehavior: PropertySaveBehavior.Save,
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 100);
            description.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable integer that CreateForeignKey1 uses as the foreign key to Centros; null
            // means the series is linked to no row there.
            var fkCentro = runtimeEntityType.AddProperty(
                "Fk_centro",
                typeof(int?),
                propertyInfo: typeof(Series_albaranes_compra).GetProperty("Fk_centro", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Series_albaranes_compra).GetField("<Fk_centro>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                afterSaveBehavior: PropertySaveBehavior.Save,
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            fkCentro.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable integer that CreateForeignKey2 uses as the foreign key to Empresas.
            var fkEmpresaHabitual = runtimeEntityType.AddProperty(
                "Fk_empresa_habitual",
                typeof(int?),
                propertyInfo: typeof(Series_albaranes_compra).GetProperty("Fk_empresa_habitual", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Series_albaranes_compra).GetField("<Fk_empresa_habitual>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                afterSaveBehavior: PropertySaveBehavior.Save,
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            fkEmpresaHabitual.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Unlike the other flags this bool is not nullable, so its sentinel is false, the CLR
            // default, which EF treats as the unset value.
            var noCalculoPmp = runtimeEntityType.AddProperty(
                "No_calculo_pmp",
                typeof(bool),
                propertyInfo: typeof(Series_albaranes_compra).GetProperty("No_calculo_pmp", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Series_albaranes_compra).GetField("<No_calculo_pmp>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                afterSaveBehavior: PropertySaveBehavior.Save,
                propertyAccessMode: PropertyAccessMode.PreferField,
                sentinel: false);
            noCalculoPmp.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var noIntegrar = runtimeEntityType.AddProperty(
                "No_integrar",
                typeof(bool?),
                propertyInfo: typeof(Series_albaranes_compra).GetProperty("No_integrar", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Series_albaranes_compra).GetField("<No_integrar>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                afterSaveBehavior: PropertySaveBehavior.Save,
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            noIntegrar.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var procesoActTarifaAuto = runtimeEntityType.AddProperty(
                "Proceso_act_tarifa_auto",
                typeof(bool?),
                propertyInfo: typeof(Series_albaranes_compra).GetProperty("Proceso_act_tarifa_auto", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Series_albaranes_compra).GetField("<Proceso_act_tarifa_auto>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                afterSaveBehavior: PropertySaveBehavior.Save,
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            procesoActTarifaAuto.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable string limited to 100 characters, the same limit as Descripcion.
            var reportHabitual = runtimeEntityType.AddProperty(
                "Report_habitual",
                typeof(string),
                propertyInfo: typeof(Series_albaranes_compra).GetProperty("Report_habitual", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Series_albaranes_compra).GetField("<Report_habitual>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                afterSaveBehavior: PropertySaveBehavior.Save,
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 100);
            reportHabitual.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable 64-bit integer, the only long in the type.
            var ultimoNumero = runtimeEntityType.AddProperty(
                "Ultimo_numero",
                typeof(long?),
                propertyInfo: typeof(Series_albaranes_compra).GetProperty("Ultimo_numero", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Series_albaranes_compra).GetField("<Ultimo_numero>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                afterSaveBehavior: PropertySaveBehavior.Save,
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            ultimoNumero.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The key holds the single Serie column, and SetPrimaryKey makes it the type's
            // identity for change tracking and lookups.
            var key = runtimeEntityType.AddKey(
                new[] { serie });
            runtimeEntityType.SetPrimaryKey(key);

            // Each foreign-key column gets its own index; index and index0 are not used after this
            // point.
            var index = runtimeEntityType.AddIndex(
                new[] { fkCentro });

            var index0 = runtimeEntityType.AddIndex(
                new[] { fkEmpresaHabitual });

            return runtimeEntityType;
        }

        /// <summary>
        /// Links Fk_centro to the key on Centros.Codigo. The null-forgiving operators only silence
        /// warnings and add no check at run time. ClientSetNull means that deleting a tracked
        /// Centros sets Fk_centro to null on the tracked dependents in memory. required is false to
        /// match the nullable int? column.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey1(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_centro")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!,
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                required: false);

            // onDependent true puts this reference on the Series_albaranes_compra side, pointing
            // to one Centros; eagerLoaded false means it is filled only when a query asks for it.
            var fkCentroNavigation = declaringEntityType.AddNavigation("Fk_centroNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Centros),
                propertyInfo: typeof(Series_albaranes_compra).GetProperty("Fk_centroNavigation", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Series_albaranes_compra).GetField("<Fk_centroNavigation>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                eagerLoaded: false);

            // The inverse side is a collection on Centros. Its name matches the one used on
            // Empresas in CreateForeignKey2, which is allowed because each navigation belongs to a
            // different type.
            var series_albaranes_compra = principalEntityType.AddNavigation("Series_albaranes_compra",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Series_albaranes_compra>),
                propertyInfo: typeof(Centros).GetProperty("Series_albaranes_compra", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Centros).GetField("<Series_albaranes_compra>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                eagerLoaded: false);

            // Gives the foreign-key constraint an explicit name for relational operations instead
            // of a name built from conventions.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Series_albaranes_compra_Centros");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Same pattern as CreateForeignKey1, applied to Fk_empresa_habitual and Empresas.Codigo,
        /// with the same optional, client-side set-null behaviour.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey2(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_empresa_habitual")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!,
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                required: false);

            // Reference from each series to at most one Empresas; it is not loaded unless a query
            // asks for it.
            var fkEmpresaHabitualNavigation = declaringEntityType.AddNavigation("Fk_empresa_habitualNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Empresas),
                propertyInfo: typeof(Series_albaranes_compra).GetProperty("Fk_empresa_habitualNavigation", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Series_albaranes_compra).GetField("<Fk_empresa_habitualNavigation>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                eagerLoaded: false);

            // Collection of series on Empresas, read and written through its backing field like
            // the other navigations.
            var series_albaranes_compra = principalEntityType.AddNavigation("Series_albaranes_compra",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Series_albaranes_compra>),
                propertyInfo: typeof(Empresas).GetProperty("Series_albaranes_compra", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Empresas).GetField("<Series_albaranes_compra>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                eagerLoaded: false);

            // Explicit constraint name for the Empresas relationship.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Series_albaranes_compra_Empresas");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Sets the relational mapping: the type maps only to the Series_albaranes_compra table.
        /// The null schema leaves the choice to the database's default schema, and the null
        /// function, query and view entries mean the type is mapped to none of those.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            runtimeEntityType.AddAnnotation("Relational:TableName", "Series_albaranes_compra");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
