/*
 * Builds the Entity Framework Core runtime metadata for the Perfiles_jornadas_tramos entity, a row
 * keyed by a parent reference plus a byte segment number and carrying nullable times, flags,
 * minute counts and decimal amounts. Create registers the type, its fifteen scalar properties and
 * the composite primary key. CreateForeignKey1 then ties Fk_perfil_jornada to the Id key of
 * Perfiles_jornadas and adds a navigation on each side. Because it looks properties and keys up by
 * name with FindProperty and FindKey, both entity types must already have been built by their
 * Create methods before it runs. CreateAnnotations adds the table mapping and ends with the
 * Customize hook.
 */
using System;
using System.Reflection;
using ZaldeVel.DataModels;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;

#pragma warning disable 219, 612, 618
#nullable disable

namespace ZaldeVel.CompiledModels
{
    [EntityFrameworkInternal]
    public partial class Perfiles_jornadas_tramosEntityType
    {
        /// <summary>
        /// Registers the entity type in the model and returns it with properties and key in place
        /// but no relationships yet. The counts passed to AddEntityType agree with what this class
        /// adds: fifteen AddProperty calls and one key below, plus the single foreign key and
        /// single reference navigation that CreateForeignKey1 adds to this type. A null
        /// baseEntityType means the type sits at the root of its own hierarchy.
        /// </summary>
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Perfiles_jornadas_tramos",
                typeof(Perfiles_jornadas_tramos),
                baseEntityType,
                propertyCount: 15,
                navigationCount: 1,
                foreignKeyCount: 1,
                keyCount: 1);

