/*
 * Builds the precompiled Entity Framework Core metadata for the cartera_vencimientos entity, so
 * the runtime model can be put together without running the usual model-building conventions.
 * Create registers the 48 mapped properties with their CLR types, nullability, length limits and
 * SQL Server column types, then the primary key on id and twenty indexes. Each CreateForeignKeyN
 * method wires one relationship from columns here to a key on another entity type, adding a
 * reference navigation on this side and a collection on the other. CreateAnnotations maps the type
 * to its table. Create must run first, because the foreign key methods look up the properties it
 * added by name.
 */
using ZaldeVel.DataModels;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.ChangeTracking;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using System;
using System.Collections.Generic;
using System.Reflection;

namespace ZaldeVel.CompiledModels
{
    /// <summary>
    /// The attribute tags the class as Entity Framework internal API, so using it from application
    /// code draws EF's internal-usage analyzer warning.
    /// </summary>
    [EntityFrameworkInternal]
    public class Cartera_vencimientosEntityType
    {
        /// <summary>
        /// Registers the entity type in the given model and returns it, so the caller can pass it
        /// as declaringEntityType to the foreign key builders and to CreateAnnotations.
        /// baseEntityType is passed straight through; with the default null the type has no base
        /// type in the hierarchy. The method only adds members to the new runtime type and touches
        /// no other entity type.
        /// </summary>
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType? baseEntityType = null)
        {
            // The counts describe what this class adds: 48 AddProperty calls below, 19 unnamed
            // indexes plus one named index, a single key, and 19 foreign keys from
            // CreateForeignKey1 to CreateForeignKey19. Adding or removing a member below means
            // changing the matching count here so the two stay in step. The first argument is the
            // name under which the model stores this entity type.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.cartera_vencimientos",
                typeof(cartera_vencimientos),
                baseEntityType,
                propertyCount: 48,
                navigationCount: 23,
                foreignKeyCount: 19,
                unnamedIndexCount: 19,
                namedIndexCount: 1,
                keyCount: 1);

