/*
 * Builds the runtime Entity Framework Core metadata that maps the V_Campañas data class onto a
 * database view named V_Campañas. Create registers the entity type on the given RuntimeModel and
 * adds its seven properties, each bound to its public property and its auto-property backing field
 * through reflection. CreateAnnotations then takes the entity type that Create returned and
 * attaches the relational mapping that points it at the view rather than a table. No key is
 * declared here, so the type is only described by its columns.
 */
#pragma warning disable 219, 612, 618
#nullable disable

namespace ZaldeVel.CompiledModels
{
    [global::Microsoft.EntityFrameworkCore.Infrastructure.EntityFrameworkInternal]
    public class V_CampañasEntityType
    {
        /// <summary>
        /// Returns the new RuntimeEntityType so the caller can pass it on to CreateAnnotations;
        /// baseEntityType stays null unless a parent type is supplied.
        /// </summary>
        public static global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType Create(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeModel model, global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType baseEntityType = null)
        {
            // propertyCount matches the seven AddProperty calls below, so adding or removing a
            // property means changing this number too.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.V_Campañas",
                typeof(global::ZaldeVel.DataModels.V_Campañas),
                baseEntityType,
                propertyCount: 7);

            // DeclaredOnly requires Cerrada to be declared on V_Campañas itself, so an inherited
            // or renamed property makes GetProperty or GetField return null; the field name is the
            // one C# gives an auto-property's backing field.
            var cerrada = runtimeEntityType.AddProperty(
                "Cerrada",
                typeof(int),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_Campañas).GetProperty("Cerrada", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_Campañas).GetField("<Cerrada>k__BackingField", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.DeclaredOnly),
                sentinel: 0);
            // Strategy None tells the SQL Server provider the database supplies no values for this
            // column, so it is not treated as an identity column.
            cerrada.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Codigo follows the same pattern as Cerrada: a non-nullable int with sentinel 0 read
            // through its backing field.
            var codigo = runtimeEntityType.AddProperty(
                "Codigo",
                typeof(int),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_Campañas).GetProperty("Codigo", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_Campañas).GetField("<Codigo>k__BackingField", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.DeclaredOnly),
                sentinel: 0);
            codigo.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Descripcion is a nullable string capped at 50 characters.
            var descripcion = runtimeEntityType.AddProperty(
                "Descripcion",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_Campañas).GetProperty("Descripcion", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_Campañas).GetField("<Descripcion>k__BackingField", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 50);
            descripcion.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            var fecha_cierre = runtimeEntityType.AddProperty(
                "Fecha_cierre",
                typeof(global::System.Nullable<global::System.DateTime>),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_Campañas).GetProperty("Fecha_cierre", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_Campañas).GetField("<Fecha_cierre>k__BackingField", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true);
            // The date column type keeps only the calendar day, so a value such as 2020-05-01
            // 14:30 is stored as 2020-05-01 without the time.
            fecha_cierre.AddAnnotation("Relational:ColumnType", "date");
            fecha_cierre.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Fecha_fin is mapped the same way as Fecha_cierre: a nullable DateTime stored in a
            // date column.
            var fecha_fin = runtimeEntityType.AddProperty(
                "Fecha_fin",
                typeof(global::System.Nullable<global::System.DateTime>),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_Campañas).GetProperty("Fecha_fin", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_Campañas).GetField("<Fecha_fin>k__BackingField", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true);
            fecha_fin.AddAnnotation("Relational:ColumnType", "date");
            fecha_fin.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Fecha_inicio likewise uses a nullable DateTime and the date column type.
            var fecha_inicio = runtimeEntityType.AddProperty(
                "Fecha_inicio",
                typeof(global::System.Nullable<global::System.DateTime>),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_Campañas).GetProperty("Fecha_inicio", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_Campañas).GetField("<Fecha_inicio>k__BackingField", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true);
            fecha_inicio.AddAnnotation("Relational:ColumnType", "date");
            fecha_inicio.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Fk_codigo_reparto is a nullable short; being nullable, it takes no sentinel value.
            var fk_codigo_reparto = runtimeEntityType.AddProperty(
                "Fk_codigo_reparto",
                typeof(global::System.Nullable<short>),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_Campañas).GetProperty("Fk_codigo_reparto", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_Campañas).GetField("<Fk_codigo_reparto>k__BackingField", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true);
            // As with the other properties, Strategy None means the database does not generate
            // this column's values.
            fk_codigo_reparto.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            return runtimeEntityType;
        }

        /// <summary>
        /// Expects the entity type built by Create and sets its relational names; a null value
        /// leaves that mapping unset.
        /// </summary>
        public static void CreateAnnotations(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType runtimeEntityType)
        {
            // Nulls for function name, schema, SQL query and table name mean the type is not read
            // from a function, a raw query or a table.
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            runtimeEntityType.AddAnnotation("Relational:TableName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewDefinitionSql", null);
            // The view name, including the ñ, must match the database object's name exactly for
            // queries to find it.
            runtimeEntityType.AddAnnotation("Relational:ViewName", "V_Campañas");
            // A null view schema leaves the view unqualified, so the database's default schema
            // applies.
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
