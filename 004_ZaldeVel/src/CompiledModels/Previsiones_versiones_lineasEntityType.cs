/*
 * Builds the EF Core runtime metadata for the Previsiones_versiones_lineas entity: its columns,
 * primary key, indexes, relationships and table mapping. Create registers the entity type on a
 * RuntimeModel with 23 scalar properties, the Id key and twelve indexes, and returns it.
 * CreateForeignKey1 through CreateForeignKey10 each take that entity type plus a principal entity
 * type from the caller and add one relationship, with a navigation on both ends. Those methods
 * find properties and principal keys by name and apply ! to the lookups, so Create and each
 * principal's key must already exist. CreateAnnotations then maps the type to its table.
 */
namespace ZaldeVel.CompiledModels
{
    /// <summary>
    /// Marks the class as EF Core internal surface, which is not part of the public API and is not
    /// meant to be called directly from application code.
    /// </summary>
    [global::Microsoft.EntityFrameworkCore.Infrastructure.EntityFrameworkInternal]
    public class Previsiones_versiones_lineasEntityType
    {
        /// <summary>
        /// Adds this entity type to model, fills in every scalar property, the key and the indexes,
        /// and returns the new RuntimeEntityType. baseEntityType stays null when the type has no
        /// base type in an inheritance hierarchy. Properties are added before the key and indexes
        /// because AddKey and AddIndex take the property objects returned here. Calling this twice
        /// on the same model would try to register the same entity name again.
        /// </summary>
        public static global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType Create(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeModel model, global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType baseEntityType = null)
        {
            // The counts describe how much this type will hold. The 23 properties, one key, ten
            // foreign keys, nine unnamed indexes and three named indexes all match what this class
            // adds. If you add or remove a member below, update the matching count here.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Previsiones_versiones_lineas",
                typeof(global::ZaldeVel.DataModels.Previsiones_versiones_lineas),
                baseEntityType,
                propertyCount: 23,
                navigationCount: 12,
                foreignKeyCount: 10,
                unnamedIndexCount: 9,
                namedIndexCount: 3,
                keyCount: 1);

