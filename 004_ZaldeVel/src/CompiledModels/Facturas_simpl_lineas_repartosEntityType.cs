/*
 * Builds the EF Core runtime metadata for Facturas_simpl_lineas_repartos: its five properties,
 * primary key, two indexes, two foreign keys and their navigations, and its table mapping. Create
 * registers the entity type and its scalar members first. CreateForeignKey1 and CreateForeignKey2
 * then find those members by name, and they also need the principal types Asientos_codigos_reparto
 * and Facturas_simpl_lineas to exist with their keys. Each row belongs to one
 * Facturas_simpl_lineas row through fk_linea and names one Asientos_codigos_reparto row through
 * fk_codigo_reparto. CreateAnnotations maps the type to its table.
 */
namespace ZaldeVel.CompiledModels
{
    [Microsoft.EntityFrameworkCore.Infrastructure.EntityFrameworkInternal]
    public class Facturas_simpl_lineas_repartosEntityType
    {
        public static Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType Create(Microsoft.EntityFrameworkCore.Metadata.RuntimeModel model, Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType? baseEntityType = null)
        {
            // The counts match what this class adds. There are five AddProperty calls and one key.
            // The indexes are one without a name (fk_codigo_reparto) and one with a name
            // (fk_linea). The two foreign keys and the two dependent-side navigations come from
            // CreateForeignKey1 and CreateForeignKey2. If you add a member, update the matching
            // count.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Facturas_simpl_lineas_repartos",
                typeof(ZaldeVel.DataModels.Facturas_simpl_lineas_repartos),
                baseEntityType,
                sharedClrType: false,
                indexerPropertyInfo: null,
                propertyCount: 5,
                navigationCount: 2,
                complexPropertyCount: 0,
                foreignKeyCount: 2,
                unnamedIndexCount: 1,
                namedIndexCount: 1,
                keyCount: 1);

            // afterSaveBehavior Throw makes EF refuse to change id once the row has been saved,
            // because it is the primary key. No value generation is configured here, so the key
            // value is not produced by EF.
            var id = runtimeEntityType.AddProperty(
                "id",
                typeof(System.Guid),
                propertyInfo: typeof(ZaldeVel.DataModels.Facturas_simpl_lineas_repartos).GetProperty("id", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)!,
                fieldInfo: typeof(ZaldeVel.DataModels.Facturas_simpl_lineas_repartos).GetField("<id>k__BackingField", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic),
                afterSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Throw,
                sentinel: new System.Guid("00000000-0000-0000-0000-000000000000"),
                propertyAccessMode: Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField);
            // None means SQL Server does not use an IDENTITY or sequence strategy for this column.
            id.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // This is the only nullable property here. The other four are value types declared
            // without nullable, so their columns are NOT NULL.
            var Porcentaje = runtimeEntityType.AddProperty(
                "Porcentaje",
                typeof(decimal?),
                propertyInfo: typeof(ZaldeVel.DataModels.Facturas_simpl_lineas_repartos).GetProperty("Porcentaje", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)!,
                fieldInfo: typeof(ZaldeVel.DataModels.Facturas_simpl_lineas_repartos).GetField("<Porcentaje>k__BackingField", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic),
                nullable: true);
            // Precision 5 with scale 2 leaves three integer digits. The column therefore holds
            // values from -999.99 to 999.99, and a value such as 12.345 does not fit its scale
            // unchanged.
            Porcentaje.AddAnnotation("Relational:ColumnType", "decimal(5, 2)");
            Porcentaje.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // This property is the dependent side of CreateForeignKey1. The unnamed index added
            // below covers it.
            var fk_codigo_reparto = runtimeEntityType.AddProperty(
                "fk_codigo_reparto",
                typeof(short),
                propertyInfo: typeof(ZaldeVel.DataModels.Facturas_simpl_lineas_repartos).GetProperty("fk_codigo_reparto", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)!,
                fieldInfo: typeof(ZaldeVel.DataModels.Facturas_simpl_lineas_repartos).GetField("<fk_codigo_reparto>k__BackingField", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic),
                sentinel: (short)0);
            fk_codigo_reparto.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // This property is the dependent side of CreateForeignKey2, and the named index added
            // below covers it.
            var fk_linea = runtimeEntityType.AddProperty(
                "fk_linea",
                typeof(System.Guid),
                propertyInfo: typeof(ZaldeVel.DataModels.Facturas_simpl_lineas_repartos).GetProperty("fk_linea", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)!,
                fieldInfo: typeof(ZaldeVel.DataModels.Facturas_simpl_lineas_repartos).GetField("<fk_linea>k__BackingField", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic),
                sentinel: new System.Guid("00000000-0000-0000-0000-000000000000"));
            fk_linea.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            var importe = runtimeEntityType.AddProperty(
                "importe",
                typeof(decimal),
                propertyInfo: typeof(ZaldeVel.DataModels.Facturas_simpl_lineas_repartos).GetProperty("importe", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)!,
                fieldInfo: typeof(ZaldeVel.DataModels.Facturas_simpl_lineas_repartos).GetField("<importe>k__BackingField", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic),
                sentinel: 0.0m);
            // Precision 15 with scale 6 leaves nine integer digits, so the largest value the
            // column holds is 999999999.999999.
            importe.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            importe.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // The key is on id alone. The FK columns fk_linea and fk_codigo_reparto are not part
            // of it, so several rows can point to the same line and the same code.
            var key = runtimeEntityType.AddKey(
                new[] { id });
            runtimeEntityType.SetPrimaryKey(key);

