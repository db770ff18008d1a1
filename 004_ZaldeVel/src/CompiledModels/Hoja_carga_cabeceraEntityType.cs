/*
 * Describes the Hoja_carga_cabecera table to Entity Framework Core as a prebuilt runtime model.
 * Create registers the entity's 38 scalar properties, its Id primary key, one index per
 * foreign-key column and a unique index over Serie and Numero. Each CreateForeignKeyN then ties
 * one column to a key on another entity and adds a navigation on both ends, and CreateAnnotations
 * maps the type to its table. The foreign-key methods look up properties and keys by name, so they
 * only work after Create has run for this type and for the principal type passed in. Every
 * property name, backing-field name and column facet here must stay in step with the
 * Hoja_carga_cabecera class and the database.
 */
namespace ZaldeVel.CompiledModels
{
    using System;
    using System.Collections.Generic;
    using System.Reflection;
    using ZaldeVel.DataModels;
    using Microsoft.EntityFrameworkCore;
    using Microsoft.EntityFrameworkCore.Infrastructure;
    using Microsoft.EntityFrameworkCore.Metadata;
    using Microsoft.EntityFrameworkCore.Metadata.Internal;

    /// <summary>
    /// The attribute marks this type as EF Core infrastructure rather than public application API,
    /// so its shape follows EF Core's own conventions for runtime models.
    /// </summary>
    [EntityFrameworkInternal]
    public class Hoja_carga_cabeceraEntityType
    {
        /// <summary>
        /// Registers Hoja_carga_cabecera in model and fills in its properties, primary key and
        /// indexes, then returns the entity type so relationships can be attached to it afterwards.
        /// A null baseEntityType registers it with no base type. Foreign keys are not added here;
        /// they are left to the CreateForeignKey methods, which receive the principal entity type
        /// as an argument.
        /// </summary>
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            // The counts declare how many of each member the type will hold: 38 properties, 9
            // foreign keys, 8 unnamed indexes, 1 named index and 1 key, which match what this file
            // adds. Adding or removing a member below means adjusting the matching count, for
            // example a 39th property needs propertyCount 39.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Hoja_carga_cabecera",
                typeof(Hoja_carga_cabecera),
                baseEntityType,
                propertyCount: 38,
                navigationCount: 11,
                foreignKeyCount: 9,
                unnamedIndexCount: 8,
                namedIndexCount: 1,
                keyCount: 1);

