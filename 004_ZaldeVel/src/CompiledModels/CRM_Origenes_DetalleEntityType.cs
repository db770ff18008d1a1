/*
 * Builds the runtime metadata for CRM_Origenes_Detalle, detail rows that each belong to one
 * CRM_Origenes origin through Fk_origen. Create registers five scalar properties, an Id primary
 * key and an index on Fk_origen. CreateForeignKey1 then ties Fk_origen to the origin's Id key and
 * adds navigations on both sides, and CreateAnnotations maps the type to the CRM_Origenes_Detalle
 * table. CreateForeignKey1 finds properties and keys by name, so both entity types' Create methods
 * must have run before it. Deleting an origin also deletes its details.
 */
#pragma warning disable 219, 612, 618
#nullable disable

namespace ZaldeVel.CompiledModels
{
    [global::Microsoft.EntityFrameworkCore.Infrastructure.EntityFrameworkInternal]
    public class CRM_Origenes_DetalleEntityType
    {
        /// <summary>
        /// Returns the entity type for use as the declaring side in CreateForeignKey1 and for
        /// CreateAnnotations. Id, Activo, Nombre and Orden follow the same rules as on the origin
        /// type.
        /// </summary>
        public static global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType Create(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeModel model, global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType baseEntityType = null)
        {
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.CRM_Origenes_Detalle",
                typeof(global::ZaldeVel.DataModels.CRM_Origenes_Detalle),
                baseEntityType,
                false,
                null,
                global::Microsoft.EntityFrameworkCore.ChangeTrackingStrategy.Snapshot,
                null,
                false,
                null,
                0,
                5,
                0,
                3,
                0,
                0,
                1,
                1,
                0,
                1,
                0);

            // With sentinel 0, a new detail whose Id is still 0 gets its Id from the identity
            // column on insert. Throw rejects any later change to a saved Id.
            var id = runtimeEntityType.AddProperty(
                "Id",
                typeof(int),
                propertyInfo: typeof(global::ZaldeVel.DataModels.CRM_Origenes_Detalle).GetProperty("Id", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.CRM_Origenes_Detalle).GetField("<Id>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                afterSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Throw,
                valueGenerated: global::Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.OnAdd,
                sentinel: 0);
            id.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.IdentityColumn);

            // A new detail left at Activo = true has the column left out of the insert, so the
            // database default of true applies. A value of false is written explicitly.
            var activo = runtimeEntityType.AddProperty(
                "Activo",
                typeof(bool),
                propertyInfo: typeof(global::ZaldeVel.DataModels.CRM_Origenes_Detalle).GetProperty("Activo", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.CRM_Origenes_Detalle).GetField("<Activo>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                valueGenerated: global::Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.OnAdd,
                sentinel: true);
            activo.AddAnnotation("Relational:DefaultValue", true);
            activo.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Fk_origen holds the owning origin's Id and is not generated. A new detail needs a
            // real origin Id here, or an origin set on Fk_origenNavigation so that EF fills it in,
            // before it is saved. As a non-nullable int, it makes every detail belong to an
            // origin.
            var fkOrigen = runtimeEntityType.AddProperty(
                "Fk_origen",
                typeof(int),
                propertyInfo: typeof(global::ZaldeVel.DataModels.CRM_Origenes_Detalle).GetProperty("Fk_origen", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.CRM_Origenes_Detalle).GetField("<Fk_origen>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                sentinel: 0);
            fkOrigen.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Same 100-character limit as the origin's Nombre, but on the detail table's own
            // column.
            var nombreD = runtimeEntityType.AddProperty(
                "Nombre",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.CRM_Origenes_Detalle).GetProperty("Nombre", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.CRM_Origenes_Detalle).GetField("<Nombre>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                maxLength: 100);
            nombreD.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            var ordenD = runtimeEntityType.AddProperty(
                "Orden",
                typeof(int),
                propertyInfo: typeof(global::ZaldeVel.DataModels.CRM_Origenes_Detalle).GetProperty("Orden", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.CRM_Origenes_Detalle).GetField("<Orden>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                sentinel: 0);
            ordenD.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // The key is the single Id property. Fk_origen stays outside it, so one origin can own
            // many details.
            var key = runtimeEntityType.AddKey(
                new[] { id });
            runtimeEntityType.SetPrimaryKey(key);

            // The index on Fk_origen supports finding all details of one origin, such as when
            // loading the collection or applying the cascade delete.
            var index = runtimeEntityType.AddIndex(
                new[] { fkOrigen });

            return runtimeEntityType;
        }

        /// <summary>
        /// declaringEntityType must be the entity type this class's Create returned, and
        /// principalEntityType the one CRM_OrigenesEntityType.Create returned. Both must already
        /// hold their properties and key, or the lookups by name find nothing.
        /// </summary>
        public static global::Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey1(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
        {
            // unique: false makes this one origin to many details. Cascade means deleting an
            // origin removes its details too: removing origin 7 also deletes every detail whose
            // Fk_origen is 7.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_origen")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Id")! })!,
                principalEntityType,
                deleteBehavior: global::Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade,
                unique: false);

            // Fk_origenNavigation is the reference from a detail to its origin. The binding flags
            // include NonPublic, so the property may be non-public.
            var cRM_Origenes = declaringEntityType.AddNavigation("Fk_origenNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(global::ZaldeVel.DataModels.CRM_Origenes),
                propertyInfo: typeof(global::ZaldeVel.DataModels.CRM_Origenes_Detalle).GetProperty("Fk_origenNavigation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.CRM_Origenes_Detalle).GetField("<Fk_origenNavigation>k__BackingField", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly));

            // CRM_Origenes_Detalle is the collection of details on the origin side. For tracked
            // entities, EF keeps it, Fk_origenNavigation and Fk_origen consistent with each other.
            var detalle = principalEntityType.AddNavigation("CRM_Origenes_Detalle",
                runtimeForeignKey,
                onDependent: false,
                typeof(global::System.Collections.Generic.ICollection<global::ZaldeVel.DataModels.CRM_Origenes_Detalle>),
                propertyInfo: typeof(global::ZaldeVel.DataModels.CRM_Origenes).GetProperty("CRM_Origenes_Detalle", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.CRM_Origenes).GetField("<CRM_Origenes_Detalle>k__BackingField", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly));

            // This name is used for the foreign-key constraint in the database.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_CRM_Origenes_Detalle_CRM_Origenes");

            return runtimeForeignKey;
        }

        /// <summary>
        /// Like the origin type, the detail type maps only to a table, with no explicit schema,
        /// function, SQL query or view.
        /// </summary>
        public static void CreateAnnotations(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType runtimeEntityType)
        {
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            runtimeEntityType.AddAnnotation("Relational:TableName", "CRM_Origenes_Detalle");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
