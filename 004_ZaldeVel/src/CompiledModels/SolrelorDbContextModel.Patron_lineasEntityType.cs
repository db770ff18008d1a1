/*
 * Registers the Patron_lineas entity in an Entity Framework Core RuntimeModel. Create adds its 62
 * scalar properties with their CLR types, nullability, string lengths and SQL Server column types,
 * then one primary key on Id and seven single-column indexes. Each CreateForeignKeyN links one of
 * those columns to the Codigo key of a principal type and adds a navigation on both ends.
 * CreateAnnotations maps the type to the Patron_lineas table. The methods share no state beyond
 * the RuntimeEntityType objects passed to them. The foreign-key methods find columns by the string
 * names Create registered, so Create must have run on the same type first.
 */
namespace ZaldeVel.CompiledModels
{
    /// <summary>
    /// EntityFrameworkInternal marks this class as part of EF Core's internal metadata surface, and
    /// EF Core's analyzer warns when application code calls such members. Its shape follows the
    /// RuntimeEntityType API rather than a public contract, so any change to the Patron_lineas
    /// class (a renamed, added or removed property) has to be mirrored by hand in the matching
    /// AddProperty, index and foreign-key calls below.
    /// </summary>
    [Microsoft.EntityFrameworkCore.Infrastructure.EntityFrameworkInternal]
    public class Patron_lineasEntityType
    {
        /// <summary>
        /// Builds the runtime entity type for ZaldeVel.DataModels.Patron_lineas, with its
        /// properties, primary key and indexes. The relationships are added afterwards by
        /// CreateForeignKey1 to 7, which need the principal types to exist already. Table mapping
        /// comes from CreateAnnotations. baseEntityType is passed through unchanged, and null means
        /// the type has no mapped base.
        /// </summary>
        public static Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType Create(Microsoft.EntityFrameworkCore.Metadata.RuntimeModel model, Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType baseEntityType = null)
        {
            // The counts presize the type's internal collections. In this file they line up with
            // the 62 AddProperty calls, the seven AddIndex calls, the single AddKey and the seven
            // CreateForeignKey methods, so adding a column should raise propertyCount to keep them
            // in step. sharedClrType false ties this entity name to exactly one CLR class.
            // indexerPropertyInfo null means no value is reached through an indexer, so every
            // column below needs a real CLR property and backing field.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Patron_lineas",
                typeof(ZaldeVel.DataModels.Patron_lineas),
                baseEntityType,
                sharedClrType: false,
                indexerPropertyInfo: null,
                propertyCount: 62,
                navigationCount: 10,
                foreignKeyCount: 7,
                unnamedIndexCount: 7,
                keyCount: 1);

