/*
 * Describes the Lotes_añadas entity to Entity Framework Core as runtime metadata, so the model is
 * built from explicit calls rather than by inspecting the class. Create registers four scalar
 * properties, the primary key on Id and an index on Fk_id_lote. CreateForeignKey1 then ties
 * Fk_id_lote to the Id key of the Lotes entity and adds a navigation on each side.
 * CreateAnnotations maps the entity to the Lotes_añadas table. CreateForeignKey1 finds properties
 * and keys by name, so Create must already have run for this entity, and the Lotes entity must
 * already have its Id key.
 */
#pragma warning disable 219, 612, 618
#nullable enable

namespace ZaldeVel.CompiledModels
{
    /// <summary>
    /// Marks the class as Entity Framework Core internal API, which may change between library
    /// releases.
    /// </summary>
    [global::Microsoft.EntityFrameworkCore.Infrastructure.EntityFrameworkInternalAttribute]
    public class Lotes_añadasEntityType
    {
        public static global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType Create(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeModel model, global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType? baseEntityType = null)
        {
            // The counts let the entity type size its collections in advance and must agree with
            // what is added to this entity: four properties, one key and one index here, plus one
            // foreign key and one navigation in CreateForeignKey1.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Lotes_añadas",
                typeof(global::ZaldeVel.DataModels.Lotes_añadas),
                baseEntityType,
                propertyCount: 4,
                navigationCount: 1,
                foreignKeyCount: 1,
                namedIndexCount: 1,
                keyCount: 1);

            // Both the public property and its auto-property backing field are resolved, so values
            // can be read and written through the field directly. With Throw as the after-save
            // behavior, changing Id on an entity that is already saved raises an exception instead
            // of being written.
            var id = runtimeEntityType.AddProperty(
                "Id",
                typeof(global::System.Guid),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Lotes_añadas).GetProperty("Id", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(global::ZaldeVel.DataModels.Lotes_añadas).GetField("<Id>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                afterSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Throw,
                sentinel: new global::System.Guid("00000000-0000-0000-0000-000000000000"));
            // No SQL Server value generation strategy is set for Id, so the database is not
            // configured to produce its value.
            id.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // nullable: true matches the int? type, so the column accepts NULL.
            var añada = runtimeEntityType.AddProperty(
                "Añada",
                typeof(int?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Lotes_añadas).GetProperty("Añada", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(global::ZaldeVel.DataModels.Lotes_añadas).GetField("<Añada>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true);
            añada.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Fk_id_lote is not nullable, and CreateForeignKey1 marks the relationship as
            // required, so every row must point at a Lotes row.
            var fk_id_lote = runtimeEntityType.AddProperty(
                "Fk_id_lote",
                typeof(global::System.Guid),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Lotes_añadas).GetProperty("Fk_id_lote", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(global::ZaldeVel.DataModels.Lotes_añadas).GetField("<Fk_id_lote>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                sentinel: new global::System.Guid("00000000-0000-0000-0000-000000000000"));
            fk_id_lote.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            var proporcion = runtimeEntityType.AddProperty(
                "Proporcion",
                typeof(decimal?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Lotes_añadas).GetProperty("Proporcion", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(global::ZaldeVel.DataModels.Lotes_añadas).GetField("<Proporcion>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true);
            // Precision 5 with scale 2 allows three digits before the decimal point and two after,
            // so the largest magnitude is 999.99.
            proporcion.AddAnnotation("Relational:ColumnType", "decimal(5, 2)");
            proporcion.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // The same Id key is later found on Lotes in CreateForeignKey1 through FindKey, using
            // that entity's own Id property.
            var key = runtimeEntityType.AddKey(
                new[] { id });
            // Only a key that has been added to this entity can be set as its primary key, so
            // AddKey must come first.
            runtimeEntityType.SetPrimaryKey(key);

            // The explicit name keeps the model's index name in line with the index in the
            // database.
            var index = runtimeEntityType.AddIndex(
                new[] { fk_id_lote },
                name: "IX_Lotes_añadas_Fk_id_lote");

            // The caller passes this instance on to CreateForeignKey1 and CreateAnnotations.
            return runtimeEntityType;
        }

        public static global::Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey1(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
        {
            // With Cascade, deleting a Lotes row also deletes its Lotes_añadas rows. With
            // required: true, a Lotes_añadas row cannot exist without its Lotes row.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_id_lote")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Id")! })!,
                principalEntityType,
                deleteBehavior: global::Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade,
                required: true);

            // onDependent: true places this reference on the dependent side, so each Lotes_añadas
            // instance exposes its single Lotes.
            var fk_id_loteNavigation = declaringEntityType.AddNavigation("Fk_id_loteNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(global::ZaldeVel.DataModels.Lotes),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Lotes_añadas).GetProperty("Fk_id_loteNavigation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Lotes_añadas).GetField("<Fk_id_loteNavigation>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly));

            // This is the inverse side, declared on Lotes as a collection of all Lotes_añadas rows
            // that share its Id.
            var lotes_añadas = principalEntityType.AddNavigation("Lotes_añadas",
                runtimeForeignKey,
                onDependent: false,
                typeof(global::System.Collections.Generic.ICollection<global::ZaldeVel.DataModels.Lotes_añadas>),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Lotes).GetProperty("Lotes_añadas", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Lotes).GetField("<Lotes_añadas>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly));
            // Sets the name of the foreign key constraint.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Lotes_añadas_Lotes");

            return runtimeForeignKey;
        }

        public static void CreateAnnotations(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType runtimeEntityType)
        {
            // The null values state that the entity is not mapped to a function, SQL query or
            // view, and that no schema is set for it.
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            // The table name is the only non-null mapping value, so the entity reads from and
            // writes to this table.
            runtimeEntityType.AddAnnotation("Relational:TableName", "Lotes_añadas");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
