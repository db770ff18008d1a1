/*
 * Describes to Entity Framework Core's runtime model how the pipeline stage entity maps to the SQL
 * Server table CRM_Pipelines_Etapas. Create registers the entity's nine properties, its primary
 * key and its index, and returns the entity type. CreateForeignKey1 then links it to the pipeline
 * entity and adds a navigation on each side. CreateAnnotations sets the table mapping.
 * CreateForeignKey1 looks up the "Fk_pipeline" property and the principal's "Id" key by name, so
 * Create must already have run for both entity types before it is called.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Storage;
using Microsoft.EntityFrameworkCore.ChangeTracking;
using System.Collections.Generic;
using System.Reflection;

namespace ZaldeVel.CompiledModels
{
    [EntityFrameworkInternal]
    public class CRM_Pipelines_EtapasEntityType
    {
        /// <summary>
        /// Registers the entity type on the given model, then adds its properties, the primary key
        /// and the index. The size hints passed to AddEntityType reserve room in the entity type's
        /// collections, so they should be kept in step with what is added.
        /// </summary>
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.CRM_Pipelines_Etapas",
                typeof(ZaldeVel.DataModels.CRM_Pipelines_Etapas),
                baseEntityType,
                sharedClrType: false,
                indexerPropertyInfo: null,
                propertyCount: 9,
                navigationCount: 4,
                complexPropertyCount: 0,
                foreignKeyCount: 1,
                unnamedIndexCount: 1,
                namedIndexCount: 0,
                keyCount: 1);

            // The store generates Id on insert, so a value equal to the sentinel 0 is left out of
            // the INSERT and filled from the identity column. Changing Id after the row is saved
            // throws, because afterSaveBehavior is Throw.
            var id = runtimeEntityType.AddProperty(
                "Id",
                typeof(int),
                propertyInfo: typeof(ZaldeVel.DataModels.CRM_Pipelines_Etapas).GetProperty("Id", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.CRM_Pipelines_Etapas).GetField("<Id>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                valueGenerated: ValueGenerated.OnAdd,
                propertyAccessMode: PropertyAccessMode.PreferField,
                afterSaveBehavior: PropertySaveBehavior.Throw,
                sentinel: 0);
            id.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

            // Activo uses true as its sentinel together with ValueGenerated.OnAdd. An entity left
            // at true is inserted without the column, so the database default of true applies. An
            // entity set to false sends false explicitly.
            var activo = runtimeEntityType.AddProperty(
                "Activo",
                typeof(bool),
                propertyInfo: typeof(ZaldeVel.DataModels.CRM_Pipelines_Etapas).GetProperty("Activo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.CRM_Pipelines_Etapas).GetField("<Activo>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                valueGenerated: ValueGenerated.OnAdd,
                propertyAccessMode: PropertyAccessMode.PreferField,
                sentinel: true);
            // Names the database default constraint so that the default value below belongs to a
            // known constraint.
            activo.AddAnnotation("Relational:DefaultConstraintName", "DF_CRM_Pipelines_Etapas_Activo");
            activo.AddAnnotation("Relational:DefaultValue", true);
            activo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Color is nullable and capped at 7 non-Unicode characters, so the column is a short
            // varchar rather than nvarchar.
            var color = runtimeEntityType.AddProperty(
                "Color",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.CRM_Pipelines_Etapas).GetProperty("Color", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.CRM_Pipelines_Etapas).GetField("<Color>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 7,
                unicode: false);
            color.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Es_final declares a named default constraint, but no ValueGenerated flag or default
            // value is set here. EF therefore always writes the CLR value, false included, on
            // insert.
            var esFinal = runtimeEntityType.AddProperty(
                "Es_final",
                typeof(bool),
                propertyInfo: typeof(ZaldeVel.DataModels.CRM_Pipelines_Etapas).GetProperty("Es_final", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.CRM_Pipelines_Etapas).GetField("<Es_final>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                sentinel: false);
            esFinal.AddAnnotation("Relational:DefaultConstraintName", "DF_CRM_Pipelines_Etapas_Es_final");
            esFinal.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var esGanada = runtimeEntityType.AddProperty(
                "Es_ganada",
                typeof(bool),
                propertyInfo: typeof(ZaldeVel.DataModels.CRM_Pipelines_Etapas).GetProperty("Es_ganada", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.CRM_Pipelines_Etapas).GetField("<Es_ganada>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                sentinel: false);
            esGanada.AddAnnotation("Relational:DefaultConstraintName", "DF_CRM_Pipelines_Etapas_Es_ganada");
            esGanada.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fk_pipeline holds the pipeline Id that CreateForeignKey1 binds to the principal key
            // by looking up this property name.
            var fkPipeline = runtimeEntityType.AddProperty(
                "Fk_pipeline",
                typeof(int),
                propertyInfo: typeof(ZaldeVel.DataModels.CRM_Pipelines_Etapas).GetProperty("Fk_pipeline", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.CRM_Pipelines_Etapas).GetField("<Fk_pipeline>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                sentinel: 0);
            fkPipeline.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nombre is capped at 100 characters and is not marked nullable, so a null name is not
            // a valid value for this column.
            var nombre = runtimeEntityType.AddProperty(
                "Nombre",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.CRM_Pipelines_Etapas).GetProperty("Nombre", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.CRM_Pipelines_Etapas).GetField("<Nombre>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                maxLength: 100);
            nombre.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Orden and Probabilidad below both use 0 as the sentinel and have named default
            // constraints, but neither is marked as store-generated. Their CLR values, 0 included,
            // are sent on insert.
            var orden = runtimeEntityType.AddProperty(
                "Orden",
                typeof(int),
                propertyInfo: typeof(ZaldeVel.DataModels.CRM_Pipelines_Etapas).GetProperty("Orden", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.CRM_Pipelines_Etapas).GetField("<Orden>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                sentinel: 0);
            orden.AddAnnotation("Relational:DefaultConstraintName", "DF_CRM_Pipelines_Etapas_Orden");
            orden.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var probabilidad = runtimeEntityType.AddProperty(
                "Probabilidad",
                typeof(int),
                propertyInfo: typeof(ZaldeVel.DataModels.CRM_Pipelines_Etapas).GetProperty("Probabilidad", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.CRM_Pipelines_Etapas).GetField("<Probabilidad>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                sentinel: 0);
            probabilidad.AddAnnotation("Relational:DefaultConstraintName", "DF_CRM_Pipelines_Etapas_Probabilidad");
            probabilidad.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The key is built from the Id property alone and then promoted to the primary key.
            // CreateForeignKey1 on the pipeline type finds a key like this one through FindKey on
            // "Id".
            var key = runtimeEntityType.AddKey(
                new[] { id });
            runtimeEntityType.SetPrimaryKey(key);

            // Gives the unnamed index on Fk_pipeline, which supports finding all stages of one
            // pipeline and the cascade delete set up in CreateForeignKey1.
            var index = runtimeEntityType.AddIndex(
                new[] { fkPipeline });

            return runtimeEntityType;
        }

        /// <summary>
        /// Creates the many-to-one relationship from a stage to its pipeline. The dependent's
        /// Fk_pipeline property points at the principal key on Id, and each side gets its
        /// navigation. This works only after both entity types have been created, because the
        /// properties and the key are looked up by name.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey1(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // required is true, so every stage must reference a pipeline. unique is false, so a
            // pipeline can have many stages. With Cascade, deleting a pipeline also deletes its
            // stages, whether the stages are tracked or the database enforces it.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_pipeline") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Id") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.Cascade,
                unique: false,
                required: true,
                requiredDependent: false,
                ownership: false);

            // The reference navigation on the stage side is filled through the property's backing
            // field, because the access mode is PreferField.
            var pipelineNavigation = declaringEntityType.AddNavigation("Fk_pipelineNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(ZaldeVel.DataModels.CRM_Pipelines),
                propertyInfo: typeof(ZaldeVel.DataModels.CRM_Pipelines_Etapas).GetProperty("Fk_pipelineNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.CRM_Pipelines_Etapas).GetField("<Fk_pipelineNavigation>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField);

            // The collection navigation on the pipeline side is typed as ICollection of stages. It
            // is bound to the same foreign key, so EF keeps it in step with Fk_pipeline and with
            // the stage's reference navigation.
            var cRM_Pipelines_Etapas = principalEntityType.AddNavigation("CRM_Pipelines_Etapas",
                runtimeForeignKey,
                onDependent: false,
                typeof(System.Collections.Generic.ICollection<ZaldeVel.DataModels.CRM_Pipelines_Etapas>),
                propertyInfo: typeof(ZaldeVel.DataModels.CRM_Pipelines).GetProperty("CRM_Pipelines_Etapas", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.CRM_Pipelines).GetField("<CRM_Pipelines_Etapas>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField);
            // Sets the database constraint name of the foreign key so it matches the existing
            // constraint instead of a name derived by convention.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_CRM_Pipelines_Etapas_Pipeline");

            return runtimeForeignKey;
        }

        /// <summary>
        /// Maps the entity to the table CRM_Pipelines_Etapas. The null function, SQL query, view
        /// and view schema entries mean it is mapped to neither a function, a raw query nor a view.
        /// The null schema leaves the table in the connection's default schema.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            runtimeEntityType.AddAnnotation("Relational:TableName", "CRM_Pipelines_Etapas");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
