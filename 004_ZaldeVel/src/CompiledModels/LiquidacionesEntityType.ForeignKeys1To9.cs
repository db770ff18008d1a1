/*
 * Builds the nine relationships in which a Liquidaciones entity depends on another entity type, as
 * runtime foreign keys of an Entity Framework Core model. Each CreateForeignKeyN method follows
 * the same steps. It looks up one foreign key property on the declaring (dependent) type and the
 * single-property key of the principal type, adds the foreign key between them, adds a reference
 * navigation on the dependent and a collection navigation back on the principal, and then names
 * the database constraint. Both entity types must already hold their scalar properties and keys
 * before a method runs, because every lookup is by name on existing metadata. The methods share no
 * state and each returns the key it added, while navigation members are bound by reflection on the
 * CLR classes, so renaming a property in Liquidaciones or in a principal class means changing the
 * matching strings here.
 */
namespace ZaldeVel.CompiledModels
{
    /// <summary>
    /// In-memory entity type.
    /// </summary>
    public partial class LiquidacionesEntityType
    {
        /// <summary>
        /// Links Liquidaciones.Codigo_transportista to the Codigo key of Personas.
        /// declaringEntityType must describe Liquidaciones and principalEntityType must describe
        /// Personas, since the navigation lookups below reflect over exactly those two classes.
        /// </summary>
        public static global::Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey1(
            global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType,
            global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
        {
            // Both sides are one-element property arrays, so they pair by position:
            // Codigo_transportista 12 on a Liquidaciones points at the Personas whose Codigo is
            // 12. The ! operators only silence nullable warnings and do no run-time check, so a
            // missing property or key is passed on as null. No required or deleteBehavior argument
            // is given, so both stay at the method's defaults, unlike CreateForeignKey2 and
            // CreateForeignKey4.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Codigo_transportista")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!,
                principalEntityType);
            // Dependent-side navigation (onDependent: true), a single Personas reference on each
            // Liquidaciones. Public | Instance | DeclaredOnly means the property must be declared
            // on Liquidaciones itself, not inherited. The field name is the one C# gives the
            // hidden backing field of an auto-implemented property; if the property gets an
            // explicit body, GetField returns null and that null is passed as fieldInfo.
            var codigo_transportistaNavigation = declaringEntityType.AddNavigation("Codigo_transportistaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(global::ZaldeVel.DataModels.Personas),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Liquidaciones).GetProperty("Codigo_transportistaNavigation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(global::ZaldeVel.DataModels.Liquidaciones).GetField("<Codigo_transportistaNavigation>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly));
            // Principal-side navigation (onDependent: false), an ICollection<Liquidaciones> on
            // Personas holding each Liquidaciones whose Codigo_transportista matches that person.
            // It has a longer name than the plain Liquidaciones used on most principals here, and
            // navigation names must stay unique within one entity type.
            var liquidacionesCodigo_transportistaNavigation = principalEntityType.AddNavigation("LiquidacionesCodigo_transportistaNavigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(global::System.Collections.Generic.ICollection<global::ZaldeVel.DataModels.Liquidaciones>),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Personas).GetProperty("LiquidacionesCodigo_transportistaNavigation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(global::ZaldeVel.DataModels.Personas).GetField("<LiquidacionesCodigo_transportistaNavigation>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly));

            // Sets the name of the foreign key constraint in the relational database schema; the
            // string is used as written and is not derived from the entity or property names.
            runtimeForeignKey.AddAnnotation("Relational:Name", @"FK_Liquidaciones_Personas1");

            // The caller receives the key itself; both navigations added above hang off it as its
            // dependent-to-principal and principal-to-dependent navigations, so they need not be
            // returned separately.
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Liquidaciones.Fk_Campaña to the Codigo key of Campañas; of the nine keys in this
        /// class it is the only one marked required.
        /// </summary>
        public static global::Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey2(
            global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType,
            global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
        {
            // required: true makes the relationship mandatory, so every Liquidaciones must
            // reference an existing Campañas: Fk_Campaña 7 has to match a Campañas with Codigo 7.
            // The other keys in this class leave required at its default.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_Campaña")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!,
                principalEntityType,
                required: true);
            // Reference from each Liquidaciones to its Campañas. The ñ is part of the member
            // names, so the property and its backing field must match these strings character for
            // character or the reflection lookups find nothing.
            var fk_CampañaNavigation = declaringEntityType.AddNavigation("Fk_CampañaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(global::ZaldeVel.DataModels.Campañas),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Liquidaciones).GetProperty("Fk_CampañaNavigation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(global::ZaldeVel.DataModels.Liquidaciones).GetField("<Fk_CampañaNavigation>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly));
            // Collection on Campañas listing its Liquidaciones. The name Liquidaciones recurs on
            // several principal types in this class, which is allowed because each navigation
            // belongs to a different entity type.
            var liquidaciones = principalEntityType.AddNavigation("Liquidaciones",
                runtimeForeignKey,
                onDependent: false,
                typeof(global::System.Collections.Generic.ICollection<global::ZaldeVel.DataModels.Liquidaciones>),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Campañas).GetProperty("Liquidaciones", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(global::ZaldeVel.DataModels.Campañas).GetField("<Liquidaciones>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly));

            // Constraint name for the Campañas relationship, taken as written.
            runtimeForeignKey.AddAnnotation("Relational:Name", @"FK_Liquidaciones_Campañas1");

            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Liquidaciones.Fk_Seccion to the Codigo key of Secciones, leaving requiredness and
        /// delete behavior at their defaults.
        /// </summary>
        public static global::Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey3(
            global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType,
            global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
        {
            // Same shape as CreateForeignKey1: one dependent property matched against the
            // principal key found on Codigo, which must already be defined on Secciones.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_Seccion")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!,
                principalEntityType);
            // Reference from each Liquidaciones to its Secciones, bound to the declared property
            // and its auto-property backing field by name.
            var fk_SeccionNavigation = declaringEntityType.AddNavigation("Fk_SeccionNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(global::ZaldeVel.DataModels.Secciones),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Liquidaciones).GetProperty("Fk_SeccionNavigation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(global::ZaldeVel.DataModels.Liquidaciones).GetField("<Fk_SeccionNavigation>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly));
            // Collection on Secciones holding the Liquidaciones whose Fk_Seccion equals that
            // section's Codigo.
            var liquidaciones = principalEntityType.AddNavigation("Liquidaciones",
                runtimeForeignKey,
                onDependent: false,
                typeof(global::System.Collections.Generic.ICollection<global::ZaldeVel.DataModels.Liquidaciones>),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Secciones).GetProperty("Liquidaciones", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(global::ZaldeVel.DataModels.Secciones).GetField("<Liquidaciones>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly));

            // Constraint name for the Secciones relationship.
            runtimeForeignKey.AddAnnotation("Relational:Name", @"FK_Liquidaciones_Secciones");

            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Liquidaciones.Fk_buzon_documentos to buzon_documento. It is the only principal
        /// here whose key property is id rather than Codigo, and the only key here with an explicit
        /// delete behavior.
        /// </summary>
        public static global::Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey4(
            global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType,
            global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
        {
            // The principal key is looked up on a property named exactly id, in lower case. With
            // DeleteBehavior.SetNull, deleting a buzon_documento makes EF Core set
            // Fk_buzon_documentos to null on the tracked Liquidaciones that point at it, so
            // removing the document with id 40 leaves those rows in place with the value cleared
            // instead of deleting them.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_buzon_documentos")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("id")! })!,
                principalEntityType,
                deleteBehavior: global::Microsoft.EntityFrameworkCore.DeleteBehavior.SetNull);
            // Reference from each Liquidaciones to its buzon_documento; the class name is lower
            // case with an underscore and must be written that way.
            var fk_buzon_documentosNavigation = declaringEntityType.AddNavigation("Fk_buzon_documentosNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(global::ZaldeVel.DataModels.buzon_documento),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Liquidaciones).GetProperty("Fk_buzon_documentosNavigation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(global::ZaldeVel.DataModels.Liquidaciones).GetField("<Fk_buzon_documentosNavigation>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly));
            // Collection on buzon_documento holding the Liquidaciones that reference it; it loses
            // a member when that dependent's key is set to null.
            var liquidaciones = principalEntityType.AddNavigation("Liquidaciones",
                runtimeForeignKey,
                onDependent: false,
                typeof(global::System.Collections.Generic.ICollection<global::ZaldeVel.DataModels.Liquidaciones>),
                propertyInfo: typeof(global::ZaldeVel.DataModels.buzon_documento).GetProperty("Liquidaciones", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(global::ZaldeVel.DataModels.buzon_documento).GetField("<Liquidaciones>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly));

            // Constraint name for the buzon_documento relationship.
            runtimeForeignKey.AddAnnotation("Relational:Name", @"FK_Liquidaciones_buzon_documento");

            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Liquidaciones.Fk_c_contable_integrada to the Codigo key of
        /// Asientos_cuentas_contables, with default requiredness and delete behavior.
        /// </summary>
        public static global::Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey5(
            global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType,
            global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
        {
            // One dependent property matched by position against the one-property Codigo key of
            // Asientos_cuentas_contables.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_c_contable_integrada")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!,
                principalEntityType);
            // Reference from each Liquidaciones to its Asientos_cuentas_contables, resolved by
            // reflection on the Liquidaciones class.
            var fk_c_contable_integradaNavigation = declaringEntityType.AddNavigation("Fk_c_contable_integradaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(global::ZaldeVel.DataModels.Asientos_cuentas_contables),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Liquidaciones).GetProperty("Fk_c_contable_integradaNavigation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(global::ZaldeVel.DataModels.Liquidaciones).GetField("<Fk_c_contable_integradaNavigation>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly));
            // Collection on Asientos_cuentas_contables holding the Liquidaciones whose
            // Fk_c_contable_integrada matches its Codigo.
            var liquidaciones = principalEntityType.AddNavigation("Liquidaciones",
                runtimeForeignKey,
                onDependent: false,
                typeof(global::System.Collections.Generic.ICollection<global::ZaldeVel.DataModels.Liquidaciones>),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Asientos_cuentas_contables).GetProperty("Liquidaciones", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(global::ZaldeVel.DataModels.Asientos_cuentas_contables).GetField("<Liquidaciones>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly));

            // Constraint name for this relationship; it is built from the dependent property name
            // rather than from the principal type and is used as written.
            runtimeForeignKey.AddAnnotation("Relational:Name", @"FK_Liquidaciones_Fk_c_contable_integrada");

            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Liquidaciones.Fk_centro to the Codigo key of Centros, with default requiredness
        /// and delete behavior.
        /// </summary>
        public static global::Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey6(
            global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType,
            global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
        {
            // The Codigo key must already exist on Centros; FindKey only finds a key over exactly
            // the properties in the array given.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_centro")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!,
                principalEntityType);
            // Reference from each Liquidaciones to its Centros.
            var fk_centroNavigation = declaringEntityType.AddNavigation("Fk_centroNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(global::ZaldeVel.DataModels.Centros),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Liquidaciones).GetProperty("Fk_centroNavigation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(global::ZaldeVel.DataModels.Liquidaciones).GetField("<Fk_centroNavigation>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly));
            // Collection on Centros holding the Liquidaciones whose Fk_centro matches its Codigo.
            var liquidaciones = principalEntityType.AddNavigation("Liquidaciones",
                runtimeForeignKey,
                onDependent: false,
                typeof(global::System.Collections.Generic.ICollection<global::ZaldeVel.DataModels.Liquidaciones>),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Centros).GetProperty("Liquidaciones", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(global::ZaldeVel.DataModels.Centros).GetField("<Liquidaciones>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly));

            // Constraint name for the Centros relationship.
            runtimeForeignKey.AddAnnotation("Relational:Name", @"FK_Liquidaciones_Centros");

            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Liquidaciones.Fk_cuenta_banco_cliente to the Codigo key of Personas_cuentas, with
        /// default requiredness and delete behavior.
        /// </summary>
        public static global::Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey7(
            global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType,
            global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
        {
            // Single-property foreign key against Personas_cuentas.Codigo; Fk_cuenta_banco_cliente
            // 3 points at the Personas_cuentas whose Codigo is 3.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_cuenta_banco_cliente")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!,
                principalEntityType);
            // Reference from each Liquidaciones to its Personas_cuentas record.
            var fk_cuenta_banco_clienteNavigation = declaringEntityType.AddNavigation("Fk_cuenta_banco_clienteNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(global::ZaldeVel.DataModels.Personas_cuentas),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Liquidaciones).GetProperty("Fk_cuenta_banco_clienteNavigation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(global::ZaldeVel.DataModels.Liquidaciones).GetField("<Fk_cuenta_banco_clienteNavigation>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly));
            // Collection on Personas_cuentas holding the Liquidaciones that reference that record.
            var liquidaciones = principalEntityType.AddNavigation("Liquidaciones",
                runtimeForeignKey,
                onDependent: false,
                typeof(global::System.Collections.Generic.ICollection<global::ZaldeVel.DataModels.Liquidaciones>),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Personas_cuentas).GetProperty("Liquidaciones", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(global::ZaldeVel.DataModels.Personas_cuentas).GetField("<Liquidaciones>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly));

            // Constraint name for this relationship, used exactly as written; it does not follow
            // the pattern of the principal type's name.
            runtimeForeignKey.AddAnnotation("Relational:Name", @"FK_Liquidaciones_Liquidaciones");

            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Liquidaciones.Fk_cuenta_banco_empresa to the Codigo key of Cuentas_banco_empresa,
        /// with default requiredness and delete behavior.
        /// </summary>
        public static global::Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey8(
            global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType,
            global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
        {
            // Single-property foreign key against Cuentas_banco_empresa.Codigo, found on the
            // principal type passed in.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_cuenta_banco_empresa")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!,
                principalEntityType);
            // Reference from each Liquidaciones to its Cuentas_banco_empresa.
            var fk_cuenta_banco_empresaNavigation = declaringEntityType.AddNavigation("Fk_cuenta_banco_empresaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(global::ZaldeVel.DataModels.Cuentas_banco_empresa),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Liquidaciones).GetProperty("Fk_cuenta_banco_empresaNavigation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(global::ZaldeVel.DataModels.Liquidaciones).GetField("<Fk_cuenta_banco_empresaNavigation>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly));
            // Collection on Cuentas_banco_empresa holding the Liquidaciones that reference that
            // record.
            var liquidaciones = principalEntityType.AddNavigation("Liquidaciones",
                runtimeForeignKey,
                onDependent: false,
                typeof(global::System.Collections.Generic.ICollection<global::ZaldeVel.DataModels.Liquidaciones>),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Cuentas_banco_empresa).GetProperty("Liquidaciones", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(global::ZaldeVel.DataModels.Cuentas_banco_empresa).GetField("<Liquidaciones>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly));

            // Constraint name for this relationship; its lower-case spelling is kept as written.
            runtimeForeignKey.AddAnnotation("Relational:Name", @"FK_liquidaciones_cuentas_banco_empresa");

            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Liquidaciones.Fk_direccion_envio to the Codigo key of Personas_direcciones, with
        /// default requiredness and delete behavior.
        /// </summary>
        public static global::Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey9(
            global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType,
            global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
        {
            // Single-property foreign key against Personas_direcciones.Codigo; Fk_direccion_envio
            // 9 points at the Personas_direcciones whose Codigo is 9.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_direccion_envio")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!,
                principalEntityType);
            // Reference from each Liquidaciones to its Personas_direcciones.
            var fk_direccion_envioNavigation = declaringEntityType.AddNavigation("Fk_direccion_envioNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(global::ZaldeVel.DataModels.Personas_direcciones),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Liquidaciones).GetProperty("Fk_direccion_envioNavigation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(global::ZaldeVel.DataModels.Liquidaciones).GetField("<Fk_direccion_envioNavigation>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly));
            // Collection on Personas_direcciones; like the Personas side in CreateForeignKey1 it
            // uses a longer navigation name instead of Liquidaciones, and that name must stay
            // unique among the navigations of Personas_direcciones.
            var liquidacionesFk_direccion_envioNavigation = principalEntityType.AddNavigation("LiquidacionesFk_direccion_envioNavigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(global::System.Collections.Generic.ICollection<global::ZaldeVel.DataModels.Liquidaciones>),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Personas_direcciones).GetProperty("LiquidacionesFk_direccion_envioNavigation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(global::ZaldeVel.DataModels.Personas_direcciones).GetField("<LiquidacionesFk_direccion_envioNavigation>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly));

            // Constraint name for the Personas_direcciones relationship, used as written.
            runtimeForeignKey.AddAnnotation("Relational:Name", @"FK_Liquidaciones_Personas_direcciones_envio");

            return runtimeForeignKey;
        }
    }
}
