/*
 * Builds the EF Core runtime metadata for the Hist_fpte_lin entity as a prebuilt RuntimeModel
 * entry rather than through conventions. Create registers the entity type with each scalar
 * property, its nullability, maximum length and any explicit SQL Server column type, then sets
 * IdAuto as the primary key and adds an index on Fk_campana. CreateForeignKey1 links the type to
 * Hist_fpte_cab through Fk_campana and adds a navigation on each side, and CreateAnnotations maps
 * the type to the Hist_fpte_lin table. Create has to run for both this type and Hist_fpte_cab
 * before CreateForeignKey1, because that method finds its properties and key by name.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq.Expressions;
using ZaldeVel;
using ZaldeVel.DataModels;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Storage;
using System.Reflection;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Internal;
#pragma warning disable 219, 612, 618
#nullable disable

namespace ZaldeVel.CompiledModels
{
    /// <summary>
    /// The attribute marks the class as part of EF Core's internal API surface, which EF Core does
    /// not promise to keep stable between releases.
    /// </summary>
    [EntityFrameworkInternal]
    public class Hist_fpte_linEntityType
    {
        /// <summary>
        /// Adds the entity type to model and fills it with its scalar properties, primary key and
        /// index, then returns it so the same object can be passed to CreateForeignKey1 and
        /// CreateAnnotations. With the default null baseEntityType the type is a root with no
        /// inheritance. Each reflection lookup below uses DeclaredOnly and the exact property name,
        /// so if a property is renamed, removed or moved to a base class of Hist_fpte_lin,
        /// GetProperty and GetField return null for it.
        /// </summary>
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            // The counts match what is added: 66 AddProperty calls follow, plus one key, one
            // unnamed index, one foreign key and one navigation on this type, all from this method
            // and CreateForeignKey1; the collection navigation there belongs to Hist_fpte_cab.
            // Adding or removing a property below therefore goes with a change to propertyCount.
            // The first argument is the full CLR name, used as the entity type's name in the
            // model.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Hist_fpte_lin",
                typeof(Hist_fpte_lin),
                baseEntityType,
                propertyCount: 66,
                navigationCount: 1,
                foreignKeyCount: 1,
                unnamedIndexCount: 1,
                keyCount: 1);

            // IdAuto becomes the primary key at the end of Create, so it has no nullable flag and
            // maps to a NOT NULL column of at most 100 characters. PropertySaveBehavior.Throw
            // means that once a row is saved, changing IdAuto on the tracked entity makes
            // SaveChanges throw instead of issuing an update of the key. No value generation is
            // configured, so the application sets the key before the entity is added.
            var idAuto = runtimeEntityType.AddProperty(
                "IdAuto",
                typeof(string),
                propertyInfo: typeof(Hist_fpte_lin).GetProperty("IdAuto", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Hist_fpte_lin).GetField("<IdAuto>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                afterSaveBehavior: PropertySaveBehavior.Throw,
                maxLength: 100);
            // Telling the SQL Server provider that the strategy is None keeps the key from being
            // treated as IDENTITY or a sequence. Every property in Create carries this same
            // annotation, so no column of this entity gets database-generated values from this
            // model.
            idAuto.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // An optional surname-style string column limited to 100 characters. Without an
            // explicit column type, a string with maxLength 100 maps to nvarchar(100) on SQL
            // Server, so a 101-character value reaches the database and fails there on save, with
            // SQL Server's default settings, rather than being cut short by EF.
            var apellido1 = runtimeEntityType.AddProperty(
                "Apellido1",
                typeof(string),
                propertyInfo: typeof(Hist_fpte_lin).GetProperty("Apellido1", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Hist_fpte_lin).GetField("<Apellido1>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 100);
            apellido1.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Same shape as Apellido1: nullable, at most 100 characters, and the value is stored
            // exactly as assigned.
            var apellido2 = runtimeEntityType.AddProperty(
                "Apellido2",
                typeof(string),
                propertyInfo: typeof(Hist_fpte_lin).GetProperty("Apellido2", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Hist_fpte_lin).GetField("<Apellido2>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 100);
            apellido2.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The name contains ñ, and the strings passed to AddProperty, GetProperty and GetField
            // must match the C# identifier character for character, including the backing field
            // name, or the reflection lookups return null. As an int? with nullable true, null
            // means "not set" and no sentinel is needed.
            var año_plantacion_finca = runtimeEntityType.AddProperty(
                "Año_plantacion_finca",
                typeof(int?),
                propertyInfo: typeof(Hist_fpte_lin).GetProperty("Año_plantacion_finca", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Hist_fpte_lin).GetField("<Año_plantacion_finca>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            año_plantacion_finca.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Mirrors Año_plantacion_finca: a nullable int column whose null value stands for "no
            // value", distinct from 0.
            var año_plantacion_parcela = runtimeEntityType.AddProperty(
                "Año_plantacion_parcela",
                typeof(int?),
                propertyInfo: typeof(Hist_fpte_lin).GetProperty("Año_plantacion_parcela", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Hist_fpte_lin).GetField("<Año_plantacion_parcela>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            año_plantacion_parcela.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A bool? maps to a nullable bit column, giving three states: null, false and true.
            // Code that reads it has to handle null separately from false.
            var cGS_finca = runtimeEntityType.AddProperty(
                "CGS_finca",
                typeof(bool?),
                propertyInfo: typeof(Hist_fpte_lin).GetProperty("CGS_finca", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Hist_fpte_lin).GetField("<CGS_finca>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            cGS_finca.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Same three-state nullable bit as CGS_finca.
            var cGS_parcela = runtimeEntityType.AddProperty(
                "CGS_parcela",
                typeof(bool?),
                propertyInfo: typeof(Hist_fpte_lin).GetProperty("CGS_parcela", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Hist_fpte_lin).GetField("<CGS_parcela>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            cGS_parcela.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Codigo is a non-nullable int with no nullable flag, so the column is NOT NULL. The
            // sentinel 0 equals default(int): an entity whose Codigo was never assigned is saved
            // with 0, because with no value generation EF sends the CLR value unchanged.
            var codigo = runtimeEntityType.AddProperty(
                "Codigo",
                typeof(int),
                propertyInfo: typeof(Hist_fpte_lin).GetProperty("Codigo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Hist_fpte_lin).GetField("<Codigo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: 0);
            codigo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The 5-character limit applies to this optional string, so a 6-character value such
            // as a padded code fails on save rather than being stored partially.
            var codigo_catastral = runtimeEntityType.AddProperty(
                "Codigo_catastral",
                typeof(string),
                propertyInfo: typeof(Hist_fpte_lin).GetProperty("Codigo_catastral", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Hist_fpte_lin).GetField("<Codigo_catastral>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 5);
            codigo_catastral.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A Guid? maps to a nullable uniqueidentifier column. Nothing here generates it, so it
            // stays null unless the application assigns a value.
            var codigo_municipio = runtimeEntityType.AddProperty(
                "Codigo_municipio",
                typeof(Guid?),
                propertyInfo: typeof(Hist_fpte_lin).GetProperty("Codigo_municipio", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Hist_fpte_lin).GetField("<Codigo_municipio>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            codigo_municipio.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Optional string capped at 10 characters; the cap is on characters, not bytes,
            // because the default string mapping is Unicode.
            var codigo_postal = runtimeEntityType.AddProperty(
                "Codigo_postal",
                typeof(string),
                propertyInfo: typeof(Hist_fpte_lin).GetProperty("Codigo_postal", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Hist_fpte_lin).GetField("<Codigo_postal>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 10);
            codigo_postal.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Optional string capped at 4 characters.
            var codigo_provincia = runtimeEntityType.AddProperty(
                "Codigo_provincia",
                typeof(string),
                propertyInfo: typeof(Hist_fpte_lin).GetProperty("Codigo_provincia", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Hist_fpte_lin).GetField("<Codigo_provincia>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 4);
            codigo_provincia.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The finca and parcela variants of this code share the same 30-character limit and
            // both allow null.
            var codigo_pv_rvc_finca = runtimeEntityType.AddProperty(
                "Codigo_pv_rvc_finca",
                typeof(string),
                propertyInfo: typeof(Hist_fpte_lin).GetProperty("Codigo_pv_rvc_finca", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Hist_fpte_lin).GetField("<Codigo_pv_rvc_finca>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 30);
            codigo_pv_rvc_finca.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var codigo_pv_rvc_parcela = runtimeEntityType.AddProperty(
                "Codigo_pv_rvc_parcela",
                typeof(string),
                propertyInfo: typeof(Hist_fpte_lin).GetProperty("Codigo_pv_rvc_parcela", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Hist_fpte_lin).GetField("<Codigo_pv_rvc_parcela>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 30);
            codigo_pv_rvc_parcela.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable bit column; null, false and true are all distinct stored states.
            var declara_DUN = runtimeEntityType.AddProperty(
                "Declara_DUN",
                typeof(bool?),
                propertyInfo: typeof(Hist_fpte_lin).GetProperty("Declara_DUN", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Hist_fpte_lin).GetField("<Declara_DUN>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            declara_DUN.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // These description-style strings, like several others in Create, all share the
            // 100-character limit and allow null.
            var descMunicipio = runtimeEntityType.AddProperty(
                "DescMunicipio",
                typeof(string),
                propertyInfo: typeof(Hist_fpte_lin).GetProperty("DescMunicipio", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Hist_fpte_lin).GetField("<DescMunicipio>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 100);
            descMunicipio.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var desc_parcela = runtimeEntityType.AddProperty(
                "Desc_parcela",
                typeof(string),
                propertyInfo: typeof(Hist_fpte_lin).GetProperty("Desc_parcela", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Hist_fpte_lin).GetField("<Desc_parcela>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 100);
            desc_parcela.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var desc_variedad = runtimeEntityType.AddProperty(
                "Desc_variedad",
                typeof(string),
                propertyInfo: typeof(Hist_fpte_lin).GetProperty("Desc_variedad", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Hist_fpte_lin).GetField("<Desc_variedad>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 100);
            desc_variedad.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var descripcion = runtimeEntityType.AddProperty(
                "Descripcion",
                typeof(string),
                propertyInfo: typeof(Hist_fpte_lin).GetProperty("Descripcion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Hist_fpte_lin).GetField("<Descripcion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 100);
            descripcion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Stored as decimal?, with the SQL Server type set explicitly below instead of EF's
            // default decimal mapping.
            var dif_catastro_sup_total = runtimeEntityType.AddProperty(
                "Dif_catastro_sup_total",
                typeof(decimal?),
                propertyInfo: typeof(Hist_fpte_lin).GetProperty("Dif_catastro_sup_total", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Hist_fpte_lin).GetField("<Dif_catastro_sup_total>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // decimal(17, 4) keeps 17 digits in total, 4 of them after the point, so the widest
            // value is 13 integer digits plus 4 decimals, for example 1234567890123.4567. A value
            // with more integer digits overflows on save.
            dif_catastro_sup_total.AddAnnotation("Relational:ColumnType", "decimal(17, 4)");
            dif_catastro_sup_total.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A second nullable decimal with its own precision, set below.
            var diff = runtimeEntityType.AddProperty(
                "Diff",
                typeof(decimal?),
                propertyInfo: typeof(Hist_fpte_lin).GetProperty("Diff", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Hist_fpte_lin).GetField("<Diff>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // decimal(15, 6) leaves 9 digits before the point and 6 after, so 123456789.123456
            // fits while 1234567890.0 does not. Its scale of 6 is finer than the 4 used by the
            // surface columns in Create.
            diff.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            diff.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Optional string of up to 200 characters, one of the longer text columns together
            // with Nombre.
            var direccion_sigpac = runtimeEntityType.AddProperty(
                "Direccion_sigpac",
                typeof(string),
                propertyInfo: typeof(Hist_fpte_lin).GetProperty("Direccion_sigpac", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Hist_fpte_lin).GetField("<Direccion_sigpac>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 200);
            direccion_sigpac.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A byte? maps to a nullable tinyint column, so stored values range from 0 to 255, or
            // null.
            var estado = runtimeEntityType.AddProperty(
                "Estado",
                typeof(byte?),
                propertyInfo: typeof(Hist_fpte_lin).GetProperty("Estado", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Hist_fpte_lin).GetField("<Estado>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            estado.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Both dates are nullable DateTime values whose SQL Server types are set explicitly.
            var fecha_baja = runtimeEntityType.AddProperty(
                "Fecha_baja",
                typeof(DateTime?),
                propertyInfo: typeof(Hist_fpte_lin).GetProperty("Fecha_baja", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Hist_fpte_lin).GetField("<Fecha_baja>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // The SQL date type keeps no time of day: a DateTime of 14:30 on some day is read back
            // as midnight of that same day.
            fecha_baja.AddAnnotation("Relational:ColumnType", "date");
            fecha_baja.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable DateTime stored with the datetime type set below.
            var fecha_creacion = runtimeEntityType.AddProperty(
                "Fecha_creacion",
                typeof(DateTime?),
                propertyInfo: typeof(Hist_fpte_lin).GetProperty("Fecha_creacion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Hist_fpte_lin).GetField("<Fecha_creacion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // The SQL Server datetime type keeps the time of day but rounds fractional seconds to
            // increments of .000, .003 or .007, so a value with milliseconds 001 comes back as
            // 000. Code comparing the stored value with the in-memory one has to allow for this.
            fecha_creacion.AddAnnotation("Relational:ColumnType", "datetime");
            fecha_creacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Same nullable datetime mapping and rounding as Fecha_creacion.
            var fecha_modificacion = runtimeEntityType.AddProperty(
                "Fecha_modificacion",
                typeof(DateTime?),
                propertyInfo: typeof(Hist_fpte_lin).GetProperty("Fecha_modificacion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Hist_fpte_lin).GetField("<Fecha_modificacion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // datetime precision as for Fecha_creacion; only Fecha_baja uses date in this entity.
            fecha_modificacion.AddAnnotation("Relational:ColumnType", "datetime");
            fecha_modificacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fk_campana is the dependent side of the only relationship built by CreateForeignKey1
            // and is also indexed at the end of Create. It is a required int with sentinel 0. When
            // Fk_campanaNavigation points at a tracked Hist_fpte_cab, EF's fixup copies that
            // principal's Campaña key value into this property, so it need not be set by hand in
            // that case.
            var fk_campana = runtimeEntityType.AddProperty(
                "Fk_campana",
                typeof(int),
                propertyInfo: typeof(Hist_fpte_lin).GetProperty("Fk_campana", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Hist_fpte_lin).GetField("<Fk_campana>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: 0);
            fk_campana.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Unlike Fk_campana, this property is used by no foreign key in CreateForeignKey1. It
            // is a plain optional string of up to 15 characters, and no relationship in this model
            // checks its value.
            var fk_entidad = runtimeEntityType.AddProperty(
                "Fk_entidad",
                typeof(string),
                propertyInfo: typeof(Hist_fpte_lin).GetProperty("Fk_entidad", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Hist_fpte_lin).GetField("<Fk_entidad>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 15);
            fk_entidad.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Same plain optional 15-character string as Fk_entidad; no relationship is configured
            // for it here.
            var fk_entidad2 = runtimeEntityType.AddProperty(
                "Fk_entidad2",
                typeof(string),
                propertyInfo: typeof(Hist_fpte_lin).GetProperty("Fk_entidad2", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Hist_fpte_lin).GetField("<Fk_entidad2>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 15);
            fk_entidad2.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Another optional 15-character string; no foreign key or navigation in this model
            // refers to it.
            var fk_persona = runtimeEntityType.AddProperty(
                "Fk_persona",
                typeof(string),
                propertyInfo: typeof(Hist_fpte_lin).GetProperty("Fk_persona", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Hist_fpte_lin).GetField("<Fk_persona>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 15);
            fk_persona.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Optional 15-character string with no relationship configured in this model.
            var fk_representante1 = runtimeEntityType.AddProperty(
                "Fk_representante1",
                typeof(string),
                propertyInfo: typeof(Hist_fpte_lin).GetProperty("Fk_representante1", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Hist_fpte_lin).GetField("<Fk_representante1>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 15);
            fk_representante1.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Optional string limited to 22 characters; as with the other Fk_ strings, no
            // relationship uses it.
            var fk_variedad = runtimeEntityType.AddProperty(
                "Fk_variedad",
                typeof(string),
                propertyInfo: typeof(Hist_fpte_lin).GetProperty("Fk_variedad", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Hist_fpte_lin).GetField("<Fk_variedad>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 22);
            fk_variedad.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Optional string of up to 20 characters. Id_parcela, which follows, is an int?
            // instead, so these identifiers do not share one type.
            var id_finca = runtimeEntityType.AddProperty(
                "Id_finca",
                typeof(string),
                propertyInfo: typeof(Hist_fpte_lin).GetProperty("Id_finca", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Hist_fpte_lin).GetField("<Id_finca>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 20);
            id_finca.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable int; null and 0 are different stored values.
            var id_parcela = runtimeEntityType.AddProperty(
                "Id_parcela",
                typeof(int?),
                propertyInfo: typeof(Hist_fpte_lin).GetProperty("Id_parcela", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Hist_fpte_lin).GetField("<Id_parcela>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            id_parcela.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Optional string of up to 50 characters.
            var id_recinto = runtimeEntityType.AddProperty(
                "Id_recinto",
                typeof(string),
                propertyInfo: typeof(Hist_fpte_lin).GetProperty("Id_recinto", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Hist_fpte_lin).GetField("<Id_recinto>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 50);
            id_recinto.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // This and the next two identification strings share the 20-character limit and allow
            // null.
            var identificacionEntidad = runtimeEntityType.AddProperty(
                "IdentificacionEntidad",
                typeof(string),
                propertyInfo: typeof(Hist_fpte_lin).GetProperty("IdentificacionEntidad", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Hist_fpte_lin).GetField("<IdentificacionEntidad>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 20);
            identificacionEntidad.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Same 20-character optional string as IdentificacionEntidad.
            var identificacionEntidad2 = runtimeEntityType.AddProperty(
                "IdentificacionEntidad2",
                typeof(string),
                propertyInfo: typeof(Hist_fpte_lin).GetProperty("IdentificacionEntidad2", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Hist_fpte_lin).GetField("<IdentificacionEntidad2>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 20);
            identificacionEntidad2.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Same 20-character optional string as the two before it.
            var identificacionPersona = runtimeEntityType.AddProperty(
                "IdentificacionPersona",
                typeof(string),
                propertyInfo: typeof(Hist_fpte_lin).GetProperty("IdentificacionPersona", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Hist_fpte_lin).GetField("<IdentificacionPersona>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 20);
            identificacionPersona.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Optional string capped at 6 characters.
            var ine = runtimeEntityType.AddProperty(
                "Ine",
                typeof(string),
                propertyInfo: typeof(Hist_fpte_lin).GetProperty("Ine", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Hist_fpte_lin).GetField("<Ine>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 6);
            ine.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Optional string of up to 200 characters.
            var nombre = runtimeEntityType.AddProperty(
                "Nombre",
                typeof(string),
                propertyInfo: typeof(Hist_fpte_lin).GetProperty("Nombre", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Hist_fpte_lin).GetField("<Nombre>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 200);
            nombre.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // This and the next three name properties share a 402-character limit and allow null.
            var nombreCompleto = runtimeEntityType.AddProperty(
                "NombreCompleto",
                typeof(string),
                propertyInfo: typeof(Hist_fpte_lin).GetProperty("NombreCompleto", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Hist_fpte_lin).GetField("<NombreCompleto>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 402);
            nombreCompleto.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Optional string of up to 402 characters, the same limit as NombreCompleto.
            var nombreCompletoEntidad = runtimeEntityType.AddProperty(
                "NombreCompletoEntidad",
                typeof(string),
                propertyInfo: typeof(Hist_fpte_lin).GetProperty("NombreCompletoEntidad", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Hist_fpte_lin).GetField("<NombreCompletoEntidad>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 402);
            nombreCompletoEntidad.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Same 402-character optional string as NombreCompletoEntidad.
            var nombreCompletoEntidad2 = runtimeEntityType.AddProperty(
                "NombreCompletoEntidad2",
                typeof(string),
                propertyInfo: typeof(Hist_fpte_lin).GetProperty("NombreCompletoEntidad2", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Hist_fpte_lin).GetField("<NombreCompletoEntidad2>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 402);
            nombreCompletoEntidad2.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Last of the four 402-character optional name strings.
            var nombreRepresentante = runtimeEntityType.AddProperty(
                "NombreRepresentante",
                typeof(string),
                propertyInfo: typeof(Hist_fpte_lin).GetProperty("NombreRepresentante", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Hist_fpte_lin).GetField("<NombreRepresentante>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 402);
            nombreRepresentante.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable int count; null stands for "no value" rather than zero.
            var num_elementos = runtimeEntityType.AddProperty(
                "Num_elementos",
                typeof(int?),
                propertyInfo: typeof(Hist_fpte_lin).GetProperty("Num_elementos", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Hist_fpte_lin).GetField("<Num_elementos>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            num_elementos.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The longest string in this entity, limited to 500 characters and nullable.
            var observaciones = runtimeEntityType.AddProperty(
                "Observaciones",
                typeof(string),
                propertyInfo: typeof(Hist_fpte_lin).GetProperty("Observaciones", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Hist_fpte_lin).GetField("<Observaciones>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 500);
            observaciones.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Optional string of up to 100 characters.
            var paraje = runtimeEntityType.AddProperty(
                "Paraje",
                typeof(string),
                propertyInfo: typeof(Hist_fpte_lin).GetProperty("Paraje", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Hist_fpte_lin).GetField("<Paraje>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 100);
            paraje.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Parcela is a string of up to 10 characters, while Id_parcela is an int?, so the two
            // are stored in different column types.
            var parcela = runtimeEntityType.AddProperty(
                "Parcela",
                typeof(string),
                propertyInfo: typeof(Hist_fpte_lin).GetProperty("Parcela", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Hist_fpte_lin).GetField("<Parcela>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 10);
            parcela.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable decimal whose column type is narrowed below.
            var particion = runtimeEntityType.AddProperty(
                "Particion",
                typeof(decimal?),
                propertyInfo: typeof(Hist_fpte_lin).GetProperty("Particion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Hist_fpte_lin).GetField("<Particion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // decimal(5, 2) keeps 3 digits before the point and 2 after, so the largest value is
            // 999.99. Assigning 1000 or more makes the save fail with an arithmetic overflow from
            // SQL Server; 12.345 has more decimals than the column keeps.
            particion.AddAnnotation("Relational:ColumnType", "decimal(5, 2)");
            particion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable bit, with null, false and true as separate states.
            var persona_juridica = runtimeEntityType.AddProperty(
                "Persona_juridica",
                typeof(bool?),
                propertyInfo: typeof(Hist_fpte_lin).GetProperty("Persona_juridica", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Hist_fpte_lin).GetField("<Persona_juridica>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            persona_juridica.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Optional string of up to 10 characters, the same limit as Parcela.
            var poligono = runtimeEntityType.AddProperty(
                "Poligono",
                typeof(string),
                propertyInfo: typeof(Hist_fpte_lin).GetProperty("Poligono", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Hist_fpte_lin).GetField("<Poligono>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 10);
            poligono.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Optional string of up to 20 characters.
            var ref_catastral_urbana = runtimeEntityType.AddProperty(
                "Ref_catastral_urbana",
                typeof(string),
                propertyInfo: typeof(Hist_fpte_lin).GetProperty("Ref_catastral_urbana", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Hist_fpte_lin).GetField("<Ref_catastral_urbana>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 20);
            ref_catastral_urbana.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable tinyint, 0 to 255; no mapping to named values is set up in this model.
            var regimen_tenencia = runtimeEntityType.AddProperty(
                "Regimen_tenencia",
                typeof(byte?),
                propertyInfo: typeof(Hist_fpte_lin).GetProperty("Regimen_tenencia", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Hist_fpte_lin).GetField("<Regimen_tenencia>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            regimen_tenencia.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Another nullable tinyint; the model stores the raw byte only.
            var sexo_codigo = runtimeEntityType.AddProperty(
                "Sexo_codigo",
                typeof(byte?),
                propertyInfo: typeof(Hist_fpte_lin).GetProperty("Sexo_codigo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Hist_fpte_lin).GetField("<Sexo_codigo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            sexo_codigo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Optional string of up to 30 characters.
            var sigpac = runtimeEntityType.AddProperty(
                "Sigpac",
                typeof(string),
                propertyInfo: typeof(Hist_fpte_lin).GetProperty("Sigpac", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Hist_fpte_lin).GetField("<Sigpac>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 30);
            sigpac.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable decimal; its precision is set explicitly below.
            var sup_catastro = runtimeEntityType.AddProperty(
                "Sup_catastro",
                typeof(decimal?),
                propertyInfo: typeof(Hist_fpte_lin).GetProperty("Sup_catastro", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Hist_fpte_lin).GetField("<Sup_catastro>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // decimal(15, 4) leaves 11 digits before the point and 4 after, so 12345678901.2345 is
            // the widest value that fits.
            sup_catastro.AddAnnotation("Relational:ColumnType", "decimal(15, 4)");
            sup_catastro.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var sup_regadio = runtimeEntityType.AddProperty(
                "Sup_regadio",
                typeof(decimal?),
                propertyInfo: typeof(Hist_fpte_lin).GetProperty("Sup_regadio", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Hist_fpte_lin).GetField("<Sup_regadio>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // Same decimal(15, 4) range as Sup_catastro.
            sup_regadio.AddAnnotation("Relational:ColumnType", "decimal(15, 4)");
            sup_regadio.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var sup_secano = runtimeEntityType.AddProperty(
                "Sup_secano",
                typeof(decimal?),
                propertyInfo: typeof(Hist_fpte_lin).GetProperty("Sup_secano", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Hist_fpte_lin).GetField("<Sup_secano>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // Same decimal(15, 4) range as Sup_catastro and Sup_regadio.
            sup_secano.AddAnnotation("Relational:ColumnType", "decimal(15, 4)");
            sup_secano.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var sup_sumar_facturar = runtimeEntityType.AddProperty(
                "Sup_sumar_facturar",
                typeof(decimal?),
                propertyInfo: typeof(Hist_fpte_lin).GetProperty("Sup_sumar_facturar", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Hist_fpte_lin).GetField("<Sup_sumar_facturar>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // decimal(16, 4) allows 12 digits before the point, one more than the decimal(15, 4)
            // surface columns, with the same 4 decimals.
            sup_sumar_facturar.AddAnnotation("Relational:ColumnType", "decimal(16, 4)");
            sup_sumar_facturar.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable decimal with the same decimal(16, 4) type as Sup_sumar_facturar.
            var sup_total = runtimeEntityType.AddProperty(
                "Sup_total",
                typeof(decimal?),
                propertyInfo: typeof(Hist_fpte_lin).GetProperty("Sup_total", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Hist_fpte_lin).GetField("<Sup_total>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // Same precision as Sup_sumar_facturar; Dif_catastro_sup_total is declared wider
            // still, at decimal(17, 4).
            sup_total.AddAnnotation("Relational:ColumnType", "decimal(16, 4)");
            sup_total.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable decimal with a narrower column type, set below.
            var superficieParcela = runtimeEntityType.AddProperty(
                "SuperficieParcela",
                typeof(decimal?),
                propertyInfo: typeof(Hist_fpte_lin).GetProperty("SuperficieParcela", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Hist_fpte_lin).GetField("<SuperficieParcela>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // decimal(10, 4) leaves only 6 digits before the point, so the largest value is
            // 999999.9999; a value of 1000000 overflows on save.
            superficieParcela.AddAnnotation("Relational:ColumnType", "decimal(10, 4)");
            superficieParcela.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var superficiePersona = runtimeEntityType.AddProperty(
                "SuperficiePersona",
                typeof(decimal?),
                propertyInfo: typeof(Hist_fpte_lin).GetProperty("SuperficiePersona", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Hist_fpte_lin).GetField("<SuperficiePersona>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // Same decimal(10, 4) range as SuperficieParcela.
            superficiePersona.AddAnnotation("Relational:ColumnType", "decimal(10, 4)");
            superficiePersona.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable tinyint holding a raw byte value between 0 and 255.
            var tipo_agricultura = runtimeEntityType.AddProperty(
                "Tipo_agricultura",
                typeof(byte?),
                propertyInfo: typeof(Hist_fpte_lin).GetProperty("Tipo_agricultura", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Hist_fpte_lin).GetField("<Tipo_agricultura>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            tipo_agricultura.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The shortest limited string in this entity: at most 2 characters, or null.
            var tipo_seccion = runtimeEntityType.AddProperty(
                "Tipo_seccion",
                typeof(string),
                propertyInfo: typeof(Hist_fpte_lin).GetProperty("Tipo_seccion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Hist_fpte_lin).GetField("<Tipo_seccion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 2);
            tipo_seccion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Optional string of up to 30 characters. Nothing in this model fills it
            // automatically, so it holds whatever the application assigns.
            var usuario_creacion = runtimeEntityType.AddProperty(
                "Usuario_creacion",
                typeof(string),
                propertyInfo: typeof(Hist_fpte_lin).GetProperty("Usuario_creacion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Hist_fpte_lin).GetField("<Usuario_creacion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 30);
            usuario_creacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Same 30-character optional string as Usuario_creacion, also filled only by the
            // application.
            var usuario_modificacion = runtimeEntityType.AddProperty(
                "Usuario_modificacion",
                typeof(string),
                propertyInfo: typeof(Hist_fpte_lin).GetProperty("Usuario_modificacion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Hist_fpte_lin).GetField("<Usuario_modificacion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 30);
            usuario_modificacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The key is built from the IdAuto property created at the top of Create. It has to
            // exist on the entity type before SetPrimaryKey can select it. EF uses this key for
            // identity resolution: tracking two Hist_fpte_lin instances with the same IdAuto in
            // one context throws.
            var key = runtimeEntityType.AddKey(
                new[] { idAuto });
            runtimeEntityType.SetPrimaryKey(key);

            // A single-column index on Fk_campana with no unique flag, so any number of rows can
            // share one Fk_campana value. This is what lets Hist_fpte_cab's Hist_fpte_lin
            // collection hold many lines. The index has no name set here.
            var index = runtimeEntityType.AddIndex(
                new[] { fk_campana });

            // The returned object is the one the caller passes on to CreateForeignKey1 as
            // declaringEntityType and to CreateAnnotations.
            return runtimeEntityType;
        }

        /// <summary>
        /// Builds the required one-to-many relationship from Hist_fpte_lin to Hist_fpte_cab and
        /// returns the foreign key. It relies on Create having already added Fk_campana to
        /// declaringEntityType and on principalEntityType already holding a Campaña property with a
        /// key on exactly that property. The ! operators only silence nullable warnings and check
        /// nothing, so these lookups work only if that setup has run.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey1(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // Fk_campana on each line refers to the principal's Campaña key. With required true, a
            // line cannot exist without a Hist_fpte_cab. With Cascade, when a tracked
            // Hist_fpte_cab is deleted, EF marks its tracked lines as Deleted as well.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_campana")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Campaña")! })!,
                principalEntityType,
                deleteBehavior: DeleteBehavior.Cascade,
                required: true);

            // The reference navigation on the dependent side, typed as Hist_fpte_cab and bound to
            // the Fk_campanaNavigation auto-property and its backing field on Hist_fpte_lin.
            // onDependent true places it on the side that holds Fk_campana.
            var hist_fpte_cab = declaringEntityType.AddNavigation("Fk_campanaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Hist_fpte_cab),
                propertyInfo: typeof(Hist_fpte_lin).GetProperty("Fk_campanaNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Hist_fpte_lin).GetField("<Fk_campanaNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // The inverse collection navigation lives on Hist_fpte_cab, typed as
            // ICollection<Hist_fpte_lin>. When lines are loaded or attached, EF fixup adds them to
            // their Hist_fpte_cab's collection and sets their reference navigation, keeping both
            // sides in step with Fk_campana.
            var hist_fpte_lin = principalEntityType.AddNavigation("Hist_fpte_lin",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Hist_fpte_lin>),
                propertyInfo: typeof(Hist_fpte_cab).GetProperty("Hist_fpte_lin", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Hist_fpte_cab).GetField("<Hist_fpte_lin>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // Sets the database name of the foreign key constraint, so SQL that refers to the
            // constraint uses this name rather than one built by convention.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Hist_fpte_lin_Hist_fpte_cab");

            // The result is the foreign key itself; the two navigations stay reachable through it
            // and through their entity types.
            return runtimeForeignKey;
        }

        /// <summary>
        /// Adds the relational mapping annotations to an entity type already built by Create. The
        /// only non-null value is the table name, so the entity maps to a single table and to no
        /// function, view or raw SQL query.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            // Null FunctionName, SqlQuery and ViewName leave the entity mapped to its table only.
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            // With a null Schema, SQL names the table without a schema prefix, so SQL Server
            // resolves it in the connection user's default schema.
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            // Queries and saves for Hist_fpte_lin go to this table; the name matches the CLR class
            // name.
            runtimeEntityType.AddAnnotation("Relational:TableName", "Hist_fpte_lin");
            // Null ViewName and ViewSchema mean no view mapping, so reads use the table named
            // above.
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
