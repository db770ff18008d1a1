/*
 * Builds the Entity Framework Core runtime metadata for V_Op_pendientes, a keyless entity read
 * from the database view of the same name. Create registers the entity type on the given
 * RuntimeModel and adds 67 properties, each bound to its public PropertyInfo and to the backing
 * field of the auto-property. Each property also records its nullability, maximum length, decimal
 * or datetime column type, and a SQL Server annotation that turns off value generation.
 * CreateAnnotations then takes the entity type that Create returned and attaches the relational
 * mapping: it names the view and leaves the table, schema, function and raw-query mappings unset.
 * Create must run first, because CreateAnnotations works on its result. Neither method keeps state
 * of its own; everything it builds lives in the RuntimeModel.
 */
using System;
using System.Reflection;
using ZaldeVel.DataModels;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;

#pragma warning disable 219, 612, 618
#nullable enable

namespace ZaldeVel.CompiledModels
{
    /// <summary>
    /// Static holder of the two setup methods for V_Op_pendientes, with no fields or instance
    /// members. EntityFrameworkInternal marks the class as part of EF Core's internal API surface,
    /// which EF does not keep stable between releases. Its shape therefore follows EF's
    /// runtime-model API rather than any contract of this program.
    /// </summary>
    [EntityFrameworkInternal]
    public class V_Op_pendientesEntityType
    {
        /// <summary>
        /// Registers the entity type on model and returns it, so the caller can pass it to
        /// CreateAnnotations. baseEntityType defaults to null, which leaves V_Op_pendientes as a
        /// root type with no inheritance. Every property goes through the same two steps:
        /// AddProperty with the CLR type, reflection handles and facets, then AddAnnotation for the
        /// SQL Server value generation strategy. GetProperty and GetField return null when nothing
        /// matches, so renaming a member of V_Op_pendientes means changing the matching strings
        /// here as well.
        /// </summary>
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType? baseEntityType = null)
        {
            // keyCount 0, with no key added anywhere below, makes this a keyless type: EF can
            // query its rows but never tracks or saves them, which suits a view. propertyCount 67
            // equals the number of AddProperty calls below, and the foreign key and index counts
            // are 0 because none are added. These counts should be updated whenever a property,
            // key, index or foreign key is added or removed.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.V_Op_pendientes",
                typeof(V_Op_pendientes),
                baseEntityType,
                propertyCount: 67,
                foreignKeyCount: 0,
                unnamedIndexCount: 0,
                keyCount: 0);

