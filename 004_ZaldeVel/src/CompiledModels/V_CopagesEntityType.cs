/*
 * Builds the Entity Framework Core runtime metadata for the V_Copages class and maps its 42
 * auto-properties to columns of the database view V_Copages. Create registers the entity type on a
 * RuntimeModel and adds each property in alphabetical order. For each one it records the CLR type,
 * the reflected property and backing field, nullability, maximum length and SQL Server
 * annotations, then returns the finished type. CreateAnnotations sets the relational mapping that
 * points the type at the view rather than at a table, function or raw query. Both methods only
 * describe metadata: they read no rows and keep no state beyond the objects they are given.
 */
using System;
using System.Reflection;
using ZaldeVel.DataModels;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;

#pragma warning disable 219, 612, 618
#nullable disable

namespace ZaldeVel.CompiledModels
{
    [EntityFrameworkInternal]
    public partial class V_CopagesEntityType
    {
        /// <summary>
        /// Registers V_Copages on the given model and fills in all 42 of its properties.
        /// baseEntityType stays null unless a caller passes one, in which case V_Copages is added
        /// as its derived type. Every lookup below uses the same BindingFlags, including
        /// DeclaredOnly, so a property or field inherited from a base class would not be found. The
        /// name strings must match V_Copages exactly: renaming a property there means changing both
        /// its name string and its backing-field string here.
        /// </summary>
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            // The entity name is the full CLR type name. propertyCount: 42 equals the number of
            // AddProperty calls below, counted one by one, so adding or removing a property means
            // updating this count as well.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.V_Copages",
                typeof(V_Copages),
                baseEntityType,
                propertyCount: 42);

