/*
 * Registers the V_LineasVentas entity type and its 85 scalar properties with an Entity Framework
 * Core RuntimeModel. Create adds the entity type to the model first. It then adds each property in
 * turn and binds it to the matching CLR property and its auto-property backing field. After each
 * AddProperty it attaches annotations: a SQL Server value-generation strategy of None for every
 * property, and an explicit store column type for every decimal property and the one DateTime
 * property. No foreign keys or unnamed indexes are declared, and every property is marked
 * ValueGenerated.Never. The entity type is returned to the caller once all properties are in
 * place.
 */
using System;
using System.Reflection;
using ZaldeVel.DataModels;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Internal;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
#pragma warning disable 219, 612, 618

namespace ZaldeVel.CompiledModels
{
    [EntityFrameworkInternal]
    public partial class V_LineasVentasEntityType
    {
        /// <summary>
        /// Expects the RuntimeModel that is being assembled and adds this entity type to it as a
        /// side effect. When baseEntityType is left null, the type is registered with no base type.
        /// The method has no branches or loops, so every call adds the same 85 properties in the
        /// same order. A second call against the same model would try to add the same type name
        /// again. The returned RuntimeEntityType is the same object each property below was added
        /// to.
        /// </summary>
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType? baseEntityType = null)
        {
            // The string name matches the full name of the V_LineasVentas type imported from
            // ZaldeVel.DataModels, so name and CLR type agree. propertyCount is 85, which equals
            // the number of AddProperty calls that follow; keep the two in step when a property is
            // added or removed. foreignKeyCount and unnamedIndexCount are 0, matching the absence
            // of any foreign-key or index calls in this method.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.V_LineasVentas",
                typeof(V_LineasVentas),
                baseEntityType,
                propertyCount: 85,
                foreignKeyCount: 0,
                unnamedIndexCount: 0);