            // int? with nullable: true, so a NULL in the column comes back as null rather than 0.
            // The name contains ñ. Both strings must match the C# property name character for
            // character, or both reflection lookups find nothing. DeclaredOnly limits the search
            // to members declared on V_Op_pendientes itself, so moving the property to a base
            // class would also make the lookups come back null.
            var Añada = runtimeEntityType.AddProperty(
                "Añada",
                typeof(int?),
                propertyInfo: typeof(V_Op_pendientes).GetProperty("Añada", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_Op_pendientes).GetField("<Añada>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                nullable: true);
            // Setting the value generation strategy to None, as is done on every property here,
            // records explicitly that the SQL Server provider applies no IDENTITY or sequence
            // behaviour to this column. This holds even for integer columns such as this one,
            // Fk_centro or Numero.
            Añada.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Concurrency token whose value the database produces on both insert and update. Both
            // save behaviours are Ignore, so EF never sends a value for it in an INSERT or UPDATE
            // statement, and anything assigned in code is disregarded. The value is only read from
            // the database. It has no nullable flag, so the model treats it as required.
            var Bloqueo = runtimeEntityType.AddProperty(
                "Bloqueo",
                typeof(byte[]),
                propertyInfo: typeof(V_Op_pendientes).GetProperty("Bloqueo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_Op_pendientes).GetField("<Bloqueo>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                concurrencyToken: true,
                valueGenerated: ValueGenerated.OnAddOrUpdate,
                beforeSaveBehavior: PropertySaveBehavior.Ignore,
                afterSaveBehavior: PropertySaveBehavior.Ignore);
            Bloqueo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable string capped at 20 characters. With no column type annotation, the
            // provider derives the store type from the CLR type and this length. EF also uses the
            // length to size string parameters: a LINQ filter comparing Campo_filtro with a value
            // of 20 characters or fewer sends a parameter of that declared size.
            var Campo_filtro = runtimeEntityType.AddProperty(
                "Campo_filtro",
                typeof(string),
                propertyInfo: typeof(V_Op_pendientes).GetProperty("Campo_filtro", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_Op_pendientes).GetField("<Campo_filtro>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 20);
            Campo_filtro.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Non-nullable decimal, so a NULL coming from the view cannot be materialized into it.
            // sentinel 0m is the value EF treats as "not set" for this property, matching the CLR
            // default of decimal.
            var Cantidad = runtimeEntityType.AddProperty(
                "Cantidad",
                typeof(decimal),
                propertyInfo: typeof(V_Op_pendientes).GetProperty("Cantidad", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_Op_pendientes).GetField("<Cantidad>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                sentinel: 0m);
            // decimal(15, 2) allows 13 digits before the point and 2 after, so the largest value
            // is 9999999999999.99. SQL Server rounds extra fraction digits when converting to this
            // type; for example, 12.345 becomes 12.35.
            Cantidad.AddAnnotation("Relational:ColumnType", "decimal(15, 2)");
            Cantidad.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable decimal, so an empty column reads as null rather than 0. Code reading it
            // must handle the missing value instead of assuming zero.
            var Cantidad_prevista_prod = runtimeEntityType.AddProperty(
                "Cantidad_prevista_prod",
                typeof(decimal?),
                propertyInfo: typeof(V_Op_pendientes).GetProperty("Cantidad_prevista_prod", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_Op_pendientes).GetField("<Cantidad_prevista_prod>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                nullable: true);
            // decimal(16, 2) is one digit wider than the other quantity columns. It allows 14
            // integer digits, so the largest value is 99999999999999.99.
            Cantidad_prevista_prod.AddAnnotation("Relational:ColumnType", "decimal(16, 2)");
            Cantidad_prevista_prod.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Same nullable decimal pattern as Cantidad_prevista_prod, but its column type below
            // is decimal(15, 2), not (16, 2).
            var Cantidad_proxima_produccion = runtimeEntityType.AddProperty(
                "Cantidad_proxima_produccion",
                typeof(decimal?),
                propertyInfo: typeof(V_Op_pendientes).GetProperty("Cantidad_proxima_produccion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_Op_pendientes).GetField("<Cantidad_proxima_produccion>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                nullable: true);
            // The column type matters when EF builds parameters for comparisons against this
            // column. Precision 15 and scale 2 are sent with the value, so a filter value with
            // three decimals is adjusted to two before the database compares it.
            Cantidad_proxima_produccion.AddAnnotation("Relational:ColumnType", "decimal(15, 2)");
            Cantidad_proxima_produccion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable decimal paired with Cantidad by name. Unlike Cantidad, it can hold null, so
            // a missing actual quantity is distinguishable from a quantity of 0.
            var Cantidad_real = runtimeEntityType.AddProperty(
                "Cantidad_real",
                typeof(decimal?),
                propertyInfo: typeof(V_Op_pendientes).GetProperty("Cantidad_real", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_Op_pendientes).GetField("<Cantidad_real>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                nullable: true);
            Cantidad_real.AddAnnotation("Relational:ColumnType", "decimal(15, 2)");
            Cantidad_real.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable DateTime. Its column type annotation below, like that of every Fecha_
            // property, names SQL Server datetime rather than datetime2.
            var Cierre_planificacion = runtimeEntityType.AddProperty(
                "Cierre_planificacion",
                typeof(DateTime?),
                propertyInfo: typeof(V_Op_pendientes).GetProperty("Cierre_planificacion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_Op_pendientes).GetField("<Cierre_planificacion>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                nullable: true);
            // datetime has a narrower range than DateTime, so DateTime.MinValue cannot be stored
            // in it. It also keeps the time in steps of about one three-hundredth of a second, so
            // a value such as 10:00:00.001 comes back as 10:00:00.000. Comparisons in code against
            // values read from this column should allow for that rounding.
            Cierre_planificacion.AddAnnotation("Relational:ColumnType", "datetime");
            Cierre_planificacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable string with a cap of 22, the same length as Fk_articulo. Both columns can
            // hold values of the same size.
            var Codigo_articulo_tipo_palet = runtimeEntityType.AddProperty(
                "Codigo_articulo_tipo_palet",
                typeof(string),
                propertyInfo: typeof(V_Op_pendientes).GetProperty("Codigo_articulo_tipo_palet", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_Op_pendientes).GetField("<Codigo_articulo_tipo_palet>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 22);
            Codigo_articulo_tipo_palet.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Non-nullable bool with sentinel false, the CLR default. Unlike Km0, Pdte_supervision
            // and the other bool? properties, this one has no way to represent a NULL column, so a
            // NULL from the view cannot be read into it.
            var Control_materiales = runtimeEntityType.AddProperty(
                "Control_materiales",
                typeof(bool),
                propertyInfo: typeof(V_Op_pendientes).GetProperty("Control_materiales", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_Op_pendientes).GetField("<Control_materiales>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                sentinel: false);
            Control_materiales.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable decimal with a finer scale than the quantity columns.
            var Dato_referencia = runtimeEntityType.AddProperty(
                "Dato_referencia",
                typeof(decimal?),
                propertyInfo: typeof(V_Op_pendientes).GetProperty("Dato_referencia", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_Op_pendientes).GetField("<Dato_referencia>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                nullable: true);
            // decimal(15, 6) allows 9 integer digits and 6 decimals, so the largest value is
            // 999999999.999999. A value with seven decimals, such as 1.2345678, is rounded to
            // 1.234568 by this column type.
            Dato_referencia.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Dato_referencia.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // byte? holds an unsigned 8-bit value from 0 to 255, or null when the column is NULL.
            // Any value outside that range cannot be represented by the property.
            var Estado = runtimeEntityType.AddProperty(
                "Estado",
                typeof(byte?),
                propertyInfo: typeof(V_Op_pendientes).GetProperty("Estado", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_Op_pendientes).GetField("<Estado>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                nullable: true);
            Estado.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // First of the Fecha_ properties. Every one of them is a nullable DateTime with a
            // datetime column type, so the range and rounding described for Cierre_planificacion
            // apply to each.
            var Fecha = runtimeEntityType.AddProperty(
                "Fecha",
                typeof(DateTime?),
                propertyInfo: typeof(V_Op_pendientes).GetProperty("Fecha", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_Op_pendientes).GetField("<Fecha>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                nullable: true);
            // Without this annotation, the SQL Server provider would map DateTime to its default
            // store type. The annotation makes EF treat parameters compared with this column as
            // datetime values.
            Fecha.AddAnnotation("Relational:ColumnType", "datetime");
            Fecha.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Same nullable datetime pattern as Fecha. A row where this column is NULL reads with
            // Fecha_caducidad equal to null.
            var Fecha_caducidad = runtimeEntityType.AddProperty(
                "Fecha_caducidad",
                typeof(DateTime?),
                propertyInfo: typeof(V_Op_pendientes).GetProperty("Fecha_caducidad", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_Op_pendientes).GetField("<Fecha_caducidad>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                nullable: true);
            Fecha_caducidad.AddAnnotation("Relational:ColumnType", "datetime");
            Fecha_caducidad.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Fecha_cerrada = runtimeEntityType.AddProperty(
                "Fecha_cerrada",
                typeof(DateTime?),
                propertyInfo: typeof(V_Op_pendientes).GetProperty("Fecha_cerrada", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_Op_pendientes).GetField("<Fecha_cerrada>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                nullable: true);
            Fecha_cerrada.AddAnnotation("Relational:ColumnType", "datetime");
            Fecha_cerrada.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable datetime like the other Fecha_ properties. Its annotations below are
            // identical to theirs, so any change to the store type should be made consistently
            // across the group.
            var Fecha_consumo_preferente = runtimeEntityType.AddProperty(
                "Fecha_consumo_preferente",
                typeof(DateTime?),
                propertyInfo: typeof(V_Op_pendientes).GetProperty("Fecha_consumo_preferente", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_Op_pendientes).GetField("<Fecha_consumo_preferente>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                nullable: true);
            Fecha_consumo_preferente.AddAnnotation("Relational:ColumnType", "datetime");
            Fecha_consumo_preferente.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Fecha_entrega = runtimeEntityType.AddProperty(
                "Fecha_entrega",
                typeof(DateTime?),
                propertyInfo: typeof(V_Op_pendientes).GetProperty("Fecha_entrega", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_Op_pendientes).GetField("<Fecha_entrega>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                nullable: true);
            Fecha_entrega.AddAnnotation("Relational:ColumnType", "datetime");
            Fecha_entrega.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Fecha_fin = runtimeEntityType.AddProperty(
                "Fecha_fin",
                typeof(DateTime?),
                propertyInfo: typeof(V_Op_pendientes).GetProperty("Fecha_fin", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_Op_pendientes).GetField("<Fecha_fin>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                nullable: true);
            Fecha_fin.AddAnnotation("Relational:ColumnType", "datetime");
            Fecha_fin.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Paired by name with Fecha_fin, and like it, nullable and stored as datetime. The
            // model places no ordering rule between the two values.
            var Fecha_fin_real = runtimeEntityType.AddProperty(
                "Fecha_fin_real",
                typeof(DateTime?),
                propertyInfo: typeof(V_Op_pendientes).GetProperty("Fecha_fin_real", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_Op_pendientes).GetField("<Fecha_fin_real>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                nullable: true);
            Fecha_fin_real.AddAnnotation("Relational:ColumnType", "datetime");
            Fecha_fin_real.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Fecha_inicio = runtimeEntityType.AddProperty(
                "Fecha_inicio",
                typeof(DateTime?),
                propertyInfo: typeof(V_Op_pendientes).GetProperty("Fecha_inicio", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_Op_pendientes).GetField("<Fecha_inicio>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                nullable: true);
            Fecha_inicio.AddAnnotation("Relational:ColumnType", "datetime");
            Fecha_inicio.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Paired by name with Fecha_inicio. Neither property is required, so either can be
            // null independently of the other.
            var Fecha_inicio_real = runtimeEntityType.AddProperty(
                "Fecha_inicio_real",
                typeof(DateTime?),
                propertyInfo: typeof(V_Op_pendientes).GetProperty("Fecha_inicio_real", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_Op_pendientes).GetField("<Fecha_inicio_real>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                nullable: true);
            Fecha_inicio_real.AddAnnotation("Relational:ColumnType", "datetime");
            Fecha_inicio_real.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Fecha_lanzada = runtimeEntityType.AddProperty(
                "Fecha_lanzada",
                typeof(DateTime?),
                propertyInfo: typeof(V_Op_pendientes).GetProperty("Fecha_lanzada", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_Op_pendientes).GetField("<Fecha_lanzada>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                nullable: true);
            Fecha_lanzada.AddAnnotation("Relational:ColumnType", "datetime");
            Fecha_lanzada.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable datetime, read alongside Usuario_modificacion further below. Nothing in the
            // model ties the two values together; each can be null on its own.
            var Fecha_modificacion = runtimeEntityType.AddProperty(
                "Fecha_modificacion",
                typeof(DateTime?),
                propertyInfo: typeof(V_Op_pendientes).GetProperty("Fecha_modificacion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_Op_pendientes).GetField("<Fecha_modificacion>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                nullable: true);
            Fecha_modificacion.AddAnnotation("Relational:ColumnType", "datetime");
            Fecha_modificacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Fecha_propuesta = runtimeEntityType.AddProperty(
                "Fecha_propuesta",
                typeof(DateTime?),
                propertyInfo: typeof(V_Op_pendientes).GetProperty("Fecha_propuesta", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_Op_pendientes).GetField("<Fecha_propuesta>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                nullable: true);
            Fecha_propuesta.AddAnnotation("Relational:ColumnType", "datetime");
            Fecha_propuesta.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable string capped at 15 characters. Although it starts with Fk_,
            // foreignKeyCount is 0 and no navigation is added, so no relationship exists in the
            // model and EF will not join through this column.
            var Fk_almacen = runtimeEntityType.AddProperty(
                "Fk_almacen",
                typeof(string),
                propertyInfo: typeof(V_Op_pendientes).GetProperty("Fk_almacen", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_Op_pendientes).GetField("<Fk_almacen>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 15);
            Fk_almacen.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // No nullable flag, so this string is required in the model. It is one of only two
            // strings here without nullable: true; the other is Fk_serie. Its cap is 22
            // characters.
            var Fk_articulo = runtimeEntityType.AddProperty(
                "Fk_articulo",
                typeof(string),
                propertyInfo: typeof(V_Op_pendientes).GetProperty("Fk_articulo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_Op_pendientes).GetField("<Fk_articulo>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                maxLength: 22);
            Fk_articulo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable Guid. A NULL column reads as null rather than as an all-zero Guid, so the
            // two cases stay distinct.
            var Fk_calidad = runtimeEntityType.AddProperty(
                "Fk_calidad",
                typeof(Guid?),
                propertyInfo: typeof(V_Op_pendientes).GetProperty("Fk_calidad", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_Op_pendientes).GetField("<Fk_calidad>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                nullable: true);
            Fk_calidad.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Non-nullable int with sentinel 0, the CLR default. A NULL in this view column has no
            // representation in the property.
            var Fk_centro = runtimeEntityType.AddProperty(
                "Fk_centro",
                typeof(int),
                propertyInfo: typeof(V_Op_pendientes).GetProperty("Fk_centro", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_Op_pendientes).GetField("<Fk_centro>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                sentinel: 0);
            Fk_centro.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable string capped at 20 characters, the same as Campo_filtro, Lote and
            // Lote_etiqueta.
            var Fk_ficha_tecnica = runtimeEntityType.AddProperty(
                "Fk_ficha_tecnica",
                typeof(string),
                propertyInfo: typeof(V_Op_pendientes).GetProperty("Fk_ficha_tecnica", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_Op_pendientes).GetField("<Fk_ficha_tecnica>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 20);
            Fk_ficha_tecnica.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable string capped at 10 characters, the same cap as Fk_operario just below.
            var Fk_maquina = runtimeEntityType.AddProperty(
                "Fk_maquina",
                typeof(string),
                propertyInfo: typeof(V_Op_pendientes).GetProperty("Fk_maquina", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_Op_pendientes).GetField("<Fk_maquina>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 10);
            Fk_maquina.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Fk_operario = runtimeEntityType.AddProperty(
                "Fk_operario",
                typeof(string),
                propertyInfo: typeof(V_Op_pendientes).GetProperty("Fk_operario", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_Op_pendientes).GetField("<Fk_operario>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 10);
            Fk_operario.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable Guid. Ped_venta_numero, Ped_venta_serie and Ped_venta_linea further down
            // are separate plain columns; no key or relationship links them to this one.
            var Fk_ped_venta_linea = runtimeEntityType.AddProperty(
                "Fk_ped_venta_linea",
                typeof(Guid?),
                propertyInfo: typeof(V_Op_pendientes).GetProperty("Fk_ped_venta_linea", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_Op_pendientes).GetField("<Fk_ped_venta_linea>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                nullable: true);
            Fk_ped_venta_linea.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable string capped at 15 characters, the same as Fk_almacen and Id_auxiliar.
            var Fk_persona = runtimeEntityType.AddProperty(
                "Fk_persona",
                typeof(string),
                propertyInfo: typeof(V_Op_pendientes).GetProperty("Fk_persona", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_Op_pendientes).GetField("<Fk_persona>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 15);
            Fk_persona.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Required string, like Fk_articulo, capped at 4 characters, the same length as
            // Ped_venta_serie. Longer values cannot come from a column of that size.
            var Fk_serie = runtimeEntityType.AddProperty(
                "Fk_serie",
                typeof(string),
                propertyInfo: typeof(V_Op_pendientes).GetProperty("Fk_serie", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_Op_pendientes).GetField("<Fk_serie>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                maxLength: 4);
            Fk_serie.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable decimal using the narrowest decimal type in this model.
            var Grado_enologico = runtimeEntityType.AddProperty(
                "Grado_enologico",
                typeof(decimal?),
                propertyInfo: typeof(V_Op_pendientes).GetProperty("Grado_enologico", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_Op_pendientes).GetField("<Grado_enologico>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                nullable: true);
            // decimal(5, 2) allows 3 integer digits and 2 decimals, so the largest value is
            // 999.99. A value such as 13.456 is rounded to 13.46 by this column type.
            Grado_enologico.AddAnnotation("Relational:ColumnType", "decimal(5, 2)");
            Grado_enologico.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Same decimal(5, 2) shape as Grado_enologico, so the same 999.99 ceiling and
            // two-decimal rounding apply.
            var Grado_etiqueta = runtimeEntityType.AddProperty(
                "Grado_etiqueta",
                typeof(decimal?),
                propertyInfo: typeof(V_Op_pendientes).GetProperty("Grado_etiqueta", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_Op_pendientes).GetField("<Grado_etiqueta>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                nullable: true);
            Grado_etiqueta.AddAnnotation("Relational:ColumnType", "decimal(5, 2)");
            Grado_etiqueta.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // TimeSpan? with no column type annotation, so the SQL Server provider uses its
            // default mapping for TimeSpan, the time type. Values are therefore limited to less
            // than one day.
            var Hora_fin = runtimeEntityType.AddProperty(
                "Hora_fin",
                typeof(TimeSpan?),
                propertyInfo: typeof(V_Op_pendientes).GetProperty("Hora_fin", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_Op_pendientes).GetField("<Hora_fin>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                nullable: true);
            Hora_fin.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Same nullable TimeSpan mapping as Hora_fin. The model keeps the time separate from
            // the datetime columns, so nothing here combines it with Fecha_inicio.
            var Hora_inicio = runtimeEntityType.AddProperty(
                "Hora_inicio",
                typeof(TimeSpan?),
                propertyInfo: typeof(V_Op_pendientes).GetProperty("Hora_inicio", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_Op_pendientes).GetField("<Hora_inicio>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                nullable: true);
            Hora_inicio.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Non-nullable Guid, but being named Id does not make it a key here: keyCount is 0 and
            // no key is added. EF will not use Id to identify rows, and two view rows with the
            // same Id come back as two separate objects with no identity resolution.
            var Id = runtimeEntityType.AddProperty(
                "Id",
                typeof(Guid),
                propertyInfo: typeof(V_Op_pendientes).GetProperty("Id", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_Op_pendientes).GetField("<Id>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                sentinel: new Guid("00000000-0000-0000-0000-000000000000"));
            Id.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable string capped at 15 characters.
            var Id_auxiliar = runtimeEntityType.AddProperty(
                "Id_auxiliar",
                typeof(string),
                propertyInfo: typeof(V_Op_pendientes).GetProperty("Id_auxiliar", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_Op_pendientes).GetField("<Id_auxiliar>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 15);
            Id_auxiliar.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable amount stored as decimal(15, 2), the same shape as Cantidad. Its largest
            // value is 9999999999999.99, and it carries two decimal places.
            var Importe = runtimeEntityType.AddProperty(
                "Importe",
                typeof(decimal?),
                propertyInfo: typeof(V_Op_pendientes).GetProperty("Importe", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_Op_pendientes).GetField("<Importe>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                nullable: true);
            Importe.AddAnnotation("Relational:ColumnType", "decimal(15, 2)");
            Importe.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable bool, so three states are possible: true, false and null when the column is
            // NULL.
            var Km0 = runtimeEntityType.AddProperty(
                "Km0",
                typeof(bool?),
                propertyInfo: typeof(V_Op_pendientes).GetProperty("Km0", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_Op_pendientes).GetField("<Km0>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                nullable: true);
            Km0.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable string capped at 20 characters. Lote_etiqueta shares this cap, while
            // Lote_granel below allows 50.
            var Lote = runtimeEntityType.AddProperty(
                "Lote",
                typeof(string),
                propertyInfo: typeof(V_Op_pendientes).GetProperty("Lote", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_Op_pendientes).GetField("<Lote>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 20);
            Lote.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Lote_etiqueta = runtimeEntityType.AddProperty(
                "Lote_etiqueta",
                typeof(string),
                propertyInfo: typeof(V_Op_pendientes).GetProperty("Lote_etiqueta", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_Op_pendientes).GetField("<Lote_etiqueta>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 20);
            Lote_etiqueta.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable string with a larger cap of 50 characters. Its length matters if its values
            // are ever compared or copied into Lote or Lote_etiqueta, which are capped at 20.
            var Lote_granel = runtimeEntityType.AddProperty(
                "Lote_granel",
                typeof(string),
                propertyInfo: typeof(V_Op_pendientes).GetProperty("Lote_granel", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_Op_pendientes).GetField("<Lote_granel>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 50);
            Lote_granel.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable string capped at 1000 characters, one of the larger text columns. Only
            // Situacion_anterior allows more.
            var Notas_planificacion = runtimeEntityType.AddProperty(
                "Notas_planificacion",
                typeof(string),
                propertyInfo: typeof(V_Op_pendientes).GetProperty("Notas_planificacion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_Op_pendientes).GetField("<Notas_planificacion>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 1000);
            Notas_planificacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Non-nullable long with sentinel 0L. Unlike Ped_venta_numero, which is long?, it has
            // no way to represent a NULL column.
            var Numero = runtimeEntityType.AddProperty(
                "Numero",
                typeof(long),
                propertyInfo: typeof(V_Op_pendientes).GetProperty("Numero", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_Op_pendientes).GetField("<Numero>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                sentinel: 0L);
            Numero.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable string capped at 500 characters, the same length as Observaciones_op below.
            var Observaciones = runtimeEntityType.AddProperty(
                "Observaciones",
                typeof(string),
                propertyInfo: typeof(V_Op_pendientes).GetProperty("Observaciones", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_Op_pendientes).GetField("<Observaciones>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 500);
            Observaciones.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Observaciones_op = runtimeEntityType.AddProperty(
                "Observaciones_op",
                typeof(string),
                propertyInfo: typeof(V_Op_pendientes).GetProperty("Observaciones_op", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_Op_pendientes).GetField("<Observaciones_op>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 500);
            Observaciones_op.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable int. Orden, Prioridad and Ref_numerica all share this shape, and a NULL
            // reads as null rather than 0. Sorting on them in a query therefore places null values
            // according to the database's ordering of NULL.
            var Orden = runtimeEntityType.AddProperty(
                "Orden",
                typeof(int?),
                propertyInfo: typeof(V_Op_pendientes).GetProperty("Orden", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_Op_pendientes).GetField("<Orden>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                nullable: true);
            Orden.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable bool with three states, like Km0, Ultimo_cierre_parcial and
            // Visible_etiquetas.
            var Pdte_supervision = runtimeEntityType.AddProperty(
                "Pdte_supervision",
                typeof(bool?),
                propertyInfo: typeof(V_Op_pendientes).GetProperty("Pdte_supervision", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_Op_pendientes).GetField("<Pdte_supervision>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                nullable: true);
            Pdte_supervision.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // short? holds values from -32768 to 32767, or null. Any line number outside that
            // range cannot be represented by the property.
            var Ped_venta_linea = runtimeEntityType.AddProperty(
                "Ped_venta_linea",
                typeof(short?),
                propertyInfo: typeof(V_Op_pendientes).GetProperty("Ped_venta_linea", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_Op_pendientes).GetField("<Ped_venta_linea>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                nullable: true);
            Ped_venta_linea.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable long, unlike the required Numero above. Code combining the two must handle
            // the case where this one is null.
            var Ped_venta_numero = runtimeEntityType.AddProperty(
                "Ped_venta_numero",
                typeof(long?),
                propertyInfo: typeof(V_Op_pendientes).GetProperty("Ped_venta_numero", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_Op_pendientes).GetField("<Ped_venta_numero>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                nullable: true);
            Ped_venta_numero.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable string capped at 4 characters, the same length as the required Fk_serie.
            var Ped_venta_serie = runtimeEntityType.AddProperty(
                "Ped_venta_serie",
                typeof(string),
                propertyInfo: typeof(V_Op_pendientes).GetProperty("Ped_venta_serie", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_Op_pendientes).GetField("<Ped_venta_serie>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 4);
            Ped_venta_serie.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Price stored with six decimals rather than the two used by Importe.
            var Precio = runtimeEntityType.AddProperty(
                "Precio",
                typeof(decimal?),
                propertyInfo: typeof(V_Op_pendientes).GetProperty("Precio", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_Op_pendientes).GetField("<Precio>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                nullable: true);
            // decimal(15, 6) has the same shape as Dato_referencia: 9 integer digits and 6
            // decimals. A price such as 0.1234567 is rounded to 0.123457.
            Precio.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Precio.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable int with no range limit beyond int itself. The model sets no default, so a
            // missing priority is null, not 0.
            var Prioridad = runtimeEntityType.AddProperty(
                "Prioridad",
                typeof(int?),
                propertyInfo: typeof(V_Op_pendientes).GetProperty("Prioridad", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_Op_pendientes).GetField("<Prioridad>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                nullable: true);
            Prioridad.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Ref_numerica = runtimeEntityType.AddProperty(
                "Ref_numerica",
                typeof(int?),
                propertyInfo: typeof(V_Op_pendientes).GetProperty("Ref_numerica", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_Op_pendientes).GetField("<Ref_numerica>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                nullable: true);
            Ref_numerica.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable string with the largest cap in this model, 2000 characters.
            var Situacion_anterior = runtimeEntityType.AddProperty(
                "Situacion_anterior",
                typeof(string),
                propertyInfo: typeof(V_Op_pendientes).GetProperty("Situacion_anterior", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_Op_pendientes).GetField("<Situacion_anterior>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 2000);
            Situacion_anterior.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable decimal with a small range.
            var Tiempo_invertido = runtimeEntityType.AddProperty(
                "Tiempo_invertido",
                typeof(decimal?),
                propertyInfo: typeof(V_Op_pendientes).GetProperty("Tiempo_invertido", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_Op_pendientes).GetField("<Tiempo_invertido>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                nullable: true);
            // decimal(7, 2) allows 5 integer digits and 2 decimals, so the largest value is
            // 99999.99. A value of 100000 or more does not fit this column type.
            Tiempo_invertido.AddAnnotation("Relational:ColumnType", "decimal(7, 2)");
            Tiempo_invertido.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Non-nullable byte with sentinel (byte)0, the CLR default. It holds 0 to 255, and a
            // NULL column has no representation in it.
            var Tipo_op = runtimeEntityType.AddProperty(
                "Tipo_op",
                typeof(byte),
                propertyInfo: typeof(V_Op_pendientes).GetProperty("Tipo_op", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_Op_pendientes).GetField("<Tipo_op>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                sentinel: (byte)0);
            Tipo_op.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable bool. A NULL column reads as null, which is distinct from false.
            var Ultimo_cierre_parcial = runtimeEntityType.AddProperty(
                "Ultimo_cierre_parcial",
                typeof(bool?),
                propertyInfo: typeof(V_Op_pendientes).GetProperty("Ultimo_cierre_parcial", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_Op_pendientes).GetField("<Ultimo_cierre_parcial>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                nullable: true);
            Ultimo_cierre_parcial.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // First of five Usuario_ properties, all nullable strings capped at 30 characters. The
            // others are Usuario_cierre_planificacion, Usuario_lanzada, Usuario_modificacion and
            // Usuario_propuesta.
            var Usuario_cerrada = runtimeEntityType.AddProperty(
                "Usuario_cerrada",
                typeof(string),
                propertyInfo: typeof(V_Op_pendientes).GetProperty("Usuario_cerrada", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_Op_pendientes).GetField("<Usuario_cerrada>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 30);
            Usuario_cerrada.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Usuario_cierre_planificacion = runtimeEntityType.AddProperty(
                "Usuario_cierre_planificacion",
                typeof(string),
                propertyInfo: typeof(V_Op_pendientes).GetProperty("Usuario_cierre_planificacion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_Op_pendientes).GetField("<Usuario_cierre_planificacion>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 30);
            Usuario_cierre_planificacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Usuario_lanzada = runtimeEntityType.AddProperty(
                "Usuario_lanzada",
                typeof(string),
                propertyInfo: typeof(V_Op_pendientes).GetProperty("Usuario_lanzada", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_Op_pendientes).GetField("<Usuario_lanzada>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 30);
            Usuario_lanzada.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Usuario_modificacion = runtimeEntityType.AddProperty(
                "Usuario_modificacion",
                typeof(string),
                propertyInfo: typeof(V_Op_pendientes).GetProperty("Usuario_modificacion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_Op_pendientes).GetField("<Usuario_modificacion>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 30);
            Usuario_modificacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Usuario_propuesta = runtimeEntityType.AddProperty(
                "Usuario_propuesta",
                typeof(string),
                propertyInfo: typeof(V_Op_pendientes).GetProperty("Usuario_propuesta", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_Op_pendientes).GetField("<Usuario_propuesta>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 30);
            Usuario_propuesta.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Last property added, bringing the total to the 67 declared in AddEntityType. It is a
            // nullable bool like Km0.
            var Visible_etiquetas = runtimeEntityType.AddProperty(
                "Visible_etiquetas",
                typeof(bool?),
                propertyInfo: typeof(V_Op_pendientes).GetProperty("Visible_etiquetas", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_Op_pendientes).GetField("<Visible_etiquetas>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                nullable: true);
            Visible_etiquetas.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The returned type has its properties but no relational mapping yet. Until
            // CreateAnnotations runs on it, nothing names the view it reads from.
            return runtimeEntityType;
        }

        /// <summary>
        /// Attaches the relational mapping to the type returned by Create. Only ViewName carries a
        /// value; the other six annotations are set explicitly to null. With TableName null, EF
        /// maps the type to no table, so migrations create no table for it, and queries read from
        /// the view V_Op_pendientes.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            // Null FunctionName means the type is not read from a table-valued function. Null
            // SqlQuery below means it is not defined by a raw SQL query, which leaves the view as
            // its only source.
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            // Null TableName means the type is not mapped to any table. This stops EF from
            // treating the view as a table it could create or alter.
            runtimeEntityType.AddAnnotation("Relational:TableName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewDefinitionSql", null);
            // The view name must match the database object exactly. Every query for
            // V_Op_pendientes selects from this name, and a rename on the database side would make
            // those queries fail.
            runtimeEntityType.AddAnnotation("Relational:ViewName", "V_Op_pendientes");
            // Null here leaves the view schema unset by this type. The name above is therefore
            // emitted without a schema of its own, and the database resolves it through its normal
            // name lookup.
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
