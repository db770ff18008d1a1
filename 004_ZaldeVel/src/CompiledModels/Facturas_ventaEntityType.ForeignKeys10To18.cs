/*
 * Builds nine of the foreign keys that tie Facturas_venta rows to other entity types in a runtime
 * EF Core model, one relationship per method. Each method follows the same sequence. It looks up
 * the dependent column and the principal's key on the two RuntimeEntityType objects it is given,
 * then registers the foreign key. It then attaches a reference navigation on the Facturas_venta
 * side and a collection navigation on the principal side, and finally records the database
 * constraint name. The methods share no state beyond the entity types passed in, so the caller
 * must already have added the named properties and keys to both types.
 */
namespace ZaldeVel.CompiledModels
{
    public partial class Facturas_ventaEntityType
    {
        
        /// <summary>
        /// Links Facturas_venta.Fk_centro to the Codigo key of Centros. It is the only method here
        /// that passes required: true, so this relationship alone is marked mandatory.
        /// declaringEntityType must be the Facturas_venta type, because the navigation reflection
        /// below reads members from that class.
        /// </summary>
        public static global::Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey10(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
        {
            // FindProperty and FindKey only look up members that already exist on the entity
            // types; they do not create them. The single-element arrays describe a one-column key,
            // so a Fk_centro value of 7 pairs with the Centros row whose Codigo is 7. With
            // ClientSetNull, deleting a tracked Centros makes EF set the foreign key of tracked
            // dependents to null in memory rather than leaving it to a database cascade.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_centro") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: global::Microsoft.EntityFrameworkCore.DeleteBehavior.ClientSetNull,
                required: true);

            // Reference navigation on the dependent side (onDependent: true), typed as Centros.
            // The PropertyInfo lookup uses DeclaredOnly, so the property must be declared directly
            // on Facturas_venta; one inherited from a base class would not be found. The field is
            // the auto-property's backing field, found by its fixed language-defined name and
            // NonPublic, which gives EF direct access to the stored value.
            var fkNavNavigation = declaringEntityType.AddNavigation("Fk_centroNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(global::ZaldeVel.DataModels.Centros),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Facturas_venta).GetProperty("Fk_centroNavigation", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Facturas_venta).GetField("<Fk_centroNavigation>k__BackingField", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic));

            // Inverse side of the same key, typed ICollection<Facturas_venta>, so loaded invoices
            // whose Fk_centro points at a given Centros row show up in that row's collection.
            // GetProperty and GetField match these strings exactly. Renaming the property on
            // Centros without updating both strings leaves the lookups returning null.
            var facturas_ventaNavigation = principalEntityType.AddNavigation("Facturas_venta",
                runtimeForeignKey,
                onDependent: false,
                typeof(global::System.Collections.Generic.ICollection<global::ZaldeVel.DataModels.Facturas_venta>),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Centros).GetProperty("Facturas_venta", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Centros).GetField("<Facturas_venta>k__BackingField", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic));

            // Stores the constraint name under the relational annotation key, used as written,
            // casing included; naming style varies between the methods in this class.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Facturas_venta_centros");
            // The same object that AddForeignKey attached to declaringEntityType is handed back,
            // now carrying both navigations and the name.
            return runtimeForeignKey;
        }
        
