/*
 * Describes, for Entity Framework Core's runtime model, how the V_ControlFechasRecepcion class
 * maps onto a SQL Server view of reception, order and delivery-note dates. Create adds the entity
 * type to the given RuntimeModel and registers its 19 scalar properties. Each property is bound by
 * reflection to its public property and the auto-property backing field, and gets its nullability,
 * length and column-type facts. CreateAnnotations then takes the entity type that Create returned
 * and points it at the view instead of a table. No key, navigation, foreign key or index is
 * declared, so the type is keyless and EF Core can read rows from it but cannot track or save
 * them.
 */
using System;
using System.Reflection;
using ZaldeVel.DataModels;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.ChangeTracking;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Internal;
using Microsoft.EntityFrameworkCore.Storage;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

#pragma warning disable 219, 612, 618
#nullable disable

namespace ZaldeVel.CompiledModels
{
    [EntityFrameworkInternal]
    public class V_ControlFechasRecepcionEntityType
    {
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            // The counts passed here describe the shape built below. propertyCount must stay equal
            // to the number of AddProperty calls in this method, which is 19 now, and each of the
            // other counts is zero because nothing of that kind is added. keyCount: 0 is what
            // makes the type keyless. Adding a key or a navigation means adding the matching Add
            // call and raising its count together.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.V_ControlFechasRecepcion",
                typeof(V_ControlFechasRecepcion),
                baseEntityType,
                propertyCount: 19,
                navigationCount: 0,
                skipNavigationCount: 0,
                foreignKeyCount: 0,
                unnamedIndexCount: 0,
                keyCount: 0);

