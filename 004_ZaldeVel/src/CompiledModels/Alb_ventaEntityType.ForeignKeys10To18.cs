/*
 * Builds nine foreign-key relationships from Alb_venta to other entity types inside an Entity
 * Framework Core runtime model. Each CreateForeignKeyN method receives the dependent entity type
 * (Alb_venta) and the principal entity type, both already built. It links one Alb_venta property
 * to a single-property key on the principal, adds a reference navigation on Alb_venta and a
 * collection navigation back on the principal, and sets the constraint name. All lookups are by
 * string, so the named properties and keys must already exist on both entity types before any of
 * these methods runs.
 */
using System.Collections.Generic;
using System.Reflection;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Internal;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Conventions;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using ZaldeVel.DataModels;

#pragma warning disable 219, 612, 618
#nullable enable

namespace ZaldeVel.CompiledModels
{
    public partial class Alb_ventaEntityType
    {
        /// <summary>
        /// Relates Alb_venta.Fk_cierre_caja to the Id key of Cierres_caja. The principal argument
        /// must be the Cierres_caja entity type, because the inverse navigation below reflects over
        /// the Cierres_caja CLR type.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey10(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // FindProperty and FindKey return null when a name is not found, and the ! operators
            // only silence nullable warnings. A renamed property therefore fails further on, not
            // at this lookup. ClientSetNull means that when a tracked principal is deleted, EF
            // Core itself sets this foreign key to null on loaded dependents instead of relying on
            // a database cascade.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_cierre_caja")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Id")! })!,
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull);

