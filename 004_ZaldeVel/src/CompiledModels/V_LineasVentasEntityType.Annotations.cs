/*
 * Attaches relational annotations to a compiled-model entity type so it maps to the database view
 * V_LineasVentas rather than a table, function or SQL query.
 */
using System.Diagnostics.CodeAnalysis;
using System.Text.Json;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Diagnostics;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Storage;
using ZaldeVel.CompiledModels;

namespace ZaldeVel.CompiledModels
{
    public partial class V_LineasVentasEntityType
    {
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            // Null values record that no function, table, SQL query or view definition applies.
            runtimeEntityType.AddAnnotation("Relational:FunctionName", (string?)null);
            runtimeEntityType.AddAnnotation("Relational:Schema", (string?)null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", (string?)null);
            runtimeEntityType.AddAnnotation("Relational:TableName", (string?)null);
            runtimeEntityType.AddAnnotation("Relational:ViewDefinitionSql", (string?)null);
            // Only the view name is set; ViewSchema stays null, so no explicit schema qualifies
            // it.
            runtimeEntityType.AddAnnotation("Relational:ViewName", "V_LineasVentas");
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", (string?)null);
        }
    }
}
