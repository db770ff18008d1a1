/*
 * Builds Entity Framework Core runtime metadata for the V_DocLinEstadosPedCompra entity, so the
 * model can be described without configuring it at startup. Create registers the entity type in a
 * RuntimeModel with eighteen scalar properties. Each one is bound by reflection to its public
 * property and auto-property backing field, and carries its CLR type, nullability, length or SQL
 * column type. CreateAnnotations then maps the same entity type to the database view
 * V_DocLinEstadosPedCompra instead of a table. CreateAnnotations needs the RuntimeEntityType that
 * Create returns, so Create must run first.
 */
using System;
using System.Reflection;
using ZaldeVel.DataModels;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Internal;
using Microsoft.EntityFrameworkCore.Storage;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

#pragma warning disable 219, 612, 618
#nullable disable

namespace ZaldeVel.CompiledModels
{
    /// <summary>
    /// The EntityFrameworkInternal attribute marks this class as using EF Core internal metadata
    /// APIs; the class holds no state, and its two static methods only write into the model they
    /// are given.
    /// </summary>
    [EntityFrameworkInternal]
    public class V_DocLinEstadosPedCompraEntityType
    {
        /// <summary>
        /// Adds the entity type to model and fills in its properties one by one; baseEntityType is
        /// passed straight through, and null means the entity has no base type in the model.
        /// </summary>
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            // propertyCount must equal the number of AddProperty calls below (eighteen), so adding
            // or removing a property means changing this number too.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.V_DocLinEstadosPedCompra",
                typeof(V_DocLinEstadosPedCompra),
                baseEntityType,
                propertyCount: 18);

