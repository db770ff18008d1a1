/*
 * Describes the Ivas entity to EF Core's runtime model as ready-built metadata: 23 columns, the
 * primary key, one index, a foreign key to Asientos_cuentas_contables, and the table mapping.
 * Create must run first, because CreateForeignKey1 looks up the properties it adds by name.
 * CreateForeignKey1 also needs the principal entity to be built already, with a key on its Codigo
 * property. CreateAnnotations only tags an existing entity with its relational mapping. The class
 * keeps no state, and each method works only on the model or entity types passed to it.
 */
using System.Collections.Generic;
using System.Reflection;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Storage;
using Microsoft.EntityFrameworkCore.ValueGeneration;
using ZaldeVel.DataModels;
#pragma warning disable 219, 612, 618
#nullable disable

namespace ZaldeVel.CompiledModels
{
    /// <summary>
    /// Marks the class as part of EF Core's internal API surface rather than an application-facing
    /// type.
    /// </summary>
    [EntityFrameworkInternal]
    public class IvasEntityType
    {
        /// <summary>
        /// Adds Ivas to the model and returns its RuntimeEntityType. The base type defaults to
        /// null, so the entity stands alone unless a caller passes one. propertyCount 23 equals the
        /// 23 AddProperty calls below. foreignKeyCount, unnamedIndexCount and keyCount of 1 each
        /// match CreateForeignKey1, the index and the key added here.
        /// </summary>
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            // The name string and typeof(Ivas) must describe the same CLR type,
            // ZaldeVel.DataModels.Ivas, or lookups by name and by type disagree.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Ivas",
                typeof(Ivas),
                baseEntityType,
                propertyCount: 23,
                navigationCount: 38,
                foreignKeyCount: 1,
                unnamedIndexCount: 1,
                keyCount: 1);

