/*
 * Attaches relational mapping annotations to the runtime entity type of a compiled Entity
 * Framework Core model, so that the entity is read from a database view instead of a table.
 */
using System.Runtime.CompilerServices;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;

namespace ZaldeVel.CompiledModels
{
    [EntityFrameworkInternal]
    public partial class ContratosVentaEntityType
    {
        /// <summary>
        /// Each mapping key except the view name is set to null, so the type maps to no table,
        /// function or SQL query, only to the view named ContratosVenta in the default schema.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            ((RuntimeAnnotatableBase)runtimeEntityType).AddAnnotation("Relational:FunctionName", (object?)null);
            ((RuntimeAnnotatableBase)runtimeEntityType).AddAnnotation("Relational:Schema", (object?)null);
            ((RuntimeAnnotatableBase)runtimeEntityType).AddAnnotation("Relational:SqlQuery", (object?)null);
            ((RuntimeAnnotatableBase)runtimeEntityType).AddAnnotation("Relational:TableName", (object?)null);
            ((RuntimeAnnotatableBase)runtimeEntityType).AddAnnotation("Relational:ViewDefinitionSql", (object?)null);
            ((RuntimeAnnotatableBase)runtimeEntityType).AddAnnotation("Relational:ViewName", (object?)"ContratosVenta");
            ((RuntimeAnnotatableBase)runtimeEntityType).AddAnnotation("Relational:ViewSchema", (object?)null);
        }
    }
}
