/*
 * Builds the Entity Framework Core runtime metadata for the Copages_lineas_repartos entity: its
 * five properties, a Guid primary key, two indexes, and two required foreign keys with navigations
 * on both ends, plus its table mapping. Create has to run first, because both CreateForeignKey
 * methods look up the fk_codigo_reparto and fk_linea properties by name on the entity type it
 * returns. They also expect the principal types to have keys on codigo and Id. CreateAnnotations
 * then adds the relational mapping to that same entity type.
 */
using System;
using System.Reflection;
using ZaldeVel.DataModels;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Internal;
using Microsoft.EntityFrameworkCore.Storage.Json;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

#pragma warning disable 219, 219, 219

namespace ZaldeVel.CompiledModels
{
    /// <summary>
    /// Marks the class as Entity Framework infrastructure rather than API meant for application
    /// code.
    /// </summary>
    [EntityFrameworkInternal]
    public class Copages_lineas_repartosEntityType
    {
        /// <summary>
        /// Registers the entity type on the model and returns it for the later foreign key and
        /// annotation calls; a null baseEntityType means the entity has no base type.
        /// </summary>
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            // These counts cover what this class adds: five properties here, one key, the unnamed
            // fk_codigo_reparto index, and the named fk_linea index. The two foreign keys and two
            // dependent-side navigations come from CreateForeignKey1 and CreateForeignKey2.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Copages_lineas_repartos",
                typeof(Copages_lineas_repartos),
                baseEntityType,
                propertyCount: 5,
                navigationCount: 2,
                foreignKeyCount: 2,
                unnamedIndexCount: 1,
                namedIndexCount: 1,
                keyCount: 1);