            // Id is the primary key. PreferField makes EF read and write the compiler backing
            // field <Id>k__BackingField directly, bypassing the property setter. DeclaredOnly
            // means the property and field must be declared on Previsiones_versiones_lineas
            // itself; an inherited one would not be found. The Throw after-save behaviour makes
            // SaveChanges fail if the key of an already saved row is changed.
            var id = runtimeEntityType.AddProperty(
                "Id",
                typeof(global::System.Guid),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Previsiones_versiones_lineas).GetProperty("Id", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Previsiones_versiones_lineas).GetField("<Id>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                valueGenerated: global::Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.OnAdd,
                afterSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Throw,
                sentinel: new global::System.Guid("00000000-0000-0000-0000-000000000000"));
            // The name given to the database default constraint that holds the default value
            // below.
            id.AddAnnotation("Relational:DefaultConstraintName", "DF_Previsiones_versiones_lineas_Id");
            // When EF sees Id still equal to the Guid.Empty sentinel at insert, it treats the key
            // as unset and the column's default supplies the value. That default is newid(), a new
            // random GUID. A caller-set non-empty Guid is sent as is.
            id.AddAnnotation("Relational:DefaultValueSql", "(newid())");
            // None tells SQL Server mapping not to use IDENTITY or a sequence for this column.
            // Every property in this type carries the same annotation, so none of them is an
            // identity column.
            id.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Añada is a nullable int. Besides being an ordinary column, it is the last segment of
            // the Clave_dimensiones computed value below, so changing it changes that key.
            var Añada = runtimeEntityType.AddProperty(
                "Añada",
                typeof(int?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Previsiones_versiones_lineas).GetProperty("Añada", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Previsiones_versiones_lineas).GetField("<Añada>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true);
            // No identity or sequence strategy applies, so the value is always whatever the entity
            // holds, or NULL.
            Añada.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Bloqueo is a byte array used as a concurrency token. Because of concurrencyToken, EF
            // adds its originally read value to the WHERE clause of every UPDATE and DELETE for
            // this row. If another writer changed the row in between, no row matches and
            // SaveChanges throws a DbUpdateConcurrencyException. Both save behaviours are Ignore
            // and generation is OnAddOrUpdate, so EF never writes this column and reads the
            // database's new value back after each insert and update.
            var Bloqueo = runtimeEntityType.AddProperty(
                "Bloqueo",
                typeof(byte[]),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Previsiones_versiones_lineas).GetProperty("Bloqueo", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Previsiones_versiones_lineas).GetField("<Bloqueo>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                concurrencyToken: true,
                beforeSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Ignore,
                afterSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Ignore,
                valueGenerated: global::Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.OnAddOrUpdate);
            // Bloqueo is also the second column of IX_Prev_lineas_version_bloqueo, so lookups by
            // version and token can use that index.
            Bloqueo.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Cantidad is a nullable decimal. Null is stored as SQL NULL, not as zero.
            var Cantidad = runtimeEntityType.AddProperty(
                "Cantidad",
                typeof(decimal?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Previsiones_versiones_lineas).GetProperty("Cantidad", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Previsiones_versiones_lineas).GetField("<Cantidad>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true);
            // decimal(20, 6) allows 14 digits before the point and 6 after. For example,
            // 12345678901234.123456 fits, while a value needing 15 integer digits is rejected by
            // the database. Extra fractional digits beyond six are rounded by SQL Server when
            // stored.
            Cantidad.AddAnnotation("Relational:ColumnType", "decimal(20, 6)");
            // As with the other columns, no identity or sequence strategy is attached to Cantidad.
            Cantidad.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Clave_dimensiones is a database-computed string. Both save behaviours are Ignore, so
            // a value assigned in C# is never sent. OnAddOrUpdate makes EF read the computed
            // result back after every insert and update. It is not nullable, which fits the
            // formula: every part is wrapped in isnull, so the result can't be NULL. Its maxLength
            // of 134 equals the widest result the formula can build: 22+15+10+12+10+15+22+10+10 =
            // 126 characters of parts plus 8 separators.
            var Clave_dimensiones = runtimeEntityType.AddProperty(
                "Clave_dimensiones",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Previsiones_versiones_lineas).GetProperty("Clave_dimensiones", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Previsiones_versiones_lineas).GetField("<Clave_dimensiones>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                beforeSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Ignore,
                afterSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Ignore,
                valueGenerated: global::Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.OnAddOrUpdate,
                maxLength: 134);
            // The formula joins nine columns in this fixed order, separated by '|': Fk_articulo,
            // Fk_persona, Fk_centro, Fk_cuenta_contable, Fk_seccion, Fk_representante,
            // Fk_articulo_agrupacion, Fk_finca and Añada. NULL becomes an empty string. The int
            // columns go through CONVERT to nvarchar(10) so that + concatenates text instead of
            // trying numeric addition. Worked example: Fk_articulo 'A1', Fk_centro 5 and all
            // others NULL give 'A1||5||||||', always with eight '|' characters.
            Clave_dimensiones.AddAnnotation("Relational:ComputedColumnSql", "((((((((((((((((isnull([Fk_articulo],'')+'|')+isnull([Fk_persona],''))+'|')+isnull(CONVERT([nvarchar](10),[Fk_centro]),''))+'|')+isnull([Fk_cuenta_contable],''))+'|')+isnull(CONVERT([nvarchar](10),[Fk_seccion]),''))+'|')+isnull([Fk_representante],''))+'|')+isnull([Fk_articulo_agrupacion],''))+'|')+isnull(CONVERT([nvarchar](10),[Fk_finca]),''))+'|')+isnull(CONVERT([nvarchar](10),[Añada]),''))");
            // Stored means the computed value is persisted in the row rather than recalculated on
            // each read. The unique index UQ_Previsiones_versiones_lineas_dim below is built over
            // it.
            Clave_dimensiones.AddAnnotation("Relational:IsStored", true);
            // The same no-identity annotation as elsewhere; it has no effect on how the computed
            // value is produced.
            Clave_dimensiones.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Descripcion is an optional string of at most 200 characters. A longer value is
            // rejected when the database writes it.
            var Descripcion = runtimeEntityType.AddProperty(
                "Descripcion",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Previsiones_versiones_lineas).GetProperty("Descripcion", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Previsiones_versiones_lineas).GetField("<Descripcion>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 200);
            // No identity or sequence strategy is attached to Descripcion.
            Descripcion.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Fecha_modificacion is nullable and nothing here sets it automatically. It holds
            // whatever value the application puts in the entity.
            var Fecha_modificacion = runtimeEntityType.AddProperty(
                "Fecha_modificacion",
                typeof(global::System.DateTime?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Previsiones_versiones_lineas).GetProperty("Fecha_modificacion", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Previsiones_versiones_lineas).GetField("<Fecha_modificacion>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true);
            // The SQL Server datetime type starts at the year 1753 and rounds to about 3
            // milliseconds. So DateTime.MinValue can't be stored, and sub-millisecond precision
            // from .NET is lost on the round trip.
            Fecha_modificacion.AddAnnotation("Relational:ColumnType", "datetime");
            // As with the other columns, no identity or sequence strategy is attached to
            // Fecha_modificacion.
            Fecha_modificacion.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Fk_articulo is a nullable string of up to 22 characters. It holds the Codigo of a
            // row in Articulos, through CreateForeignKey1. It is the first part of
            // Clave_dimensiones and part of the named index IX_Prev_lineas_version_articulo.
            var Fk_articulo = runtimeEntityType.AddProperty(
                "Fk_articulo",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Previsiones_versiones_lineas).GetProperty("Fk_articulo", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Previsiones_versiones_lineas).GetField("<Fk_articulo>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 22);
            // No identity or sequence strategy; null means the line has no Articulos reference.
            Fk_articulo.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Fk_articulo_agrupacion also points at Articulos.Codigo, through CreateForeignKey2.
            // So one line can reference two different Articulos rows, each with its own
            // navigation. Its 22-character limit matches Fk_articulo.
            var Fk_articulo_agrupacion = runtimeEntityType.AddProperty(
                "Fk_articulo_agrupacion",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Previsiones_versiones_lineas).GetProperty("Fk_articulo_agrupacion", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Previsiones_versiones_lineas).GetField("<Fk_articulo_agrupacion>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 22);
            // This column feeds the seventh segment of Clave_dimensiones.
            Fk_articulo_agrupacion.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Fk_centro is a nullable int referencing Centros.Codigo, through CreateForeignKey3.
            // It is the third column of IX_Prev_lineas_version_articulo.
            var Fk_centro = runtimeEntityType.AddProperty(
                "Fk_centro",
                typeof(int?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Previsiones_versiones_lineas).GetProperty("Fk_centro", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Previsiones_versiones_lineas).GetField("<Fk_centro>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true);
            // In Clave_dimensiones this value is converted to nvarchar(10). The widest int, such
            // as -2147483648, is eleven characters. Only values of up to ten characters reach the
            // computed key unchanged.
            Fk_centro.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Fk_cuenta_contable is a nullable string of up to 12 characters. It references
            // Asientos_cuentas_contables.Codigo through CreateForeignKey4.
            var Fk_cuenta_contable = runtimeEntityType.AddProperty(
                "Fk_cuenta_contable",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Previsiones_versiones_lineas).GetProperty("Fk_cuenta_contable", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Previsiones_versiones_lineas).GetField("<Fk_cuenta_contable>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 12);
            // This value becomes the fourth segment of Clave_dimensiones, so changing the account
            // changes the line's dimension key.
            Fk_cuenta_contable.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Fk_finca is a nullable int referencing Fincas.Codigo, through CreateForeignKey5.
            var Fk_finca = runtimeEntityType.AddProperty(
                "Fk_finca",
                typeof(int?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Previsiones_versiones_lineas).GetProperty("Fk_finca", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Previsiones_versiones_lineas).GetField("<Fk_finca>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true);
            // Like Fk_centro, it is converted to nvarchar(10) inside the Clave_dimensiones
            // formula.
            Fk_finca.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Fk_persona is a nullable string of up to 15 characters. It references
            // Personas.Codigo through CreateForeignKey6.
            var Fk_persona = runtimeEntityType.AddProperty(
                "Fk_persona",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Previsiones_versiones_lineas).GetProperty("Fk_persona", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Previsiones_versiones_lineas).GetField("<Fk_persona>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 15);
            // This value is the second segment of Clave_dimensiones.
            Fk_persona.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Fk_plantilla_estacionalidad is a nullable short referencing
            // Previsiones_plantillas_estacionalidad.Codigo, through CreateForeignKey7. Unlike the
            // other Fk_ columns, it is not part of Clave_dimensiones. Lines that differ only in
            // this value therefore share a dimension key.
            var Fk_plantilla_estacionalidad = runtimeEntityType.AddProperty(
                "Fk_plantilla_estacionalidad",
                typeof(short?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Previsiones_versiones_lineas).GetProperty("Fk_plantilla_estacionalidad", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Previsiones_versiones_lineas).GetField("<Fk_plantilla_estacionalidad>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true);
            // No identity or sequence strategy is attached to Fk_plantilla_estacionalidad.
            Fk_plantilla_estacionalidad.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Fk_representante also references Personas.Codigo, through CreateForeignKey8, with
            // the same 15-character limit as Fk_persona. Personas therefore ends up with two
            // separate collections of lines.
            var Fk_representante = runtimeEntityType.AddProperty(
                "Fk_representante",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Previsiones_versiones_lineas).GetProperty("Fk_representante", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Previsiones_versiones_lineas).GetField("<Fk_representante>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 15);
            // This value is the sixth segment of Clave_dimensiones.
            Fk_representante.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Fk_seccion is a nullable int referencing Secciones.Codigo, through
            // CreateForeignKey9.
            var Fk_seccion = runtimeEntityType.AddProperty(
                "Fk_seccion",
                typeof(int?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Previsiones_versiones_lineas).GetProperty("Fk_seccion", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Previsiones_versiones_lineas).GetField("<Fk_seccion>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true);
            // It is converted to nvarchar(10) for the fifth segment of Clave_dimensiones.
            Fk_seccion.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Fk_version is the only required foreign key. It is a non-nullable Guid that must
            // match a Previsiones_versiones.Id, through CreateForeignKey10. The Guid.Empty
            // sentinel lets EF tell an unset value from a real one when it fixes up relationships.
            // It leads all three named indexes, so queries filtered by version can use any of
            // them.
            var Fk_version = runtimeEntityType.AddProperty(
                "Fk_version",
                typeof(global::System.Guid),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Previsiones_versiones_lineas).GetProperty("Fk_version", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Previsiones_versiones_lineas).GetField("<Fk_version>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                sentinel: new global::System.Guid("00000000-0000-0000-0000-000000000000"));
            // Fk_version has no database default or generator; the application or relationship
            // fix-up must supply it.
            Fk_version.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Importe is a nullable decimal stored with the same precision as Cantidad and Precio.
            var Importe = runtimeEntityType.AddProperty(
                "Importe",
                typeof(decimal?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Previsiones_versiones_lineas).GetProperty("Importe", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Previsiones_versiones_lineas).GetField("<Importe>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true);
            // decimal(20, 6) again allows 14 integer digits and 6 decimals. Nothing in this type
            // computes Importe from Cantidad and Precio; each is stored as given.
            Importe.AddAnnotation("Relational:ColumnType", "decimal(20, 6)");
            // No identity or sequence strategy is attached to Importe.
            Importe.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Observaciones is an optional free-text string capped at 1000 characters.
            var Observaciones = runtimeEntityType.AddProperty(
                "Observaciones",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Previsiones_versiones_lineas).GetProperty("Observaciones", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Previsiones_versiones_lineas).GetField("<Observaciones>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 1000);
            // No identity or sequence strategy is attached to Observaciones.
            Observaciones.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Orden is a non-nullable int. 0 is the CLR default, and EF compares against it as the
            // sentinel for an unset value.
            var Orden = runtimeEntityType.AddProperty(
                "Orden",
                typeof(int),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Previsiones_versiones_lineas).GetProperty("Orden", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Previsiones_versiones_lineas).GetField("<Orden>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                sentinel: 0);
            // This annotation names a default constraint for the Orden column. No DefaultValueSql
            // is declared for Orden here.
            Orden.AddAnnotation("Relational:DefaultConstraintName", "DF_Previsiones_versiones_lineas_Orden");
            // No identity or sequence strategy is attached to Orden, so it is not auto-numbered by
            // SQL Server.
            Orden.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Patron_periodificacion is a nullable byte, so any stored value is in the range 0 to
            // 255.
            var Patron_periodificacion = runtimeEntityType.AddProperty(
                "Patron_periodificacion",
                typeof(byte?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Previsiones_versiones_lineas).GetProperty("Patron_periodificacion", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Previsiones_versiones_lineas).GetField("<Patron_periodificacion>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true);
            // No identity or sequence strategy is attached to Patron_periodificacion.
            Patron_periodificacion.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Precio is a nullable decimal with the same column type as Cantidad and Importe.
            var Precio = runtimeEntityType.AddProperty(
                "Precio",
                typeof(decimal?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Previsiones_versiones_lineas).GetProperty("Precio", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Previsiones_versiones_lineas).GetField("<Precio>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true);
            // Values are kept to six decimal places in the database, so a price of 0.1234567 is
            // stored rounded to 0.123457.
            Precio.AddAnnotation("Relational:ColumnType", "decimal(20, 6)");
            // No identity or sequence strategy is attached to Precio.
            Precio.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Usuario_modificacion is an optional string of at most 30 characters. It is written
            // only from what the entity holds.
            var Usuario_modificacion = runtimeEntityType.AddProperty(
                "Usuario_modificacion",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Previsiones_versiones_lineas).GetProperty("Usuario_modificacion", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Previsiones_versiones_lineas).GetField("<Usuario_modificacion>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 30);
            // This is the last of the 23 properties counted in AddEntityType.
            Usuario_modificacion.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // The key is built from the Id property object returned earlier, so Id has to be added
            // before this line.
            var key = runtimeEntityType.AddKey(
                new[] { id });
            // Making it the primary key is what the Id afterSaveBehavior of Throw protects: a
            // saved row's key can't change.
            runtimeEntityType.SetPrimaryKey(key);

            // The nine unnamed single-column indexes cover every nullable Fk_ column, so joins and
            // lookups on each relationship can use an index.
            var index = runtimeEntityType.AddIndex(
                new[] { Fk_articulo });

            // This index on Fk_articulo_agrupacion is separate from the one on Fk_articulo,
            // although both point at Articulos.
            var index0 = runtimeEntityType.AddIndex(
                new[] { Fk_articulo_agrupacion });

            // Fk_centro also appears as the third column of IX_Prev_lineas_version_articulo. That
            // index serves lookups only when Fk_version comes first.
            var index1 = runtimeEntityType.AddIndex(
                new[] { Fk_centro });

            // Single-column index for lookups and joins on the Fk_cuenta_contable relationship.
            var index2 = runtimeEntityType.AddIndex(
                new[] { Fk_cuenta_contable });

            // Single-column index for lookups and joins on the Fk_finca relationship.
            var index3 = runtimeEntityType.AddIndex(
                new[] { Fk_finca });

            // Single-column index for lookups and joins on the Fk_persona relationship.
            var index4 = runtimeEntityType.AddIndex(
                new[] { Fk_persona });

            // Single-column index for lookups and joins on the Fk_plantilla_estacionalidad
            // relationship.
            var index5 = runtimeEntityType.AddIndex(
                new[] { Fk_plantilla_estacionalidad });

            // Single-column index for lookups and joins on the Fk_representante relationship.
            var index6 = runtimeEntityType.AddIndex(
                new[] { Fk_representante });

            // Fk_version has no single-column index of its own here; it is covered by the three
            // named indexes below, which all start with it.
            var index7 = runtimeEntityType.AddIndex(
                new[] { Fk_seccion });

            // Column order matters: this index serves filters on Fk_version alone, on version and
            // article, or on all three. It does not serve filters on Fk_articulo or Fk_centro
            // without Fk_version.
            var index8 = runtimeEntityType.AddIndex(
                new[] { Fk_version, Fk_articulo, Fk_centro },
                name: "IX_Prev_lineas_version_articulo");

            // Pairs the version with the concurrency token Bloqueo.
            var index9 = runtimeEntityType.AddIndex(
                new[] { Fk_version, Bloqueo },
                name: "IX_Prev_lineas_version_bloqueo");

            // Unique over version and computed dimension key, so within one version no two lines
            // may share the same nine-column combination. Because NULL becomes an empty string in
            // the formula, two lines of the same version with every dimension NULL both get
            // '||||||||' and collide. Inserting the second one fails with a unique-index violation
            // from the database.
            var index10 = runtimeEntityType.AddIndex(
                new[] { Fk_version, Clave_dimensiones },
                name: "UQ_Previsiones_versiones_lineas_dim",
                unique: true);

            // The returned type is the declaringEntityType that the CreateForeignKey methods and
            // CreateAnnotations expect.
            return runtimeEntityType;
        }

        /// <summary>
        /// Links Fk_articulo to the Codigo key of the Articulos principal. FindKey looks for a key
        /// made of exactly that one property, and ! assumes it exists, so the principal's key must
        /// already be set up. Not required, because the column is nullable. ClientSetNull means
        /// that when a tracked Articulos is deleted, EF sets Fk_articulo to null on tracked lines
        /// instead of deleting them, and asks no cascade of the database.
        /// </summary>
        public static global::Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey1(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
        {
            // FindProperty is given Fk_articulo by name, so the property must already have been
            // added by Create.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_articulo")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!,
                principalEntityType,
                deleteBehavior: global::Microsoft.EntityFrameworkCore.DeleteBehavior.ClientSetNull);

            // The dependent-side reference from a line to its Articulos row, backed by the
            // Fk_articuloNavigation field.
            var articulos = declaringEntityType.AddNavigation("Fk_articuloNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(global::ZaldeVel.DataModels.Articulos),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Previsiones_versiones_lineas).GetProperty("Fk_articuloNavigation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Previsiones_versiones_lineas).GetField("<Fk_articuloNavigation>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField);

            // The matching collection on Articulos. Its name includes Fk_articulo so that it does
            // not clash with the second Articulos relationship in CreateForeignKey2.
            var previsiones_versiones_lineasFk_articuloNavigation = principalEntityType.AddNavigation("Previsiones_versiones_lineasFk_articuloNavigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(global::System.Collections.Generic.ICollection<global::ZaldeVel.DataModels.Previsiones_versiones_lineas>),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Articulos).GetProperty("Previsiones_versiones_lineasFk_articuloNavigation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Articulos).GetField("<Previsiones_versiones_lineasFk_articuloNavigation>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField);

            // The constraint name used for this foreign key in the database schema.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Prev_lineas_Articulos");
            // Returns the foreign key so the caller can keep it; both navigations are already
            // attached.
            return runtimeForeignKey;
        }

        /// <summary>
        /// Second relationship to Articulos, through Fk_articulo_agrupacion. It uses the same
        /// Codigo key and the same optional ClientSetNull behaviour as CreateForeignKey1.
        /// </summary>
        public static global::Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey2(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
        {
            // The principal here is again an Articulos type. Passing the wrong entity type would
            // fail, because FindProperty("Codigo")! and FindKey would not find the key.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_articulo_agrupacion")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!,
                principalEntityType,
                deleteBehavior: global::Microsoft.EntityFrameworkCore.DeleteBehavior.ClientSetNull);

            // Reference from the line to the Articulos row it is grouped under, kept apart from
            // Fk_articuloNavigation.
            var articulos = declaringEntityType.AddNavigation("Fk_articulo_agrupacionNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(global::ZaldeVel.DataModels.Articulos),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Previsiones_versiones_lineas).GetProperty("Fk_articulo_agrupacionNavigation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Previsiones_versiones_lineas).GetField("<Fk_articulo_agrupacionNavigation>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField);

            // Collection on Articulos holding lines that use the article as their agrupacion;
            // separate from the collection in CreateForeignKey1.
            var previsiones_versiones_lineasFk_articulo_agrupacionNavigation = principalEntityType.AddNavigation("Previsiones_versiones_lineasFk_articulo_agrupacionNavigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(global::System.Collections.Generic.ICollection<global::ZaldeVel.DataModels.Previsiones_versiones_lineas>),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Articulos).GetProperty("Previsiones_versiones_lineasFk_articulo_agrupacionNavigation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Articulos).GetField("<Previsiones_versiones_lineasFk_articulo_agrupacionNavigation>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField);

            // Constraint name for the grouping relationship.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Prev_lineas_Agrupacion");
            // The finished foreign key is returned with its two navigations and name.
            return runtimeForeignKey;
        }

        /// <summary>
        /// Optional relationship from Fk_centro (int?) to Centros.Codigo. The key types must agree,
        /// so Centros.Codigo is expected to be an int key.
        /// </summary>
        public static global::Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey3(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
        {
            // Deleting a tracked Centros with ClientSetNull nulls Fk_centro on its tracked lines;
            // any untracked lines are left to the database's own rule.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_centro")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!,
                principalEntityType,
                deleteBehavior: global::Microsoft.EntityFrameworkCore.DeleteBehavior.ClientSetNull);

            // Reference from the line to its Centros row.
            var centros = declaringEntityType.AddNavigation("Fk_centroNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(global::ZaldeVel.DataModels.Centros),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Previsiones_versiones_lineas).GetProperty("Fk_centroNavigation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Previsiones_versiones_lineas).GetField("<Fk_centroNavigation>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField);

            // Centros has only this one collection of lines, so it can use the plain name
            // Previsiones_versiones_lineas without a qualifier.
            var previsiones_versiones_lineas = principalEntityType.AddNavigation("Previsiones_versiones_lineas",
                runtimeForeignKey,
                onDependent: false,
                typeof(global::System.Collections.Generic.ICollection<global::ZaldeVel.DataModels.Previsiones_versiones_lineas>),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Centros).GetProperty("Previsiones_versiones_lineas", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Centros).GetField("<Previsiones_versiones_lineas>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField);

            // Constraint name for the Centros relationship.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Prev_lineas_Centros");
            // Returns the foreign key with both navigations attached.
            return runtimeForeignKey;
        }

        /// <summary>
        /// Optional relationship from Fk_cuenta_contable to Asientos_cuentas_contables.Codigo,
        /// again ClientSetNull.
        /// </summary>
        public static global::Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey4(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
        {
            // The 12-character limit on Fk_cuenta_contable is expected to fit the principal's
            // Codigo column.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_cuenta_contable")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!,
                principalEntityType,
                deleteBehavior: global::Microsoft.EntityFrameworkCore.DeleteBehavior.ClientSetNull);

            // Reference from the line to its Asientos_cuentas_contables row.
            var asientos_cuentas_contables = declaringEntityType.AddNavigation("Fk_cuenta_contableNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(global::ZaldeVel.DataModels.Asientos_cuentas_contables),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Previsiones_versiones_lineas).GetProperty("Fk_cuenta_contableNavigation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Previsiones_versiones_lineas).GetField("<Fk_cuenta_contableNavigation>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField);

            // The collection of lines on Asientos_cuentas_contables.
            var previsiones_versiones_lineas = principalEntityType.AddNavigation("Previsiones_versiones_lineas",
                runtimeForeignKey,
                onDependent: false,
                typeof(global::System.Collections.Generic.ICollection<global::ZaldeVel.DataModels.Previsiones_versiones_lineas>),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Asientos_cuentas_contables).GetProperty("Previsiones_versiones_lineas", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Asientos_cuentas_contables).GetField("<Previsiones_versiones_lineas>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField);

            // Constraint name for the account relationship.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Prev_lineas_Cuentas");
            // Returns the foreign key with both navigations attached.
            return runtimeForeignKey;
        }

        /// <summary>
        /// Optional relationship from Fk_finca to Fincas.Codigo, with ClientSetNull on delete.
        /// </summary>
        public static global::Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey5(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
        {
            // Fk_finca is nullable, so a line without a Fincas reference is valid.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_finca")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!,
                principalEntityType,
                deleteBehavior: global::Microsoft.EntityFrameworkCore.DeleteBehavior.ClientSetNull);

            // Reference from the line to its Fincas row.
            var fincas = declaringEntityType.AddNavigation("Fk_fincaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(global::ZaldeVel.DataModels.Fincas),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Previsiones_versiones_lineas).GetProperty("Fk_fincaNavigation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Previsiones_versiones_lineas).GetField("<Fk_fincaNavigation>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField);

            // The collection of lines on Fincas.
            var previsiones_versiones_lineas = principalEntityType.AddNavigation("Previsiones_versiones_lineas",
                runtimeForeignKey,
                onDependent: false,
                typeof(global::System.Collections.Generic.ICollection<global::ZaldeVel.DataModels.Previsiones_versiones_lineas>),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Fincas).GetProperty("Previsiones_versiones_lineas", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Fincas).GetField("<Previsiones_versiones_lineas>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField);

            // Constraint name for the Fincas relationship.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Prev_lineas_Fincas");
            // Returns the foreign key with both navigations attached.
            return runtimeForeignKey;
        }

        /// <summary>
        /// First of two relationships to Personas: Fk_persona to Personas.Codigo, optional, with
        /// ClientSetNull on delete.
        /// </summary>
        public static global::Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey6(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
        {
            // The property lookup by name is where a rename of Fk_persona would break:
            // FindProperty returns null and ! does not stop it reaching AddForeignKey.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_persona")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!,
                principalEntityType,
                deleteBehavior: global::Microsoft.EntityFrameworkCore.DeleteBehavior.ClientSetNull);

            // Reference from the line to its Personas row through Fk_persona.
            var personas = declaringEntityType.AddNavigation("Fk_personaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(global::ZaldeVel.DataModels.Personas),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Previsiones_versiones_lineas).GetProperty("Fk_personaNavigation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Previsiones_versiones_lineas).GetField("<Fk_personaNavigation>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField);

            // Collection on Personas named after Fk_persona, so it stays distinct from the
            // representante collection added in CreateForeignKey8.
            var previsiones_versiones_lineasFk_personaNavigation = principalEntityType.AddNavigation("Previsiones_versiones_lineasFk_personaNavigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(global::System.Collections.Generic.ICollection<global::ZaldeVel.DataModels.Previsiones_versiones_lineas>),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Personas).GetProperty("Previsiones_versiones_lineasFk_personaNavigation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Personas).GetField("<Previsiones_versiones_lineasFk_personaNavigation>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField);

            // Constraint name for the persona relationship.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Prev_lineas_Personas");
            // Returns the foreign key with both navigations attached.
            return runtimeForeignKey;
        }

        /// <summary>
        /// Optional relationship from the short Fk_plantilla_estacionalidad to
        /// Previsiones_plantillas_estacionalidad.Codigo.
        /// </summary>
        public static global::Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey7(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
        {
            // ClientSetNull here means deleting a tracked template nulls the reference on tracked
            // lines instead of removing those lines.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_plantilla_estacionalidad")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!,
                principalEntityType,
                deleteBehavior: global::Microsoft.EntityFrameworkCore.DeleteBehavior.ClientSetNull);

            // Reference from the line to its Previsiones_plantillas_estacionalidad row.
            var fk_plantilla_estacionalidadNavigation = declaringEntityType.AddNavigation("Fk_plantilla_estacionalidadNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(global::ZaldeVel.DataModels.Previsiones_plantillas_estacionalidad),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Previsiones_versiones_lineas).GetProperty("Fk_plantilla_estacionalidadNavigation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Previsiones_versiones_lineas).GetField("<Fk_plantilla_estacionalidadNavigation>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField);

            // The collection of lines on Previsiones_plantillas_estacionalidad.
            var previsiones_versiones_lineas = principalEntityType.AddNavigation("Previsiones_versiones_lineas",
                runtimeForeignKey,
                onDependent: false,
                typeof(global::System.Collections.Generic.ICollection<global::ZaldeVel.DataModels.Previsiones_versiones_lineas>),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Previsiones_plantillas_estacionalidad).GetProperty("Previsiones_versiones_lineas", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Previsiones_plantillas_estacionalidad).GetField("<Previsiones_versiones_lineas>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField);

            // Constraint name for the template relationship.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Prev_lineas_plantilla");
            // Returns the foreign key with both navigations attached.
            return runtimeForeignKey;
        }

        /// <summary>
        /// Second relationship to Personas, through Fk_representante, with the same optional
        /// ClientSetNull behaviour as CreateForeignKey6.
        /// </summary>
        public static global::Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey8(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
        {
            // The principal passed in must be the Personas type, as in CreateForeignKey6.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_representante")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!,
                principalEntityType,
                deleteBehavior: global::Microsoft.EntityFrameworkCore.DeleteBehavior.ClientSetNull);

            // Reference typed as Personas, reached through Fk_representante rather than
            // Fk_persona.
            var fk_representanteNavigation = declaringEntityType.AddNavigation("Fk_representanteNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(global::ZaldeVel.DataModels.Personas),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Previsiones_versiones_lineas).GetProperty("Fk_representanteNavigation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Previsiones_versiones_lineas).GetField("<Fk_representanteNavigation>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField);

            // Collection on Personas of lines that name this person as representante.
            var previsiones_versiones_lineasFk_representanteNavigation = principalEntityType.AddNavigation("Previsiones_versiones_lineasFk_representanteNavigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(global::System.Collections.Generic.ICollection<global::ZaldeVel.DataModels.Previsiones_versiones_lineas>),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Personas).GetProperty("Previsiones_versiones_lineasFk_representanteNavigation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Personas).GetField("<Previsiones_versiones_lineasFk_representanteNavigation>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField);

            // Constraint name for the representante relationship.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Prev_lineas_Representante");
            // Returns the foreign key with both navigations attached.
            return runtimeForeignKey;
        }

        /// <summary>
        /// Optional relationship from Fk_seccion to Secciones.Codigo, with ClientSetNull on delete.
        /// </summary>
        public static global::Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey9(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
        {
            // Secciones.Codigo is expected to be an int key, to agree with the int? type of
            // Fk_seccion.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_seccion")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!,
                principalEntityType,
                deleteBehavior: global::Microsoft.EntityFrameworkCore.DeleteBehavior.ClientSetNull);

            // Reference from the line to its Secciones row.
            var fk_seccionNavigation = declaringEntityType.AddNavigation("Fk_seccionNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(global::ZaldeVel.DataModels.Secciones),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Previsiones_versiones_lineas).GetProperty("Fk_seccionNavigation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Previsiones_versiones_lineas).GetField("<Fk_seccionNavigation>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField);

            // The collection of lines on Secciones.
            var previsiones_versiones_lineas = principalEntityType.AddNavigation("Previsiones_versiones_lineas",
                runtimeForeignKey,
                onDependent: false,
                typeof(global::System.Collections.Generic.ICollection<global::ZaldeVel.DataModels.Previsiones_versiones_lineas>),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Secciones).GetProperty("Previsiones_versiones_lineas", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Secciones).GetField("<Previsiones_versiones_lineas>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField);

            // Constraint name for the Secciones relationship.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Prev_lineas_Secciones");
            // Returns the foreign key with both navigations attached.
            return runtimeForeignKey;
        }

        /// <summary>
        /// The one required relationship: every line belongs to one Previsiones_versiones, matched
        /// by Id rather than Codigo. Cascade means deleting a tracked version makes EF delete its
        /// tracked lines as well, instead of nulling a key that can't be null.
        /// </summary>
        public static global::Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey10(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
        {
            // required: true agrees with Fk_version being a non-nullable Guid. A line saved
            // without a valid version fails the constraint.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_version")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Id")! })!,
                principalEntityType,
                deleteBehavior: global::Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade,
                required: true);

            // Reference from the line to its owning Previsiones_versiones row.
            var fk_versionNavigation = declaringEntityType.AddNavigation("Fk_versionNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(global::ZaldeVel.DataModels.Previsiones_versiones),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Previsiones_versiones_lineas).GetProperty("Fk_versionNavigation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Previsiones_versiones_lineas).GetField("<Fk_versionNavigation>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField);

            // Collection of lines on Previsiones_versiones; with Cascade, removing the version
            // removes these tracked lines too.
            var previsiones_versiones_lineas = principalEntityType.AddNavigation("Previsiones_versiones_lineas",
                runtimeForeignKey,
                onDependent: false,
                typeof(global::System.Collections.Generic.ICollection<global::ZaldeVel.DataModels.Previsiones_versiones_lineas>),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Previsiones_versiones).GetProperty("Previsiones_versiones_lineas", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Previsiones_versiones).GetField("<Previsiones_versiones_lineas>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField);

            // Constraint name for the version relationship.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Prev_lineas_version");
            // Returns the foreign key with both navigations attached.
            return runtimeForeignKey;
        }

        /// <summary>
        /// Sets the relational mapping annotations on the entity type Create returned. Null for
        /// function, SQL query and view means the type maps to none of those, so it reads and
        /// writes the table named below.
        /// </summary>
        public static void CreateAnnotations(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType runtimeEntityType)
        {
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            // A null schema leaves the table in the connection's default schema.
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            // Maps the entity to the Previsiones_versiones_lineas table. The index, constraint and
            // computed-column names above all refer to columns of this table.
            runtimeEntityType.AddAnnotation("Relational:TableName", "Previsiones_versiones_lineas");
            // With no view name, queries go straight to the table.
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            // With no view schema, no view mapping applies to this type.
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