            // Every property is looked up with BindingFlags.DeclaredOnly, so it must be declared
            // on V_ControlFechasRecepcion itself and not inherited. The backing field name
            // "<Codigo_articulo>k__BackingField" is the name C# gives an auto-property's hidden
            // field. If the property is rewritten with an explicit field or renamed, GetField
            // returns null and the binding to the field is lost. maxLength 22 records the column
            // width, and nullable: true lets rows with no value load as null.
            var codigo_articulo = runtimeEntityType.AddProperty(
                "Codigo_articulo",
                typeof(string),
                propertyInfo: typeof(V_ControlFechasRecepcion).GetProperty("Codigo_articulo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_ControlFechasRecepcion).GetField("<Codigo_articulo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 22);
            // The strategy None tells the SQL Server provider that this column is neither an
            // identity nor a sequence-backed value. The same annotation is set on every property
            // below.
            codigo_articulo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Same pattern as Codigo_articulo, with a 15-character limit on this string column.
            var codigo_persona = runtimeEntityType.AddProperty(
                "Codigo_persona",
                typeof(string),
                propertyInfo: typeof(V_ControlFechasRecepcion).GetProperty("Codigo_persona", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_ControlFechasRecepcion).GetField("<Codigo_persona>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 15);
            codigo_persona.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // This string column has a 100-character limit. Length facts like this one only
            // describe the view's columns, because the keyless type is never written back.
            var desc_articulo = runtimeEntityType.AddProperty(
                "Desc_articulo",
                typeof(string),
                propertyInfo: typeof(V_ControlFechasRecepcion).GetProperty("Desc_articulo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_ControlFechasRecepcion).GetField("<Desc_articulo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 100);
            desc_articulo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // This is a nullable int, so a NULL day difference in the view loads as null rather
            // than zero. That lets callers tell a missing date apart from a real difference of 0
            // days.
            var dias_dif_prevista_confirmada = runtimeEntityType.AddProperty(
                "Dias_dif_prevista_confirmada",
                typeof(int?),
                propertyInfo: typeof(V_ControlFechasRecepcion).GetProperty("Dias_dif_prevista_confirmada", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_ControlFechasRecepcion).GetField("<Dias_dif_prevista_confirmada>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            dias_dif_prevista_confirmada.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Same nullable-int mapping as the other day-difference columns.
            var dias_dif_recepcion_alb_proveedor = runtimeEntityType.AddProperty(
                "Dias_dif_recepcion_alb_proveedor",
                typeof(int?),
                propertyInfo: typeof(V_ControlFechasRecepcion).GetProperty("Dias_dif_recepcion_alb_proveedor", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_ControlFechasRecepcion).GetField("<Dias_dif_recepcion_alb_proveedor>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            dias_dif_recepcion_alb_proveedor.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // This is the third day-difference column, also a nullable int.
            var dias_dif_recepcion_confirmada = runtimeEntityType.AddProperty(
                "Dias_dif_recepcion_confirmada",
                typeof(int?),
                propertyInfo: typeof(V_ControlFechasRecepcion).GetProperty("Dias_dif_recepcion_confirmada", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_ControlFechasRecepcion).GetField("<Dias_dif_recepcion_confirmada>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            dias_dif_recepcion_confirmada.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // This is a nullable int. The code gives no meaning to its values.
            var estado_asociado = runtimeEntityType.AddProperty(
                "Estado_asociado",
                typeof(int?),
                propertyInfo: typeof(V_ControlFechasRecepcion).GetProperty("Estado_asociado", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_ControlFechasRecepcion).GetField("<Estado_asociado>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            estado_asociado.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // This is a nullable DateTime. The column-type annotation on the next line matters for
            // how values are read and compared.
            var fecha_alb_proveedor = runtimeEntityType.AddProperty(
                "Fecha_alb_proveedor",
                typeof(DateTime?),
                propertyInfo: typeof(V_ControlFechasRecepcion).GetProperty("Fecha_alb_proveedor", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_ControlFechasRecepcion).GetField("<Fecha_alb_proveedor>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // "datetime" pins the SQL Server column type instead of the provider's default
            // datetime2. SQL Server's datetime only covers years 1753 to 9999 and rounds to steps
            // of about 3.33 ms. For example, 10:00:00.001 comes back as 10:00:00.000. Parameters
            // in queries against this column are typed to match.
            fecha_alb_proveedor.AddAnnotation("Relational:ColumnType", "datetime");
            fecha_alb_proveedor.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // This date column uses the same nullable DateTime and "datetime" mapping as
            // Fecha_alb_proveedor.
            var fecha_confirm_prov = runtimeEntityType.AddProperty(
                "Fecha_confirm_prov",
                typeof(DateTime?),
                propertyInfo: typeof(V_ControlFechasRecepcion).GetProperty("Fecha_confirm_prov", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_ControlFechasRecepcion).GetField("<Fecha_confirm_prov>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // This keeps the parameter and column types in line for comparisons on this date.
            fecha_confirm_prov.AddAnnotation("Relational:ColumnType", "datetime");
            fecha_confirm_prov.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // This is another nullable DateTime column with the datetime SQL type.
            var fecha_prevista_entrega = runtimeEntityType.AddProperty(
                "Fecha_prevista_entrega",
                typeof(DateTime?),
                propertyInfo: typeof(V_ControlFechasRecepcion).GetProperty("Fecha_prevista_entrega", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_ControlFechasRecepcion).GetField("<Fecha_prevista_entrega>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            fecha_prevista_entrega.AddAnnotation("Relational:ColumnType", "datetime");
            fecha_prevista_entrega.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // This nullable date column is also mapped to SQL Server datetime.
            var fecha_realizacion_pedido = runtimeEntityType.AddProperty(
                "Fecha_realizacion_pedido",
                typeof(DateTime?),
                propertyInfo: typeof(V_ControlFechasRecepcion).GetProperty("Fecha_realizacion_pedido", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_ControlFechasRecepcion).GetField("<Fecha_realizacion_pedido>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            fecha_realizacion_pedido.AddAnnotation("Relational:ColumnType", "datetime");
            fecha_realizacion_pedido.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The name keeps its mixed casing, "Fecha_recepcion_Alb". The reflection lookups match
            // names with case sensitivity, so it must match the C# property exactly.
            var fecha_recepcion_Alb = runtimeEntityType.AddProperty(
                "Fecha_recepcion_Alb",
                typeof(DateTime?),
                propertyInfo: typeof(V_ControlFechasRecepcion).GetProperty("Fecha_recepcion_Alb", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_ControlFechasRecepcion).GetField("<Fecha_recepcion_Alb>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // This date has the same datetime column type as the others, so all five date columns
            // share one precision and range.
            fecha_recepcion_Alb.AddAnnotation("Relational:ColumnType", "datetime");
            fecha_recepcion_Alb.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // This is a nullable int. Even with the Fk_ prefix, no foreign key is declared
            // (foreignKeyCount is 0), so EF Core builds no relationship from it.
            var fk_empresa = runtimeEntityType.AddProperty(
                "Fk_empresa",
                typeof(int?),
                propertyInfo: typeof(V_ControlFechasRecepcion).GetProperty("Fk_empresa", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_ControlFechasRecepcion).GetField("<Fk_empresa>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            fk_empresa.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Id is the only non-nullable property in this type; the others are nullable strings,
            // ints, longs or dates. Its name does not make it a key here, because keyCount is 0
            // and no AddKey call exists. Rows with the same Id therefore stay separate results.
            var id = runtimeEntityType.AddProperty(
                "Id",
                typeof(Guid),
                propertyInfo: typeof(V_ControlFechasRecepcion).GetProperty("Id", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_ControlFechasRecepcion).GetField("<Id>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: new Guid("00000000-0000-0000-0000-000000000000"));
            id.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // 403 is the largest length limit in this type. It is a nullable string like the other
            // text columns.
            var nombreCompleto = runtimeEntityType.AddProperty(
                "NombreCompleto",
                typeof(string),
                propertyInfo: typeof(V_ControlFechasRecepcion).GetProperty("NombreCompleto", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_ControlFechasRecepcion).GetField("<NombreCompleto>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 403);
            nombreCompleto.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // This is a nullable long, so numbers past int's range of about 2.1 billion still fit.
            var numero_albaran = runtimeEntityType.AddProperty(
                "Numero_albaran",
                typeof(long?),
                propertyInfo: typeof(V_ControlFechasRecepcion).GetProperty("Numero_albaran", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_ControlFechasRecepcion).GetField("<Numero_albaran>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            numero_albaran.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // This uses the same nullable long mapping as Numero_albaran.
            var numero_pedido = runtimeEntityType.AddProperty(
                "Numero_pedido",
                typeof(long?),
                propertyInfo: typeof(V_ControlFechasRecepcion).GetProperty("Numero_pedido", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_ControlFechasRecepcion).GetField("<Numero_pedido>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            numero_pedido.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // This is a short string with at most 4 characters, nullable.
            var serie_albaran = runtimeEntityType.AddProperty(
                "Serie_albaran",
                typeof(string),
                propertyInfo: typeof(V_ControlFechasRecepcion).GetProperty("Serie_albaran", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_ControlFechasRecepcion).GetField("<Serie_albaran>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 4);
            serie_albaran.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // This uses the same 4-character nullable string mapping as Serie_albaran.
            var serie_pedido = runtimeEntityType.AddProperty(
                "Serie_pedido",
                typeof(string),
                propertyInfo: typeof(V_ControlFechasRecepcion).GetProperty("Serie_pedido", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_ControlFechasRecepcion).GetField("<Serie_pedido>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 4);
            serie_pedido.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The type is returned without its relational annotations, so the caller still has to
            // pass it to CreateAnnotations before the view mapping exists.
            return runtimeEntityType;
        }

        /// <summary>
        /// This sets where the entity's rows are read from. Null values for FunctionName, SqlQuery,
        /// TableName and ViewDefinitionSql mean no table-valued function, raw SQL or table is used.
        /// A null ViewDefinitionSql also means EF Core holds no SQL for creating the view.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            runtimeEntityType.AddAnnotation("Relational:TableName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewDefinitionSql", null);
            // This is the only non-null target, so queries select from the view named
            // V_ControlFechasRecepcion. Because ViewSchema on the next line is null, the
            // database's default schema is used.
            runtimeEntityType.AddAnnotation("Relational:ViewName", "V_ControlFechasRecepcion");
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