            // Every property uses the same binding: GetProperty with DeclaredOnly finds only
            // members declared on V_DocLinEstadosPedCompra itself, not inherited ones. GetField
            // looks up the hidden auto-property field, and returns null if the property is
            // rewritten with an explicitly named field.
            var anulado_total = runtimeEntityType.AddProperty(
                "AnuladoTotal",
                typeof(int),
                propertyInfo: typeof(V_DocLinEstadosPedCompra).GetProperty("AnuladoTotal", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_DocLinEstadosPedCompra).GetField("<AnuladoTotal>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: 0);
            // Strategy None tells the SQL Server provider not to treat this column as an identity
            // or otherwise store-generated value; every property here gets the same annotation.
            anulado_total.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var articulo_descripcion = runtimeEntityType.AddProperty(
                "Articulo_descripcion",
                typeof(string),
                propertyInfo: typeof(V_DocLinEstadosPedCompra).GetProperty("Articulo_descripcion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_DocLinEstadosPedCompra).GetField("<Articulo_descripcion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 200);
            articulo_descripcion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var asociado_anulado_total = runtimeEntityType.AddProperty(
                "AsociadoAnuladoTotal",
                typeof(int),
                propertyInfo: typeof(V_DocLinEstadosPedCompra).GetProperty("AsociadoAnuladoTotal", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_DocLinEstadosPedCompra).GetField("<AsociadoAnuladoTotal>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: 0);
            asociado_anulado_total.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var asociado_parcial = runtimeEntityType.AddProperty(
                "AsociadoParcial",
                typeof(int),
                propertyInfo: typeof(V_DocLinEstadosPedCompra).GetProperty("AsociadoParcial", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_DocLinEstadosPedCompra).GetField("<AsociadoParcial>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: 0);
            asociado_parcial.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var asociado_total = runtimeEntityType.AddProperty(
                "AsociadoTotal",
                typeof(int),
                propertyInfo: typeof(V_DocLinEstadosPedCompra).GetProperty("AsociadoTotal", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_DocLinEstadosPedCompra).GetField("<AsociadoTotal>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: 0);
            asociado_total.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Cantidad is a non-nullable decimal whose "not set" value is 0m.
            var cantidad = runtimeEntityType.AddProperty(
                "Cantidad",
                typeof(decimal),
                propertyInfo: typeof(V_DocLinEstadosPedCompra).GetProperty("Cantidad", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_DocLinEstadosPedCompra).GetField("<Cantidad>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: 0m);
            // decimal(15, 6) leaves 15 − 6 = 9 digits before the point, so the largest value is
            // 999999999.999999; more fractional digits are rounded or rejected by the database.
            cantidad.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            cantidad.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var cantidad_anulada = runtimeEntityType.AddProperty(
                "Cantidad_anulada",
                typeof(decimal),
                propertyInfo: typeof(V_DocLinEstadosPedCompra).GetProperty("Cantidad_anulada", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_DocLinEstadosPedCompra).GetField("<Cantidad_anulada>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: 0m);
            cantidad_anulada.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            cantidad_anulada.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Unlike Cantidad and Cantidad_anulada, this quantity is decimal? and nullable, so
            // rows where the view yields NULL load as null instead of 0.
            var cantidad_asociada = runtimeEntityType.AddProperty(
                "Cantidad_asociada",
                typeof(decimal?),
                propertyInfo: typeof(V_DocLinEstadosPedCompra).GetProperty("Cantidad_asociada", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_DocLinEstadosPedCompra).GetField("<Cantidad_asociada>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // decimal(38, 6) gives 38 − 6 = 32 integer digits, a wider range than the decimal(15,
            // 6) quantity columns.
            cantidad_asociada.AddAnnotation("Relational:ColumnType", "decimal(38, 6)");
            cantidad_asociada.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var cantidad_pendiente = runtimeEntityType.AddProperty(
                "Cantidad_pendiente",
                typeof(decimal?),
                propertyInfo: typeof(V_DocLinEstadosPedCompra).GetProperty("Cantidad_pendiente", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_DocLinEstadosPedCompra).GetField("<Cantidad_pendiente>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            cantidad_pendiente.AddAnnotation("Relational:ColumnType", "decimal(38, 6)");
            cantidad_pendiente.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A nullable string of at most 22 characters.
            var fk_articulo = runtimeEntityType.AddProperty(
                "Fk_articulo",
                typeof(string),
                propertyInfo: typeof(V_DocLinEstadosPedCompra).GetProperty("Fk_articulo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_DocLinEstadosPedCompra).GetField("<Fk_articulo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 22);
            fk_articulo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fk_centro is a plain non-nullable int here; no foreign key or navigation is declared
            // for it in this method.
            var fk_centro = runtimeEntityType.AddProperty(
                "Fk_centro",
                typeof(int),
                propertyInfo: typeof(V_DocLinEstadosPedCompra).GetProperty("Fk_centro", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_DocLinEstadosPedCompra).GetField("<Fk_centro>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: 0);
            fk_centro.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Id is a Guid stated explicitly as non-nullable.
            var id = runtimeEntityType.AddProperty(
                "Id",
                typeof(Guid),
                propertyInfo: typeof(V_DocLinEstadosPedCompra).GetProperty("Id", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_DocLinEstadosPedCompra).GetField("<Id>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: false,
                sentinel: new Guid("00000000-0000-0000-0000-000000000000"));
            id.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Linea is a short, so values must stay within −32768 to 32767; its sentinel is
            // written as (short)0 so the boxed type matches the property.
            var linea = runtimeEntityType.AddProperty(
                "Linea",
                typeof(short),
                propertyInfo: typeof(V_DocLinEstadosPedCompra).GetProperty("Linea", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_DocLinEstadosPedCompra).GetField("<Linea>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: (short)0);
            linea.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Numero is a long, with 0L as its sentinel so the constant's type matches the
            // property type.
            var numero = runtimeEntityType.AddProperty(
                "Numero",
                typeof(long),
                propertyInfo: typeof(V_DocLinEstadosPedCompra).GetProperty("Numero", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_DocLinEstadosPedCompra).GetField("<Numero>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: 0L);
            numero.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var pendiente = runtimeEntityType.AddProperty(
                "Pendiente",
                typeof(int),
                propertyInfo: typeof(V_DocLinEstadosPedCompra).GetProperty("Pendiente", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_DocLinEstadosPedCompra).GetField("<Pendiente>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: 0);
            pendiente.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var pendiente_anulado_parte = runtimeEntityType.AddProperty(
                "PendienteAnuladoParte",
                typeof(int),
                propertyInfo: typeof(V_DocLinEstadosPedCompra).GetProperty("PendienteAnuladoParte", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_DocLinEstadosPedCompra).GetField("<PendienteAnuladoParte>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: 0);
            pendiente_anulado_parte.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // No nullable argument is passed, so Serie is required, unlike the nullable strings
            // above; it holds at most 6 characters.
            var serie = runtimeEntityType.AddProperty(
                "Serie",
                typeof(string),
                propertyInfo: typeof(V_DocLinEstadosPedCompra).GetProperty("Serie", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_DocLinEstadosPedCompra).GetField("<Serie>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                maxLength: 6);
            serie.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Required string of at most 2 characters.
            var tipo_doc = runtimeEntityType.AddProperty(
                "Tipo_doc",
                typeof(string),
                propertyInfo: typeof(V_DocLinEstadosPedCompra).GetProperty("Tipo_doc", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_DocLinEstadosPedCompra).GetField("<Tipo_doc>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                maxLength: 2,
                unicode: false);
            tipo_doc.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The returned object is what CreateAnnotations expects, so callers keep it and pass
            // it on.
            return runtimeEntityType;
        }

        /// <summary>
        /// Adds the relational annotations that decide which database object the entity reads from;
        /// it must be given the entity type produced by Create.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            // FunctionName, Schema, SqlQuery and TableName are set to null, so the entity is not
            // mapped to a function, raw SQL query or table, and the view annotations below are its
            // only mapping.
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            runtimeEntityType.AddAnnotation("Relational:TableName", null);
            // With no view definition SQL held in the model, the view has to exist in the database
            // already; queries against it fail if it is missing.
            runtimeEntityType.AddAnnotation("Relational:ViewDefinitionSql", null);
            // Queries for this entity select from the view named V_DocLinEstadosPedCompra.
            runtimeEntityType.AddAnnotation("Relational:ViewName", "V_DocLinEstadosPedCompra");
            // A null ViewSchema leaves the view in the connection's default schema instead of a
            // named one.
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
