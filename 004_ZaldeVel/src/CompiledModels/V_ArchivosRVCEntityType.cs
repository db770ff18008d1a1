/*
 * Builds the Entity Framework Core runtime metadata for the V_ArchivosRVC data model class and
 * maps it as a keyless entity read from a database view. Create registers the entity type on a
 * RuntimeModel and adds 34 scalar properties. Each property is bound to the class's public
 * property and its auto-property backing field, with nullability, maximum lengths and some
 * explicit SQL Server column types. CreateAnnotations takes the RuntimeEntityType that Create
 * returned and attaches the relational mapping, so Create must run first. No keys, indexes,
 * foreign keys or navigations are declared, so the context can query rows of this type but cannot
 * track or save them.
 */
#pragma warning disable 219, 612, 618
#nullable disable

namespace ZaldeVel.CompiledModels
{
    /// <summary>
    /// The EntityFrameworkInternal attribute marks this class as EF Core internal API, so the EF
    /// analyzers warn when application code references it directly. The class has only static
    /// methods and keeps no state between calls; all the metadata it builds lives on the
    /// RuntimeModel and RuntimeEntityType objects passed in.
    /// </summary>
    [global::Microsoft.EntityFrameworkCore.Infrastructure.EntityFrameworkInternal]
    public class V_ArchivosRVCEntityType
    {
        /// <summary>
        /// Adds the V_ArchivosRVC entity type to the given model, fills in all of its properties,
        /// and returns the new RuntimeEntityType so the caller can pass it to CreateAnnotations.
        /// Under #nullable disable, the null default for baseEntityType raises no warning. Leaving
        /// baseEntityType null makes this a root type with no inheritance parent. Calling Create
        /// twice on the same model would try to register the same entity type name twice.
        /// </summary>
        public static global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType Create(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeModel model, global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType baseEntityType = null)
        {
            // The entity type is registered under the full CLR name of its class, and
            // sharedClrType false ties that CLR type to this single entity type. The count
            // arguments describe what this method adds: 34 properties and zero of everything else,
            // including keys. If a property is added to or removed from the class, both the
            // AddProperty block below and propertyCount must change together so they keep
            // agreeing.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.V_ArchivosRVC",
                typeof(global::ZaldeVel.DataModels.V_ArchivosRVC),
                baseEntityType,
                sharedClrType: false,
                indexerPropertyInfo: null,
                propertyCount: 34,
                namedIndexCount: 0,
                foreignKeyCount: 0,
                unnamedIndexCount: 0,
                navigationCount: 0,
                skipNavigationCount: 0,
                keyCount: 0,
                triggerCount: 0);

