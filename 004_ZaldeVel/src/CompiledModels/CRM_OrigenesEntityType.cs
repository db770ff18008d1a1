/*
 * Builds the Entity Framework Core runtime metadata for the CRM_Origenes entity and maps it to the
 * CRM_Origenes table. Create registers the entity type on the model. It adds four scalar
 * properties, each bound to its auto-property backing field, and makes Id the primary key.
 * CreateAnnotations then attaches the relational table mapping to the entity type that Create
 * returned. The detail type's foreign key finds this type's Id property and key by name, so Create
 * must run before that lookup.
 */
#pragma warning disable 219, 612, 618
#nullable disable

namespace ZaldeVel.CompiledModels
{
    [global::Microsoft.EntityFrameworkCore.Infrastructure.EntityFrameworkInternal]
    public class CRM_OrigenesEntityType
    {
        /// <summary>
        /// Returns the new entity type so the caller can pass it to CreateAnnotations and, as the
        /// principal, to CRM_Origenes_DetalleEntityType.CreateForeignKey1. baseEntityType is passed
        /// straight through as the parent type, and null means there is no base type.
        /// </summary>
        public static global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType Create(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeModel model, global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType baseEntityType = null)
        {
            // Snapshot tracking detects changes by comparing each tracked entity with a copy of
            // its original values, so the entity class needs no change-notification code.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.CRM_Origenes",
                typeof(global::ZaldeVel.DataModels.CRM_Origenes),
                baseEntityType,
                false,
                null,
                global::Microsoft.EntityFrameworkCore.ChangeTrackingStrategy.Snapshot,
                null,
                false,
                null,
                0,
                4,
                0,
                3,
                0,
                0,
                0,
                0,
                0,
                1,
                0);

            // PreferField makes EF read and write the backing field directly, bypassing any setter
            // logic. With OnAdd and sentinel 0, an entity whose Id is still 0 counts as not yet
            // keyed and the database supplies the value: a new origin added with Id = 0 has its
            // real Id after SaveChanges. Throw makes any change to the Id of an already saved
            // entity fail instead of being written.
            var id = runtimeEntityType.AddProperty(
                "Id",
                typeof(int),
                propertyInfo: typeof(global::ZaldeVel.DataModels.CRM_Origenes).GetProperty("Id", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.CRM_Origenes).GetField("<Id>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                afterSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Throw,
                valueGenerated: global::Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.OnAdd,
                sentinel: 0);
            // The Id comes from a SQL Server identity column, which is why it is marked as
            // generated on add.
            id.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.IdentityColumn);

            // Activo combines OnAdd, sentinel true and a database default of true. On insert, a
            // value equal to the sentinel is left out so the column default applies, while false
            // is sent explicitly. A new origin left at true gets true from the default, and one
            // set to false is stored as false.
            var activo = runtimeEntityType.AddProperty(
                "Activo",
                typeof(bool),
                propertyInfo: typeof(global::ZaldeVel.DataModels.CRM_Origenes).GetProperty("Activo", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.CRM_Origenes).GetField("<Activo>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                valueGenerated: global::Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.OnAdd,
                sentinel: true);
            activo.AddAnnotation("Relational:DefaultValue", true);
            // None keeps SQL Server from treating this non-key column as an identity or sequence
            // column.
            activo.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Nombre is limited to 100 characters, which sets the column size and the length EF
            // expects.
            var nombre = runtimeEntityType.AddProperty(
                "Nombre",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.CRM_Origenes).GetProperty("Nombre", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.CRM_Origenes).GetField("<Nombre>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                maxLength: 100);
            nombre.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Orden has no value generation, so whatever the entity holds, including 0, is written
            // on insert.
            var orden = runtimeEntityType.AddProperty(
                "Orden",
                typeof(int),
                propertyInfo: typeof(global::ZaldeVel.DataModels.CRM_Origenes).GetProperty("Orden", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.CRM_Origenes).GetField("<Orden>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                sentinel: 0);
            orden.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Id alone forms the primary key. The detail type's foreign key locates this key by
            // that single property.
            var key = runtimeEntityType.AddKey(
                new[] { id });
            runtimeEntityType.SetPrimaryKey(key);

            return runtimeEntityType;
        }

        /// <summary>
        /// Call this with the entity type that Create returned. The null annotations mean the type
        /// maps to no function, SQL query or view and has no explicit schema, so only the table
        /// name applies.
        /// </summary>
        public static void CreateAnnotations(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType runtimeEntityType)
        {
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            runtimeEntityType.AddAnnotation("Relational:TableName", "CRM_Origenes");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
