/*
 * Describes the Deca entity to Entity Framework Core as a prebuilt runtime model. It covers its 38
 * properties with their CLR types, nullability, lengths and SQL Server column types, its Guid
 * primary key, its four named indexes and the table it maps to. Create registers the entity type
 * on a RuntimeModel, adds every property, builds the key and indexes from the property objects it
 * just made, and returns the entity type. CreateAnnotations takes that returned entity type and
 * attaches its table mapping, so it runs after Create. Each property is bound by literal name to a
 * public instance property of Deca and its auto-property backing field, so renaming a Deca member
 * means changing the matching strings here.
 */
using System;
using System.Reflection;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Conventions;
using Microsoft.EntityFrameworkCore.Metadata.Internal;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using ZaldeVel.DataModels;

#pragma warning disable 219, 612, 618
#nullable disable

namespace ZaldeVel.CompiledModels
{
    /// <summary>
    /// Both methods are static and keep no state of their own; everything they build lives on the
    /// RuntimeModel passed in and the RuntimeEntityType returned.
    /// </summary>
    [Microsoft.EntityFrameworkCore.Infrastructure.EntityFrameworkInternal]
    public class DecaEntityType
    {
        /// <summary>
        /// Adds Deca to the model and returns it. baseEntityType stays null unless Deca is mapped
        /// as a derived type, in which case the base entity type has to exist already and is passed
        /// in.
        /// </summary>
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            // The count arguments tell the runtime type how many members to expect and agree with
            // what follows: 38 AddProperty calls, one key and four named indexes. Adding or
            // removing a property or index below means changing the matching count. sharedClrType
            // false ties the entity name to the Deca class alone.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Deca",
                typeof(Deca),
                baseEntityType,
                sharedClrType: false,
                indexerPropertyInfo: null,
                propertyCount: 38,
                complexPropertyCount: 0,
                navigationCount: 1,
                namedIndexCount: 4,
                keyCount: 1);