            // Id is the only key column, as the AddKey call near the end shows. Both lookups use
            // DeclaredOnly, so they find members declared on Patron_lineas itself, not inherited
            // ones. Renaming the property, or turning it from an auto-property into a hand-written
            // one, changes or removes the <Id>k__BackingField field, and that GetField call would
            // then return null. PreferField makes EF read and write the backing field directly
            // instead of calling the property accessors. Throw as afterSaveBehavior makes EF raise
            // an error if the Id of an already saved line is modified.
            var id = runtimeEntityType.AddProperty(
                "Id",
                typeof(System.Guid),
                propertyInfo: typeof(ZaldeVel.DataModels.Patron_lineas).GetProperty("Id", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Patron_lineas).GetField("<Id>k__BackingField", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                afterSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Throw,
                sentinel: new System.Guid("00000000-0000-0000-0000-000000000000"));
            // None keeps the SQL Server provider from giving the column an IDENTITY or other
            // store-generated value. No valueGenerated argument is passed to AddProperty, so the
            // property keeps the default of never generated, and each new line must have its Id
            // assigned before it is saved. The same annotation is repeated on every later column,
            // so nothing in this entity is produced by the database on insert.
            id.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Anular_restante is a non-nullable bool: no nullable: true is passed, so AddProperty
            // records it as required and a stored row always holds true or false. The false
            // sentinel equals the CLR default of bool, so a new line that never sets this property
            // still carries false.
            var Anular_restante = runtimeEntityType.AddProperty(
                "Anular_restante",
                typeof(bool),
                propertyInfo: typeof(ZaldeVel.DataModels.Patron_lineas).GetProperty("Anular_restante", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Patron_lineas).GetField("<Anular_restante>k__BackingField", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                sentinel: false);
            // Only the name of the database default constraint is kept here; the default
            // expression itself is not part of this runtime metadata. Because the property is not
            // store-generated, EF includes the bool in every INSERT, so rows saved through this
            // model get the value held in the entity rather than the database default.
            Anular_restante.AddAnnotation("Relational:DefaultConstraintName", "DF_Patron_lineas_Anular_restante");
            Anular_restante.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Aplicacion_dto2 is an optional byte, so it holds 0 to 255 or null. No
            // Relational:ColumnType annotation is added, so the provider's default mapping for
            // byte, tinyint on SQL Server, applies. A value such as 300 cannot be assigned without
            // an explicit cast, and an unchecked cast wraps it to 44 (300 minus 256).
            var Aplicacion_dto2 = runtimeEntityType.AddProperty(
                "Aplicacion_dto2",
                typeof(byte?),
                propertyInfo: typeof(ZaldeVel.DataModels.Patron_lineas).GetProperty("Aplicacion_dto2", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Patron_lineas).GetField("<Aplicacion_dto2>k__BackingField", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true);
            Aplicacion_dto2.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Same shape as Aplicacion_dto2: an optional byte kept in its backing field with the
            // default tinyint mapping, and no relationship or index in this model.
            var Aplicacion_irpf = runtimeEntityType.AddProperty(
                "Aplicacion_irpf",
                typeof(byte?),
                propertyInfo: typeof(ZaldeVel.DataModels.Patron_lineas).GetProperty("Aplicacion_irpf", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Patron_lineas).GetField("<Aplicacion_irpf>k__BackingField", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true);
            Aplicacion_irpf.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Articulo is an optional string of at most 22 characters. CreateForeignKey1 uses it
            // as the foreign key to the Codigo key of Articulos, and the first AddIndex covers it;
            // null leaves the line without a linked Articulos row. The SQL Server provider uses
            // maxLength for the column type and parameter size, but EF does not check the length
            // when saving, so a 23-character value is only rejected by the database.
            var Articulo = runtimeEntityType.AddProperty(
                "Articulo",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.Patron_lineas).GetProperty("Articulo", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Patron_lineas).GetField("<Articulo>k__BackingField", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 22);
            Articulo.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Up to 200 characters and optional. It has no index and takes part in no relationship
            // in this model, so it is stored as given and nothing is resolved through it.
            var Articulo_descripcion = runtimeEntityType.AddProperty(
                "Articulo_descripcion",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.Patron_lineas).GetProperty("Articulo_descripcion", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Patron_lineas).GetField("<Articulo_descripcion>k__BackingField", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 200);
            Articulo_descripcion.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Articulo_kit shares Articulo's 22-character limit and also references the Codigo key
            // of Articulos, through CreateForeignKey2; index0 covers it. Both columns point at the
            // same principal key, so a length change on one without the other would let one link
            // hold codes the other cannot.
            var Articulo_kit = runtimeEntityType.AddProperty(
                "Articulo_kit",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.Patron_lineas).GetProperty("Articulo_kit", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Patron_lineas).GetField("<Articulo_kit>k__BackingField", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 22);
            Articulo_kit.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Optional int with no column type annotation, so the provider's default int mapping
            // applies. The range is -2147483648 to 2147483647, and null stays distinct from 0.
            var Bultos = runtimeEntityType.AddProperty(
                "Bultos",
                typeof(int?),
                propertyInfo: typeof(ZaldeVel.DataModels.Patron_lineas).GetProperty("Bultos", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Patron_lineas).GetField("<Bultos>k__BackingField", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true);
            Bultos.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Cantidad, like every decimal column here, gets its exact SQL type from the
            // Relational:ColumnType annotation that follows rather than from precision or scale
            // arguments to AddProperty. Null is allowed and stays distinct from 0.
            var Cantidad = runtimeEntityType.AddProperty(
                "Cantidad",
                typeof(decimal?),
                propertyInfo: typeof(ZaldeVel.DataModels.Patron_lineas).GetProperty("Cantidad", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Patron_lineas).GetField("<Cantidad>k__BackingField", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true);
            // decimal(15, 6) allows 15 digits with 6 after the point, which leaves nine whole
            // digits, so the largest magnitude is 999999999.999999. A value of 1234567890 does not
            // fit, and 0.1234567 has one fractional digit too many to be stored exactly. Every
            // amount, price and Valor_ column below uses this same type, except Valor_irpf,
            // Valor_iva and Valor_recar.
            Cantidad.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Cantidad.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Cantidad_anulada has the same decimal(15, 6) type as Cantidad, so any value that
            // fits in one fits in the other. The model holds no rule that relates the two.
            var Cantidad_anulada = runtimeEntityType.AddProperty(
                "Cantidad_anulada",
                typeof(decimal?),
                propertyInfo: typeof(ZaldeVel.DataModels.Patron_lineas).GetProperty("Cantidad_anulada", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Patron_lineas).GetField("<Cantidad_anulada>k__BackingField", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true);
            Cantidad_anulada.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Cantidad_anulada.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Centro_analitico1 is an optional int foreign key to the Codigo key of
            // Centros_analiticos, through CreateForeignKey3, and index1 covers it. Null means the
            // line has no linked Centros_analiticos row.
            var Centro_analitico1 = runtimeEntityType.AddProperty(
                "Centro_analitico1",
                typeof(int?),
                propertyInfo: typeof(ZaldeVel.DataModels.Patron_lineas).GetProperty("Centro_analitico1", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Patron_lineas).GetField("<Centro_analitico1>k__BackingField", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true);
            Centro_analitico1.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // The second optional link to the same Centros_analiticos key, through
            // CreateForeignKey4, with index2. Its constraint name in that method ends in 1 while
            // the column name ends in 2, so code or scripts must not pair the two by suffix.
            var Centro_analitico2 = runtimeEntityType.AddProperty(
                "Centro_analitico2",
                typeof(int?),
                propertyInfo: typeof(ZaldeVel.DataModels.Patron_lineas).GetProperty("Centro_analitico2", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Patron_lineas).GetField("<Centro_analitico2>k__BackingField", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true);
            Centro_analitico2.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Codigo_iva is an optional short, range -32768 to 32767. CreateForeignKey5 makes it
            // the foreign key to the Codigo key of Ivas, and index3 covers it. It is the only
            // foreign key here whose principal type has its collection named plainly Patron_lineas
            // together with Asientos_cuentas_contables and Patron.
            var Codigo_iva = runtimeEntityType.AddProperty(
                "Codigo_iva",
                typeof(short?),
                propertyInfo: typeof(ZaldeVel.DataModels.Patron_lineas).GetProperty("Codigo_iva", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Patron_lineas).GetField("<Codigo_iva>k__BackingField", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true);
            Codigo_iva.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Fk_cuenta_contable is an optional string of at most 12 characters. CreateForeignKey6
            // links it to the Codigo key of Asientos_cuentas_contables, and index4 covers it. As
            // with Articulo, the length is enforced by the column, not checked by EF before
            // saving.
            var Fk_cuenta_contable = runtimeEntityType.AddProperty(
                "Fk_cuenta_contable",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.Patron_lineas).GetProperty("Fk_cuenta_contable", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Patron_lineas).GetField("<Fk_cuenta_contable>k__BackingField", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 12);
            Fk_cuenta_contable.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Fk_patron is a non-nullable long, so every line holds a value. CreateForeignKey7
            // makes it the required, cascading link to Patron.Codigo, and index5 covers it. The 0L
            // sentinel equals long's default, so a new line with neither this value nor
            // Fk_patronNavigation set keeps 0 and refers to a Patron whose Codigo is 0. When the
            // navigation is set on a tracked line, EF copies the principal's Codigo into this
            // property during fix-up.
            var Fk_patron = runtimeEntityType.AddProperty(
                "Fk_patron",
                typeof(long),
                propertyInfo: typeof(ZaldeVel.DataModels.Patron_lineas).GetProperty("Fk_patron", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Patron_lineas).GetField("<Fk_patron>k__BackingField", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                sentinel: 0L);
            Fk_patron.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Id_doc_asociado, Numero_doc_asociado, Serie_doc_asociado and Tipo_doc_asociado are
            // plain optional columns. The model declares no foreign key or index over them, so EF
            // neither fixes them up nor loads any related row through them; keeping them
            // consistent with each other is left to the code that writes them.
            var Id_doc_asociado = runtimeEntityType.AddProperty(
                "Id_doc_asociado",
                typeof(System.Guid?),
                propertyInfo: typeof(ZaldeVel.DataModels.Patron_lineas).GetProperty("Id_doc_asociado", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Patron_lineas).GetField("<Id_doc_asociado>k__BackingField", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true);
            Id_doc_asociado.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Imp_dto_esp and Imp_dto_pp use the same decimal(15, 6) type as the Importe_ columns,
            // so the same nine whole digits and six decimals apply.
            var Imp_dto_esp = runtimeEntityType.AddProperty(
                "Imp_dto_esp",
                typeof(decimal?),
                propertyInfo: typeof(ZaldeVel.DataModels.Patron_lineas).GetProperty("Imp_dto_esp", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Patron_lineas).GetField("<Imp_dto_esp>k__BackingField", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true);
            Imp_dto_esp.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Imp_dto_esp.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Optional decimal(15, 6). A value such as 12.5 is stored as 12.500000; a value with
            // seven decimals cannot be kept exactly.
            var Imp_dto_pp = runtimeEntityType.AddProperty(
                "Imp_dto_pp",
                typeof(decimal?),
                propertyInfo: typeof(ZaldeVel.DataModels.Patron_lineas).GetProperty("Imp_dto_pp", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Patron_lineas).GetField("<Imp_dto_pp>k__BackingField", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true);
            Imp_dto_pp.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Imp_dto_pp.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // The Importe_ columns from here to Importe_total_linea are all optional decimal(15,
            // 6). No computed-column SQL or check rule is declared for any of them, so the model
            // stores each value independently and does not keep any of them in step with the
            // others.
            var Importe_base = runtimeEntityType.AddProperty(
                "Importe_base",
                typeof(decimal?),
                propertyInfo: typeof(ZaldeVel.DataModels.Patron_lineas).GetProperty("Importe_base", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Patron_lineas).GetField("<Importe_base>k__BackingField", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true);
            Importe_base.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Importe_base.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Optional decimal(15, 6); no annotation relates it to Precio_bruto, Cantidad or any
            // other column.
            var Importe_bruto = runtimeEntityType.AddProperty(
                "Importe_bruto",
                typeof(decimal?),
                propertyInfo: typeof(ZaldeVel.DataModels.Patron_lineas).GetProperty("Importe_bruto", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Patron_lineas).GetField("<Importe_bruto>k__BackingField", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true);
            Importe_bruto.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Importe_bruto.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Importe_comision1 to Importe_comision5 line up by number with Valor_comision1 to
            // Valor_comision5 further down. Tipo_calculo_comision columns exist for 2 to 5,
            // alongside a separate Tipo_calculo_comisiones, so the per-number sets are not all the
            // same size.
            var Importe_comision1 = runtimeEntityType.AddProperty(
                "Importe_comision1",
                typeof(decimal?),
                propertyInfo: typeof(ZaldeVel.DataModels.Patron_lineas).GetProperty("Importe_comision1", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Patron_lineas).GetField("<Importe_comision1>k__BackingField", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true);
            Importe_comision1.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Importe_comision1.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Optional decimal(15, 6), the same type as the other four Importe_comision columns.
            var Importe_comision2 = runtimeEntityType.AddProperty(
                "Importe_comision2",
                typeof(decimal?),
                propertyInfo: typeof(ZaldeVel.DataModels.Patron_lineas).GetProperty("Importe_comision2", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Patron_lineas).GetField("<Importe_comision2>k__BackingField", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true);
            Importe_comision2.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Importe_comision2.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            var Importe_comision3 = runtimeEntityType.AddProperty(
                "Importe_comision3",
                typeof(decimal?),
                propertyInfo: typeof(ZaldeVel.DataModels.Patron_lineas).GetProperty("Importe_comision3", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Patron_lineas).GetField("<Importe_comision3>k__BackingField", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true);
            Importe_comision3.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Importe_comision3.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            var Importe_comision4 = runtimeEntityType.AddProperty(
                "Importe_comision4",
                typeof(decimal?),
                propertyInfo: typeof(ZaldeVel.DataModels.Patron_lineas).GetProperty("Importe_comision4", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Patron_lineas).GetField("<Importe_comision4>k__BackingField", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true);
            Importe_comision4.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Importe_comision4.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            var Importe_comision5 = runtimeEntityType.AddProperty(
                "Importe_comision5",
                typeof(decimal?),
                propertyInfo: typeof(ZaldeVel.DataModels.Patron_lineas).GetProperty("Importe_comision5", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Patron_lineas).GetField("<Importe_comision5>k__BackingField", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true);
            Importe_comision5.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Importe_comision5.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Importe_dto1 and Importe_dto2 line up by number with Valor_dto1, Valor_dto2,
            // Tipo_calculo_dto1 and Tipo_calculo_dto2; an Aplicacion_ column exists only for dto2.
            var Importe_dto1 = runtimeEntityType.AddProperty(
                "Importe_dto1",
                typeof(decimal?),
                propertyInfo: typeof(ZaldeVel.DataModels.Patron_lineas).GetProperty("Importe_dto1", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Patron_lineas).GetField("<Importe_dto1>k__BackingField", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true);
            Importe_dto1.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Importe_dto1.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Optional decimal(15, 6), the same type as Importe_dto1.
            var Importe_dto2 = runtimeEntityType.AddProperty(
                "Importe_dto2",
                typeof(decimal?),
                propertyInfo: typeof(ZaldeVel.DataModels.Patron_lineas).GetProperty("Importe_dto2", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Patron_lineas).GetField("<Importe_dto2>k__BackingField", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true);
            Importe_dto2.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Importe_dto2.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Importe_irpf has the wide decimal(15, 6) type, while Valor_irpf further down is the
            // narrower decimal(6, 3), so a value that fits here need not fit there; 1000 fits here
            // but not in Valor_irpf.
            var Importe_irpf = runtimeEntityType.AddProperty(
                "Importe_irpf",
                typeof(decimal?),
                propertyInfo: typeof(ZaldeVel.DataModels.Patron_lineas).GetProperty("Importe_irpf", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Patron_lineas).GetField("<Importe_irpf>k__BackingField", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true);
            Importe_irpf.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Importe_irpf.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Importe_iva is decimal(15, 6) while Valor_iva is decimal(5, 2); 1234.5 fits here but
            // exceeds Valor_iva's maximum of 999.99.
            var Importe_iva = runtimeEntityType.AddProperty(
                "Importe_iva",
                typeof(decimal?),
                propertyInfo: typeof(ZaldeVel.DataModels.Patron_lineas).GetProperty("Importe_iva", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Patron_lineas).GetField("<Importe_iva>k__BackingField", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true);
            Importe_iva.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Importe_iva.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Optional decimal(15, 6) with no relationship or index.
            var Importe_otros_impuestos = runtimeEntityType.AddProperty(
                "Importe_otros_impuestos",
                typeof(decimal?),
                propertyInfo: typeof(ZaldeVel.DataModels.Patron_lineas).GetProperty("Importe_otros_impuestos", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Patron_lineas).GetField("<Importe_otros_impuestos>k__BackingField", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true);
            Importe_otros_impuestos.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Importe_otros_impuestos.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Importe_recar is decimal(15, 6), whereas Valor_recar below is decimal(5, 2), the
            // same pattern as the iva pair.
            var Importe_recar = runtimeEntityType.AddProperty(
                "Importe_recar",
                typeof(decimal?),
                propertyInfo: typeof(ZaldeVel.DataModels.Patron_lineas).GetProperty("Importe_recar", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Patron_lineas).GetField("<Importe_recar>k__BackingField", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true);
            Importe_recar.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Importe_recar.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Importe_total_linea is an ordinary stored decimal(15, 6): it is not computed by the
            // database, so it only reflects the other amounts if the writing code sets it
            // accordingly.
            var Importe_total_linea = runtimeEntityType.AddProperty(
                "Importe_total_linea",
                typeof(decimal?),
                propertyInfo: typeof(ZaldeVel.DataModels.Patron_lineas).GetProperty("Importe_total_linea", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Patron_lineas).GetField("<Importe_total_linea>k__BackingField", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true);
            Importe_total_linea.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Importe_total_linea.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Linea is a required short, range -32768 to 32767, with the CLR default (short)0 as
            // sentinel. It is not part of the key or of any index here, so as far as the model is
            // concerned two lines of the same Patron may share a Linea value.
            var Linea = runtimeEntityType.AddProperty(
                "Linea",
                typeof(short),
                propertyInfo: typeof(ZaldeVel.DataModels.Patron_lineas).GetProperty("Linea", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Patron_lineas).GetField("<Linea>k__BackingField", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                sentinel: (short)0);
            Linea.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Linea_kit is an optional short with no relationship or index, so EF resolves nothing
            // through it.
            var Linea_kit = runtimeEntityType.AddProperty(
                "Linea_kit",
                typeof(short?),
                propertyInfo: typeof(ZaldeVel.DataModels.Patron_lineas).GetProperty("Linea_kit", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Patron_lineas).GetField("<Linea_kit>k__BackingField", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true);
            Linea_kit.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // No_inventariable has the same shape as Anular_restante: a required bool with false
            // as sentinel, always sent on insert.
            var No_inventariable = runtimeEntityType.AddProperty(
                "No_inventariable",
                typeof(bool),
                propertyInfo: typeof(ZaldeVel.DataModels.Patron_lineas).GetProperty("No_inventariable", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Patron_lineas).GetField("<No_inventariable>k__BackingField", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                sentinel: false);
            // As with Anular_restante, only the default constraint's name is recorded; the
            // database default itself does not apply to inserts made through this model because
            // the bool is always sent.
            No_inventariable.AddAnnotation("Relational:DefaultConstraintName", "DF_Patron_lineas_No_inventariable");
            No_inventariable.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Numero is a required long with 0L as sentinel, so an unset value is stored as 0. It
            // is neither a key nor indexed here.
            var Numero = runtimeEntityType.AddProperty(
                "Numero",
                typeof(long),
                propertyInfo: typeof(ZaldeVel.DataModels.Patron_lineas).GetProperty("Numero", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Patron_lineas).GetField("<Numero>k__BackingField", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                sentinel: 0L);
            Numero.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Optional long with no foreign key; it is one of the four doc_asociado columns the
            // model keeps as plain values.
            var Numero_doc_asociado = runtimeEntityType.AddProperty(
                "Numero_doc_asociado",
                typeof(long?),
                propertyInfo: typeof(ZaldeVel.DataModels.Patron_lineas).GetProperty("Numero_doc_asociado", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Patron_lineas).GetField("<Numero_doc_asociado>k__BackingField", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true);
            Numero_doc_asociado.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Observaciones holds up to 1000 characters or null. The SQL Server provider uses the
            // length for the column type and parameter size; EF does not check it before saving.
            var Observaciones = runtimeEntityType.AddProperty(
                "Observaciones",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.Patron_lineas).GetProperty("Observaciones", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Patron_lineas).GetField("<Observaciones>k__BackingField", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 1000);
            Observaciones.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Orden is an optional byte, so it can take at most 256 distinct values, 0 to 255. It
            // has no index or uniqueness rule here.
            var Orden = runtimeEntityType.AddProperty(
                "Orden",
                typeof(byte?),
                propertyInfo: typeof(ZaldeVel.DataModels.Patron_lineas).GetProperty("Orden", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Patron_lineas).GetField("<Orden>k__BackingField", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true);
            Orden.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Precio_bruto, Precio_coste_articulo and Precio_neto are optional decimal(15, 6)
            // values; no rule in the model ties any of them to Cantidad or the Importe_ columns.
            var Precio_bruto = runtimeEntityType.AddProperty(
                "Precio_bruto",
                typeof(decimal?),
                propertyInfo: typeof(ZaldeVel.DataModels.Patron_lineas).GetProperty("Precio_bruto", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Patron_lineas).GetField("<Precio_bruto>k__BackingField", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true);
            Precio_bruto.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Precio_bruto.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Optional decimal(15, 6), stored independently of the Articulos row that Articulo
            // points at; it is not loaded or refreshed from that relationship.
            var Precio_coste_articulo = runtimeEntityType.AddProperty(
                "Precio_coste_articulo",
                typeof(decimal?),
                propertyInfo: typeof(ZaldeVel.DataModels.Patron_lineas).GetProperty("Precio_coste_articulo", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Patron_lineas).GetField("<Precio_coste_articulo>k__BackingField", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true);
            Precio_coste_articulo.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Precio_coste_articulo.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            var Precio_neto = runtimeEntityType.AddProperty(
                "Precio_neto",
                typeof(decimal?),
                propertyInfo: typeof(ZaldeVel.DataModels.Patron_lineas).GetProperty("Precio_neto", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Patron_lineas).GetField("<Precio_neto>k__BackingField", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true);
            Precio_neto.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Precio_neto.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Serie is the only string here without nullable: true, so AddProperty records it as
            // required and the model treats a null Serie as invalid. It holds at most 4
            // characters, the same limit as Serie_doc_asociado.
            var Serie = runtimeEntityType.AddProperty(
                "Serie",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.Patron_lineas).GetProperty("Serie", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Patron_lineas).GetField("<Serie>k__BackingField", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                maxLength: 4);
            Serie.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Optional string of at most 4 characters, one of the four doc_asociado columns that
            // the model keeps as plain values with no relationship.
            var Serie_doc_asociado = runtimeEntityType.AddProperty(
                "Serie_doc_asociado",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.Patron_lineas).GetProperty("Serie_doc_asociado", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Patron_lineas).GetField("<Serie_doc_asociado>k__BackingField", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 4);
            Serie_doc_asociado.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Tipo_calculo_comision2 to Tipo_calculo_comision5 are optional bytes mapped as
            // tinyint, holding 0 to 255 or null; no check constraint restricts them to particular
            // values in this model.
            var Tipo_calculo_comision2 = runtimeEntityType.AddProperty(
                "Tipo_calculo_comision2",
                typeof(byte?),
                propertyInfo: typeof(ZaldeVel.DataModels.Patron_lineas).GetProperty("Tipo_calculo_comision2", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Patron_lineas).GetField("<Tipo_calculo_comision2>k__BackingField", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true);
            Tipo_calculo_comision2.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            var Tipo_calculo_comision3 = runtimeEntityType.AddProperty(
                "Tipo_calculo_comision3",
                typeof(byte?),
                propertyInfo: typeof(ZaldeVel.DataModels.Patron_lineas).GetProperty("Tipo_calculo_comision3", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Patron_lineas).GetField("<Tipo_calculo_comision3>k__BackingField", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true);
            Tipo_calculo_comision3.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            var Tipo_calculo_comision4 = runtimeEntityType.AddProperty(
                "Tipo_calculo_comision4",
                typeof(byte?),
                propertyInfo: typeof(ZaldeVel.DataModels.Patron_lineas).GetProperty("Tipo_calculo_comision4", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Patron_lineas).GetField("<Tipo_calculo_comision4>k__BackingField", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true);
            Tipo_calculo_comision4.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            var Tipo_calculo_comision5 = runtimeEntityType.AddProperty(
                "Tipo_calculo_comision5",
                typeof(byte?),
                propertyInfo: typeof(ZaldeVel.DataModels.Patron_lineas).GetProperty("Tipo_calculo_comision5", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Patron_lineas).GetField("<Tipo_calculo_comision5>k__BackingField", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true);
            Tipo_calculo_comision5.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Tipo_calculo_comisiones is an optional byte like the numbered ones, stored
            // independently of them.
            var Tipo_calculo_comisiones = runtimeEntityType.AddProperty(
                "Tipo_calculo_comisiones",
                typeof(byte?),
                propertyInfo: typeof(ZaldeVel.DataModels.Patron_lineas).GetProperty("Tipo_calculo_comisiones", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Patron_lineas).GetField("<Tipo_calculo_comisiones>k__BackingField", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true);
            Tipo_calculo_comisiones.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Tipo_calculo_dto1 and Tipo_calculo_dto2 are optional bytes with no check constraint
            // declared, so any 0 to 255 value or null is accepted by the model.
            var Tipo_calculo_dto1 = runtimeEntityType.AddProperty(
                "Tipo_calculo_dto1",
                typeof(byte?),
                propertyInfo: typeof(ZaldeVel.DataModels.Patron_lineas).GetProperty("Tipo_calculo_dto1", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Patron_lineas).GetField("<Tipo_calculo_dto1>k__BackingField", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true);
            Tipo_calculo_dto1.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            var Tipo_calculo_dto2 = runtimeEntityType.AddProperty(
                "Tipo_calculo_dto2",
                typeof(byte?),
                propertyInfo: typeof(ZaldeVel.DataModels.Patron_lineas).GetProperty("Tipo_calculo_dto2", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Patron_lineas).GetField("<Tipo_calculo_dto2>k__BackingField", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true);
            Tipo_calculo_dto2.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Tipo_doc_asociado holds at most 3 characters or null; there is no foreign key or
            // index over it.
            var Tipo_doc_asociado = runtimeEntityType.AddProperty(
                "Tipo_doc_asociado",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.Patron_lineas).GetProperty("Tipo_doc_asociado", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Patron_lineas).GetField("<Tipo_doc_asociado>k__BackingField", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 3);
            Tipo_doc_asociado.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Valor_comision1 to Valor_comision5 are optional decimal(15, 6); unlike the iva and
            // recar Valor_ columns, they keep the wide type of the Importe_ columns.
            var Valor_comision1 = runtimeEntityType.AddProperty(
                "Valor_comision1",
                typeof(decimal?),
                propertyInfo: typeof(ZaldeVel.DataModels.Patron_lineas).GetProperty("Valor_comision1", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Patron_lineas).GetField("<Valor_comision1>k__BackingField", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true);
            Valor_comision1.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Valor_comision1.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            var Valor_comision2 = runtimeEntityType.AddProperty(
                "Valor_comision2",
                typeof(decimal?),
                propertyInfo: typeof(ZaldeVel.DataModels.Patron_lineas).GetProperty("Valor_comision2", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Patron_lineas).GetField("<Valor_comision2>k__BackingField", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true);
            Valor_comision2.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Valor_comision2.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            var Valor_comision3 = runtimeEntityType.AddProperty(
                "Valor_comision3",
                typeof(decimal?),
                propertyInfo: typeof(ZaldeVel.DataModels.Patron_lineas).GetProperty("Valor_comision3", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Patron_lineas).GetField("<Valor_comision3>k__BackingField", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true);
            Valor_comision3.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Valor_comision3.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            var Valor_comision4 = runtimeEntityType.AddProperty(
                "Valor_comision4",
                typeof(decimal?),
                propertyInfo: typeof(ZaldeVel.DataModels.Patron_lineas).GetProperty("Valor_comision4", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Patron_lineas).GetField("<Valor_comision4>k__BackingField", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true);
            Valor_comision4.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Valor_comision4.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            var Valor_comision5 = runtimeEntityType.AddProperty(
                "Valor_comision5",
                typeof(decimal?),
                propertyInfo: typeof(ZaldeVel.DataModels.Patron_lineas).GetProperty("Valor_comision5", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Patron_lineas).GetField("<Valor_comision5>k__BackingField", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true);
            Valor_comision5.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Valor_comision5.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Valor_dto1 and Valor_dto2 are optional decimal(15, 6), the same type as Importe_dto1
            // and Importe_dto2.
            var Valor_dto1 = runtimeEntityType.AddProperty(
                "Valor_dto1",
                typeof(decimal?),
                propertyInfo: typeof(ZaldeVel.DataModels.Patron_lineas).GetProperty("Valor_dto1", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Patron_lineas).GetField("<Valor_dto1>k__BackingField", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true);
            Valor_dto1.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Valor_dto1.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            var Valor_dto2 = runtimeEntityType.AddProperty(
                "Valor_dto2",
                typeof(decimal?),
                propertyInfo: typeof(ZaldeVel.DataModels.Patron_lineas).GetProperty("Valor_dto2", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Patron_lineas).GetField("<Valor_dto2>k__BackingField", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true);
            Valor_dto2.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Valor_dto2.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Valor_irpf is the one column here whose type differs from both decimal(15, 6) and
            // decimal(5, 2).
            var Valor_irpf = runtimeEntityType.AddProperty(
                "Valor_irpf",
                typeof(decimal?),
                propertyInfo: typeof(ZaldeVel.DataModels.Patron_lineas).GetProperty("Valor_irpf", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Patron_lineas).GetField("<Valor_irpf>k__BackingField", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true);
            // decimal(6, 3) allows six digits with three after the point, so the largest magnitude
            // is 999.999. A value of 15 is stored as 15.000, 1000 does not fit, and 0.0005 has one
            // fractional digit too many to be stored exactly.
            Valor_irpf.AddAnnotation("Relational:ColumnType", "decimal(6, 3)");
            Valor_irpf.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            var Valor_iva = runtimeEntityType.AddProperty(
                "Valor_iva",
                typeof(decimal?),
                propertyInfo: typeof(ZaldeVel.DataModels.Patron_lineas).GetProperty("Valor_iva", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Patron_lineas).GetField("<Valor_iva>k__BackingField", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true);
            // decimal(5, 2) allows five digits with two after the point, so the largest magnitude
            // is 999.99. A value of 21 is stored as 21.00, 1000 does not fit, and 21.005 has one
            // fractional digit too many to be stored exactly.
            Valor_iva.AddAnnotation("Relational:ColumnType", "decimal(5, 2)");
            Valor_iva.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Valor_recar is the last of the 62 properties counted in propertyCount.
            var Valor_recar = runtimeEntityType.AddProperty(
                "Valor_recar",
                typeof(decimal?),
                propertyInfo: typeof(ZaldeVel.DataModels.Patron_lineas).GetProperty("Valor_recar", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Patron_lineas).GetField("<Valor_recar>k__BackingField", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true);
            // Same decimal(5, 2) type as Valor_iva, so both share the 999.99 maximum.
            Valor_recar.AddAnnotation("Relational:ColumnType", "decimal(5, 2)");
            Valor_recar.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // The key is built on the id property object returned by the first AddProperty, not
            // looked up by name, so it has to come after that call. Being a single Guid column, it
            // means lines are told apart only by Id; the model does not enforce Fk_patron together
            // with Linea as unique.
            var key = runtimeEntityType.AddKey(
                new[] { id });
            // SetPrimaryKey makes this the one key the type is tracked by. It is also the only key
            // added, matching keyCount 1.
            runtimeEntityType.SetPrimaryKey(key);
            // Seven non-unique single-column indexes follow, one for each foreign-key column used
            // by CreateForeignKey1 to 7, in the same order: Articulo, Articulo_kit,
            // Centro_analitico1, Centro_analitico2, Codigo_iva, Fk_cuenta_contable, Fk_patron.
            // unique false lets many lines share a value, which each many-to-one link needs. None
            // is given a name, matching unnamedIndexCount 7.
            var index = runtimeEntityType.AddIndex(
                new[] { Articulo },
                unique: false);

            var index0 = runtimeEntityType.AddIndex(
                new[] { Articulo_kit },
                unique: false);

            var index1 = runtimeEntityType.AddIndex(
                new[] { Centro_analitico1 },
                unique: false);

            var index2 = runtimeEntityType.AddIndex(
                new[] { Centro_analitico2 },
                unique: false);

            var index3 = runtimeEntityType.AddIndex(
                new[] { Codigo_iva },
                unique: false);

            var index4 = runtimeEntityType.AddIndex(
                new[] { Fk_cuenta_contable },
                unique: false);

            // The Fk_patron index is the only one on a non-nullable column; the other six cover
            // optional foreign keys whose null values are indexed as well.
            var index5 = runtimeEntityType.AddIndex(
                new[] { Fk_patron },
                unique: false);

            // The returned type has properties, a key and indexes but no foreign keys or
            // navigations. Those exist only after each CreateForeignKey method has been given this
            // object as declaringEntityType together with the right principal type.
            return runtimeEntityType;
        }

        /// <summary>
        /// Links Articulo to the Codigo key of Articulos as an optional many-to-one relationship.
        /// principalEntityType must be the runtime type for Articulos: the foreign key is built
        /// against its keys, while the principal-side navigation reflects over the
        /// ZaldeVel.DataModels.Articulos class, so the two have to describe the same entity.
        /// </summary>
        public static Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey1(Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
        {
            // The ! operators only silence nullable warnings: if the principal has no Codigo
            // property, or no key made of exactly that property, FindProperty or FindKey returns
            // null and that null is passed on unchecked. The principal's key must therefore
            // already exist. ClientSetNull with required false means that when a tracked Articulos
            // row is deleted, EF sets Articulo to null on the tracked lines that point at it,
            // while the relationship is not set to cascade in the database.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Articulo")! }, 
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!, 
                principalEntityType, 
                deleteBehavior: Microsoft.EntityFrameworkCore.DeleteBehavior.ClientSetNull,
                unique: false,
                required: false,
                requiredDependent: false,
                ownership: false);

            // Adds the single reference on the line side; onDependent true places it on
            // Patron_lineas, typed as Articulos. Setting ArticuloNavigation on a tracked line lets
            // EF copy that article's Codigo into Articulo during fix-up, and clearing it nulls
            // Articulo.
            var ArticuloNavigation = declaringEntityType.AddNavigation("ArticuloNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(ZaldeVel.DataModels.Articulos),
                propertyInfo: typeof(ZaldeVel.DataModels.Patron_lineas).GetProperty("ArticuloNavigation", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Patron_lineas).GetField("<ArticuloNavigation>k__BackingField", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField);

            // Adds the inverse collection on Articulos, typed ICollection<Patron_lineas>, which
            // fits the one-to-many shape set by unique false. Its name differs from the
            // Articulo_kit collection added in CreateForeignKey2 only by the dependent column name
            // inside it.
            var Patron_lineasArticuloNavigation = principalEntityType.AddNavigation("Patron_lineasArticuloNavigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(System.Collections.Generic.ICollection<ZaldeVel.DataModels.Patron_lineas>),
                propertyInfo: typeof(ZaldeVel.DataModels.Articulos).GetProperty("Patron_lineasArticuloNavigation", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Articulos).GetField("<Patron_lineasArticuloNavigation>k__BackingField", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField);

            // Sets the database constraint name for this relationship; the Articulo_kit link to
            // the same table is named FK_Patron_lineas_ArticulosPadre instead, so each link keeps
            // its own constraint.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Patron_lineas_Articulos");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Second relationship to the same Codigo key of Articulos, this time from Articulo_kit. A
        /// line can point at two different articles, or at the same one through both columns; the
        /// two links are tracked, fixed up and nulled independently.
        /// </summary>
        public static Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey2(Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
        {
            // Same optional, ClientSetNull shape as CreateForeignKey1, so deleting a tracked
            // Articulos row nulls Articulo_kit only on tracked lines that reference it through
            // this column.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Articulo_kit")! }, 
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!, 
                principalEntityType, 
                deleteBehavior: Microsoft.EntityFrameworkCore.DeleteBehavior.ClientSetNull,
                unique: false,
                required: false,
                requiredDependent: false,
                ownership: false);

            // Reference from the line to the Articulos row named by Articulo_kit; it uses the
            // <Articulo_kitNavigation>k__BackingField field, so that auto-property must keep its
            // name on Patron_lineas.
            var Articulo_kitNavigation = declaringEntityType.AddNavigation("Articulo_kitNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(ZaldeVel.DataModels.Articulos),
                propertyInfo: typeof(ZaldeVel.DataModels.Patron_lineas).GetProperty("Articulo_kitNavigation", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Patron_lineas).GetField("<Articulo_kitNavigation>k__BackingField", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField);

            // Collection on Articulos holding the lines that reference it through Articulo_kit; a
            // line appears in both of an article's collections when Articulo and Articulo_kit hold
            // the same code.
            var Patron_lineasArticulo_kitNavigation = principalEntityType.AddNavigation("Patron_lineasArticulo_kitNavigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(System.Collections.Generic.ICollection<ZaldeVel.DataModels.Patron_lineas>),
                propertyInfo: typeof(ZaldeVel.DataModels.Articulos).GetProperty("Patron_lineasArticulo_kitNavigation", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Articulos).GetField("<Patron_lineasArticulo_kitNavigation>k__BackingField", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField);

            // Constraint name for the Articulo_kit link, distinct from FK_Patron_lineas_Articulos
            // used for Articulo.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Patron_lineas_ArticulosPadre");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Centro_analitico1 to the Codigo key of Centros_analiticos. principalEntityType
        /// must be that type, since the principal navigation reflects over
        /// ZaldeVel.DataModels.Centros_analiticos.
        /// </summary>
        public static Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey3(Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
        {
            // Optional and ClientSetNull, as for the Articulos links: deleting a tracked
            // Centros_analiticos row nulls Centro_analitico1 on tracked lines only; lines that are
            // not loaded are left to the database constraint.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Centro_analitico1")! }, 
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!, 
                principalEntityType, 
                deleteBehavior: Microsoft.EntityFrameworkCore.DeleteBehavior.ClientSetNull,
                unique: false,
                required: false,
                requiredDependent: false,
                ownership: false);

            // Reference from the line to its first Centros_analiticos row, stored in the
            // <Centro_analitico1Navigation>k__BackingField field because of PreferField.
            var Centro_analitico1Navigation = declaringEntityType.AddNavigation("Centro_analitico1Navigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(ZaldeVel.DataModels.Centros_analiticos),
                propertyInfo: typeof(ZaldeVel.DataModels.Patron_lineas).GetProperty("Centro_analitico1Navigation", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Patron_lineas).GetField("<Centro_analitico1Navigation>k__BackingField", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField);

            // Collection on Centros_analiticos of the lines that reference it through
            // Centro_analitico1; the lines referencing it through Centro_analitico2 go to a
            // separate collection.
            var Patron_lineasCentro_analitico1Navigation = principalEntityType.AddNavigation("Patron_lineasCentro_analitico1Navigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(System.Collections.Generic.ICollection<ZaldeVel.DataModels.Patron_lineas>),
                propertyInfo: typeof(ZaldeVel.DataModels.Centros_analiticos).GetProperty("Patron_lineasCentro_analitico1Navigation", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Centros_analiticos).GetField("<Patron_lineasCentro_analitico1Navigation>k__BackingField", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField);

            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Patron_lineas_Centros_analiticos");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Second link to the same Codigo key of Centros_analiticos, from Centro_analitico2; it is
        /// independent of CreateForeignKey3 for tracking, fix-up and deletes.
        /// </summary>
        public static Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey4(Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
        {
            // Same optional, ClientSetNull settings as CreateForeignKey3, so only
            // Centro_analitico2 is nulled when a tracked principal referenced through it is
            // deleted.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Centro_analitico2")! }, 
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!, 
                principalEntityType, 
                deleteBehavior: Microsoft.EntityFrameworkCore.DeleteBehavior.ClientSetNull,
                unique: false,
                required: false,
                requiredDependent: false,
                ownership: false);

            // Reference to the Centros_analiticos row named by Centro_analitico2.
            var Centro_analitico2Navigation = declaringEntityType.AddNavigation("Centro_analitico2Navigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(ZaldeVel.DataModels.Centros_analiticos),
                propertyInfo: typeof(ZaldeVel.DataModels.Patron_lineas).GetProperty("Centro_analitico2Navigation", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Patron_lineas).GetField("<Centro_analitico2Navigation>k__BackingField", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField);

            // Collection on Centros_analiticos for this second link, separate from the
            // Centro_analitico1 collection.
            var Patron_lineasCentro_analitico2Navigation = principalEntityType.AddNavigation("Patron_lineasCentro_analitico2Navigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(System.Collections.Generic.ICollection<ZaldeVel.DataModels.Patron_lineas>),
                propertyInfo: typeof(ZaldeVel.DataModels.Centros_analiticos).GetProperty("Patron_lineasCentro_analitico2Navigation", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Centros_analiticos).GetField("<Patron_lineasCentro_analitico2Navigation>k__BackingField", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField);

            // The constraint name ends in 1 while the column ends in 2; the name of the
            // Centro_analitico1 link has no suffix.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Patron_lineas_Centros_analiticos1");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Codigo_iva to the Codigo key of Ivas. principalEntityType must be the runtime type
        /// for Ivas, whose class must expose an auto-property named Patron_lineas for the
        /// collection added below.
        /// </summary>
        public static Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey5(Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
        {
            // Optional and ClientSetNull: deleting a tracked Ivas row nulls Codigo_iva on the
            // tracked lines that reference it; a line without a Codigo_iva is valid.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Codigo_iva")! }, 
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!, 
                principalEntityType, 
                deleteBehavior: Microsoft.EntityFrameworkCore.DeleteBehavior.ClientSetNull,
                unique: false,
                required: false,
                requiredDependent: false,
                ownership: false);

            // Reference from the line to its Ivas row; setting it on a tracked line makes EF copy
            // the Ivas Codigo into Codigo_iva during fix-up.
            var Codigo_ivaNavigation = declaringEntityType.AddNavigation("Codigo_ivaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(ZaldeVel.DataModels.Ivas),
                propertyInfo: typeof(ZaldeVel.DataModels.Patron_lineas).GetProperty("Codigo_ivaNavigation", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Patron_lineas).GetField("<Codigo_ivaNavigation>k__BackingField", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField);

            // The collection on Ivas is named plainly Patron_lineas, since this is the only
            // relationship here from the lines to Ivas; the local variable of the same name only
            // holds the returned navigation.
            var Patron_lineas = principalEntityType.AddNavigation("Patron_lineas",
                runtimeForeignKey,
                onDependent: false,
                typeof(System.Collections.Generic.ICollection<ZaldeVel.DataModels.Patron_lineas>),
                propertyInfo: typeof(ZaldeVel.DataModels.Ivas).GetProperty("Patron_lineas", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Ivas).GetField("<Patron_lineas>k__BackingField", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField);

            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Patron_lineas_Ivas");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Fk_cuenta_contable to the Codigo key of Asientos_cuentas_contables.
        /// principalEntityType must be that runtime type, whose class must expose an auto-property
        /// named Patron_lineas.
        /// </summary>
        public static Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey6(Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
        {
            // Optional and ClientSetNull: deleting a tracked Asientos_cuentas_contables row nulls
            // Fk_cuenta_contable on tracked lines, and a line may have no account.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_cuenta_contable")! }, 
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!, 
                principalEntityType, 
                deleteBehavior: Microsoft.EntityFrameworkCore.DeleteBehavior.ClientSetNull,
                unique: false,
                required: false,
                requiredDependent: false,
                ownership: false);

            // Reference from the line to its Asientos_cuentas_contables row, kept in the
            // <Fk_cuenta_contableNavigation>k__BackingField field.
            var Fk_cuenta_contableNavigation = declaringEntityType.AddNavigation("Fk_cuenta_contableNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(ZaldeVel.DataModels.Asientos_cuentas_contables),
                propertyInfo: typeof(ZaldeVel.DataModels.Patron_lineas).GetProperty("Fk_cuenta_contableNavigation", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Patron_lineas).GetField("<Fk_cuenta_contableNavigation>k__BackingField", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField);

            // Collection on Asientos_cuentas_contables of the lines that reference it, typed
            // ICollection<Patron_lineas> because unique is false.
            var Patron_lineas = principalEntityType.AddNavigation("Patron_lineas",
                runtimeForeignKey,
                onDependent: false,
                typeof(System.Collections.Generic.ICollection<ZaldeVel.DataModels.Patron_lineas>),
                propertyInfo: typeof(ZaldeVel.DataModels.Asientos_cuentas_contables).GetProperty("Patron_lineas", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Asientos_cuentas_contables).GetField("<Patron_lineas>k__BackingField", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField);

            // Constraint name for this link; unlike the others it carries the column name rather
            // than the principal table name.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Patron_lineas_cuenta_contable");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Fk_patron to the Codigo key of Patron; it is the only required and cascading
        /// relationship of the seven. principalEntityType must be the runtime type for Patron,
        /// whose class must expose an auto-property named Patron_lineas.
        /// </summary>
        public static Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey7(Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
        {
            // Cascade with required true: when a tracked Patron is deleted, EF also deletes its
            // tracked lines. Because Fk_patron cannot be null, a line removed from
            // Patron.Patron_lineas, or whose Fk_patronNavigation is cleared, is treated as an
            // orphan and marked for deletion rather than having its key nulled.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_patron")! }, 
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!, 
                principalEntityType, 
                deleteBehavior: Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade,
                unique: false,
                required: true,
                requiredDependent: false,
                ownership: false);

            // Reference from the line to its Patron; setting it on a tracked line makes EF copy
            // the Patron's Codigo into Fk_patron during fix-up, replacing the 0 default.
            var Fk_patronNavigation = declaringEntityType.AddNavigation("Fk_patronNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(ZaldeVel.DataModels.Patron),
                propertyInfo: typeof(ZaldeVel.DataModels.Patron_lineas).GetProperty("Fk_patronNavigation", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Patron_lineas).GetField("<Fk_patronNavigation>k__BackingField", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField);

            // Collection on Patron of all its lines; adding a line to it on a tracked Patron sets
            // that line's Fk_patron during fix-up.
            var Patron_lineas = principalEntityType.AddNavigation("Patron_lineas",
                runtimeForeignKey,
                onDependent: false,
                typeof(System.Collections.Generic.ICollection<ZaldeVel.DataModels.Patron_lineas>),
                propertyInfo: typeof(ZaldeVel.DataModels.Patron).GetProperty("Patron_lineas", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Patron).GetField("<Patron_lineas>k__BackingField", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField);

            // Constraint name for the required link from each line to its Patron.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Patron_lineas_Patron");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Adds the relational mapping annotations for the type; it reads nothing from the
        /// properties, so it can run before or after the foreign-key methods.
        /// </summary>
        public static void CreateAnnotations(Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType runtimeEntityType)
        {
            // Null FunctionName, SqlQuery, ViewName and ViewSchema mean the type is read from and
            // written to a table only, not through a database function, a raw SQL query or a view.
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            // A null schema means the model's default schema is used for the table.
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            // The table name must equal the table in the database; the default constraint names
            // and foreign-key names added above embed the same name, so a table rename has to be
            // carried through all of them.
            runtimeEntityType.AddAnnotation("Relational:TableName", "Patron_lineas");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            // ViewSchema is null together with ViewName, so no view mapping applies to this type.
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