            // Each property is bound by reflection in two ways. GetProperty with Public, Instance
            // and DeclaredOnly finds the public property declared on V_ArchivosRVC itself, not one
            // it inherits. GetField looks up the auto-property backing field, which follows the C#
            // compiler's "<Name>k__BackingField" naming, so EF can read and write the field
            // without going through the accessor. If Aptitud is changed to have an explicit field,
            // the GetField lookup returns null. Here Aptitud is an optional string of at most 100
            // characters.
            var Aptitud = runtimeEntityType.AddProperty(
                "Aptitud",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_ArchivosRVC).GetProperty("Aptitud", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_ArchivosRVC).GetField("<Aptitud>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 100);
            // A ValueGenerationStrategy of None tells the SQL Server provider that this column
            // gets no identity or sequence value from the database. Every property in this file
            // carries the same annotation, so values only ever come from the rows the view
            // returns.
            Aptitud.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Bodega allows up to 150 characters, the longest maximum length of any string
            // property in this entity. Like most properties here, it is optional.
            var Bodega = runtimeEntityType.AddProperty(
                "Bodega",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_ArchivosRVC).GetProperty("Bodega", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_ArchivosRVC).GetField("<Bodega>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 150);
            Bodega.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Codigo is the only property in this entity declared with nullable false. A row whose
            // Codigo column is NULL therefore breaks this model's rule. Its maximum length is 10.
            var Codigo = runtimeEntityType.AddProperty(
                "Codigo",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_ArchivosRVC).GetProperty("Codigo", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_ArchivosRVC).GetField("<Codigo>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: false,
                maxLength: 10);
            Codigo.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Codigo_interno has the same 10-character limit as Codigo but is optional, so the two
            // cannot be treated as interchangeable when one of them is missing.
            var Codigo_interno = runtimeEntityType.AddProperty(
                "Codigo_interno",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_ArchivosRVC).GetProperty("Codigo_interno", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_ArchivosRVC).GetField("<Codigo_interno>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 10);
            Codigo_interno.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // For bool?, int?, long?, decimal?, DateTime? and Guid? properties, no maxLength is
            // passed, because only the string properties carry a length limit. The nullable flag
            // matches the nullable CLR type, so NULL in the view reads back as a null value rather
            // than false.
            var Correcta = runtimeEntityType.AddProperty(
                "Correcta",
                typeof(bool?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_ArchivosRVC).GetProperty("Correcta", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_ArchivosRVC).GetField("<Correcta>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true);
            Correcta.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // DO1_entrada, DO2_entrada, DO3_entrada and DO_asignada are four separate optional
            // strings of up to 50 characters each. The model does not group them or relate them to
            // one another in any way.
            var DO1_entrada = runtimeEntityType.AddProperty(
                "DO1_entrada",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_ArchivosRVC).GetProperty("DO1_entrada", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_ArchivosRVC).GetField("<DO1_entrada>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 50);
            DO1_entrada.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            var DO2_entrada = runtimeEntityType.AddProperty(
                "DO2_entrada",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_ArchivosRVC).GetProperty("DO2_entrada", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_ArchivosRVC).GetField("<DO2_entrada>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 50);
            DO2_entrada.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            var DO3_entrada = runtimeEntityType.AddProperty(
                "DO3_entrada",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_ArchivosRVC).GetProperty("DO3_entrada", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_ArchivosRVC).GetField("<DO3_entrada>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 50);
            DO3_entrada.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // DO_asignada follows the three DO*_entrada properties because names are added in
            // ordinal order: '_' (95) sorts after the digits '1' to '3' (49 to 51).
            var DO_asignada = runtimeEntityType.AddProperty(
                "DO_asignada",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_ArchivosRVC).GetProperty("DO_asignada", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_ArchivosRVC).GetField("<DO_asignada>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 50);
            DO_asignada.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // The Descripcion* properties come after all the DO* properties because of ordinal
            // ordering. Uppercase 'O' (79) sorts before lowercase 'e' (101), so "DO..." precedes
            // "De...". Keeping this ordinal order makes it easy to see where a new property
            // belongs.
            var DescripcionArticulo = runtimeEntityType.AddProperty(
                "DescripcionArticulo",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_ArchivosRVC).GetProperty("DescripcionArticulo", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_ArchivosRVC).GetField("<DescripcionArticulo>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 100);
            DescripcionArticulo.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // The name string, the GetProperty name and the backing field name must all match the
            // class member exactly, including the 'ñ'. Reflection lookups here are case-sensitive
            // and compare characters exactly, so a different spelling or character form of
            // "Campaña" would find no member. The column is optional, with at most 50 characters.
            var DescripcionCampaña = runtimeEntityType.AddProperty(
                "DescripcionCampaña",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_ArchivosRVC).GetProperty("DescripcionCampaña", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_ArchivosRVC).GetField("<DescripcionCampaña>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 50);
            DescripcionCampaña.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // DescripcionCentro is an optional string of up to 100 characters. It sorts after
            // DescripcionCampaña because 'e' comes after 'a'.
            var DescripcionCentro = runtimeEntityType.AddProperty(
                "DescripcionCentro",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_ArchivosRVC).GetProperty("DescripcionCentro", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_ArchivosRVC).GetField("<DescripcionCentro>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 100);
            DescripcionCentro.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Fecha_hora is an optional DateTime. Its store type is set explicitly on the next
            // line instead of being left to the provider's default mapping for DateTime.
            var Fecha_hora = runtimeEntityType.AddProperty(
                "Fecha_hora",
                typeof(global::System.DateTime?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_ArchivosRVC).GetProperty("Fecha_hora", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_ArchivosRVC).GetField("<Fecha_hora>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true);
            // The "datetime" column type pins the SQL Server type. That type stores times in steps
            // of about 3.33 milliseconds and starts at the year 1753. A value read from the view
            // will therefore never carry finer precision than that.
            Fecha_hora.AddAnnotation("Relational:ColumnType", "datetime");
            Fecha_hora.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Fecha_hora_importacion is another optional DateTime mapped to "datetime", configured
            // the same way as Fecha_hora.
            var Fecha_hora_importacion = runtimeEntityType.AddProperty(
                "Fecha_hora_importacion",
                typeof(global::System.DateTime?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_ArchivosRVC).GetProperty("Fecha_hora_importacion", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_ArchivosRVC).GetField("<Fecha_hora_importacion>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true);
            Fecha_hora_importacion.AddAnnotation("Relational:ColumnType", "datetime");
            Fecha_hora_importacion.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Despite the Fk prefix, Fk_campaña is a plain optional int. foreignKeyCount is 0 and
            // no navigation exists, so EF does not join it to any other entity or enforce any
            // relationship. Any lookup by this value has to be written by hand in a query.
            var Fk_campaña = runtimeEntityType.AddProperty(
                "Fk_campaña",
                typeof(int?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_ArchivosRVC).GetProperty("Fk_campaña", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_ArchivosRVC).GetField("<Fk_campaña>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true);
            Fk_campaña.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Fk_centro is likewise an optional int with no foreign key behind it. It sorts after
            // Fk_campaña because 'e' comes after 'a'.
            var Fk_centro = runtimeEntityType.AddProperty(
                "Fk_centro",
                typeof(int?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_ArchivosRVC).GetProperty("Fk_centro", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_ArchivosRVC).GetField("<Fk_centro>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true);
            Fk_centro.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Grado is an optional decimal. Its store type is fixed on the next line, as it is for
            // the other decimal properties.
            var Grado = runtimeEntityType.AddProperty(
                "Grado",
                typeof(decimal?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_ArchivosRVC).GetProperty("Grado", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_ArchivosRVC).GetField("<Grado>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true);
            // decimal(15, 6) means 15 digits in total, 6 of them after the decimal point, which
            // leaves 9 before it. The largest magnitude is therefore 999999999.999999. For
            // example, 12.5 is stored and read back as 12.500000.
            Grado.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Grado.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Hl is an optional decimal with the same decimal(15, 6) mapping as Grado. It has at
            // most 9 whole digits and 6 fractional digits.
            var Hl = runtimeEntityType.AddProperty(
                "Hl",
                typeof(decimal?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_ArchivosRVC).GetProperty("Hl", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_ArchivosRVC).GetField("<Hl>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true);
            Hl.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Hl.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Id_articulo is an optional string of up to 22 characters, not a key. keyCount is 0,
            // so nothing in the model treats it as unique.
            var Id_articulo = runtimeEntityType.AddProperty(
                "Id_articulo",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_ArchivosRVC).GetProperty("Id_articulo", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_ArchivosRVC).GetField("<Id_articulo>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 22);
            Id_articulo.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Id_importacion is an optional Guid. With the strategy set to None and no key
            // defined, EF never creates Guid values for it; it is only read from the view.
            var Id_importacion = runtimeEntityType.AddProperty(
                "Id_importacion",
                typeof(global::System.Guid?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_ArchivosRVC).GetProperty("Id_importacion", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_ArchivosRVC).GetField("<Id_importacion>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true);
            Id_importacion.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Kilos_grado, Kilos_grado_1a and Kilos_grado_2a are three independent optional
            // decimals, each mapped to decimal(15, 6). The model holds no rule linking their
            // values, such as one being the sum of the others.
            var Kilos_grado = runtimeEntityType.AddProperty(
                "Kilos_grado",
                typeof(decimal?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_ArchivosRVC).GetProperty("Kilos_grado", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_ArchivosRVC).GetField("<Kilos_grado>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true);
            Kilos_grado.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Kilos_grado.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Kilos_grado_1a is added after Kilos_grado because a string that is a prefix of
            // another sorts first in ordinal order.
            var Kilos_grado_1a = runtimeEntityType.AddProperty(
                "Kilos_grado_1a",
                typeof(decimal?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_ArchivosRVC).GetProperty("Kilos_grado_1a", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_ArchivosRVC).GetField("<Kilos_grado_1a>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true);
            Kilos_grado_1a.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Kilos_grado_1a.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Kilos_grado_2a follows Kilos_grado_1a because '2' sorts after '1'. It shares the
            // same decimal(15, 6) store type.
            var Kilos_grado_2a = runtimeEntityType.AddProperty(
                "Kilos_grado_2a",
                typeof(decimal?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_ArchivosRVC).GetProperty("Kilos_grado_2a", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_ArchivosRVC).GetField("<Kilos_grado_2a>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true);
            Kilos_grado_2a.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Kilos_grado_2a.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Lote is an optional string limited to 20 characters.
            var Lote = runtimeEntityType.AddProperty(
                "Lote",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_ArchivosRVC).GetProperty("Lote", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_ArchivosRVC).GetField("<Lote>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 20);
            Lote.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // NIF is added before Numero because uppercase 'I' (73) sorts before lowercase 'u'
            // (117). It is an optional string of up to 10 characters.
            var NIF = runtimeEntityType.AddProperty(
                "NIF",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_ArchivosRVC).GetProperty("NIF", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_ArchivosRVC).GetField("<NIF>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 10);
            NIF.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Numero is an optional 64-bit integer (long?), so it can hold values beyond the range
            // of int, unlike Fk_campaña and Fk_centro.
            var Numero = runtimeEntityType.AddProperty(
                "Numero",
                typeof(long?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_ArchivosRVC).GetProperty("Numero", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_ArchivosRVC).GetField("<Numero>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true);
            Numero.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Partida is an optional string of up to 50 characters.
            var Partida = runtimeEntityType.AddProperty(
                "Partida",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_ArchivosRVC).GetProperty("Partida", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_ArchivosRVC).GetField("<Partida>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 50);
            Partida.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Peso is an optional decimal mapped to decimal(15, 6). A weight of 1234.5 would read
            // back as 1234.500000.
            var Peso = runtimeEntityType.AddProperty(
                "Peso",
                typeof(decimal?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_ArchivosRVC).GetProperty("Peso", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_ArchivosRVC).GetField("<Peso>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true);
            Peso.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Peso.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Recibido_DO is an optional bool. A NULL in the view stays null in the entity instead
            // of becoming false.
            var Recibido_DO = runtimeEntityType.AddProperty(
                "Recibido_DO",
                typeof(bool?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_ArchivosRVC).GetProperty("Recibido_DO", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_ArchivosRVC).GetField("<Recibido_DO>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true);
            Recibido_DO.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Serie allows at most 4 characters, the shortest limit among the string properties.
            var Serie = runtimeEntityType.AddProperty(
                "Serie",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_ArchivosRVC).GetProperty("Serie", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_ArchivosRVC).GetField("<Serie>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 4);
            Serie.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Tina is an optional string of up to 15 characters.
            var Tina = runtimeEntityType.AddProperty(
                "Tina",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_ArchivosRVC).GetProperty("Tina", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_ArchivosRVC).GetField("<Tina>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 15);
            Tina.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Usuario_importacion is an optional string of up to 50 characters. It sorts after
            // Tina and before Variedad in ordinal order.
            var Usuario_importacion = runtimeEntityType.AddProperty(
                "Usuario_importacion",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_ArchivosRVC).GetProperty("Usuario_importacion", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_ArchivosRVC).GetField("<Usuario_importacion>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 50);
            Usuario_importacion.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Variedad is an optional string of up to 50 characters, added before Variedad_cava
            // because it is a prefix of that name.
            var Variedad = runtimeEntityType.AddProperty(
                "Variedad",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_ArchivosRVC).GetProperty("Variedad", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_ArchivosRVC).GetField("<Variedad>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 50);
            Variedad.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Variedad_cava is the 34th and last property, which matches the propertyCount passed
            // to AddEntityType. It is an optional bool.
            var Variedad_cava = runtimeEntityType.AddProperty(
                "Variedad_cava",
                typeof(bool?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_ArchivosRVC).GetProperty("Variedad_cava", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_ArchivosRVC).GetField("<Variedad_cava>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true);
            Variedad_cava.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // The returned entity type already holds all of its properties. Its relational mapping
            // is attached separately by CreateAnnotations.
            return runtimeEntityType;
        }

        /// <summary>
        /// Attaches the relational annotations that decide where queries for this entity read from.
        /// It expects the RuntimeEntityType returned by Create. Each annotation is added once; an
        /// annotation set to null states that the entity does not use that kind of mapping.
        /// </summary>
        public static void CreateAnnotations(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType runtimeEntityType)
        {
            // A null FunctionName means the entity is not read from a table-valued function.
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            // A null SqlQuery means the rows do not come from a defining raw SQL query.
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            // A null TableName means there is no table mapping for the entity. Together with the
            // view name below, queries select from the view.
            runtimeEntityType.AddAnnotation("Relational:TableName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewDefinitionSql", null);
            // The view name given here is the database object that SELECT statements for this
            // entity read from. It must match the view's name in the database.
            runtimeEntityType.AddAnnotation("Relational:ViewName", "V_ArchivosRVC");
            // A null ViewSchema leaves the view in the default schema of the model or connection
            // instead of naming a schema explicitly.
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
