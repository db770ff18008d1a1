/*
 * Registers the Tipo_incidencia entity in an Entity Framework Core runtime model and maps it to
 * the table Tipo_incidencia. Create adds the entity, its seven scalar properties and a primary key
 * on the string Codigo, then returns the entity type. CreateAnnotations receives that returned
 * object and adds the relational mapping, so Create has to run first. Each property is bound both
 * to its public instance property and to its auto-property backing field, looked up with
 * DeclaredOnly so that only members declared on Tipo_incidencia itself match.
 */
using ZaldeVel.DataModels;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Infrastructure;

#pragma warning disable 219, 612, 618

namespace ZaldeVel.CompiledModels
{
    [EntityFrameworkInternal]
    public class Tipo_incidenciaEntityType
    {
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            // The name and CLR type identify the entity in the model, and a null baseEntityType
            // leaves it without a base type; the three counts size the entity's collections for
            // properties, navigations and keys up front.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Tipo_incidencia",
                typeof(Tipo_incidencia),
                baseEntityType,
                propertyCount: 7,
                navigationCount: 8,
                keyCount: 1);

            // Codigo is the key, so it is left non-nullable and limited to 4 characters;
            // PropertySaveBehavior.Throw makes saving a changed Codigo on an already stored row
            // raise an exception instead of rewriting the key.
            var Codigo = runtimeEntityType.AddProperty(
                "Codigo",
                typeof(string),
                propertyInfo: typeof(Tipo_incidencia).GetProperty("Codigo", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Tipo_incidencia).GetField("<Codigo>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                afterSaveBehavior: PropertySaveBehavior.Throw,
                maxLength: 4);
            // Strategy None tells the SQL Server provider to use no identity column or sequence
            // for this column; every property below carries the same annotation, so every value in
            // this table comes from the application.
            Codigo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // This and the other nullable byte and bool properties follow one pattern: nullable:
            // true allows NULL in the column, and PropertySaveBehavior.Save lets changes made
            // after the first insert be written on later saves.
            var Clase_incidencia = runtimeEntityType.AddProperty(
                "Clase_incidencia",
                typeof(byte?),
                propertyInfo: typeof(Tipo_incidencia).GetProperty("Clase_incidencia", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Tipo_incidencia).GetField("<Clase_incidencia>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true,
                afterSaveBehavior: PropertySaveBehavior.Save);
            Clase_incidencia.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Descripcion may be NULL and is limited to 50 characters, a limit the provider
            // carries into how it sizes this column and its parameters.
            var Descripcion = runtimeEntityType.AddProperty(
                "Descripcion",
                typeof(string),
                propertyInfo: typeof(Tipo_incidencia).GetProperty("Descripcion", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Tipo_incidencia).GetField("<Descripcion>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true,
                afterSaveBehavior: PropertySaveBehavior.Save,
                maxLength: 50);
            Descripcion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Enable_tiquets = runtimeEntityType.AddProperty(
                "Enable_tiquets",
                typeof(bool?),
                propertyInfo: typeof(Tipo_incidencia).GetProperty("Enable_tiquets", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Tipo_incidencia).GetField("<Enable_tiquets>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true,
                afterSaveBehavior: PropertySaveBehavior.Save);
            Enable_tiquets.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Inci_o_res = runtimeEntityType.AddProperty(
                "Inci_o_res",
                typeof(byte?),
                propertyInfo: typeof(Tipo_incidencia).GetProperty("Inci_o_res", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Tipo_incidencia).GetField("<Inci_o_res>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true,
                afterSaveBehavior: PropertySaveBehavior.Save);
            Inci_o_res.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var No_incluir_en_calculo_horas_crm = runtimeEntityType.AddProperty(
                "No_incluir_en_calculo_horas_crm",
                typeof(bool?),
                propertyInfo: typeof(Tipo_incidencia).GetProperty("No_incluir_en_calculo_horas_crm", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Tipo_incidencia).GetField("<No_incluir_en_calculo_horas_crm>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true,
                afterSaveBehavior: PropertySaveBehavior.Save);
            No_incluir_en_calculo_horas_crm.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var No_mostrar_en_calendario = runtimeEntityType.AddProperty(
                "No_mostrar_en_calendario",
                typeof(bool?),
                propertyInfo: typeof(Tipo_incidencia).GetProperty("No_mostrar_en_calendario", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Tipo_incidencia).GetField("<No_mostrar_en_calendario>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true,
                afterSaveBehavior: PropertySaveBehavior.Save);
            No_mostrar_en_calendario.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The key holds just Codigo, so two rows with the same code conflict; no name
            // annotation is set here, so the constraint keeps the provider's default name, unlike
            // Tipo_informe, which names its key explicitly.
            var key = runtimeEntityType.AddKey(
                new[] { Codigo });
            // Making this key primary is what lets Entity Framework track and find each instance
            // by its Codigo.
            runtimeEntityType.SetPrimaryKey(key);

            return runtimeEntityType;
        }

        /// <summary>
        /// Gives the entity its relational mapping; the null FunctionName, SqlQuery, ViewName and
        /// ViewSchema mean rows are read from the table alone, not from a function, a raw SQL query
        /// or a view.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            // A null schema places the table in the database's default schema rather than a named
            // one.
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            // The table name matches the class name exactly, so renaming the class does not change
            // which table is used unless this string changes too.
            runtimeEntityType.AddAnnotation("Relational:TableName", "Tipo_incidencia");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
