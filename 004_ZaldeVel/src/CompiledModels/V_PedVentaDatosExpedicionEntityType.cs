/*
 * Builds the Entity Framework Core runtime metadata for
 * ZaldeVel.DataModels.V_PedVentaDatosExpedicion, which EF Core loads directly instead of building
 * the model from conventions. Create adds the CLR type to a RuntimeModel as a keyless entity with
 * 46 scalar properties and returns it. Each property is bound to its public property and its
 * compiler-generated backing field, and each gets a SqlServer value generation strategy of None.
 * Some properties also get an explicit column type. CreateAnnotations takes the entity type that
 * Create returned and maps it to the database view V_PedVentaDatosExpedicion rather than to a
 * table, a SQL query or a function.
 */
namespace ZaldeVel.CompiledModels
{
    /// <summary>
    /// The attribute marks the class as part of EF Core's internal API surface. Application code
    /// that calls these members directly gets the EF1001 analyzer warning, so the calls come from
    /// the compiled model wiring.
    /// </summary>
    [Microsoft.EntityFrameworkCore.Infrastructure.EntityFrameworkInternalAttribute]
    public class V_PedVentaDatosExpedicionEntityType
    {
        /// <summary>
        /// Needs a RuntimeModel to add to, and returns the entity type it builds. CreateAnnotations
        /// works on exactly that returned object, so Create has to run first. Properties are added
        /// one at a time, and each is followed at once by its own annotations; the locals that hold
        /// them serve only to attach those annotations. If baseEntityType is omitted it stays null,
        /// and the type has no base type in the model.
        /// </summary>
        public static Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType Create(Microsoft.EntityFrameworkCore.Metadata.RuntimeModel model, Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType baseEntityType = null)
        {
            // With sharedClrType false, the CLR type backs a single entity type, and the entity
            // type name is the type's full name. The counts describe what follows: propertyCount
            // 46 matches the 46 AddProperty calls below, and every other count is zero. A property
            // block added or removed here means updating propertyCount to match. keyCount 0 makes
            // the type keyless, so EF Core materializes it from queries but never tracks or saves
            // it.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.V_PedVentaDatosExpedicion",
                typeof(ZaldeVel.DataModels.V_PedVentaDatosExpedicion),
                baseEntityType,
                sharedClrType: false,
                propertyCount: 46,
                navigationCount: 0,
                complexPropertyCount: 0,
                foreignKeyCount: 0,
                unnamedIndexCount: 0,
                keyCount: 0);

            // Binds the property by name both to its PropertyInfo and to the auto-property backing
            // field <Cae>k__BackingField. With PreferField, EF Core reads and writes that field
            // directly when it fills an instance, so any logic in a setter is skipped.
            // DeclaredOnly limits both lookups to members declared on V_PedVentaDatosExpedicion
            // itself. If the property moved to a base class or stopped being an auto-property, a
            // lookup would find nothing and return null. maxLength 15 records the column's length
            // limit.
            var cae = runtimeEntityType.AddProperty(
                "Cae",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.V_PedVentaDatosExpedicion).GetProperty("Cae", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.V_PedVentaDatosExpedicion).GetField("<Cae>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
                beforeSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                afterSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                maxLength: 15);
            // The enum value is stored in an object local because AddAnnotation takes its value as
            // object. The same two steps appear after every AddProperty call in this method.
            object annCae0 = Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None;
            // Tells the SQL Server provider that no IDENTITY or sequence strategy applies to this
            // column. Combined with ValueGenerated.Never, EF Core never expects the database to
            // supply a value for Cae.
            cae.AddAnnotation(
                "SqlServer:ValueGenerationStrategy",
                annCae0);

            // Same shape as Cae: a nullable string limited to 15 characters. Because nullable is
            // true, a NULL read from the view arrives as a null string rather than an empty one. A
            // 15-character value fits, but a 16-character value is longer than the model declares
            // for the column.
            var caeDestinatario = runtimeEntityType.AddProperty(
                "Cae_destinatario",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.V_PedVentaDatosExpedicion).GetProperty("Cae_destinatario", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.V_PedVentaDatosExpedicion).GetField("<Cae_destinatario>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
                beforeSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                afterSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                maxLength: 15);
            object annCaeDestinatario0 = Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None;
            caeDestinatario.AddAnnotation(
                "SqlServer:ValueGenerationStrategy",
                annCaeDestinatario0);

