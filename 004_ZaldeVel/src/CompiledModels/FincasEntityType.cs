/*
 * Describes the Fincas entity to EF Core for SQL Server as runtime metadata. Create registers the
 * entity's 36 scalar properties with their reflection accessors, column facets and annotations,
 * then sets the primary key on Codigo and adds two non-unique indexes. CreateForeignKey1 and
 * CreateForeignKey2 then link Codigo_municipio to Municipios and Fk_entidad to Personas, adding a
 * navigation on each side, and CreateAnnotations maps the type to the Fincas table. The foreign
 * key methods find properties and keys by name, so Create must already have run on this type, and
 * each principal type must already hold its key, before they are called.
 */
using System;
using System.Reflection;
using ZaldeVel.DataModels;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Internal;
using Microsoft.EntityFrameworkCore.SqlServer.Storage.Internal;
using Microsoft.EntityFrameworkCore.Query.SqlExpressions;
using System.Collections.Generic;
using Microsoft.EntityFrameworkCore.Infrastructure.Internal;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Microsoft.EntityFrameworkCore.ChangeTracking;
using Microsoft.EntityFrameworkCore.Query.Internal;
using Microsoft.EntityFrameworkCore.ValueGeneration;
using Microsoft.EntityFrameworkCore.ValueGeneration.Internal;
using Microsoft.EntityFrameworkCore.Storage;
using Microsoft.EntityFrameworkCore.Storage.Json;
using Microsoft.EntityFrameworkCore.Update;
using Microsoft.EntityFrameworkCore.Update.Internal;
using ZaldeVel.CompiledModels;

namespace ZaldeVel.CompiledModels
{
    /// <summary>
    /// Marks the class as EF Core internal API, which tells callers it belongs to the framework's
    /// infrastructure rather than to application code.
    /// </summary>
    [EntityFrameworkInternal]
    public class FincasEntityType
    {
        /// <summary>
        /// Registers Fincas in the model and returns the runtime type, so the caller can pass it on
        /// to the foreign key and annotation methods. baseEntityType defaults to null, which makes
        /// Fincas a root type with no inheritance parent. After the key property, the properties
        /// are added in alphabetical order. Only the handles codigo, codigo_municipio and
        /// fk_entidad are used again, for the key and the indexes at the end.
        /// </summary>
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            // The counts describe the shape this type ends up with. This method adds 36
            // properties, 1 key and 2 unnamed indexes, and the two foreign key methods below add 2
            // foreign keys.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Fincas",
                typeof(Fincas),
                baseEntityType,
                propertyCount: 36,
                navigationCount: 7,
                foreignKeyCount: 2,
                unnamedIndexCount: 2,
                keyCount: 1);