        /// <summary>
        /// Links Fk_cuenta_banco_empresa to Cuentas_banco_empresa.Codigo. It passes no required
        /// argument, so unlike CreateForeignKey10 the key is not marked required.
        /// </summary>
        public static global::Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey11(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
        {
            // Same lookup and delete rule as the previous method: a one-column key matched against
            // Codigo, with ClientSetNull on delete.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_cuenta_banco_empresa") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: global::Microsoft.EntityFrameworkCore.DeleteBehavior.ClientSetNull);

            // Reference from the invoice to its Cuentas_banco_empresa row, read through the
            // property declared on Facturas_venta and its backing field.
            var fkNavNavigation = declaringEntityType.AddNavigation("Fk_cuenta_banco_empresaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(global::ZaldeVel.DataModels.Cuentas_banco_empresa),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Facturas_venta).GetProperty("Fk_cuenta_banco_empresaNavigation", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Facturas_venta).GetField("<Fk_cuenta_banco_empresaNavigation>k__BackingField", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic));

            // The collection on Cuentas_banco_empresa uses the plain name Facturas_venta, so that
            // class must declare an auto-property with exactly that name.
            var facturas_ventaNavigation = principalEntityType.AddNavigation("Facturas_venta",
                runtimeForeignKey,
                onDependent: false,
                typeof(global::System.Collections.Generic.ICollection<global::ZaldeVel.DataModels.Facturas_venta>),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Cuentas_banco_empresa).GetProperty("Facturas_venta", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Cuentas_banco_empresa).GetField("<Facturas_venta>k__BackingField", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic));

            // This constraint name starts with a lowercase facturas_venta, unlike most others
            // here, and is kept that way.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_facturas_venta_cuentas_banco_empresa");
            return runtimeForeignKey;
        }
        
        /// <summary>
        /// Links Fk_destinatario to Personas.Codigo, again optional and with ClientSetNull.
        /// </summary>
        public static global::Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey12(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
        {
            // For example, a Fk_destinatario of 12 resolves to the Personas entity whose Codigo is
            // 12 once both are loaded.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_destinatario") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: global::Microsoft.EntityFrameworkCore.DeleteBehavior.ClientSetNull);

            // Reference navigation typed Personas, taken from the Fk_destinatarioNavigation
            // property and its backing field on Facturas_venta.
            var fkNavNavigation = declaringEntityType.AddNavigation("Fk_destinatarioNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(global::ZaldeVel.DataModels.Personas),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Facturas_venta).GetProperty("Fk_destinatarioNavigation", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Facturas_venta).GetField("<Fk_destinatarioNavigation>k__BackingField", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic));

            // The inverse collection on Personas is named Facturas_ventaFk_destinatarioNavigation
            // rather than plain Facturas_venta. It is tied to this foreign key, so the string must
            // match that exact property on Personas.
            var facturas_ventaFk_destinatario = principalEntityType.AddNavigation("Facturas_ventaFk_destinatarioNavigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(global::System.Collections.Generic.ICollection<global::ZaldeVel.DataModels.Facturas_venta>),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Personas).GetProperty("Facturas_ventaFk_destinatarioNavigation", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Personas).GetField("<Facturas_ventaFk_destinatarioNavigation>k__BackingField", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic));

            // Constraint name for the destinatario relationship, kept exactly as written.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Facturas_venta_personas_destinatarios");
            return runtimeForeignKey;
        }
        
        /// <summary>
        /// Links Fk_direccion_destinatario to Personas_direcciones.Codigo. The pattern is the same
        /// as the other optional keys: no required flag and ClientSetNull.
        /// </summary>
        public static global::Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey13(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
        {
            // The principal key is found through Codigo on Personas_direcciones, so that type must
            // already have a key defined on that single property.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_direccion_destinatario") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: global::Microsoft.EntityFrameworkCore.DeleteBehavior.ClientSetNull);

            // Dependent-side reference typed Personas_direcciones; the property and backing field
            // names are built from the foreign key name plus Navigation.
            var fkNavNavigation = declaringEntityType.AddNavigation("Fk_direccion_destinatarioNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(global::ZaldeVel.DataModels.Personas_direcciones),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Facturas_venta).GetProperty("Fk_direccion_destinatarioNavigation", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Facturas_venta).GetField("<Fk_direccion_destinatarioNavigation>k__BackingField", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic));

            // As with Personas, the collection on Personas_direcciones carries a name tied to this
            // foreign key, Facturas_ventaFk_direccion_destinatarioNavigation, and both reflection
            // lookups use that name.
            var facturas_ventaFk_direccion_destinatario = principalEntityType.AddNavigation("Facturas_ventaFk_direccion_destinatarioNavigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(global::System.Collections.Generic.ICollection<global::ZaldeVel.DataModels.Facturas_venta>),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Personas_direcciones).GetProperty("Facturas_ventaFk_direccion_destinatarioNavigation", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Personas_direcciones).GetField("<Facturas_ventaFk_direccion_destinatarioNavigation>k__BackingField", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic));

            // Constraint name for the address relationship, kept exactly as written.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Facturas_venta_personas_direcciones_destinatarios");
            return runtimeForeignKey;
        }
        
        /// <summary>
        /// Links Fk_divisa_cliente to Divisas.Codigo as an optional relationship with
        /// ClientSetNull.
        /// </summary>
        public static global::Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey14(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_divisa_cliente") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: global::Microsoft.EntityFrameworkCore.DeleteBehavior.ClientSetNull);

            // Reference from the invoice to its Divisas row through Fk_divisa_clienteNavigation
            // and its backing field.
            var fkNavNavigation = declaringEntityType.AddNavigation("Fk_divisa_clienteNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(global::ZaldeVel.DataModels.Divisas),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Facturas_venta).GetProperty("Fk_divisa_clienteNavigation", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Facturas_venta).GetField("<Fk_divisa_clienteNavigation>k__BackingField", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic));

            // The collection on Divisas is named Facturas_ventaFk_divisa_clienteNavigation. A
            // loaded Divisas row lists, there, the invoices whose Fk_divisa_cliente equals its
            // Codigo.
            var facturas_ventaFk_divisa_cliente = principalEntityType.AddNavigation("Facturas_ventaFk_divisa_clienteNavigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(global::System.Collections.Generic.ICollection<global::ZaldeVel.DataModels.Facturas_venta>),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Divisas).GetProperty("Facturas_ventaFk_divisa_clienteNavigation", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Divisas).GetField("<Facturas_ventaFk_divisa_clienteNavigation>k__BackingField", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic));

            // Constraint name in this method uses a different word order from its foreign key
            // property name; both strings are kept as they are.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Facturas_venta_DivisasCliente");
            return runtimeForeignKey;
        }
        
        /// <summary>
        /// Links Fk_empresa to Empresas.Codigo, optional and with ClientSetNull.
        /// </summary>
        public static global::Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey15(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
        {
            // For example, an invoice with Fk_empresa 3 relates to the Empresas row with Codigo 3.
            // If that Empresas is deleted while both are tracked, EF sets the invoice's Fk_empresa
            // to null in memory.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_empresa") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: global::Microsoft.EntityFrameworkCore.DeleteBehavior.ClientSetNull);

            // Dependent-side reference typed Empresas, read through the Fk_empresaNavigation
            // property declared on Facturas_venta.
            var fkNavNavigation = declaringEntityType.AddNavigation("Fk_empresaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(global::ZaldeVel.DataModels.Empresas),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Facturas_venta).GetProperty("Fk_empresaNavigation", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Facturas_venta).GetField("<Fk_empresaNavigation>k__BackingField", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic));

            // The Empresas side uses the plain collection name Facturas_venta, looked up on
            // Empresas with the same DeclaredOnly, Instance and Public flags.
            var facturas_ventaNavigation = principalEntityType.AddNavigation("Facturas_venta",
                runtimeForeignKey,
                onDependent: false,
                typeof(global::System.Collections.Generic.ICollection<global::ZaldeVel.DataModels.Facturas_venta>),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Empresas).GetProperty("Facturas_venta", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Empresas).GetField("<Facturas_venta>k__BackingField", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic));

            // Constraint name for the Empresas relationship, kept exactly as written.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Facturas_venta_Empresas");
            return runtimeForeignKey;
        }
        
        /// <summary>
        /// Links Fk_escandallo to Escandallo_cabecera. It is the only method here whose principal
        /// key is Id instead of Codigo.
        /// </summary>
        public static global::Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey16(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
        {
            // Because the key is found through Id, Escandallo_cabecera must already have a key on
            // Id. Changing that type's key column also requires changing this string.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_escandallo") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Id") }),
                principalEntityType,
                deleteBehavior: global::Microsoft.EntityFrameworkCore.DeleteBehavior.ClientSetNull);

            // Reference navigation typed Escandallo_cabecera, backed by the auto-property field on
            // Facturas_venta.
            var fkNavNavigation = declaringEntityType.AddNavigation("Fk_escandalloNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(global::ZaldeVel.DataModels.Escandallo_cabecera),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Facturas_venta).GetProperty("Fk_escandalloNavigation", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Facturas_venta).GetField("<Fk_escandalloNavigation>k__BackingField", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic));

            // The inverse collection on Escandallo_cabecera is named Facturas_venta and typed
            // ICollection<Facturas_venta>.
            var facturas_ventaNavigation = principalEntityType.AddNavigation("Facturas_venta",
                runtimeForeignKey,
                onDependent: false,
                typeof(global::System.Collections.Generic.ICollection<global::ZaldeVel.DataModels.Facturas_venta>),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Escandallo_cabecera).GetProperty("Facturas_venta", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Escandallo_cabecera).GetField("<Facturas_venta>k__BackingField", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic));

            // Constraint name for the Escandallo_cabecera relationship, kept exactly as written.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Facturas_venta_Escandallo_cabecera");
            return runtimeForeignKey;
        }
        
        /// <summary>
        /// Links Fk_finca to Fincas.Codigo as an optional relationship with ClientSetNull.
        /// </summary>
        public static global::Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey17(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
        {
            // As in the other methods, a single foreign key property maps to a single principal
            // key property, so composite keys are not involved.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_finca") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: global::Microsoft.EntityFrameworkCore.DeleteBehavior.ClientSetNull);

            // Dependent-side reference typed Fincas, read through Fk_fincaNavigation and its
            // backing field on Facturas_venta.
            var fkNavNavigation = declaringEntityType.AddNavigation("Fk_fincaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(global::ZaldeVel.DataModels.Fincas),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Facturas_venta).GetProperty("Fk_fincaNavigation", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Facturas_venta).GetField("<Fk_fincaNavigation>k__BackingField", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic));

            // The collection on Fincas is named Facturas_venta. The string must match a property
            // declared directly on Fincas, not inherited from a base class.
            var facturas_venta = principalEntityType.AddNavigation("Facturas_venta",
                runtimeForeignKey,
                onDependent: false,
                typeof(global::System.Collections.Generic.ICollection<global::ZaldeVel.DataModels.Facturas_venta>),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Fincas).GetProperty("Facturas_venta", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Fincas).GetField("<Facturas_venta>k__BackingField", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic));

            // Constraint name for the Fincas relationship, kept exactly as written.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Facturas_venta_Fincas");
            return runtimeForeignKey;
        }
        
        /// <summary>
        /// Links Fk_incoterm to Incoterm.Codigo, optional and with ClientSetNull, following the
        /// same sequence as the methods above.
        /// </summary>
        public static global::Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey18(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
        {
            // Incoterm must already expose a key on Codigo, since FindKey only finds an existing
            // key.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_incoterm") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: global::Microsoft.EntityFrameworkCore.DeleteBehavior.ClientSetNull);

            // Reference from the invoice to its Incoterm row through Fk_incotermNavigation and the
            // backing field on Facturas_venta.
            var fkNavNavigation = declaringEntityType.AddNavigation("Fk_incotermNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(global::ZaldeVel.DataModels.Incoterm),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Facturas_venta).GetProperty("Fk_incotermNavigation", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Facturas_venta).GetField("<Fk_incotermNavigation>k__BackingField", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic));

            // The collection on Incoterm is named Facturas_venta. A loaded Incoterm row collects
            // the loaded invoices whose Fk_incoterm equals its Codigo.
            var Facturas_ventaNavigation = principalEntityType.AddNavigation("Facturas_venta",
                runtimeForeignKey,
                onDependent: false,
                typeof(global::System.Collections.Generic.ICollection<global::ZaldeVel.DataModels.Facturas_venta>),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Incoterm).GetProperty("Facturas_venta", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Incoterm).GetField("<Facturas_venta>k__BackingField", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic));

            // Constraint name for the Incoterm relationship; as in every method here, it is
            // attached after both navigations are in place.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Facturas_venta_Incoterm");
            // The finished key goes back to the caller, as in the eight methods before it.
            return runtimeForeignKey;
        }
    }
}