            // Every property binds both the public property and its auto-property backing field
            // "<Name>k__BackingField". DeclaredOnly means each member must be declared on Ivas
            // itself, and GetProperty or GetField return null if it is renamed or moved to a base
            // class. Codigo is the short primary key. Throw makes EF reject a change to it once
            // the row is saved, and 0 is the sentinel EF reads as unset.
            var codigo = runtimeEntityType.AddProperty(
                "Codigo",
                typeof(short),
                propertyInfo: typeof(Ivas).GetProperty("Codigo", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Ivas).GetField("<Codigo>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                afterSaveBehavior: PropertySaveBehavior.Throw,
                sentinel: (short)0);
            // With strategy None, SQL Server adds no IDENTITY to Codigo, so the application must
            // supply every key value. The same annotation on each later property keeps all columns
            // free of identity generation.
            codigo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Activo uses OnAdd generation with sentinel true, so on insert a value of true counts
            // as unset and is left out. The database default below then fills it. Example: a new
            // Ivas with Activo = false sends false explicitly. One with Activo = true omits the
            // column, and the row still ends up true.
            var activo = runtimeEntityType.AddProperty(
                "Activo",
                typeof(bool),
                propertyInfo: typeof(Ivas).GetProperty("Activo", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Ivas).GetField("<Activo>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                valueGenerated: ValueGenerated.OnAdd,
                sentinel: true);
            // Database default for Activo. It is what gives sentinel-valued inserts their true
            // value.
            activo.AddAnnotation("Relational:DefaultValue", true);
            activo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable byte maps to a nullable tinyint, so values run 0 to 255 or null.
            var aplicacion_irpf = runtimeEntityType.AddProperty(
                "Aplicacion_irpf",
                typeof(byte?),
                propertyInfo: typeof(Ivas).GetProperty("Aplicacion_irpf", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Ivas).GetField("<Aplicacion_irpf>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            aplicacion_irpf.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A string property with maxLength. The column holds at most 10 characters, and SQL
            // Server rejects a longer value when it is saved.
            var aux_codigo = runtimeEntityType.AddProperty(
                "Aux_codigo",
                typeof(string),
                propertyInfo: typeof(Ivas).GetProperty("Aux_codigo", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Ivas).GetField("<Aux_codigo>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                maxLength: 10,
                nullable: true);
            aux_codigo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Another optional tinyint, range 0 to 255.
            var clase_iva = runtimeEntityType.AddProperty(
                "Clase_iva",
                typeof(byte?),
                propertyInfo: typeof(Ivas).GetProperty("Clase_iva", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Ivas).GetField("<Clase_iva>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            clase_iva.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Optional tinyint, same range and nullability as Clase_iva.
            var clase_retencion = runtimeEntityType.AddProperty(
                "Clase_retencion",
                typeof(byte?),
                propertyInfo: typeof(Ivas).GetProperty("Clase_retencion", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Ivas).GetField("<Clase_retencion>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            clase_retencion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Optional text limited to 20 characters.
            var codigo_alralia = runtimeEntityType.AddProperty(
                "Codigo_alralia",
                typeof(string),
                propertyInfo: typeof(Ivas).GetProperty("Codigo_alralia", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Ivas).GetField("<Codigo_alralia>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                maxLength: 20,
                nullable: true);
            codigo_alralia.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Limited to 5 characters, the same width as Codigo_impuesto_SAP_no_UE below.
            var codigo_impuesto_SAP = runtimeEntityType.AddProperty(
                "Codigo_impuesto_SAP",
                typeof(string),
                propertyInfo: typeof(Ivas).GetProperty("Codigo_impuesto_SAP", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Ivas).GetField("<Codigo_impuesto_SAP>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                maxLength: 5,
                nullable: true);
            codigo_impuesto_SAP.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Optional 5-character code, mapped independently of Codigo_impuesto_SAP.
            var codigo_impuesto_SAP_no_UE = runtimeEntityType.AddProperty(
                "Codigo_impuesto_SAP_no_UE",
                typeof(string),
                propertyInfo: typeof(Ivas).GetProperty("Codigo_impuesto_SAP_no_UE", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Ivas).GetField("<Codigo_impuesto_SAP_no_UE>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                maxLength: 5,
                nullable: true);
            codigo_impuesto_SAP_no_UE.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Optional text limited to 20 characters, like Codigo_alralia.
            var codigo_irpf_odoo = runtimeEntityType.AddProperty(
                "Codigo_irpf_odoo",
                typeof(string),
                propertyInfo: typeof(Ivas).GetProperty("Codigo_irpf_odoo", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Ivas).GetField("<Codigo_irpf_odoo>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                maxLength: 20,
                nullable: true);
            codigo_irpf_odoo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Each of the four Cuenta_* properties is an optional string capped at 15 characters.
            var cuenta_irpf = runtimeEntityType.AddProperty(
                "Cuenta_irpf",
                typeof(string),
                propertyInfo: typeof(Ivas).GetProperty("Cuenta_irpf", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Ivas).GetField("<Cuenta_irpf>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                maxLength: 15,
                nullable: true);
            cuenta_irpf.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Optional 15-character string, same limit as Cuenta_irpf.
            var cuenta_iva = runtimeEntityType.AddProperty(
                "Cuenta_iva",
                typeof(string),
                propertyInfo: typeof(Ivas).GetProperty("Cuenta_iva", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Ivas).GetField("<Cuenta_iva>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                maxLength: 15,
                nullable: true);
            cuenta_iva.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Optional 15-character string, same limit as the other Cuenta_* columns.
            var cuenta_no_deducible = runtimeEntityType.AddProperty(
                "Cuenta_no_deducible",
                typeof(string),
                propertyInfo: typeof(Ivas).GetProperty("Cuenta_no_deducible", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Ivas).GetField("<Cuenta_no_deducible>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                maxLength: 15,
                nullable: true);
            cuenta_no_deducible.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Last of the four 15-character Cuenta_* columns.
            var cuenta_re = runtimeEntityType.AddProperty(
                "Cuenta_re",
                typeof(string),
                propertyInfo: typeof(Ivas).GetProperty("Cuenta_re", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Ivas).GetField("<Cuenta_re>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                maxLength: 15,
                nullable: true);
            cuenta_re.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Optional text up to 100 characters.
            var descripcion = runtimeEntityType.AddProperty(
                "Descripcion",
                typeof(string),
                propertyInfo: typeof(Ivas).GetProperty("Descripcion", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Ivas).GetField("<Descripcion>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                maxLength: 100,
                nullable: true);
            descripcion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fk_cc_contrapartida is the dependent column of the relationship built in
            // CreateForeignKey1, and it is the one column of the index below. It is nullable, so
            // an Ivas row with null here has no linked account. Its 12-character limit also bounds
            // the values it can hold when matching the principal's key.
            var fk_cc_contrapartida = runtimeEntityType.AddProperty(
                "Fk_cc_contrapartida",
                typeof(string),
                propertyInfo: typeof(Ivas).GetProperty("Fk_cc_contrapartida", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Ivas).GetField("<Fk_cc_contrapartida>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                maxLength: 12,
                nullable: true);
            fk_cc_contrapartida.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Longest text column, up to 1000 characters, optional.
            var mensaje = runtimeEntityType.AddProperty(
                "Mensaje",
                typeof(string),
                propertyInfo: typeof(Ivas).GetProperty("Mensaje", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Ivas).GetField("<Mensaje>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                maxLength: 1000,
                nullable: true);
            mensaje.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Optional percentage-style decimal whose precision comes from the column type
            // annotation below.
            var pc_deducible = runtimeEntityType.AddProperty(
                "Pc_deducible",
                typeof(decimal?),
                propertyInfo: typeof(Ivas).GetProperty("Pc_deducible", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Ivas).GetField("<Pc_deducible>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // decimal(5, 2) keeps 3 digits before the point and 2 after. For example, 21.00 fits,
            // 999.99 is the largest value, and 1000 does not fit.
            pc_deducible.AddAnnotation("Relational:ColumnType", "decimal(5, 2)");
            pc_deducible.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Optional decimal with the same decimal(5, 2) precision as Pc_deducible.
            var pc_irpf = runtimeEntityType.AddProperty(
                "Pc_irpf",
                typeof(decimal?),
                propertyInfo: typeof(Ivas).GetProperty("Pc_irpf", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Ivas).GetField("<Pc_irpf>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // Same decimal(5, 2) limits as Pc_deducible: up to 999.99.
            pc_irpf.AddAnnotation("Relational:ColumnType", "decimal(5, 2)");
            pc_irpf.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Optional decimal with the same decimal(5, 2) precision as Pc_deducible.
            var pc_iva = runtimeEntityType.AddProperty(
                "Pc_iva",
                typeof(decimal?),
                propertyInfo: typeof(Ivas).GetProperty("Pc_iva", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Ivas).GetField("<Pc_iva>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // Same decimal(5, 2) limits: up to 999.99.
            pc_iva.AddAnnotation("Relational:ColumnType", "decimal(5, 2)");
            pc_iva.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Optional decimal with finer scale than the other Pc_* columns, set by its column
            // type annotation.
            var pc_re = runtimeEntityType.AddProperty(
                "Pc_re",
                typeof(decimal?),
                propertyInfo: typeof(Ivas).GetProperty("Pc_re", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Ivas).GetField("<Pc_re>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // decimal(6, 3) gives one more decimal place than the other Pc_* columns while keeping
            // 3 integer digits. For example, 5.2 is stored as 5.200, and 999.999 is the largest
            // value.
            pc_re.AddAnnotation("Relational:ColumnType", "decimal(6, 3)");
            pc_re.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Optional tinyint, range 0 to 255.
            var subclase_iva = runtimeEntityType.AddProperty(
                "Subclase_iva",
                typeof(byte?),
                propertyInfo: typeof(Ivas).GetProperty("Subclase_iva", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Ivas).GetField("<Subclase_iva>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            subclase_iva.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Optional decimal whose precision comes from the column type annotation below.
            var valor_iva_contable = runtimeEntityType.AddProperty(
                "Valor_iva_contable",
                typeof(decimal?),
                propertyInfo: typeof(Ivas).GetProperty("Valor_iva_contable", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Ivas).GetField("<Valor_iva_contable>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // decimal(5, 2), the same limits as Pc_iva: at most 999.99.
            valor_iva_contable.AddAnnotation("Relational:ColumnType", "decimal(5, 2)");
            valor_iva_contable.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The primary key is the single column Codigo. Being a key is what makes its
            // after-save Throw behaviour apply.
            var key = runtimeEntityType.AddKey(
                new[] { codigo });
            // Makes this key the primary one, so it drives identity resolution and change tracking
            // for Ivas.
            runtimeEntityType.SetPrimaryKey(key);
            // Names the database primary-key constraint PK_Impuestos, which differs from the table
            // name Ivas set in CreateAnnotations.
            key.AddAnnotation("Relational:Name", "PK_Impuestos");

            // Unnamed index on the foreign-key column, matching unnamedIndexCount 1. The local
            // variable is not used afterwards.
            var index = runtimeEntityType.AddIndex(
                new[] { fk_cc_contrapartida });

            // The returned entity is what CreateForeignKey1 expects as declaringEntityType and
            // what CreateAnnotations expects as its argument.
            return runtimeEntityType;
        }

        /// <summary>
        /// Links Ivas, the dependent, to Asientos_cuentas_contables, the principal, and returns the
        /// foreign key. Both entity types must already exist in the model.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey1(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // FindProperty relies on Create having added Fk_cc_contrapartida. FindKey needs the
            // principal to have a key made of exactly its Codigo property. Since the column is
            // nullable, the relationship is optional.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_cc_contrapartida") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType);
            // Names the foreign-key constraint in the database.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Ivas_asientos_cuentas_contables");
            // Reference navigation on the Ivas side. onDependent true places it on the entity
            // holding the foreign key, so each Ivas points to at most one account.
            var asientos_cuentas_contables = declaringEntityType.AddNavigation("Fk_cc_contrapartidaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Asientos_cuentas_contables),
                propertyInfo: typeof(Ivas).GetProperty("Fk_cc_contrapartidaNavigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Ivas).GetField("<Fk_cc_contrapartidaNavigation>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));
            // Inverse collection on Asientos_cuentas_contables. Both navigations share
            // runtimeForeignKey, so EF's fixup keeps the collection, the reference and the
            // Fk_cc_contrapartida value consistent.
            var ivas = principalEntityType.AddNavigation("Ivas",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Ivas>),
                propertyInfo: typeof(Asientos_cuentas_contables).GetProperty("Ivas", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Asientos_cuentas_contables).GetField("<Ivas>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // Only the foreign key is returned. The navigations stay attached to their entity
            // types.
            return runtimeForeignKey;
        }

        /// <summary>
        /// Maps the entity to a plain table named Ivas.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            // Null function name, SQL query and view annotations mean the entity is read from and
            // written to the table only.
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            // A null schema means no explicit schema, so the connection's default schema applies.
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            // Table name Ivas, which the PK_Impuestos and FK_Ivas_asientos_cuentas_contables
            // constraints are created on.
            runtimeEntityType.AddAnnotation("Relational:TableName", "Ivas");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