            // Required string of at most 10 characters that is both the first primary-key column
            // and the foreign key to the parent. PreferField makes EF read and write the
            // compiler-named auto-property backing field directly, so the lookup by that exact
            // field name only succeeds while the property stays an auto-property.
            // PropertySaveBehavior.Throw makes EF raise an error if the value is changed on an
            // entity that has already been saved, as key values cannot be updated in place.
            var fk_perfil_jornada = runtimeEntityType.AddProperty(
                "Fk_perfil_jornada",
                typeof(string),
                propertyInfo: typeof(Perfiles_jornadas_tramos).GetProperty("Fk_perfil_jornada", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Perfiles_jornadas_tramos).GetField("<Fk_perfil_jornada>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: false,
                valueGenerated: ValueGenerated.Never,
                afterSaveBehavior: PropertySaveBehavior.Throw,
                maxLength: 10);
            // Together with ValueGenerated.Never, this strategy keeps SQL Server from treating the
            // column as an identity, so every value must be set by the application before insert.
            fk_perfil_jornada.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Second primary-key column, a byte from 0 to 255. The sentinel of 0 is the value EF
            // reads as not set; since nothing generates a value, a row saved with Tramo 0 keeps 0.
            // Rows ("A", 1) and ("A", 2) are distinct, while a second ("A", 1) is a duplicate key.
            var tramo = runtimeEntityType.AddProperty(
                "Tramo",
                typeof(byte),
                propertyInfo: typeof(Perfiles_jornadas_tramos).GetProperty("Tramo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Perfiles_jornadas_tramos).GetField("<Tramo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: false,
                sentinel: (byte)0,
                valueGenerated: ValueGenerated.Never,
                afterSaveBehavior: PropertySaveBehavior.Throw);
            tramo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Optional flag; nullable: true agrees with the bool? CLR type, so null, true and
            // false are all stored as given.
            var descanso_retribuido = runtimeEntityType.AddProperty(
                "Descanso_retribuido",
                typeof(bool?),
                propertyInfo: typeof(Perfiles_jornadas_tramos).GetProperty("Descanso_retribuido", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Perfiles_jornadas_tramos).GetField("<Descanso_retribuido>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: ValueGenerated.Never);
            descanso_retribuido.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var descanso_retribuido_ofi = runtimeEntityType.AddProperty(
                "Descanso_retribuido_ofi",
                typeof(bool?),
                propertyInfo: typeof(Perfiles_jornadas_tramos).GetProperty("Descanso_retribuido_ofi", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Perfiles_jornadas_tramos).GetField("<Descanso_retribuido_ofi>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: ValueGenerated.Never);
            descanso_retribuido_ofi.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Optional decimal amount with no value generation, so it is stored exactly as
            // assigned.
            var dias_efectivos = runtimeEntityType.AddProperty(
                "Dias_efectivos",
                typeof(decimal?),
                propertyInfo: typeof(Perfiles_jornadas_tramos).GetProperty("Dias_efectivos", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Perfiles_jornadas_tramos).GetField("<Dias_efectivos>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: ValueGenerated.Never);
            // decimal(5, 2) holds five digits with two after the point, so the range is -999.99 to
            // 999.99; 7.5 is stored as 7.50, while 1000 does not fit the column.
            dias_efectivos.AddAnnotation("Relational:ColumnType", "decimal(5, 2)");
            dias_efectivos.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Optional time of day held as TimeSpan?; no column type annotation is added, so the
            // SQL Server provider's default mapping for TimeSpan applies.
            var hora_entrada = runtimeEntityType.AddProperty(
                "Hora_entrada",
                typeof(TimeSpan?),
                propertyInfo: typeof(Perfiles_jornadas_tramos).GetProperty("Hora_entrada", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Perfiles_jornadas_tramos).GetField("<Hora_entrada>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: ValueGenerated.Never);
            hora_entrada.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Another optional TimeSpan with the same mapping as the entry time; no relation
            // between the two is enforced by this metadata.
            var hora_entrada_margen = runtimeEntityType.AddProperty(
                "Hora_entrada_margen",
                typeof(TimeSpan?),
                propertyInfo: typeof(Perfiles_jornadas_tramos).GetProperty("Hora_entrada_margen", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Perfiles_jornadas_tramos).GetField("<Hora_entrada_margen>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: ValueGenerated.Never);
            hora_entrada_margen.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var hora_entrada_ofi = runtimeEntityType.AddProperty(
                "Hora_entrada_ofi",
                typeof(TimeSpan?),
                propertyInfo: typeof(Perfiles_jornadas_tramos).GetProperty("Hora_entrada_ofi", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Perfiles_jornadas_tramos).GetField("<Hora_entrada_ofi>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: ValueGenerated.Never);
            hora_entrada_ofi.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Optional TimeSpan mapped like the entry times; nothing here checks that it is later
            // than any entry value.
            var hora_salida = runtimeEntityType.AddProperty(
                "Hora_salida",
                typeof(TimeSpan?),
                propertyInfo: typeof(Perfiles_jornadas_tramos).GetProperty("Hora_salida", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Perfiles_jornadas_tramos).GetField("<Hora_salida>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: ValueGenerated.Never);
            hora_salida.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var hora_salida_margen = runtimeEntityType.AddProperty(
                "Hora_salida_margen",
                typeof(TimeSpan?),
                propertyInfo: typeof(Perfiles_jornadas_tramos).GetProperty("Hora_salida_margen", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Perfiles_jornadas_tramos).GetField("<Hora_salida_margen>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: ValueGenerated.Never);
            hora_salida_margen.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var hora_salida_ofi = runtimeEntityType.AddProperty(
                "Hora_salida_ofi",
                typeof(TimeSpan?),
                propertyInfo: typeof(Perfiles_jornadas_tramos).GetProperty("Hora_salida_ofi", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Perfiles_jornadas_tramos).GetField("<Hora_salida_ofi>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: ValueGenerated.Never);
            hora_salida_ofi.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Optional decimal that, like Dias_efectivos, is limited by its column type annotation
            // below.
            var horas_efectivas = runtimeEntityType.AddProperty(
                "Horas_efectivas",
                typeof(decimal?),
                propertyInfo: typeof(Perfiles_jornadas_tramos).GetProperty("Horas_efectivas", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Perfiles_jornadas_tramos).GetField("<Horas_efectivas>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: ValueGenerated.Never);
            // Same decimal(5, 2) limit: at most 999.99, with two decimal places.
            horas_efectivas.AddAnnotation("Relational:ColumnType", "decimal(5, 2)");
            horas_efectivas.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var horas_efectivas_ofi = runtimeEntityType.AddProperty(
                "Horas_efectivas_ofi",
                typeof(decimal?),
                propertyInfo: typeof(Perfiles_jornadas_tramos).GetProperty("Horas_efectivas_ofi", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Perfiles_jornadas_tramos).GetField("<Horas_efectivas_ofi>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: ValueGenerated.Never);
            horas_efectivas_ofi.AddAnnotation("Relational:ColumnType", "decimal(5, 2)");
            horas_efectivas_ofi.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Optional whole number of minutes stored as a plain int column; no range is imposed
            // here.
            var minutos_descanso = runtimeEntityType.AddProperty(
                "Minutos_descanso",
                typeof(int?),
                propertyInfo: typeof(Perfiles_jornadas_tramos).GetProperty("Minutos_descanso", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Perfiles_jornadas_tramos).GetField("<Minutos_descanso>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: ValueGenerated.Never);
            minutos_descanso.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var minutos_descanso_ofi = runtimeEntityType.AddProperty(
                "Minutos_descanso_ofi",
                typeof(int?),
                propertyInfo: typeof(Perfiles_jornadas_tramos).GetProperty("Minutos_descanso_ofi", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Perfiles_jornadas_tramos).GetField("<Minutos_descanso_ofi>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: ValueGenerated.Never);
            minutos_descanso_ofi.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Composite primary key in this order: Fk_perfil_jornada first, then Tramo. The
            // foreign key in CreateForeignKey1 uses only Fk_perfil_jornada, which is the leading
            // column of this key.
            var key = runtimeEntityType.AddKey(
                new[] { fk_perfil_jornada, tramo });
            // Making this key primary is what lets EF track and identify each row by the
            // (Fk_perfil_jornada, Tramo) pair.
            runtimeEntityType.SetPrimaryKey(key);

            return runtimeEntityType;
        }

        /// <summary>
        /// Adds the many-to-one relationship from this dependent type to Perfiles_jornadas and the
        /// navigations for both ends, then returns the foreign key. Deleting a Perfiles_jornadas
        /// row cascades to its tramos; unique: false allows many tramos per parent, and required:
        /// true matches the non-nullable Fk_perfil_jornada.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey1(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // The principal key is found by its "Id" property, so the Perfiles_jornadas entity
            // type must already define that key when this runs.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_perfil_jornada") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Id") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.Cascade,
                unique: false,
                required: true);

            // Reference navigation on the dependent side (onDependent: true) that exposes the
            // parent Perfiles_jornadas row from each tramo.
            var fk_perfil_jornadaNavigation = declaringEntityType.AddNavigation("Fk_perfil_jornadaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Perfiles_jornadas),
                propertyInfo: typeof(Perfiles_jornadas_tramos).GetProperty("Fk_perfil_jornadaNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Perfiles_jornadas_tramos).GetField("<Fk_perfil_jornadaNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // Collection navigation on the principal side that lists a parent's tramos as an
            // ICollection; it is bound to the backing field of the Perfiles_jornadas property and
            // uses field access.
            var perfiles_jornadas_tramos = principalEntityType.AddNavigation("Perfiles_jornadas_tramos",
                runtimeForeignKey,
                onDependent: false,
                typeof(System.Collections.Generic.ICollection<Perfiles_jornadas_tramos>),
                propertyInfo: typeof(Perfiles_jornadas).GetProperty("Perfiles_jornadas_tramos", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Perfiles_jornadas).GetField("<Perfiles_jornadas_tramos>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField);
            // Name of the database constraint for this foreign key, used when EF produces SQL for
            // the relationship.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Perfiles_jornadas_tramos_Perfiles_jornadas");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Adds the relational mapping annotations: the null function, schema, SQL query and view
        /// values leave the entity mapped only to the table Perfiles_jornadas_tramos in the default
        /// schema.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            runtimeEntityType.AddAnnotation("Relational:TableName", "Perfiles_jornadas_tramos");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);

            // Customize is called after every annotation here is set, so a partial implementation
            // can read or replace any of them.
            Customize(runtimeEntityType);
        }

        /// <summary>
        /// Partial method with no body in this class; if no other part of the class implements it,
        /// the call above is removed at compile time.
        /// </summary>
        static partial void Customize(RuntimeEntityType runtimeEntityType);
    }
}