            // Id becomes the sole primary key further down. afterSaveBehavior Throw makes EF
            // reject any change to Id once the row has been saved. No valueGenerated argument is
            // passed, so EF does not create Id values itself; code must assign the Guid before the
            // entity is inserted. The sentinel is the value EF compares against to tell an unset
            // property from a set one.
            var id = runtimeEntityType.AddProperty(
                "Id",
                typeof(Guid),
                propertyInfo: typeof(Hoja_carga_cabecera).GetProperty("Id", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Hoja_carga_cabecera).GetField("<Id>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                afterSaveBehavior: PropertySaveBehavior.Throw,
                nullable: false,
                sentinel: new Guid("00000000-0000-0000-0000-000000000000"));
            // Strategy None means SQL Server supplies no IDENTITY or sequence for the column. The
            // same annotation is placed on every property in this method, so no column of this
            // table is filled in by the database.
            id.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable decimal, so a row may hold no quantity at all; null is distinct from zero.
            var cantidadTotal = runtimeEntityType.AddProperty(
                "Cantidad_total",
                typeof(decimal?),
                propertyInfo: typeof(Hoja_carga_cabecera).GetProperty("Cantidad_total", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Hoja_carga_cabecera).GetField("<Cantidad_total>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // decimal(15, 6) keeps 15 digits with 6 after the point, leaving 9 before it:
            // 999999999.999999 is the largest magnitude that fits, and a tenth integer digit does
            // not.
            cantidadTotal.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            cantidadTotal.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // maxLength caps the value at 20 characters; the other string properties below carry
            // their own caps, from 2 for Pais_emcs up to 1000 for the note fields.
            var emcsAduana = runtimeEntityType.AddProperty(
                "Emcs_aduana",
                typeof(string),
                propertyInfo: typeof(Hoja_carga_cabecera).GetProperty("Emcs_aduana", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Hoja_carga_cabecera).GetField("<Emcs_aduana>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 20);
            emcsAduana.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable string of up to 100 characters, the longest cap among the non-note strings.
            var emcsPrecintos = runtimeEntityType.AddProperty(
                "Emcs_precintos",
                typeof(string),
                propertyInfo: typeof(Hoja_carga_cabecera).GetProperty("Emcs_precintos", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Hoja_carga_cabecera).GetField("<Emcs_precintos>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 100);
            emcsPrecintos.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // byte maps to a one-byte column, so stored values run from 0 to 255, with null also
            // allowed; Estado_control_carga below has the same range.
            var estado = runtimeEntityType.AddProperty(
                "Estado",
                typeof(byte?),
                propertyInfo: typeof(Hoja_carga_cabecera).GetProperty("Estado", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Hoja_carga_cabecera).GetField("<Estado>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            estado.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var estadoControlCarga = runtimeEntityType.AddProperty(
                "Estado_control_carga",
                typeof(byte?),
                propertyInfo: typeof(Hoja_carga_cabecera).GetProperty("Estado_control_carga", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Hoja_carga_cabecera).GetField("<Estado_control_carga>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            estadoControlCarga.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fecha_carga and the other Fecha_ properties are nullable DateTime values, so any of
            // them may be absent on a row.
            var fechaCarga = runtimeEntityType.AddProperty(
                "Fecha_carga",
                typeof(DateTime?),
                propertyInfo: typeof(Hoja_carga_cabecera).GetProperty("Fecha_carga", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Hoja_carga_cabecera).GetField("<Fecha_carga>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // The datetime column type stores time in steps of about 3 milliseconds, so a value
            // read back can differ from the one written in its last milliseconds; for example
            // 10:00:00.001 is stored as 10:00:00.000. The same column type is set on each Fecha_
            // property below.
            fechaCarga.AddAnnotation("Relational:ColumnType", "datetime");
            fechaCarga.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var fechaCreacion = runtimeEntityType.AddProperty(
                "Fecha_creacion",
                typeof(DateTime?),
                propertyInfo: typeof(Hoja_carga_cabecera).GetProperty("Fecha_creacion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Hoja_carga_cabecera).GetField("<Fecha_creacion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            fechaCreacion.AddAnnotation("Relational:ColumnType", "datetime");
            fechaCreacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var fechaHora = runtimeEntityType.AddProperty(
                "Fecha_hora",
                typeof(DateTime?),
                propertyInfo: typeof(Hoja_carga_cabecera).GetProperty("Fecha_hora", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Hoja_carga_cabecera).GetField("<Fecha_hora>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            fechaHora.AddAnnotation("Relational:ColumnType", "datetime");
            fechaHora.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var fechaHoraCargaFin = runtimeEntityType.AddProperty(
                "Fecha_hora_carga_fin",
                typeof(DateTime?),
                propertyInfo: typeof(Hoja_carga_cabecera).GetProperty("Fecha_hora_carga_fin", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Hoja_carga_cabecera).GetField("<Fecha_hora_carga_fin>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            fechaHoraCargaFin.AddAnnotation("Relational:ColumnType", "datetime");
            fechaHoraCargaFin.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var fechaModificacion = runtimeEntityType.AddProperty(
                "Fecha_modificacion",
                typeof(DateTime?),
                propertyInfo: typeof(Hoja_carga_cabecera).GetProperty("Fecha_modificacion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Hoja_carga_cabecera).GetField("<Fecha_modificacion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            fechaModificacion.AddAnnotation("Relational:ColumnType", "datetime");
            fechaModificacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fk_centro is the only Fk_ property that is an int without nullable: true, so every
            // row must carry a value; it backs the required relationship built in
            // CreateForeignKey1. Its sentinel 0 is the default of int.
            var fkCentro = runtimeEntityType.AddProperty(
                "Fk_centro",
                typeof(int),
                propertyInfo: typeof(Hoja_carga_cabecera).GetProperty("Fk_centro", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Hoja_carga_cabecera).GetField("<Fk_centro>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: 0);
            fkCentro.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fk_destinatario and Fk_transportista both point at Personas (CreateForeignKey2 and
            // CreateForeignKey8) and share the same 15-character cap.
            var fkDestinatario = runtimeEntityType.AddProperty(
                "Fk_destinatario",
                typeof(string),
                propertyInfo: typeof(Hoja_carga_cabecera).GetProperty("Fk_destinatario", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Hoja_carga_cabecera).GetField("<Fk_destinatario>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 15);
            fkDestinatario.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable Guid, matched in CreateForeignKey3 against the Codigo key of
            // Personas_direcciones; null leaves the row without a linked address.
            var fkDireccionDestinatario = runtimeEntityType.AddProperty(
                "Fk_direccion_destinatario",
                typeof(Guid?),
                propertyInfo: typeof(Hoja_carga_cabecera).GetProperty("Fk_direccion_destinatario", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Hoja_carga_cabecera).GetField("<Fk_direccion_destinatario>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            fkDireccionDestinatario.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable int matched in CreateForeignKey4 against Formas_envio; null means no
            // shipping method is linked.
            var fkFormaEnvio = runtimeEntityType.AddProperty(
                "Fk_forma_envio",
                typeof(int?),
                propertyInfo: typeof(Hoja_carga_cabecera).GetProperty("Fk_forma_envio", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Hoja_carga_cabecera).GetField("<Fk_forma_envio>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            fkFormaEnvio.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Ten-character code matched in CreateForeignKey5 against the Codigo key of Incoterm.
            var fkIncoterm = runtimeEntityType.AddProperty(
                "Fk_incoterm",
                typeof(string),
                propertyInfo: typeof(Hoja_carga_cabecera).GetProperty("Fk_incoterm", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Hoja_carga_cabecera).GetField("<Fk_incoterm>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 10);
            fkIncoterm.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Unlike the other string foreign keys, this one is matched in CreateForeignKey6
            // against the principal's Id property, not a Codigo.
            var fkPerfilJornada = runtimeEntityType.AddProperty(
                "Fk_perfil_jornada",
                typeof(string),
                propertyInfo: typeof(Hoja_carga_cabecera).GetProperty("Fk_perfil_jornada", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Hoja_carga_cabecera).GetField("<Fk_perfil_jornada>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 10);
            fkPerfilJornada.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Eight-character code matched in CreateForeignKey7 against Portes.
            var fkPortes = runtimeEntityType.AddProperty(
                "Fk_portes",
                typeof(string),
                propertyInfo: typeof(Hoja_carga_cabecera).GetProperty("Fk_portes", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Hoja_carga_cabecera).GetField("<Fk_portes>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 8);
            fkPortes.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var fkTransportista = runtimeEntityType.AddProperty(
                "Fk_transportista",
                typeof(string),
                propertyInfo: typeof(Hoja_carga_cabecera).GetProperty("Fk_transportista", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Hoja_carga_cabecera).GetField("<Fk_transportista>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 15);
            fkTransportista.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable bool, so the column holds three states: null, false and true; code reading
            // it must treat null separately from false.
            var impreso = runtimeEntityType.AddProperty(
                "Impreso",
                typeof(bool?),
                propertyInfo: typeof(Hoja_carga_cabecera).GetProperty("Impreso", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Hoja_carga_cabecera).GetField("<Impreso>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            impreso.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Matricula1 and Matricula2 are independent optional strings with the same
            // 40-character cap.
            var matricula1 = runtimeEntityType.AddProperty(
                "Matricula1",
                typeof(string),
                propertyInfo: typeof(Hoja_carga_cabecera).GetProperty("Matricula1", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Hoja_carga_cabecera).GetField("<Matricula1>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 40);
            matricula1.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var matricula2 = runtimeEntityType.AddProperty(
                "Matricula2",
                typeof(string),
                propertyInfo: typeof(Hoja_carga_cabecera).GetProperty("Matricula2", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Hoja_carga_cabecera).GetField("<Matricula2>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 40);
            matricula2.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Notas, Notas_internas and Notas_para_albaran are three separate optional text
            // columns, each capped at 1000 characters.
            var notas = runtimeEntityType.AddProperty(
                "Notas",
                typeof(string),
                propertyInfo: typeof(Hoja_carga_cabecera).GetProperty("Notas", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Hoja_carga_cabecera).GetField("<Notas>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 1000);
            notas.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var notasInternas = runtimeEntityType.AddProperty(
                "Notas_internas",
                typeof(string),
                propertyInfo: typeof(Hoja_carga_cabecera).GetProperty("Notas_internas", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Hoja_carga_cabecera).GetField("<Notas_internas>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 1000);
            notasInternas.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var notasParaAlbaran = runtimeEntityType.AddProperty(
                "Notas_para_albaran",
                typeof(string),
                propertyInfo: typeof(Hoja_carga_cabecera).GetProperty("Notas_para_albaran", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Hoja_carga_cabecera).GetField("<Notas_para_albaran>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 1000);
            notasParaAlbaran.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Numero is a non-nullable long with sentinel 0, the default of long. Together with
            // Serie it forms the unique named index below, so Numero alone need not be unique
            // across the table.
            var numero = runtimeEntityType.AddProperty(
                "Numero",
                typeof(long),
                propertyInfo: typeof(Hoja_carga_cabecera).GetProperty("Numero", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Hoja_carga_cabecera).GetField("<Numero>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: 0L);
            numero.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Capped at two characters.
            var paisEmcs = runtimeEntityType.AddProperty(
                "Pais_emcs",
                typeof(string),
                propertyInfo: typeof(Hoja_carga_cabecera).GetProperty("Pais_emcs", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Hoja_carga_cabecera).GetField("<Pais_emcs>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 2);
            paisEmcs.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Peso_bruto and Peso_neto are nullable decimals mapped below to decimal(15, 3).
            var pesoBruto = runtimeEntityType.AddProperty(
                "Peso_bruto",
                typeof(decimal?),
                propertyInfo: typeof(Hoja_carga_cabecera).GetProperty("Peso_bruto", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Hoja_carga_cabecera).GetField("<Peso_bruto>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // decimal(15, 3) leaves 12 digits before the point and 3 after, so 999999999999.999 is
            // the largest magnitude that fits.
            pesoBruto.AddAnnotation("Relational:ColumnType", "decimal(15, 3)");
            pesoBruto.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var pesoNeto = runtimeEntityType.AddProperty(
                "Peso_neto",
                typeof(decimal?),
                propertyInfo: typeof(Hoja_carga_cabecera).GetProperty("Peso_neto", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Hoja_carga_cabecera).GetField("<Peso_neto>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            pesoNeto.AddAnnotation("Relational:ColumnType", "decimal(15, 3)");
            pesoNeto.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var pesoTotal = runtimeEntityType.AddProperty(
                "Peso_total",
                typeof(decimal?),
                propertyInfo: typeof(Hoja_carga_cabecera).GetProperty("Peso_total", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Hoja_carga_cabecera).GetField("<Peso_total>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // Peso_total keeps six decimals and nine integer digits, unlike Peso_bruto and
            // Peso_neto, which keep three decimals and twelve integer digits.
            pesoTotal.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            pesoTotal.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var prioridad = runtimeEntityType.AddProperty(
                "Prioridad",
                typeof(int?),
                propertyInfo: typeof(Hoja_carga_cabecera).GetProperty("Prioridad", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Hoja_carga_cabecera).GetField("<Prioridad>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            prioridad.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Serie has no nullable: true, so it is a required string of at most 4 characters. It
            // is both the foreign key of CreateForeignKey9 and the leading column of the unique
            // Serie and Numero index.
            var serie = runtimeEntityType.AddProperty(
                "Serie",
                typeof(string),
                propertyInfo: typeof(Hoja_carga_cabecera).GetProperty("Serie", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Hoja_carga_cabecera).GetField("<Serie>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                maxLength: 4);
            serie.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable bool with three states, like Impreso.
            var servicioRepartidor = runtimeEntityType.AddProperty(
                "Servicio_repartidor",
                typeof(bool?),
                propertyInfo: typeof(Hoja_carga_cabecera).GetProperty("Servicio_repartidor", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Hoja_carga_cabecera).GetField("<Servicio_repartidor>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            servicioRepartidor.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Total_pales is a whole number, whereas Total_palets below is a decimal(15, 6); they
            // are two distinct columns, not aliases.
            var totalPales = runtimeEntityType.AddProperty(
                "Total_pales",
                typeof(int?),
                propertyInfo: typeof(Hoja_carga_cabecera).GetProperty("Total_pales", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Hoja_carga_cabecera).GetField("<Total_pales>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            totalPales.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var totalPalets = runtimeEntityType.AddProperty(
                "Total_palets",
                typeof(decimal?),
                propertyInfo: typeof(Hoja_carga_cabecera).GetProperty("Total_palets", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Hoja_carga_cabecera).GetField("<Total_palets>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            totalPalets.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            totalPalets.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Usuario_creacion and Usuario_modificacion allow 30 characters, while Usuario_fin
            // below allows only 20, so the same user name may fit one column but not the other.
            var usuarioCreacion = runtimeEntityType.AddProperty(
                "Usuario_creacion",
                typeof(string),
                propertyInfo: typeof(Hoja_carga_cabecera).GetProperty("Usuario_creacion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Hoja_carga_cabecera).GetField("<Usuario_creacion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 30);
            usuarioCreacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var usuarioFin = runtimeEntityType.AddProperty(
                "Usuario_fin",
                typeof(string),
                propertyInfo: typeof(Hoja_carga_cabecera).GetProperty("Usuario_fin", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Hoja_carga_cabecera).GetField("<Usuario_fin>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 20);
            usuarioFin.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var usuarioModificacion = runtimeEntityType.AddProperty(
                "Usuario_modificacion",
                typeof(string),
                propertyInfo: typeof(Hoja_carga_cabecera).GetProperty("Usuario_modificacion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Hoja_carga_cabecera).GetField("<Usuario_modificacion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 30);
            usuarioModificacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The key uses Id alone; AddKey creates it and SetPrimaryKey makes it the one EF uses
            // to identify rows and to track entities.
            var key = runtimeEntityType.AddKey(
                new[] { id });
            runtimeEntityType.SetPrimaryKey(key);

            // Each of the eight Fk_ columns gets its own non-unique, unnamed index, matching
            // unnamedIndexCount. Serie gets no separate index; lookups by Serie can use the named
            // index below, whose first column it is.
            var fkCentro0 = runtimeEntityType.AddIndex(
                new[] { fkCentro });

            var fkDestinatario0 = runtimeEntityType.AddIndex(
                new[] { fkDestinatario });

            var fkDireccionDestinatario0 = runtimeEntityType.AddIndex(
                new[] { fkDireccionDestinatario });

            var fkFormaEnvio0 = runtimeEntityType.AddIndex(
                new[] { fkFormaEnvio });

            var fkIncoterm0 = runtimeEntityType.AddIndex(
                new[] { fkIncoterm });

            var fkPerfilJornada0 = runtimeEntityType.AddIndex(
                new[] { fkPerfilJornada });

            var fkPortes0 = runtimeEntityType.AddIndex(
                new[] { fkPortes });

            var fkTransportista0 = runtimeEntityType.AddIndex(
                new[] { fkTransportista });

            // Unique over the pair, not each column: rows with Serie A and Numero 5 and with Serie
            // B and Numero 5 can coexist, but a second row with Serie A and Numero 5 is rejected.
            // The name must be unique, and namedIndexCount counts this one.
            var serieNumero = runtimeEntityType.AddIndex(
                new[] { serie, numero },
                name: "IX_Hoja_carga_cabecera",
                unique: true);

            // The returned type is what the CreateForeignKey methods and CreateAnnotations receive
            // as declaringEntityType or runtimeEntityType.
            return runtimeEntityType;
        }

        /// <summary>
        /// Ties Fk_centro to the Codigo key of principalEntityType, whose navigation types show it
        /// is Centros. FindProperty and FindKey return null when Create has not yet run for either
        /// type or when Codigo is not a key of the principal, so the call order matters. Returns
        /// the foreign key so it can be used after this call.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey1(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // required: true matches the non-nullable int Fk_centro. With ClientSetNull, EF tries
            // to null the foreign key of tracked rows when their Centros is deleted; since
            // Fk_centro cannot be null, SaveChanges throws instead, and the database does not
            // cascade. unique: false makes it many rows per center.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_centro") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                required: true,
                unique: false,
                requiredDependent: false,
                ownership: false);

            // onDependent: true places a single Centros reference on each Hoja_carga_cabecera; it
            // is read and written through the auto-property backing field, so renaming the
            // property breaks both lookups here.
            var fk_centroNavigation = declaringEntityType.AddNavigation("Fk_centroNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Centros),
                propertyInfo: typeof(Hoja_carga_cabecera).GetProperty("Fk_centroNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Hoja_carga_cabecera).GetField("<Fk_centroNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // The principal side gets a collection of all Hoja_carga_cabecera rows that point at
            // that Centros row.
            var hoja_carga_cabecera = principalEntityType.AddNavigation("Hoja_carga_cabecera",
                runtimeForeignKey,
                onDependent: false,
                typeof(System.Collections.Generic.ICollection<Hoja_carga_cabecera>),
                propertyInfo: typeof(Centros).GetProperty("Hoja_carga_cabecera", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Centros).GetField("<Hoja_carga_cabecera>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // Names the constraint in the database; each foreign key in this file gets a different
            // name.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Hoja_carga_cabecera_Centros");

            return runtimeForeignKey;
        }

        /// <summary>
        /// Ties Fk_destinatario to the Codigo key of the Personas principal. The relationship is
        /// optional, so with ClientSetNull, deleting a tracked Personas sets Fk_destinatario to
        /// null on the tracked rows that point at it, and no cascade happens in the database.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey2(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_destinatario") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                required: false,
                unique: false,
                requiredDependent: false,
                ownership: false);

            var fk_destinatarioNavigation = declaringEntityType.AddNavigation("Fk_destinatarioNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Personas),
                propertyInfo: typeof(Hoja_carga_cabecera).GetProperty("Fk_destinatarioNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Hoja_carga_cabecera).GetField("<Fk_destinatarioNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // Personas is the principal of two relationships from this type, so each side gets its
            // own collection name: this one for destinatario and another for transportista in
            // CreateForeignKey8. Reusing one name for both would clash on Personas.
            var hoja_carga_cabeceraFk_destinatarioNavigation = principalEntityType.AddNavigation("Hoja_carga_cabeceraFk_destinatarioNavigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(System.Collections.Generic.ICollection<Hoja_carga_cabecera>),
                propertyInfo: typeof(Personas).GetProperty("Hoja_carga_cabeceraFk_destinatarioNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Personas).GetField("<Hoja_carga_cabeceraFk_destinatarioNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Hoja_carga_cabecera_personas_destinatarios");

            return runtimeForeignKey;
        }

        /// <summary>
        /// Ties the nullable Guid Fk_direccion_destinatario to the Codigo key of
        /// Personas_direcciones, optional and many-to-one, with the same ClientSetNull handling as
        /// the other optional keys.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey3(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_direccion_destinatario") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                required: false,
                unique: false,
                requiredDependent: false,
                ownership: false);

            var fk_direccion_destinatarioNavigation = declaringEntityType.AddNavigation("Fk_direccion_destinatarioNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Personas_direcciones),
                propertyInfo: typeof(Hoja_carga_cabecera).GetProperty("Fk_direccion_destinatarioNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Hoja_carga_cabecera).GetField("<Fk_direccion_destinatarioNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            var hoja_carga_cabecera = principalEntityType.AddNavigation("Hoja_carga_cabecera",
                runtimeForeignKey,
                onDependent: false,
                typeof(System.Collections.Generic.ICollection<Hoja_carga_cabecera>),
                propertyInfo: typeof(Personas_direcciones).GetProperty("Hoja_carga_cabecera", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Personas_direcciones).GetField("<Hoja_carga_cabecera>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Hoja_carga_cabecera_personas_direcciones_destinatarios");

            return runtimeForeignKey;
        }

        /// <summary>
        /// Ties Fk_forma_envio to the Codigo key of Formas_envio; optional, so deleting a tracked
        /// Formas_envio nulls Fk_forma_envio on its tracked rows.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey4(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_forma_envio") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                required: false,
                unique: false,
                requiredDependent: false,
                ownership: false);

            var fk_forma_envioNavigation = declaringEntityType.AddNavigation("Fk_forma_envioNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Formas_envio),
                propertyInfo: typeof(Hoja_carga_cabecera).GetProperty("Fk_forma_envioNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Hoja_carga_cabecera).GetField("<Fk_forma_envioNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            var hoja_carga_cabecera = principalEntityType.AddNavigation("Hoja_carga_cabecera",
                runtimeForeignKey,
                onDependent: false,
                typeof(System.Collections.Generic.ICollection<Hoja_carga_cabecera>),
                propertyInfo: typeof(Formas_envio).GetProperty("Hoja_carga_cabecera", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Formas_envio).GetField("<Hoja_carga_cabecera>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Hoja_carga_cabecera_Formas_envio");

            return runtimeForeignKey;
        }

        /// <summary>
        /// Ties Fk_incoterm to the Codigo key of Incoterm; optional, many rows per Incoterm.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey5(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_incoterm") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                required: false,
                unique: false,
                requiredDependent: false,
                ownership: false);

            var fk_incotermNavigation = declaringEntityType.AddNavigation("Fk_incotermNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Incoterm),
                propertyInfo: typeof(Hoja_carga_cabecera).GetProperty("Fk_incotermNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Hoja_carga_cabecera).GetField("<Fk_incotermNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            var hoja_carga_cabecera = principalEntityType.AddNavigation("Hoja_carga_cabecera",
                runtimeForeignKey,
                onDependent: false,
                typeof(System.Collections.Generic.ICollection<Hoja_carga_cabecera>),
                propertyInfo: typeof(Incoterm).GetProperty("Hoja_carga_cabecera", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Incoterm).GetField("<Hoja_carga_cabecera>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Hoja_carga_cabecera_Incoterm");

            return runtimeForeignKey;
        }

        /// <summary>
        /// Ties Fk_perfil_jornada to Perfiles_jornadas, but through that type's Id property rather
        /// than a Codigo, so FindKey finds a key only when Id is a key there.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey6(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_perfil_jornada") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Id") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                required: false,
                unique: false,
                requiredDependent: false,
                ownership: false);

            var fk_perfil_jornadaNavigation = declaringEntityType.AddNavigation("Fk_perfil_jornadaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Perfiles_jornadas),
                propertyInfo: typeof(Hoja_carga_cabecera).GetProperty("Fk_perfil_jornadaNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Hoja_carga_cabecera).GetField("<Fk_perfil_jornadaNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            var hoja_carga_cabecera = principalEntityType.AddNavigation("Hoja_carga_cabecera",
                runtimeForeignKey,
                onDependent: false,
                typeof(System.Collections.Generic.ICollection<Hoja_carga_cabecera>),
                propertyInfo: typeof(Perfiles_jornadas).GetProperty("Hoja_carga_cabecera", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Perfiles_jornadas).GetField("<Hoja_carga_cabecera>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Hoja_carga_cabecera_Perfiles_jornadas");

            return runtimeForeignKey;
        }

        /// <summary>
        /// Ties Fk_portes to the Codigo key of Portes; optional, with ClientSetNull on delete.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey7(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_portes") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                required: false,
                unique: false,
                requiredDependent: false,
                ownership: false);

            var fk_portesNavigation = declaringEntityType.AddNavigation("Fk_portesNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Portes),
                propertyInfo: typeof(Hoja_carga_cabecera).GetProperty("Fk_portesNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Hoja_carga_cabecera).GetField("<Fk_portesNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            var hoja_carga_cabecera = principalEntityType.AddNavigation("Hoja_carga_cabecera",
                runtimeForeignKey,
                onDependent: false,
                typeof(System.Collections.Generic.ICollection<Hoja_carga_cabecera>),
                propertyInfo: typeof(Portes).GetProperty("Hoja_carga_cabecera", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Portes).GetField("<Hoja_carga_cabecera>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Hoja_carga_cabecera_Portes");

            return runtimeForeignKey;
        }

        /// <summary>
        /// The second relationship to Personas, this time through Fk_transportista. It is separate
        /// from the destinatario link, so one row may name two different Personas rows, or the same
        /// one twice.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey8(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_transportista") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                required: false,
                unique: false,
                requiredDependent: false,
                ownership: false);

            var fk_transportistaNavigation = declaringEntityType.AddNavigation("Fk_transportistaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Personas),
                propertyInfo: typeof(Hoja_carga_cabecera).GetProperty("Fk_transportistaNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Hoja_carga_cabecera).GetField("<Fk_transportistaNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // A collection name distinct from the one in CreateForeignKey2, so Personas can list
            // the rows where it is the carrier apart from those where it is the recipient.
            var hoja_carga_cabeceraFk_transportistaNavigation = principalEntityType.AddNavigation("Hoja_carga_cabeceraFk_transportistaNavigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(System.Collections.Generic.ICollection<Hoja_carga_cabecera>),
                propertyInfo: typeof(Personas).GetProperty("Hoja_carga_cabeceraFk_transportistaNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Personas).GetField("<Hoja_carga_cabeceraFk_transportistaNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Hoja_carga_cabecera_Personas");

            return runtimeForeignKey;
        }

        /// <summary>
        /// Ties Serie to the Serie key of Series_hojas_carga; required, matching the non-nullable
        /// string Serie. Because the foreign key cannot be nulled, SaveChanges throws when a
        /// tracked series is deleted while tracked rows still use it. Serie is also the first
        /// column of the unique Serie and Numero index, so numbering is scoped within a series.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey9(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Serie") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Serie") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                required: true,
                unique: false,
                requiredDependent: false,
                ownership: false);

            // A single Series_hojas_carga reference on each Hoja_carga_cabecera, backed by the
            // SerieNavigation auto-property field.
            var serieNavigation = declaringEntityType.AddNavigation("SerieNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Series_hojas_carga),
                propertyInfo: typeof(Hoja_carga_cabecera).GetProperty("SerieNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Hoja_carga_cabecera).GetField("<SerieNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            var hoja_carga_cabecera = principalEntityType.AddNavigation("Hoja_carga_cabecera",
                runtimeForeignKey,
                onDependent: false,
                typeof(System.Collections.Generic.ICollection<Hoja_carga_cabecera>),
                propertyInfo: typeof(Series_hojas_carga).GetProperty("Hoja_carga_cabecera", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Series_hojas_carga).GetField("<Hoja_carga_cabecera>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // Names the database constraint for the Serie relationship.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Hoja_carga_cabecera_Series_hojas_carga");

            return runtimeForeignKey;
        }

        /// <summary>
        /// Maps the entity to a plain table: with no function, SQL query or view set, EF reads and
        /// writes the table named below. A null schema leaves the table in the connection's default
        /// schema.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            // The table name equals the class name; if the table is renamed in the database, only
            // this value has to change, not the class.
            runtimeEntityType.AddAnnotation("Relational:TableName", "Hoja_carga_cabecera");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
