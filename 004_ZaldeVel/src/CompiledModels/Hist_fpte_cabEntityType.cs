/*
 * Registers the Hist_fpte_cab entity with an Entity Framework Core runtime model and maps it to
 * the Hist_fpte_cab table. The entity is keyed by the integer Campaña and has an optional datetime
 * Fecha and an optional user name Usuario. Create adds the three properties and the primary key,
 * and CreateAnnotations then attaches the table mapping to the returned entity type.
 */
using System;
using System.Reflection;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Internal;
using Microsoft.EntityFrameworkCore.ChangeTracking;
using Microsoft.EntityFrameworkCore.ChangeTracking.Internal;
using Microsoft.EntityFrameworkCore.Storage;
using Microsoft.EntityFrameworkCore.Storage.Json;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using ZaldeVel.DataModels;
namespace ZaldeVel.CompiledModels
{
    /// <summary>
    /// Static builders only, with no state. Create must run before CreateAnnotations receives its
    /// entity type.
    /// </summary>
    [EntityFrameworkInternal]
    public class Hist_fpte_cabEntityType
    {
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Hist_fpte_cab",
                typeof(Hist_fpte_cab),
                baseEntityType,
                propertyCount: 3,
                navigationCount: 1,
                keyCount: 1);

            // Campaña is the primary key. Sentinel 0 is the value EF treats as "not set", so an
            // attached entity with Campaña 0 looks new. Throw makes EF reject changes to Campaña
            // once the row is saved.
            var Campaña = runtimeEntityType.AddProperty(
                "Campaña",
                typeof(int),
                propertyInfo: typeof(Hist_fpte_cab).GetProperty("Campaña", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Hist_fpte_cab).GetField("<Campaña>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                afterSaveBehavior: PropertySaveBehavior.Throw,
                sentinel: 0);
            // The database does not assign Campaña, so callers supply each value themselves.
            Campaña.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Fecha = runtimeEntityType.AddProperty(
                "Fecha",
                typeof(DateTime?),
                propertyInfo: typeof(Hist_fpte_cab).GetProperty("Fecha", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Hist_fpte_cab).GetField("<Fecha>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // SQL Server datetime rounds to about 3 milliseconds and cannot hold dates before
            // 1753, so it keeps less than a .NET DateTime does. The nullable property allows rows
            // without a date.
            Fecha.AddAnnotation("Relational:ColumnType", "datetime");
            Fecha.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Usuario is optional and limited to 50 characters.
            var Usuario = runtimeEntityType.AddProperty(
                "Usuario",
                typeof(string),
                propertyInfo: typeof(Hist_fpte_cab).GetProperty("Usuario", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Hist_fpte_cab).GetField("<Usuario>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 50);
            Usuario.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A single-column key means each Campaña value identifies at most one row.
            var key = runtimeEntityType.AddKey(
                new[] { Campaña });
            runtimeEntityType.SetPrimaryKey(key);

            return runtimeEntityType;
        }

        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            // Null function, schema, query and view annotations leave the entity mapped to a plain
            // table in the default schema.
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            runtimeEntityType.AddAnnotation("Relational:TableName", "Hist_fpte_cab");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