            // Each AddProperty below follows this same shape: name, CLR type, the PropertyInfo
            // found by reflection, and the backing field named after the auto-property. Because
            // DeclaredOnly is in the flags, the lookup only sees members declared directly on
            // V_LineasVentas. If the property moved to a base class, or became a full property
            // with its own field, GetProperty or GetField would return null here. This one is a
            // nullable byte, so it holds 0 to 255 or null.
            var Aplicacion_dto2 = runtimeEntityType.AddProperty(
                "Aplicacion_dto2",
                typeof(byte?),
                propertyInfo: typeof(V_LineasVentas).GetProperty("Aplicacion_dto2", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_LineasVentas).GetField("<Aplicacion_dto2>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                valueGenerated: ValueGenerated.Never);
            // Sets the SQL Server value-generation strategy to None, so no identity or sequence
            // strategy is tied to the column. Every property in this method receives this same
            // annotation right after it is added. That is consistent with each one also being
            // ValueGenerated.Never.
            Aplicacion_dto2.AddAnnotation(
                "SqlServer:ValueGenerationStrategy",
                SqlServerValueGenerationStrategy.None);

            // A nullable string whose maxLength of 200 is recorded in the model as the size of its
            // mapped string type. No unicode argument is given here, unlike SerieTipoDoc further
            // down, which passes unicode: false.
            var Articulo_descripcion = runtimeEntityType.AddProperty(
                "Articulo_descripcion",
                typeof(string),
                propertyInfo: typeof(V_LineasVentas).GetProperty("Articulo_descripcion", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_LineasVentas).GetField("<Articulo_descripcion>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                valueGenerated: ValueGenerated.Never,
                maxLength: 200);
            Articulo_descripcion.AddAnnotation(
                "SqlServer:ValueGenerationStrategy",
                SqlServerValueGenerationStrategy.None);

            // Nullable decimal. Its precision comes from the ColumnType annotation that follows
            // rather than from an argument to AddProperty.
            var Articulo_peso_neto = runtimeEntityType.AddProperty(
                "Articulo_peso_neto",
                typeof(decimal?),
                propertyInfo: typeof(V_LineasVentas).GetProperty("Articulo_peso_neto", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_LineasVentas).GetField("<Articulo_peso_neto>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                valueGenerated: ValueGenerated.Never);
            // decimal(15, 3) allows 15 digits in total, with 3 after the point. That leaves 12
            // before it, so the largest value is 999999999999.999. For example, 1234.5678 has four
            // decimals, one more than this scale keeps.
            Articulo_peso_neto.AddAnnotation(
                "Relational:ColumnType",
                "decimal(15, 3)");
            Articulo_peso_neto.AddAnnotation(
                "SqlServer:ValueGenerationStrategy",
                SqlServerValueGenerationStrategy.None);

            // Nullable decimal, annotated below with a scale of two rather than the three or six
            // used by the quantity columns around it.
            var Bultos = runtimeEntityType.AddProperty(
                "Bultos",
                typeof(decimal?),
                propertyInfo: typeof(V_LineasVentas).GetProperty("Bultos", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_LineasVentas).GetField("<Bultos>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                valueGenerated: ValueGenerated.Never);
            // decimal(15, 2) leaves 13 integer digits and 2 decimals, so the upper bound is
            // 9999999999999.99. A value such as 12.5 fits, stored as 12.50.
            Bultos.AddAnnotation(
                "Relational:ColumnType",
                "decimal(15, 2)");
            Bultos.AddAnnotation(
                "SqlServer:ValueGenerationStrategy",
                SqlServerValueGenerationStrategy.None);

            // Nullable decimal quantity column. Several properties that follow share its
            // decimal(15, 6) store type, so a change to one is easy to miss in the others.
            var Cantidad = runtimeEntityType.AddProperty(
                "Cantidad",
                typeof(decimal?),
                propertyInfo: typeof(V_LineasVentas).GetProperty("Cantidad", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_LineasVentas).GetField("<Cantidad>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                valueGenerated: ValueGenerated.Never);
            // decimal(15, 6) gives 15 − 6 = 9 digits before the point and 6 after, so the largest
            // storable value is 999999999.999999. This is the most common decimal shape in the
            // method: the other quantity columns and most amounts and prices use it.
            Cantidad.AddAnnotation(
                "Relational:ColumnType",
                "decimal(15, 6)");
            Cantidad.AddAnnotation(
                "SqlServer:ValueGenerationStrategy",
                SqlServerValueGenerationStrategy.None);

            // Appears before Cantidad_anulada because the properties run in ordinal string order,
            // where uppercase 'K' (75) sorts before lowercase 'a' (97). A new property can keep
            // that order by being inserted where an ordinal comparison of its name would place it.
            var Cantidad_Kg = runtimeEntityType.AddProperty(
                "Cantidad_Kg",
                typeof(decimal?),
                propertyInfo: typeof(V_LineasVentas).GetProperty("Cantidad_Kg", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_LineasVentas).GetField("<Cantidad_Kg>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                valueGenerated: ValueGenerated.Never);
            // Scale 3 here, against scale 6 on Cantidad. Both have precision 15, so this column
            // keeps three more integer digits: 12 rather than 9.
            Cantidad_Kg.AddAnnotation(
                "Relational:ColumnType",
                "decimal(15, 3)");
            Cantidad_Kg.AddAnnotation(
                "SqlServer:ValueGenerationStrategy",
                SqlServerValueGenerationStrategy.None);

            // Nullable decimal with the same decimal(15, 6) column type as Cantidad.
            var Cantidad_anulada = runtimeEntityType.AddProperty(
                "Cantidad_anulada",
                typeof(decimal?),
                propertyInfo: typeof(V_LineasVentas).GetProperty("Cantidad_anulada", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_LineasVentas).GetField("<Cantidad_anulada>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                valueGenerated: ValueGenerated.Never);
            Cantidad_anulada.AddAnnotation(
                "Relational:ColumnType",
                "decimal(15, 6)");
            Cantidad_anulada.AddAnnotation(
                "SqlServer:ValueGenerationStrategy",
                SqlServerValueGenerationStrategy.None);

            // Nullable decimal quantity. Like every property in this method, it is bound through
            // its own backing field, which is found by the auto-property naming pattern.
            var Cantidad_con_tara = runtimeEntityType.AddProperty(
                "Cantidad_con_tara",
                typeof(decimal?),
                propertyInfo: typeof(V_LineasVentas).GetProperty("Cantidad_con_tara", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_LineasVentas).GetField("<Cantidad_con_tara>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                valueGenerated: ValueGenerated.Never);
            Cantidad_con_tara.AddAnnotation(
                "Relational:ColumnType",
                "decimal(15, 6)");
            Cantidad_con_tara.AddAnnotation(
                "SqlServer:ValueGenerationStrategy",
                SqlServerValueGenerationStrategy.None);

            // Nullable decimal, again decimal(15, 6). Its name sorts after Cantidad_con_tara
            // because 'c' (99) comes before 't' (116).
            var Cantidad_tara = runtimeEntityType.AddProperty(
                "Cantidad_tara",
                typeof(decimal?),
                propertyInfo: typeof(V_LineasVentas).GetProperty("Cantidad_tara", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_LineasVentas).GetField("<Cantidad_tara>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                valueGenerated: ValueGenerated.Never);
            Cantidad_tara.AddAnnotation(
                "Relational:ColumnType",
                "decimal(15, 6)");
            Cantidad_tara.AddAnnotation(
                "SqlServer:ValueGenerationStrategy",
                SqlServerValueGenerationStrategy.None);

            // Nullable decimal whose column type, set just below, uses a smaller precision than
            // its neighbours.
            var Capacidad = runtimeEntityType.AddProperty(
                "Capacidad",
                typeof(decimal?),
                propertyInfo: typeof(V_LineasVentas).GetProperty("Capacidad", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_LineasVentas).GetField("<Capacidad>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                valueGenerated: ValueGenerated.Never);
            // decimal(12, 4) leaves 12 − 4 = 8 integer digits, so values run up to 99999999.9999.
            // This is the only property in the method with scale 4.
            Capacidad.AddAnnotation(
                "Relational:ColumnType",
                "decimal(12, 4)");
            Capacidad.AddAnnotation(
                "SqlServer:ValueGenerationStrategy",
                SqlServerValueGenerationStrategy.None);

            // This bool is not nullable, so nullable is left at its default and the column is
            // required. Its sentinel is false, the default value of bool, which EF Core compares
            // against to decide whether the property counts as set.
            var Cliente_interno = runtimeEntityType.AddProperty(
                "Cliente_interno",
                typeof(bool),
                propertyInfo: typeof(V_LineasVentas).GetProperty("Cliente_interno", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_LineasVentas).GetField("<Cliente_interno>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                valueGenerated: ValueGenerated.Never,
                sentinel: false);
            Cliente_interno.AddAnnotation(
                "SqlServer:ValueGenerationStrategy",
                SqlServerValueGenerationStrategy.None);

            // Nullable string with maxLength 100. Desc_centro, Desc_empresa and Desc_serie, which
            // follow, use the same length.
            var Desc_articulo_agrupacion = runtimeEntityType.AddProperty(
                "Desc_articulo_agrupacion",
                typeof(string),
                propertyInfo: typeof(V_LineasVentas).GetProperty("Desc_articulo_agrupacion", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_LineasVentas).GetField("<Desc_articulo_agrupacion>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                valueGenerated: ValueGenerated.Never,
                maxLength: 100);
            Desc_articulo_agrupacion.AddAnnotation(
                "SqlServer:ValueGenerationStrategy",
                SqlServerValueGenerationStrategy.None);

            // Nullable string, maxLength 100, with the same annotation pattern as the other Desc_
            // properties.
            var Desc_centro = runtimeEntityType.AddProperty(
                "Desc_centro",
                typeof(string),
                propertyInfo: typeof(V_LineasVentas).GetProperty("Desc_centro", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_LineasVentas).GetField("<Desc_centro>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                valueGenerated: ValueGenerated.Never,
                maxLength: 100);
            Desc_centro.AddAnnotation(
                "SqlServer:ValueGenerationStrategy",
                SqlServerValueGenerationStrategy.None);

            // Nullable string, maxLength 100. No column type annotation is added, so its store
            // type is inferred from the CLR type and this length.
            var Desc_empresa = runtimeEntityType.AddProperty(
                "Desc_empresa",
                typeof(string),
                propertyInfo: typeof(V_LineasVentas).GetProperty("Desc_empresa", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_LineasVentas).GetField("<Desc_empresa>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                valueGenerated: ValueGenerated.Never,
                maxLength: 100);
            Desc_empresa.AddAnnotation(
                "SqlServer:ValueGenerationStrategy",
                SqlServerValueGenerationStrategy.None);

            // Nullable string, maxLength 100. It is the last of the four Desc_ properties, which
            // are consecutive because of the ordinal ordering.
            var Desc_serie = runtimeEntityType.AddProperty(
                "Desc_serie",
                typeof(string),
                propertyInfo: typeof(V_LineasVentas).GetProperty("Desc_serie", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_LineasVentas).GetField("<Desc_serie>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                valueGenerated: ValueGenerated.Never,
                maxLength: 100);
            Desc_serie.AddAnnotation(
                "SqlServer:ValueGenerationStrategy",
                SqlServerValueGenerationStrategy.None);

            // Nullable short, so it holds values from −32768 to 32767 or null. No column type
            // annotation is given, so the default mapping for short is used.
            var Ejercicio_contable = runtimeEntityType.AddProperty(
                "Ejercicio_contable",
                typeof(short?),
                propertyInfo: typeof(V_LineasVentas).GetProperty("Ejercicio_contable", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_LineasVentas).GetField("<Ejercicio_contable>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                valueGenerated: ValueGenerated.Never);
            Ejercicio_contable.AddAnnotation(
                "SqlServer:ValueGenerationStrategy",
                SqlServerValueGenerationStrategy.None);

            // Nullable DateTime, and the only date-time property in this entity.
            var Fecha_hora = runtimeEntityType.AddProperty(
                "Fecha_hora",
                typeof(DateTime?),
                propertyInfo: typeof(V_LineasVentas).GetProperty("Fecha_hora", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_LineasVentas).GetField("<Fecha_hora>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                valueGenerated: ValueGenerated.Never);
            // Pins the store type to SQL Server datetime rather than the default datetime2.
            // datetime keeps fractional seconds only in steps of .000, .003 and .007. For example,
            // a value ending in .001 seconds is held as .000.
            Fecha_hora.AddAnnotation(
                "Relational:ColumnType",
                "datetime");
            Fecha_hora.AddAnnotation(
                "SqlServer:ValueGenerationStrategy",
                SqlServerValueGenerationStrategy.None);

            // Nullable short with no extra annotations beyond the value-generation strategy.
            var Fito_categoria = runtimeEntityType.AddProperty(
                "Fito_categoria",
                typeof(short?),
                propertyInfo: typeof(V_LineasVentas).GetProperty("Fito_categoria", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_LineasVentas).GetField("<Fito_categoria>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                valueGenerated: ValueGenerated.Never);
            Fito_categoria.AddAnnotation(
                "SqlServer:ValueGenerationStrategy",
                SqlServerValueGenerationStrategy.None);

            // Nullable string limited to 15 characters. Fk_almacen, Fk_cliente and both
            // Fk_representante properties share the same length.
            var Fito_registro = runtimeEntityType.AddProperty(
                "Fito_registro",
                typeof(string),
                propertyInfo: typeof(V_LineasVentas).GetProperty("Fito_registro", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_LineasVentas).GetField("<Fito_registro>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                valueGenerated: ValueGenerated.Never,
                maxLength: 15);
            Fito_registro.AddAnnotation(
                "SqlServer:ValueGenerationStrategy",
                SqlServerValueGenerationStrategy.None);

            // Nullable string of up to 22 characters. It sorts before Fk_almacen because uppercase
            // 'A' (65) precedes lowercase 'a' (97) in ordinal order. Despite the prefix, it is a
            // plain scalar here, since foreignKeyCount is 0.
            var Fk_Articulo_kit = runtimeEntityType.AddProperty(
                "Fk_Articulo_kit",
                typeof(string),
                propertyInfo: typeof(V_LineasVentas).GetProperty("Fk_Articulo_kit", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_LineasVentas).GetField("<Fk_Articulo_kit>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                valueGenerated: ValueGenerated.Never,
                maxLength: 22);
            Fk_Articulo_kit.AddAnnotation(
                "SqlServer:ValueGenerationStrategy",
                SqlServerValueGenerationStrategy.None);

            // Nullable string, maxLength 15. No relationship is declared for it in this model.
            var Fk_almacen = runtimeEntityType.AddProperty(
                "Fk_almacen",
                typeof(string),
                propertyInfo: typeof(V_LineasVentas).GetProperty("Fk_almacen", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_LineasVentas).GetField("<Fk_almacen>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                valueGenerated: ValueGenerated.Never,
                maxLength: 15);
            Fk_almacen.AddAnnotation(
                "SqlServer:ValueGenerationStrategy",
                SqlServerValueGenerationStrategy.None);

            // Nullable string with maxLength 22, the same length as Fk_Articulo_kit and
            // Fk_articulo_agrupacion.
            var Fk_articulo = runtimeEntityType.AddProperty(
                "Fk_articulo",
                typeof(string),
                propertyInfo: typeof(V_LineasVentas).GetProperty("Fk_articulo", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_LineasVentas).GetField("<Fk_articulo>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                valueGenerated: ValueGenerated.Never,
                maxLength: 22);
            Fk_articulo.AddAnnotation(
                "SqlServer:ValueGenerationStrategy",
                SqlServerValueGenerationStrategy.None);

            // Nullable string, maxLength 22. It follows Fk_articulo because a longer name with the
            // same prefix sorts after the shorter one.
            var Fk_articulo_agrupacion = runtimeEntityType.AddProperty(
                "Fk_articulo_agrupacion",
                typeof(string),
                propertyInfo: typeof(V_LineasVentas).GetProperty("Fk_articulo_agrupacion", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_LineasVentas).GetField("<Fk_articulo_agrupacion>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                valueGenerated: ValueGenerated.Never,
                maxLength: 22);
            Fk_articulo_agrupacion.AddAnnotation(
                "SqlServer:ValueGenerationStrategy",
                SqlServerValueGenerationStrategy.None);

            // A non-nullable int, so the column is required. Its sentinel is 0, the int default. A
            // newly constructed entity that never had this property assigned therefore carries
            // exactly the sentinel value.
            var Fk_centro = runtimeEntityType.AddProperty(
                "Fk_centro",
                typeof(int),
                propertyInfo: typeof(V_LineasVentas).GetProperty("Fk_centro", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_LineasVentas).GetField("<Fk_centro>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                valueGenerated: ValueGenerated.Never,
                sentinel: 0);
            Fk_centro.AddAnnotation(
                "SqlServer:ValueGenerationStrategy",
                SqlServerValueGenerationStrategy.None);

            // Nullable Guid. Because nullable is true, null marks the absent case, and no sentinel
            // argument is passed.
            var Fk_cierre_caja = runtimeEntityType.AddProperty(
                "Fk_cierre_caja",
                typeof(Guid?),
                propertyInfo: typeof(V_LineasVentas).GetProperty("Fk_cierre_caja", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_LineasVentas).GetField("<Fk_cierre_caja>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                valueGenerated: ValueGenerated.Never);
            Fk_cierre_caja.AddAnnotation(
                "SqlServer:ValueGenerationStrategy",
                SqlServerValueGenerationStrategy.None);

            // Nullable string, maxLength 15.
            var Fk_cliente = runtimeEntityType.AddProperty(
                "Fk_cliente",
                typeof(string),
                propertyInfo: typeof(V_LineasVentas).GetProperty("Fk_cliente", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_LineasVentas).GetField("<Fk_cliente>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                valueGenerated: ValueGenerated.Never,
                maxLength: 15);
            Fk_cliente.AddAnnotation(
                "SqlServer:ValueGenerationStrategy",
                SqlServerValueGenerationStrategy.None);

            // Nullable short. It is scalar metadata only; no foreign key is attached to it in this
            // method.
            var Fk_codigo_iva = runtimeEntityType.AddProperty(
                "Fk_codigo_iva",
                typeof(short?),
                propertyInfo: typeof(V_LineasVentas).GetProperty("Fk_codigo_iva", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_LineasVentas).GetField("<Fk_codigo_iva>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                valueGenerated: ValueGenerated.Never);
            Fk_codigo_iva.AddAnnotation(
                "SqlServer:ValueGenerationStrategy",
                SqlServerValueGenerationStrategy.None);

            // Nullable string with maxLength 12, the only property in the method with that length.
            var Fk_cuenta_contable = runtimeEntityType.AddProperty(
                "Fk_cuenta_contable",
                typeof(string),
                propertyInfo: typeof(V_LineasVentas).GetProperty("Fk_cuenta_contable", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_LineasVentas).GetField("<Fk_cuenta_contable>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                valueGenerated: ValueGenerated.Never,
                maxLength: 12);
            Fk_cuenta_contable.AddAnnotation(
                "SqlServer:ValueGenerationStrategy",
                SqlServerValueGenerationStrategy.None);

            // Nullable int, unlike the required Fk_centro above it. Null is therefore a legal
            // value here.
            var Fk_empresa = runtimeEntityType.AddProperty(
                "Fk_empresa",
                typeof(int?),
                propertyInfo: typeof(V_LineasVentas).GetProperty("Fk_empresa", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_LineasVentas).GetField("<Fk_empresa>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                valueGenerated: ValueGenerated.Never);
            Fk_empresa.AddAnnotation(
                "SqlServer:ValueGenerationStrategy",
                SqlServerValueGenerationStrategy.None);

            // Nullable string, maxLength 20, the same length as Lote and Lote_etiqueta.
            var Fk_persona_tpv = runtimeEntityType.AddProperty(
                "Fk_persona_tpv",
                typeof(string),
                propertyInfo: typeof(V_LineasVentas).GetProperty("Fk_persona_tpv", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_LineasVentas).GetField("<Fk_persona_tpv>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                valueGenerated: ValueGenerated.Never,
                maxLength: 20);
            Fk_persona_tpv.AddAnnotation(
                "SqlServer:ValueGenerationStrategy",
                SqlServerValueGenerationStrategy.None);

            // Nullable string, maxLength 15. It is configured exactly like Fk_representante2,
            // which follows.
            var Fk_representante1 = runtimeEntityType.AddProperty(
                "Fk_representante1",
                typeof(string),
                propertyInfo: typeof(V_LineasVentas).GetProperty("Fk_representante1", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_LineasVentas).GetField("<Fk_representante1>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                valueGenerated: ValueGenerated.Never,
                maxLength: 15);
            Fk_representante1.AddAnnotation(
                "SqlServer:ValueGenerationStrategy",
                SqlServerValueGenerationStrategy.None);

            // Nullable string, maxLength 15, with the same configuration as Fk_representante1.
            var Fk_representante2 = runtimeEntityType.AddProperty(
                "Fk_representante2",
                typeof(string),
                propertyInfo: typeof(V_LineasVentas).GetProperty("Fk_representante2", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_LineasVentas).GetField("<Fk_representante2>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                valueGenerated: ValueGenerated.Never,
                maxLength: 15);
            Fk_representante2.AddAnnotation(
                "SqlServer:ValueGenerationStrategy",
                SqlServerValueGenerationStrategy.None);

            // A non-nullable Guid marked ValueGenerated.Never, so EF Core does not create values
            // for it on insert. Whatever is in the CLR property is what gets used. No key is
            // declared for it within this method.
            var Id = runtimeEntityType.AddProperty(
                "Id",
                typeof(Guid),
                propertyInfo: typeof(V_LineasVentas).GetProperty("Id", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_LineasVentas).GetField("<Id>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                valueGenerated: ValueGenerated.Never,
                sentinel: new Guid("00000000-0000-0000-0000-000000000000"));
            // Even on Id, the SQL Server strategy is None. This matches the ValueGenerated.Never
            // setting above.
            Id.AddAnnotation(
                "SqlServer:ValueGenerationStrategy",
                SqlServerValueGenerationStrategy.None);

            // Nullable decimal with the decimal(15, 6) store type.
            var Imp_dto_esp = runtimeEntityType.AddProperty(
                "Imp_dto_esp",
                typeof(decimal?),
                propertyInfo: typeof(V_LineasVentas).GetProperty("Imp_dto_esp", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_LineasVentas).GetField("<Imp_dto_esp>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                valueGenerated: ValueGenerated.Never);
            Imp_dto_esp.AddAnnotation(
                "Relational:ColumnType",
                "decimal(15, 6)");
            Imp_dto_esp.AddAnnotation(
                "SqlServer:ValueGenerationStrategy",
                SqlServerValueGenerationStrategy.None);

            // Nullable decimal, decimal(15, 6). It sorts after Imp_dto_esp because 'p' comes after
            // 'e'.
            var Imp_dto_pp = runtimeEntityType.AddProperty(
                "Imp_dto_pp",
                typeof(decimal?),
                propertyInfo: typeof(V_LineasVentas).GetProperty("Imp_dto_pp", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_LineasVentas).GetField("<Imp_dto_pp>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                valueGenerated: ValueGenerated.Never);
            Imp_dto_pp.AddAnnotation(
                "Relational:ColumnType",
                "decimal(15, 6)");
            Imp_dto_pp.AddAnnotation(
                "SqlServer:ValueGenerationStrategy",
                SqlServerValueGenerationStrategy.None);

            // Nullable decimal. It is the first of a run of Importe_ properties, all of which use
            // decimal(15, 6).
            var Importe_base = runtimeEntityType.AddProperty(
                "Importe_base",
                typeof(decimal?),
                propertyInfo: typeof(V_LineasVentas).GetProperty("Importe_base", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_LineasVentas).GetField("<Importe_base>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                valueGenerated: ValueGenerated.Never);
            Importe_base.AddAnnotation(
                "Relational:ColumnType",
                "decimal(15, 6)");
            Importe_base.AddAnnotation(
                "SqlServer:ValueGenerationStrategy",
                SqlServerValueGenerationStrategy.None);

            // Nullable decimal with decimal(15, 6), so the largest magnitude it holds is
            // 999999999.999999.
            var Importe_bruto = runtimeEntityType.AddProperty(
                "Importe_bruto",
                typeof(decimal?),
                propertyInfo: typeof(V_LineasVentas).GetProperty("Importe_bruto", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_LineasVentas).GetField("<Importe_bruto>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                valueGenerated: ValueGenerated.Never);
            Importe_bruto.AddAnnotation(
                "Relational:ColumnType",
                "decimal(15, 6)");
            Importe_bruto.AddAnnotation(
                "SqlServer:ValueGenerationStrategy",
                SqlServerValueGenerationStrategy.None);

            // Nullable decimal, decimal(15, 6). It appears before Importe_dto2 because the
            // characters '1' and '2' sort in numeric order.
            var Importe_dto1 = runtimeEntityType.AddProperty(
                "Importe_dto1",
                typeof(decimal?),
                propertyInfo: typeof(V_LineasVentas).GetProperty("Importe_dto1", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_LineasVentas).GetField("<Importe_dto1>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                valueGenerated: ValueGenerated.Never);
            Importe_dto1.AddAnnotation(
                "Relational:ColumnType",
                "decimal(15, 6)");
            Importe_dto1.AddAnnotation(
                "SqlServer:ValueGenerationStrategy",
                SqlServerValueGenerationStrategy.None);

            // Nullable decimal, decimal(15, 6).
            var Importe_dto2 = runtimeEntityType.AddProperty(
                "Importe_dto2",
                typeof(decimal?),
                propertyInfo: typeof(V_LineasVentas).GetProperty("Importe_dto2", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_LineasVentas).GetField("<Importe_dto2>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                valueGenerated: ValueGenerated.Never);
            Importe_dto2.AddAnnotation(
                "Relational:ColumnType",
                "decimal(15, 6)");
            Importe_dto2.AddAnnotation(
                "SqlServer:ValueGenerationStrategy",
                SqlServerValueGenerationStrategy.None);

            // Nullable decimal, decimal(15, 6). Valor_irpf further down uses a much narrower type,
            // decimal(6, 3).
            var Importe_irpf = runtimeEntityType.AddProperty(
                "Importe_irpf",
                typeof(decimal?),
                propertyInfo: typeof(V_LineasVentas).GetProperty("Importe_irpf", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_LineasVentas).GetField("<Importe_irpf>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                valueGenerated: ValueGenerated.Never);
            Importe_irpf.AddAnnotation(
                "Relational:ColumnType",
                "decimal(15, 6)");
            Importe_irpf.AddAnnotation(
                "SqlServer:ValueGenerationStrategy",
                SqlServerValueGenerationStrategy.None);

            // Nullable decimal, decimal(15, 6). Compare Valor_iva below, which is decimal(5, 2).
            var Importe_iva = runtimeEntityType.AddProperty(
                "Importe_iva",
                typeof(decimal?),
                propertyInfo: typeof(V_LineasVentas).GetProperty("Importe_iva", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_LineasVentas).GetField("<Importe_iva>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                valueGenerated: ValueGenerated.Never);
            Importe_iva.AddAnnotation(
                "Relational:ColumnType",
                "decimal(15, 6)");
            Importe_iva.AddAnnotation(
                "SqlServer:ValueGenerationStrategy",
                SqlServerValueGenerationStrategy.None);

            // Nullable decimal, decimal(15, 6).
            var Importe_neto = runtimeEntityType.AddProperty(
                "Importe_neto",
                typeof(decimal?),
                propertyInfo: typeof(V_LineasVentas).GetProperty("Importe_neto", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_LineasVentas).GetField("<Importe_neto>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                valueGenerated: ValueGenerated.Never);
            Importe_neto.AddAnnotation(
                "Relational:ColumnType",
                "decimal(15, 6)");
            Importe_neto.AddAnnotation(
                "SqlServer:ValueGenerationStrategy",
                SqlServerValueGenerationStrategy.None);

            // Nullable decimal, decimal(15, 6).
            var Importe_otros_impuestos = runtimeEntityType.AddProperty(
                "Importe_otros_impuestos",
                typeof(decimal?),
                propertyInfo: typeof(V_LineasVentas).GetProperty("Importe_otros_impuestos", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_LineasVentas).GetField("<Importe_otros_impuestos>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                valueGenerated: ValueGenerated.Never);
            Importe_otros_impuestos.AddAnnotation(
                "Relational:ColumnType",
                "decimal(15, 6)");
            Importe_otros_impuestos.AddAnnotation(
                "SqlServer:ValueGenerationStrategy",
                SqlServerValueGenerationStrategy.None);

            // Nullable decimal, decimal(15, 6). Valor_recargo below is typed decimal(6, 3).
            var Importe_recargo = runtimeEntityType.AddProperty(
                "Importe_recargo",
                typeof(decimal?),
                propertyInfo: typeof(V_LineasVentas).GetProperty("Importe_recargo", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_LineasVentas).GetField("<Importe_recargo>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                valueGenerated: ValueGenerated.Never);
            Importe_recargo.AddAnnotation(
                "Relational:ColumnType",
                "decimal(15, 6)");
            Importe_recargo.AddAnnotation(
                "SqlServer:ValueGenerationStrategy",
                SqlServerValueGenerationStrategy.None);

            // Nullable decimal and the last of the Importe_ run, again decimal(15, 6).
            var Importe_total_linea = runtimeEntityType.AddProperty(
                "Importe_total_linea",
                typeof(decimal?),
                propertyInfo: typeof(V_LineasVentas).GetProperty("Importe_total_linea", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_LineasVentas).GetField("<Importe_total_linea>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                valueGenerated: ValueGenerated.Never);
            Importe_total_linea.AddAnnotation(
                "Relational:ColumnType",
                "decimal(15, 6)");
            Importe_total_linea.AddAnnotation(
                "SqlServer:ValueGenerationStrategy",
                SqlServerValueGenerationStrategy.None);

            // Nullable bool, so it has three states: true, false and null. No sentinel is given,
            // because null already marks the absent case.
            var Imprimir_lote_fac_simpl = runtimeEntityType.AddProperty(
                "Imprimir_lote_fac_simpl",
                typeof(bool?),
                propertyInfo: typeof(V_LineasVentas).GetProperty("Imprimir_lote_fac_simpl", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_LineasVentas).GetField("<Imprimir_lote_fac_simpl>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                valueGenerated: ValueGenerated.Never);
            Imprimir_lote_fac_simpl.AddAnnotation(
                "SqlServer:ValueGenerationStrategy",
                SqlServerValueGenerationStrategy.None);

            // Nullable bool. Its name starts with uppercase 'K', which places it after every name
            // beginning 'I'.
            var Km0 = runtimeEntityType.AddProperty(
                "Km0",
                typeof(bool?),
                propertyInfo: typeof(V_LineasVentas).GetProperty("Km0", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_LineasVentas).GetField("<Km0>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                valueGenerated: ValueGenerated.Never);
            Km0.AddAnnotation(
                "SqlServer:ValueGenerationStrategy",
                SqlServerValueGenerationStrategy.None);

            // A non-nullable short, so the column is required. Its sentinel is the short value 0,
            // written with a cast so that the boxed sentinel is a short rather than an int.
            var Linea = runtimeEntityType.AddProperty(
                "Linea",
                typeof(short),
                propertyInfo: typeof(V_LineasVentas).GetProperty("Linea", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_LineasVentas).GetField("<Linea>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                valueGenerated: ValueGenerated.Never,
                sentinel: (short)0);
            Linea.AddAnnotation(
                "SqlServer:ValueGenerationStrategy",
                SqlServerValueGenerationStrategy.None);

            // Nullable short, unlike the required Linea just above.
            var Linea_kit = runtimeEntityType.AddProperty(
                "Linea_kit",
                typeof(short?),
                propertyInfo: typeof(V_LineasVentas).GetProperty("Linea_kit", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_LineasVentas).GetField("<Linea_kit>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                valueGenerated: ValueGenerated.Never);
            Linea_kit.AddAnnotation(
                "SqlServer:ValueGenerationStrategy",
                SqlServerValueGenerationStrategy.None);

            // Nullable string, maxLength 20.
            var Lote = runtimeEntityType.AddProperty(
                "Lote",
                typeof(string),
                propertyInfo: typeof(V_LineasVentas).GetProperty("Lote", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_LineasVentas).GetField("<Lote>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                valueGenerated: ValueGenerated.Never,
                maxLength: 20);
            Lote.AddAnnotation(
                "SqlServer:ValueGenerationStrategy",
                SqlServerValueGenerationStrategy.None);

            // Nullable string, maxLength 20, the same as Lote.
            var Lote_etiqueta = runtimeEntityType.AddProperty(
                "Lote_etiqueta",
                typeof(string),
                propertyInfo: typeof(V_LineasVentas).GetProperty("Lote_etiqueta", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_LineasVentas).GetField("<Lote_etiqueta>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                valueGenerated: ValueGenerated.Never,
                maxLength: 20);
            Lote_etiqueta.AddAnnotation(
                "SqlServer:ValueGenerationStrategy",
                SqlServerValueGenerationStrategy.None);

            // Nullable decimal whose wide column type is set below.
            var Margen_absoluto = runtimeEntityType.AddProperty(
                "Margen_absoluto",
                typeof(decimal?),
                propertyInfo: typeof(V_LineasVentas).GetProperty("Margen_absoluto", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_LineasVentas).GetField("<Margen_absoluto>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                valueGenerated: ValueGenerated.Never);
            // decimal(38, 6) uses 38 digits, the largest precision SQL Server decimal allows. With
            // 6 decimals that leaves 32 integer digits, far more than the 9 allowed by the
            // decimal(15, 6) amount columns.
            Margen_absoluto.AddAnnotation(
                "Relational:ColumnType",
                "decimal(38, 6)");
            Margen_absoluto.AddAnnotation(
                "SqlServer:ValueGenerationStrategy",
                SqlServerValueGenerationStrategy.None);

            // Nullable int with no column type annotation.
            var Mes_ejercicio = runtimeEntityType.AddProperty(
                "Mes_ejercicio",
                typeof(int?),
                propertyInfo: typeof(V_LineasVentas).GetProperty("Mes_ejercicio", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_LineasVentas).GetField("<Mes_ejercicio>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                valueGenerated: ValueGenerated.Never);
            Mes_ejercicio.AddAnnotation(
                "SqlServer:ValueGenerationStrategy",
                SqlServerValueGenerationStrategy.None);

            // A required bool whose sentinel is false, like Cliente_interno. Because nullable is
            // not passed, the property cannot hold null.
            var No_incluir_pesos_listados = runtimeEntityType.AddProperty(
                "No_incluir_pesos_listados",
                typeof(bool),
                propertyInfo: typeof(V_LineasVentas).GetProperty("No_incluir_pesos_listados", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_LineasVentas).GetField("<No_incluir_pesos_listados>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                valueGenerated: ValueGenerated.Never,
                sentinel: false);
            No_incluir_pesos_listados.AddAnnotation(
                "SqlServer:ValueGenerationStrategy",
                SqlServerValueGenerationStrategy.None);

            // Nullable string with maxLength 403, the length recorded for this property in the
            // model.
            var NombreCompleto = runtimeEntityType.AddProperty(
                "NombreCompleto",
                typeof(string),
                propertyInfo: typeof(V_LineasVentas).GetProperty("NombreCompleto", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_LineasVentas).GetField("<NombreCompleto>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                valueGenerated: ValueGenerated.Never,
                maxLength: 403);
            NombreCompleto.AddAnnotation(
                "SqlServer:ValueGenerationStrategy",
                SqlServerValueGenerationStrategy.None);

            // A required long with sentinel 0L. The L suffix makes the boxed sentinel a long,
            // matching the property's CLR type.
            var Numero = runtimeEntityType.AddProperty(
                "Numero",
                typeof(long),
                propertyInfo: typeof(V_LineasVentas).GetProperty("Numero", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_LineasVentas).GetField("<Numero>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                valueGenerated: ValueGenerated.Never,
                sentinel: 0L);
            Numero.AddAnnotation(
                "SqlServer:ValueGenerationStrategy",
                SqlServerValueGenerationStrategy.None);

            // Nullable long, so unlike Numero it may be null.
            var Numero_doc_asociado = runtimeEntityType.AddProperty(
                "Numero_doc_asociado",
                typeof(long?),
                propertyInfo: typeof(V_LineasVentas).GetProperty("Numero_doc_asociado", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_LineasVentas).GetField("<Numero_doc_asociado>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                valueGenerated: ValueGenerated.Never);
            Numero_doc_asociado.AddAnnotation(
                "SqlServer:ValueGenerationStrategy",
                SqlServerValueGenerationStrategy.None);

            // Nullable string, maxLength 1000, the longest explicit length in this entity.
            var Observaciones = runtimeEntityType.AddProperty(
                "Observaciones",
                typeof(string),
                propertyInfo: typeof(V_LineasVentas).GetProperty("Observaciones", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_LineasVentas).GetField("<Observaciones>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                valueGenerated: ValueGenerated.Never,
                maxLength: 1000);
            Observaciones.AddAnnotation(
                "SqlServer:ValueGenerationStrategy",
                SqlServerValueGenerationStrategy.None);

            // Nullable decimal. It sorts before Pmp because uppercase 'V' (86) precedes lowercase
            // 'm' (109) in ordinal order.
            var PVP = runtimeEntityType.AddProperty(
                "PVP",
                typeof(decimal?),
                propertyInfo: typeof(V_LineasVentas).GetProperty("PVP", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_LineasVentas).GetField("<PVP>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                valueGenerated: ValueGenerated.Never);
            // decimal(15, 6), giving 9 integer digits and 6 decimals.
            PVP.AddAnnotation(
                "Relational:ColumnType",
                "decimal(15, 6)");
            PVP.AddAnnotation(
                "SqlServer:ValueGenerationStrategy",
                SqlServerValueGenerationStrategy.None);

            // Nullable decimal. It receives the wide decimal(38, 6) type just below.
            var Pmp = runtimeEntityType.AddProperty(
                "Pmp",
                typeof(decimal?),
                propertyInfo: typeof(V_LineasVentas).GetProperty("Pmp", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_LineasVentas).GetField("<Pmp>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                valueGenerated: ValueGenerated.Never);
            // decimal(38, 6), which holds up to 32 integer digits and 6 decimals.
            Pmp.AddAnnotation(
                "Relational:ColumnType",
                "decimal(38, 6)");
            Pmp.AddAnnotation(
                "SqlServer:ValueGenerationStrategy",
                SqlServerValueGenerationStrategy.None);

            // Nullable decimal, also decimal(38, 6).
            var Pmp_lote = runtimeEntityType.AddProperty(
                "Pmp_lote",
                typeof(decimal?),
                propertyInfo: typeof(V_LineasVentas).GetProperty("Pmp_lote", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_LineasVentas).GetField("<Pmp_lote>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                valueGenerated: ValueGenerated.Never);
            // Same 38-digit type as Pmp, so both columns have the same range.
            Pmp_lote.AddAnnotation(
                "Relational:ColumnType",
                "decimal(38, 6)");
            Pmp_lote.AddAnnotation(
                "SqlServer:ValueGenerationStrategy",
                SqlServerValueGenerationStrategy.None);

            // Nullable decimal, typed decimal(38, 6) below. It is the last of the four properties
            // that use the 38-digit precision.
            var Porcent_margen_venta = runtimeEntityType.AddProperty(
                "Porcent_margen_venta",
                typeof(decimal?),
                propertyInfo: typeof(V_LineasVentas).GetProperty("Porcent_margen_venta", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_LineasVentas).GetField("<Porcent_margen_venta>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                valueGenerated: ValueGenerated.Never);
            // decimal(38, 6). A value such as 12.345678 uses all 6 decimal places.
            Porcent_margen_venta.AddAnnotation(
                "Relational:ColumnType",
                "decimal(38, 6)");
            Porcent_margen_venta.AddAnnotation(
                "SqlServer:ValueGenerationStrategy",
                SqlServerValueGenerationStrategy.None);

            // Nullable decimal, decimal(15, 6). It is the first of four Precio_ properties with
            // identical configuration.
            var Precio_bruto = runtimeEntityType.AddProperty(
                "Precio_bruto",
                typeof(decimal?),
                propertyInfo: typeof(V_LineasVentas).GetProperty("Precio_bruto", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_LineasVentas).GetField("<Precio_bruto>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                valueGenerated: ValueGenerated.Never);
            Precio_bruto.AddAnnotation(
                "Relational:ColumnType",
                "decimal(15, 6)");
            Precio_bruto.AddAnnotation(
                "SqlServer:ValueGenerationStrategy",
                SqlServerValueGenerationStrategy.None);

            // Nullable decimal, decimal(15, 6).
            var Precio_coste_articulo = runtimeEntityType.AddProperty(
                "Precio_coste_articulo",
                typeof(decimal?),
                propertyInfo: typeof(V_LineasVentas).GetProperty("Precio_coste_articulo", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_LineasVentas).GetField("<Precio_coste_articulo>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                valueGenerated: ValueGenerated.Never);
            Precio_coste_articulo.AddAnnotation(
                "Relational:ColumnType",
                "decimal(15, 6)");
            Precio_coste_articulo.AddAnnotation(
                "SqlServer:ValueGenerationStrategy",
                SqlServerValueGenerationStrategy.None);

            // Nullable decimal, decimal(15, 6).
            var Precio_neto = runtimeEntityType.AddProperty(
                "Precio_neto",
                typeof(decimal?),
                propertyInfo: typeof(V_LineasVentas).GetProperty("Precio_neto", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_LineasVentas).GetField("<Precio_neto>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                valueGenerated: ValueGenerated.Never);
            Precio_neto.AddAnnotation(
                "Relational:ColumnType",
                "decimal(15, 6)");
            Precio_neto.AddAnnotation(
                "SqlServer:ValueGenerationStrategy",
                SqlServerValueGenerationStrategy.None);

            // Nullable decimal, decimal(15, 6).
            var Precio_tarifa = runtimeEntityType.AddProperty(
                "Precio_tarifa",
                typeof(decimal?),
                propertyInfo: typeof(V_LineasVentas).GetProperty("Precio_tarifa", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_LineasVentas).GetField("<Precio_tarifa>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                valueGenerated: ValueGenerated.Never);
            Precio_tarifa.AddAnnotation(
                "Relational:ColumnType",
                "decimal(15, 6)");
            Precio_tarifa.AddAnnotation(
                "SqlServer:ValueGenerationStrategy",
                SqlServerValueGenerationStrategy.None);

            // Nullable int with no further store type set.
            var Primera_forma_pago = runtimeEntityType.AddProperty(
                "Primera_forma_pago",
                typeof(int?),
                propertyInfo: typeof(V_LineasVentas).GetProperty("Primera_forma_pago", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_LineasVentas).GetField("<Primera_forma_pago>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                valueGenerated: ValueGenerated.Never);
            Primera_forma_pago.AddAnnotation(
                "SqlServer:ValueGenerationStrategy",
                SqlServerValueGenerationStrategy.None);

            // Nullable bool, with null standing for the absent case.
            var Promocion = runtimeEntityType.AddProperty(
                "Promocion",
                typeof(bool?),
                propertyInfo: typeof(V_LineasVentas).GetProperty("Promocion", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_LineasVentas).GetField("<Promocion>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                valueGenerated: ValueGenerated.Never);
            Promocion.AddAnnotation(
                "SqlServer:ValueGenerationStrategy",
                SqlServerValueGenerationStrategy.None);

            // A string with no nullable argument, so it defaults to non-nullable and the property
            // is required. Its maxLength is 4, one of the shortest string lengths in the entity.
            var Serie = runtimeEntityType.AddProperty(
                "Serie",
                typeof(string),
                propertyInfo: typeof(V_LineasVentas).GetProperty("Serie", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_LineasVentas).GetField("<Serie>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                valueGenerated: ValueGenerated.Never,
                maxLength: 4);
            Serie.AddAnnotation(
                "SqlServer:ValueGenerationStrategy",
                SqlServerValueGenerationStrategy.None);

            // Required string of at most 2 characters. unicode: false marks it as non-Unicode, so
            // it maps to a varchar-style column rather than nvarchar. It is the only property here
            // with that setting. It sorts before Serie_doc_asociado because 'T' (84) precedes '_'
            // (95).
            var SerieTipoDoc = runtimeEntityType.AddProperty(
                "SerieTipoDoc",
                typeof(string),
                propertyInfo: typeof(V_LineasVentas).GetProperty("SerieTipoDoc", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_LineasVentas).GetField("<SerieTipoDoc>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                valueGenerated: ValueGenerated.Never,
                maxLength: 2,
                unicode: false);
            SerieTipoDoc.AddAnnotation(
                "SqlServer:ValueGenerationStrategy",
                SqlServerValueGenerationStrategy.None);

            // Nullable string, maxLength 6.
            var Serie_doc_asociado = runtimeEntityType.AddProperty(
                "Serie_doc_asociado",
                typeof(string),
                propertyInfo: typeof(V_LineasVentas).GetProperty("Serie_doc_asociado", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_LineasVentas).GetField("<Serie_doc_asociado>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                valueGenerated: ValueGenerated.Never,
                maxLength: 6);
            Serie_doc_asociado.AddAnnotation(
                "SqlServer:ValueGenerationStrategy",
                SqlServerValueGenerationStrategy.None);

            // Nullable string with no maxLength, so the model records no length limit for it.
            var Tags_articulo = runtimeEntityType.AddProperty(
                "Tags_articulo",
                typeof(string),
                propertyInfo: typeof(V_LineasVentas).GetProperty("Tags_articulo", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_LineasVentas).GetField("<Tags_articulo>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                valueGenerated: ValueGenerated.Never);
            Tags_articulo.AddAnnotation(
                "SqlServer:ValueGenerationStrategy",
                SqlServerValueGenerationStrategy.None);

            // Nullable short.
            var Terminal = runtimeEntityType.AddProperty(
                "Terminal",
                typeof(short?),
                propertyInfo: typeof(V_LineasVentas).GetProperty("Terminal", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_LineasVentas).GetField("<Terminal>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                valueGenerated: ValueGenerated.Never);
            Terminal.AddAnnotation(
                "SqlServer:ValueGenerationStrategy",
                SqlServerValueGenerationStrategy.None);

            // Nullable byte, which holds 0 to 255 or null.
            var Tipo_articulo_libros = runtimeEntityType.AddProperty(
                "Tipo_articulo_libros",
                typeof(byte?),
                propertyInfo: typeof(V_LineasVentas).GetProperty("Tipo_articulo_libros", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_LineasVentas).GetField("<Tipo_articulo_libros>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                valueGenerated: ValueGenerated.Never);
            Tipo_articulo_libros.AddAnnotation(
                "SqlServer:ValueGenerationStrategy",
                SqlServerValueGenerationStrategy.None);

            // Nullable byte, configured exactly like Tipo_calculo_dto2.
            var Tipo_calculo_dto1 = runtimeEntityType.AddProperty(
                "Tipo_calculo_dto1",
                typeof(byte?),
                propertyInfo: typeof(V_LineasVentas).GetProperty("Tipo_calculo_dto1", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_LineasVentas).GetField("<Tipo_calculo_dto1>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                valueGenerated: ValueGenerated.Never);
            Tipo_calculo_dto1.AddAnnotation(
                "SqlServer:ValueGenerationStrategy",
                SqlServerValueGenerationStrategy.None);

            // Nullable byte.
            var Tipo_calculo_dto2 = runtimeEntityType.AddProperty(
                "Tipo_calculo_dto2",
                typeof(byte?),
                propertyInfo: typeof(V_LineasVentas).GetProperty("Tipo_calculo_dto2", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_LineasVentas).GetField("<Tipo_calculo_dto2>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                valueGenerated: ValueGenerated.Never);
            Tipo_calculo_dto2.AddAnnotation(
                "SqlServer:ValueGenerationStrategy",
                SqlServerValueGenerationStrategy.None);

            // Nullable string with maxLength 3.
            var Tipo_doc_asociado = runtimeEntityType.AddProperty(
                "Tipo_doc_asociado",
                typeof(string),
                propertyInfo: typeof(V_LineasVentas).GetProperty("Tipo_doc_asociado", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_LineasVentas).GetField("<Tipo_doc_asociado>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                valueGenerated: ValueGenerated.Never,
                maxLength: 3);
            Tipo_doc_asociado.AddAnnotation(
                "SqlServer:ValueGenerationStrategy",
                SqlServerValueGenerationStrategy.None);

            // Nullable byte.
            var Tipo_formato = runtimeEntityType.AddProperty(
                "Tipo_formato",
                typeof(byte?),
                propertyInfo: typeof(V_LineasVentas).GetProperty("Tipo_formato", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_LineasVentas).GetField("<Tipo_formato>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                valueGenerated: ValueGenerated.Never);
            Tipo_formato.AddAnnotation(
                "SqlServer:ValueGenerationStrategy",
                SqlServerValueGenerationStrategy.None);

            // Nullable bool.
            var Tpv = runtimeEntityType.AddProperty(
                "Tpv",
                typeof(bool?),
                propertyInfo: typeof(V_LineasVentas).GetProperty("Tpv", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_LineasVentas).GetField("<Tpv>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                valueGenerated: ValueGenerated.Never);
            Tpv.AddAnnotation(
                "SqlServer:ValueGenerationStrategy",
                SqlServerValueGenerationStrategy.None);

            // Nullable string, maxLength 30.
            var Usuario = runtimeEntityType.AddProperty(
                "Usuario",
                typeof(string),
                propertyInfo: typeof(V_LineasVentas).GetProperty("Usuario", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_LineasVentas).GetField("<Usuario>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                valueGenerated: ValueGenerated.Never,
                maxLength: 30);
            Usuario.AddAnnotation(
                "SqlServer:ValueGenerationStrategy",
                SqlServerValueGenerationStrategy.None);

            // Nullable decimal with the decimal(15, 6) store type.
            var Valor_dto1 = runtimeEntityType.AddProperty(
                "Valor_dto1",
                typeof(decimal?),
                propertyInfo: typeof(V_LineasVentas).GetProperty("Valor_dto1", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_LineasVentas).GetField("<Valor_dto1>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                valueGenerated: ValueGenerated.Never);
            Valor_dto1.AddAnnotation(
                "Relational:ColumnType",
                "decimal(15, 6)");
            Valor_dto1.AddAnnotation(
                "SqlServer:ValueGenerationStrategy",
                SqlServerValueGenerationStrategy.None);

            // Nullable decimal, decimal(15, 6), the same as Valor_dto1.
            var Valor_dto2 = runtimeEntityType.AddProperty(
                "Valor_dto2",
                typeof(decimal?),
                propertyInfo: typeof(V_LineasVentas).GetProperty("Valor_dto2", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_LineasVentas).GetField("<Valor_dto2>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                valueGenerated: ValueGenerated.Never);
            Valor_dto2.AddAnnotation(
                "Relational:ColumnType",
                "decimal(15, 6)");
            Valor_dto2.AddAnnotation(
                "SqlServer:ValueGenerationStrategy",
                SqlServerValueGenerationStrategy.None);

            // Nullable decimal given a narrow column type below.
            var Valor_irpf = runtimeEntityType.AddProperty(
                "Valor_irpf",
                typeof(decimal?),
                propertyInfo: typeof(V_LineasVentas).GetProperty("Valor_irpf", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_LineasVentas).GetField("<Valor_irpf>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                valueGenerated: ValueGenerated.Never);
            // decimal(6, 3) leaves 6 − 3 = 3 integer digits, so values run from −999.999 to
            // 999.999. A value such as 15.5 fits, stored as 15.500, but 1000 does not fit.
            Valor_irpf.AddAnnotation(
                "Relational:ColumnType",
                "decimal(6, 3)");
            Valor_irpf.AddAnnotation(
                "SqlServer:ValueGenerationStrategy",
                SqlServerValueGenerationStrategy.None);

            // Nullable decimal with the narrowest store type in the method.
            var Valor_iva = runtimeEntityType.AddProperty(
                "Valor_iva",
                typeof(decimal?),
                propertyInfo: typeof(V_LineasVentas).GetProperty("Valor_iva", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_LineasVentas).GetField("<Valor_iva>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                valueGenerated: ValueGenerated.Never);
            // decimal(5, 2) allows 3 integer digits and 2 decimals, up to 999.99. For example, 21
            // is stored as 21.00 and 10.5 as 10.50.
            Valor_iva.AddAnnotation(
                "Relational:ColumnType",
                "decimal(5, 2)");
            Valor_iva.AddAnnotation(
                "SqlServer:ValueGenerationStrategy",
                SqlServerValueGenerationStrategy.None);

            // Nullable decimal. It is the last property added, so the AddProperty count ends at 85
            // here.
            var Valor_recargo = runtimeEntityType.AddProperty(
                "Valor_recargo",
                typeof(decimal?),
                propertyInfo: typeof(V_LineasVentas).GetProperty("Valor_recargo", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_LineasVentas).GetField("<Valor_recargo>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                valueGenerated: ValueGenerated.Never);
            // decimal(6, 3), the same shape as Valor_irpf, with a range of −999.999 to 999.999.
            Valor_recargo.AddAnnotation(
                "Relational:ColumnType",
                "decimal(6, 3)");
            Valor_recargo.AddAnnotation(
                "SqlServer:ValueGenerationStrategy",
                SqlServerValueGenerationStrategy.None);

            // Returns the same entity type object the properties were added to, now holding all 85
            // of them.
            return runtimeEntityType;
        }
    }
}
