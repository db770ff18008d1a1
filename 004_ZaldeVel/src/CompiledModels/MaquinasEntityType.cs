/*
 * Builds the read-only Entity Framework Core metadata for the Maquinas entity: its 54 scalar
 * properties, a primary key on Codigo, two indexes, two foreign keys and the table mapping. Create
 * runs first and registers the entity type and its columns in a RuntimeModel. CreateForeignKey1
 * and CreateForeignKey2 then look those columns up by name and link Maquinas to Centros and
 * Departamentos, adding a navigation on each side. CreateAnnotations then maps the type to the
 * Maquinas table. The static methods share no fields; state passes only through the RuntimeModel
 * and RuntimeEntityType arguments, so the foreign-key methods depend on Create having already run
 * for both entity types they join.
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
    using Microsoft.EntityFrameworkCore.Storage;
    using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
    [EntityFrameworkInternal]
    public partial class MaquinasEntityType
    {
        /// <summary>
        /// Registers Maquinas in the model and returns the new entity type so the caller can pass
        /// it to the foreign-key and annotation methods. baseEntityType defaults to null, which
        /// makes Maquinas a root type with no inheritance parent; derivedTypesCount 0 below says
        /// nothing inherits from it either.
        /// </summary>
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType? baseEntityType = null)
        {
            // The name string is the full name of the Maquinas class in ZaldeVel.DataModels. The
            // counts describe the members this type will hold: propertyCount is the 54 AddProperty
            // calls below, foreignKeyCount matches CreateForeignKey1 and CreateForeignKey2,
            // unnamedIndexCount matches the two AddIndex calls and keyCount the single AddKey.
            // Adding or removing one of these members means updating the matching count.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Maquinas",
                typeof(Maquinas),
                baseEntityType,
                derivedTypesCount: 0,
                propertyCount: 54,
                navigationCount: 10,
                complexPropertyCount: 0,
                foreignKeyCount: 2,
                unnamedIndexCount: 2,
                keyCount: 1);

            // Codigo is the only property here without nullable: true, so it is required, and it
            // becomes the primary key further down. afterSaveBehavior Throw makes EF raise an
            // exception when an already saved, tracked Maquinas has its Codigo changed, because a
            // key cannot be updated in place. maxLength 10 caps the code at ten characters.
            var codigo = runtimeEntityType.AddProperty(
                "Codigo",
                typeof(string),
                propertyInfo: typeof(Maquinas).GetProperty("Codigo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Maquinas).GetField("<Codigo>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                afterSaveBehavior: PropertySaveBehavior.Throw,
                maxLength: 10);
            // Strategy None tells the SQL Server provider not to treat the column as IDENTITY, so
            // nothing on the database side fills Codigo; the application must set it before saving
            // a new row. Every other property carries the same annotation with the same meaning.
            codigo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Each property is located by exact name with DeclaredOnly, so it must be declared on
            // Maquinas itself rather than inherited; renaming the C# property without changing the
            // string makes GetProperty return null, which the trailing ! does not prevent. The
            // field name is the one C# gives the hidden backing field of an auto-implemented
            // property. If the property gets a hand-written field, GetField returns null and only
            // the property is recorded. Api_key allows NULL and up to 200 characters.
            var api_key = runtimeEntityType.AddProperty(
                "Api_key",
                typeof(string),
                propertyInfo: typeof(Maquinas).GetProperty("Api_key", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Maquinas).GetField("<Api_key>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 200);
            api_key.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // bool? columns such as Bascula_Acumular hold three states, true, false or NULL, and a
            // NULL read from the row stays null rather than turning into false.
            var bascula_Acumular = runtimeEntityType.AddProperty(
                "Bascula_Acumular",
                typeof(bool?),
                propertyInfo: typeof(Maquinas).GetProperty("Bascula_Acumular", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Maquinas).GetField("<Bascula_Acumular>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                nullable: true);
            bascula_Acumular.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var bascula_discardBuffer = runtimeEntityType.AddProperty(
                "Bascula_discardBuffer",
                typeof(bool?),
                propertyInfo: typeof(Maquinas).GetProperty("Bascula_discardBuffer", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Maquinas).GetField("<Bascula_discardBuffer>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                nullable: true);
            bascula_discardBuffer.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var bascula_readline = runtimeEntityType.AddProperty(
                "Bascula_readline",
                typeof(bool?),
                propertyInfo: typeof(Maquinas).GetProperty("Bascula_readline", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Maquinas).GetField("<Bascula_readline>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                nullable: true);
            bascula_readline.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Baudios and Bits_datos are nullable ints with no range rule in this model, so any
            // Int32 value, including zero or negatives, passes the metadata.
            var baudios = runtimeEntityType.AddProperty(
                "Baudios",
                typeof(int?),
                propertyInfo: typeof(Maquinas).GetProperty("Baudios", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Maquinas).GetField("<Baudios>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                nullable: true);
            baudios.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var bits_datos = runtimeEntityType.AddProperty(
                "Bits_datos",
                typeof(int?),
                propertyInfo: typeof(Maquinas).GetProperty("Bits_datos", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Maquinas).GetField("<Bits_datos>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                nullable: true);
            bits_datos.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Bits_parada is a decimal whose store type is fixed by the annotation that follows,
            // rather than left to the provider default.
            var bits_parada = runtimeEntityType.AddProperty(
                "Bits_parada",
                typeof(decimal?),
                propertyInfo: typeof(Maquinas).GetProperty("Bits_parada", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Maquinas).GetField("<Bits_parada>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                nullable: true);
            // decimal(2, 1) allows two digits in total with one after the point, so values from
            // -9.9 to 9.9 fit; 1.5 fits, while 12.0 needs two digits before the point and does not
            // fit the column.
            bits_parada.AddAnnotation("Relational:ColumnType", "decimal(2, 1)");
            // Annotations on a property are keyed by name, so the order of this line and the
            // ColumnType line does not matter.
            bits_parada.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Codigo_alternativo and Codigo_programacion_especifica allow 20 characters, twice the
            // length of Codigo. Neither is a key nor indexed here, so this model does not prevent
            // two rows from sharing a value.
            var codigo_alternativo = runtimeEntityType.AddProperty(
                "Codigo_alternativo",
                typeof(string),
                propertyInfo: typeof(Maquinas).GetProperty("Codigo_alternativo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Maquinas).GetField("<Codigo_alternativo>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 20);
            codigo_alternativo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var codigo_programacion_especifica = runtimeEntityType.AddProperty(
                "Codigo_programacion_especifica",
                typeof(string),
                propertyInfo: typeof(Maquinas).GetProperty("Codigo_programacion_especifica", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Maquinas).GetField("<Codigo_programacion_especifica>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 20);
            codigo_programacion_especifica.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Comentarios has the longest explicit limit on this type, 500 characters;
            // Observaciones and Path_archivo set no maxLength at all.
            var comentarios = runtimeEntityType.AddProperty(
                "Comentarios",
                typeof(string),
                propertyInfo: typeof(Maquinas).GetProperty("Comentarios", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Maquinas).GetField("<Comentarios>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 500);
            comentarios.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var confirmacion_peso = runtimeEntityType.AddProperty(
                "Confirmacion_peso",
                typeof(bool?),
                propertyInfo: typeof(Maquinas).GetProperty("Confirmacion_peso", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Maquinas).GetField("<Confirmacion_peso>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                nullable: true);
            confirmacion_peso.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Descripcion is limited to 150 characters, the same as the two Regexp columns.
            var descripcion = runtimeEntityType.AddProperty(
                "Descripcion",
                typeof(string),
                propertyInfo: typeof(Maquinas).GetProperty("Descripcion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Maquinas).GetField("<Descripcion>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 150);
            descripcion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var dtrEnable = runtimeEntityType.AddProperty(
                "DtrEnable",
                typeof(bool?),
                propertyInfo: typeof(Maquinas).GetProperty("DtrEnable", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Maquinas).GetField("<DtrEnable>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                nullable: true);
            dtrEnable.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var enviar_peticion_peso = runtimeEntityType.AddProperty(
                "Enviar_peticion_peso",
                typeof(bool?),
                propertyInfo: typeof(Maquinas).GetProperty("Enviar_peticion_peso", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Maquinas).GetField("<Enviar_peticion_peso>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                nullable: true);
            enviar_peticion_peso.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var fecha_alta = runtimeEntityType.AddProperty(
                "Fecha_alta",
                typeof(DateTime?),
                propertyInfo: typeof(Maquinas).GetProperty("Fecha_alta", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Maquinas).GetField("<Fecha_alta>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                nullable: true);
            // The SQL Server datetime type keeps time only in steps of about 3.33 milliseconds, so
            // a DateTime with finer ticks can come back slightly different after a save and
            // reload; compare such values with that tolerance. Fecha_baja uses the same column
            // type.
            fecha_alta.AddAnnotation("Relational:ColumnType", "datetime");
            fecha_alta.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var fecha_baja = runtimeEntityType.AddProperty(
                "Fecha_baja",
                typeof(DateTime?),
                propertyInfo: typeof(Maquinas).GetProperty("Fecha_baja", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Maquinas).GetField("<Fecha_baja>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                nullable: true);
            fecha_baja.AddAnnotation("Relational:ColumnType", "datetime");
            fecha_baja.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fk_centro is int?, so a Maquinas may have no related Centros row. CreateForeignKey1
            // ties this column to the principal key on Codigo, and a null value simply means no
            // related row.
            var fk_centro = runtimeEntityType.AddProperty(
                "Fk_centro",
                typeof(int?),
                propertyInfo: typeof(Maquinas).GetProperty("Fk_centro", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Maquinas).GetField("<Fk_centro>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                nullable: true);
            fk_centro.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fk_departamento is a string of up to 10 characters. CreateForeignKey2 ties it to the
            // principal key on Id, and nullable: true makes that relationship optional as well.
            var fk_departamento = runtimeEntityType.AddProperty(
                "Fk_departamento",
                typeof(string),
                propertyInfo: typeof(Maquinas).GetProperty("Fk_departamento", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Maquinas).GetField("<Fk_departamento>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 10);
            fk_departamento.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var guardar_archivo_analizador = runtimeEntityType.AddProperty(
                "Guardar_archivo_analizador",
                typeof(bool?),
                propertyInfo: typeof(Maquinas).GetProperty("Guardar_archivo_analizador", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Maquinas).GetField("<Guardar_archivo_analizador>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                nullable: true);
            guardar_archivo_analizador.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var imprimir_recibo = runtimeEntityType.AddProperty(
                "Imprimir_recibo",
                typeof(bool?),
                propertyInfo: typeof(Maquinas).GetProperty("Imprimir_recibo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Maquinas).GetField("<Imprimir_recibo>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                nullable: true);
            imprimir_recibo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var ip = runtimeEntityType.AddProperty(
                "Ip",
                typeof(string),
                propertyInfo: typeof(Maquinas).GetProperty("Ip", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Maquinas).GetField("<Ip>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 15);
            ip.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Marca and Modelo share a 50-character limit, as do Num_serie, Usuario and Password
            // further down.
            var marca = runtimeEntityType.AddProperty(
                "Marca",
                typeof(string),
                propertyInfo: typeof(Maquinas).GetProperty("Marca", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Maquinas).GetField("<Marca>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 50);
            marca.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var modelo = runtimeEntityType.AddProperty(
                "Modelo",
                typeof(string),
                propertyInfo: typeof(Maquinas).GetProperty("Modelo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Maquinas).GetField("<Modelo>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 50);
            modelo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Modo_lectura is a byte?, so in C# it can only hold 0 through 255 or null.
            // Opciones_actualizacion, Opciones_trama, Paridad, Puerto_COM and Tipo use the same
            // type and range.
            var modo_lectura = runtimeEntityType.AddProperty(
                "Modo_lectura",
                typeof(byte?),
                propertyInfo: typeof(Maquinas).GetProperty("Modo_lectura", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Maquinas).GetField("<Modo_lectura>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                nullable: true);
            modo_lectura.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The certificate numbers are strings of up to 50 characters, so leading zeros and
            // letters are kept exactly as entered.
            var num_certificado_ENAC = runtimeEntityType.AddProperty(
                "Num_certificado_ENAC",
                typeof(string),
                propertyInfo: typeof(Maquinas).GetProperty("Num_certificado_ENAC", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Maquinas).GetField("<Num_certificado_ENAC>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 50);
            num_certificado_ENAC.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var num_certificado_verif_periodica = runtimeEntityType.AddProperty(
                "Num_certificado_verif_periodica",
                typeof(string),
                propertyInfo: typeof(Maquinas).GetProperty("Num_certificado_verif_periodica", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Maquinas).GetField("<Num_certificado_verif_periodica>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 50);
            num_certificado_verif_periodica.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Num_muestras_minimo is a short?, which bounds it to -32768 through 32767.
            var num_muestras_minimo = runtimeEntityType.AddProperty(
                "Num_muestras_minimo",
                typeof(short?),
                propertyInfo: typeof(Maquinas).GetProperty("Num_muestras_minimo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Maquinas).GetField("<Num_muestras_minimo>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                nullable: true);
            num_muestras_minimo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var num_serie = runtimeEntityType.AddProperty(
                "Num_serie",
                typeof(string),
                propertyInfo: typeof(Maquinas).GetProperty("Num_serie", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Maquinas).GetField("<Num_serie>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 50);
            num_serie.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Numero_terminal is an int?, so unlike the string Num_serie it cannot keep leading
            // zeros.
            var numero_terminal = runtimeEntityType.AddProperty(
                "Numero_terminal",
                typeof(int?),
                propertyInfo: typeof(Maquinas).GetProperty("Numero_terminal", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Maquinas).GetField("<Numero_terminal>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                nullable: true);
            numero_terminal.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Observaciones has no maxLength, so unlike most string properties here the model
            // places no length limit on it.
            var observaciones = runtimeEntityType.AddProperty(
                "Observaciones",
                typeof(string),
                propertyInfo: typeof(Maquinas).GetProperty("Observaciones", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Maquinas).GetField("<Observaciones>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                nullable: true);
            observaciones.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var opciones_actualizacion = runtimeEntityType.AddProperty(
                "Opciones_actualizacion",
                typeof(byte?),
                propertyInfo: typeof(Maquinas).GetProperty("Opciones_actualizacion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Maquinas).GetField("<Opciones_actualizacion>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                nullable: true);
            opciones_actualizacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var opciones_trama = runtimeEntityType.AddProperty(
                "Opciones_trama",
                typeof(byte?),
                propertyInfo: typeof(Maquinas).GetProperty("Opciones_trama", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Maquinas).GetField("<Opciones_trama>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                nullable: true);
            opciones_trama.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Orden_cuaderno_carga is nullable; in an ascending SQL Server ORDER BY, rows with
            // NULL here come before every numeric value.
            var orden_cuaderno_carga = runtimeEntityType.AddProperty(
                "Orden_cuaderno_carga",
                typeof(int?),
                propertyInfo: typeof(Maquinas).GetProperty("Orden_cuaderno_carga", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Maquinas).GetField("<Orden_cuaderno_carga>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                nullable: true);
            orden_cuaderno_carga.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var paridad = runtimeEntityType.AddProperty(
                "Paridad",
                typeof(byte?),
                propertyInfo: typeof(Maquinas).GetProperty("Paridad", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Maquinas).GetField("<Paridad>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                nullable: true);
            paridad.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Password follows the same 50-character limit as Usuario.
            var password = runtimeEntityType.AddProperty(
                "Password",
                typeof(string),
                propertyInfo: typeof(Maquinas).GetProperty("Password", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Maquinas).GetField("<Password>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 50);
            password.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Path_archivo, like Observaciones, has no maxLength set.
            var path_archivo = runtimeEntityType.AddProperty(
                "Path_archivo",
                typeof(string),
                propertyInfo: typeof(Maquinas).GetProperty("Path_archivo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Maquinas).GetField("<Path_archivo>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                nullable: true);
            path_archivo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Produccion_por_hora is a decimal whose precision and scale are fixed by the next
            // annotation.
            var produccion_por_hora = runtimeEntityType.AddProperty(
                "Produccion_por_hora",
                typeof(decimal?),
                propertyInfo: typeof(Maquinas).GetProperty("Produccion_por_hora", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Maquinas).GetField("<Produccion_por_hora>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                nullable: true);
            // decimal(15, 2) keeps two digits after the point and up to 13 before it, so 1234.5 is
            // stored as 1234.50.
            produccion_por_hora.AddAnnotation("Relational:ColumnType", "decimal(15, 2)");
            produccion_por_hora.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var puerto_COM = runtimeEntityType.AddProperty(
                "Puerto_COM",
                typeof(byte?),
                propertyInfo: typeof(Maquinas).GetProperty("Puerto_COM", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Maquinas).GetField("<Puerto_COM>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                nullable: true);
            puerto_COM.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Regexp and Regexp_peso_parcial are plain strings of up to 150 characters; nothing in
            // this metadata checks that they are valid patterns.
            var regexp = runtimeEntityType.AddProperty(
                "Regexp",
                typeof(string),
                propertyInfo: typeof(Maquinas).GetProperty("Regexp", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Maquinas).GetField("<Regexp>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 150);
            regexp.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var regexp_peso_parcial = runtimeEntityType.AddProperty(
                "Regexp_peso_parcial",
                typeof(string),
                propertyInfo: typeof(Maquinas).GetProperty("Regexp_peso_parcial", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Maquinas).GetField("<Regexp_peso_parcial>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 150);
            regexp_peso_parcial.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var rtsEnable = runtimeEntityType.AddProperty(
                "RtsEnable",
                typeof(bool?),
                propertyInfo: typeof(Maquinas).GetProperty("RtsEnable", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Maquinas).GetField("<RtsEnable>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                nullable: true);
            rtsEnable.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var sistema_inicio_y_fin = runtimeEntityType.AddProperty(
                "Sistema_inicio_y_fin",
                typeof(bool?),
                propertyInfo: typeof(Maquinas).GetProperty("Sistema_inicio_y_fin", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Maquinas).GetField("<Sistema_inicio_y_fin>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                nullable: true);
            sistema_inicio_y_fin.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The four Texto_peticion_ properties share a 100-character limit and may each be
            // NULL.
            var texto_peticion_fin = runtimeEntityType.AddProperty(
                "Texto_peticion_fin",
                typeof(string),
                propertyInfo: typeof(Maquinas).GetProperty("Texto_peticion_fin", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Maquinas).GetField("<Texto_peticion_fin>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 100);
            texto_peticion_fin.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var texto_peticion_inicio = runtimeEntityType.AddProperty(
                "Texto_peticion_inicio",
                typeof(string),
                propertyInfo: typeof(Maquinas).GetProperty("Texto_peticion_inicio", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Maquinas).GetField("<Texto_peticion_inicio>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 100);
            texto_peticion_inicio.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var texto_peticion_peso = runtimeEntityType.AddProperty(
                "Texto_peticion_peso",
                typeof(string),
                propertyInfo: typeof(Maquinas).GetProperty("Texto_peticion_peso", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Maquinas).GetField("<Texto_peticion_peso>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 100);
            texto_peticion_peso.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var texto_peticion_peso_parcial = runtimeEntityType.AddProperty(
                "Texto_peticion_peso_parcial",
                typeof(string),
                propertyInfo: typeof(Maquinas).GetProperty("Texto_peticion_peso_parcial", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Maquinas).GetField("<Texto_peticion_peso_parcial>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 100);
            texto_peticion_peso_parcial.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Timer_peticion_peso_ms is a nullable int with no range rule here, so zero and
            // negative values pass the metadata.
            var timer_peticion_peso_ms = runtimeEntityType.AddProperty(
                "Timer_peticion_peso_ms",
                typeof(int?),
                propertyInfo: typeof(Maquinas).GetProperty("Timer_peticion_peso_ms", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Maquinas).GetField("<Timer_peticion_peso_ms>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                nullable: true);
            timer_peticion_peso_ms.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var tipo = runtimeEntityType.AddProperty(
                "Tipo",
                typeof(byte?),
                propertyInfo: typeof(Maquinas).GetProperty("Tipo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Maquinas).GetField("<Tipo>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                nullable: true);
            tipo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var umbral_recepcion_datos = runtimeEntityType.AddProperty(
                "Umbral_recepcion_datos",
                typeof(int?),
                propertyInfo: typeof(Maquinas).GetProperty("Umbral_recepcion_datos", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Maquinas).GetField("<Umbral_recepcion_datos>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                nullable: true);
            umbral_recepcion_datos.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Url_api has the same 200-character limit as Api_key.
            var url_api = runtimeEntityType.AddProperty(
                "Url_api",
                typeof(string),
                propertyInfo: typeof(Maquinas).GetProperty("Url_api", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Maquinas).GetField("<Url_api>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 200);
            url_api.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var usuario = runtimeEntityType.AddProperty(
                "Usuario",
                typeof(string),
                propertyInfo: typeof(Maquinas).GetProperty("Usuario", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Maquinas).GetField("<Usuario>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 50);
            usuario.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var valor_en_hexadecimal = runtimeEntityType.AddProperty(
                "Valor_en_hexadecimal",
                typeof(bool?),
                propertyInfo: typeof(Maquinas).GetProperty("Valor_en_hexadecimal", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Maquinas).GetField("<Valor_en_hexadecimal>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                nullable: true);
            valor_en_hexadecimal.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Valor_s_control_pesos is a decimal; the next annotation sets its precision and
            // scale.
            var valor_s_control_pesos = runtimeEntityType.AddProperty(
                "Valor_s_control_pesos",
                typeof(decimal?),
                propertyInfo: typeof(Maquinas).GetProperty("Valor_s_control_pesos", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Maquinas).GetField("<Valor_s_control_pesos>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                nullable: true);
            // decimal(15, 6) keeps six digits after the point and at most nine before it;
            // 123456789.123456 fits, while 1234567890.0 needs ten digits before the point and does
            // not.
            valor_s_control_pesos.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            valor_s_control_pesos.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // AddKey builds a key from Codigo alone, and SetPrimaryKey then makes it the primary
            // key. Adding the key without that second call would leave it as an alternate key.
            var key = runtimeEntityType.AddKey(
                new[] { codigo });
            runtimeEntityType.SetPrimaryKey(key);
            // Gives the primary-key constraint the database name PK_Maquina, which differs from
            // the table name Maquinas set in CreateAnnotations.
            key.AddAnnotation("Relational:Name", "PK_Maquina");

            // Non-unique index on the Fk_centro column, so finding the Maquinas rows for one
            // Fk_centro value can use an index. Many rows may share a value.
            var index = runtimeEntityType.AddIndex(
                new[] { fk_centro });

            // The second unnamed index, on Fk_departamento. Together with the one above, this
            // gives the two indexes that unnamedIndexCount declares.
            var index0 = runtimeEntityType.AddIndex(
                new[] { fk_departamento });

            // The returned entity type has no foreign keys, navigations or table annotations yet;
            // the other methods in this class add them.
            return runtimeEntityType;
        }

        /// <summary>
        /// Makes Maquinas the dependent of the principal type passed in, which the navigation below
        /// types as Centros. Both entity types must already exist: FindProperty("Fk_centro") needs
        /// Create to have run on declaringEntityType, and FindKey needs the principal's key on
        /// Codigo. A null from either lookup is not stopped by the ! operator, so this call order
        /// is a precondition.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey1(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // The dependent column list and the principal key each hold exactly one property here,
            // Fk_centro on one side and the key on Codigo on the other.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_centro")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!,
                principalEntityType);

            // onDependent: true places this reference navigation on Maquinas, so code can reach
            // the related Centros object through Fk_centroNavigation.
            var fk_centroNavigation = declaringEntityType.AddNavigation("Fk_centroNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Centros),
                propertyInfo: typeof(Maquinas).GetProperty("Fk_centroNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Maquinas).GetField("<Fk_centroNavigation>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly));

            // The inverse navigation, named Maquinas, goes on Centros with onDependent: false. Its
            // type is ICollection<Maquinas> because one Centros row can be referenced by many
            // Maquinas rows.
            var maquinas = principalEntityType.AddNavigation("Maquinas",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Maquinas>),
                propertyInfo: typeof(Centros).GetProperty("Maquinas", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Centros).GetField("<Maquinas>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly));

            // Gives the foreign-key constraint the database name FK_Maquinas_Centros.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Maquinas_Centros");
            // The new foreign key is returned to the caller; this method adds nothing beyond the
            // key, its two navigations and its name.
            return runtimeForeignKey;
        }

        /// <summary>
        /// Follows the same steps as CreateForeignKey1 for the principal typed below as
        /// Departamentos. Fk_departamento on Maquinas references the principal's key on Id, so
        /// Create must already have run on both types.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey2(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // If the principal type has no property named Id, or no key made of it, FindKey
            // receives or returns null and the ! does not catch it.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_departamento")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Id")! })!,
                principalEntityType);

            // Reference navigation on Maquinas, typed Departamentos, for reaching the related
            // Departamentos object from a Maquinas.
            var fk_departamentoNavigation = declaringEntityType.AddNavigation("Fk_departamentoNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Departamentos),
                propertyInfo: typeof(Maquinas).GetProperty("Fk_departamentoNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Maquinas).GetField("<Fk_departamentoNavigation>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly));

            // Departamentos also gets a collection named Maquinas. This causes no clash with the
            // one on Centros, because each navigation belongs to a different entity type.
            var maquinas = principalEntityType.AddNavigation("Maquinas",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Maquinas>),
                propertyInfo: typeof(Departamentos).GetProperty("Maquinas", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Departamentos).GetField("<Maquinas>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly));

            // Gives this foreign-key constraint the database name FK_Maquinas_Departamentos.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Maquinas_Departamentos");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Attaches the relational mapping to the entity type from Create, then runs the Customize
        /// hook. It needs neither foreign key, so its position relative to the foreign-key methods
        /// does not matter for these annotations.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            // A null FunctionName, SqlQuery, ViewName and ViewSchema mean the type is not mapped
            // to a database function, a raw SQL query or a view, leaving the table as its only
            // mapping.
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            // A null schema means the table is addressed without a schema name, so the database's
            // default schema applies.
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            // The table name is the plural Maquinas, while the primary-key constraint set in
            // Create is PK_Maquina.
            runtimeEntityType.AddAnnotation("Relational:TableName", "Maquinas");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);

            // Customize runs last, so an implementation sees the annotations above and can replace
            // any of them.
            Customize(runtimeEntityType);
        }

        /// <summary>
        /// The method has no body here. If no other part of this partial class implements it, C#
        /// removes the call in CreateAnnotations, so it costs nothing. Implementing it in another
        /// part of the class lets extra metadata be added without changing this method.
        /// </summary>
        static partial void Customize(RuntimeEntityType runtimeEntityType);
    }
}
