/*
 * Defines Liquidaciones_asociadas, a join entity in the Entity Framework Core runtime model that
 * links two Liquidaciones rows by their Id values and has no CLR class of its own. Create
 * registers it as a Dictionary<string, object> property bag whose two long columns form a
 * composite primary key. CreateForeignKey1 and CreateForeignKey2 then tie each column to
 * Liquidaciones.Id, and CreateAnnotations maps the entity to its table. These foreign keys must
 * exist before LiquidacionesEntityType's skip navigations are created, since those look them up.
 */
namespace ZaldeVel.CompiledModels
{
    [global::Microsoft.EntityFrameworkCore.Infrastructure.EntityFrameworkInternal]
    public class Liquidaciones_asociadasEntityType
    {
        public static global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType Create(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeModel model, global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType? baseEntityType = null)
        {
            // sharedClrType and propertyBag let several entity types share Dictionary<string,
            // object>, with values read and written through its indexer. The counts presize the
            // entity's collections and match what this class adds: two properties, two foreign
            // keys, one unnamed index and one key.
            var runtimeEntityType = model.AddEntityType(
                "Liquidaciones_asociadas",
                typeof(global::System.Collections.Generic.Dictionary<string, object>),
                baseEntityType,
                sharedClrType: true,
                indexerPropertyInfo: global::Microsoft.EntityFrameworkCore.Metadata.RuntimeTypeBase.FindIndexerProperty(typeof(global::System.Collections.Generic.Dictionary<string, object>)),
                propertyBag: true,
                propertyCount: 2,
                foreignKeyCount: 2,
                unnamedIndexCount: 1,
                keyCount: 1);

            // Both columns are key parts supplied by the application. Never means EF Core
            // generates no value, and Throw raises an error if the value changes after the row is
            // saved. The SqlServer strategy None keeps the column from becoming an IDENTITY
            // column.
            var fK_liquidacion = runtimeEntityType.AddProperty(
                "Fk_liquidacion",
                typeof(long),
                propertyInfo: runtimeEntityType.FindIndexerPropertyInfo(),
                valueGenerated: global::Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
                afterSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Throw);
            fK_liquidacion.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            var fK_liq_asociada = runtimeEntityType.AddProperty(
                "Fk_liq_asociada",
                typeof(long),
                propertyInfo: runtimeEntityType.FindIndexerPropertyInfo(),
                valueGenerated: global::Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
                afterSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Throw);
            fK_liq_asociada.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // The composite key on (Fk_liquidacion, Fk_liq_asociada) lets each pair appear only
            // once. Its leading column already serves lookups by Fk_liquidacion, so the extra
            // index covers only Fk_liq_asociada.
            var key = runtimeEntityType.AddKey(
                new[] { fK_liquidacion, fK_liq_asociada });
            runtimeEntityType.SetPrimaryKey(key);
            var index = runtimeEntityType.AddIndex(
                new[] { fK_liq_asociada });

            return runtimeEntityType;
        }

        public static global::Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey1(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
        {
            global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType targetEntityType4 = declaringEntityType;
            // Fk_liq_asociada references Liquidaciones.Id with ClientSetNull, so deleting the
            // referenced liquidación does not cascade to these join rows in the database.
            var runtimeForeignKey = targetEntityType4.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_liq_asociada") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Id") }),
                principalEntityType,
                deleteBehavior: global::Microsoft.EntityFrameworkCore.DeleteBehavior.ClientSetNull,
                required: true);

            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Liquidaciones_asociadas_LiqAsociada");
            return runtimeForeignKey;
        }

        public static global::Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey2(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
        {
            global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType targetEntityType4 = declaringEntityType;
            // Fk_liquidacion references Liquidaciones.Id with Cascade: deleting liquidación 5 also
            // removes every join row whose Fk_liquidacion is 5.
            var runtimeForeignKey = targetEntityType4.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_liquidacion") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Id") }),
                principalEntityType,
                deleteBehavior: global::Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade,
                required: true);

            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Liquidaciones_asociadas_LiqPrincipal");
            return runtimeForeignKey;
        }

        public static void CreateAnnotations(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType runtimeEntityType)
        {
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            runtimeEntityType.AddAnnotation("Relational:TableName", "Liquidaciones_asociadas");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