            // Id is the primary key. ValueGenerated.OnAdd with a sentinel equal to the Guid
            // default means an Id still holding that value on insert counts as unset, so EF leaves
            // it out of the INSERT and reads back the database value; any other Id is sent as
            // given. PropertySaveBehavior.Throw makes SaveChanges throw if the Id of an already
            // saved row is modified.
            var id = runtimeEntityType.AddProperty(
                "Id",
                typeof(Guid),
                propertyInfo: typeof(Deca).GetProperty("Id", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Deca).GetField("<Id>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                afterSaveBehavior: PropertySaveBehavior.Throw,
                valueGenerated: ValueGenerated.OnAdd,
                sentinel: new Guid("00000000-0000-0000-0000-000000000000"));
            // Gives the SQL Server default constraint on this column a fixed name, so schema
            // changes refer to DF_Deca_Id rather than a server-chosen name.
            id.AddAnnotation("Relational:DefaultConstraintName", "DF_Deca_Id");
            // newid() makes the database produce the Guid, and that value fills Id whenever the
            // insert leaves the column out under the sentinel rule above.
            id.AddAnnotation("Relational:DefaultValueSql", "(newid())");
            // Each property here sets SqlServerValueGenerationStrategy.None, which turns off
            // IDENTITY columns and sequences. Any value the database generates comes from column
            // defaults such as newid(), not from an identity.
            id.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Strings with nullable: true map to columns that accept NULL. maxLength sets the
            // column width, so with SQL Server's Unicode default this is nvarchar(200). Nothing in
            // this model trims a longer value to fit.
            var Autorizacion_especial = runtimeEntityType.AddProperty(
                "Autorizacion_especial",
                typeof(string),
                propertyInfo: typeof(Deca).GetProperty("Autorizacion_especial", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Deca).GetField("<Autorizacion_especial>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                sentinel: null,
                maxLength: 200);
            Autorizacion_especial.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Cargador_domicilio allows up to 300 characters, the same limit as Destino and
            // Origen.
            var Cargador_domicilio = runtimeEntityType.AddProperty(
                "Cargador_domicilio",
                typeof(string),
                propertyInfo: typeof(Deca).GetProperty("Cargador_domicilio", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Deca).GetField("<Cargador_domicilio>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                sentinel: null,
                maxLength: 300);
            Cargador_domicilio.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Cargador_nif allows up to 20 characters, the same limit as Transportista_codigo and
            // Transportista_nif. Being nullable, it may be left empty.
            var Cargador_nif = runtimeEntityType.AddProperty(
                "Cargador_nif",
                typeof(string),
                propertyInfo: typeof(Deca).GetProperty("Cargador_nif", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Deca).GetField("<Cargador_nif>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                sentinel: null,
                maxLength: 20);
            Cargador_nif.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Cargador_nombre = runtimeEntityType.AddProperty(
                "Cargador_nombre",
                typeof(string),
                propertyInfo: typeof(Deca).GetProperty("Cargador_nombre", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Deca).GetField("<Cargador_nombre>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                sentinel: null,
                maxLength: 200);
            Cargador_nombre.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Destino is optional and allows up to 300 characters.
            var Destino = runtimeEntityType.AddProperty(
                "Destino",
                typeof(string),
                propertyInfo: typeof(Deca).GetProperty("Destino", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Deca).GetField("<Destino>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                sentinel: null,
                maxLength: 300);
            Destino.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Value types without nullable: true, such as this short, are required columns.
            // Ejercicio is not value-generated, so whatever it holds, 0 included, is sent on
            // insert.
            var Ejercicio = runtimeEntityType.AddProperty(
                "Ejercicio",
                typeof(short),
                propertyInfo: typeof(Deca).GetProperty("Ejercicio", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Deca).GetField("<Ejercicio>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: (short)0);
            Ejercicio.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Empresa_deca and Numero_deca together form the unique index UQ_Deca_Empresa_Numero
            // below, so each pair may appear only once in the table.
            var Empresa_deca = runtimeEntityType.AddProperty(
                "Empresa_deca",
                typeof(int),
                propertyInfo: typeof(Deca).GetProperty("Empresa_deca", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Deca).GetField("<Empresa_deca>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: 0);
            Empresa_deca.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Estado is a byte, mapped to tinyint (0 to 255). Its value drives the filter of
            // UQ_Deca_Documento_Vigente: only rows with Estado 0 take part in that uniqueness
            // check.
            var Estado = runtimeEntityType.AddProperty(
                "Estado",
                typeof(byte),
                propertyInfo: typeof(Deca).GetProperty("Estado", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Deca).GetField("<Estado>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: (byte)0);
            // Only the constraint name is set here. The property is not value-generated, so EF
            // includes Estado in every insert, and a column default does not replace a 0 that EF
            // sends.
            Estado.AddAnnotation("Relational:DefaultConstraintName", "DF_Deca_Estado");
            Estado.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Estado_subida leads the non-unique index IX_Deca_Subida, so queries filtering on
            // Estado_subida alone, or on it together with Intentos_subida, can use that index.
            var Estado_subida = runtimeEntityType.AddProperty(
                "Estado_subida",
                typeof(byte),
                propertyInfo: typeof(Deca).GetProperty("Estado_subida", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Deca).GetField("<Estado_subida>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: (byte)0);
            Estado_subida.AddAnnotation("Relational:DefaultConstraintName", "DF_Deca_Estado_subida");
            Estado_subida.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable DateTime values are stored as NULL when unset and otherwise go to a
            // datetime column.
            var Fecha_anulacion = runtimeEntityType.AddProperty(
                "Fecha_anulacion",
                typeof(DateTime?),
                propertyInfo: typeof(Deca).GetProperty("Fecha_anulacion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Deca).GetField("<Fecha_anulacion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                sentinel: null);
            // SQL Server datetime has a narrower range and coarser precision (about 3 ms) than
            // DateTime, so fractional milliseconds are rounded on save and very early dates cannot
            // be stored.
            Fecha_anulacion.AddAnnotation("Relational:ColumnType", "datetime");
            Fecha_anulacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fecha_corte_enviada follows the same nullable datetime mapping, as do
            // Fecha_fin_servicio, Fecha_pdf, Fecha_subida and Fecha_transporte below.
            var Fecha_corte_enviada = runtimeEntityType.AddProperty(
                "Fecha_corte_enviada",
                typeof(DateTime?),
                propertyInfo: typeof(Deca).GetProperty("Fecha_corte_enviada", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Deca).GetField("<Fecha_corte_enviada>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                sentinel: null);
            Fecha_corte_enviada.AddAnnotation("Relational:ColumnType", "datetime");
            Fecha_corte_enviada.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fecha_emision is the one required DateTime here. Its sentinel is DateTime's default
            // value, which lies outside the datetime column's range, so the property has to hold a
            // real date before an insert can succeed.
            var Fecha_emision = runtimeEntityType.AddProperty(
                "Fecha_emision",
                typeof(DateTime),
                propertyInfo: typeof(Deca).GetProperty("Fecha_emision", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Deca).GetField("<Fecha_emision>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified));
            Fecha_emision.AddAnnotation("Relational:ColumnType", "datetime");
            Fecha_emision.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Fecha_fin_servicio = runtimeEntityType.AddProperty(
                "Fecha_fin_servicio",
                typeof(DateTime?),
                propertyInfo: typeof(Deca).GetProperty("Fecha_fin_servicio", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Deca).GetField("<Fecha_fin_servicio>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                sentinel: null);
            Fecha_fin_servicio.AddAnnotation("Relational:ColumnType", "datetime");
            Fecha_fin_servicio.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Fecha_pdf = runtimeEntityType.AddProperty(
                "Fecha_pdf",
                typeof(DateTime?),
                propertyInfo: typeof(Deca).GetProperty("Fecha_pdf", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Deca).GetField("<Fecha_pdf>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                sentinel: null);
            Fecha_pdf.AddAnnotation("Relational:ColumnType", "datetime");
            Fecha_pdf.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Fecha_subida = runtimeEntityType.AddProperty(
                "Fecha_subida",
                typeof(DateTime?),
                propertyInfo: typeof(Deca).GetProperty("Fecha_subida", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Deca).GetField("<Fecha_subida>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                sentinel: null);
            Fecha_subida.AddAnnotation("Relational:ColumnType", "datetime");
            Fecha_subida.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Fecha_transporte = runtimeEntityType.AddProperty(
                "Fecha_transporte",
                typeof(DateTime?),
                propertyInfo: typeof(Deca).GetProperty("Fecha_transporte", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Deca).GetField("<Fecha_transporte>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                sentinel: null);
            Fecha_transporte.AddAnnotation("Relational:ColumnType", "datetime");
            Fecha_transporte.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // unicode: false with maxLength 64 maps Hash_pdf to varchar(64) instead of nvarchar,
            // one byte per character for ASCII text. Token below uses the same column shape but is
            // required.
            var Hash_pdf = runtimeEntityType.AddProperty(
                "Hash_pdf",
                typeof(string),
                propertyInfo: typeof(Deca).GetProperty("Hash_pdf", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Deca).GetField("<Hash_pdf>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                sentinel: null,
                maxLength: 64,
                unicode: false);
            Hash_pdf.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Intentos_subida is a required int counter and the second column of IX_Deca_Subida.
            var Intentos_subida = runtimeEntityType.AddProperty(
                "Intentos_subida",
                typeof(int),
                propertyInfo: typeof(Deca).GetProperty("Intentos_subida", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Deca).GetField("<Intentos_subida>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: 0);
            Intentos_subida.AddAnnotation("Relational:DefaultConstraintName", "DF_Deca_Intentos_subida");
            Intentos_subida.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Magnitud_alternativa = runtimeEntityType.AddProperty(
                "Magnitud_alternativa",
                typeof(string),
                propertyInfo: typeof(Deca).GetProperty("Magnitud_alternativa", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Deca).GetField("<Magnitud_alternativa>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                sentinel: null,
                maxLength: 100);
            Magnitud_alternativa.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Matricula_remolque and Matricula_vehiculo each allow at most 15 characters.
            var Matricula_remolque = runtimeEntityType.AddProperty(
                "Matricula_remolque",
                typeof(string),
                propertyInfo: typeof(Deca).GetProperty("Matricula_remolque", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Deca).GetField("<Matricula_remolque>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                sentinel: null,
                maxLength: 15);
            Matricula_remolque.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Matricula_vehiculo = runtimeEntityType.AddProperty(
                "Matricula_vehiculo",
                typeof(string),
                propertyInfo: typeof(Deca).GetProperty("Matricula_vehiculo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Deca).GetField("<Matricula_vehiculo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                sentinel: null,
                maxLength: 15);
            Matricula_vehiculo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Naturaleza and Observaciones are the widest strings in this entity, at 1000
            // characters each.
            var Naturaleza = runtimeEntityType.AddProperty(
                "Naturaleza",
                typeof(string),
                propertyInfo: typeof(Deca).GetProperty("Naturaleza", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Deca).GetField("<Naturaleza>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                sentinel: null,
                maxLength: 1000);
            Naturaleza.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Numero is a long, mapped to bigint. With the identity strategy set to None it is not
            // auto-incremented, so the caller supplies it. Together with SerieTipoDoc and Serie it
            // makes up the filtered unique index UQ_Deca_Documento_Vigente.
            var Numero = runtimeEntityType.AddProperty(
                "Numero",
                typeof(long),
                propertyInfo: typeof(Deca).GetProperty("Numero", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Deca).GetField("<Numero>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: 0L);
            Numero.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Numero_deca is also supplied by the caller, and it must be unique within a single
            // Empresa_deca value.
            var Numero_deca = runtimeEntityType.AddProperty(
                "Numero_deca",
                typeof(int),
                propertyInfo: typeof(Deca).GetProperty("Numero_deca", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Deca).GetField("<Numero_deca>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: 0);
            Numero_deca.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Observaciones = runtimeEntityType.AddProperty(
                "Observaciones",
                typeof(string),
                propertyInfo: typeof(Deca).GetProperty("Observaciones", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Deca).GetField("<Observaciones>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                sentinel: null,
                maxLength: 1000);
            Observaciones.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Origen = runtimeEntityType.AddProperty(
                "Origen",
                typeof(string),
                propertyInfo: typeof(Deca).GetProperty("Origen", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Deca).GetField("<Origen>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                sentinel: null,
                maxLength: 300);
            Origen.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Peso_kg = runtimeEntityType.AddProperty(
                "Peso_kg",
                typeof(decimal?),
                propertyInfo: typeof(Deca).GetProperty("Peso_kg", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Deca).GetField("<Peso_kg>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                sentinel: null);
            // decimal(18, 3) keeps three decimal places and up to fifteen digits before the point.
            // For example, 1234.5678 cannot keep its fourth decimal, and a value of 10^15 or more
            // does not fit.
            Peso_kg.AddAnnotation("Relational:ColumnType", "decimal(18, 3)");
            Peso_kg.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Serie has no nullable: true, so it maps to a NOT NULL column, as do SerieTipoDoc,
            // Token and Url below; a null in any of them fails on save.
            var Serie = runtimeEntityType.AddProperty(
                "Serie",
                typeof(string),
                propertyInfo: typeof(Deca).GetProperty("Serie", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Deca).GetField("<Serie>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: null,
                maxLength: 10);
            Serie.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // SerieTipoDoc is at most 2 characters and is the first column of
            // UQ_Deca_Documento_Vigente.
            var SerieTipoDoc = runtimeEntityType.AddProperty(
                "SerieTipoDoc",
                typeof(string),
                propertyInfo: typeof(Deca).GetProperty("SerieTipoDoc", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Deca).GetField("<SerieTipoDoc>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: null,
                maxLength: 2);
            SerieTipoDoc.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Token is required, stored as varchar(64), and unique across all rows through
            // UQ_Deca_Token.
            var Token = runtimeEntityType.AddProperty(
                "Token",
                typeof(string),
                propertyInfo: typeof(Deca).GetProperty("Token", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Deca).GetField("<Token>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: null,
                maxLength: 64,
                unicode: false);
            Token.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Transportista_codigo = runtimeEntityType.AddProperty(
                "Transportista_codigo",
                typeof(string),
                propertyInfo: typeof(Deca).GetProperty("Transportista_codigo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Deca).GetField("<Transportista_codigo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                sentinel: null,
                maxLength: 20);
            Transportista_codigo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Transportista_nif and Transportista_nombre are optional, with widths of 20 and 200
            // characters.
            var Transportista_nif = runtimeEntityType.AddProperty(
                "Transportista_nif",
                typeof(string),
                propertyInfo: typeof(Deca).GetProperty("Transportista_nif", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Deca).GetField("<Transportista_nif>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                sentinel: null,
                maxLength: 20);
            Transportista_nif.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Transportista_nombre = runtimeEntityType.AddProperty(
                "Transportista_nombre",
                typeof(string),
                propertyInfo: typeof(Deca).GetProperty("Transportista_nombre", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Deca).GetField("<Transportista_nombre>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                sentinel: null,
                maxLength: 200);
            Transportista_nombre.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Ultimo_error_subida is optional and capped at 500 characters.
            var Ultimo_error_subida = runtimeEntityType.AddProperty(
                "Ultimo_error_subida",
                typeof(string),
                propertyInfo: typeof(Deca).GetProperty("Ultimo_error_subida", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Deca).GetField("<Ultimo_error_subida>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                sentinel: null,
                maxLength: 500);
            Ultimo_error_subida.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Url is required and limited to 200 characters.
            var Url = runtimeEntityType.AddProperty(
                "Url",
                typeof(string),
                propertyInfo: typeof(Deca).GetProperty("Url", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Deca).GetField("<Url>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: null,
                maxLength: 200);
            Url.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Usuario_emision allows up to 50 characters.
            var Usuario_emision = runtimeEntityType.AddProperty(
                "Usuario_emision",
                typeof(string),
                propertyInfo: typeof(Deca).GetProperty("Usuario_emision", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Deca).GetField("<Usuario_emision>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                sentinel: null,
                maxLength: 50);
            Usuario_emision.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Version_actual pairs ValueGenerated.OnAdd with sentinel 0 and a database default of
            // 1, set below. Inserting a Deca whose Version_actual is still 0 leaves the column
            // out, so the row gets 1 and EF reads it back into the entity. Inserting with 3 sends
            // 3. A deliberate 0 therefore cannot be stored through an insert.
            var Version_actual = runtimeEntityType.AddProperty(
                "Version_actual",
                typeof(int),
                propertyInfo: typeof(Deca).GetProperty("Version_actual", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Deca).GetField("<Version_actual>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                valueGenerated: ValueGenerated.OnAdd,
                sentinel: 0);
            Version_actual.AddAnnotation("Relational:DefaultConstraintName", "DF_Deca_Version_actual");
            // This default of 1 is what the database writes when the insert omits the column under
            // the sentinel rule above.
            Version_actual.AddAnnotation("Relational:DefaultValue", 1);
            Version_actual.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The key is built from the id property object returned earlier, so every property
            // must be added before any key or index that refers to it.
            var key = runtimeEntityType.AddKey(
                new[] { id });
            // Making this the primary key is what lets EF identify and track Deca instances by Id.
            runtimeEntityType.SetPrimaryKey(key);

            // A non-unique composite index with columns in the order Estado_subida, then
            // Intentos_subida.
            var index = runtimeEntityType.AddIndex(
                new[] { Estado_subida, Intentos_subida },
                name: "IX_Deca_Subida");

            // Unique across SerieTipoDoc, Serie and Numero, but only among the rows kept by the
            // filter set on the next line.
            var index0 = runtimeEntityType.AddIndex(
                new[] { SerieTipoDoc, Serie, Numero },
                name: "UQ_Deca_Documento_Vigente",
                unique: true);
            // The filter limits uniqueness to rows with Estado 0. Example: two rows with the same
            // SerieTipoDoc, Serie and Numero can both exist if at least one has a nonzero Estado.
            // A second row with Estado 0 and the same three values is rejected. So is setting an
            // existing row's Estado back to 0 while another such row already has Estado 0.
            index0.AddAnnotation("Relational:Filter", "([Estado]=(0))");

            // Each Empresa_deca and Numero_deca pair appears at most once. This index has no
            // filter, so rows of every Estado count.
            var index1 = runtimeEntityType.AddIndex(
                new[] { Empresa_deca, Numero_deca },
                name: "UQ_Deca_Empresa_Numero",
                unique: true);

            // Because Token is required, this unique index means every row holds a distinct
            // non-null token.
            var index2 = runtimeEntityType.AddIndex(
                new[] { Token },
                name: "UQ_Deca_Token",
                unique: true);

            // The returned entity type is the argument that CreateAnnotations expects.
            return runtimeEntityType;
        }

        /// <summary>
        /// Sets the relational mapping: table Deca, with null for schema, function, SQL query, view
        /// and view schema. Deca is therefore read from and written to a plain table in the
        /// database's default schema, not a view, function or raw query.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            // The table name is a literal, so renaming the Deca class does not change the table it
            // maps to.
            runtimeEntityType.AddAnnotation("Relational:TableName", "Deca");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