            // A decimal? quantity, so a NULL from the view comes through as null and not as 0.
            // Numeric properties take no maxLength; their precision and scale come from the column
            // type annotation that follows.
            var cantidad = runtimeEntityType.AddProperty(
                "Cantidad",
                typeof(decimal?),
                propertyInfo: typeof(ZaldeVel.DataModels.V_PedVentaDatosExpedicion).GetProperty("Cantidad", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.V_PedVentaDatosExpedicion).GetField("<Cantidad>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
                beforeSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                afterSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save);
            // decimal(38, 6) allows 38 significant digits, 6 of them after the decimal point,
            // which leaves 32 before it. For example, 1234.567891 uses four of the 32 integer
            // digits and all six decimal places.
            cantidad.AddAnnotation(
                "Relational:ColumnType",
                "decimal(38, 6)");
            // The column type and the value generation strategy are separate annotations, each
            // looked up by its own name. Each name is added only once per property.
            object annCantidad0 = Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None;
            cantidad.AddAnnotation(
                "SqlServer:ValueGenerationStrategy",
                annCantidad0);

            // Another decimal? quantity. In C#, lifted arithmetic on nullables propagates null, so
            // Cantidad - Cantidad_anulada is null whenever either value is null. Code that needs a
            // number has to supply a fallback, for example Cantidad_anulada ?? 0m.
            var cantidadAnulada = runtimeEntityType.AddProperty(
                "Cantidad_anulada",
                typeof(decimal?),
                propertyInfo: typeof(ZaldeVel.DataModels.V_PedVentaDatosExpedicion).GetProperty("Cantidad_anulada", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.V_PedVentaDatosExpedicion).GetField("<Cantidad_anulada>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
                beforeSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                afterSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save);
            // Without this annotation, the SQL Server provider would use its default decimal
            // mapping, decimal(18, 2). Parameters built from this property would then carry only
            // two decimal places instead of six.
            cantidadAnulada.AddAnnotation(
                "Relational:ColumnType",
                "decimal(38, 6)");
            object annCantidadAnulada0 = Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None;
            cantidadAnulada.AddAnnotation(
                "SqlServer:ValueGenerationStrategy",
                annCantidadAnulada0);

            // The third of four decimal? quantities. None of them has a default or a generated
            // value, so an instance created in code starts with null here.
            var cantidadAsociada = runtimeEntityType.AddProperty(
                "Cantidad_asociada",
                typeof(decimal?),
                propertyInfo: typeof(ZaldeVel.DataModels.V_PedVentaDatosExpedicion).GetProperty("Cantidad_asociada", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.V_PedVentaDatosExpedicion).GetField("<Cantidad_asociada>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
                beforeSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                afterSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save);
            // If the view changes the precision of any Cantidad column, this string and the
            // matching strings on the other three Cantidad properties need the same change. EF
            // Core sizes decimal parameters from this column type.
            cantidadAsociada.AddAnnotation(
                "Relational:ColumnType",
                "decimal(38, 6)");
            object annCantidadAsociada0 = Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None;
            cantidadAsociada.AddAnnotation(
                "SqlServer:ValueGenerationStrategy",
                annCantidadAsociada0);

            // The last of the four decimal(38, 6) quantities. Like the others, it is read and
            // written through <Cantidad_pendiente>k__BackingField rather than through a property
            // setter.
            var cantidadPendiente = runtimeEntityType.AddProperty(
                "Cantidad_pendiente",
                typeof(decimal?),
                propertyInfo: typeof(ZaldeVel.DataModels.V_PedVentaDatosExpedicion).GetProperty("Cantidad_pendiente", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.V_PedVentaDatosExpedicion).GetField("<Cantidad_pendiente>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
                beforeSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                afterSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save);
            cantidadPendiente.AddAnnotation(
                "Relational:ColumnType",
                "decimal(38, 6)");
            object annCantidadPendiente0 = Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None;
            cantidadPendiente.AddAnnotation(
                "SqlServer:ValueGenerationStrategy",
                annCantidadPendiente0);

            // Another 15-character limit, shared with Cae, Cae_destinatario, Fk_destinatario and
            // Representante1. String properties here get no Relational:ColumnType, so the provider
            // picks the type from the CLR type and the length. For SQL Server with default Unicode
            // handling, that is nvarchar(15).
            var codigoCliente = runtimeEntityType.AddProperty(
                "Codigo_cliente",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.V_PedVentaDatosExpedicion).GetProperty("Codigo_cliente", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.V_PedVentaDatosExpedicion).GetField("<Codigo_cliente>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
                beforeSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                afterSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                maxLength: 15);
            object annCodigoCliente0 = Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None;
            codigoCliente.AddAnnotation(
                "SqlServer:ValueGenerationStrategy",
                annCodigoCliente0);

            // Also limited to 15 characters and nullable. A row without a value yields null, so
            // callers that concatenate or compare it need to handle null explicitly.
            var codigoTransportista = runtimeEntityType.AddProperty(
                "Codigo_transportista",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.V_PedVentaDatosExpedicion).GetProperty("Codigo_transportista", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.V_PedVentaDatosExpedicion).GetField("<Codigo_transportista>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
                beforeSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                afterSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                maxLength: 15);
            object annCodigoTransportista0 = Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None;
            codigoTransportista.AddAnnotation(
                "SqlServer:ValueGenerationStrategy",
                annCodigoTransportista0);

            // The length limits come one per column. This one allows 20 characters, so a
            // 20-character value fits and a 21-character value exceeds the declared size.
            var conductorDni = runtimeEntityType.AddProperty(
                "Conductor_dni",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.V_PedVentaDatosExpedicion).GetProperty("Conductor_dni", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.V_PedVentaDatosExpedicion).GetField("<Conductor_dni>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
                beforeSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                afterSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                maxLength: 20);
            object annConductorDni0 = Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None;
            conductorDni.AddAnnotation(
                "SqlServer:ValueGenerationStrategy",
                annConductorDni0);

            // Allows 200 characters, which for SQL Server means nvarchar(200). The limit counts
            // UTF-16 code units, the same unit as string.Length, so a character outside the Basic
            // Multilingual Plane uses two of the 200.
            var conductorNombre = runtimeEntityType.AddProperty(
                "Conductor_nombre",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.V_PedVentaDatosExpedicion).GetProperty("Conductor_nombre", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.V_PedVentaDatosExpedicion).GetField("<Conductor_nombre>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
                beforeSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                afterSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                maxLength: 200);
            object annConductorNombre0 = Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None;
            conductorNombre.AddAnnotation(
                "SqlServer:ValueGenerationStrategy",
                annConductorNombre0);

            // Desc_centro, Desc_empresa, Desc_forma_envio and Desc_portes share a 100-character
            // limit. Desc_incoterm allows 300 and Desc_incoterm_extension only 50.
            var descCentro = runtimeEntityType.AddProperty(
                "Desc_centro",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.V_PedVentaDatosExpedicion).GetProperty("Desc_centro", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.V_PedVentaDatosExpedicion).GetField("<Desc_centro>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
                beforeSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                afterSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                maxLength: 100);
            object annDescCentro0 = Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None;
            descCentro.AddAnnotation(
                "SqlServer:ValueGenerationStrategy",
                annDescCentro0);

            // With Save for both beforeSaveBehavior and afterSaveBehavior, a value set in code
            // would be sent on insert and on update. Because the entity type is keyless, EF Core
            // never inserts or updates it, so these two settings have no effect for any property
            // of this type.
            var descEmpresa = runtimeEntityType.AddProperty(
                "Desc_empresa",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.V_PedVentaDatosExpedicion).GetProperty("Desc_empresa", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.V_PedVentaDatosExpedicion).GetField("<Desc_empresa>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
                beforeSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                afterSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                maxLength: 100);
            object annDescEmpresa0 = Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None;
            descEmpresa.AddAnnotation(
                "SqlServer:ValueGenerationStrategy",
                annDescEmpresa0);

            // A string description limited to 100 characters. The model also has an int? property
            // named Forma_envio, but it declares no relationship between the two; they are
            // independent columns.
            var descFormaEnvio = runtimeEntityType.AddProperty(
                "Desc_forma_envio",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.V_PedVentaDatosExpedicion).GetProperty("Desc_forma_envio", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.V_PedVentaDatosExpedicion).GetField("<Desc_forma_envio>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
                beforeSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                afterSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                maxLength: 100);
            object annDescFormaEnvio0 = Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None;
            descFormaEnvio.AddAnnotation(
                "SqlServer:ValueGenerationStrategy",
                annDescFormaEnvio0);

            // At 300 characters, this is the largest limit among the Desc_ properties. The
            // separate Fk_incoterm property below allows at most 10.
            var descIncoterm = runtimeEntityType.AddProperty(
                "Desc_incoterm",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.V_PedVentaDatosExpedicion).GetProperty("Desc_incoterm", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.V_PedVentaDatosExpedicion).GetField("<Desc_incoterm>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
                beforeSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                afterSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                maxLength: 300);
            object annDescIncoterm0 = Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None;
            descIncoterm.AddAnnotation(
                "SqlServer:ValueGenerationStrategy",
                annDescIncoterm0);

            // Limited to 50 characters, the same as Horario_entrega. The column is nullable like
            // every string here except Serie.
            var descIncotermExtension = runtimeEntityType.AddProperty(
                "Desc_incoterm_extension",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.V_PedVentaDatosExpedicion).GetProperty("Desc_incoterm_extension", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.V_PedVentaDatosExpedicion).GetField("<Desc_incoterm_extension>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
                beforeSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                afterSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                maxLength: 50);
            object annDescIncotermExtension0 = Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None;
            descIncotermExtension.AddAnnotation(
                "SqlServer:ValueGenerationStrategy",
                annDescIncotermExtension0);

            // Allows 100 characters. The separate Porte property further down is capped at 8, so
            // the two are not interchangeable in size.
            var descPortes = runtimeEntityType.AddProperty(
                "Desc_portes",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.V_PedVentaDatosExpedicion).GetProperty("Desc_portes", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.V_PedVentaDatosExpedicion).GetField("<Desc_portes>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
                beforeSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                afterSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                maxLength: 100);
            object annDescPortes0 = Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None;
            descPortes.AddAnnotation(
                "SqlServer:ValueGenerationStrategy",
                annDescPortes0);

            // An int? with no column type annotation, so it uses the provider's default int
            // mapping. A missing value arrives as null rather than 0. Only the non-nullable value
            // types, Fk_centro and Numero, carry a sentinel.
            var diasEntrega = runtimeEntityType.AddProperty(
                "Dias_entrega",
                typeof(int?),
                propertyInfo: typeof(ZaldeVel.DataModels.V_PedVentaDatosExpedicion).GetProperty("Dias_entrega", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.V_PedVentaDatosExpedicion).GetField("<Dias_entrega>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
                beforeSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                afterSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save);
            // On an integer column, the None strategy rules out SQL Server IDENTITY for
            // Dias_entrega. This is consistent with ValueGenerated.Never above.
            object annDiasEntrega0 = Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None;
            diasEntrega.AddAnnotation(
                "SqlServer:ValueGenerationStrategy",
                annDiasEntrega0);

            // A nullable int with no list of allowed values attached. The model accepts whatever
            // int, or null, the view returns.
            var estadoAsociado = runtimeEntityType.AddProperty(
                "Estado_asociado",
                typeof(int?),
                propertyInfo: typeof(ZaldeVel.DataModels.V_PedVentaDatosExpedicion).GetProperty("Estado_asociado", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.V_PedVentaDatosExpedicion).GetField("<Estado_asociado>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
                beforeSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                afterSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save);
            object annEstadoAsociado0 = Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None;
            estadoAsociado.AddAnnotation(
                "SqlServer:ValueGenerationStrategy",
                annEstadoAsociado0);

            // Also a nullable int. When a LINQ query compares it to a constant, such as
            // Estado_carga == 2, the comparison is translated against this column, and rows where
            // it is NULL do not match.
            var estadoCarga = runtimeEntityType.AddProperty(
                "Estado_carga",
                typeof(int?),
                propertyInfo: typeof(ZaldeVel.DataModels.V_PedVentaDatosExpedicion).GetProperty("Estado_carga", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.V_PedVentaDatosExpedicion).GetField("<Estado_carga>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
                beforeSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                afterSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save);
            object annEstadoCarga0 = Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None;
            estadoCarga.AddAnnotation(
                "SqlServer:ValueGenerationStrategy",
                annEstadoCarga0);

            // A DateTime? property. A NULL in the view gives null, and a row with a value gives a
            // DateTime built from the column.
            var fechaEntregaConcreta = runtimeEntityType.AddProperty(
                "Fecha_entrega_concreta",
                typeof(System.DateTime?),
                propertyInfo: typeof(ZaldeVel.DataModels.V_PedVentaDatosExpedicion).GetProperty("Fecha_entrega_concreta", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.V_PedVentaDatosExpedicion).GetField("<Fecha_entrega_concreta>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
                beforeSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                afterSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save);
            // Without this annotation, the SQL Server provider would map DateTime to datetime2.
            // Declaring datetime makes EF Core build parameters and literals of that type, so
            // comparisons against this column use matching types.
            fechaEntregaConcreta.AddAnnotation(
                "Relational:ColumnType",
                "datetime");
            object annFechaEntregaConcreta0 = Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None;
            fechaEntregaConcreta.AddAnnotation(
                "SqlServer:ValueGenerationStrategy",
                annFechaEntregaConcreta0);

            // Also stored as datetime. SQL Server datetime keeps time to about 3.33 ms by rounding
            // to .000, .003 or .007 seconds, so 10:15:30.124 comes back as 10:15:30.123.
            var fechaHora = runtimeEntityType.AddProperty(
                "Fecha_hora",
                typeof(System.DateTime?),
                propertyInfo: typeof(ZaldeVel.DataModels.V_PedVentaDatosExpedicion).GetProperty("Fecha_hora", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.V_PedVentaDatosExpedicion).GetField("<Fecha_hora>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
                beforeSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                afterSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save);
            // Neither the column type nor this model records a time zone. Values read into this
            // property have DateTimeKind.Unspecified.
            fechaHora.AddAnnotation(
                "Relational:ColumnType",
                "datetime");
            object annFechaHora0 = Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None;
            fechaHora.AddAnnotation(
                "SqlServer:ValueGenerationStrategy",
                annFechaHora0);

            // Six DateTime? properties carry this same datetime annotation:
            // Fecha_entrega_concreta, Fecha_hora, Fecha_limite_entrega, Fecha_prevista_entrega,
            // Fecha_produccion and Fecha_recogida.
            var fechaLimiteEntrega = runtimeEntityType.AddProperty(
                "Fecha_limite_entrega",
                typeof(System.DateTime?),
                propertyInfo: typeof(ZaldeVel.DataModels.V_PedVentaDatosExpedicion).GetProperty("Fecha_limite_entrega", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.V_PedVentaDatosExpedicion).GetField("<Fecha_limite_entrega>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
                beforeSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                afterSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save);
            fechaLimiteEntrega.AddAnnotation(
                "Relational:ColumnType",
                "datetime");
            object annFechaLimiteEntrega0 = Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None;
            fechaLimiteEntrega.AddAnnotation(
                "SqlServer:ValueGenerationStrategy",
                annFechaLimiteEntrega0);

            // Nullable, so rows without a value yield null. A query filter such as
            // Fecha_prevista_entrega < someDate leaves those rows out, because a comparison with
            // NULL is never true in SQL.
            var fechaPrevistaEntrega = runtimeEntityType.AddProperty(
                "Fecha_prevista_entrega",
                typeof(System.DateTime?),
                propertyInfo: typeof(ZaldeVel.DataModels.V_PedVentaDatosExpedicion).GetProperty("Fecha_prevista_entrega", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.V_PedVentaDatosExpedicion).GetField("<Fecha_prevista_entrega>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
                beforeSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                afterSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save);
            fechaPrevistaEntrega.AddAnnotation(
                "Relational:ColumnType",
                "datetime");
            object annFechaPrevistaEntrega0 = Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None;
            fechaPrevistaEntrega.AddAnnotation(
                "SqlServer:ValueGenerationStrategy",
                annFechaPrevistaEntrega0);

            // Follows the same datetime pattern as the other Fecha properties, and its values are
            // subject to the same rounding of fractional seconds.
            var fechaProduccion = runtimeEntityType.AddProperty(
                "Fecha_produccion",
                typeof(System.DateTime?),
                propertyInfo: typeof(ZaldeVel.DataModels.V_PedVentaDatosExpedicion).GetProperty("Fecha_produccion", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.V_PedVentaDatosExpedicion).GetField("<Fecha_produccion>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
                beforeSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                afterSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save);
            fechaProduccion.AddAnnotation(
                "Relational:ColumnType",
                "datetime");
            object annFechaProduccion0 = Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None;
            fechaProduccion.AddAnnotation(
                "SqlServer:ValueGenerationStrategy",
                annFechaProduccion0);

            // The last of the six datetime properties. Code that compares it with another Fecha
            // value compares two datetime-rounded values.
            var fechaRecogida = runtimeEntityType.AddProperty(
                "Fecha_recogida",
                typeof(System.DateTime?),
                propertyInfo: typeof(ZaldeVel.DataModels.V_PedVentaDatosExpedicion).GetProperty("Fecha_recogida", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.V_PedVentaDatosExpedicion).GetField("<Fecha_recogida>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
                beforeSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                afterSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save);
            fechaRecogida.AddAnnotation(
                "Relational:ColumnType",
                "datetime");
            object annFechaRecogida0 = Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None;
            fechaRecogida.AddAnnotation(
                "SqlServer:ValueGenerationStrategy",
                annFechaRecogida0);

            // One of only three properties that are not nullable. sentinel 0 is the value EF Core
            // treats as not set for this int, and it equals default(int); with
            // ValueGenerated.Never, nothing is generated in its place. The Fk_ prefix adds no
            // relationship: foreignKeyCount is 0, so there is no navigation and no join. A NULL in
            // this column cannot be stored in an int, so the row cannot be materialized.
            var fkCentro = runtimeEntityType.AddProperty(
                "Fk_centro",
                typeof(int),
                propertyInfo: typeof(ZaldeVel.DataModels.V_PedVentaDatosExpedicion).GetProperty("Fk_centro", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.V_PedVentaDatosExpedicion).GetField("<Fk_centro>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: false,
                valueGenerated: Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
                beforeSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                afterSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                sentinel: 0);
            object annFkCentro0 = Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None;
            fkCentro.AddAnnotation(
                "SqlServer:ValueGenerationStrategy",
                annFkCentro0);

            // Despite the Fk_ prefix, this is a plain nullable string of up to 15 characters. The
            // model declares no foreign key for it.
            var fkDestinatario = runtimeEntityType.AddProperty(
                "Fk_destinatario",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.V_PedVentaDatosExpedicion).GetProperty("Fk_destinatario", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.V_PedVentaDatosExpedicion).GetField("<Fk_destinatario>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
                beforeSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                afterSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                maxLength: 15);
            object annFkDestinatario0 = Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None;
            fkDestinatario.AddAnnotation(
                "SqlServer:ValueGenerationStrategy",
                annFkDestinatario0);

            // Unlike Fk_centro, this is an int?, so it needs no sentinel and accepts NULL from the
            // view.
            var fkEmpresa = runtimeEntityType.AddProperty(
                "Fk_empresa",
                typeof(int?),
                propertyInfo: typeof(ZaldeVel.DataModels.V_PedVentaDatosExpedicion).GetProperty("Fk_empresa", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.V_PedVentaDatosExpedicion).GetField("<Fk_empresa>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
                beforeSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                afterSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save);
            object annFkEmpresa0 = Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None;
            fkEmpresa.AddAnnotation(
                "SqlServer:ValueGenerationStrategy",
                annFkEmpresa0);

            // A nullable string limited to 10 characters, and, like the other Fk_ properties, not
            // tied to any relationship in the model.
            var fkIncoterm = runtimeEntityType.AddProperty(
                "Fk_incoterm",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.V_PedVentaDatosExpedicion).GetProperty("Fk_incoterm", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.V_PedVentaDatosExpedicion).GetField("<Fk_incoterm>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
                beforeSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                afterSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                maxLength: 10);
            object annFkIncoterm0 = Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None;
            fkIncoterm.AddAnnotation(
                "SqlServer:ValueGenerationStrategy",
                annFkIncoterm0);

            // A nullable int with the default int mapping. It has no link to Desc_forma_envio in
            // this model.
            var formaEnvio = runtimeEntityType.AddProperty(
                "Forma_envio",
                typeof(int?),
                propertyInfo: typeof(ZaldeVel.DataModels.V_PedVentaDatosExpedicion).GetProperty("Forma_envio", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.V_PedVentaDatosExpedicion).GetField("<Forma_envio>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
                beforeSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                afterSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save);
            object annFormaEnvio0 = Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None;
            formaEnvio.AddAnnotation(
                "SqlServer:ValueGenerationStrategy",
                annFormaEnvio0);

            // Stored as text of up to 50 characters, not as a time or date type. Any parsing of
            // its contents happens outside this mapping.
            var horarioEntrega = runtimeEntityType.AddProperty(
                "Horario_entrega",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.V_PedVentaDatosExpedicion).GetProperty("Horario_entrega", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.V_PedVentaDatosExpedicion).GetField("<Horario_entrega>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
                beforeSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                afterSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                maxLength: 50);
            object annHorarioEntrega0 = Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None;
            horarioEntrega.AddAnnotation(
                "SqlServer:ValueGenerationStrategy",
                annHorarioEntrega0);

            // Allows up to 40 characters. The column is nullable and has no column type
            // annotation.
            var matricula = runtimeEntityType.AddProperty(
                "Matricula",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.V_PedVentaDatosExpedicion).GetProperty("Matricula", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.V_PedVentaDatosExpedicion).GetField("<Matricula>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
                beforeSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                afterSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                maxLength: 40);
            object annMatricula0 = Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None;
            matricula.AddAnnotation(
                "SqlServer:ValueGenerationStrategy",
                annMatricula0);

            // Nombre_cliente, Nombre_destinatario and Nombre_transportista share a limit of 403
            // characters. For SQL Server that is nvarchar(403).
            var nombreCliente = runtimeEntityType.AddProperty(
                "Nombre_cliente",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.V_PedVentaDatosExpedicion).GetProperty("Nombre_cliente", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.V_PedVentaDatosExpedicion).GetField("<Nombre_cliente>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
                beforeSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                afterSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                maxLength: 403);
            object annNombreCliente0 = Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None;
            nombreCliente.AddAnnotation(
                "SqlServer:ValueGenerationStrategy",
                annNombreCliente0);

            // Same 403-character nullable string as Nombre_cliente, read through its own backing
            // field.
            var nombreDestinatario = runtimeEntityType.AddProperty(
                "Nombre_destinatario",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.V_PedVentaDatosExpedicion).GetProperty("Nombre_destinatario", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.V_PedVentaDatosExpedicion).GetField("<Nombre_destinatario>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
                beforeSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                afterSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                maxLength: 403);
            object annNombreDestinatario0 = Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None;
            nombreDestinatario.AddAnnotation(
                "SqlServer:ValueGenerationStrategy",
                annNombreDestinatario0);

            // The third property with the 403-character limit. Changing the view's length for any
            // of the three means changing the maxLength in that property's block.
            var nombreTransportista = runtimeEntityType.AddProperty(
                "Nombre_transportista",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.V_PedVentaDatosExpedicion).GetProperty("Nombre_transportista", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.V_PedVentaDatosExpedicion).GetField("<Nombre_transportista>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
                beforeSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                afterSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                maxLength: 403);
            object annNombreTransportista0 = Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None;
            nombreTransportista.AddAnnotation(
                "SqlServer:ValueGenerationStrategy",
                annNombreTransportista0);

            // A non-nullable long, mapped to bigint by the provider's default. The sentinel is
            // written as 0L so that its type matches the long property; a plain 0 would be an int.
            // As with Fk_centro, a NULL from the view cannot be stored in this property.
            var numero = runtimeEntityType.AddProperty(
                "Numero",
                typeof(long),
                propertyInfo: typeof(ZaldeVel.DataModels.V_PedVentaDatosExpedicion).GetProperty("Numero", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.V_PedVentaDatosExpedicion).GetField("<Numero>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: false,
                valueGenerated: Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
                beforeSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                afterSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                sentinel: 0L);
            object annNumero0 = Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None;
            numero.AddAnnotation(
                "SqlServer:ValueGenerationStrategy",
                annNumero0);

            // Despite the Numero prefix, this is a nullable string limited to 30 characters, not a
            // number.
            var numeroEmcs = runtimeEntityType.AddProperty(
                "Numero_EMCS",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.V_PedVentaDatosExpedicion).GetProperty("Numero_EMCS", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.V_PedVentaDatosExpedicion).GetField("<Numero_EMCS>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
                beforeSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                afterSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                maxLength: 30);
            object annNumeroEmcs0 = Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None;
            numeroEmcs.AddAnnotation(
                "SqlServer:ValueGenerationStrategy",
                annNumeroEmcs0);

            // Allows 200 characters, the same limit as Conductor_nombre.
            var personaContacto = runtimeEntityType.AddProperty(
                "Persona_contacto",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.V_PedVentaDatosExpedicion).GetProperty("Persona_contacto", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.V_PedVentaDatosExpedicion).GetField("<Persona_contacto>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
                beforeSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                afterSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                maxLength: 200);
            object annPersonaContacto0 = Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None;
            personaContacto.AddAnnotation(
                "SqlServer:ValueGenerationStrategy",
                annPersonaContacto0);

            // A nullable decimal weight. Its precision comes from the annotation below, not from
            // the CLR type.
            var pesoBruto = runtimeEntityType.AddProperty(
                "Peso_bruto",
                typeof(decimal?),
                propertyInfo: typeof(ZaldeVel.DataModels.V_PedVentaDatosExpedicion).GetProperty("Peso_bruto", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.V_PedVentaDatosExpedicion).GetField("<Peso_bruto>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
                beforeSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                afterSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save);
            // decimal(15, 3) allows 15 digits, 3 of them after the decimal point, which leaves 12
            // before it. The largest value it holds is 999999999999.999.
            pesoBruto.AddAnnotation(
                "Relational:ColumnType",
                "decimal(15, 3)");
            object annPesoBruto0 = Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None;
            pesoBruto.AddAnnotation(
                "SqlServer:ValueGenerationStrategy",
                annPesoBruto0);

            // Same decimal(15, 3) mapping as Peso_bruto. Subtracting one from the other gives null
            // if either value is null.
            var pesoNeto = runtimeEntityType.AddProperty(
                "Peso_neto",
                typeof(decimal?),
                propertyInfo: typeof(ZaldeVel.DataModels.V_PedVentaDatosExpedicion).GetProperty("Peso_neto", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.V_PedVentaDatosExpedicion).GetField("<Peso_neto>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
                beforeSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                afterSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save);
            pesoNeto.AddAnnotation(
                "Relational:ColumnType",
                "decimal(15, 3)");
            object annPesoNeto0 = Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None;
            pesoNeto.AddAnnotation(
                "SqlServer:ValueGenerationStrategy",
                annPesoNeto0);

            // The tightest string limit after Serie: 8 characters.
            var porte = runtimeEntityType.AddProperty(
                "Porte",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.V_PedVentaDatosExpedicion).GetProperty("Porte", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.V_PedVentaDatosExpedicion).GetField("<Porte>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
                beforeSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                afterSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                maxLength: 8);
            object annPorte0 = Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None;
            porte.AddAnnotation(
                "SqlServer:ValueGenerationStrategy",
                annPorte0);

            // A bool? has three states: true, false and null. The provider maps it to SQL Server
            // bit by default, and a NULL bit comes through as null, not false.
            var recogidaCliente = runtimeEntityType.AddProperty(
                "Recogida_cliente",
                typeof(bool?),
                propertyInfo: typeof(ZaldeVel.DataModels.V_PedVentaDatosExpedicion).GetProperty("Recogida_cliente", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.V_PedVentaDatosExpedicion).GetField("<Recogida_cliente>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
                beforeSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                afterSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save);
            object annRecogidaCliente0 = Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None;
            recogidaCliente.AddAnnotation(
                "SqlServer:ValueGenerationStrategy",
                annRecogidaCliente0);

            // A nullable string of up to 15 characters, named with a trailing digit exactly as the
            // CLR property is.
            var representante1 = runtimeEntityType.AddProperty(
                "Representante1",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.V_PedVentaDatosExpedicion).GetProperty("Representante1", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.V_PedVentaDatosExpedicion).GetField("<Representante1>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
                beforeSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                afterSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                maxLength: 15);
            object annRepresentante10 = Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None;
            representante1.AddAnnotation(
                "SqlServer:ValueGenerationStrategy",
                annRepresentante10);

            // The only non-nullable string, and so the only string marked required. sentinel null
            // is its not-set value, since null is default(string). maxLength 4 is the smallest
            // limit in the type: 4 characters fit and 5 do not.
            var serie = runtimeEntityType.AddProperty(
                "Serie",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.V_PedVentaDatosExpedicion).GetProperty("Serie", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.V_PedVentaDatosExpedicion).GetField("<Serie>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: false,
                valueGenerated: Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
                beforeSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                afterSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                sentinel: null,
                maxLength: 4);
            object annSerie0 = Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None;
            serie.AddAnnotation(
                "SqlServer:ValueGenerationStrategy",
                annSerie0);

            // A nullable int with the default mapping. Sums over it in LINQ to Entities skip NULL
            // rows, as SQL SUM does.
            var totalBultos = runtimeEntityType.AddProperty(
                "Total_bultos",
                typeof(int?),
                propertyInfo: typeof(ZaldeVel.DataModels.V_PedVentaDatosExpedicion).GetProperty("Total_bultos", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.V_PedVentaDatosExpedicion).GetField("<Total_bultos>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
                beforeSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                afterSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save);
            object annTotalBultos0 = Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None;
            totalBultos.AddAnnotation(
                "SqlServer:ValueGenerationStrategy",
                annTotalBultos0);

            // The 46th and last property, which completes the count declared in AddEntityType.
            // Like the properties before it, it comes in alphabetical order of name.
            var totalPales = runtimeEntityType.AddProperty(
                "Total_pales",
                typeof(int?),
                propertyInfo: typeof(ZaldeVel.DataModels.V_PedVentaDatosExpedicion).GetProperty("Total_pales", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.V_PedVentaDatosExpedicion).GetField("<Total_pales>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
                beforeSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                afterSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save);
            object annTotalPales0 = Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None;
            totalPales.AddAnnotation(
                "SqlServer:ValueGenerationStrategy",
                annTotalPales0);

            // The returned entity type still has no relational mapping; CreateAnnotations has to
            // be called on it next.
            return runtimeEntityType;
        }

        /// <summary>
        /// Adds the relational annotations that decide what database object the entity type maps
        /// to. Only Relational:ViewName has a value. Every other mapping annotation is set
        /// explicitly to null, so no table, function or SQL query is used.
        /// </summary>
        public static void CreateAnnotations(Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType runtimeEntityType)
        {
            // Null here means the type does not map to a database function.
            runtimeEntityType.AddAnnotation(
                "Relational:FunctionName",
                null);
            // Null leaves the table schema unset, which matches TableName also being null below.
            runtimeEntityType.AddAnnotation(
                "Relational:Schema",
                null);
            // Null means the type is not defined by a raw SQL query, so queries select from the
            // view named below.
            runtimeEntityType.AddAnnotation(
                "Relational:SqlQuery",
                null);
            // A null table name keeps EF Core from treating the type as a table. Together with the
            // view mapping, this means migrations do not create or alter a table for it.
            runtimeEntityType.AddAnnotation(
                "Relational:TableName",
                null);
            // Null means the model holds no SQL for creating the view, so the view has to exist in
            // the database already.
            runtimeEntityType.AddAnnotation(
                "Relational:ViewDefinitionSql",
                null);
            // The one mapping that has a value. Queries for this entity type read from the view
            // V_PedVentaDatosExpedicion.
            runtimeEntityType.AddAnnotation(
                "Relational:ViewName",
                "V_PedVentaDatosExpedicion");
            // Null leaves the view schema unspecified, so the view name is resolved against the
            // database user's default schema.
            runtimeEntityType.AddAnnotation(
                "Relational:ViewSchema",
                null);
        }
    }
}
