#pragma warning disable 219, 612, 618
#nullable disable

namespace ZaldeVel.CompiledModels
{
    /// <summary>
    /// Flags the class as EF Core internal infrastructure, so referencing it from ordinary
    /// application code draws EF's internal-API analyzer warning.
    /// </summary>
    [global::Microsoft.EntityFrameworkCore.Infrastructure.EntityFrameworkInternal]
    public class Asientos_cuentas_contablesEntityType
    {
        /// <summary>
        /// Registers the entity type on the given model, fills in its properties, key and indexes,
        /// and returns it so relationships and annotations can be added afterwards. Passing a
        /// baseEntityType would place the type under that base in an inheritance hierarchy, while
        /// the default null makes it a root type with no inherited members.
        /// </summary>
        public static global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType Create(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeModel model, global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType baseEntityType = null)
        {
            // Tells the model up front how many properties, navigations, foreign keys, unnamed
            // indexes and keys this entity type will hold, so its member collections can be sized
            // once; the property count of 19 matches the AddProperty calls below, so adding or
            // removing a column means changing it too.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Asientos_cuentas_contables",
                typeof(global::ZaldeVel.DataModels.Asientos_cuentas_contables),
                baseEntityType,
                propertyCount: 19,
                navigationCount: 83,
                foreignKeyCount: 2,
                unnamedIndexCount: 2,
                keyCount: 1);
            
            // Codigo is the primary key. ValueGenerated.Never means neither EF nor the database
            // supplies it, so every new row needs a code set by the application.
            // PropertySaveBehavior.Throw makes SaveChanges fail if a tracked row's Codigo is
            // changed after it was saved. maxLength 12 caps the column at 12 characters, so a
            // 13-character code does not fit.
            var codigoProperty = runtimeEntityType.AddProperty(
                "Codigo",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Asientos_cuentas_contables).GetProperty("Codigo", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Asientos_cuentas_contables).GetField("<Codigo>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                valueGenerated: global::Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
                afterSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Throw,
                maxLength: 12,
                sentinel: null);
            // Strategy None keeps SQL Server from treating this column as an IDENTITY or sequence
            // column; every property in this class carries the same annotation, so none of them
            // gets an identity or sequence value on insert.
            codigoProperty.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);
            
            // A nullable bool, unlike the required flags below, so null is a valid stored value
            // distinct from false; null is also its sentinel, the value EF treats as not set.
            var asignar_plantilla_centroProperty = runtimeEntityType.AddProperty(
                "Asignar_plantilla_centro",
                typeof(bool?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Asientos_cuentas_contables).GetProperty("Asignar_plantilla_centro", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Asientos_cuentas_contables).GetField("<Asignar_plantilla_centro>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true,
                valueGenerated: global::Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
                sentinel: null);
            asignar_plantilla_centroProperty.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);
            