            // The property is bound both to its public getter and to its auto-property backing
            // field. With afterSaveBehavior Throw, EF raises an error if id is changed after the
            // entity has been saved.
            var id = runtimeEntityType.AddProperty(
                "id",
                typeof(Guid),
                propertyInfo: typeof(Copages_lineas_repartos).GetProperty("id", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(Copages_lineas_repartos).GetField("<id>k__BackingField", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                afterSaveBehavior: PropertySaveBehavior.Throw,
                sentinel: new Guid("00000000-0000-0000-0000-000000000000"));
            // No SQL Server identity or sequence strategy is set for the key column.
            id.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // This is the only nullable property here, so a row may leave the percentage unset.
            var Porcentaje = runtimeEntityType.AddProperty(
                "Porcentaje",
                typeof(decimal?),
                propertyInfo: typeof(Copages_lineas_repartos).GetProperty("Porcentaje", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(Copages_lineas_repartos).GetField("<Porcentaje>k__BackingField", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                nullable: true);
            // decimal(5, 2) keeps three digits before the point and two after, so 999.99 fits but
            // 1000 does not.
            Porcentaje.AddAnnotation("Relational:ColumnType", "decimal(5, 2)");
            Porcentaje.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // This property is a non-nullable short, which matches the required relationship to
            // Asientos_codigos_reparto set up in CreateForeignKey1.
            var fk_codigo_reparto = runtimeEntityType.AddProperty(
                "fk_codigo_reparto",
                typeof(short),
                propertyInfo: typeof(Copages_lineas_repartos).GetProperty("fk_codigo_reparto", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(Copages_lineas_repartos).GetField("<fk_codigo_reparto>k__BackingField", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                sentinel: (short)0);
            fk_codigo_reparto.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var fk_linea = runtimeEntityType.AddProperty(
                "fk_linea",
                typeof(Guid),
                propertyInfo: typeof(Copages_lineas_repartos).GetProperty("fk_linea", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(Copages_lineas_repartos).GetField("<fk_linea>k__BackingField", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                sentinel: new Guid("00000000-0000-0000-0000-000000000000"));
            fk_linea.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // This is a non-nullable amount; its sentinel of 0m is the value EF treats as unset.
            var importe = runtimeEntityType.AddProperty(
                "importe",
                typeof(decimal),
                propertyInfo: typeof(Copages_lineas_repartos).GetProperty("importe", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(Copages_lineas_repartos).GetField("<importe>k__BackingField", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                sentinel: 0m);
            // decimal(15, 6) allows nine integer digits and six fractional ones, for example
            // 123456789.123456.
            importe.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            importe.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The primary key is the single id column.
            var key = runtimeEntityType.AddKey(
                new[] { id });
            runtimeEntityType.SetPrimaryKey(key);

            // This index has no explicit name, so its database name comes from convention, unlike
            // the fk_linea index below.
            var index = runtimeEntityType.AddIndex(
                new[] { fk_codigo_reparto },
                unique: false);

            var index0 = runtimeEntityType.AddIndex(
                new[] { fk_linea },
                name: "IX_Copages_lineas_repartos_fk_linea",
                unique: false);

            return runtimeEntityType;
        }

        /// <summary>
        /// Ties fk_codigo_reparto to the principal's key on codigo. ClientSetNull means deleting a
        /// reparto code is not cascaded to these rows by the database, whereas the line
        /// relationship in CreateForeignKey2 cascades.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey1(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("fk_codigo_reparto") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                required: true);

            // This is the reference from each row to its Asientos_codigos_reparto, resolved
            // through the property and its backing field.
            var fk_codigo_repartoNavigation = declaringEntityType.AddNavigation("fk_codigo_repartoNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Asientos_codigos_reparto),
                propertyInfo: typeof(ZaldeVel.DataModels.Copages_lineas_repartos).GetProperty("fk_codigo_repartoNavigation", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(ZaldeVel.DataModels.Copages_lineas_repartos).GetField("<fk_codigo_repartoNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance));

            // This is the inverse collection on Asientos_codigos_reparto holding every row that
            // points at that code.
            var Copages_lineas_repartos = principalEntityType.AddNavigation("Copages_lineas_repartos",
                runtimeForeignKey,
                onDependent: false,
                typeof(System.Collections.Generic.ICollection<ZaldeVel.DataModels.Copages_lineas_repartos>),
                propertyInfo: typeof(Asientos_codigos_reparto).GetProperty("Copages_lineas_repartos", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(Asientos_codigos_reparto).GetField("<Copages_lineas_repartos>k__BackingField", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance));

            // Sets the constraint name used for this foreign key in the database.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Copages_lineas_repartos_Asientos_codigos_reparto");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Ties fk_linea to the principal's key on Id. Because the delete behavior is Cascade,
        /// deleting a Copages_lineas row also deletes its repartos.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey2(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("fk_linea") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Id") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.Cascade,
                required: true);

            // This is the reference from each row to its parent Copages_lineas.
            var fk_lineaNavigation = declaringEntityType.AddNavigation("fk_lineaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Copages_lineas),
                propertyInfo: typeof(ZaldeVel.DataModels.Copages_lineas_repartos).GetProperty("fk_lineaNavigation", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(ZaldeVel.DataModels.Copages_lineas_repartos).GetField("<fk_lineaNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance));

            // This collection has the same name as the one on Asientos_codigos_reparto, but it is
            // declared on Copages_lineas, so the two do not clash.
            var Copages_lineas_repartos = principalEntityType.AddNavigation("Copages_lineas_repartos",
                runtimeForeignKey,
                onDependent: false,
                typeof(System.Collections.Generic.ICollection<ZaldeVel.DataModels.Copages_lineas_repartos>),
                propertyInfo: typeof(Copages_lineas).GetProperty("Copages_lineas_repartos", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(Copages_lineas).GetField("<Copages_lineas_repartos>k__BackingField", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance));

            // Sets the constraint name used for this foreign key in the database.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Copages_lineas_repartos_Copages_lineas");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Maps the entity to the Copages_lineas_repartos table.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            // The null values for the function, schema, SQL query, view and view schema
            // annotations mean no function, query or view mapping is used. A null schema means the
            // default schema applies.
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            runtimeEntityType.AddAnnotation("Relational:TableName", "Copages_lineas_repartos");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
