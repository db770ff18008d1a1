/*
 * Describes the CRM_Sectores entity to EF Core's runtime model for SQL Server. Create registers
 * the entity type with four scalar properties and a single-column primary key, and
 * CreateAnnotations then maps it to the CRM_Sectores table. CreateAnnotations needs the
 * RuntimeEntityType that Create returns, so the two must run in that order. Each property is bound
 * both to its public instance property and, through reflection, to the auto-property backing
 * field, so EF can read and write values without the setters. CreateAnnotations ends by calling
 * the Customize partial hook.
 */
#pragma warning disable 219, 612, 618
#nullable disable

namespace ZaldeVel.CompiledModels
{
    [Microsoft.EntityFrameworkCore.Infrastructure.EntityFrameworkInternal]
    public partial class CRM_SectoresEntityType
    {
        public static Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType Create(Microsoft.EntityFrameworkCore.Metadata.RuntimeModel model, Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType baseEntityType = null)
        {
            // The counts declare three navigations, but this method adds only the four properties
            // and the one key.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.CRM_Sectores",
                typeof(ZaldeVel.DataModels.CRM_Sectores),
                baseEntityType,
                propertyCount: 4,
                navigationCount: 3,
                keyCount: 1);

            // The database fills Id on insert. With sentinel 0, a new entity whose Id is 0 counts
            // as having no value, and Throw makes any change to Id after saving raise an
            // exception.
            var id = runtimeEntityType.AddProperty(
                "Id",
                typeof(int),
                propertyInfo: typeof(ZaldeVel.DataModels.CRM_Sectores).GetProperty("Id", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance),
                fieldInfo: typeof(ZaldeVel.DataModels.CRM_Sectores).GetField("<Id>k__BackingField", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic),
                afterSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Throw,
                valueGenerated: Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.OnAdd,
                sentinel: 0);
            id.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.IdentityColumn);

            // The sentinel true matches the database default of true. A new entity with Activo
            // true is treated as unset and left to the default constraint, while false is written
            // explicitly.
            var activo = runtimeEntityType.AddProperty(
                "Activo",
                typeof(bool),
                propertyInfo: typeof(ZaldeVel.DataModels.CRM_Sectores).GetProperty("Activo", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance),
                fieldInfo: typeof(ZaldeVel.DataModels.CRM_Sectores).GetField("<Activo>k__BackingField", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic),
                valueGenerated: Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.OnAdd,
                sentinel: true);
            activo.AddAnnotation("Relational:DefaultConstraintName", "DF_CRM_Sectores_Activo");
            activo.AddAnnotation("Relational:DefaultValue", true);
            activo.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Nombre has no value generation. The limit of 100 is the column length that the model
            // reports.
            var nombre = runtimeEntityType.AddProperty(
                "Nombre",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.CRM_Sectores).GetProperty("Nombre", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance),
                fieldInfo: typeof(ZaldeVel.DataModels.CRM_Sectores).GetField("<Nombre>k__BackingField", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic),
                maxLength: 100);
            nombre.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Orden gets a default constraint name but no default value annotation and no value
            // generation, so EF sends whatever value is set, including 0.
            var orden = runtimeEntityType.AddProperty(
                "Orden",
                typeof(int),
                propertyInfo: typeof(ZaldeVel.DataModels.CRM_Sectores).GetProperty("Orden", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance),
                fieldInfo: typeof(ZaldeVel.DataModels.CRM_Sectores).GetField("<Orden>k__BackingField", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic),
                sentinel: 0);
            orden.AddAnnotation("Relational:DefaultConstraintName", "DF_CRM_Sectores_Orden");
            orden.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // The key holds only Id, so Id alone tells rows and tracked entities apart.
            var key = runtimeEntityType.AddKey(
                new[] { id });
            runtimeEntityType.SetPrimaryKey(key);

            return runtimeEntityType;
        }

        public static void CreateAnnotations(Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType runtimeEntityType)
        {
            // The null function, schema, SQL query and view annotations leave the entity mapped
            // only to the table, in the default schema.
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            runtimeEntityType.AddAnnotation("Relational:TableName", "CRM_Sectores");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);

            // Customize is a partial method. If no other part of this class implements it, the C#
            // compiler removes this call.
            Customize(runtimeEntityType);
        }

        static partial void Customize(Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType runtimeEntityType);
    }
}