            // Guid primary key. No valueGenerated argument is passed, so the property keeps
            // AddProperty's default of no value generation and EF does not invent a Guid on
            // insert; the code that adds a row sets id itself. The sentinel, the empty Guid, is
            // the value EF compares against when it decides whether the key has been set.
            // afterSaveBehavior Throw makes SaveChanges fail if the id of an already saved row is
            // changed.
            var id = runtimeEntityType.AddProperty(
                "id",
                typeof(Guid),
                propertyInfo: typeof(cartera_vencimientos).GetProperty("id", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(cartera_vencimientos).GetField("<id>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                afterSaveBehavior: PropertySaveBehavior.Throw,
                sentinel: new Guid("00000000-0000-0000-0000-000000000000"));
            // Tells the SQL Server provider to use no IDENTITY or sequence strategy for this
            // column. Every property below carries the same annotation, so none of the 48 columns
            // gets a server-side generation strategy from this model.
            id.SetAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Required bool. Only id, Cerrado and No_contabilizar are declared without nullable:
            // true; every other column in this type accepts null. Its sentinel is false, the CLR
            // default for bool.
            var Cerrado = runtimeEntityType.AddProperty(
                "Cerrado",
                typeof(bool),
                propertyInfo: typeof(cartera_vencimientos).GetProperty("Cerrado", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(cartera_vencimientos).GetField("<Cerrado>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: false);
            Cerrado.SetAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Optional string with a 200-character limit. The SQL Server provider takes the limit
            // into account when it chooses the column type and sizes string parameters, so a
            // longer value is not accepted by the column.
            var Concepto = runtimeEntityType.AddProperty(
                "Concepto",
                typeof(string),
                propertyInfo: typeof(cartera_vencimientos).GetProperty("Concepto", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(cartera_vencimientos).GetField("<Concepto>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 200);
            Concepto.SetAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Optional date; the column type annotation below stores it as SQL Server datetime
            // rather than the provider's default type for DateTime.
            var Fecha_cobro_pago = runtimeEntityType.AddProperty(
                "Fecha_cobro_pago",
                typeof(DateTime?),
                propertyInfo: typeof(cartera_vencimientos).GetProperty("Fecha_cobro_pago", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(cartera_vencimientos).GetField("<Fecha_cobro_pago>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // datetime narrows what the column can hold: dates before 1753 are rejected and the
            // time is kept in steps of about 3 milliseconds. For example 12:00:00.001 is stored as
            // 12:00:00.000, so a value read back can differ slightly from the one saved, and
            // DateTime.MinValue cannot be saved at all.
            Fecha_cobro_pago.SetAnnotation("Relational:ColumnType", "datetime");
            Fecha_cobro_pago.SetAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Same nullable datetime mapping as Fecha_cobro_pago; null leaves the column empty and
            // no relationship or index in this file refers to it.
            var Fecha_integracion_contable = runtimeEntityType.AddProperty(
                "Fecha_integracion_contable",
                typeof(DateTime?),
                propertyInfo: typeof(cartera_vencimientos).GetProperty("Fecha_integracion_contable", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(cartera_vencimientos).GetField("<Fecha_integracion_contable>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Fecha_integracion_contable.SetAnnotation("Relational:ColumnType", "datetime");
            Fecha_integracion_contable.SetAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Another optional datetime column with the same range and precision limits; it is not
            // part of any index here, so filtering on it scans rather than seeks as far as this
            // model is concerned.
            var Fecha_scredit = runtimeEntityType.AddProperty(
                "Fecha_scredit",
                typeof(DateTime?),
                propertyInfo: typeof(cartera_vencimientos).GetProperty("Fecha_scredit", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(cartera_vencimientos).GetField("<Fecha_scredit>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Fecha_scredit.SetAnnotation("Relational:ColumnType", "datetime");
            Fecha_scredit.SetAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Optional Guid pointing at the id of an Asientos_linea row. CreateForeignKey1 turns
            // it into a relationship and the first index in Create covers it; null means the row
            // is linked to no line.
            var Fk_asiento_linea = runtimeEntityType.AddProperty(
                "Fk_asiento_linea",
                typeof(Guid?),
                propertyInfo: typeof(cartera_vencimientos).GetProperty("Fk_asiento_linea", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(cartera_vencimientos).GetField("<Fk_asiento_linea>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Fk_asiento_linea.SetAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Optional 12-character code that CreateForeignKey2 matches against the Codigo key of
            // Asientos_cuentas_contables. Fk_cc_contrapartida and Fk_cuenta_contable_gastos reach
            // the same principal type, each through its own relationship, so the three columns are
            // independent of each other.
            var Fk_cc_cliente = runtimeEntityType.AddProperty(
                "Fk_cc_cliente",
                typeof(string),
                propertyInfo: typeof(cartera_vencimientos).GetProperty("Fk_cc_cliente", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(cartera_vencimientos).GetField("<Fk_cc_cliente>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 12);
            Fk_cc_cliente.SetAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Second 12-character reference to Asientos_cuentas_contables, wired in
            // CreateForeignKey3. A row may hold the same code here and in Fk_cc_cliente; each
            // still resolves through its own navigation.
            var Fk_cc_contrapartida = runtimeEntityType.AddProperty(
                "Fk_cc_contrapartida",
                typeof(string),
                propertyInfo: typeof(cartera_vencimientos).GetProperty("Fk_cc_contrapartida", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(cartera_vencimientos).GetField("<Fk_cc_contrapartida>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 12);
            Fk_cc_contrapartida.SetAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Optional short matched by CreateForeignKey4 against the Codigo key of Ivas; the
            // principal key must have a matching short type for the relationship to be built.
            var Fk_codigo_iva = runtimeEntityType.AddProperty(
                "Fk_codigo_iva",
                typeof(short?),
                propertyInfo: typeof(cartera_vencimientos).GetProperty("Fk_codigo_iva", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(cartera_vencimientos).GetField("<Fk_codigo_iva>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Fk_codigo_iva.SetAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Optional 12-character code linked by CreateForeignKey5 to the Codigo key of
            // Cuentas_banco_empresa.
            var Fk_cuenta_banco_empresa = runtimeEntityType.AddProperty(
                "Fk_cuenta_banco_empresa",
                typeof(string),
                propertyInfo: typeof(cartera_vencimientos).GetProperty("Fk_cuenta_banco_empresa", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(cartera_vencimientos).GetField("<Fk_cuenta_banco_empresa>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 12);
            Fk_cuenta_banco_empresa.SetAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Optional long linked by CreateForeignKey6 to the Codigo key of Personas_cuentas, so
            // this relationship uses a numeric key while the Personas relationships use strings.
            var Fk_cuenta_cliente = runtimeEntityType.AddProperty(
                "Fk_cuenta_cliente",
                typeof(long?),
                propertyInfo: typeof(cartera_vencimientos).GetProperty("Fk_cuenta_cliente", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(cartera_vencimientos).GetField("<Fk_cuenta_cliente>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Fk_cuenta_cliente.SetAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Third 12-character reference to Asientos_cuentas_contables, wired in
            // CreateForeignKey7 with its own navigation pair and constraint name.
            var Fk_cuenta_contable_gastos = runtimeEntityType.AddProperty(
                "Fk_cuenta_contable_gastos",
                typeof(string),
                propertyInfo: typeof(cartera_vencimientos).GetProperty("Fk_cuenta_contable_gastos", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(cartera_vencimientos).GetField("<Fk_cuenta_contable_gastos>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 12);
            Fk_cuenta_contable_gastos.SetAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Second half of the composite reference to Pagos_cuenta built in CreateForeignKey19;
            // it is paired there with Fk_serie_pago_cuenta and matched against the principal's
            // Numero, and the composite index in Create lists it second.
            var Fk_numero_pago_cuenta = runtimeEntityType.AddProperty(
                "Fk_numero_pago_cuenta",
                typeof(long?),
                propertyInfo: typeof(cartera_vencimientos).GetProperty("Fk_numero_pago_cuenta", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(cartera_vencimientos).GetField("<Fk_numero_pago_cuenta>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Fk_numero_pago_cuenta.SetAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fk_representante through Fk_representante5 are five separate 15-character references
            // to the Codigo key of Personas, wired by CreateForeignKey8 to CreateForeignKey12;
            // fk_persona is a sixth reference to the same type. Each column has its own
            // relationship, index and navigation pair, so the five slots are set and cleared
            // independently and may hold the same or different codes.
            var Fk_representante = runtimeEntityType.AddProperty(
                "Fk_representante",
                typeof(string),
                propertyInfo: typeof(cartera_vencimientos).GetProperty("Fk_representante", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(cartera_vencimientos).GetField("<Fk_representante>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 15);
            Fk_representante.SetAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Second of the five parallel Personas references; its relationship is
            // CreateForeignKey9.
            var Fk_representante2 = runtimeEntityType.AddProperty(
                "Fk_representante2",
                typeof(string),
                propertyInfo: typeof(cartera_vencimientos).GetProperty("Fk_representante2", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(cartera_vencimientos).GetField("<Fk_representante2>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 15);
            Fk_representante2.SetAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Third Personas reference, wired by CreateForeignKey10.
            var Fk_representante3 = runtimeEntityType.AddProperty(
                "Fk_representante3",
                typeof(string),
                propertyInfo: typeof(cartera_vencimientos).GetProperty("Fk_representante3", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(cartera_vencimientos).GetField("<Fk_representante3>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 15);
            Fk_representante3.SetAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fourth Personas reference, wired by CreateForeignKey11.
            var Fk_representante4 = runtimeEntityType.AddProperty(
                "Fk_representante4",
                typeof(string),
                propertyInfo: typeof(cartera_vencimientos).GetProperty("Fk_representante4", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(cartera_vencimientos).GetField("<Fk_representante4>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 15);
            Fk_representante4.SetAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fifth Personas reference, wired by CreateForeignKey12.
            var Fk_representante5 = runtimeEntityType.AddProperty(
                "Fk_representante5",
                typeof(string),
                propertyInfo: typeof(cartera_vencimientos).GetProperty("Fk_representante5", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(cartera_vencimientos).GetField("<Fk_representante5>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 15);
            Fk_representante5.SetAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Optional long linked by CreateForeignKey13 to the Codigo key of Sepa_cabecera; it is
            // the only relationship in this type with an explicit delete behavior.
            var Fk_sepa_cabecera = runtimeEntityType.AddProperty(
                "Fk_sepa_cabecera",
                typeof(long?),
                propertyInfo: typeof(cartera_vencimientos).GetProperty("Fk_sepa_cabecera", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(cartera_vencimientos).GetField("<Fk_sepa_cabecera>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Fk_sepa_cabecera.SetAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // First half of the composite reference to Pagos_cuenta: a string of at most 4
            // characters, matched against the principal's Fk_serie in CreateForeignKey19 and
            // listed first in the composite index.
            var Fk_serie_pago_cuenta = runtimeEntityType.AddProperty(
                "Fk_serie_pago_cuenta",
                typeof(string),
                propertyInfo: typeof(cartera_vencimientos).GetProperty("Fk_serie_pago_cuenta", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(cartera_vencimientos).GetField("<Fk_serie_pago_cuenta>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 4);
            Fk_serie_pago_cuenta.SetAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Optional short linked by CreateForeignKey14 to the Codigo key of
            // Documentacion_tipos.
            var Fk_tipo_documentacion = runtimeEntityType.AddProperty(
                "Fk_tipo_documentacion",
                typeof(short?),
                propertyInfo: typeof(cartera_vencimientos).GetProperty("Fk_tipo_documentacion", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(cartera_vencimientos).GetField("<Fk_tipo_documentacion>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Fk_tipo_documentacion.SetAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Optional Guid that CreateForeignKey15 matches against id on this same entity type,
            // making the table refer to itself; null means the row points at no other row.
            var Fk_venc_origen = runtimeEntityType.AddProperty(
                "Fk_venc_origen",
                typeof(Guid?),
                propertyInfo: typeof(cartera_vencimientos).GetProperty("Fk_venc_origen", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(cartera_vencimientos).GetField("<Fk_venc_origen>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Fk_venc_origen.SetAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Plain nullable integer; nothing in this file relates or indexes it, so queries
            // grouping or filtering on it get no index from this model.
            var Grupo_vencimientos = runtimeEntityType.AddProperty(
                "Grupo_vencimientos",
                typeof(int?),
                propertyInfo: typeof(cartera_vencimientos).GetProperty("Grupo_vencimientos", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(cartera_vencimientos).GetField("<Grupo_vencimientos>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Grupo_vencimientos.SetAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Optional amount; the annotation below fixes its SQL Server type at decimal(15, 6)
            // instead of the provider's default decimal mapping.
            var Importe_base = runtimeEntityType.AddProperty(
                "Importe_base",
                typeof(decimal?),
                propertyInfo: typeof(cartera_vencimientos).GetProperty("Importe_base", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(cartera_vencimientos).GetField("<Importe_base>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // decimal(15, 6) allows 15 digits in total with 6 after the point, which leaves 9
            // before it: the largest magnitude that fits is 999999999.999999. A C# decimal with
            // ten or more integer digits cannot be saved into this column.
            Importe_base.SetAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Importe_base.SetAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Optional amount stored with the narrower decimal(14, 5) type set below.
            var Importe_gastos = runtimeEntityType.AddProperty(
                "Importe_gastos",
                typeof(decimal?),
                propertyInfo: typeof(cartera_vencimientos).GetProperty("Importe_gastos", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(cartera_vencimientos).GetField("<Importe_gastos>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // decimal(14, 5) keeps 9 integer digits and 5 decimals, up to 999999999.99999.
            // Importe_gastos, Importe_original, importe_cobrado and importe_vencimiento use this
            // scale while Importe_base, Importe_irpf, Importe_iva and Importe_ret_despues_imp use
            // (15, 6), so a value such as 10.123456 moved from a (15, 6) column into a (14, 5) one
            // has no room for its sixth decimal.
            Importe_gastos.SetAnnotation("Relational:ColumnType", "decimal(14, 5)");
            Importe_gastos.SetAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Optional amount with the wider (15, 6) scale, same range as Importe_base.
            var Importe_irpf = runtimeEntityType.AddProperty(
                "Importe_irpf",
                typeof(decimal?),
                propertyInfo: typeof(cartera_vencimientos).GetProperty("Importe_irpf", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(cartera_vencimientos).GetField("<Importe_irpf>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Importe_irpf.SetAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Importe_irpf.SetAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Optional amount with the (15, 6) scale; totals that combine it with a (14, 5) column
            // such as Importe_original mix two precisions.
            var Importe_iva = runtimeEntityType.AddProperty(
                "Importe_iva",
                typeof(decimal?),
                propertyInfo: typeof(cartera_vencimientos).GetProperty("Importe_iva", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(cartera_vencimientos).GetField("<Importe_iva>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Importe_iva.SetAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Importe_iva.SetAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Optional amount with the (14, 5) scale, the same as importe_vencimiento and
            // importe_cobrado.
            var Importe_original = runtimeEntityType.AddProperty(
                "Importe_original",
                typeof(decimal?),
                propertyInfo: typeof(cartera_vencimientos).GetProperty("Importe_original", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(cartera_vencimientos).GetField("<Importe_original>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Importe_original.SetAnnotation("Relational:ColumnType", "decimal(14, 5)");
            Importe_original.SetAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Optional amount with the (15, 6) scale; it takes part in no index or relationship
            // here.
            var Importe_ret_despues_imp = runtimeEntityType.AddProperty(
                "Importe_ret_despues_imp",
                typeof(decimal?),
                propertyInfo: typeof(cartera_vencimientos).GetProperty("Importe_ret_despues_imp", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(cartera_vencimientos).GetField("<Importe_ret_despues_imp>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Importe_ret_despues_imp.SetAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Importe_ret_despues_imp.SetAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Required bool like Cerrado, with false as sentinel; every row carries an explicit
            // true or false for it.
            var No_contabilizar = runtimeEntityType.AddProperty(
                "No_contabilizar",
                typeof(bool),
                propertyInfo: typeof(cartera_vencimientos).GetProperty("No_contabilizar", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(cartera_vencimientos).GetField("<No_contabilizar>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: false);
            No_contabilizar.SetAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Optional long with no index or relationship in this model.
            var Num_registro_caja = runtimeEntityType.AddProperty(
                "Num_registro_caja",
                typeof(long?),
                propertyInfo: typeof(cartera_vencimientos).GetProperty("Num_registro_caja", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(cartera_vencimientos).GetField("<Num_registro_caja>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Num_registro_caja.SetAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Optional int with no index or relationship in this model.
            var Numero_asiento = runtimeEntityType.AddProperty(
                "Numero_asiento",
                typeof(int?),
                propertyInfo: typeof(cartera_vencimientos).GetProperty("Numero_asiento", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(cartera_vencimientos).GetField("<Numero_asiento>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Numero_asiento.SetAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Optional long with no index or relationship in this model; Serie_fac_proveedor below
            // is likewise stored without any link.
            var Numero_fac_proveedor = runtimeEntityType.AddProperty(
                "Numero_fac_proveedor",
                typeof(long?),
                propertyInfo: typeof(cartera_vencimientos).GetProperty("Numero_fac_proveedor", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(cartera_vencimientos).GetField("<Numero_fac_proveedor>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Numero_fac_proveedor.SetAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Optional string of at most 4 characters; it is the leading column of
            // IX_cartera_vencimientos_Documento, so filters on it can seek that index.
            var SerieTipoDoc = runtimeEntityType.AddProperty(
                "SerieTipoDoc",
                typeof(string),
                propertyInfo: typeof(cartera_vencimientos).GetProperty("SerieTipoDoc", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(cartera_vencimientos).GetField("<SerieTipoDoc>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 4);
            SerieTipoDoc.SetAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Optional 4-character string, with no index or relationship defined here.
            var Serie_fac_proveedor = runtimeEntityType.AddProperty(
                "Serie_fac_proveedor",
                typeof(string),
                propertyInfo: typeof(cartera_vencimientos).GetProperty("Serie_fac_proveedor", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(cartera_vencimientos).GetField("<Serie_fac_proveedor>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 4);
            Serie_fac_proveedor.SetAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable decimal on the CLR side, but the column type set below is far narrower than
            // that type suggests.
            var cobro_pago = runtimeEntityType.AddProperty(
                "cobro_pago",
                typeof(decimal?),
                propertyInfo: typeof(cartera_vencimientos).GetProperty("cobro_pago", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(cartera_vencimientos).GetField("<cobro_pago>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // numeric(1, 0) holds a single digit with no fraction, so only whole values from -9 to
            // 9 fit. A value of 10 does not fit and 0.5 cannot keep its fraction, even though
            // decimal? in C# accepts both.
            cobro_pago.SetAnnotation("Relational:ColumnType", "numeric(1, 0)");
            cobro_pago.SetAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Optional datetime with the same 1753 lower bound and millisecond rounding as the
            // other date columns here.
            var fecha_documento = runtimeEntityType.AddProperty(
                "fecha_documento",
                typeof(DateTime?),
                propertyInfo: typeof(cartera_vencimientos).GetProperty("fecha_documento", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(cartera_vencimientos).GetField("<fecha_documento>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            fecha_documento.SetAnnotation("Relational:ColumnType", "datetime");
            fecha_documento.SetAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Optional datetime with the same range and rounding as fecha_documento; no index
            // covers it in this model.
            var fecha_vencimiento = runtimeEntityType.AddProperty(
                "fecha_vencimiento",
                typeof(DateTime?),
                propertyInfo: typeof(cartera_vencimientos).GetProperty("fecha_vencimiento", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(cartera_vencimientos).GetField("<fecha_vencimiento>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            fecha_vencimiento.SetAnnotation("Relational:ColumnType", "datetime");
            fecha_vencimiento.SetAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Optional short linked by CreateForeignKey16 to the Codigo key of Divisas.
            var fk_divisa = runtimeEntityType.AddProperty(
                "fk_divisa",
                typeof(short?),
                propertyInfo: typeof(cartera_vencimientos).GetProperty("fk_divisa", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(cartera_vencimientos).GetField("<fk_divisa>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            fk_divisa.SetAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Optional int linked by CreateForeignKey17 to the Codigo key of Formas_de_pago.
            var fk_forma_pago = runtimeEntityType.AddProperty(
                "fk_forma_pago",
                typeof(int?),
                propertyInfo: typeof(cartera_vencimientos).GetProperty("fk_forma_pago", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(cartera_vencimientos).GetField("<fk_forma_pago>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            fk_forma_pago.SetAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Optional Guid; no index or foreign key is defined on it in this file, so EF maps it
            // as an ordinary column.
            var fk_pago = runtimeEntityType.AddProperty(
                "fk_pago",
                typeof(Guid?),
                propertyInfo: typeof(cartera_vencimientos).GetProperty("fk_pago", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(cartera_vencimientos).GetField("<fk_pago>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            fk_pago.SetAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Optional 15-character code, the sixth reference to the Codigo key of Personas, wired
            // by CreateForeignKey18.
            var fk_persona = runtimeEntityType.AddProperty(
                "fk_persona",
                typeof(string),
                propertyInfo: typeof(cartera_vencimientos).GetProperty("fk_persona", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(cartera_vencimientos).GetField("<fk_persona>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 15);
            fk_persona.SetAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Optional amount with the (14, 5) scale.
            var importe_cobrado = runtimeEntityType.AddProperty(
                "importe_cobrado",
                typeof(decimal?),
                propertyInfo: typeof(cartera_vencimientos).GetProperty("importe_cobrado", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(cartera_vencimientos).GetField("<importe_cobrado>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            importe_cobrado.SetAnnotation("Relational:ColumnType", "decimal(14, 5)");
            importe_cobrado.SetAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Optional amount with the (14, 5) scale, the same precision as importe_cobrado, so
            // the two compare and subtract without scale differences.
            var importe_vencimiento = runtimeEntityType.AddProperty(
                "importe_vencimiento",
                typeof(decimal?),
                propertyInfo: typeof(cartera_vencimientos).GetProperty("importe_vencimiento", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(cartera_vencimientos).GetField("<importe_vencimiento>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            importe_vencimiento.SetAnnotation("Relational:ColumnType", "decimal(14, 5)");
            importe_vencimiento.SetAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Optional long; it is the last column of IX_cartera_vencimientos_Documento, after
            // SerieTipoDoc and serie_documento.
            var numero_documento = runtimeEntityType.AddProperty(
                "numero_documento",
                typeof(long?),
                propertyInfo: typeof(cartera_vencimientos).GetProperty("numero_documento", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(cartera_vencimientos).GetField("<numero_documento>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            numero_documento.SetAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Optional string with a 500-character limit, the largest length limit among the
            // string properties of this type.
            var observaciones = runtimeEntityType.AddProperty(
                "observaciones",
                typeof(string),
                propertyInfo: typeof(cartera_vencimientos).GetProperty("observaciones", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(cartera_vencimientos).GetField("<observaciones>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 500);
            observaciones.SetAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Optional string of at most 4 characters; it is the middle column of
            // IX_cartera_vencimientos_Documento.
            var serie_documento = runtimeEntityType.AddProperty(
                "serie_documento",
                typeof(string),
                propertyInfo: typeof(cartera_vencimientos).GetProperty("serie_documento", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(cartera_vencimientos).GetField("<serie_documento>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 4);
            serie_documento.SetAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The key is made from id alone, which is the key that CreateForeignKey15 finds on the
            // principal side for the self-reference through Fk_venc_origen.
            var key = runtimeEntityType.AddKey(
                new[] { id });
            // Makes that key the primary key, the one EF uses to track entity identity and the one
            // the table's primary key constraint follows.
            runtimeEntityType.SetPrimaryKey(key);

            // One single-column index per foreign key column follows, so lookups by each reference
            // and the joins behind its navigation can seek an index; SQL Server does not create
            // these for foreign keys by itself. No call passes a unique flag, so many rows may
            // share a value, matching the collection navigations on the principal side.
            var index = runtimeEntityType.AddIndex(
                new[] { Fk_asiento_linea });

            var index0 = runtimeEntityType.AddIndex(
                new[] { Fk_cc_cliente });

            var index1 = runtimeEntityType.AddIndex(
                new[] { Fk_cc_contrapartida });

            var index2 = runtimeEntityType.AddIndex(
                new[] { Fk_codigo_iva });

            var index3 = runtimeEntityType.AddIndex(
                new[] { Fk_cuenta_banco_empresa });

            var index4 = runtimeEntityType.AddIndex(
                new[] { Fk_cuenta_cliente });

            var index5 = runtimeEntityType.AddIndex(
                new[] { Fk_cuenta_contable_gastos });

            // Fk_representante through Fk_representante5 each get their own index, because an
            // index on one of these columns does not serve lookups on another.
            var index6 = runtimeEntityType.AddIndex(
                new[] { Fk_representante });

            var index7 = runtimeEntityType.AddIndex(
                new[] { Fk_representante2 });

            var index8 = runtimeEntityType.AddIndex(
                new[] { Fk_representante3 });

            var index9 = runtimeEntityType.AddIndex(
                new[] { Fk_representante4 });

            var index10 = runtimeEntityType.AddIndex(
                new[] { Fk_representante5 });

            // When a Sepa_cabecera row is deleted, the dependents to clear are found by this
            // column, which this index covers.
            var index11 = runtimeEntityType.AddIndex(
                new[] { Fk_sepa_cabecera });

            var index12 = runtimeEntityType.AddIndex(
                new[] { Fk_tipo_documentacion });

            // Index on the self-reference, used to find every row whose Fk_venc_origen points at a
            // given id.
            var index13 = runtimeEntityType.AddIndex(
                new[] { Fk_venc_origen });

            var index14 = runtimeEntityType.AddIndex(
                new[] { fk_divisa });

            var index15 = runtimeEntityType.AddIndex(
                new[] { fk_forma_pago });

            var index16 = runtimeEntityType.AddIndex(
                new[] { fk_persona });

            // Two-column index in the same order as the composite foreign key in
            // CreateForeignKey19, Fk_serie_pago_cuenta first. A lookup by both parts, or by
            // Fk_serie_pago_cuenta alone, can seek it; a lookup by Fk_numero_pago_cuenta alone
            // cannot use it as the leading column.
            var index17 = runtimeEntityType.AddIndex(
                new[] { Fk_serie_pago_cuenta, Fk_numero_pago_cuenta });

            // The only index with an explicit name, which becomes its database name; the unnamed
            // ones get EF's default naming. It is not unique, so two rows with the same
            // SerieTipoDoc, serie_documento and numero_documento are allowed. A query on
            // SerieTipoDoc and serie_documento uses its prefix; one on numero_documento alone does
            // not lead with it.
            var IX_cartera_vencimientos_Documento = runtimeEntityType.AddIndex(
                new[] { SerieTipoDoc, serie_documento, numero_documento },
                name: "IX_cartera_vencimientos_Documento");

            // The returned type carries properties, key and indexes but no foreign keys yet; those
            // are added by the CreateForeignKey methods using this same instance.
            return runtimeEntityType;
        }

        /// <summary>
        /// Links Fk_asiento_linea to the id key of the principal type, which must be the
        /// Asientos_linea entity type for the navigation lookups to match. The ! operators check
        /// nothing at run time, so a renamed property yields null that is passed on and breaks
        /// building the foreign key. No deleteBehavior, required or unique argument is given, so
        /// the relationship keeps AddForeignKey's defaults: optional, many dependents per
        /// principal, and ClientSetNull on delete.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey1(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_asiento_linea")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("id")! })!,
                principalEntityType);
            // onDependent true puts the reference navigation on cartera_vencimientos; it holds the
            // single Asientos_linea whose id equals Fk_asiento_linea. The auto-property and its
            // backing field are found with DeclaredOnly, so moving the property to a base class
            // would make the lookups return null.
            declaringEntityType.AddNavigation("Fk_asiento_lineaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Asientos_linea),
                propertyInfo: typeof(cartera_vencimientos).GetProperty("Fk_asiento_lineaNavigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(cartera_vencimientos).GetField("<Fk_asiento_lineaNavigation>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // The inverse collection lives on Asientos_linea; when rows are loaded or fixed up, EF
            // places in it every cartera_vencimientos row whose Fk_asiento_linea matches that
            // line's id.
            principalEntityType.AddNavigation("cartera_vencimientos",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<cartera_vencimientos>),
                propertyInfo: typeof(Asientos_linea).GetProperty("cartera_vencimientos", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Asientos_linea).GetField("<cartera_vencimientos>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));
            // Gives the database constraint an explicit name instead of an EF-generated one, so
            // the name stays fixed even if columns or types are renamed.
            runtimeForeignKey.SetAnnotation("Relational:Name", "FK_cartera_vencimientos_Asientos_linea");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Same shape as CreateForeignKey1, but the principal key is Codigo on
        /// Asientos_cuentas_contables. Because three relationships target that type, each
        /// collection on it carries the dependent navigation's name as a suffix, here
        /// cartera_vencimientosFk_cc_clienteNavigation, which keeps the three collections apart.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey2(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_cc_cliente")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!,
                principalEntityType);
            declaringEntityType.AddNavigation("Fk_cc_clienteNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Asientos_cuentas_contables),
                propertyInfo: typeof(cartera_vencimientos).GetProperty("Fk_cc_clienteNavigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(cartera_vencimientos).GetField("<Fk_cc_clienteNavigation>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            principalEntityType.AddNavigation("cartera_vencimientosFk_cc_clienteNavigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<cartera_vencimientos>),
                propertyInfo: typeof(Asientos_cuentas_contables).GetProperty("cartera_vencimientosFk_cc_clienteNavigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Asientos_cuentas_contables).GetField("<cartera_vencimientosFk_cc_clienteNavigation>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));
            // The trailing 1 distinguishes this constraint from
            // FK_cartera_vencimientos_Asientos_cuentas_contables used by CreateForeignKey7; both
            // point at the same principal table.
            runtimeForeignKey.SetAnnotation("Relational:Name", "FK_cartera_vencimientos_Asientos_cuentas_contables1");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Second relationship to Asientos_cuentas_contables, through Fk_cc_contrapartida, with its
        /// own suffixed collection on the principal so EF never confuses it with the Fk_cc_cliente
        /// relationship.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey3(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_cc_contrapartida")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!,
                principalEntityType);
            declaringEntityType.AddNavigation("Fk_cc_contrapartidaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Asientos_cuentas_contables),
                propertyInfo: typeof(cartera_vencimientos).GetProperty("Fk_cc_contrapartidaNavigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(cartera_vencimientos).GetField("<Fk_cc_contrapartidaNavigation>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            principalEntityType.AddNavigation("cartera_vencimientosFk_cc_contrapartidaNavigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<cartera_vencimientos>),
                propertyInfo: typeof(Asientos_cuentas_contables).GetProperty("cartera_vencimientosFk_cc_contrapartidaNavigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Asientos_cuentas_contables).GetField("<cartera_vencimientosFk_cc_contrapartidaNavigation>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));
            runtimeForeignKey.SetAnnotation("Relational:Name", "FK_Cartera_vencimientos_cuenta_contable");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links the short Fk_codigo_iva to the Codigo key of Ivas. Only one relationship targets
        /// Ivas, so its collection is simply named cartera_vencimientos without a suffix.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey4(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_codigo_iva")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!,
                principalEntityType);
            declaringEntityType.AddNavigation("Fk_codigo_ivaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Ivas),
                propertyInfo: typeof(cartera_vencimientos).GetProperty("Fk_codigo_ivaNavigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(cartera_vencimientos).GetField("<Fk_codigo_ivaNavigation>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            principalEntityType.AddNavigation("cartera_vencimientos",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<cartera_vencimientos>),
                propertyInfo: typeof(Ivas).GetProperty("cartera_vencimientos", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Ivas).GetField("<cartera_vencimientos>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));
            runtimeForeignKey.SetAnnotation("Relational:Name", "FK_Cartera_vencimientos_ivas");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Fk_cuenta_banco_empresa to the Codigo key of Cuentas_banco_empresa; a single
        /// relationship targets that type, so the collection needs no suffix.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey5(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_cuenta_banco_empresa")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!,
                principalEntityType);
            declaringEntityType.AddNavigation("Fk_cuenta_banco_empresaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Cuentas_banco_empresa),
                propertyInfo: typeof(cartera_vencimientos).GetProperty("Fk_cuenta_banco_empresaNavigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(cartera_vencimientos).GetField("<Fk_cuenta_banco_empresaNavigation>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            principalEntityType.AddNavigation("cartera_vencimientos",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<cartera_vencimientos>),
                propertyInfo: typeof(Cuentas_banco_empresa).GetProperty("cartera_vencimientos", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Cuentas_banco_empresa).GetField("<cartera_vencimientos>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));
            runtimeForeignKey.SetAnnotation("Relational:Name", "FK_cartera_vencimientos_cuentas_banco_empresa");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links the long Fk_cuenta_cliente to the Codigo key of Personas_cuentas, again with an
        /// unsuffixed collection on the principal.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey6(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_cuenta_cliente")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!,
                principalEntityType);
            declaringEntityType.AddNavigation("Fk_cuenta_clienteNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Personas_cuentas),
                propertyInfo: typeof(cartera_vencimientos).GetProperty("Fk_cuenta_clienteNavigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(cartera_vencimientos).GetField("<Fk_cuenta_clienteNavigation>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            principalEntityType.AddNavigation("cartera_vencimientos",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<cartera_vencimientos>),
                propertyInfo: typeof(Personas_cuentas).GetProperty("cartera_vencimientos", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Personas_cuentas).GetField("<cartera_vencimientos>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));
            runtimeForeignKey.SetAnnotation("Relational:Name", "FK_cartera_vencimientos_Personas_cuentas");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Third relationship to Asientos_cuentas_contables, through Fk_cuenta_contable_gastos,
        /// with the suffixed collection cartera_vencimientosFk_cuenta_contable_gastosNavigation on
        /// the principal.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey7(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_cuenta_contable_gastos")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!,
                principalEntityType);
            declaringEntityType.AddNavigation("Fk_cuenta_contable_gastosNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Asientos_cuentas_contables),
                propertyInfo: typeof(cartera_vencimientos).GetProperty("Fk_cuenta_contable_gastosNavigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(cartera_vencimientos).GetField("<Fk_cuenta_contable_gastosNavigation>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            principalEntityType.AddNavigation("cartera_vencimientosFk_cuenta_contable_gastosNavigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<cartera_vencimientos>),
                propertyInfo: typeof(Asientos_cuentas_contables).GetProperty("cartera_vencimientosFk_cuenta_contable_gastosNavigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Asientos_cuentas_contables).GetField("<cartera_vencimientosFk_cuenta_contable_gastosNavigation>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));
            runtimeForeignKey.SetAnnotation("Relational:Name", "FK_cartera_vencimientos_Asientos_cuentas_contables");
            return runtimeForeignKey;
        }

        /// <summary>
        /// First of five parallel relationships to the Codigo key of Personas. Personas is also the
        /// target of fk_persona, so all six collections on it are suffixed with the dependent
        /// navigation name.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey8(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_representante")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!,
                principalEntityType);
            declaringEntityType.AddNavigation("Fk_representanteNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Personas),
                propertyInfo: typeof(cartera_vencimientos).GetProperty("Fk_representanteNavigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(cartera_vencimientos).GetField("<Fk_representanteNavigation>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            principalEntityType.AddNavigation("cartera_vencimientosFk_representanteNavigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<cartera_vencimientos>),
                propertyInfo: typeof(Personas).GetProperty("cartera_vencimientosFk_representanteNavigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Personas).GetField("<cartera_vencimientosFk_representanteNavigation>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));
            runtimeForeignKey.SetAnnotation("Relational:Name", "FK_cartera_vencimientos_Representante");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Repeats CreateForeignKey8 for the second slot; only the column, the two navigation names
        /// and the constraint name differ. CreateForeignKey10 to CreateForeignKey12 do the same for
        /// slots three to five.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey9(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_representante2")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!,
                principalEntityType);
            declaringEntityType.AddNavigation("Fk_representante2Navigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Personas),
                propertyInfo: typeof(cartera_vencimientos).GetProperty("Fk_representante2Navigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(cartera_vencimientos).GetField("<Fk_representante2Navigation>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            principalEntityType.AddNavigation("cartera_vencimientosFk_representante2Navigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<cartera_vencimientos>),
                propertyInfo: typeof(Personas).GetProperty("cartera_vencimientosFk_representante2Navigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Personas).GetField("<cartera_vencimientosFk_representante2Navigation>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));
            runtimeForeignKey.SetAnnotation("Relational:Name", "FK_cartera_vencimientos_Representante2");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Third Personas slot; the navigation pair uses the Fk_representante3 names so its
        /// collection on Personas holds only rows referring through this column.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey10(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_representante3")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!,
                principalEntityType);
            declaringEntityType.AddNavigation("Fk_representante3Navigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Personas),
                propertyInfo: typeof(cartera_vencimientos).GetProperty("Fk_representante3Navigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(cartera_vencimientos).GetField("<Fk_representante3Navigation>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            principalEntityType.AddNavigation("cartera_vencimientosFk_representante3Navigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<cartera_vencimientos>),
                propertyInfo: typeof(Personas).GetProperty("cartera_vencimientosFk_representante3Navigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Personas).GetField("<cartera_vencimientosFk_representante3Navigation>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));
            runtimeForeignKey.SetAnnotation("Relational:Name", "FK_cartera_vencimientos_Representante3");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Fourth Personas slot, with the Fk_representante4 navigation pair and constraint.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey11(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_representante4")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!,
                principalEntityType);
            declaringEntityType.AddNavigation("Fk_representante4Navigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Personas),
                propertyInfo: typeof(cartera_vencimientos).GetProperty("Fk_representante4Navigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(cartera_vencimientos).GetField("<Fk_representante4Navigation>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            principalEntityType.AddNavigation("cartera_vencimientosFk_representante4Navigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<cartera_vencimientos>),
                propertyInfo: typeof(Personas).GetProperty("cartera_vencimientosFk_representante4Navigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Personas).GetField("<cartera_vencimientosFk_representante4Navigation>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));
            runtimeForeignKey.SetAnnotation("Relational:Name", "FK_cartera_vencimientos_Representante4");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Fifth Personas slot, with the Fk_representante5 navigation pair and constraint.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey12(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_representante5")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!,
                principalEntityType);
            declaringEntityType.AddNavigation("Fk_representante5Navigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Personas),
                propertyInfo: typeof(cartera_vencimientos).GetProperty("Fk_representante5Navigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(cartera_vencimientos).GetField("<Fk_representante5Navigation>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            principalEntityType.AddNavigation("cartera_vencimientosFk_representante5Navigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<cartera_vencimientos>),
                propertyInfo: typeof(Personas).GetProperty("cartera_vencimientosFk_representante5Navigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Personas).GetField("<cartera_vencimientosFk_representante5Navigation>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));
            runtimeForeignKey.SetAnnotation("Relational:Name", "FK_cartera_vencimientos_Representante5");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Only relationship here with an explicit delete behavior. With SetNull, deleting a
        /// Sepa_cabecera clears Fk_sepa_cabecera on tracked dependents and the relationship also
        /// asks the database to set the column to null. The other 18 relationships keep
        /// ClientSetNull, where EF clears tracked dependents but the database is not asked to act
        /// on delete.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey13(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_sepa_cabecera")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!,
                principalEntityType,
                deleteBehavior: DeleteBehavior.SetNull);
            declaringEntityType.AddNavigation("Fk_sepa_cabeceraNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Sepa_cabecera),
                propertyInfo: typeof(cartera_vencimientos).GetProperty("Fk_sepa_cabeceraNavigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(cartera_vencimientos).GetField("<Fk_sepa_cabeceraNavigation>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            principalEntityType.AddNavigation("cartera_vencimientos",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<cartera_vencimientos>),
                propertyInfo: typeof(Sepa_cabecera).GetProperty("cartera_vencimientos", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Sepa_cabecera).GetField("<cartera_vencimientos>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));
            runtimeForeignKey.SetAnnotation("Relational:Name", "FK_cartera_vencimientos_Sepa_cabecera");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links the short Fk_tipo_documentacion to the Codigo key of Documentacion_tipos, with an
        /// unsuffixed collection on the principal.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey14(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_tipo_documentacion")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!,
                principalEntityType);
            declaringEntityType.AddNavigation("Fk_tipo_documentacionNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Documentacion_tipos),
                propertyInfo: typeof(cartera_vencimientos).GetProperty("Fk_tipo_documentacionNavigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(cartera_vencimientos).GetField("<Fk_tipo_documentacionNavigation>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            principalEntityType.AddNavigation("cartera_vencimientos",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<cartera_vencimientos>),
                propertyInfo: typeof(Documentacion_tipos).GetProperty("cartera_vencimientos", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Documentacion_tipos).GetField("<cartera_vencimientos>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));
            runtimeForeignKey.SetAnnotation("Relational:Name", "FK_cartera_vencimientos_Documentacion_tipos");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Self-reference: the key is id on cartera_vencimientos itself, so the caller passes this
        /// same entity type as both declaring and principal type. A row's Fk_venc_origenNavigation
        /// holds the row whose id it stores, and that row's InverseFk_venc_origenNavigation lists
        /// every row pointing at it.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey15(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_venc_origen")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("id")! })!,
                principalEntityType);
            declaringEntityType.AddNavigation("Fk_venc_origenNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(cartera_vencimientos),
                propertyInfo: typeof(cartera_vencimientos).GetProperty("Fk_venc_origenNavigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(cartera_vencimientos).GetField("<Fk_venc_origenNavigation>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // The inverse collection is declared on cartera_vencimientos too, so both property and
            // backing field are read from this class rather than from a separate principal type.
            principalEntityType.AddNavigation("InverseFk_venc_origenNavigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<cartera_vencimientos>),
                propertyInfo: typeof(cartera_vencimientos).GetProperty("InverseFk_venc_origenNavigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(cartera_vencimientos).GetField("<InverseFk_venc_origenNavigation>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));
            runtimeForeignKey.SetAnnotation("Relational:Name", "FK_Cartera_vencimientos_vencimientos");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links the short fk_divisa to the Codigo key of Divisas, with an unsuffixed collection on
        /// the principal.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey16(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("fk_divisa")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!,
                principalEntityType);
            declaringEntityType.AddNavigation("fk_divisaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Divisas),
                propertyInfo: typeof(cartera_vencimientos).GetProperty("fk_divisaNavigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(cartera_vencimientos).GetField("<fk_divisaNavigation>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            principalEntityType.AddNavigation("cartera_vencimientos",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<cartera_vencimientos>),
                propertyInfo: typeof(Divisas).GetProperty("cartera_vencimientos", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Divisas).GetField("<cartera_vencimientos>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));
            runtimeForeignKey.SetAnnotation("Relational:Name", "FK_cartera_vencimientos_Divisas");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links the int fk_forma_pago to the Codigo key of Formas_de_pago, with an unsuffixed
        /// collection on the principal.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey17(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("fk_forma_pago")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!,
                principalEntityType);
            declaringEntityType.AddNavigation("fk_forma_pagoNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Formas_de_pago),
                propertyInfo: typeof(cartera_vencimientos).GetProperty("fk_forma_pagoNavigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(cartera_vencimientos).GetField("<fk_forma_pagoNavigation>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            principalEntityType.AddNavigation("cartera_vencimientos",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<cartera_vencimientos>),
                propertyInfo: typeof(Formas_de_pago).GetProperty("cartera_vencimientos", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Formas_de_pago).GetField("<cartera_vencimientos>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));
            runtimeForeignKey.SetAnnotation("Relational:Name", "FK_cartera_vencimientos_Formas_de_pago");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Sixth relationship to Personas. Its collection name uses the lower-case
        /// fk_personaNavigation suffix, so it stays distinct from the five Fk_representante
        /// collections on the same type.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey18(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("fk_persona")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!,
                principalEntityType);
            declaringEntityType.AddNavigation("fk_personaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Personas),
                propertyInfo: typeof(cartera_vencimientos).GetProperty("fk_personaNavigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(cartera_vencimientos).GetField("<fk_personaNavigation>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            principalEntityType.AddNavigation("cartera_vencimientosfk_personaNavigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<cartera_vencimientos>),
                propertyInfo: typeof(Personas).GetProperty("cartera_vencimientosfk_personaNavigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Personas).GetField("<cartera_vencimientosfk_personaNavigation>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));
            runtimeForeignKey.SetAnnotation("Relational:Name", "FK_cartera_vencimientos_Personas");
            return runtimeForeignKey;
        }

        /// <summary>
        /// The two-property lists are matched by position: Fk_serie_pago_cuenta pairs with Fk_serie
        /// and Fk_numero_pago_cuenta with Numero. Swapping one list would pair a 4-character string
        /// with a long, and FindKey needs a key declared on exactly those two principal properties
        /// in that order.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey19(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_serie_pago_cuenta")!, declaringEntityType.FindProperty("Fk_numero_pago_cuenta")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Fk_serie")!, principalEntityType.FindProperty("Numero")! })!,
                principalEntityType);
            // The dependent navigation here is named Pagos_cuenta, after the principal type,
            // rather than following the FkNavigation pattern of the other relationships.
            declaringEntityType.AddNavigation("Pagos_cuenta",
                runtimeForeignKey,
                onDependent: true,
                typeof(Pagos_cuenta),
                propertyInfo: typeof(cartera_vencimientos).GetProperty("Pagos_cuenta", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(cartera_vencimientos).GetField("<Pagos_cuenta>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            principalEntityType.AddNavigation("cartera_vencimientos",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<cartera_vencimientos>),
                propertyInfo: typeof(Pagos_cuenta).GetProperty("cartera_vencimientos", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pagos_cuenta).GetField("<cartera_vencimientos>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));
            // Explicit constraint name for the composite relationship; the trailing 1 is part of
            // the name as it stands.
            runtimeForeignKey.SetAnnotation("Relational:Name", "FK_cartera_vencimientos_Pagos_cuenta1");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Called with the type Create returned; sets the relational mapping. Only TableName has a
        /// value, so the entity maps to the cartera_vencimientos table, while the null function,
        /// SQL query and view entries mean it is mapped to none of those.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            // A null schema leaves the table in the database's default schema.
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            runtimeEntityType.AddAnnotation("Relational:TableName", "cartera_vencimientos");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