            // Codigo becomes the primary key further down. afterSaveBehavior Throw makes EF raise
            // an error if the key of an already saved entity is changed. Sentinel 0 is the int
            // value EF treats as "not set".
            var codigo = runtimeEntityType.AddProperty(
                "Codigo",
                typeof(int),
                propertyInfo: typeof(Fincas).GetProperty("Codigo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Fincas).GetField("<Codigo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                afterSaveBehavior: PropertySaveBehavior.Throw,
                sentinel: 0);
            // Strategy None means no IDENTITY column or sequence is configured for Codigo, so its
            // values come from the application rather than the database. Every later property
            // repeats this annotation, which only records that there is no SQL Server generation
            // strategy.
            codigo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable value types such as int? declare no sentinel, because null already marks an
            // unset value. The non-nullable Dun, Estado, Rea and Tipo_agricultura instead declare
            // their CLR default, false or 0.
            var año_plantacion = runtimeEntityType.AddProperty(
                "Año_plantacion",
                typeof(int?),
                propertyInfo: typeof(Fincas).GetProperty("Año_plantacion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Fincas).GetField("<Año_plantacion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            año_plantacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var cava_guarda_superior = runtimeEntityType.AddProperty(
                "Cava_guarda_superior",
                typeof(bool?),
                propertyInfo: typeof(Fincas).GetProperty("Cava_guarda_superior", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Fincas).GetField("<Cava_guarda_superior>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            cava_guarda_superior.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Holds the foreign key to Municipios.Id, which is wired up in CreateForeignKey1. A
            // null value means the finca has no municipio, and the optional relationship allows
            // this.
            var codigo_municipio = runtimeEntityType.AddProperty(
                "Codigo_municipio",
                typeof(Guid?),
                propertyInfo: typeof(Fincas).GetProperty("Codigo_municipio", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Fincas).GetField("<Codigo_municipio>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            codigo_municipio.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Because unicode is not switched off, maxLength 10 gives an nvarchar(10) column. SQL
            // Server rejects longer values on insert or update instead of cutting them short. The
            // other string properties follow the same rule, each with its own limit.
            var codigo_postal = runtimeEntityType.AddProperty(
                "Codigo_postal",
                typeof(string),
                propertyInfo: typeof(Fincas).GetProperty("Codigo_postal", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Fincas).GetField("<Codigo_postal>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 10);
            codigo_postal.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var codigo_pv_rvc = runtimeEntityType.AddProperty(
                "Codigo_pv_rvc",
                typeof(string),
                propertyInfo: typeof(Fincas).GetProperty("Codigo_pv_rvc", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Fincas).GetField("<Codigo_pv_rvc>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 30);
            codigo_pv_rvc.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var descripcion = runtimeEntityType.AddProperty(
                "Descripcion",
                typeof(string),
                propertyInfo: typeof(Fincas).GetProperty("Descripcion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Fincas).GetField("<Descripcion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 100);
            descripcion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var direccion_sigpac = runtimeEntityType.AddProperty(
                "Direccion_sigpac",
                typeof(string),
                propertyInfo: typeof(Fincas).GetProperty("Direccion_sigpac", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Fincas).GetField("<Direccion_sigpac>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 200);
            direccion_sigpac.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Non-nullable bool with sentinel false. Unlike Rea, its column carries a named
            // default constraint.
            var dun = runtimeEntityType.AddProperty(
                "Dun",
                typeof(bool),
                propertyInfo: typeof(Fincas).GetProperty("Dun", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Fincas).GetField("<Dun>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: false);
            // Gives the database DEFAULT constraint on the Dun column the fixed name
            // DF_Fincas_Dun, so schema changes can refer to it by that name instead of a
            // system-generated one.
            dun.AddAnnotation("Relational:DefaultConstraintName", "DF_Fincas_Dun");
            dun.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Non-nullable byte, so values range from 0 to 255. 0 is the sentinel, the same as
            // Tipo_agricultura.
            var estado = runtimeEntityType.AddProperty(
                "Estado",
                typeof(byte),
                propertyInfo: typeof(Fincas).GetProperty("Estado", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Fincas).GetField("<Estado>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: (byte)0);
            estado.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var estado_bodega = runtimeEntityType.AddProperty(
                "Estado_bodega",
                typeof(byte?),
                propertyInfo: typeof(Fincas).GetProperty("Estado_bodega", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Fincas).GetField("<Estado_bodega>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            estado_bodega.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var fecha_baja = runtimeEntityType.AddProperty(
                "Fecha_baja",
                typeof(DateTime?),
                propertyInfo: typeof(Fincas).GetProperty("Fecha_baja", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Fincas).GetField("<Fecha_baja>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // A date column keeps only the calendar day. Any time of day in the DateTime is lost
            // and reads back as midnight.
            fecha_baja.AddAnnotation("Relational:ColumnType", "date");
            fecha_baja.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var fecha_creacion = runtimeEntityType.AddProperty(
                "Fecha_creacion",
                typeof(DateTime?),
                propertyInfo: typeof(Fincas).GetProperty("Fecha_creacion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Fincas).GetField("<Fecha_creacion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // A SQL Server datetime column has a narrower range than DateTime and rounds
            // fractional seconds to steps of .000, .003 or .007. Values therefore may not
            // round-trip exactly, which matters when comparing Fecha_creacion or
            // Fecha_modificacion for equality.
            fecha_creacion.AddAnnotation("Relational:ColumnType", "datetime");
            fecha_creacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var fecha_modificacion = runtimeEntityType.AddProperty(
                "Fecha_modificacion",
                typeof(DateTime?),
                propertyInfo: typeof(Fincas).GetProperty("Fecha_modificacion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Fincas).GetField("<Fecha_modificacion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            fecha_modificacion.AddAnnotation("Relational:ColumnType", "datetime");
            fecha_modificacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Holds the value matched against Personas.Codigo in CreateForeignKey2. Its
            // 15-character limit caps the length of any key it can reference.
            var fk_entidad = runtimeEntityType.AddProperty(
                "Fk_entidad",
                typeof(string),
                propertyInfo: typeof(Fincas).GetProperty("Fk_entidad", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Fincas).GetField("<Fk_entidad>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 15);
            fk_entidad.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var id_finca = runtimeEntityType.AddProperty(
                "Id_finca",
                typeof(string),
                propertyInfo: typeof(Fincas).GetProperty("Id_finca", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Fincas).GetField("<Id_finca>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 20);
            id_finca.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var observaciones = runtimeEntityType.AddProperty(
                "Observaciones",
                typeof(string),
                propertyInfo: typeof(Fincas).GetProperty("Observaciones", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Fincas).GetField("<Observaciones>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 500);
            observaciones.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var paraje = runtimeEntityType.AddProperty(
                "Paraje",
                typeof(string),
                propertyInfo: typeof(Fincas).GetProperty("Paraje", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Fincas).GetField("<Paraje>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 100);
            paraje.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var paraje2 = runtimeEntityType.AddProperty(
                "Paraje2",
                typeof(string),
                propertyInfo: typeof(Fincas).GetProperty("Paraje2", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Fincas).GetField("<Paraje2>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 100);
            paraje2.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var parcela = runtimeEntityType.AddProperty(
                "Parcela",
                typeof(string),
                propertyInfo: typeof(Fincas).GetProperty("Parcela", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Fincas).GetField("<Parcela>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 10);
            parcela.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var poligono = runtimeEntityType.AddProperty(
                "Poligono",
                typeof(string),
                propertyInfo: typeof(Fincas).GetProperty("Poligono", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Fincas).GetField("<Poligono>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 10);
            poligono.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Plain non-nullable bool with sentinel false. Unlike Dun, no default constraint name
            // is recorded for it.
            var rea = runtimeEntityType.AddProperty(
                "Rea",
                typeof(bool),
                propertyInfo: typeof(Fincas).GetProperty("Rea", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Fincas).GetField("<Rea>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: false);
            rea.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var recinto = runtimeEntityType.AddProperty(
                "Recinto",
                typeof(string),
                propertyInfo: typeof(Fincas).GetProperty("Recinto", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Fincas).GetField("<Recinto>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 10);
            recinto.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var ref_catastral_urbana = runtimeEntityType.AddProperty(
                "Ref_catastral_urbana",
                typeof(string),
                propertyInfo: typeof(Fincas).GetProperty("Ref_catastral_urbana", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Fincas).GetField("<Ref_catastral_urbana>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 20);
            ref_catastral_urbana.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // maxLength 1, unicode false and the fixed-length annotation on the next line together
            // give a char(1) column: exactly one non-Unicode character. Because SQL Server pads
            // fixed-length values, an empty string is stored and read back as a single space.
            var secano_regadio = runtimeEntityType.AddProperty(
                "Secano_regadio",
                typeof(string),
                propertyInfo: typeof(Fincas).GetProperty("Secano_regadio", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Fincas).GetField("<Secano_regadio>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 1,
                unicode: false);
            // Fixed length only takes effect with the maxLength above. Removing it would turn the
            // column into varchar(1).
            secano_regadio.AddAnnotation("Relational:IsFixedLength", true);
            secano_regadio.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var sigpac = runtimeEntityType.AddProperty(
                "Sigpac",
                typeof(string),
                propertyInfo: typeof(Fincas).GetProperty("Sigpac", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Fincas).GetField("<Sigpac>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 30);
            sigpac.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var sup_catastro = runtimeEntityType.AddProperty(
                "Sup_catastro",
                typeof(decimal?),
                propertyInfo: typeof(Fincas).GetProperty("Sup_catastro", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Fincas).GetField("<Sup_catastro>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // decimal(15, 4) allows 15 digits in total, 4 of them after the point, so the largest
            // magnitude is 99999999999.9999. SQL Server rounds a value with more decimals, such as
            // 1.23456, to 1.2346. Sup_regadio and Sup_secano use the same precision.
            sup_catastro.AddAnnotation("Relational:ColumnType", "decimal(15, 4)");
            sup_catastro.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var sup_regadio = runtimeEntityType.AddProperty(
                "Sup_regadio",
                typeof(decimal?),
                propertyInfo: typeof(Fincas).GetProperty("Sup_regadio", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Fincas).GetField("<Sup_regadio>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            sup_regadio.AddAnnotation("Relational:ColumnType", "decimal(15, 4)");
            sup_regadio.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var sup_secano = runtimeEntityType.AddProperty(
                "Sup_secano",
                typeof(decimal?),
                propertyInfo: typeof(Fincas).GetProperty("Sup_secano", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Fincas).GetField("<Sup_secano>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            sup_secano.AddAnnotation("Relational:ColumnType", "decimal(15, 4)");
            sup_secano.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var tarifa_riego = runtimeEntityType.AddProperty(
                "Tarifa_riego",
                typeof(byte?),
                propertyInfo: typeof(Fincas).GetProperty("Tarifa_riego", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Fincas).GetField("<Tarifa_riego>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            tarifa_riego.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Non-nullable byte with sentinel 0. Unlike the nullable Tipo_riego beside it, it
            // always holds a value.
            var tipo_agricultura = runtimeEntityType.AddProperty(
                "Tipo_agricultura",
                typeof(byte),
                propertyInfo: typeof(Fincas).GetProperty("Tipo_agricultura", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Fincas).GetField("<Tipo_agricultura>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: (byte)0);
            tipo_agricultura.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var tipo_riego = runtimeEntityType.AddProperty(
                "Tipo_riego",
                typeof(byte?),
                propertyInfo: typeof(Fincas).GetProperty("Tipo_riego", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Fincas).GetField("<Tipo_riego>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            tipo_riego.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var ultima_lectura_contador = runtimeEntityType.AddProperty(
                "Ultima_lectura_contador",
                typeof(decimal?),
                propertyInfo: typeof(Fincas).GetProperty("Ultima_lectura_contador", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Fincas).GetField("<Ultima_lectura_contador>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // decimal(15, 3) leaves 12 digits before the point and 3 after, one more whole digit
            // than the Sup_ columns. For example, 123456789012.345 fits exactly.
            ultima_lectura_contador.AddAnnotation("Relational:ColumnType", "decimal(15, 3)");
            ultima_lectura_contador.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var usuario_creacion = runtimeEntityType.AddProperty(
                "Usuario_creacion",
                typeof(string),
                propertyInfo: typeof(Fincas).GetProperty("Usuario_creacion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Fincas).GetField("<Usuario_creacion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 30);
            usuario_creacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var usuario_modificacion = runtimeEntityType.AddProperty(
                "Usuario_modificacion",
                typeof(string),
                propertyInfo: typeof(Fincas).GetProperty("Usuario_modificacion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Fincas).GetField("<Usuario_modificacion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 30);
            usuario_modificacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var zona_vitinicola = runtimeEntityType.AddProperty(
                "Zona_vitinicola",
                typeof(string),
                propertyInfo: typeof(Fincas).GetProperty("Zona_vitinicola", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Fincas).GetField("<Zona_vitinicola>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 10);
            zona_vitinicola.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The key must be created from the codigo handle before SetPrimaryKey can select it.
            // Codigo then identifies each Fincas row for tracking and updates.
            var key = runtimeEntityType.AddKey(
                new[] { codigo });
            runtimeEntityType.SetPrimaryKey(key);

            // Non-unique, so many fincas can share one municipio. A null name lets the relational
            // default index name apply. It indexes the column that CreateForeignKey1 uses as a
            // foreign key.
            var index = runtimeEntityType.AddIndex(
                new[] { codigo_municipio },
                name: null,
                unique: false);

            // Indexes Fk_entidad, the foreign key column used by CreateForeignKey2. Name and
            // uniqueness are left at the method's defaults.
            var index0 = runtimeEntityType.AddIndex(
                new[] { fk_entidad });

            // The caller needs this returned instance; the foreign key and annotation methods take
            // it as their declaringEntityType or runtimeEntityType.
            return runtimeEntityType;
        }

        /// <summary>
        /// Links Fincas.Codigo_municipio to the principal key on Id. declaringEntityType must be
        /// the Fincas runtime type and principalEntityType the Municipios one, because the two
        /// navigations are bound through reflection to members of those CLR classes. FindProperty
        /// and FindKey search by name, so both types must already be populated.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey1(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // ClientSetNull: when a tracked Municipios is deleted, EF sets Codigo_municipio to
            // null on tracked Fincas that point to it. The database does no cascade, so rows EF is
            // not tracking that still reference it make the delete fail. unique false lets many
            // fincas point to one municipio.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Codigo_municipio") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Id") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                unique: false);

            // Reference navigation on the dependent side (onDependent true), so a Fincas instance
            // reaches its Municipios through Codigo_municipioNavigation.
            var codigo_municipioNavigation = declaringEntityType.AddNavigation("Codigo_municipioNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Municipios),
                propertyInfo: typeof(Fincas).GetProperty("Codigo_municipioNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Fincas).GetField("<Codigo_municipioNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // Collection on the principal side, read through Municipios.Fincas. Both navigations
            // share one foreign key, so EF keeps the reference, the collection and the
            // Codigo_municipio value consistent when relationships are fixed up.
            var fincas = principalEntityType.AddNavigation("Fincas",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Fincas>),
                propertyInfo: typeof(Municipios).GetProperty("Fincas", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Municipios).GetField("<Fincas>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));
            // Records the database constraint name for this relationship.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Fincas_Municipios");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Does the same as CreateForeignKey1 for the relationship from Fk_entidad to Personas.
        /// principalEntityType must be the Personas runtime type with a key on its Codigo property.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey2(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // Matches the string Fk_entidad against the property named Codigo on Personas, not
            // against Fincas.Codigo. The principal key's type must be compatible with a string of
            // up to 15 characters. ClientSetNull and non-unique behave as in CreateForeignKey1.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_entidad") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                unique: false);

            // Reference navigation from a Fincas instance to its Personas through
            // Fk_entidadNavigation.
            var fk_entidadNavigation = declaringEntityType.AddNavigation("Fk_entidadNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Personas),
                propertyInfo: typeof(Fincas).GetProperty("Fk_entidadNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Fincas).GetField("<Fk_entidadNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // Personas also exposes a collection named Fincas. It does not clash with the
            // Municipios one, because each navigation is added to a different principal type.
            var fincas = principalEntityType.AddNavigation("Fincas",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Fincas>),
                propertyInfo: typeof(Personas).GetProperty("Fincas", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Personas).GetField("<Fincas>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));
            // Records the database constraint name for the Personas relationship.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Fincas_Personas_Entidad");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Sets the relational mapping on the runtime type returned by Create. The null function,
        /// SQL query and view annotations mean the type maps only to a table, not to a function,
        /// raw query or view.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            // A null schema leaves the table in the connection's default schema rather than a
            // named one.
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            // Fincas is the table that queries and saves for this entity read and write.
            runtimeEntityType.AddAnnotation("Relational:TableName", "Fincas");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
