/*
 * Describes the V_Traspasos class to EF Core at runtime and maps its 29 properties onto the SQL
 * Server view V_Traspasos. Create registers the entity type in the RuntimeModel it receives. For
 * each property it supplies the CLR type, the reflected property and backing field, nullability,
 * length and any column-type override. CreateAnnotations then attaches the relational annotations
 * that point the type at the view instead of a table. CreateAnnotations takes the entity type that
 * Create returns, so Create must run first. The class holds no state of its own; everything it
 * builds lives in the model passed in.
 */
using System;
using System.Reflection;
using System.Collections.Immutable;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Storage;
using ZaldeVel.DataModels;

#pragma warning disable 219, 612, 618
#nullable disable

namespace ZaldeVel.CompiledModels
{
    /// <summary>
    /// EntityFrameworkInternal puts this class in EF Core's internal API surface, so analyzers flag
    /// direct calls to it from application code.
    /// </summary>
    [EntityFrameworkInternal]
    public class V_TraspasosEntityType
    {
        /// <summary>
        /// Builds the entity type and all of its properties in one pass and returns it with no
        /// relational mapping yet. The baseEntityType parameter defaults to null, and
        /// derivedTypesCount is 0, so the type has no subclasses. Each property receives both its
        /// public property and its backing field, so EF can set values through the field when it
        /// builds objects from rows.
        /// </summary>
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            // The first argument is the entity type's name in the model. propertyCount 29 equals
            // the number of AddProperty calls below and should change with them. sharedClrType and
            // propertyBag are false, so V_Traspasos maps to this one entity type and keeps its
            // values in real properties rather than in a dictionary.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.V_Traspasos",
                typeof(V_Traspasos),
                baseEntityType,
                sharedClrType: false,
                indexerPropertyInfo: null,
                propertyBag: false,
                derivedTypesCount: 0,
                propertyCount: 29);

