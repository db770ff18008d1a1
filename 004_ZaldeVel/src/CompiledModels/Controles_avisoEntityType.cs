/*
 * Describes the Controles_aviso entity to the Entity Framework Core runtime model. Create
 * registers the type with its seven mapped properties and a primary key on Nombre.
 * CreateAnnotations then attaches the relational mapping that places the type in table
 * Controles_aviso. CreateAnnotations needs the RuntimeEntityType that Create returns, so Create
 * runs first. Each property is tied by reflection to its public property and to its auto-property
 * backing field, so renaming a member of the data class, or giving one a hand-written body, breaks
 * these lookups.
 */
using System.Reflection;
using ZaldeVel.DataModels;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;

#pragma warning disable 219, 612, 618
#nullable enable

namespace ZaldeVel.CompiledModels
{
    /// <summary>
    /// Marked with EntityFrameworkInternal because it builds metadata through EF Core internal
    /// APIs, which can change between EF Core releases.
    /// </summary>
    [EntityFrameworkInternal]
    public class Controles_avisoEntityType
    {
        /// <summary>
        /// Builds the entity type inside the given model and returns it. baseEntityType stays null
        /// unless a caller supplies a parent type for inheritance mapping.
        /// </summary>
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType? baseEntityType = null)
        {
            // The counts match the seven AddProperty calls and the one AddKey call below, so keep
            // them in step when properties or keys change.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Controles_aviso",
                typeof(Controles_aviso),
                baseEntityType,
                propertyCount: 7,
                keyCount: 1);

            // Nombre is the key column: at most 50 characters, and Throw makes EF Core raise an
            // error if the value changes after the row has been saved. FieldDuringConstruction
            // makes EF Core write the backing field when it builds an entity from a query and use
            // the property elsewhere. The ! suppresses null warnings, so a missing member appears
            // only later, as a failure while the model is built.
            var Nombre = runtimeEntityType.AddProperty(
                "Nombre",
                typeof(string),
                propertyInfo: typeof(Controles_aviso).GetProperty("Nombre", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Controles_aviso).GetField("<Nombre>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly)!,
                propertyAccessMode: PropertyAccessMode.FieldDuringConstruction,
                afterSaveBehavior: PropertySaveBehavior.Throw,
                maxLength: 50);
            // None stops SQL Server from generating key values, so the application must supply
            // Nombre before inserting a row.
            Nombre.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The sentinel false is the value EF Core treats as "not set" for this non-nullable
            // bool.
            var Aviso = runtimeEntityType.AddProperty(
                "Aviso",
                typeof(bool),
                propertyInfo: typeof(Controles_aviso).GetProperty("Aviso", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Controles_aviso).GetField("<Aviso>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly)!,
                propertyAccessMode: PropertyAccessMode.FieldDuringConstruction,
                sentinel: false);
            Aviso.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // nullable: true matches the short? type, so the column accepts NULL when no value is
            // given.
            var Dias_anterior = runtimeEntityType.AddProperty(
                "Dias_anterior",
                typeof(short?),
                propertyInfo: typeof(Controles_aviso).GetProperty("Dias_anterior", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Controles_aviso).GetField("<Dias_anterior>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly)!,
                propertyAccessMode: PropertyAccessMode.FieldDuringConstruction,
                nullable: true);
            Dias_anterior.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Dias_posterior = runtimeEntityType.AddProperty(
                "Dias_posterior",
                typeof(short?),
                propertyInfo: typeof(Controles_aviso).GetProperty("Dias_posterior", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Controles_aviso).GetField("<Dias_posterior>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly)!,
                propertyAccessMode: PropertyAccessMode.FieldDuringConstruction,
                nullable: true);
            Dias_posterior.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Obligado = runtimeEntityType.AddProperty(
                "Obligado",
                typeof(bool),
                propertyInfo: typeof(Controles_aviso).GetProperty("Obligado", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Controles_aviso).GetField("<Obligado>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly)!,
                propertyAccessMode: PropertyAccessMode.FieldDuringConstruction,
                sentinel: false);
            Obligado.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Valor_max and Valor_min are nullable decimals that share the same column type.
            var Valor_max = runtimeEntityType.AddProperty(
                "Valor_max",
                typeof(decimal?),
                propertyInfo: typeof(Controles_aviso).GetProperty("Valor_max", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Controles_aviso).GetField("<Valor_max>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly)!,
                propertyAccessMode: PropertyAccessMode.FieldDuringConstruction,
                nullable: true);
            // decimal(18, 4) allows 18 digits in total, 4 of them after the decimal point. For
            // example, 1.23456 cannot be stored exactly, and at most 14 digits remain before the
            // point.
            Valor_max.AddAnnotation("Relational:ColumnType", "decimal(18, 4)");
            Valor_max.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Valor_min = runtimeEntityType.AddProperty(
                "Valor_min",
                typeof(decimal?),
                propertyInfo: typeof(Controles_aviso).GetProperty("Valor_min", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Controles_aviso).GetField("<Valor_min>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly)!,
                propertyAccessMode: PropertyAccessMode.FieldDuringConstruction,
                nullable: true);
            Valor_min.AddAnnotation("Relational:ColumnType", "decimal(18, 4)");
            Valor_min.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The key consists of Nombre alone, so two rows with the same Nombre conflict.
            var key = runtimeEntityType.AddKey(
                new[] { Nombre });
            // Marking this key as primary is what the Throw save behaviour on Nombre protects: a
            // saved key cannot be edited in place.
            runtimeEntityType.SetPrimaryKey(key);

            return runtimeEntityType;
        }

        /// <summary>
        /// Adds table-level relational settings to the type that Create returned.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            // The null function, schema and SQL-query entries leave the type unmapped to a
            // function or raw query and place its table in the database's default schema.
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            // Rows are read from and written to table Controles_aviso; changing this string points
            // the entity at a different table.
            runtimeEntityType.AddAnnotation("Relational:TableName", "Controles_aviso");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            // With no view name or view schema, queries read the table directly.
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
