/*
 * Maps Portal_WebLog objects to the SQL Server table Portal_WebLog inside an Entity Framework Core
 * RuntimeModel. Create adds the entity type to the shared model and attaches six scalar
 * properties, each bound to its auto-property backing field. It then makes the identity column Id
 * the primary key and returns the entity type. CreateAnnotations must then be given that returned
 * type: it sets the table-level relational annotations and ends by calling the Customize hook.
 */
using System;
using System.Reflection;
using ZaldeVel.DataModels;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

#pragma warning disable 219, 612, 618
#nullable disable

namespace ZaldeVel.CompiledModels
{
    [EntityFrameworkInternal]
    public partial class Portal_WebLogEntityType
    {
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            // The counts are kept equal to what is added below: propertyCount 6 matches the six
            // AddProperty calls, keyCount 1 the single key, and every other member kind is zero.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Portal_WebLog",
                typeof(Portal_WebLog),
                baseEntityType,
                propertyCount: 6,
                navigationCount: 0,
                complexPropertyCount: 0,
                keyCount: 1,
                foreignKeyCount: 0,
                unnamedIndexCount: 0,
                namedIndexCount: 0,
                servicePropertyCount: 0);

            // EF reads and writes Id through its auto-property backing field rather than the
            // setter; GetField returns null if Id is renamed or stops being an auto-property, so
            // these reflection names must track the Portal_WebLog class.
            var id = runtimeEntityType.AddProperty(
                "Id",
                typeof(long),
                propertyInfo: typeof(Portal_WebLog).GetProperty("Id", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Portal_WebLog).GetField("<Id>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                nullable: false,
                valueGenerated: ValueGenerated.OnAdd,
                afterSaveBehavior: PropertySaveBehavior.Throw,
                sentinel: 0L);
            // IdentityColumn lets SQL Server number the rows; with OnAdd and sentinel 0L above, an
            // entity added with Id 0 gets its key from the database on insert, and
            // PropertySaveBehavior.Throw rejects any later change to Id on a saved entity.
            id.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

            var fecha_fin = runtimeEntityType.AddProperty(
                "Fecha_fin",
                typeof(DateTime?),
                propertyInfo: typeof(Portal_WebLog).GetProperty("Fecha_fin", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Portal_WebLog).GetField("<Fecha_fin>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                nullable: true);
            // Forces SQL Server datetime instead of the provider's default datetime2, so stored
            // values keep only about 3 ms precision and cannot be earlier than 1753.
            fecha_fin.AddAnnotation("Relational:ColumnType", "datetime");
            // Strategy None on the non-key columns means SQL Server generates nothing for them;
            // the application supplies every value.
            fecha_fin.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var fecha_inicio = runtimeEntityType.AddProperty(
                "Fecha_inicio",
                typeof(DateTime?),
                propertyInfo: typeof(Portal_WebLog).GetProperty("Fecha_inicio", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Portal_WebLog).GetField("<Fecha_inicio>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                nullable: true);
            fecha_inicio.AddAnnotation("Relational:ColumnType", "datetime");
            fecha_inicio.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var ip = runtimeEntityType.AddProperty(
                "IP",
                typeof(string),
                propertyInfo: typeof(Portal_WebLog).GetProperty("IP", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Portal_WebLog).GetField("<IP>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 15,
                unicode: false);
            ip.AddAnnotation("Relational:IsFixedLength", true);
            ip.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A nullable byte maps to a nullable tinyint column, so only null or 0 to 255 can be
            // stored.
            var origen = runtimeEntityType.AddProperty(
                "Origen",
                typeof(byte?),
                propertyInfo: typeof(Portal_WebLog).GetProperty("Origen", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Portal_WebLog).GetField("<Origen>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                nullable: true);
            origen.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // No unicode flag is passed, so unlike IP this string maps to nvarchar(20).
            var usuario = runtimeEntityType.AddProperty(
                "Usuario",
                typeof(string),
                propertyInfo: typeof(Portal_WebLog).GetProperty("Usuario", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Portal_WebLog).GetField("<Usuario>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 20);
            usuario.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The key consists of Id alone; SetPrimaryKey makes it the value EF uses to identify,
            // track and update rows.
            var key = runtimeEntityType.AddKey(
                new[] { id });
            runtimeEntityType.SetPrimaryKey(key);

            return runtimeEntityType;
        }

        /// <summary>
        /// Null schema, view, function and SQL query leave the entity mapped only to the table
        /// Portal_WebLog with no schema prefix, so the database's default schema applies.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            runtimeEntityType.AddAnnotation("Relational:TableName", "Portal_WebLog");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);

            // Customize runs last so an implementation in another part of this partial class can
            // override any annotation set above; if no part implements it, the call does nothing.
            Customize(runtimeEntityType);
        }

        static partial void Customize(RuntimeEntityType runtimeEntityType);
    }
}