            // Cantidad_procesar is a nullable decimal. Supplying both the PropertyInfo and the
            // auto-property's backing FieldInfo lets EF reach the value through either one.
            // nullable: true lets a NULL in the view become a null value.
            var cantidad_procesar = runtimeEntityType.AddProperty(
                "Cantidad_procesar",
                typeof(decimal?),
                propertyInfo: typeof(V_Copages).GetProperty("Cantidad_procesar", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_Copages).GetField("<Cantidad_procesar>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // decimal(16, 2) keeps two digits after the point and fourteen before it, so the
            // largest value is 99,999,999,999,999.99. A value such as 12.345 sent as this type
            // keeps only two decimals.
            cantidad_procesar.AddAnnotation("Relational:ColumnType", "decimal(16, 2)");
            // ValueGenerationStrategy None tells the SQL Server provider not to treat this column
            // as an identity or sequence. The same annotation is set on each of the 42 properties,
            // so none of them expects a value produced by the database.
            cantidad_procesar.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A string with a maxLength and no unicode setting maps to nvarchar on SQL Server,
            // here nvarchar(100). The length also shapes the type EF gives to string parameters
            // compared against this column.
            var desc_almacen_procesar = runtimeEntityType.AddProperty(
                "Desc_almacen_procesar",
                typeof(string),
                propertyInfo: typeof(V_Copages).GetProperty("Desc_almacen_procesar", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_Copages).GetField("<Desc_almacen_procesar>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 100);
            desc_almacen_procesar.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Like Desc_almacen_procesar, this description is nullable with a 100-character limit,
            // so both map to nullable nvarchar(100).
            var desc_articulo_procesar = runtimeEntityType.AddProperty(
                "Desc_articulo_procesar",
                typeof(string),
                propertyInfo: typeof(V_Copages).GetProperty("Desc_articulo_procesar", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_Copages).GetField("<Desc_articulo_procesar>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 100);
            desc_articulo_procesar.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Unlike the neighbouring descriptions, Desc_centro has no nullable: true, so the
            // model marks it as a required, non-nullable string of at most 100 characters.
            var desc_centro = runtimeEntityType.AddProperty(
                "Desc_centro",
                typeof(string),
                propertyInfo: typeof(V_Copages).GetProperty("Desc_centro", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_Copages).GetField("<Desc_centro>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                maxLength: 100);
            desc_centro.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Desc_estado is required and has unicode: false, so on SQL Server it maps to
            // varchar(10) rather than nvarchar, and its values are handled as non-Unicode text.
            var desc_estado = runtimeEntityType.AddProperty(
                "Desc_estado",
                typeof(string),
                propertyInfo: typeof(V_Copages).GetProperty("Desc_estado", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_Copages).GetField("<Desc_estado>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                maxLength: 10,
                unicode: false);
            desc_estado.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Desc_maquina allows 150 characters, more than the 100 used by the other description
            // columns.
            var desc_maquina = runtimeEntityType.AddProperty(
                "Desc_maquina",
                typeof(string),
                propertyInfo: typeof(V_Copages).GetProperty("Desc_maquina", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_Copages).GetField("<Desc_maquina>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 150);
            desc_maquina.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Desc_serie and Desc_serie_tipo_movimiento below share the nullable nvarchar(100)
            // mapping of the other descriptions.
            var desc_serie = runtimeEntityType.AddProperty(
                "Desc_serie",
                typeof(string),
                propertyInfo: typeof(V_Copages).GetProperty("Desc_serie", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_Copages).GetField("<Desc_serie>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 100);
            desc_serie.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var desc_serie_tipo_movimiento = runtimeEntityType.AddProperty(
                "Desc_serie_tipo_movimiento",
                typeof(string),
                propertyInfo: typeof(V_Copages).GetProperty("Desc_serie_tipo_movimiento", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_Copages).GetField("<Desc_serie_tipo_movimiento>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 100);
            desc_serie_tipo_movimiento.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Estado is a nullable byte, which SQL Server holds as tinyint. Its values range from
            // 0 to 255, and a NULL stays null in the entity.
            var estado = runtimeEntityType.AddProperty(
                "Estado",
                typeof(byte?),
                propertyInfo: typeof(V_Copages).GetProperty("Estado", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_Copages).GetField("<Estado>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            estado.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fecha and the four Fecha_ properties after it are all nullable DateTime values with
            // the same column type.
            var fecha = runtimeEntityType.AddProperty(
                "Fecha",
                typeof(DateTime?),
                propertyInfo: typeof(V_Copages).GetProperty("Fecha", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_Copages).GetField("<Fecha>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // The datetime column type, not datetime2, fixes the SQL Server type. It starts in
            // 1753 and stores time in steps of about 3.33 ms, so 12:00:00.001 comes back as
            // 12:00:00.000, and earlier dates such as DateTime.MinValue cannot be stored.
            fecha.AddAnnotation("Relational:ColumnType", "datetime");
            fecha.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A NULL in this column becomes a null DateTime? in the entity, not DateTime.MinValue.
            var fecha_creacion = runtimeEntityType.AddProperty(
                "Fecha_creacion",
                typeof(DateTime?),
                propertyInfo: typeof(V_Copages).GetProperty("Fecha_creacion", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_Copages).GetField("<Fecha_creacion>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            fecha_creacion.AddAnnotation("Relational:ColumnType", "datetime");
            fecha_creacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var fecha_finalizacion = runtimeEntityType.AddProperty(
                "Fecha_finalizacion",
                typeof(DateTime?),
                propertyInfo: typeof(V_Copages).GetProperty("Fecha_finalizacion", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_Copages).GetField("<Fecha_finalizacion>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            fecha_finalizacion.AddAnnotation("Relational:ColumnType", "datetime");
            fecha_finalizacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var fecha_propuesta = runtimeEntityType.AddProperty(
                "Fecha_propuesta",
                typeof(DateTime?),
                propertyInfo: typeof(V_Copages).GetProperty("Fecha_propuesta", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_Copages).GetField("<Fecha_propuesta>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            fecha_propuesta.AddAnnotation("Relational:ColumnType", "datetime");
            fecha_propuesta.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fecha_validacion gets the same datetime mapping and null handling as Fecha,
            // including the 1753 lower bound and the coarser time precision.
            var fecha_validacion = runtimeEntityType.AddProperty(
                "Fecha_validacion",
                typeof(DateTime?),
                propertyInfo: typeof(V_Copages).GetProperty("Fecha_validacion", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_Copages).GetField("<Fecha_validacion>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            fecha_validacion.AddAnnotation("Relational:ColumnType", "datetime");
            fecha_validacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Firma_completa is a nullable bool, which SQL Server holds as bit, so it has three
            // states: true, false and null.
            var firma_completa = runtimeEntityType.AddProperty(
                "Firma_completa",
                typeof(bool?),
                propertyInfo: typeof(V_Copages).GetProperty("Firma_completa", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_Copages).GetField("<Firma_completa>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            firma_completa.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The Fk_ string properties each carry their own limit: 15 here, 22 for
            // Fk_articulo_procesar, 10 for Fk_maquina, 15 for Fk_persona and 4 for Fk_serie. A
            // longer value does not fit the column.
            var fk_almacen_procesar = runtimeEntityType.AddProperty(
                "Fk_almacen_procesar",
                typeof(string),
                propertyInfo: typeof(V_Copages).GetProperty("Fk_almacen_procesar", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_Copages).GetField("<Fk_almacen_procesar>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 15);
            fk_almacen_procesar.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fk_articulo_procesar allows 22 characters, the widest of the Fk_ strings.
            var fk_articulo_procesar = runtimeEntityType.AddProperty(
                "Fk_articulo_procesar",
                typeof(string),
                propertyInfo: typeof(V_Copages).GetProperty("Fk_articulo_procesar", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_Copages).GetField("<Fk_articulo_procesar>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 22);
            fk_articulo_procesar.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fk_calidad is a nullable Guid, mapped to uniqueidentifier. Unlike the non-nullable
            // value types in this method, it gets no sentinel argument.
            var fk_calidad = runtimeEntityType.AddProperty(
                "Fk_calidad",
                typeof(Guid?),
                propertyInfo: typeof(V_Copages).GetProperty("Fk_calidad", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_Copages).GetField("<Fk_calidad>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            fk_calidad.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fk_centro is a non-nullable int, so a NULL in this column cannot be read into it.
            // sentinel: 0 is the value EF regards as not set for this property, which is also the
            // int value of a newly constructed V_Copages.
            var fk_centro = runtimeEntityType.AddProperty(
                "Fk_centro",
                typeof(int),
                propertyInfo: typeof(V_Copages).GetProperty("Fk_centro", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_Copages).GetField("<Fk_centro>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: 0);
            fk_centro.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var fk_maquina = runtimeEntityType.AddProperty(
                "Fk_maquina",
                typeof(string),
                propertyInfo: typeof(V_Copages).GetProperty("Fk_maquina", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_Copages).GetField("<Fk_maquina>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 10);
            fk_maquina.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var fk_persona = runtimeEntityType.AddProperty(
                "Fk_persona",
                typeof(string),
                propertyInfo: typeof(V_Copages).GetProperty("Fk_persona", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_Copages).GetField("<Fk_persona>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 15);
            fk_persona.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fk_serie has no nullable: true, so it is a required string of at most 4 characters.
            // Together with Desc_centro and Desc_estado, it is one of the three strings in this
            // type that are not nullable.
            var fk_serie = runtimeEntityType.AddProperty(
                "Fk_serie",
                typeof(string),
                propertyInfo: typeof(V_Copages).GetProperty("Fk_serie", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_Copages).GetField("<Fk_serie>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                maxLength: 4);
            fk_serie.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Id is a non-nullable Guid with an explicit sentinel. Like every other property here
            // it has no store-generated strategy, so the database is not expected to produce its
            // value.
            var id = runtimeEntityType.AddProperty(
                "Id",
                typeof(Guid),
                propertyInfo: typeof(V_Copages).GetProperty("Id", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_Copages).GetField("<Id>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: new Guid("00000000-0000-0000-0000-000000000000"));
            id.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Libro_num_mov is a nullable long, which SQL Server holds as bigint.
            var libro_num_mov = runtimeEntityType.AddProperty(
                "Libro_num_mov",
                typeof(long?),
                propertyInfo: typeof(V_Copages).GetProperty("Libro_num_mov", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_Copages).GetField("<Libro_num_mov>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            libro_num_mov.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Libro_tipo_mov allows 4 characters, the same limit as Fk_serie and
            // Serie_tipo_movimiento. Unlike Fk_serie, it is nullable.
            var libro_tipo_mov = runtimeEntityType.AddProperty(
                "Libro_tipo_mov",
                typeof(string),
                propertyInfo: typeof(V_Copages).GetProperty("Libro_tipo_mov", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_Copages).GetField("<Libro_tipo_mov>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 4);
            libro_tipo_mov.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The four Lote_ properties each allow 20 characters and are nullable, so they map to
            // nullable nvarchar(20).
            var lote_etiqueta_procesar = runtimeEntityType.AddProperty(
                "Lote_etiqueta_procesar",
                typeof(string),
                propertyInfo: typeof(V_Copages).GetProperty("Lote_etiqueta_procesar", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_Copages).GetField("<Lote_etiqueta_procesar>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 20);
            lote_etiqueta_procesar.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var lote_etiqueta_propuesto = runtimeEntityType.AddProperty(
                "Lote_etiqueta_propuesto",
                typeof(string),
                propertyInfo: typeof(V_Copages).GetProperty("Lote_etiqueta_propuesto", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_Copages).GetField("<Lote_etiqueta_propuesto>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 20);
            lote_etiqueta_propuesto.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var lote_procesar = runtimeEntityType.AddProperty(
                "Lote_procesar",
                typeof(string),
                propertyInfo: typeof(V_Copages).GetProperty("Lote_procesar", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_Copages).GetField("<Lote_procesar>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 20);
            lote_procesar.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var lote_propuesto = runtimeEntityType.AddProperty(
                "Lote_propuesto",
                typeof(string),
                propertyInfo: typeof(V_Copages).GetProperty("Lote_propuesto", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_Copages).GetField("<Lote_propuesto>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 20);
            lote_propuesto.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // NombreCompleto allows up to 403 characters, the second longest limit in this type
            // after Observaciones.
            var nombreCompleto = runtimeEntityType.AddProperty(
                "NombreCompleto",
                typeof(string),
                propertyInfo: typeof(V_Copages).GetProperty("NombreCompleto", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_Copages).GetField("<NombreCompleto>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 403);
            nombreCompleto.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Num_firmas_necesarias is a nullable byte, while Num_firmas_pendientes and
            // Num_firmas_realizadas below are nullable ints. Code that combines them mixes a 0 to
            // 255 column with full-range int columns.
            var num_firmas_necesarias = runtimeEntityType.AddProperty(
                "Num_firmas_necesarias",
                typeof(byte?),
                propertyInfo: typeof(V_Copages).GetProperty("Num_firmas_necesarias", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_Copages).GetField("<Num_firmas_necesarias>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            num_firmas_necesarias.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var num_firmas_pendientes = runtimeEntityType.AddProperty(
                "Num_firmas_pendientes",
                typeof(int?),
                propertyInfo: typeof(V_Copages).GetProperty("Num_firmas_pendientes", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_Copages).GetField("<Num_firmas_pendientes>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            num_firmas_pendientes.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var num_firmas_realizadas = runtimeEntityType.AddProperty(
                "Num_firmas_realizadas",
                typeof(int?),
                propertyInfo: typeof(V_Copages).GetProperty("Num_firmas_realizadas", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_Copages).GetField("<Num_firmas_realizadas>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            num_firmas_realizadas.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Numero is a non-nullable long (bigint). The sentinel literal 0L has the same long
            // type as the property.
            var numero = runtimeEntityType.AddProperty(
                "Numero",
                typeof(long),
                propertyInfo: typeof(V_Copages).GetProperty("Numero", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_Copages).GetField("<Numero>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: 0L);
            numero.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Numero_doc_certificacion is a nullable string of up to 20 characters rather than a
            // number, so leading zeros or letters in it are kept exactly as stored.
            var numero_doc_certificacion = runtimeEntityType.AddProperty(
                "Numero_doc_certificacion",
                typeof(string),
                propertyInfo: typeof(V_Copages).GetProperty("Numero_doc_certificacion", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_Copages).GetField("<Numero_doc_certificacion>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 20);
            numero_doc_certificacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Observaciones has the largest limit in this type, 500 characters.
            var observaciones = runtimeEntityType.AddProperty(
                "Observaciones",
                typeof(string),
                propertyInfo: typeof(V_Copages).GetProperty("Observaciones", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_Copages).GetField("<Observaciones>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 500);
            observaciones.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Serie_tipo_movimiento allows 4 characters and is nullable, matching Libro_tipo_mov.
            var serie_tipo_movimiento = runtimeEntityType.AddProperty(
                "Serie_tipo_movimiento",
                typeof(string),
                propertyInfo: typeof(V_Copages).GetProperty("Serie_tipo_movimiento", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_Copages).GetField("<Serie_tipo_movimiento>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 4);
            serie_tipo_movimiento.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Tipo_proceso is a non-nullable byte. The cast (byte)0 gives its sentinel the
            // property's own type, just as 0L does for Numero.
            var tipo_proceso = runtimeEntityType.AddProperty(
                "Tipo_proceso",
                typeof(byte),
                propertyInfo: typeof(V_Copages).GetProperty("Tipo_proceso", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_Copages).GetField("<Tipo_proceso>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: (byte)0);
            tipo_proceso.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The four Usuario_ properties share a 30-character limit and are all nullable.
            var usuario_creacion = runtimeEntityType.AddProperty(
                "Usuario_creacion",
                typeof(string),
                propertyInfo: typeof(V_Copages).GetProperty("Usuario_creacion", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_Copages).GetField("<Usuario_creacion>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 30);
            usuario_creacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var usuario_finalizacion = runtimeEntityType.AddProperty(
                "Usuario_finalizacion",
                typeof(string),
                propertyInfo: typeof(V_Copages).GetProperty("Usuario_finalizacion", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_Copages).GetField("<Usuario_finalizacion>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 30);
            usuario_finalizacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var usuario_propuesta = runtimeEntityType.AddProperty(
                "Usuario_propuesta",
                typeof(string),
                propertyInfo: typeof(V_Copages).GetProperty("Usuario_propuesta", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_Copages).GetField("<Usuario_propuesta>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 30);
            usuario_propuesta.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var usuario_validacion = runtimeEntityType.AddProperty(
                "Usuario_validacion",
                typeof(string),
                propertyInfo: typeof(V_Copages).GetProperty("Usuario_validacion", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_Copages).GetField("<Usuario_validacion>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 30);
            usuario_validacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // This method adds properties only, with no key, index or navigation. The view mapping
            // is set separately by CreateAnnotations.
            return runtimeEntityType;
        }

        /// <summary>
        /// Sets the relational annotations that decide which database object the entity type is
        /// read from. Of the seven, only the view name has a value, so the type maps to the view
        /// V_Copages.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            // A null FunctionName here and a null SqlQuery below mean the rows do not come from a
            // database function or a raw SQL query.
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            // Schema belongs to the table mapping and stays null; the view's schema is given
            // separately by ViewSchema.
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            // TableName is null, so EF maps this type to no table, and queries go through the view
            // named below.
            runtimeEntityType.AddAnnotation("Relational:TableName", null);
            // With no ViewDefinitionSql, the model holds no SQL for creating the view, so the view
            // must already exist in the database.
            runtimeEntityType.AddAnnotation("Relational:ViewDefinitionSql", null);
            // EF puts this name into the FROM clause of queries for V_Copages, so it must match
            // the database object's name as SQL Server resolves it.
            runtimeEntityType.AddAnnotation("Relational:ViewName", "V_Copages");
            // A null ViewSchema leaves the view name unqualified, so SQL Server resolves it in the
            // connection's default schema.
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