            // With onDependent: true, this becomes the single-valued navigation on Alb_venta. The
            // angle-bracket name is the auto-property backing field, which EF can read and write
            // directly. DeclaredOnly limits both reflection lookups to members declared on
            // Alb_venta itself, so an inherited property would not be found.
            var cierres_cajaNavigationBase = declaringEntityType.AddNavigation("Fk_cierre_cajaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Cierres_caja),
                propertyInfo: typeof(Alb_venta).GetProperty("Fk_cierre_cajaNavigation", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(Alb_venta).GetField("<Fk_cierre_cajaNavigation>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance));
            // Adds the inverse side. onDependent: false together with ICollection<Alb_venta> gives
            // each Cierres_caja a collection of its Alb_venta rows, tied to the same foreign-key
            // object so fix-up keeps both ends consistent.
            var alb_ventaNavigationBase = principalEntityType.AddNavigation("Alb_venta",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Alb_venta>),
                propertyInfo: typeof(Cierres_caja).GetProperty("Alb_venta", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(Cierres_caja).GetField("<Alb_venta>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance));

            // Gives the relational provider an explicit constraint name for this key instead of
            // one derived by convention.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Alb_venta_Cierres_caja");

            // Returns the same instance that was just attached to the dependent entity type.
            return runtimeForeignKey;
        }

        /// <summary>
        /// Fk_cuenta_banco_empresa points at the Codigo key of Cuentas_banco_empresa rather than an
        /// Id. The principal must declare a key made of exactly that one property.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey11(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // FindKey matches the whole property list, so a composite key that merely includes
            // Codigo would not be returned here.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_cuenta_banco_empresa")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!,
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull);

            // The reference navigation is typed Cuentas_banco_empresa. Both the property and its
            // backing field must exist on Alb_venta under these exact names; otherwise GetProperty
            // and GetField return null.
            var cuentas_banco_empresaNavigationBase = declaringEntityType.AddNavigation("Fk_cuenta_banco_empresaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Cuentas_banco_empresa),
                propertyInfo: typeof(Alb_venta).GetProperty("Fk_cuenta_banco_empresaNavigation", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(Alb_venta).GetField("<Fk_cuenta_banco_empresaNavigation>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance));
            // This collection is again named Alb_venta, as on the other principals. A navigation
            // name only has to be unique within its own entity type.
            var alb_ventaNavigationBase = principalEntityType.AddNavigation("Alb_venta",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Alb_venta>),
                propertyInfo: typeof(Cuentas_banco_empresa).GetProperty("Alb_venta", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(Cuentas_banco_empresa).GetField("<Alb_venta>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance));

            // The constraint name is passed through exactly as written, including its lower-case
            // table part.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Alb_venta_cuentas_banco_empresa");

            // The caller receives the key so it can be tracked alongside the other relationships
            // of Alb_venta.
            return runtimeForeignKey;
        }

        /// <summary>
        /// Relates Alb_venta.Fk_destinatario to the Codigo key of Personas.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey12(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // As in every method here, the dependent side is a single property paired with a
            // single principal key property. Both arrays have length one, and the two must line up
            // by position and compatible type.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_destinatario")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!,
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull);

            // Registers the reference to the Personas row on Alb_venta through
            // Fk_destinatarioNavigation and its backing field.
            var personasNavigationBase = declaringEntityType.AddNavigation("Fk_destinatarioNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Personas),
                propertyInfo: typeof(Alb_venta).GetProperty("Fk_destinatarioNavigation", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(Alb_venta).GetField("<Fk_destinatarioNavigation>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance));
            // On Personas the collection is called Alb_ventaFk_destinatarioNavigation, not
            // Alb_venta. The string must match the Personas property exactly, and the
            // backing-field name is built from that same string.
            var alb_ventaFk_destinatarioNavigationBase = principalEntityType.AddNavigation("Alb_ventaFk_destinatarioNavigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Alb_venta>),
                propertyInfo: typeof(Personas).GetProperty("Alb_ventaFk_destinatarioNavigation", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(Personas).GetField("<Alb_ventaFk_destinatarioNavigation>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance));

            // Sets the constraint name for the destinatario relationship.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Alb_venta_personas_destinatarios");

            // Returns the finished key after both navigations and the annotation are in place.
            return runtimeForeignKey;
        }

        /// <summary>
        /// Relates Alb_venta.Fk_direccion_destinatario to the Codigo key of Personas_direcciones.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey13(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // The key lookup runs against the Personas_direcciones entity type passed in, not
            // against Personas, even though the names are similar.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_direccion_destinatario")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!,
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull);

            // Adds the reference navigation from Alb_venta to its Personas_direcciones row.
            var personas_direccionesNavigationBase = declaringEntityType.AddNavigation("Fk_direccion_destinatarioNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Personas_direcciones),
                propertyInfo: typeof(Alb_venta).GetProperty("Fk_direccion_destinatarioNavigation", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(Alb_venta).GetField("<Fk_direccion_destinatarioNavigation>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance));
            // Like the Personas case, this collection uses a name specific to the relationship,
            // Alb_ventaFk_direccion_destinatarioNavigation. Renaming the CLR property means
            // changing both strings here.
            var alb_ventaFk_direccion_destinatarioNavigationBase = principalEntityType.AddNavigation("Alb_ventaFk_direccion_destinatarioNavigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Alb_venta>),
                propertyInfo: typeof(Personas_direcciones).GetProperty("Alb_ventaFk_direccion_destinatarioNavigation", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(Personas_direcciones).GetField("<Alb_ventaFk_direccion_destinatarioNavigation>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance));

            // Sets the constraint name for the address relationship.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Alb_venta_personas_direcciones_destinatarios");

            return runtimeForeignKey;
        }

        /// <summary>
        /// Relates Alb_venta.Fk_empresa to the Codigo key of Empresas.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey14(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // For example, an Alb_venta whose Fk_empresa is 5 resolves to the Empresas row whose
            // Codigo is 5. Where the property allows null, a null value means there is no related
            // Empresas row.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_empresa")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!,
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull);

            // Adds the reference navigation to Empresas on Alb_venta.
            var empresasNavigationBase = declaringEntityType.AddNavigation("Fk_empresaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Empresas),
                propertyInfo: typeof(Alb_venta).GetProperty("Fk_empresaNavigation", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(Alb_venta).GetField("<Fk_empresaNavigation>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance));
            // Adds the collection on Empresas that gathers every Alb_venta with a matching
            // Fk_empresa.
            var alb_ventaNavigationBase = principalEntityType.AddNavigation("Alb_venta",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Alb_venta>),
                propertyInfo: typeof(Empresas).GetProperty("Alb_venta", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(Empresas).GetField("<Alb_venta>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance));

            // Sets the constraint name for the Empresas relationship.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Alb_venta_Empresas");

            return runtimeForeignKey;
        }

        /// <summary>
        /// Relates Alb_venta.Fk_escandallo to the Id key of Escandallo_cabecera.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey15(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // Only the key property name differs from the Codigo-based methods; the call shape is
            // the same.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_escandallo")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Id")! })!,
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull);

            // Adds the reference navigation typed Escandallo_cabecera on Alb_venta.
            var escandallo_cabeceraNavigationBase = declaringEntityType.AddNavigation("Fk_escandalloNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Escandallo_cabecera),
                propertyInfo: typeof(Alb_venta).GetProperty("Fk_escandalloNavigation", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(Alb_venta).GetField("<Fk_escandalloNavigation>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance));
            // Adds the collection named Alb_venta on Escandallo_cabecera.
            var alb_ventaNavigationBase = principalEntityType.AddNavigation("Alb_venta",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Alb_venta>),
                propertyInfo: typeof(Escandallo_cabecera).GetProperty("Alb_venta", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(Escandallo_cabecera).GetField("<Alb_venta>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance));

            // Sets the constraint name for the Escandallo_cabecera relationship.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Alb_venta_Escandallo_cabecera");

            return runtimeForeignKey;
        }

        /// <summary>
        /// Relates Alb_venta.Fk_finca to the Codigo key of Fincas.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey16(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_finca")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!,
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull);

            // Adds the reference navigation typed Fincas on Alb_venta.
            var fincasNavigationBase = declaringEntityType.AddNavigation("Fk_fincaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Fincas),
                propertyInfo: typeof(Alb_venta).GetProperty("Fk_fincaNavigation", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(Alb_venta).GetField("<Fk_fincaNavigation>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance));
            // Adds the collection on Fincas bound to the same foreign key.
            var alb_ventaNavigationBase = principalEntityType.AddNavigation("Alb_venta",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Alb_venta>),
                propertyInfo: typeof(Fincas).GetProperty("Alb_venta", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(Fincas).GetField("<Alb_venta>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance));

            // Sets the constraint name for the Fincas relationship.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Alb_venta_Fincas");

            return runtimeForeignKey;
        }

        /// <summary>
        /// Relates Alb_venta.Fk_hoja_carga_cabecera to the Id key of Hoja_carga_cabecera.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey17(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_hoja_carga_cabecera")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Id")! })!,
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull);

            // Adds the reference navigation typed Hoja_carga_cabecera on Alb_venta.
            var hoja_carga_cabeceraNavigationBase = declaringEntityType.AddNavigation("Fk_hoja_carga_cabeceraNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Hoja_carga_cabecera),
                propertyInfo: typeof(Alb_venta).GetProperty("Fk_hoja_carga_cabeceraNavigation", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(Alb_venta).GetField("<Fk_hoja_carga_cabeceraNavigation>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance));
            // Adds the collection named Alb_venta on Hoja_carga_cabecera.
            var alb_ventaNavigationBase = principalEntityType.AddNavigation("Alb_venta",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Alb_venta>),
                propertyInfo: typeof(Hoja_carga_cabecera).GetProperty("Alb_venta", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(Hoja_carga_cabecera).GetField("<Alb_venta>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance));

            // Sets the constraint name for the Hoja_carga_cabecera relationship.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Alb_venta_hoja_carga_cabecera");

            return runtimeForeignKey;
        }

        /// <summary>
        /// Relates Alb_venta.Fk_incoterm to the Codigo key of Incoterm, using the same
        /// ClientSetNull delete behavior as the other relationships here.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey18(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_incoterm")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!,
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull);

            // Adds the reference navigation typed Incoterm on Alb_venta.
            var incotermNavigationBase = declaringEntityType.AddNavigation("Fk_incotermNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Incoterm),
                propertyInfo: typeof(Alb_venta).GetProperty("Fk_incotermNavigation", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(Alb_venta).GetField("<Fk_incotermNavigation>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance));
            // Adds the collection named Alb_venta on Incoterm.
            var alb_ventaNavigationBase = principalEntityType.AddNavigation("Alb_venta",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Alb_venta>),
                propertyInfo: typeof(Incoterm).GetProperty("Alb_venta", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(Incoterm).GetField("<Alb_venta>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance));

            // Sets the constraint name for the Incoterm relationship.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Alb_venta_Incoterm");

            // Returns the last of the nine keys built in this part of the class.
            return runtimeForeignKey;
        }
    }
}
