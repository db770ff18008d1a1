/*
 * Builds the Entity Framework Core runtime metadata for the V_Denom_origen_sellos entity, so the
 * model does not have to be discovered by reflection and conventions at startup. Create registers
 * the entity type and its twelve properties. Each property is bound to its public property and its
 * auto-property backing field, and carries its nullability, length limit and SQL Server
 * annotations. CreateAnnotations takes the RuntimeEntityType that Create returns and maps it to a
 * database view rather than a table, so Create must run first.
 */
using System;
using System.Reflection;
using ZaldeVel.DataModels;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Infrastructure;

// This code was auto generated.
#pragma warning disable 219, 612, 618
#nullable disable

namespace ZaldeVel.CompiledModels
{
    /// <summary>
    /// Marked as internal to Entity Framework, so the model-building code calls this class rather
    /// than application code.
    /// </summary>
    [EntityFrameworkInternal]
    public class V_Denom_origen_sellosEntityType
    {
        /// <summary>
        /// The default null baseEntityType registers the entity with no base type, so it has no
        /// inherited properties.
        /// </summary>
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            // The propertyCount of 12 matches the twelve AddProperty calls below. The zero foreign
            // key and index counts match the absence of AddForeignKey and AddIndex calls. If a
            // property is added or removed, this count must change with it.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.V_Denom_origen_sellos",
                typeof(V_Denom_origen_sellos),
                baseEntityType,
                propertyCount: 12,
                foreignKeyCount: 0,
                unnamedIndexCount: 0);

            // DeclaredOnly means the lookup finds only members declared on V_Denom_origen_sellos
            // itself, not inherited ones. The field is found by its auto-property backing field
            // name, so turning Codigo_rvc into a property with an explicit field would make
            // GetField return null.
            var codigo_rvc = runtimeEntityType.AddProperty(
                "Codigo_rvc",
                typeof(string),
                propertyInfo: typeof(V_Denom_origen_sellos).GetProperty("Codigo_rvc", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_Denom_origen_sellos).GetField("<Codigo_rvc>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 10);
            // A strategy of None tells the SQL Server provider not to treat this column as an
            // identity or otherwise generated column. The same annotation is repeated on every
            // property.
            codigo_rvc.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var desc_do = runtimeEntityType.AddProperty(
                "Desc_do",
                typeof(string),
                propertyInfo: typeof(V_Denom_origen_sellos).GetProperty("Desc_do", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_Denom_origen_sellos).GetField("<Desc_do>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 50);
            desc_do.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Desc_tipo_seccion is capped at 50 characters in the model, while Tipo_seccion below
            // is capped at 2.
            var desc_tipo_seccion = runtimeEntityType.AddProperty(
                "Desc_tipo_seccion",
                typeof(string),
                propertyInfo: typeof(V_Denom_origen_sellos).GetProperty("Desc_tipo_seccion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_Denom_origen_sellos).GetField("<Desc_tipo_seccion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 50);
            desc_tipo_seccion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var descripcion = runtimeEntityType.AddProperty(
                "Descripcion",
                typeof(string),
                propertyInfo: typeof(V_Denom_origen_sellos).GetProperty("Descripcion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_Denom_origen_sellos).GetField("<Descripcion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 50);
            descripcion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The nullable DateTime? with nullable: true lets rows with no date load as null
            // rather than failing.
            var fecha = runtimeEntityType.AddProperty(
                "Fecha",
                typeof(DateTime?),
                propertyInfo: typeof(V_Denom_origen_sellos).GetProperty("Fecha", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_Denom_origen_sellos).GetField("<Fecha>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // The column type is date rather than datetime, so only the date part is read from and
            // written to the column.
            fecha.AddAnnotation("Relational:ColumnType", "date");
            fecha.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fk_Do is a non-nullable short. Its sentinel tells EF Core which CLR value counts as
            // "not set" for this property. Despite the Fk prefix, foreignKeyCount is 0, so no
            // relationship is built on it.
            var fk_Do = runtimeEntityType.AddProperty(
                "Fk_Do",
                typeof(short),
                propertyInfo: typeof(V_Denom_origen_sellos).GetProperty("Fk_Do", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_Denom_origen_sellos).GetField("<Fk_Do>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: (short)0);
            fk_Do.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Id is a non-nullable Guid. Create adds no key with AddKey, so nothing here makes Id
            // a primary key.
            var Id = runtimeEntityType.AddProperty(
                "Id",
                typeof(Guid),
                propertyInfo: typeof(V_Denom_origen_sellos).GetProperty("Id", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_Denom_origen_sellos).GetField("<Id>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: new Guid("00000000-0000-0000-0000-000000000000"));
            Id.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Numero_desde, Numero_hasta and Ultimo_numero are nullable ints, so NULL values in
            // the view load as null.
            var numero_desde = runtimeEntityType.AddProperty(
                "Numero_desde",
                typeof(int?),
                propertyInfo: typeof(V_Denom_origen_sellos).GetProperty("Numero_desde", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_Denom_origen_sellos).GetField("<Numero_desde>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            numero_desde.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var numero_hasta = runtimeEntityType.AddProperty(
                "Numero_hasta",
                typeof(int?),
                propertyInfo: typeof(V_Denom_origen_sellos).GetProperty("Numero_hasta", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_Denom_origen_sellos).GetField("<Numero_hasta>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            numero_hasta.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var serie = runtimeEntityType.AddProperty(
                "Serie",
                typeof(string),
                propertyInfo: typeof(V_Denom_origen_sellos).GetProperty("Serie", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_Denom_origen_sellos).GetField("<Serie>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 10);
            serie.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // With maxLength 2, a Tipo_seccion value of three or more characters exceeds the
            // length recorded in the model.
            var tipo_seccion = runtimeEntityType.AddProperty(
                "Tipo_seccion",
                typeof(string),
                propertyInfo: typeof(V_Denom_origen_sellos).GetProperty("Tipo_seccion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_Denom_origen_sellos).GetField("<Tipo_seccion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 2);
            tipo_seccion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var ultimo_numero = runtimeEntityType.AddProperty(
                "Ultimo_numero",
                typeof(int?),
                propertyInfo: typeof(V_Denom_origen_sellos).GetProperty("Ultimo_numero", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_Denom_origen_sellos).GetField("<Ultimo_numero>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            ultimo_numero.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The same instance is passed on to CreateAnnotations, which adds its relational
            // mapping.
            return runtimeEntityType;
        }

        /// <summary>
        /// Call this only with the entity type returned by Create. These annotations decide which
        /// database object queries read from.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            // A null function name, table name and SQL query leave ViewName as the only source
            // mapping. Queries are therefore generated against the view.
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            runtimeEntityType.AddAnnotation("Relational:TableName", null);
            // With no view definition SQL, EF Core holds no SQL for creating the view, so it must
            // already exist in the database.
            runtimeEntityType.AddAnnotation("Relational:ViewDefinitionSql", null);
            runtimeEntityType.AddAnnotation("Relational:ViewName", "V_Denom_origen_sellos");
            // A null ViewSchema leaves the view in the connection's default schema. For example,
            // the queries name V_Denom_origen_sellos without a schema prefix.
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