            // Required bool flags such as this one use false as their sentinel, so for EF an
            // unassigned flag and an explicit false look the same.
            var Control_divisaProperty = runtimeEntityType.AddProperty(
                "Control_divisa",
                typeof(bool),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Asientos_cuentas_contables).GetProperty("Control_divisa", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Asientos_cuentas_contables).GetField("<Control_divisa>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                valueGenerated: global::Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
                sentinel: false);
            Control_divisaProperty.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);
            
            var Control_fecha_valorProperty = runtimeEntityType.AddProperty(
                "Control_fecha_valor",
                typeof(bool),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Asientos_cuentas_contables).GetProperty("Control_fecha_valor", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Asientos_cuentas_contables).GetField("<Control_fecha_valor>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                valueGenerated: global::Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
                sentinel: false);
            Control_fecha_valorProperty.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);
            
            // Same required-bool shape as the flags above, with false as the sentinel and no value
            // generation.
            var Control_inmovilizadoProperty = runtimeEntityType.AddProperty(
                "Control_inmovilizado",
                typeof(bool),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Asientos_cuentas_contables).GetProperty("Control_inmovilizado", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Asientos_cuentas_contables).GetField("<Control_inmovilizado>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                valueGenerated: global::Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
                sentinel: false);
            // Records the database name of this column's default constraint; the default value
            // itself is not declared in this method, only the name under which the constraint
            // exists.
            Control_inmovilizadoProperty.AddAnnotation("Relational:DefaultConstraintName", "DF_Asientos_cuentas_contables_Control_inmovilizado");
            Control_inmovilizadoProperty.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);
            
            var Control_tipo_documentoProperty = runtimeEntityType.AddProperty(
                "Control_tipo_documento",
                typeof(bool),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Asientos_cuentas_contables).GetProperty("Control_tipo_documento", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Asientos_cuentas_contables).GetField("<Control_tipo_documento>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                valueGenerated: global::Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
                sentinel: false);
            Control_tipo_documentoProperty.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);
            
            // Optional text of at most 100 characters; null is allowed and is the sentinel, and
            // mensaje_aviso further down has the same shape.
            var DescripcionProperty = runtimeEntityType.AddProperty(
                "Descripcion",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Asientos_cuentas_contables).GetProperty("Descripcion", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Asientos_cuentas_contables).GetField("<Descripcion>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true,
                valueGenerated: global::Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
                maxLength: 100,
                sentinel: null);
            DescripcionProperty.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);
            
            // Nullable decimal whose storage type is fixed by the explicit column type annotation
            // two steps below rather than by the provider's default decimal mapping.
            var Digitos_ultimo_nivelProperty = runtimeEntityType.AddProperty(
                "Digitos_ultimo_nivel",
                typeof(decimal?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Asientos_cuentas_contables).GetProperty("Digitos_ultimo_nivel", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Asientos_cuentas_contables).GetField("<Digitos_ultimo_nivel>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true,
                valueGenerated: global::Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
                sentinel: null);
            // numeric(2, 0) allows two digits and no decimals, so stored values range from -99 to
            // 99; for example 12 fits, while 100 exceeds the precision and 3.5 has a fractional
            // part the column cannot keep.
            Digitos_ultimo_nivelProperty.AddAnnotation("Relational:ColumnType", "numeric(2, 0)");
            Digitos_ultimo_nivelProperty.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);
            
            // Required bool, false as sentinel, like the other control flags.
            var Efectos_pendientesProperty = runtimeEntityType.AddProperty(
                "Efectos_pendientes",
                typeof(bool),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Asientos_cuentas_contables).GetProperty("Efectos_pendientes", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Asientos_cuentas_contables).GetField("<Efectos_pendientes>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                valueGenerated: global::Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
                sentinel: false);
            Efectos_pendientesProperty.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);
            
            var Es_ultimo_nivelProperty = runtimeEntityType.AddProperty(
                "Es_ultimo_nivel",
                typeof(bool),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Asientos_cuentas_contables).GetProperty("Es_ultimo_nivel", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Asientos_cuentas_contables).GetField("<Es_ultimo_nivel>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                valueGenerated: global::Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
                sentinel: false);
            Es_ultimo_nivelProperty.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);
            
            // Another nullable bool, where null stays distinct from false in the database.
            var No_combinar_comodin_personasProperty = runtimeEntityType.AddProperty(
                "No_combinar_comodin_personas",
                typeof(bool?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Asientos_cuentas_contables).GetProperty("No_combinar_comodin_personas", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Asientos_cuentas_contables).GetField("<No_combinar_comodin_personas>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true,
                valueGenerated: global::Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
                sentinel: null);
            No_combinar_comodin_personasProperty.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);
            
            var Prevision_cobros_pagosProperty = runtimeEntityType.AddProperty(
                "Prevision_cobros_pagos",
                typeof(bool),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Asientos_cuentas_contables).GetProperty("Prevision_cobros_pagos", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Asientos_cuentas_contables).GetField("<Prevision_cobros_pagos>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                valueGenerated: global::Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
                sentinel: false);
            Prevision_cobros_pagosProperty.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);
            
            var Reparto_obligatorioProperty = runtimeEntityType.AddProperty(
                "Reparto_obligatorio",
                typeof(bool),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Asientos_cuentas_contables).GetProperty("Reparto_obligatorio", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Asientos_cuentas_contables).GetField("<Reparto_obligatorio>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                valueGenerated: global::Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
                sentinel: false);
            Reparto_obligatorioProperty.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);
            
            // Optional text limited to 2 characters; a three-character value exceeds the column,
            // and null means no value.
            var Subclase_retencionProperty = runtimeEntityType.AddProperty(
                "Subclase_retencion",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Asientos_cuentas_contables).GetProperty("Subclase_retencion", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Asientos_cuentas_contables).GetField("<Subclase_retencion>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true,
                valueGenerated: global::Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
                maxLength: 2,
                sentinel: null);
            Subclase_retencionProperty.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);
            
            // byte? limits the value to 0..255 in .NET, and the SQL Server provider maps byte to
            // tinyint, which has the same range; null means no value.
            var Tipo_retencion_rentaProperty = runtimeEntityType.AddProperty(
                "Tipo_retencion_renta",
                typeof(byte?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Asientos_cuentas_contables).GetProperty("Tipo_retencion_renta", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Asientos_cuentas_contables).GetField("<Tipo_retencion_renta>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true,
                valueGenerated: global::Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
                sentinel: null);
            Tipo_retencion_rentaProperty.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);
            
            // fk_plantilla1 is the dependent end of the first optional relationship to
            // Plantilla_repartos built in CreateForeignKey1; it is nullable so a row can exist
            // with no template assigned.
            var fk_plantilla1Property = runtimeEntityType.AddProperty(
                "fk_plantilla1",
                typeof(short?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Asientos_cuentas_contables).GetProperty("fk_plantilla1", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Asientos_cuentas_contables).GetField("<fk_plantilla1>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true,
                valueGenerated: global::Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
                sentinel: null);
            fk_plantilla1Property.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);
            
            // fk_plantilla2 is the dependent end of the second relationship, built in
            // CreateForeignKey2; it is independent of fk_plantilla1, so the two may point to the
            // same template, to different ones, or be null.
            var fk_plantilla2Property = runtimeEntityType.AddProperty(
                "fk_plantilla2",
                typeof(short?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Asientos_cuentas_contables).GetProperty("fk_plantilla2", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Asientos_cuentas_contables).GetField("<fk_plantilla2>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true,
                valueGenerated: global::Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
                sentinel: null);
            fk_plantilla2Property.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);
            
            // Required bool with false as sentinel; its default constraint name is recorded two
            // steps below, like Control_inmovilizado's.
            var iniciar_saldo_ejercicioProperty = runtimeEntityType.AddProperty(
                "iniciar_saldo_ejercicio",
                typeof(bool),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Asientos_cuentas_contables).GetProperty("iniciar_saldo_ejercicio", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Asientos_cuentas_contables).GetField("<iniciar_saldo_ejercicio>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                valueGenerated: global::Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
                sentinel: false);
            // Database name of this column's default constraint; as above, only the name is
            // declared here, not the default value.
            iniciar_saldo_ejercicioProperty.AddAnnotation("Relational:DefaultConstraintName", "DF_Asientos_cuentas_contables_iniciar_saldo_ejercicio");
            iniciar_saldo_ejercicioProperty.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);
            
            var mensaje_avisoProperty = runtimeEntityType.AddProperty(
                "mensaje_aviso",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Asientos_cuentas_contables).GetProperty("mensaje_aviso", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Asientos_cuentas_contables).GetField("<mensaje_aviso>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true,
                valueGenerated: global::Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
                maxLength: 100,
                sentinel: null);
            mensaje_avisoProperty.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);
            
            // The key references codigoProperty, so it can only be built after that property
            // exists, which is why the key and indexes follow all the AddProperty calls.
            var key = runtimeEntityType.AddKey(
                new[] { codigoProperty });
            // SetPrimaryKey promotes that key to the primary key; EF identity resolution then
            // tracks at most one instance per Codigo value in a context, so attaching two objects
            // with the same code fails.
            runtimeEntityType.SetPrimaryKey(key);
            // The database name of the primary key constraint differs from the table name; code
            // that looks up or recreates the constraint must use this exact name.
            key.AddAnnotation("Relational:Name", "PK_Cuentas_contables");
            
            // Non-unique, unnamed index on fk_plantilla1 for lookups and joins through the first
            // template link; many rows may share the same value, including null.
            var index = runtimeEntityType.AddIndex(
                new[] { fk_plantilla1Property });
            
            // A separate index for the second link, so a query filtering on both columns finds one
            // index per column rather than a combined one.
            var index0 = runtimeEntityType.AddIndex(
                new[] { fk_plantilla2Property });
            
            // The returned type has properties, key and indexes but no relationships or table
            // annotations yet; the other three methods add those.
            return runtimeEntityType;
        }
        
        /// <summary>
        /// Builds the first optional many-to-one link from this entity to Plantilla_repartos, using
        /// fk_plantilla1 as the foreign key, together with the navigations on both sides. Both
        /// entity types must already exist, because the method finds fk_plantilla1 on the declaring
        /// type and the key on the principal's Codigo by name.
        /// </summary>
        public static global::Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey1(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
        {
            // With required false, a null fk_plantilla1 means no template; with unique false, many
            // rows may reference one template. DeleteBehavior.Restrict means EF neither cascades
            // nor sets referencing rows to null when a template is deleted, so the deletion fails
            // while rows still point to it instead of changing those rows.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("fk_plantilla1") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: global::Microsoft.EntityFrameworkCore.DeleteBehavior.Restrict,
                required: false,
                unique: false);
            
            // Reference navigation on the dependent side (onDependent true), holding the single
            // Plantilla_repartos this row points to through fk_plantilla1. Including NonPublic
            // lets a non-public navigation property be found, and DeclaredOnly ignores properties
            // inherited from a base class.
            var fk_plantilla1Navigation = declaringEntityType.AddNavigation("fk_plantilla1Navigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(global::ZaldeVel.DataModels.Plantilla_repartos),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Asientos_cuentas_contables).GetProperty("fk_plantilla1Navigation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Asientos_cuentas_contables).GetField("<fk_plantilla1Navigation>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly));
            
            // Inverse collection on Plantilla_repartos, typed ICollection, gathering every row
            // whose fk_plantilla1 names that template. It is separate from the collection for
            // fk_plantilla2, so a row that references the same template through both keys appears
            // in both collections.
            var Asientos_cuentas_contablesfk_plantilla1Navigation = principalEntityType.AddNavigation("Asientos_cuentas_contablesfk_plantilla1Navigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(global::System.Collections.Generic.ICollection<global::ZaldeVel.DataModels.Asientos_cuentas_contables>),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Plantilla_repartos).GetProperty("Asientos_cuentas_contablesfk_plantilla1Navigation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Plantilla_repartos).GetField("<Asientos_cuentas_contablesfk_plantilla1Navigation>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly));
            // Database name of this relationship's constraint; the second link's constraint adds a
            // trailing 1, and the two names must stay distinct because both constraints sit on the
            // same table.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Asientos_cuentas_contables_Plantilla_repartos");
            
            return runtimeForeignKey;
        }
        
        /// <summary>
        /// Mirrors CreateForeignKey1 for fk_plantilla2. Because both links target the same
        /// principal type, each needs its own foreign key property, navigation names and constraint
        /// name; otherwise EF could not tell the two relationships apart.
        /// </summary>
        public static global::Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey2(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
        {
            // Same optional, non-unique, Restrict configuration as the first link, but independent
            // of it; for example, a row can have fk_plantilla1 = 3 and fk_plantilla2 = null.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("fk_plantilla2") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: global::Microsoft.EntityFrameworkCore.DeleteBehavior.Restrict,
                required: false,
                unique: false);
            
            // Reference navigation for the second link on this entity, separate from
            // fk_plantilla1Navigation, so loading one does not fill the other.
            var fk_plantilla2Navigation = declaringEntityType.AddNavigation("fk_plantilla2Navigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(global::ZaldeVel.DataModels.Plantilla_repartos),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Asientos_cuentas_contables).GetProperty("fk_plantilla2Navigation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Asientos_cuentas_contables).GetField("<fk_plantilla2Navigation>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly));
            
            // Inverse collection for the second link on Plantilla_repartos, holding the rows that
            // reference a template through fk_plantilla2.
            var Asientos_cuentas_contablesfk_plantilla2Navigation = principalEntityType.AddNavigation("Asientos_cuentas_contablesfk_plantilla2Navigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(global::System.Collections.Generic.ICollection<global::ZaldeVel.DataModels.Asientos_cuentas_contables>),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Plantilla_repartos).GetProperty("Asientos_cuentas_contablesfk_plantilla2Navigation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Plantilla_repartos).GetField("<Asientos_cuentas_contablesfk_plantilla2Navigation>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly));
            // The trailing 1 is what separates this constraint's name from the first link's
            // constraint on the same table.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Asientos_cuentas_contables_Plantilla_repartos1");
            
            return runtimeForeignKey;
        }
        
        /// <summary>
        /// Adds the relational mapping to the entity type that Create returned: a table name, plus
        /// explicit nulls for schema and for every non-table source.
        /// </summary>
        public static void CreateAnnotations(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType runtimeEntityType)
        {
            // A null function name, SQL query and view name mean rows are read and written through
            // the table only, not through a table-valued function, raw SQL or a view.
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            // A null schema leaves the table in the database's default schema for the connection.
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            // The table name matches the class name, although the primary key constraint above is
            // named after a different table name.
            runtimeEntityType.AddAnnotation("Relational:TableName", "Asientos_cuentas_contables");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
