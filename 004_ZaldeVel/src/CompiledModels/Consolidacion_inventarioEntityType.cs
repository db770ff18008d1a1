/*
 * Describes the Consolidacion_inventario class to Entity Framework Core's runtime model so that it
 * maps to a SQL Server table. Create registers the entity type with snapshot change tracking, then
 * its Guid key, a nullable date and a nullable text column, and makes Id the primary key.
 * CreateAnnotations then attaches the relational mapping to the entity type that Create returned.
 */
namespace ZaldeVel.CompiledModels
{
    [Microsoft.EntityFrameworkCore.Infrastructure.EntityFrameworkInternalAttribute]
    public class Consolidacion_inventarioEntityType
    {
        public static Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType Create(Microsoft.EntityFrameworkCore.Metadata.RuntimeModel model, Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType? baseEntityType = null)
        {
            // The counts given here (three properties, one key, no indexes, foreign keys or
            // navigations) agree with the AddProperty and AddKey calls below, so change them
            // together.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Consolidacion_inventario",
                typeof(global::ZaldeVel.DataModels.Consolidacion_inventario),
                baseEntityType,
                discriminatorProperty: null,
                changeTrackingStrategy: Microsoft.EntityFrameworkCore.ChangeTrackingStrategy.Snapshot,
                discriminatorValue: null,
                derivedTypesCount: 0,
                unnamedIndexCount: 0,
                namedIndexCount: 0,
                propertyCount: 3,
                keyCount: 1,
                foreignKeyCount: 0,
                navigationCount: 0,
                complexPropertyCount: 0);

            // The backing field lets EF read and write the value without going through the
            // property setter. GetProperty is null-forgiven but GetField is not, so only the
            // property must exist with this exact name.
            var Id = runtimeEntityType.AddProperty(
                "Id",
                typeof(global::System.Guid),
                typeof(global::ZaldeVel.DataModels.Consolidacion_inventario).GetProperty("Id", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly)!,
                typeof(global::ZaldeVel.DataModels.Consolidacion_inventario).GetField("<Id>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                afterSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Throw,
                beforeSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                sentinel: new global::System.Guid("00000000-0000-0000-0000-000000000000"));
            // None means SQL Server does not generate the key with an identity column, so the Guid
            // comes from outside the database.
            Id.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            var Fecha_consolidacion_inventario = runtimeEntityType.AddProperty(
                "Fecha_consolidacion_inventario",
                typeof(System.Nullable<global::System.DateTime>),
                typeof(global::ZaldeVel.DataModels.Consolidacion_inventario).GetProperty("Fecha_consolidacion_inventario", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly)!,
                typeof(global::ZaldeVel.DataModels.Consolidacion_inventario).GetField("<Fecha_consolidacion_inventario>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                afterSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                beforeSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                nullable: true);
            // The date column type keeps only the calendar day, so any time of day set on this
            // DateTime is not stored.
            Fecha_consolidacion_inventario.AddAnnotation("Relational:ColumnType", "date");
            Fecha_consolidacion_inventario.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            var Observaciones = runtimeEntityType.AddProperty(
                "Observaciones",
                typeof(string),
                typeof(global::ZaldeVel.DataModels.Consolidacion_inventario).GetProperty("Observaciones", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly)!,
                typeof(global::ZaldeVel.DataModels.Consolidacion_inventario).GetField("<Observaciones>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                afterSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                beforeSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                nullable: true,
                maxLength: 1000);
            Observaciones.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // The key holds only Id, so each row is identified by its Guid alone.
            var key = runtimeEntityType.AddKey(
                new[] { Id });
            runtimeEntityType.SetPrimaryKey(key);

            return runtimeEntityType;
        }

        /// <summary>
        /// Sets the table mapping for the entity type that Create built.
        /// </summary>
        public static void CreateAnnotations(Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType runtimeEntityType)
        {
            // Null function, SQL query and view entries mean rows are read from and written to the
            // table directly.
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            // A null schema leaves the table in the database's default schema.
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            runtimeEntityType.AddAnnotation("Relational:TableName", "Consolidacion_inventario");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