            // Id is a non-nullable Guid. ValueGenerated.Never means EF never creates a value on
            // insert, so the application must supply it. The lookups use DeclaredOnly, so a member
            // inherited from a base class would not be found; after a rename, GetProperty and
            // GetField return null.
            var id = runtimeEntityType.AddProperty(
                "Id",
                typeof(Guid),
                propertyInfo: typeof(V_Traspasos).GetProperty("Id", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_Traspasos).GetField("<Id>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                valueGenerated: ValueGenerated.Never,
                afterSaveBehavior: PropertySaveBehavior.Save,
                sentinel: new Guid("00000000-0000-0000-0000-000000000000"));
            // The None strategy keeps the SQL Server provider from treating this column as an
            // IDENTITY or sequence column. Every property below carries the same annotation, so no
            // provider value-generation convention applies anywhere on this type.
            id.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // No nullable flag is passed, so this string is treated as required. maxLength 100
            // with unicode left at its default gives nvarchar(100) on SQL Server.
            var desc_centro_destino = runtimeEntityType.AddProperty(
                "Desc_centro_destino",
                typeof(string),
                propertyInfo: typeof(V_Traspasos).GetProperty("Desc_centro_destino", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_Traspasos).GetField("<Desc_centro_destino>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                maxLength: 100,
                valueGenerated: ValueGenerated.Never,
                afterSaveBehavior: PropertySaveBehavior.Save);
            desc_centro_destino.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Desc_centro_origen has the same settings as Desc_centro_destino: required, at most
            // 100 Unicode characters.
            var desc_centro_origen = runtimeEntityType.AddProperty(
                "Desc_centro_origen",
                typeof(string),
                propertyInfo: typeof(V_Traspasos).GetProperty("Desc_centro_origen", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_Traspasos).GetField("<Desc_centro_origen>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                maxLength: 100,
                valueGenerated: ValueGenerated.Never,
                afterSaveBehavior: PropertySaveBehavior.Save);
            desc_centro_origen.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // This property differs from the two description columns above only by nullable: true.
            // Rows may therefore carry NULL here, while those two are modelled as required.
            var desc_serie = runtimeEntityType.AddProperty(
                "Desc_serie",
                typeof(string),
                propertyInfo: typeof(V_Traspasos).GetProperty("Desc_serie", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_Traspasos).GetField("<Desc_serie>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 100,
                valueGenerated: ValueGenerated.Never,
                afterSaveBehavior: PropertySaveBehavior.Save);
            desc_serie.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Estado is a byte, which SQL Server stores as tinyint, so its values range from 0 to
            // 255. The (byte)0 sentinel is the value EF compares against to decide whether the
            // property still holds its CLR default.
            var estado = runtimeEntityType.AddProperty(
                "Estado",
                typeof(byte),
                propertyInfo: typeof(V_Traspasos).GetProperty("Estado", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_Traspasos).GetField("<Estado>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                valueGenerated: ValueGenerated.Never,
                afterSaveBehavior: PropertySaveBehavior.Save,
                sentinel: (byte)0);
            estado.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fecha is DateTime?, and the nullable flag matches it, so a NULL column reads back as
            // null rather than as DateTime.MinValue.
            var fecha = runtimeEntityType.AddProperty(
                "Fecha",
                typeof(DateTime?),
                propertyInfo: typeof(V_Traspasos).GetProperty("Fecha", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_Traspasos).GetField("<Fecha>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                valueGenerated: ValueGenerated.Never,
                afterSaveBehavior: PropertySaveBehavior.Save);
            // This annotation overrides the provider's default datetime2 mapping. SQL Server
            // datetime covers the years 1753 to 9999 and rounds times to .000, .003 or .007
            // seconds, so 12:00:00.001 reads back as 12:00:00.000.
            fecha.AddAnnotation("Relational:ColumnType", "datetime");
            fecha.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fecha_creacion and the date properties after it repeat Fecha's settings. A new date
            // column that should share this precision needs both the nullable flag and the
            // datetime annotation.
            var fecha_creacion = runtimeEntityType.AddProperty(
                "Fecha_creacion",
                typeof(DateTime?),
                propertyInfo: typeof(V_Traspasos).GetProperty("Fecha_creacion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_Traspasos).GetField("<Fecha_creacion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                valueGenerated: ValueGenerated.Never,
                afterSaveBehavior: PropertySaveBehavior.Save);
            // Keeping the column type here also makes EF type the parameters compared against this
            // column as datetime.
            fecha_creacion.AddAnnotation("Relational:ColumnType", "datetime");
            fecha_creacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fecha_interna_envio uses the same nullable datetime mapping, so any time it holds is
            // subject to the same rounding as Fecha.
            var fecha_interna_envio = runtimeEntityType.AddProperty(
                "Fecha_interna_envio",
                typeof(DateTime?),
                propertyInfo: typeof(V_Traspasos).GetProperty("Fecha_interna_envio", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_Traspasos).GetField("<Fecha_interna_envio>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                valueGenerated: ValueGenerated.Never,
                afterSaveBehavior: PropertySaveBehavior.Save);
            fecha_interna_envio.AddAnnotation("Relational:ColumnType", "datetime");
            fecha_interna_envio.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fecha_interna_recepcion uses the same nullable datetime mapping as
            // Fecha_interna_envio.
            var fecha_interna_recepcion = runtimeEntityType.AddProperty(
                "Fecha_interna_recepcion",
                typeof(DateTime?),
                propertyInfo: typeof(V_Traspasos).GetProperty("Fecha_interna_recepcion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_Traspasos).GetField("<Fecha_interna_recepcion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                valueGenerated: ValueGenerated.Never,
                afterSaveBehavior: PropertySaveBehavior.Save);
            fecha_interna_recepcion.AddAnnotation("Relational:ColumnType", "datetime");
            fecha_interna_recepcion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fecha_llegada is another nullable datetime column; unlike Fecha_creacion, nothing
            // here requires a value.
            var fecha_llegada = runtimeEntityType.AddProperty(
                "Fecha_llegada",
                typeof(DateTime?),
                propertyInfo: typeof(V_Traspasos).GetProperty("Fecha_llegada", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_Traspasos).GetField("<Fecha_llegada>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                valueGenerated: ValueGenerated.Never,
                afterSaveBehavior: PropertySaveBehavior.Save);
            fecha_llegada.AddAnnotation("Relational:ColumnType", "datetime");
            fecha_llegada.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fecha_presentacion_EMCS has the same nullable datetime mapping, and pairs by name
            // with the text column Numero_EMCS further down.
            var fecha_presentacion_EMCS = runtimeEntityType.AddProperty(
                "Fecha_presentacion_EMCS",
                typeof(DateTime?),
                propertyInfo: typeof(V_Traspasos).GetProperty("Fecha_presentacion_EMCS", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_Traspasos).GetField("<Fecha_presentacion_EMCS>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                valueGenerated: ValueGenerated.Never,
                afterSaveBehavior: PropertySaveBehavior.Save);
            fecha_presentacion_EMCS.AddAnnotation("Relational:ColumnType", "datetime");
            fecha_presentacion_EMCS.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fecha_salida is the last of the seven nullable datetime properties on this type.
            var fecha_salida = runtimeEntityType.AddProperty(
                "Fecha_salida",
                typeof(DateTime?),
                propertyInfo: typeof(V_Traspasos).GetProperty("Fecha_salida", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_Traspasos).GetField("<Fecha_salida>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                valueGenerated: ValueGenerated.Never,
                afterSaveBehavior: PropertySaveBehavior.Save);
            fecha_salida.AddAnnotation("Relational:ColumnType", "datetime");
            fecha_salida.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fk_centro_destino is a required int with sentinel 0. Create declares no foreign key
            // or navigation, so EF treats it as a plain int column, and a 0 read from the view is
            // an ordinary value.
            var fk_centro_destino = runtimeEntityType.AddProperty(
                "Fk_centro_destino",
                typeof(int),
                propertyInfo: typeof(V_Traspasos).GetProperty("Fk_centro_destino", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_Traspasos).GetField("<Fk_centro_destino>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                valueGenerated: ValueGenerated.Never,
                afterSaveBehavior: PropertySaveBehavior.Save,
                sentinel: 0);
            fk_centro_destino.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fk_centro_origen has the same settings as Fk_centro_destino: a required int with
            // sentinel 0 and no relationship attached.
            var fk_centro_origen = runtimeEntityType.AddProperty(
                "Fk_centro_origen",
                typeof(int),
                propertyInfo: typeof(V_Traspasos).GetProperty("Fk_centro_origen", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_Traspasos).GetField("<Fk_centro_origen>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                valueGenerated: ValueGenerated.Never,
                afterSaveBehavior: PropertySaveBehavior.Save,
                sentinel: 0);
            fk_centro_origen.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Despite the Fk prefix, this is a nullable string limited to 4 characters. Comparing
            // it with the int Fk_centro_ properties would need a conversion in the query.
            var fk_serie = runtimeEntityType.AddProperty(
                "Fk_serie",
                typeof(string),
                propertyInfo: typeof(V_Traspasos).GetProperty("Fk_serie", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_Traspasos).GetField("<Fk_serie>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 4,
                valueGenerated: ValueGenerated.Never,
                afterSaveBehavior: PropertySaveBehavior.Save);
            fk_serie.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fk_transportista is a nullable string of at most 15 Unicode characters, which gives
            // nvarchar(15).
            var fk_transportista = runtimeEntityType.AddProperty(
                "Fk_transportista",
                typeof(string),
                propertyInfo: typeof(V_Traspasos).GetProperty("Fk_transportista", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_Traspasos).GetField("<Fk_transportista>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 15,
                valueGenerated: ValueGenerated.Never,
                afterSaveBehavior: PropertySaveBehavior.Save);
            fk_transportista.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // unicode: false maps the column to varchar(30) instead of nvarchar(30). Each
            // character is stored in the column's code page, so characters outside that code page
            // do not round-trip. The value is text, not a time type, so ordering is textual:
            // "9:05" sorts after "10:00".
            var hora_envio = runtimeEntityType.AddProperty(
                "Hora_envio",
                typeof(string),
                propertyInfo: typeof(V_Traspasos).GetProperty("Hora_envio", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_Traspasos).GetField("<Hora_envio>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 30,
                unicode: false,
                valueGenerated: ValueGenerated.Never,
                afterSaveBehavior: PropertySaveBehavior.Save);
            hora_envio.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Hora_recepcion matches Hora_envio: a nullable varchar(30) with the same code-page
            // limit and the same text ordering.
            var hora_recepcion = runtimeEntityType.AddProperty(
                "Hora_recepcion",
                typeof(string),
                propertyInfo: typeof(V_Traspasos).GetProperty("Hora_recepcion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_Traspasos).GetField("<Hora_recepcion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 30,
                unicode: false,
                valueGenerated: ValueGenerated.Never,
                afterSaveBehavior: PropertySaveBehavior.Save);
            hora_recepcion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Matricula1 and Matricula2 are nullable Unicode strings of at most 40 characters
            // each, giving nvarchar(40).
            var matricula1 = runtimeEntityType.AddProperty(
                "Matricula1",
                typeof(string),
                propertyInfo: typeof(V_Traspasos).GetProperty("Matricula1", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_Traspasos).GetField("<Matricula1>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 40,
                valueGenerated: ValueGenerated.Never,
                afterSaveBehavior: PropertySaveBehavior.Save);
            matricula1.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var matricula2 = runtimeEntityType.AddProperty(
                "Matricula2",
                typeof(string),
                propertyInfo: typeof(V_Traspasos).GetProperty("Matricula2", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_Traspasos).GetField("<Matricula2>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 40,
                valueGenerated: ValueGenerated.Never,
                afterSaveBehavior: PropertySaveBehavior.Save);
            matricula2.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The length limit 403 is carried as it stands and gives nvarchar(403). A string
            // longer than that does not fit the mapped column.
            var nombre_transportista = runtimeEntityType.AddProperty(
                "Nombre_transportista",
                typeof(string),
                propertyInfo: typeof(V_Traspasos).GetProperty("Nombre_transportista", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_Traspasos).GetField("<Nombre_transportista>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 403,
                valueGenerated: ValueGenerated.Never,
                afterSaveBehavior: PropertySaveBehavior.Save);
            nombre_transportista.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Numero is a required long, stored as bigint, with sentinel 0L. The None annotation
            // below keeps it from being treated as an IDENTITY column.
            var numero = runtimeEntityType.AddProperty(
                "Numero",
                typeof(long),
                propertyInfo: typeof(V_Traspasos).GetProperty("Numero", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_Traspasos).GetField("<Numero>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                valueGenerated: ValueGenerated.Never,
                afterSaveBehavior: PropertySaveBehavior.Save,
                sentinel: 0L);
            numero.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Numero_EMCS is text rather than a number, so a value such as "00123" keeps its
            // leading zeros. It holds at most 30 Unicode characters.
            var numero_EMCS = runtimeEntityType.AddProperty(
                "Numero_EMCS",
                typeof(string),
                propertyInfo: typeof(V_Traspasos).GetProperty("Numero_EMCS", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_Traspasos).GetField("<Numero_EMCS>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 30,
                valueGenerated: ValueGenerated.Never,
                afterSaveBehavior: PropertySaveBehavior.Save);
            numero_EMCS.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Observaciones allows up to 1000 Unicode characters. That gives nvarchar(1000), which
            // is within the 4000-character limit for a non-max nvarchar.
            var observaciones = runtimeEntityType.AddProperty(
                "Observaciones",
                typeof(string),
                propertyInfo: typeof(V_Traspasos).GetProperty("Observaciones", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_Traspasos).GetField("<Observaciones>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 1000,
                valueGenerated: ValueGenerated.Never,
                afterSaveBehavior: PropertySaveBehavior.Save);
            observaciones.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Peso_bruto is a nullable decimal, so a NULL weight reads back as null rather than as
            // 0.
            var peso_bruto = runtimeEntityType.AddProperty(
                "Peso_bruto",
                typeof(decimal?),
                propertyInfo: typeof(V_Traspasos).GetProperty("Peso_bruto", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_Traspasos).GetField("<Peso_bruto>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                valueGenerated: ValueGenerated.Never,
                afterSaveBehavior: PropertySaveBehavior.Save);
            // decimal(15, 3) keeps 15 digits, 3 of them after the point, so the largest value is
            // 999999999999.999. SQL Server rounds extra decimals, so 1.23456 is stored as 1.235.
            peso_bruto.AddAnnotation("Relational:ColumnType", "decimal(15, 3)");
            peso_bruto.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Peso_neto uses the same decimal(15, 3) type as Peso_bruto, so the two weights
            // compare at equal precision.
            var peso_neto = runtimeEntityType.AddProperty(
                "Peso_neto",
                typeof(decimal?),
                propertyInfo: typeof(V_Traspasos).GetProperty("Peso_neto", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_Traspasos).GetField("<Peso_neto>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                valueGenerated: ValueGenerated.Never,
                afterSaveBehavior: PropertySaveBehavior.Save);
            peso_neto.AddAnnotation("Relational:ColumnType", "decimal(15, 3)");
            peso_neto.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Usuario_creacion and the two Usuario_ properties after it are nullable nvarchar(30)
            // columns with identical settings.
            var usuario_creacion = runtimeEntityType.AddProperty(
                "Usuario_creacion",
                typeof(string),
                propertyInfo: typeof(V_Traspasos).GetProperty("Usuario_creacion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_Traspasos).GetField("<Usuario_creacion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 30,
                valueGenerated: ValueGenerated.Never,
                afterSaveBehavior: PropertySaveBehavior.Save);
            usuario_creacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var usuario_envio = runtimeEntityType.AddProperty(
                "Usuario_envio",
                typeof(string),
                propertyInfo: typeof(V_Traspasos).GetProperty("Usuario_envio", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_Traspasos).GetField("<Usuario_envio>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 30,
                valueGenerated: ValueGenerated.Never,
                afterSaveBehavior: PropertySaveBehavior.Save);
            usuario_envio.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var usuario_recepcion = runtimeEntityType.AddProperty(
                "Usuario_recepcion",
                typeof(string),
                propertyInfo: typeof(V_Traspasos).GetProperty("Usuario_recepcion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_Traspasos).GetField("<Usuario_recepcion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 30,
                valueGenerated: ValueGenerated.Never,
                afterSaveBehavior: PropertySaveBehavior.Save);
            usuario_recepcion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The returned type has its properties but no view mapping yet. The caller passes it
            // to CreateAnnotations.
            return runtimeEntityType;
        }

        /// <summary>
        /// Adds the relational annotations that decide which database object this type reads from.
        /// Setting the unused mappings to null explicitly records that they do not apply.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            // A null FunctionName means the type is not mapped to a table-valued function.
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            // A null SqlQuery means rows do not come from a raw SQL query defined for this type.
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            // A null TableName together with the ViewName below maps the type to a view only, so
            // queries read from V_Traspasos.
            runtimeEntityType.AddAnnotation("Relational:TableName", null);
            // With no view definition SQL, EF has nothing to create the view from, so V_Traspasos
            // must already exist in the database.
            runtimeEntityType.AddAnnotation("Relational:ViewDefinitionSql", null);
            runtimeEntityType.AddAnnotation("Relational:ViewName", "V_Traspasos");
            // A null ViewSchema means the view is looked up in the default schema.
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
