/*
 * Describes to Entity Framework Core, at runtime, how the entity
 * ZaldeVel.DataModels.Previsiones_versiones_lineas_borradas maps to SQL Server: five properties, a
 * primary key on Id and one named index over Fk_version and Bloqueo. Create registers the entity
 * and its properties on the supplied RuntimeModel and returns the new RuntimeEntityType.
 * CreateAnnotations then takes that same instance and adds the table mapping, so Create has to run
 * before it. Each property is tied to its auto-property backing field through reflection, and
 * PreferField makes EF read and write those fields instead of going through the property
 * accessors.
 */
#pragma warning disable 219, 612, 618
#nullable enable

namespace ZaldeVel.CompiledModels
{
    [Microsoft.EntityFrameworkCore.Infrastructure.EntityFrameworkInternalAttribute]
    public class Previsiones_versiones_lineas_borradasEntityType
    {
        /// <summary>
        /// A null baseEntityType registers the entity with no base type. The counts passed to
        /// AddEntityType size the entity's collections up front and match what follows: five
        /// AddProperty calls, no foreign keys, one named index and one key. Keep them in step when
        /// members are added or removed.
        /// </summary>
        public static Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType Create(Microsoft.EntityFrameworkCore.Metadata.RuntimeModel model, Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType? baseEntityType = null)
        {
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Previsiones_versiones_lineas_borradas",
                typeof(ZaldeVel.DataModels.Previsiones_versiones_lineas_borradas),
                baseEntityType,
                sharedClrType: false,
                indexerPropertyInfo: null,
                propertyCount: 5,
                foreignKeyCount: 0,
                unnamedIndexCount: 0,
                namedIndexCount: 1,
                keyCount: 1);

            // ValueGenerated.Never means the database never supplies Id, so the application must
            // assign it before inserting. afterSaveBehavior Throw makes EF reject any change to Id
            // once the row has been saved.
            var Id = runtimeEntityType.AddProperty(
                "Id",
                typeof(System.Guid),
                propertyInfo: typeof(ZaldeVel.DataModels.Previsiones_versiones_lineas_borradas).GetProperty("Id", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Previsiones_versiones_lineas_borradas).GetField("<Id>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: false,
                concurrencyToken: false,
                valueGenerated: Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
                beforeSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                afterSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Throw,
                sentinel: new System.Guid("00000000-0000-0000-0000-000000000000"));
            // With strategy None, SQL Server uses no identity or sequence for this column.
            Id.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Bloqueo is a concurrency token that the database fills on every insert and update.
            // Because both save behaviors are Ignore, values set in code are never written. EF
            // adds the original value to the WHERE clause of updates and deletes. If no row
            // matches, the save fails with DbUpdateConcurrencyException.
            var Bloqueo = runtimeEntityType.AddProperty(
                "Bloqueo",
                typeof(byte[]),
                propertyInfo: typeof(ZaldeVel.DataModels.Previsiones_versiones_lineas_borradas).GetProperty("Bloqueo", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Previsiones_versiones_lineas_borradas).GetField("<Bloqueo>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                concurrencyToken: true,
                valueGenerated: Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.OnAddOrUpdate,
                beforeSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Ignore,
                afterSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Ignore);
            Bloqueo.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Fecha is required and is written on both insert and update, so later edits to it are
            // persisted.
            var Fecha = runtimeEntityType.AddProperty(
                "Fecha",
                typeof(System.DateTime),
                propertyInfo: typeof(ZaldeVel.DataModels.Previsiones_versiones_lineas_borradas).GetProperty("Fecha", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Previsiones_versiones_lineas_borradas).GetField("<Fecha>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: false,
                concurrencyToken: false,
                valueGenerated: Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
                beforeSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                afterSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                sentinel: new System.DateTime(1, 1, 1, 0, 0, 0, 0, System.DateTimeKind.Unspecified));
            // Maps to SQL Server datetime rather than datetime2, so stored values lose precision
            // beyond roughly 3.33 milliseconds.
            Fecha.AddAnnotation("Relational:ColumnType", "datetime");
            Fecha.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Fk_version is a required Guid, but this entity declares no foreign key. No
            // relationship or constraint comes from this type, only the indexed column.
            var Fk_version = runtimeEntityType.AddProperty(
                "Fk_version",
                typeof(System.Guid),
                propertyInfo: typeof(ZaldeVel.DataModels.Previsiones_versiones_lineas_borradas).GetProperty("Fk_version", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Previsiones_versiones_lineas_borradas).GetField("<Fk_version>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: false,
                concurrencyToken: false,
                valueGenerated: Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
                beforeSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                afterSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                sentinel: new System.Guid("00000000-0000-0000-0000-000000000000"));
            Fk_version.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Usuario may be null. maxLength 30 limits the column to 30 characters, so longer
            // strings fail when saved.
            var Usuario = runtimeEntityType.AddProperty(
                "Usuario",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.Previsiones_versiones_lineas_borradas).GetProperty("Usuario", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Previsiones_versiones_lineas_borradas).GetField("<Usuario>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 30);
            Usuario.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // The primary key is Id alone. SetPrimaryKey must receive a key created on this same
            // entity type.
            var key = runtimeEntityType.AddKey(
                new[] { Id });
            runtimeEntityType.SetPrimaryKey(key);

            // The index is not unique and puts Fk_version first, so queries filtering only on
            // Fk_version can still use it. Its name is fixed here rather than derived from the
            // column names.
            var index = runtimeEntityType.AddIndex(
                new[] { Fk_version, Bloqueo },
                name: "IX_Prev_lineas_borradas_version_bloqueo");

            // The returned instance is the one CreateAnnotations expects to receive.
            return runtimeEntityType;
        }

        /// <summary>
        /// Null function, SQL query and view annotations leave the entity mapped only to the table.
        /// A null schema means the database's default schema is used.
        /// </summary>
        public static void CreateAnnotations(Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType runtimeEntityType)
        {
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            runtimeEntityType.AddAnnotation("Relational:TableName", "Previsiones_versiones_lineas_borradas");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
