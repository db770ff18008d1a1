/*
 * Builds the runtime Entity Framework Core metadata for the V_PersonasEmpresas data class: it
 * registers the class on a RuntimeModel with eight scalar properties and maps it to a database
 * view of the same name. Create adds the entity type and its properties and returns it.
 * CreateAnnotations takes that returned object and attaches the relational mapping, so Create must
 * run first. Each property is bound to both its public instance property and its auto-property
 * backing field, and each gets an annotation that turns off SQL Server value generation. No key,
 * navigation or index is declared here.
 */
#pragma warning disable 219, 612, 618
#nullable disable

namespace ZaldeVel.CompiledModels
{
    /// <summary>
    /// Marks the class as part of EF Core's internal surface. It holds no state: its two static
    /// builders share only the entity type that Create returns.
    /// </summary>
    [global::Microsoft.EntityFrameworkCore.Infrastructure.EntityFrameworkInternalAttribute]
    public class V_PersonasEmpresasEntityType
    {
        /// <summary>
        /// Returns the new entity type after adding the eight properties that propertyCount
        /// announces. When baseEntityType is left at its default of null, the type is registered
        /// with no base type in the model hierarchy.
        /// </summary>
        public static global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType Create(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeModel model, global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType baseEntityType = null)
        {
            // Snapshot tracking finds changes by comparing current values with copies taken when
            // entities are loaded, so the class needs no change-notification interfaces. With
            // sharedClrType false and a null discriminator, this is a plain mapping of the CLR
            // type outside any discriminator scheme. propertyCount must match the AddProperty
            // calls below, which number 8.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.V_PersonasEmpresas",
                typeof(global::ZaldeVel.DataModels.V_PersonasEmpresas),
                baseEntityType,
                sharedClrType: false,
                discriminatorValue: null,
                changeTrackingStrategy: global::Microsoft.EntityFrameworkCore.ChangeTrackingStrategy.Snapshot,
                propertyCount: 8);

            // Desc_empresa omits nullable, so it is required, and maxLength 100 caps the string
            // column length. The DeclaredOnly flags mean the property and its backing field must
            // both be declared on V_PersonasEmpresas itself; members inherited from a base class
            // would not be found.
            var desc_empresa = runtimeEntityType.AddProperty(
                "Desc_empresa",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_PersonasEmpresas).GetProperty("Desc_empresa", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_PersonasEmpresas).GetField("<Desc_empresa>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                valueGenerated: global::Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
                maxLength: 100,
                jsonValueReaderWriter: null);
            // Strategy None tells the SQL Server provider not to treat this column as identity or
            // sequence generated. Every property below gets the same annotation, which agrees with
            // ValueGenerated.Never.
            desc_empresa.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Desc_persona is a nullable string and has the widest limit in this entity, 403
            // characters.
            var desc_persona = runtimeEntityType.AddProperty(
                "Desc_persona",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_PersonasEmpresas).GetProperty("Desc_persona", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_PersonasEmpresas).GetField("<Desc_persona>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true,
                valueGenerated: global::Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
                maxLength: 403,
                jsonValueReaderWriter: null);
            desc_persona.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Fk_cuenta_banco_empresa is an optional string of up to 12 characters.
            var fk_cuenta_banco_empresa = runtimeEntityType.AddProperty(
                "Fk_cuenta_banco_empresa",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_PersonasEmpresas).GetProperty("Fk_cuenta_banco_empresa", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_PersonasEmpresas).GetField("<Fk_cuenta_banco_empresa>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true,
                valueGenerated: global::Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
                maxLength: 12,
                jsonValueReaderWriter: null);
            fk_cuenta_banco_empresa.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // An int is a non-nullable value type, so no nullable flag is given. Sentinel 0 is the
            // value EF Core treats as unset, and for an int it equals the default, so an entity
            // with Fk_empresa = 0 counts as having no value set.
            var fk_empresa = runtimeEntityType.AddProperty(
                "Fk_empresa",
                typeof(int),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_PersonasEmpresas).GetProperty("Fk_empresa", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_PersonasEmpresas).GetField("<Fk_empresa>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                valueGenerated: global::Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
                jsonValueReaderWriter: null,
                sentinel: 0);
            fk_empresa.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Because the type is int?, null is allowed, so unlike Fk_empresa this property needs
            // no explicit sentinel to mark a missing value.
            var fk_forma_pago_venta = runtimeEntityType.AddProperty(
                "Fk_forma_pago_venta",
                typeof(int?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_PersonasEmpresas).GetProperty("Fk_forma_pago_venta", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_PersonasEmpresas).GetField("<Fk_forma_pago_venta>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true,
                valueGenerated: global::Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
                jsonValueReaderWriter: null);
            fk_forma_pago_venta.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Fk_persona, like Desc_empresa, omits nullable and so is a required string, here
            // limited to 15 characters.
            var fk_persona = runtimeEntityType.AddProperty(
                "Fk_persona",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_PersonasEmpresas).GetProperty("Fk_persona", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_PersonasEmpresas).GetField("<Fk_persona>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                valueGenerated: global::Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
                maxLength: 15,
                jsonValueReaderWriter: null);
            fk_persona.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Gln_departamento and Gln_destino_mensaje, the next property, share the same shape:
            // optional strings capped at 30 characters.
            var gln_departamento = runtimeEntityType.AddProperty(
                "Gln_departamento",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_PersonasEmpresas).GetProperty("Gln_departamento", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_PersonasEmpresas).GetField("<Gln_departamento>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true,
                valueGenerated: global::Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
                maxLength: 30,
                jsonValueReaderWriter: null);
            gln_departamento.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            var gln_destino_mensaje = runtimeEntityType.AddProperty(
                "Gln_destino_mensaje",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_PersonasEmpresas).GetProperty("Gln_destino_mensaje", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_PersonasEmpresas).GetField("<Gln_destino_mensaje>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true,
                valueGenerated: global::Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
                maxLength: 30,
                jsonValueReaderWriter: null);
            gln_destino_mensaje.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // The returned object is the input that CreateAnnotations expects.
            return runtimeEntityType;
        }

        /// <summary>
        /// Sets the relational mapping on the type returned by Create. Only ViewName gets a value,
        /// so the entity is read from the view V_PersonasEmpresas. The null entries state
        /// explicitly that it maps to no table, function or raw SQL query.
        /// </summary>
        public static void CreateAnnotations(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType runtimeEntityType)
        {
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            runtimeEntityType.AddAnnotation("Relational:TableName", null);
            // A null ViewDefinitionSql means the model carries no SQL text that defines the view.
            runtimeEntityType.AddAnnotation("Relational:ViewDefinitionSql", null);
            runtimeEntityType.AddAnnotation("Relational:ViewName", "V_PersonasEmpresas");
            // A null ViewSchema leaves the view's schema unset, so the default schema applies.
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
