/*
 * Builds runtime EF Core metadata for Paises_agrupaciones, a join table with no class of its own
 * whose rows are Dictionary<string, object> property bags. Create registers the type, its two
 * columns, a composite primary key and an index. CreateForeignKey1 and CreateForeignKey2 then tie
 * those columns to the keys of two other entity types, and CreateAnnotations sets the table
 * mapping. The foreign key methods look properties up by name on the type Create returned, so
 * Create must run first, and each principal's key must already exist.
 */
namespace ZaldeVel.CompiledModels
{
    [global::Microsoft.EntityFrameworkCore.Infrastructure.EntityFrameworkInternal]
    public class Paises_agrupacionesEntityType
    {
        public static global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType Create(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeModel model, global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType baseEntityType = null)
        {
            // The counts state what this type ends up with: two properties, two foreign keys from
            // the methods below, one unnamed index and one key. Keep them in step with any change
            // to those members. Every property reads and writes through the dictionary's string
            // indexer.
            var runtimeEntityType = model.AddEntityType(
                "Paises_agrupaciones",
                typeof(global::System.Collections.Generic.Dictionary<string, object>),
                baseEntityType,
                sharedClrType: true,
                indexerPropertyInfo: global::Microsoft.EntityFrameworkCore.Metadata.RuntimeTypeBase.FindIndexerProperty(typeof(global::System.Collections.Generic.Dictionary<string, object>)),
                propertyBag: true,
                propertyCount: 2,
                navigationCount: 0,
                complexPropertyCount: 0,
                foreignKeyCount: 2,
                unnamedIndexCount: 1,
                keyCount: 1);

            // Both columns are supplied by the caller, since value generation is None. They form
            // the key, so they cannot change after saving: PropertySaveBehavior.Throw makes EF
            // throw instead.
            var id_isonum = runtimeEntityType.AddProperty(
                "Id_isonum",
                typeof(short),
                propertyInfo: runtimeEntityType.FindIndexerPropertyInfo(),
                afterSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Throw);
            id_isonum.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            var codigo_grupo = runtimeEntityType.AddProperty(
                "Codigo_grupo",
                typeof(int),
                propertyInfo: runtimeEntityType.FindIndexerPropertyInfo(),
                afterSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Throw);
            codigo_grupo.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Key order is (Id_isonum, Codigo_grupo). For example, the pair (10, 3) can exist only
            // once, while 10 may still pair with 4.
            var key = runtimeEntityType.AddKey(
                new[] { id_isonum, codigo_grupo });
            runtimeEntityType.SetPrimaryKey(key);

            // Lookups by Codigo_grupo alone do not match the key's leading column, so this index
            // covers them.
            var index = runtimeEntityType.AddIndex(
                new[] { codigo_grupo });

            return runtimeEntityType;
        }

        public static global::Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey1(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
        {
            // FindKey finds the key on Codigo only once the principal type has declared it.
            // ClientSetNull does not cascade deletes of the principal to these rows, unlike the
            // Cascade link in CreateForeignKey2.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Codigo_grupo") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: global::Microsoft.EntityFrameworkCore.DeleteBehavior.ClientSetNull,
                required: true);

            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Paises_agrupaciones_Paises_grupos");
            return runtimeForeignKey;
        }

        public static global::Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey2(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Id_isonum") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Id_isonum") }),
                principalEntityType,
                deleteBehavior: global::Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade,
                required: true);

            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Paises_agrupaciones_Paises");
            return runtimeForeignKey;
        }

        public static void CreateAnnotations(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType runtimeEntityType)
        {
            // The null values mark that there is no function, SQL query or view mapping and that
            // the default schema applies, so only the table name is set.
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            runtimeEntityType.AddAnnotation("Relational:TableName", "Paises_agrupaciones");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
