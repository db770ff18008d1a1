/*
 * Builds Entity Framework Core runtime metadata for the Plantillas_calidad_lineas entity, so the
 * model can be used without being rebuilt by convention at startup. Create registers the twelve
 * scalar properties, the Guid primary key and two indexes on the foreign-key columns.
 * CreateForeignKey1 and CreateForeignKey2 then link this type to its two principal entity types,
 * and each adds a reference navigation on this type and a collection navigation on the principal.
 * The foreign-key methods look up properties by name, so Create must already have run on the
 * declaring type, and each principal must already have a key on "Codigo". CreateAnnotations maps
 * the type to its table and ends with the optional Customize hook.
 */
namespace ZaldeVel.CompiledModels
{
    using System;
    using System.Reflection;
    using ZaldeVel.DataModels;
    using Microsoft.EntityFrameworkCore;
    using Microsoft.EntityFrameworkCore.Infrastructure;
    using Microsoft.EntityFrameworkCore.Metadata;
    using Microsoft.EntityFrameworkCore.Metadata.Internal;
    using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "IDE0053:Use expression body for lambda expression", Justification = "Compiled model code")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "IDE1006:Naming Styles", Justification = "Compiled model code")]
    [EntityFrameworkInternal]
    public partial class Plantillas_calidad_lineasEntityType
    {
        /// <summary>
        /// Registers the entity type under its full CLR name and returns it so the foreign-key and
        /// annotation methods can be called on it next. baseEntityType is passed straight through
        /// and is null unless the caller supplies a base type.
        /// </summary>
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            // The counts describe how many members this entity type will hold. The twelve
            // properties, two indexes and one key match the AddProperty, AddIndex and AddKey calls
            // below, so those counts need to change when members are added or removed.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Plantillas_calidad_lineas",
                typeof(Plantillas_calidad_lineas),
                baseEntityType,
                propertyCount: 12,
                navigationCount: 3,
                foreignKeyCount: 2,
                unnamedIndexCount: 2,
                keyCount: 1);

            // Each property is bound to both its public property and the compiler-named backing
            // field of the auto-property, so EF can read and write values through either.
            // PropertySaveBehavior.Throw makes any change to Id after the entity has been saved
            // fail instead of being written. The sentinel is the value EF treats as "not yet set".
            var Id = runtimeEntityType.AddProperty(
                "Id",
                typeof(Guid),
                propertyInfo: typeof(Plantillas_calidad_lineas).GetProperty("Id", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Plantillas_calidad_lineas).GetField("<Id>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                afterSaveBehavior: PropertySaveBehavior.Throw,
                sentinel: new Guid("00000000-0000-0000-0000-000000000000"));
            // With no SQL Server value-generation strategy, the database does not generate Id, so
            // the application must assign the key before inserting.
            Id.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // maxLength becomes the column's length facet; for example, a 201-character
            // description does not fit this column.
            var Desc_ampliada = runtimeEntityType.AddProperty(
                "Desc_ampliada",
                typeof(string),
                propertyInfo: typeof(Plantillas_calidad_lineas).GetProperty("Desc_ampliada", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Plantillas_calidad_lineas).GetField("<Desc_ampliada>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 200);
            Desc_ampliada.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fk_cabecera holds the principal's "Codigo" value in CreateForeignKey1, so its string
            // type and 15-character limit have to stay compatible with that key. Because it is
            // nullable, a line can exist with no header.
            var Fk_cabecera = runtimeEntityType.AddProperty(
                "Fk_cabecera",
                typeof(string),
                propertyInfo: typeof(Plantillas_calidad_lineas).GetProperty("Fk_cabecera", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Plantillas_calidad_lineas).GetField("<Fk_cabecera>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 15);
            Fk_cabecera.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fk_parametro is the foreign key used by CreateForeignKey2 and is nullable, so a line
            // does not need a parameter.
            var Fk_parametro = runtimeEntityType.AddProperty(
                "Fk_parametro",
                typeof(int?),
                propertyInfo: typeof(Plantillas_calidad_lineas).GetProperty("Fk_parametro", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Plantillas_calidad_lineas).GetField("<Fk_parametro>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Fk_parametro.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Metodo = runtimeEntityType.AddProperty(
                "Metodo",
                typeof(string),
                propertyInfo: typeof(Plantillas_calidad_lineas).GetProperty("Metodo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Plantillas_calidad_lineas).GetField("<Metodo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 200);
            Metodo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Nombre_grupo = runtimeEntityType.AddProperty(
                "Nombre_grupo",
                typeof(string),
                propertyInfo: typeof(Plantillas_calidad_lineas).GetProperty("Nombre_grupo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Plantillas_calidad_lineas).GetField("<Nombre_grupo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 200);
            Nombre_grupo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable bool, so the column can store true, false or no value.
            var Obligatorio = runtimeEntityType.AddProperty(
                "Obligatorio",
                typeof(bool?),
                propertyInfo: typeof(Plantillas_calidad_lineas).GetProperty("Obligatorio", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Plantillas_calidad_lineas).GetField("<Obligatorio>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Obligatorio.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Orden = runtimeEntityType.AddProperty(
                "Orden",
                typeof(int?),
                propertyInfo: typeof(Plantillas_calidad_lineas).GetProperty("Orden", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Plantillas_calidad_lineas).GetField("<Orden>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Orden.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable byte, so any stored value must be in the range 0 to 255.
            var Tipo_obligatorio = runtimeEntityType.AddProperty(
                "Tipo_obligatorio",
                typeof(byte?),
                propertyInfo: typeof(Plantillas_calidad_lineas).GetProperty("Tipo_obligatorio", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Plantillas_calidad_lineas).GetField("<Tipo_obligatorio>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Tipo_obligatorio.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // This is the widest text column of the entity, with a length facet of 500 characters.
            var Valor_habitual = runtimeEntityType.AddProperty(
                "Valor_habitual",
                typeof(string),
                propertyInfo: typeof(Plantillas_calidad_lineas).GetProperty("Valor_habitual", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Plantillas_calidad_lineas).GetField("<Valor_habitual>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 500);
            Valor_habitual.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Valor_max = runtimeEntityType.AddProperty(
                "Valor_max",
                typeof(decimal?),
                propertyInfo: typeof(Plantillas_calidad_lineas).GetProperty("Valor_max", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Plantillas_calidad_lineas).GetField("<Valor_max>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // decimal(15, 6) allows 15 digits in total, 6 of them after the decimal point, which
            // leaves 9 before it; for example, 123456789.123456 is the largest-shaped value that
            // fits.
            Valor_max.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Valor_max.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Valor_min = runtimeEntityType.AddProperty(
                "Valor_min",
                typeof(decimal?),
                propertyInfo: typeof(Plantillas_calidad_lineas).GetProperty("Valor_min", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Plantillas_calidad_lineas).GetField("<Valor_min>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // Same column type as Valor_max, so both bounds share the same precision and range.
            Valor_min.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Valor_min.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The primary key is the single Id column, and the same RuntimeKey object is then
            // marked as primary.
            var key = runtimeEntityType.AddKey(
                new[] { Id });
            runtimeEntityType.SetPrimaryKey(key);

            // Unnamed index on the header foreign key, so finding all lines of one header can use
            // the index.
            var index = runtimeEntityType.AddIndex(
                new[] { Fk_cabecera });

            // Unnamed index on the parameter foreign key, the counterpart of the one above for
            // CreateForeignKey2.
            var index0 = runtimeEntityType.AddIndex(
                new[] { Fk_parametro });

            return runtimeEntityType;
        }

        /// <summary>
        /// Creates the many-to-one link from Fk_cabecera to the principal key made of "Codigo". The
        /// null-forgiving operators only silence compiler warnings, so if the principal lacks that
        /// property or key, the lookup yields null and the failure moves into AddForeignKey.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey1(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // ClientSetNull means that when a header is deleted, EF clears Fk_cabecera on the
            // tracked lines and leaves untracked rows to the database. unique: false allows many
            // lines for one header.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_cabecera")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!,
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                unique: false);

            // onDependent: true puts this reference navigation on the line type, pointing to its
            // single Plantillas_calidad.
            var Fk_cabeceraNavigation = declaringEntityType.AddNavigation("Fk_cabeceraNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Plantillas_calidad),
                propertyInfo: typeof(Plantillas_calidad_lineas).GetProperty("Fk_cabeceraNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Plantillas_calidad_lineas).GetField("<Fk_cabeceraNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // The inverse collection navigation is added to the principal type, so both ends of
            // the relationship share the same foreign key object.
            var plantillas_calidad_lineas = principalEntityType.AddNavigation("Plantillas_calidad_lineas",
                runtimeForeignKey,
                onDependent: false,
                typeof(System.Collections.Generic.ICollection<Plantillas_calidad_lineas>),
                propertyInfo: typeof(Plantillas_calidad).GetProperty("Plantillas_calidad_lineas", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Plantillas_calidad).GetField("<Plantillas_calidad_lineas>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));
            // Fixes the database constraint name instead of letting EF derive one.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Plantillas_calidad_lineas_Plantillas_calidad");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Same shape as CreateForeignKey1, but links Fk_parametro to the "Codigo" key of
        /// Parametros_analisis. Because Fk_parametro is an int?, that key must also be an integer.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey2(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // ClientSetNull again: deleting a parameter clears Fk_parametro on tracked lines, and
            // many lines may share one parameter.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_parametro")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!,
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                unique: false);

            var Fk_parametroNavigation = declaringEntityType.AddNavigation("Fk_parametroNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Parametros_analisis),
                propertyInfo: typeof(Plantillas_calidad_lineas).GetProperty("Fk_parametroNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Plantillas_calidad_lineas).GetField("<Fk_parametroNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // Parametros_analisis gets its own collection of lines, separate from the one added to
            // Plantillas_calidad.
            var plantillas_calidad_lineas = principalEntityType.AddNavigation("Plantillas_calidad_lineas",
                runtimeForeignKey,
                onDependent: false,
                typeof(System.Collections.Generic.ICollection<Plantillas_calidad_lineas>),
                propertyInfo: typeof(Parametros_analisis).GetProperty("Plantillas_calidad_lineas", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Parametros_analisis).GetField("<Plantillas_calidad_lineas>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Plantillas_calidad_lineas_Parametros_analisis");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Maps the entity to the table Plantillas_calidad_lineas. The null function, SQL query and
        /// view annotations mean it is not mapped to any of those. The null schema leaves the table
        /// in the connection's default schema.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            runtimeEntityType.AddAnnotation("Relational:TableName", "Plantillas_calidad_lineas");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);

            // The hook runs last, so any customization sees the table mapping already in place and
            // can override it.
            Customize(runtimeEntityType);
        }

        /// <summary>
        /// Partial method with no body here; if no other part of the class implements it, the call
        /// above does nothing.
        /// </summary>
        static partial void Customize(RuntimeEntityType runtimeEntityType);
    }
}