            // No name is given for this index, while the fk_linea index gets an explicit one. Both
            // back foreign-key lookups.
            var index = runtimeEntityType.AddIndex(
                new[] { fk_codigo_reparto });

            var index0 = runtimeEntityType.AddIndex(
                new[] { fk_linea },
                name: "IX_Facturas_simpl_lineas_repartos_fk_linea");

            return runtimeEntityType;
        }

        /// <summary>
        /// Links fk_codigo_reparto to the key on Asientos_codigos_reparto.codigo, and adds a
        /// navigation on each side.
        /// </summary>
        public static Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey1(Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
        {
            // With ClientSetNull, deleting the principal does not cascade to these rows in the
            // database. Any handling happens only on tracked entities in memory. required: true
            // and unique: false make each row point to exactly one code, while a code can have
            // many rows.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("fk_codigo_reparto")!}, principalEntityType.FindKey(new[] { principalEntityType.FindProperty("codigo")!})!, principalEntityType, deleteBehavior: Microsoft.EntityFrameworkCore.DeleteBehavior.ClientSetNull, required: true, unique: false, ownership: false);
            var navigation = declaringEntityType.AddNavigation("fk_codigo_repartoNavigation", runtimeForeignKey, onDependent: true, typeof(ZaldeVel.DataModels.Asientos_codigos_reparto), typeof(ZaldeVel.DataModels.Facturas_simpl_lineas_repartos).GetProperty("fk_codigo_repartoNavigation", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)!, typeof(ZaldeVel.DataModels.Facturas_simpl_lineas_repartos).GetField("<fk_codigo_repartoNavigation>k__BackingField", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)!, Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField, eagerLoaded: false, lazyLoadingEnabled: true);
            // The collection navigation on Asientos_codigos_reparto lists every row that uses that
            // code.
            var navigation2 = principalEntityType.AddNavigation("Facturas_simpl_lineas_repartos", runtimeForeignKey, onDependent: false, typeof(System.Collections.Generic.ICollection<ZaldeVel.DataModels.Facturas_simpl_lineas_repartos>), typeof(ZaldeVel.DataModels.Asientos_codigos_reparto).GetProperty("Facturas_simpl_lineas_repartos", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)!, typeof(ZaldeVel.DataModels.Asientos_codigos_reparto).GetField("<Facturas_simpl_lineas_repartos>k__BackingField", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)!, Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField, eagerLoaded: false, lazyLoadingEnabled: true);
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Facturas_simpl_lineas_repartos_Asientos_codigos_reparto");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links fk_linea to the key on Facturas_simpl_lineas.Id.
        /// </summary>
        public static Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey2(Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
        {
            // Cascade here, together with the Cascade on the Serie/Numero key from lines to
            // headers, means deleting a Facturas_simpl_cabecera row removes its lines and, through
            // them, these rows. FindKey needs the principal's key on Id to exist already.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("fk_linea")!}, principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Id")!})!, principalEntityType, deleteBehavior: Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade, required: true, ownership: false);
            var navigation = declaringEntityType.AddNavigation("fk_lineaNavigation", runtimeForeignKey, onDependent: true, typeof(ZaldeVel.DataModels.Facturas_simpl_lineas), typeof(ZaldeVel.DataModels.Facturas_simpl_lineas_repartos).GetProperty("fk_lineaNavigation", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)!, typeof(ZaldeVel.DataModels.Facturas_simpl_lineas_repartos).GetField("<fk_lineaNavigation>k__BackingField", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)!, Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField, eagerLoaded: false, lazyLoadingEnabled: true);
            // This collection on Facturas_simpl_lineas has the same name as the one on
            // Asientos_codigos_reparto. The two do not clash because they sit on different
            // principal types.
            var navigation2 = principalEntityType.AddNavigation("Facturas_simpl_lineas_repartos", runtimeForeignKey, onDependent: false, typeof(System.Collections.Generic.ICollection<ZaldeVel.DataModels.Facturas_simpl_lineas_repartos>), typeof(ZaldeVel.DataModels.Facturas_simpl_lineas).GetProperty("Facturas_simpl_lineas_repartos", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)!, typeof(ZaldeVel.DataModels.Facturas_simpl_lineas).GetField("<Facturas_simpl_lineas_repartos>k__BackingField", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)!, Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField, eagerLoaded: false, lazyLoadingEnabled: true);
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Facturas_simpl_lineas_repartos_Facturas_simpl_lineas");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Maps the type to the Facturas_simpl_lineas_repartos table in the default schema. The
        /// null view, function and SQL query entries mean it is read only from that table.
        /// </summary>
        public static void CreateAnnotations(Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType runtimeEntityType)
        {
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            runtimeEntityType.AddAnnotation("Relational:TableName", "Facturas_simpl_lineas_repartos");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
