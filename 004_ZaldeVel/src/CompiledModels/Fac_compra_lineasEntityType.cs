/*
 * Builds the precompiled Entity Framework Core runtime metadata for the Fac_compra_lineas data
 * class, so that a RuntimeModel can describe its table without running the model-building
 * conventions. The one Create method registers the entity type on the model it receives. It then
 * adds 80 scalar properties one at a time, binding each to the class's public property and its
 * auto-property backing field, and attaching SQL Server facts such as decimal precision and scale,
 * string length and default-constraint names. After every property exists, it makes Id the
 * single-column primary key, adds eleven indexes (two of them named) and returns the finished
 * entity type.
 */
namespace ZaldeVel.CompiledModels
{
    [Microsoft.EntityFrameworkCore.Infrastructure.EntityFrameworkInternalAttribute]
    public partial class Fac_compra_lineasEntityType
    {
        /// <summary>
        /// Creates and returns the entity type in a fixed order: register the type, add every
        /// property, then the key, then the indexes. Each AddProperty result is kept in a local
        /// variable because the key and index calls further down take those property objects, not
        /// names. Any property used by AddKey or AddIndex must therefore be added before that call.
        /// When baseEntityType is left as null the type has no base type, so every property below
        /// is declared directly on it. The returned object is the same instance that
        /// model.AddEntityType already stored in the model.
        /// </summary>
        public static Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType Create(Microsoft.EntityFrameworkCore.Metadata.RuntimeModel model, Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType baseEntityType = null)
        {
            // The string name and the CLR type both identify the same data class; if that class is
            // renamed or moved to another namespace, both arguments have to change together. The
            // count arguments let the runtime type size its member collections up front. The
            // property, index and key counts agree with what this method adds: 80 AddProperty
            // calls, nine unnamed and two named AddIndex calls, and one AddKey. Adding or removing
            // a property or an index without updating the matching count makes the declared sizes
            // disagree with the contents.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Fac_compra_lineas",
                typeof(ZaldeVel.DataModels.Fac_compra_lineas),
                baseEntityType,
                propertyCount: 80,
                navigationCount: 13,
                foreignKeyCount: 10,
                unnamedIndexCount: 9,
                namedIndexCount: 2,
                keyCount: 1);

