/*
 * Builds the Entity Framework Core runtime metadata for the Liquidaciones_lineas_repartos entity:
 * its six mapped properties, a single-column primary key, two indexes and its table mapping.
 * Create must run first, because CreateForeignKey1 and CreateForeignKey2 look up its properties by
 * name and attach navigations to both this type and the principal type. Those two methods also
 * need the principal types already built with their keys. CreateAnnotations can then run to map
 * the type to its SQL Server table.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Storage;


#pragma warning disable 219, 612, 618
#nullable disable

namespace ZaldeVel.CompiledModels
{
    /// <summary>
    /// Marks the class as Entity Framework internal API, so it is meant to be called by the model's
    /// own setup code rather than by application code.
    /// </summary>
    [Microsoft.EntityFrameworkCore.Infrastructure.EntityFrameworkInternalAttribute]
    public class Liquidaciones_lineas_repartosEntityType
    {
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            // The counts are capacities for what this method and the two foreign key methods add:
            // six AddProperty calls, one key, two indexes, two foreign keys and the two
            // navigations declared on this type.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Liquidaciones_lineas_repartos",
                typeof(ZaldeVel.DataModels.Liquidaciones_lineas_repartos),
                baseEntityType,
                propertyCount: 6,
                navigationCount: 2,
                foreignKeyCount: 2,
                unnamedIndexCount: 2,
                keyCount: 1);

            // No valueGenerated argument is passed, so EF does not create id itself and each new
            // row needs its id set by the application.
            var id = runtimeEntityType.AddProperty(
                "id",
                typeof(System.Guid),
                propertyInfo: typeof(ZaldeVel.DataModels.Liquidaciones_lineas_repartos).GetProperty("id", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Liquidaciones_lineas_repartos).GetField("<id>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                sentinel: new System.Guid("00000000-0000-0000-0000-000000000000"));
            // A strategy of None means SQL Server does not treat the column as IDENTITY, so the
            // value always comes from the application; the same annotation is repeated on every
            // property.
            id.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Each sentinel is the default of its CLR type, the value EF compares against to
            // decide whether a property has been set.
            var Fk_liquidacion = runtimeEntityType.AddProperty(
                "Fk_liquidacion",
                typeof(long),
                propertyInfo: typeof(ZaldeVel.DataModels.Liquidaciones_lineas_repartos).GetProperty("Fk_liquidacion", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Liquidaciones_lineas_repartos).GetField("<Fk_liquidacion>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                sentinel: 0L);
            Fk_liquidacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // This is the only nullable property, since it is declared as decimal? and passes
            // nullable true.
            var Porcentaje = runtimeEntityType.AddProperty(
                "Porcentaje",
                typeof(decimal?),
                propertyInfo: typeof(ZaldeVel.DataModels.Liquidaciones_lineas_repartos).GetProperty("Porcentaje", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Liquidaciones_lineas_repartos).GetField("<Porcentaje>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true);
            // decimal(5, 2) allows three integer digits and two decimals, so the largest storable
            // value is 999.99.
            Porcentaje.AddAnnotation("Relational:ColumnType", "decimal(5, 2)");
            Porcentaje.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The short type has to match the principal's codigo property, because
            // CreateForeignKey1 pairs the two.
            var fk_codigo_reparto = runtimeEntityType.AddProperty(
                "fk_codigo_reparto",
                typeof(short),
                propertyInfo: typeof(ZaldeVel.DataModels.Liquidaciones_lineas_repartos).GetProperty("fk_codigo_reparto", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Liquidaciones_lineas_repartos).GetField("<fk_codigo_reparto>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                sentinel: (short)0);
            fk_codigo_reparto.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Together with Fk_liquidacion this forms the composite foreign key used in
            // CreateForeignKey2.
            var fk_linea = runtimeEntityType.AddProperty(
                "fk_linea",
                typeof(int),
                propertyInfo: typeof(ZaldeVel.DataModels.Liquidaciones_lineas_repartos).GetProperty("fk_linea", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Liquidaciones_lineas_repartos).GetField("<fk_linea>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                sentinel: 0);
            fk_linea.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var importe = runtimeEntityType.AddProperty(
                "importe",
                typeof(decimal),
                propertyInfo: typeof(ZaldeVel.DataModels.Liquidaciones_lineas_repartos).GetProperty("importe", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Liquidaciones_lineas_repartos).GetField("<importe>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                sentinel: 0.0m);
            // decimal(15, 6) leaves nine integer digits and six decimals, so the column holds up
            // to 999999999.999999.
            importe.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            importe.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The primary key is the id column alone, so the two foreign key columns may repeat
            // across rows.
            var key = runtimeEntityType.AddKey(
                new[] { id });
            runtimeEntityType.SetPrimaryKey(key);

            // This index covers the single column of the foreign key created in CreateForeignKey1.
            var index = runtimeEntityType.AddIndex(
                new[] { fk_codigo_reparto });

            // The column order here matches the foreign key in CreateForeignKey2, so lookups by
            // Fk_liquidacion alone can also use this index.
            var index0 = runtimeEntityType.AddIndex(
                new[] { Fk_liquidacion, fk_linea });

            return runtimeEntityType;
        }

        public static RuntimeForeignKey CreateForeignKey1(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // FindKey only returns a key if the principal type already has one defined over
            // codigo, so the principal must be built before this call. No deleteBehavior is passed
            // here, unlike CreateForeignKey2.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("fk_codigo_reparto")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("codigo")! }),
                principalEntityType,
                required: true);
            // Sets the constraint name that relational code such as migrations uses for this
            // foreign key.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Liquidaciones_lineas_repartos_codigos_reparto1");

            // onDependent true makes this a single reference on Liquidaciones_lineas_repartos
            // pointing at its Asientos_codigos_reparto row.
            var fk_codigo_repartoNavigation = declaringEntityType.AddNavigation("fk_codigo_repartoNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(ZaldeVel.DataModels.Asientos_codigos_reparto),
                propertyInfo: typeof(ZaldeVel.DataModels.Liquidaciones_lineas_repartos).GetProperty("fk_codigo_repartoNavigation", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Liquidaciones_lineas_repartos).GetField("<fk_codigo_repartoNavigation>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly));

            // onDependent false puts the inverse collection on the principal. Both navigations
            // share runtimeForeignKey, so EF keeps the two sides of the relationship in step.
            var Liquidaciones_lineas_repartos = principalEntityType.AddNavigation("Liquidaciones_lineas_repartos",
                runtimeForeignKey,
                onDependent: false,
                typeof(System.Collections.Generic.ICollection<ZaldeVel.DataModels.Liquidaciones_lineas_repartos>),
                propertyInfo: typeof(ZaldeVel.DataModels.Asientos_codigos_reparto).GetProperty("Liquidaciones_lineas_repartos", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Asientos_codigos_reparto).GetField("<Liquidaciones_lineas_repartos>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly));

            return runtimeForeignKey;
        }

        public static RuntimeForeignKey CreateForeignKey2(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // The columns pair by position: Fk_liquidacion maps to the principal's Fk_liquidacion
            // and fk_linea to Linea. For example, a row with Fk_liquidacion 7 and fk_linea 3
            // belongs to the principal row with Fk_liquidacion 7 and Linea 3.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_liquidacion")!, declaringEntityType.FindProperty("fk_linea")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Fk_liquidacion")!, principalEntityType.FindProperty("Linea")! }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.Cascade,
                required: true);
            // Sets the constraint name used for this relationship in the database.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Liquidaciones_lineas_repartos_Liquidaciones_lineas");

            // Reference navigation from each reparto row to its parent line.
            var Liquidaciones_lineas = declaringEntityType.AddNavigation("Liquidaciones_lineas",
                runtimeForeignKey,
                onDependent: true,
                typeof(ZaldeVel.DataModels.Liquidaciones_lineas),
                propertyInfo: typeof(ZaldeVel.DataModels.Liquidaciones_lineas_repartos).GetProperty("Liquidaciones_lineas", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Liquidaciones_lineas_repartos).GetField("<Liquidaciones_lineas>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly));

            // The collection on Liquidaciones_lineas reuses the same property name as in
            // CreateForeignKey1, but it is declared on a different principal type, so the two do
            // not clash.
            var Liquidaciones_lineas_repartos = principalEntityType.AddNavigation("Liquidaciones_lineas_repartos",
                runtimeForeignKey,
                onDependent: false,
                typeof(System.Collections.Generic.ICollection<ZaldeVel.DataModels.Liquidaciones_lineas_repartos>),
                propertyInfo: typeof(ZaldeVel.DataModels.Liquidaciones_lineas).GetProperty("Liquidaciones_lineas_repartos", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Liquidaciones_lineas).GetField("<Liquidaciones_lineas_repartos>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly));

            // The caller receives the foreign key so it can register it in the wider model.
            return runtimeForeignKey;
        }

        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            // Null function, schema, SQL query and view entries mean the type maps only to a table
            // in the database's default schema.
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            // The table name matches the entity name, so queries and inserts target
            // Liquidaciones_lineas_repartos.
            runtimeEntityType.AddAnnotation("Relational:TableName", "Liquidaciones_lineas_repartos");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