            // Id is the only column in the primary key set further down. It is a non-nullable
            // Guid, so every row must carry a value. PropertySaveBehavior.Throw on
            // afterSaveBehavior means that once an entity has been saved, changing its Id and
            // calling SaveChanges raises an exception instead of writing the new value. A changed
            // identity therefore has to be handled as a delete of the old row and an insert of a
            // new one. The GetProperty and GetField lookups follow the same pattern for every
            // property in this method.
            var id = runtimeEntityType.AddProperty(
                "Id",
                typeof(System.Guid),
                propertyInfo: typeof(ZaldeVel.DataModels.Fac_compra_lineas).GetProperty("Id", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public),
                fieldInfo: typeof(ZaldeVel.DataModels.Fac_compra_lineas).GetField("<Id>k__BackingField", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic),
                afterSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Throw,
                nullable: false,
                sentinel: new System.Guid("00000000-0000-0000-0000-000000000000"));
            // Every property in this method carries this same annotation, so the note applies to
            // all of them. Strategy None tells the SQL Server provider not to create an IDENTITY
            // column or a sequence default. For Id it also matters that no valueGenerated argument
            // is passed, so EF does not generate the key. The Guid already on the object is
            // inserted as it is, which means the calling code has to assign a distinct Id before
            // adding a new line.
            id.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Non-nullable bool, mapped to a NOT NULL column. Its sentinel is false, the CLR
            // default for bool. EF compares the property against the sentinel to decide whether
            // the value counts as set. The GetProperty call uses DeclaredOnly, so Anular_restante
            // must be declared on Fac_compra_lineas itself, not inherited from a base class.
            // Otherwise the lookup does not find it.
            var anularRestante = runtimeEntityType.AddProperty(
                "Anular_restante",
                typeof(bool),
                propertyInfo: typeof(ZaldeVel.DataModels.Fac_compra_lineas).GetProperty("Anular_restante", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public),
                fieldInfo: typeof(ZaldeVel.DataModels.Fac_compra_lineas).GetField("<Anular_restante>k__BackingField", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic),
                nullable: false,
                sentinel: false);
            // Records the database name of the DEFAULT constraint on this column. The text is kept
            // exactly as given and must not be edited or reformatted, because it has to match the
            // constraint name that exists in the database. Only the name is recorded here: no
            // default value and no default SQL is attached to this property in this method.
            anularRestante.AddAnnotation("Relational:DefaultConstraintName", "DF__Fac_compr__Anula__0C1BC9F9");
            // Strategy None has the same meaning as on Id. The column is not IDENTITY, so the
            // value in the entity is what is written. Keep this annotation if the property is
            // edited, so that this entry matches the other 79.
            anularRestante.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Nullable byte, so the column holds 0 to 255 or NULL. A null in the entity is written
            // as a database NULL, not as 0. GetField looks for the backing field of an
            // auto-property. If Aplicacion_dto2 becomes a property with a hand-written body, that
            // field name no longer exists and the lookup finds nothing.
            var aplicacionDto2 = runtimeEntityType.AddProperty(
                "Aplicacion_dto2",
                typeof(byte?),
                propertyInfo: typeof(ZaldeVel.DataModels.Fac_compra_lineas).GetProperty("Aplicacion_dto2", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public),
                fieldInfo: typeof(ZaldeVel.DataModels.Fac_compra_lineas).GetField("<Aplicacion_dto2>k__BackingField", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic),
                nullable: true);
            aplicacionDto2.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Same shape as Aplicacion_dto2: a nullable byte with the range 0 to 255, no
            // column-type annotation, and the provider's default mapping for byte.
            var aplicacionIrpf = runtimeEntityType.AddProperty(
                "Aplicacion_irpf",
                typeof(byte?),
                propertyInfo: typeof(ZaldeVel.DataModels.Fac_compra_lineas).GetProperty("Aplicacion_irpf", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public),
                fieldInfo: typeof(ZaldeVel.DataModels.Fac_compra_lineas).GetField("<Aplicacion_irpf>k__BackingField", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic),
                nullable: true);
            aplicacionIrpf.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Optional text limited to 200 characters by maxLength. EF does not cut longer
            // strings, so a 201-character description reaches the database and the save fails
            // there. The length is part of the model, so changing it here without also changing
            // the database column makes the two disagree.
            var articuloDescripcion = runtimeEntityType.AddProperty(
                "Articulo_descripcion",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.Fac_compra_lineas).GetProperty("Articulo_descripcion", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public),
                fieldInfo: typeof(ZaldeVel.DataModels.Fac_compra_lineas).GetField("<Articulo_descripcion>k__BackingField", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic),
                nullable: true,
                maxLength: 200);
            articuloDescripcion.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Nullable decimal. Unlike the integer properties, it gets an explicit column type in
            // the next annotation. Without that annotation the provider would fall back to its own
            // default precision for decimal.
            var bultos = runtimeEntityType.AddProperty(
                "Bultos",
                typeof(decimal?),
                propertyInfo: typeof(ZaldeVel.DataModels.Fac_compra_lineas).GetProperty("Bultos", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public),
                fieldInfo: typeof(ZaldeVel.DataModels.Fac_compra_lineas).GetField("<Bultos>k__BackingField", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic),
                nullable: true);
            // decimal(15, 2) allows 15 digits in total, 2 of them after the point. The largest
            // value is therefore 9,999,999,999,999.99, with 13 digits before the point. A value
            // such as 3.456 is stored rounded to 3.46. Bultos is the only decimal(15, 2) column in
            // this entity; every other quantity, price and amount uses scale 6.
            bultos.AddAnnotation("Relational:ColumnType", "decimal(15, 2)");
            bultos.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            var cantidad = runtimeEntityType.AddProperty(
                "Cantidad",
                typeof(decimal?),
                propertyInfo: typeof(ZaldeVel.DataModels.Fac_compra_lineas).GetProperty("Cantidad", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public),
                fieldInfo: typeof(ZaldeVel.DataModels.Fac_compra_lineas).GetField("<Cantidad>k__BackingField", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic),
                nullable: true);
            // decimal(15, 6) allows 9 digits before the point and 6 after, so the largest value is
            // 999,999,999.999999. A quantity such as 12.3456789 is kept as 12.345679. A value of
            // 1,000,000,000 or more cannot be stored, and SQL Server reports an overflow when the
            // row is saved.
            cantidad.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            cantidad.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Second quantity column, mapped exactly like Cantidad: nullable decimal(15, 6). If
            // the precision of one of them changes, check whether the other should change with it.
            var cantidad2 = runtimeEntityType.AddProperty(
                "Cantidad2",
                typeof(decimal?),
                propertyInfo: typeof(ZaldeVel.DataModels.Fac_compra_lineas).GetProperty("Cantidad2", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public),
                fieldInfo: typeof(ZaldeVel.DataModels.Fac_compra_lineas).GetField("<Cantidad2>k__BackingField", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic),
                nullable: true);
            // Same 9-plus-6-digit limit as Cantidad. For example, 0.0000004 is rounded to 0.000000
            // because it falls below the sixth decimal place.
            cantidad2.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            cantidad2.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Nullable quantity with the same decimal(15, 6) mapping as Cantidad and Cantidad2, so
            // values can be compared and subtracted without differences in scale.
            var cantidadAnulada = runtimeEntityType.AddProperty(
                "Cantidad_anulada",
                typeof(decimal?),
                propertyInfo: typeof(ZaldeVel.DataModels.Fac_compra_lineas).GetProperty("Cantidad_anulada", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public),
                fieldInfo: typeof(ZaldeVel.DataModels.Fac_compra_lineas).GetField("<Cantidad_anulada>k__BackingField", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic),
                nullable: true);
            cantidadAnulada.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            cantidadAnulada.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Nullable int (range -2,147,483,648 to 2,147,483,647). It gets its own single-column
            // index further down, the first index added after the key.
            var centroAnalitico1 = runtimeEntityType.AddProperty(
                "Centro_analitico1",
                typeof(int?),
                propertyInfo: typeof(ZaldeVel.DataModels.Fac_compra_lineas).GetProperty("Centro_analitico1", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public),
                fieldInfo: typeof(ZaldeVel.DataModels.Fac_compra_lineas).GetField("<Centro_analitico1>k__BackingField", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic),
                nullable: true);
            centroAnalitico1.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Mirrors Centro_analitico1: nullable int with its own separate index. Neither index
            // covers both columns, so a query filtering on the two columns together can seek on
            // only one index at a time.
            var centroAnalitico2 = runtimeEntityType.AddProperty(
                "Centro_analitico2",
                typeof(int?),
                propertyInfo: typeof(ZaldeVel.DataModels.Fac_compra_lineas).GetProperty("Centro_analitico2", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public),
                fieldInfo: typeof(ZaldeVel.DataModels.Fac_compra_lineas).GetField("<Centro_analitico2>k__BackingField", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic),
                nullable: true);
            centroAnalitico2.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Nullable short, so its values fall between -32,768 and 32,767. It is indexed on its
            // own further down. If the values it holds may grow past that range, the CLR type, the
            // database column and this call all have to change together.
            var codigoIva = runtimeEntityType.AddProperty(
                "Codigo_iva",
                typeof(short?),
                propertyInfo: typeof(ZaldeVel.DataModels.Fac_compra_lineas).GetProperty("Codigo_iva", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public),
                fieldInfo: typeof(ZaldeVel.DataModels.Fac_compra_lineas).GetField("<Codigo_iva>k__BackingField", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic),
                nullable: true);
            codigoIva.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Non-nullable bool with sentinel false. It is one of three bool columns here that
            // have a named default constraint, together with Anular_restante and No_inventariable.
            var comisionesManual = runtimeEntityType.AddProperty(
                "Comisiones_manual",
                typeof(bool),
                propertyInfo: typeof(ZaldeVel.DataModels.Fac_compra_lineas).GetProperty("Comisiones_manual", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public),
                fieldInfo: typeof(ZaldeVel.DataModels.Fac_compra_lineas).GetField("<Comisiones_manual>k__BackingField", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic),
                nullable: false,
                sentinel: false);
            // Like the constraint name on Anular_restante, this string has to match the database
            // constraint exactly. This one follows a table-and-column pattern, but the code reads
            // it only as an opaque name.
            comisionesManual.AddAnnotation("Relational:DefaultConstraintName", "DF_Fac_compra_lineas_Comisiones_manual");
            comisionesManual.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Optional text with a maxLength of 22, the same limit as Fk_articulo2 and
            // Fk_articulo_kit. All three are indexed on their own further down, so each can be
            // searched by its own value.
            var fkArticulo = runtimeEntityType.AddProperty(
                "Fk_articulo",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.Fac_compra_lineas).GetProperty("Fk_articulo", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public),
                fieldInfo: typeof(ZaldeVel.DataModels.Fac_compra_lineas).GetField("<Fk_articulo>k__BackingField", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic),
                nullable: true,
                maxLength: 22);
            fkArticulo.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Same length of 22 as Fk_articulo. If one of these limits changes, the values stored
            // in the other two columns may no longer fit alongside it.
            var fkArticulo2 = runtimeEntityType.AddProperty(
                "Fk_articulo2",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.Fac_compra_lineas).GetProperty("Fk_articulo2", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public),
                fieldInfo: typeof(ZaldeVel.DataModels.Fac_compra_lineas).GetField("<Fk_articulo2>k__BackingField", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic),
                nullable: true,
                maxLength: 22);
            fkArticulo2.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Third text column with a maxLength of 22, nullable and indexed on its own further
            // down.
            var fkArticuloKit = runtimeEntityType.AddProperty(
                "Fk_articulo_kit",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.Fac_compra_lineas).GetProperty("Fk_articulo_kit", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public),
                fieldInfo: typeof(ZaldeVel.DataModels.Fac_compra_lineas).GetField("<Fk_articulo_kit>k__BackingField", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic),
                nullable: true,
                maxLength: 22);
            fkArticuloKit.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Optional text limited to 12 characters. It is indexed on its own further down. A
            // 13-character value is not trimmed by EF, and the database rejects it on save.
            var fkCuentaContable = runtimeEntityType.AddProperty(
                "Fk_cuenta_contable",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.Fac_compra_lineas).GetProperty("Fk_cuenta_contable", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public),
                fieldInfo: typeof(ZaldeVel.DataModels.Fac_compra_lineas).GetField("<Fk_cuenta_contable>k__BackingField", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic),
                nullable: true,
                maxLength: 12);
            fkCuentaContable.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Nullable short (-32,768 to 32,767), with a single-column index further down.
            var fkDo = runtimeEntityType.AddProperty(
                "Fk_do",
                typeof(short?),
                propertyInfo: typeof(ZaldeVel.DataModels.Fac_compra_lineas).GetProperty("Fk_do", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public),
                fieldInfo: typeof(ZaldeVel.DataModels.Fac_compra_lineas).GetField("<Fk_do>k__BackingField", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic),
                nullable: true);
            fkDo.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Optional text limited to 15 characters, with its own single-column index further
            // down.
            var fkPersonaTercero = runtimeEntityType.AddProperty(
                "Fk_persona_tercero",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.Fac_compra_lineas).GetProperty("Fk_persona_tercero", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public),
                fieldInfo: typeof(ZaldeVel.DataModels.Fac_compra_lineas).GetField("<Fk_persona_tercero>k__BackingField", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic),
                nullable: true,
                maxLength: 15);
            fkPersonaTercero.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Nullable Guid, so a line can exist without a value in this column. It is covered by
            // the named index IX_Fac_compra_lineas_Id_doc_asociado further down.
            // Serie_doc_asociado, Numero_doc_asociado and Tipo_doc_asociado also carry the
            // _doc_asociado suffix, but each is a separate column and none of them is indexed
            // here.
            var idDocAsociado = runtimeEntityType.AddProperty(
                "Id_doc_asociado",
                typeof(System.Guid?),
                propertyInfo: typeof(ZaldeVel.DataModels.Fac_compra_lineas).GetProperty("Id_doc_asociado", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public),
                fieldInfo: typeof(ZaldeVel.DataModels.Fac_compra_lineas).GetField("<Id_doc_asociado>k__BackingField", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic),
                nullable: true);
            idDocAsociado.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Nullable decimal amount. The next annotation fixes its scale at 6.
            var impDtoEsp = runtimeEntityType.AddProperty(
                "Imp_dto_esp",
                typeof(decimal?),
                propertyInfo: typeof(ZaldeVel.DataModels.Fac_compra_lineas).GetProperty("Imp_dto_esp", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public),
                fieldInfo: typeof(ZaldeVel.DataModels.Fac_compra_lineas).GetField("<Imp_dto_esp>k__BackingField", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic),
                nullable: true);
            // decimal(15, 6), like most monetary columns here. Amounts are kept to six decimal
            // places, so 10.125 is stored as 10.125000 and 0.0000005 is rounded to 0.000001.
            impDtoEsp.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            impDtoEsp.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Nullable decimal with the same decimal(15, 6) mapping as Imp_dto_esp.
            var impDtoPp = runtimeEntityType.AddProperty(
                "Imp_dto_pp",
                typeof(decimal?),
                propertyInfo: typeof(ZaldeVel.DataModels.Fac_compra_lineas).GetProperty("Imp_dto_pp", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public),
                fieldInfo: typeof(ZaldeVel.DataModels.Fac_compra_lineas).GetField("<Imp_dto_pp>k__BackingField", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic),
                nullable: true);
            impDtoPp.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            impDtoPp.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Nullable decimal amount. Like every property in this method, it is added before
            // AddKey and AddIndex, even though neither of those calls uses it.
            var importeBase = runtimeEntityType.AddProperty(
                "Importe_base",
                typeof(decimal?),
                propertyInfo: typeof(ZaldeVel.DataModels.Fac_compra_lineas).GetProperty("Importe_base", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public),
                fieldInfo: typeof(ZaldeVel.DataModels.Fac_compra_lineas).GetField("<Importe_base>k__BackingField", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic),
                nullable: true);
            // Same decimal(15, 6) limit: the whole-number part may have at most 9 digits, so
            // 123,456,789.5 fits but 1,234,567,890 does not.
            importeBase.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            importeBase.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Nullable decimal amount, mapped like Importe_base.
            var importeBruto = runtimeEntityType.AddProperty(
                "Importe_bruto",
                typeof(decimal?),
                propertyInfo: typeof(ZaldeVel.DataModels.Fac_compra_lineas).GetProperty("Importe_bruto", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public),
                fieldInfo: typeof(ZaldeVel.DataModels.Fac_compra_lineas).GetField("<Importe_bruto>k__BackingField", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic),
                nullable: true);
            importeBruto.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            importeBruto.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // First of five parallel columns, Importe_comision1 to Importe_comision5, each a
            // nullable decimal(15, 6). They are matched by Valor_comision1 to Valor_comision5
            // further down. Editing one member of a numbered set without the others leaves the set
            // with mixed precision.
            var importeComision1 = runtimeEntityType.AddProperty(
                "Importe_comision1",
                typeof(decimal?),
                propertyInfo: typeof(ZaldeVel.DataModels.Fac_compra_lineas).GetProperty("Importe_comision1", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public),
                fieldInfo: typeof(ZaldeVel.DataModels.Fac_compra_lineas).GetField("<Importe_comision1>k__BackingField", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic),
                nullable: true);
            // decimal(15, 6) for the first commission amount. The other four use the same string,
            // so a value moved between them loses no digits.
            importeComision1.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            importeComision1.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Second column of the numbered Importe_comision set, with identical mapping.
            var importeComision2 = runtimeEntityType.AddProperty(
                "Importe_comision2",
                typeof(decimal?),
                propertyInfo: typeof(ZaldeVel.DataModels.Fac_compra_lineas).GetProperty("Importe_comision2", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public),
                fieldInfo: typeof(ZaldeVel.DataModels.Fac_compra_lineas).GetField("<Importe_comision2>k__BackingField", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic),
                nullable: true);
            importeComision2.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            importeComision2.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Third column of the numbered Importe_comision set, with identical mapping.
            var importeComision3 = runtimeEntityType.AddProperty(
                "Importe_comision3",
                typeof(decimal?),
                propertyInfo: typeof(ZaldeVel.DataModels.Fac_compra_lineas).GetProperty("Importe_comision3", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public),
                fieldInfo: typeof(ZaldeVel.DataModels.Fac_compra_lineas).GetField("<Importe_comision3>k__BackingField", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic),
                nullable: true);
            importeComision3.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            importeComision3.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Fourth column of the numbered Importe_comision set, with identical mapping.
            var importeComision4 = runtimeEntityType.AddProperty(
                "Importe_comision4",
                typeof(decimal?),
                propertyInfo: typeof(ZaldeVel.DataModels.Fac_compra_lineas).GetProperty("Importe_comision4", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public),
                fieldInfo: typeof(ZaldeVel.DataModels.Fac_compra_lineas).GetField("<Importe_comision4>k__BackingField", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic),
                nullable: true);
            importeComision4.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            importeComision4.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Fifth and last column of the numbered Importe_comision set, with identical mapping.
            var importeComision5 = runtimeEntityType.AddProperty(
                "Importe_comision5",
                typeof(decimal?),
                propertyInfo: typeof(ZaldeVel.DataModels.Fac_compra_lineas).GetProperty("Importe_comision5", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public),
                fieldInfo: typeof(ZaldeVel.DataModels.Fac_compra_lineas).GetField("<Importe_comision5>k__BackingField", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic),
                nullable: true);
            importeComision5.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            importeComision5.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // First of two numbered discount amount columns, Importe_dto1 and Importe_dto2. Both
            // are nullable decimal(15, 6), and each is matched by a Valor_dto, a Tipo_calculo_dto
            // and an Aplicacion_dto column. Aplicacion_dto is only declared for the number 2.
            var importeDto1 = runtimeEntityType.AddProperty(
                "Importe_dto1",
                typeof(decimal?),
                propertyInfo: typeof(ZaldeVel.DataModels.Fac_compra_lineas).GetProperty("Importe_dto1", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public),
                fieldInfo: typeof(ZaldeVel.DataModels.Fac_compra_lineas).GetField("<Importe_dto1>k__BackingField", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic),
                nullable: true);
            importeDto1.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            importeDto1.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Second numbered discount amount, mapped exactly like Importe_dto1.
            var importeDto2 = runtimeEntityType.AddProperty(
                "Importe_dto2",
                typeof(decimal?),
                propertyInfo: typeof(ZaldeVel.DataModels.Fac_compra_lineas).GetProperty("Importe_dto2", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public),
                fieldInfo: typeof(ZaldeVel.DataModels.Fac_compra_lineas).GetField("<Importe_dto2>k__BackingField", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic),
                nullable: true);
            importeDto2.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            importeDto2.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Nullable decimal(15, 6) amount. The bool Tarifa_iva_incluido is a separate column,
            // and nothing in this method links the two.
            var importeImpuestosIncluidos = runtimeEntityType.AddProperty(
                "Importe_impuestos_incluidos",
                typeof(decimal?),
                propertyInfo: typeof(ZaldeVel.DataModels.Fac_compra_lineas).GetProperty("Importe_impuestos_incluidos", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public),
                fieldInfo: typeof(ZaldeVel.DataModels.Fac_compra_lineas).GetField("<Importe_impuestos_incluidos>k__BackingField", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic),
                nullable: true);
            importeImpuestosIncluidos.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            importeImpuestosIncluidos.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Nullable decimal(15, 6) amount. It sits alongside the percentage-style Valor_irpf,
            // which uses a different precision, decimal(6, 3).
            var importeIrpf = runtimeEntityType.AddProperty(
                "Importe_irpf",
                typeof(decimal?),
                propertyInfo: typeof(ZaldeVel.DataModels.Fac_compra_lineas).GetProperty("Importe_irpf", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public),
                fieldInfo: typeof(ZaldeVel.DataModels.Fac_compra_lineas).GetField("<Importe_irpf>k__BackingField", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic),
                nullable: true);
            importeIrpf.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            importeIrpf.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Nullable decimal(15, 6) amount. The related Valor_iva column uses decimal(5, 2), so
            // the two have different limits. For example, 1234.5 fits here but not in Valor_iva.
            var importeIva = runtimeEntityType.AddProperty(
                "Importe_iva",
                typeof(decimal?),
                propertyInfo: typeof(ZaldeVel.DataModels.Fac_compra_lineas).GetProperty("Importe_iva", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public),
                fieldInfo: typeof(ZaldeVel.DataModels.Fac_compra_lineas).GetField("<Importe_iva>k__BackingField", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic),
                nullable: true);
            importeIva.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            importeIva.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Nullable decimal(15, 6) amount, mapped like the other Importe_ columns.
            var importeNeto = runtimeEntityType.AddProperty(
                "Importe_neto",
                typeof(decimal?),
                propertyInfo: typeof(ZaldeVel.DataModels.Fac_compra_lineas).GetProperty("Importe_neto", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public),
                fieldInfo: typeof(ZaldeVel.DataModels.Fac_compra_lineas).GetField("<Importe_neto>k__BackingField", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic),
                nullable: true);
            importeNeto.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            importeNeto.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Nullable decimal(15, 6) amount, mapped like the other Importe_ columns.
            var importeOtrosImpuestos = runtimeEntityType.AddProperty(
                "Importe_otros_impuestos",
                typeof(decimal?),
                propertyInfo: typeof(ZaldeVel.DataModels.Fac_compra_lineas).GetProperty("Importe_otros_impuestos", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public),
                fieldInfo: typeof(ZaldeVel.DataModels.Fac_compra_lineas).GetField("<Importe_otros_impuestos>k__BackingField", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic),
                nullable: true);
            importeOtrosImpuestos.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            importeOtrosImpuestos.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Nullable decimal(15, 6) amount. Its companion Valor_recargo uses decimal(6, 3).
            var importeRecargo = runtimeEntityType.AddProperty(
                "Importe_recargo",
                typeof(decimal?),
                propertyInfo: typeof(ZaldeVel.DataModels.Fac_compra_lineas).GetProperty("Importe_recargo", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public),
                fieldInfo: typeof(ZaldeVel.DataModels.Fac_compra_lineas).GetField("<Importe_recargo>k__BackingField", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic),
                nullable: true);
            importeRecargo.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            importeRecargo.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Nullable decimal(15, 6). It shares the 999,999,999.999999 ceiling of every other
            // scale-6 column, so a line total can never exceed that figure in the database.
            var importeTotalLinea = runtimeEntityType.AddProperty(
                "Importe_total_linea",
                typeof(decimal?),
                propertyInfo: typeof(ZaldeVel.DataModels.Fac_compra_lineas).GetProperty("Importe_total_linea", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public),
                fieldInfo: typeof(ZaldeVel.DataModels.Fac_compra_lineas).GetField("<Importe_total_linea>k__BackingField", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic),
                nullable: true);
            importeTotalLinea.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            importeTotalLinea.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Non-nullable short with sentinel 0. It is not part of the primary key (only Id is)
            // and no index covers it. Two lines with the same Linea value therefore do not
            // conflict in this model.
            var linea = runtimeEntityType.AddProperty(
                "Linea",
                typeof(short),
                propertyInfo: typeof(ZaldeVel.DataModels.Fac_compra_lineas).GetProperty("Linea", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public),
                fieldInfo: typeof(ZaldeVel.DataModels.Fac_compra_lineas).GetField("<Linea>k__BackingField", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic),
                nullable: false,
                sentinel: (short)0);
            linea.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Nullable short. It appears next to the string Fk_articulo_kit, but this method
            // defines no relationship between the two columns.
            var lineaKit = runtimeEntityType.AddProperty(
                "Linea_kit",
                typeof(short?),
                propertyInfo: typeof(ZaldeVel.DataModels.Fac_compra_lineas).GetProperty("Linea_kit", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public),
                fieldInfo: typeof(ZaldeVel.DataModels.Fac_compra_lineas).GetField("<Linea_kit>k__BackingField", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic),
                nullable: true);
            lineaKit.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Nullable decimal. The next annotation gives it a much smaller range than the price
            // columns.
            var margenFacVenta = runtimeEntityType.AddProperty(
                "Margen_fac_venta",
                typeof(decimal?),
                propertyInfo: typeof(ZaldeVel.DataModels.Fac_compra_lineas).GetProperty("Margen_fac_venta", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public),
                fieldInfo: typeof(ZaldeVel.DataModels.Fac_compra_lineas).GetField("<Margen_fac_venta>k__BackingField", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic),
                nullable: true);
            // decimal(5, 2) allows 3 digits before the point and 2 after, so the largest value is
            // 999.99. A value such as 12.345 is stored as 12.35. A value of 1000 or more cannot be
            // stored, even though Precio_fac_venta next to it allows much larger numbers.
            margenFacVenta.AddAnnotation("Relational:ColumnType", "decimal(5, 2)");
            margenFacVenta.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Non-nullable bool with sentinel false and a named default constraint, like
            // Anular_restante and Comisiones_manual.
            var noInventariable = runtimeEntityType.AddProperty(
                "No_inventariable",
                typeof(bool),
                propertyInfo: typeof(ZaldeVel.DataModels.Fac_compra_lineas).GetProperty("No_inventariable", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public),
                fieldInfo: typeof(ZaldeVel.DataModels.Fac_compra_lineas).GetField("<No_inventariable>k__BackingField", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic),
                nullable: false,
                sentinel: false);
            // As with the other default constraints, the string is an exact database name. Only
            // the name is recorded, not the default value itself.
            noInventariable.AddAnnotation("Relational:DefaultConstraintName", "DF_Fac_compra_lineas_No_inventariable");
            noInventariable.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Nullable long (64-bit). It pairs by name with Num_eti_hasta, but nothing in this
            // method forces Num_eti_desde to be less than or equal to Num_eti_hasta.
            var numEtiDesde = runtimeEntityType.AddProperty(
                "Num_eti_desde",
                typeof(long?),
                propertyInfo: typeof(ZaldeVel.DataModels.Fac_compra_lineas).GetProperty("Num_eti_desde", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public),
                fieldInfo: typeof(ZaldeVel.DataModels.Fac_compra_lineas).GetField("<Num_eti_desde>k__BackingField", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic),
                nullable: true);
            numEtiDesde.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Nullable long, the second column of the pair with Num_eti_desde. Either one can be
            // null while the other is set.
            var numEtiHasta = runtimeEntityType.AddProperty(
                "Num_eti_hasta",
                typeof(long?),
                propertyInfo: typeof(ZaldeVel.DataModels.Fac_compra_lineas).GetProperty("Num_eti_hasta", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public),
                fieldInfo: typeof(ZaldeVel.DataModels.Fac_compra_lineas).GetField("<Num_eti_hasta>k__BackingField", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic),
                nullable: true);
            numEtiHasta.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Non-nullable long with sentinel 0L. It is the second column of the composite index
            // IX_Fac_compra_lineas_Serie_Numero built near the end. That index is not the primary
            // key, and no unique flag is passed to it.
            var numero = runtimeEntityType.AddProperty(
                "Numero",
                typeof(long),
                propertyInfo: typeof(ZaldeVel.DataModels.Fac_compra_lineas).GetProperty("Numero", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public),
                fieldInfo: typeof(ZaldeVel.DataModels.Fac_compra_lineas).GetField("<Numero>k__BackingField", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic),
                nullable: false,
                sentinel: 0L);
            numero.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Nullable long, declared alongside the nullable Serie_doc_asociado. Unlike Numero, it
            // is not part of any index.
            var numeroDocAsociado = runtimeEntityType.AddProperty(
                "Numero_doc_asociado",
                typeof(long?),
                propertyInfo: typeof(ZaldeVel.DataModels.Fac_compra_lineas).GetProperty("Numero_doc_asociado", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public),
                fieldInfo: typeof(ZaldeVel.DataModels.Fac_compra_lineas).GetField("<Numero_doc_asociado>k__BackingField", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic),
                nullable: true);
            numeroDocAsociado.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Optional text up to 1,000 characters, the longest limit in this entity.
            var observaciones = runtimeEntityType.AddProperty(
                "Observaciones",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.Fac_compra_lineas).GetProperty("Observaciones", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public),
                fieldInfo: typeof(ZaldeVel.DataModels.Fac_compra_lineas).GetField("<Observaciones>k__BackingField", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic),
                nullable: true,
                maxLength: 1000);
            observaciones.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Second free-text column, also limited to 1,000 characters and nullable.
            var observacionesInternas = runtimeEntityType.AddProperty(
                "Observaciones_internas",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.Fac_compra_lineas).GetProperty("Observaciones_internas", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public),
                fieldInfo: typeof(ZaldeVel.DataModels.Fac_compra_lineas).GetField("<Observaciones_internas>k__BackingField", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic),
                nullable: true,
                maxLength: 1000);
            observacionesInternas.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Nullable short (-32,768 to 32,767). The model does not index it, so sorting or
            // filtering by Orden across many rows cannot use an index from this model.
            var orden = runtimeEntityType.AddProperty(
                "Orden",
                typeof(short?),
                propertyInfo: typeof(ZaldeVel.DataModels.Fac_compra_lineas).GetProperty("Orden", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public),
                fieldInfo: typeof(ZaldeVel.DataModels.Fac_compra_lineas).GetField("<Orden>k__BackingField", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic),
                nullable: true);
            orden.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Nullable decimal. Its local variable is named pVP because the property name PVP is
            // all capitals.
            var pVP = runtimeEntityType.AddProperty(
                "PVP",
                typeof(decimal?),
                propertyInfo: typeof(ZaldeVel.DataModels.Fac_compra_lineas).GetProperty("PVP", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public),
                fieldInfo: typeof(ZaldeVel.DataModels.Fac_compra_lineas).GetField("<PVP>k__BackingField", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic),
                nullable: true);
            // Same decimal(15, 6) mapping as the other price columns.
            pVP.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            pVP.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Nullable decimal(15, 6) price column, declared separately from Precio_bruto and
            // Precio_neto.
            var precio2 = runtimeEntityType.AddProperty(
                "Precio2",
                typeof(decimal?),
                propertyInfo: typeof(ZaldeVel.DataModels.Fac_compra_lineas).GetProperty("Precio2", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public),
                fieldInfo: typeof(ZaldeVel.DataModels.Fac_compra_lineas).GetField("<Precio2>k__BackingField", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic),
                nullable: true);
            precio2.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            precio2.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Nullable decimal price, mapped like the other Precio_ columns.
            var precioBruto = runtimeEntityType.AddProperty(
                "Precio_bruto",
                typeof(decimal?),
                propertyInfo: typeof(ZaldeVel.DataModels.Fac_compra_lineas).GetProperty("Precio_bruto", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public),
                fieldInfo: typeof(ZaldeVel.DataModels.Fac_compra_lineas).GetField("<Precio_bruto>k__BackingField", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic),
                nullable: true);
            precioBruto.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            precioBruto.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Nullable decimal price. Like all Precio_ columns, it gets decimal(15, 6).
            var precioConDtosLinea = runtimeEntityType.AddProperty(
                "Precio_con_dtos_linea",
                typeof(decimal?),
                propertyInfo: typeof(ZaldeVel.DataModels.Fac_compra_lineas).GetProperty("Precio_con_dtos_linea", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public),
                fieldInfo: typeof(ZaldeVel.DataModels.Fac_compra_lineas).GetField("<Precio_con_dtos_linea>k__BackingField", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic),
                nullable: true);
            precioConDtosLinea.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            precioConDtosLinea.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Nullable decimal(15, 6) price.
            var precioCosteArticulo = runtimeEntityType.AddProperty(
                "Precio_coste_articulo",
                typeof(decimal?),
                propertyInfo: typeof(ZaldeVel.DataModels.Fac_compra_lineas).GetProperty("Precio_coste_articulo", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public),
                fieldInfo: typeof(ZaldeVel.DataModels.Fac_compra_lineas).GetField("<Precio_coste_articulo>k__BackingField", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic),
                nullable: true);
            precioCosteArticulo.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            precioCosteArticulo.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Nullable decimal(15, 6) price. It shares the Fac_venta suffix with Margen_fac_venta,
            // which has the narrower decimal(5, 2).
            var precioFacVenta = runtimeEntityType.AddProperty(
                "Precio_fac_venta",
                typeof(decimal?),
                propertyInfo: typeof(ZaldeVel.DataModels.Fac_compra_lineas).GetProperty("Precio_fac_venta", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public),
                fieldInfo: typeof(ZaldeVel.DataModels.Fac_compra_lineas).GetField("<Precio_fac_venta>k__BackingField", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic),
                nullable: true);
            precioFacVenta.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            precioFacVenta.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Nullable decimal(15, 6) price.
            var precioNeto = runtimeEntityType.AddProperty(
                "Precio_neto",
                typeof(decimal?),
                propertyInfo: typeof(ZaldeVel.DataModels.Fac_compra_lineas).GetProperty("Precio_neto", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public),
                fieldInfo: typeof(ZaldeVel.DataModels.Fac_compra_lineas).GetField("<Precio_neto>k__BackingField", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic),
                nullable: true);
            precioNeto.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            precioNeto.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Nullable decimal(15, 6) price.
            var precioTarifa = runtimeEntityType.AddProperty(
                "Precio_tarifa",
                typeof(decimal?),
                propertyInfo: typeof(ZaldeVel.DataModels.Fac_compra_lineas).GetProperty("Precio_tarifa", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public),
                fieldInfo: typeof(ZaldeVel.DataModels.Fac_compra_lineas).GetField("<Precio_tarifa>k__BackingField", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic),
                nullable: true);
            precioTarifa.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            precioTarifa.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Non-nullable bool with sentinel false. Unlike Anular_restante, Comisiones_manual and
            // No_inventariable, it has no DefaultConstraintName annotation.
            var promocion = runtimeEntityType.AddProperty(
                "Promocion",
                typeof(bool),
                propertyInfo: typeof(ZaldeVel.DataModels.Fac_compra_lineas).GetProperty("Promocion", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public),
                fieldInfo: typeof(ZaldeVel.DataModels.Fac_compra_lineas).GetField("<Promocion>k__BackingField", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic),
                nullable: false,
                sentinel: false);
            promocion.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // The only required string in the entity: nullable is false, so the column is NOT NULL
            // and each line must carry a Serie of at most 4 characters. The sentinel is a typed
            // null string. Serie is the first column of the composite index with Numero. An index
            // on Serie then Numero can serve lookups by Serie alone or by Serie and Numero
            // together, but not efficiently by Numero alone.
            var serie = runtimeEntityType.AddProperty(
                "Serie",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.Fac_compra_lineas).GetProperty("Serie", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public),
                fieldInfo: typeof(ZaldeVel.DataModels.Fac_compra_lineas).GetField("<Serie>k__BackingField", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic),
                nullable: false,
                sentinel: (string)null,
                maxLength: 4);
            serie.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Optional text with the same 4-character limit as Serie. Unlike Serie, it is nullable
            // and not part of any index.
            var serieDocAsociado = runtimeEntityType.AddProperty(
                "Serie_doc_asociado",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.Fac_compra_lineas).GetProperty("Serie_doc_asociado", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public),
                fieldInfo: typeof(ZaldeVel.DataModels.Fac_compra_lineas).GetField("<Serie_doc_asociado>k__BackingField", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic),
                nullable: true,
                maxLength: 4);
            serieDocAsociado.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Non-nullable bool with sentinel false and no named default constraint.
            var tarifaIvaIncluido = runtimeEntityType.AddProperty(
                "Tarifa_iva_incluido",
                typeof(bool),
                propertyInfo: typeof(ZaldeVel.DataModels.Fac_compra_lineas).GetProperty("Tarifa_iva_incluido", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public),
                fieldInfo: typeof(ZaldeVel.DataModels.Fac_compra_lineas).GetField("<Tarifa_iva_incluido>k__BackingField", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic),
                nullable: false,
                sentinel: false);
            tarifaIvaIncluido.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Nullable byte (0 to 255). The numbered set runs from Tipo_calculo_comision2 to
            // Tipo_calculo_comision5. Tipo_calculo_comisiones is declared separately below and
            // carries no number.
            var tipoCalculoComision2 = runtimeEntityType.AddProperty(
                "Tipo_calculo_comision2",
                typeof(byte?),
                propertyInfo: typeof(ZaldeVel.DataModels.Fac_compra_lineas).GetProperty("Tipo_calculo_comision2", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public),
                fieldInfo: typeof(ZaldeVel.DataModels.Fac_compra_lineas).GetField("<Tipo_calculo_comision2>k__BackingField", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic),
                nullable: true);
            tipoCalculoComision2.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Nullable byte, the third column of the numbered Tipo_calculo_comision set.
            var tipoCalculoComision3 = runtimeEntityType.AddProperty(
                "Tipo_calculo_comision3",
                typeof(byte?),
                propertyInfo: typeof(ZaldeVel.DataModels.Fac_compra_lineas).GetProperty("Tipo_calculo_comision3", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public),
                fieldInfo: typeof(ZaldeVel.DataModels.Fac_compra_lineas).GetField("<Tipo_calculo_comision3>k__BackingField", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic),
                nullable: true);
            tipoCalculoComision3.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Nullable byte, the fourth column of the numbered Tipo_calculo_comision set.
            var tipoCalculoComision4 = runtimeEntityType.AddProperty(
                "Tipo_calculo_comision4",
                typeof(byte?),
                propertyInfo: typeof(ZaldeVel.DataModels.Fac_compra_lineas).GetProperty("Tipo_calculo_comision4", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public),
                fieldInfo: typeof(ZaldeVel.DataModels.Fac_compra_lineas).GetField("<Tipo_calculo_comision4>k__BackingField", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic),
                nullable: true);
            tipoCalculoComision4.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Nullable byte, the fifth column of the numbered Tipo_calculo_comision set.
            var tipoCalculoComision5 = runtimeEntityType.AddProperty(
                "Tipo_calculo_comision5",
                typeof(byte?),
                propertyInfo: typeof(ZaldeVel.DataModels.Fac_compra_lineas).GetProperty("Tipo_calculo_comision5", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public),
                fieldInfo: typeof(ZaldeVel.DataModels.Fac_compra_lineas).GetField("<Tipo_calculo_comision5>k__BackingField", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic),
                nullable: true);
            tipoCalculoComision5.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Nullable byte without a number. It belongs next to the numbered
            // Tipo_calculo_comision columns in spelling only; nothing in this method links them.
            var tipoCalculoComisiones = runtimeEntityType.AddProperty(
                "Tipo_calculo_comisiones",
                typeof(byte?),
                propertyInfo: typeof(ZaldeVel.DataModels.Fac_compra_lineas).GetProperty("Tipo_calculo_comisiones", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public),
                fieldInfo: typeof(ZaldeVel.DataModels.Fac_compra_lineas).GetField("<Tipo_calculo_comisiones>k__BackingField", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic),
                nullable: true);
            tipoCalculoComisiones.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Nullable byte that goes with Importe_dto1 and Valor_dto1 by number.
            var tipoCalculoDto1 = runtimeEntityType.AddProperty(
                "Tipo_calculo_dto1",
                typeof(byte?),
                propertyInfo: typeof(ZaldeVel.DataModels.Fac_compra_lineas).GetProperty("Tipo_calculo_dto1", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public),
                fieldInfo: typeof(ZaldeVel.DataModels.Fac_compra_lineas).GetField("<Tipo_calculo_dto1>k__BackingField", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic),
                nullable: true);
            tipoCalculoDto1.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Nullable byte that goes with Importe_dto2, Valor_dto2 and Aplicacion_dto2 by number.
            var tipoCalculoDto2 = runtimeEntityType.AddProperty(
                "Tipo_calculo_dto2",
                typeof(byte?),
                propertyInfo: typeof(ZaldeVel.DataModels.Fac_compra_lineas).GetProperty("Tipo_calculo_dto2", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public),
                fieldInfo: typeof(ZaldeVel.DataModels.Fac_compra_lineas).GetField("<Tipo_calculo_dto2>k__BackingField", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic),
                nullable: true);
            tipoCalculoDto2.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Optional text limited to 3 characters, the shortest string limit in the entity.
            var tipoDocAsociado = runtimeEntityType.AddProperty(
                "Tipo_doc_asociado",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.Fac_compra_lineas).GetProperty("Tipo_doc_asociado", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public),
                fieldInfo: typeof(ZaldeVel.DataModels.Fac_compra_lineas).GetField("<Tipo_doc_asociado>k__BackingField", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic),
                nullable: true,
                maxLength: 3);
            tipoDocAsociado.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Non-nullable byte with sentinel 0 and a named default constraint. It is the only
            // integer column here with a DefaultConstraintName annotation.
            var tipoLinea = runtimeEntityType.AddProperty(
                "Tipo_linea",
                typeof(byte),
                propertyInfo: typeof(ZaldeVel.DataModels.Fac_compra_lineas).GetProperty("Tipo_linea", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public),
                fieldInfo: typeof(ZaldeVel.DataModels.Fac_compra_lineas).GetField("<Tipo_linea>k__BackingField", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic),
                nullable: false,
                sentinel: (byte)0);
            // Exact name of the default constraint on Tipo_linea. Only the name is recorded, so
            // the default value itself lives in the database.
            tipoLinea.AddAnnotation("Relational:DefaultConstraintName", "DF_Fac_compra_lineas_Tipo_linea");
            tipoLinea.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // First of five numbered nullable decimal(15, 6) columns, Valor_comision1 to
            // Valor_comision5, matching the Importe_comision set above.
            var valorComision1 = runtimeEntityType.AddProperty(
                "Valor_comision1",
                typeof(decimal?),
                propertyInfo: typeof(ZaldeVel.DataModels.Fac_compra_lineas).GetProperty("Valor_comision1", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public),
                fieldInfo: typeof(ZaldeVel.DataModels.Fac_compra_lineas).GetField("<Valor_comision1>k__BackingField", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic),
                nullable: true);
            // Scale 6 with precision 15, the same limits as Importe_comision1, so values such as
            // 2.5 are stored as 2.500000.
            valorComision1.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            valorComision1.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Second column of the numbered Valor_comision set, with identical mapping.
            var valorComision2 = runtimeEntityType.AddProperty(
                "Valor_comision2",
                typeof(decimal?),
                propertyInfo: typeof(ZaldeVel.DataModels.Fac_compra_lineas).GetProperty("Valor_comision2", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public),
                fieldInfo: typeof(ZaldeVel.DataModels.Fac_compra_lineas).GetField("<Valor_comision2>k__BackingField", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic),
                nullable: true);
            valorComision2.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            valorComision2.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Third column of the numbered Valor_comision set, with identical mapping.
            var valorComision3 = runtimeEntityType.AddProperty(
                "Valor_comision3",
                typeof(decimal?),
                propertyInfo: typeof(ZaldeVel.DataModels.Fac_compra_lineas).GetProperty("Valor_comision3", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public),
                fieldInfo: typeof(ZaldeVel.DataModels.Fac_compra_lineas).GetField("<Valor_comision3>k__BackingField", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic),
                nullable: true);
            valorComision3.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            valorComision3.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Fourth column of the numbered Valor_comision set, with identical mapping.
            var valorComision4 = runtimeEntityType.AddProperty(
                "Valor_comision4",
                typeof(decimal?),
                propertyInfo: typeof(ZaldeVel.DataModels.Fac_compra_lineas).GetProperty("Valor_comision4", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public),
                fieldInfo: typeof(ZaldeVel.DataModels.Fac_compra_lineas).GetField("<Valor_comision4>k__BackingField", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic),
                nullable: true);
            valorComision4.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            valorComision4.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Fifth column of the numbered Valor_comision set, with identical mapping.
            var valorComision5 = runtimeEntityType.AddProperty(
                "Valor_comision5",
                typeof(decimal?),
                propertyInfo: typeof(ZaldeVel.DataModels.Fac_compra_lineas).GetProperty("Valor_comision5", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public),
                fieldInfo: typeof(ZaldeVel.DataModels.Fac_compra_lineas).GetField("<Valor_comision5>k__BackingField", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic),
                nullable: true);
            valorComision5.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            valorComision5.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Nullable decimal(15, 6), numbered to go with Importe_dto1.
            var valorDto1 = runtimeEntityType.AddProperty(
                "Valor_dto1",
                typeof(decimal?),
                propertyInfo: typeof(ZaldeVel.DataModels.Fac_compra_lineas).GetProperty("Valor_dto1", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public),
                fieldInfo: typeof(ZaldeVel.DataModels.Fac_compra_lineas).GetField("<Valor_dto1>k__BackingField", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic),
                nullable: true);
            valorDto1.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            valorDto1.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Nullable decimal(15, 6), numbered to go with Importe_dto2.
            var valorDto2 = runtimeEntityType.AddProperty(
                "Valor_dto2",
                typeof(decimal?),
                propertyInfo: typeof(ZaldeVel.DataModels.Fac_compra_lineas).GetProperty("Valor_dto2", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public),
                fieldInfo: typeof(ZaldeVel.DataModels.Fac_compra_lineas).GetField("<Valor_dto2>k__BackingField", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic),
                nullable: true);
            valorDto2.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            valorDto2.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Nullable decimal whose next annotation narrows it to decimal(6, 3).
            var valorIrpf = runtimeEntityType.AddProperty(
                "Valor_irpf",
                typeof(decimal?),
                propertyInfo: typeof(ZaldeVel.DataModels.Fac_compra_lineas).GetProperty("Valor_irpf", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public),
                fieldInfo: typeof(ZaldeVel.DataModels.Fac_compra_lineas).GetField("<Valor_irpf>k__BackingField", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic),
                nullable: true);
            // decimal(6, 3) allows 3 digits before the point and 3 after, so the largest value is
            // 999.999. A value of 15.1234 is stored as 15.123, and 1000 overflows on save.
            valorIrpf.AddAnnotation("Relational:ColumnType", "decimal(6, 3)");
            valorIrpf.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Nullable decimal with the narrowest precision of the Valor_ columns.
            var valorIva = runtimeEntityType.AddProperty(
                "Valor_iva",
                typeof(decimal?),
                propertyInfo: typeof(ZaldeVel.DataModels.Fac_compra_lineas).GetProperty("Valor_iva", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public),
                fieldInfo: typeof(ZaldeVel.DataModels.Fac_compra_lineas).GetField("<Valor_iva>k__BackingField", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic),
                nullable: true);
            // decimal(5, 2), the same limit as Margen_fac_venta: at most 999.99, with two
            // decimals. A value of 21.005 is stored as 21.01 (SQL Server rounds half away from
            // zero).
            valorIva.AddAnnotation("Relational:ColumnType", "decimal(5, 2)");
            valorIva.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Nullable decimal with the same decimal(6, 3) mapping as Valor_irpf.
            var valorRecargo = runtimeEntityType.AddProperty(
                "Valor_recargo",
                typeof(decimal?),
                propertyInfo: typeof(ZaldeVel.DataModels.Fac_compra_lineas).GetProperty("Valor_recargo", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public),
                fieldInfo: typeof(ZaldeVel.DataModels.Fac_compra_lineas).GetField("<Valor_recargo>k__BackingField", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic),
                nullable: true);
            // decimal(6, 3): values from -999.999 to 999.999. For example, 5.2 is stored as 5.200.
            valorRecargo.AddAnnotation("Relational:ColumnType", "decimal(6, 3)");
            valorRecargo.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // The key array holds a single property, so Id alone identifies a row. This relies on
            // id having been created by the first AddProperty call. Adding more properties to this
            // array would make the key composite and change how every row is identified.
            var key = runtimeEntityType.AddKey(
                new[] { id });
            // Adding the key is not enough on its own; SetPrimaryKey marks it as the primary key.
            // Without this call the entity would have a key but no primary key.
            runtimeEntityType.SetPrimaryKey(key);

            // The first of nine unnamed single-column indexes. Each receives a one-element array
            // built from a property variable created above. No unique flag is passed, so duplicate
            // values are allowed in every one of these columns.
            var index = runtimeEntityType.AddIndex(
                new[] { centroAnalitico1 });

            // Separate index on Centro_analitico2. It is not combined with Centro_analitico1.
            var index0 = runtimeEntityType.AddIndex(
                new[] { centroAnalitico2 });

            // Index on the short Codigo_iva.
            var index1 = runtimeEntityType.AddIndex(
                new[] { codigoIva });

            // Index on Fk_articulo.
            var index2 = runtimeEntityType.AddIndex(
                new[] { fkArticulo });

            // Index on Fk_articulo2, independent of the one on Fk_articulo.
            var index3 = runtimeEntityType.AddIndex(
                new[] { fkArticulo2 });

            // Index on Fk_articulo_kit.
            var index4 = runtimeEntityType.AddIndex(
                new[] { fkArticuloKit });

            // Index on the 12-character Fk_cuenta_contable.
            var index5 = runtimeEntityType.AddIndex(
                new[] { fkCuentaContable });

            // Index on the short Fk_do.
            var index6 = runtimeEntityType.AddIndex(
                new[] { fkDo });

            // Index on Fk_persona_tercero, the last of the nine unnamed indexes counted in
            // unnamedIndexCount.
            var index7 = runtimeEntityType.AddIndex(
                new[] { fkPersonaTercero });

            // The first of the two named indexes. Its name is given explicitly instead of being
            // left to naming conventions. Renaming it here without renaming the database index
            // leaves the model and the database using different names.
            var index8 = runtimeEntityType.AddIndex(
                new[] { idDocAsociado },
                name: "IX_Fac_compra_lineas_Id_doc_asociado");

            // A composite, named, non-unique index. Column order follows the array, Serie then
            // Numero. Swapping the two elements would create a different index that no longer
            // helps queries filtering on Serie alone.
            var index9 = runtimeEntityType.AddIndex(
                new[] { serie, numero },
                name: "IX_Fac_compra_lineas_Serie_Numero");

            // Returns the entity type that model.AddEntityType already registered, now holding all
            // 80 properties, the primary key and the eleven indexes.
            return runtimeEntityType;
        }
    }
}
