/*
 * Describes to Entity Framework Core's runtime metadata the nine many-to-one relationships in
 * which a Facturas_venta row points to another entity through one of its columns. Each
 * CreateForeignKeyN method takes the Facturas_venta entity type as dependent and the target entity
 * type as principal. It links the dependent column to the principal's key, adds a reference
 * navigation on Facturas_venta and a collection navigation back on the principal, then names the
 * database constraint. Properties and keys must already exist on both entity types, because the
 * lookups are used without a null check.
 */
using ZaldeVel.DataModels;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Microsoft.EntityFrameworkCore.Metadata.Internal;
using Microsoft.EntityFrameworkCore.Storage;
using System.Reflection;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

#pragma warning disable 219, 612, 618
#nullable disable

namespace ZaldeVel.CompiledModels
{
    public partial class Facturas_ventaEntityType
    {
        /// <summary>
        /// Links Facturas_venta.Codigo_cliente to the key on Codigo of Personas and returns the new
        /// foreign key. CreateForeignKey4 adds a second relationship into Personas, which is why
        /// each collection on Personas carries a prefix naming its column.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey1(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // FindProperty and FindKey return null when nothing matches, and the ! operator only
            // silences the nullable warning. A renamed column, or a key defined on a different
            // property, therefore reaches AddForeignKey as null instead of failing at this lookup.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Codigo_cliente")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!,
                principalEntityType);
            // onDependent true puts this reference navigation on Facturas_venta, typed as the
            // single principal Personas. DeclaredOnly means the property and its auto-property
            // backing field must be declared on Facturas_venta itself, not inherited, or the
            // reflection lookup yields null.
            var codigo_clienteNavigation = declaringEntityType.AddNavigation("Codigo_clienteNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Personas),
                propertyInfo: typeof(Facturas_venta).GetProperty("Codigo_clienteNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Facturas_venta).GetField("<Codigo_clienteNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!);
            // The inverse side: onDependent false places an ICollection<Facturas_venta> on
            // Personas, so one person holds every invoice whose Codigo_cliente matches its Codigo.
            var facturas_ventaCodigo_clienteNavigation = principalEntityType.AddNavigation("Facturas_ventaCodigo_clienteNavigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Facturas_venta>),
                propertyInfo: typeof(Personas).GetProperty("Facturas_ventaCodigo_clienteNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Personas).GetField("<Facturas_ventaCodigo_clienteNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!);
            // Relational:Name sets the foreign key constraint name used in the database, so it
            // must match the name the schema actually uses.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Facturas_venta_Personas");
            // Returned so the caller can keep or further configure the key; the navigations are
            // reached through the entity types they were added to.
            return runtimeForeignKey;
        }

        /// <summary>
        /// Same steps as CreateForeignKey1, but links Codigo_direccion_envio to the Codigo key of
        /// Personas_direcciones. CreateForeignKey3 adds a second relationship to the same principal
        /// for the fiscal address.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey2(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Codigo_direccion_envio")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!,
                principalEntityType);
            var codigo_direccion_envioNavigation = declaringEntityType.AddNavigation("Codigo_direccion_envioNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Personas_direcciones),
                propertyInfo: typeof(Facturas_venta).GetProperty("Codigo_direccion_envioNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Facturas_venta).GetField("<Codigo_direccion_envioNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!);
            // Personas_direcciones receives two relationships from Facturas_venta, envio and
            // fiscal. Each collection name therefore embeds its column, which keeps
            // Facturas_ventaCodigo_direccion_envioNavigation distinct from the fiscal one.
            var facturas_ventaCodigo_direccion_envioNavigation = principalEntityType.AddNavigation("Facturas_ventaCodigo_direccion_envioNavigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Facturas_venta>),
                propertyInfo: typeof(Personas_direcciones).GetProperty("Facturas_ventaCodigo_direccion_envioNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Personas_direcciones).GetField("<Facturas_ventaCodigo_direccion_envioNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!);
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Facturas_venta_Personas_direccionesEnvio");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Codigo_direccion_fiscal to Personas_direcciones.Codigo. An invoice can thus refer
        /// to two different address rows, or to the same row through both columns, and each link is
        /// tracked by its own foreign key.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey3(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Codigo_direccion_fiscal")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!,
                principalEntityType);
            var codigo_direccion_fiscalNavigation = declaringEntityType.AddNavigation("Codigo_direccion_fiscalNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Personas_direcciones),
                propertyInfo: typeof(Facturas_venta).GetProperty("Codigo_direccion_fiscalNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Facturas_venta).GetField("<Codigo_direccion_fiscalNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!);
            var facturas_ventaCodigo_direccion_fiscalNavigation = principalEntityType.AddNavigation("Facturas_ventaCodigo_direccion_fiscalNavigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Facturas_venta>),
                propertyInfo: typeof(Personas_direcciones).GetProperty("Facturas_ventaCodigo_direccion_fiscalNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Personas_direcciones).GetField("<Facturas_ventaCodigo_direccion_fiscalNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!);
            // This constraint name differs from CreateForeignKey2's only in its suffix, which
            // keeps the two keys between the same pair of tables distinguishable in the database.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Facturas_venta_Personas_direccionesFiscal");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Codigo_transportista to Personas.Codigo, the second relationship into Personas
        /// beside the client one in CreateForeignKey1.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey4(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Codigo_transportista")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!,
                principalEntityType);
            var codigo_transportistaNavigation = declaringEntityType.AddNavigation("Codigo_transportistaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Personas),
                propertyInfo: typeof(Facturas_venta).GetProperty("Codigo_transportistaNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Facturas_venta).GetField("<Codigo_transportistaNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!);
            // This collection sits on Personas beside Facturas_ventaCodigo_clienteNavigation. A
            // Personas row acting as both client and carrier on one invoice appears in both
            // collections.
            var facturas_ventaCodigo_transportistaNavigation = principalEntityType.AddNavigation("Facturas_ventaCodigo_transportistaNavigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Facturas_venta>),
                propertyInfo: typeof(Personas).GetProperty("Facturas_ventaCodigo_transportistaNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Personas).GetField("<Facturas_ventaCodigo_transportistaNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!);
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Facturas_venta_Transportista");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links the Divisa column to the Codigo key of Divisas.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey5(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Divisa")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!,
                principalEntityType);
            var divisaNavigation = declaringEntityType.AddNavigation("DivisaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Divisas),
                propertyInfo: typeof(Facturas_venta).GetProperty("DivisaNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Facturas_venta).GetField("<DivisaNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!);
            // The collection on Divisas keeps the column-prefixed naming, although only this one
            // relationship to Divisas is built here.
            var facturas_ventaDivisaNavigation = principalEntityType.AddNavigation("Facturas_ventaDivisaNavigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Facturas_venta>),
                propertyInfo: typeof(Divisas).GetProperty("Facturas_ventaDivisaNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Divisas).GetField("<Facturas_ventaDivisaNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!);
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Facturas_venta_Divisas");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Fk_articulo_actuacion to Articulos.Codigo. From this method on, each principal's
        /// collection is simply named Facturas_venta.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey6(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_articulo_actuacion")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!,
                principalEntityType);
            var fk_articulo_actuacionNavigation = declaringEntityType.AddNavigation("Fk_articulo_actuacionNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Articulos),
                propertyInfo: typeof(Facturas_venta).GetProperty("Fk_articulo_actuacionNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Facturas_venta).GetField("<Fk_articulo_actuacionNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!);
            // Articulos must declare a public Facturas_venta property with an auto-property
            // backing field for both reflection lookups to find something.
            var facturas_venta = principalEntityType.AddNavigation("Facturas_venta",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Facturas_venta>),
                propertyInfo: typeof(Articulos).GetProperty("Facturas_venta", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Articulos).GetField("<Facturas_venta>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!);
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Facturas_venta_Articulos_actuacion");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Fk_buzon_documentos to buzon_documento. This is the only method here whose
        /// principal key is on a property named id rather than Codigo.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey7(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // DeleteBehavior.SetNull is passed only for this key; the other eight keep
            // AddForeignKey's default. With SetNull, deleting a buzon_documento that EF Core is
            // tracking clears Fk_buzon_documentos on its tracked invoices instead of deleting
            // them, so that column has to accept null.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_buzon_documentos")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("id")! })!,
                principalEntityType,
                deleteBehavior: DeleteBehavior.SetNull);
            var fk_buzon_documentosNavigation = declaringEntityType.AddNavigation("Fk_buzon_documentosNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(buzon_documento),
                propertyInfo: typeof(Facturas_venta).GetProperty("Fk_buzon_documentosNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Facturas_venta).GetField("<Fk_buzon_documentosNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!);
            // buzon_documento's collection is named Facturas_venta, like those on Articulos,
            // Asientos_cuentas_contables and Campañas. The names do not clash because each
            // navigation belongs to a different principal entity type.
            var facturas_venta = principalEntityType.AddNavigation("Facturas_venta",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Facturas_venta>),
                propertyInfo: typeof(buzon_documento).GetProperty("Facturas_venta", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(buzon_documento).GetField("<Facturas_venta>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!);
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Facturas_venta_buzon_documento");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Fk_c_contable_integrada to Asientos_cuentas_contables.Codigo.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey8(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_c_contable_integrada")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!,
                principalEntityType);
            var fk_c_contable_integradaNavigation = declaringEntityType.AddNavigation("Fk_c_contable_integradaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Asientos_cuentas_contables),
                propertyInfo: typeof(Facturas_venta).GetProperty("Fk_c_contable_integradaNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Facturas_venta).GetField("<Fk_c_contable_integradaNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!);
            var facturas_venta = principalEntityType.AddNavigation("Facturas_venta",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Facturas_venta>),
                propertyInfo: typeof(Asientos_cuentas_contables).GetProperty("Facturas_venta", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Asientos_cuentas_contables).GetField("<Facturas_venta>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!);
            // This constraint name repeats the dependent column name rather than the principal
            // table name, unlike most of the others.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Facturas_venta_Fk_c_contable_integrada");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Fk_campana to the Codigo key of Campañas. The type name contains ñ while the
        /// column and navigation names use a plain n, so each lookup must use its spelling exactly
        /// as shown.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey9(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_campana")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!,
                principalEntityType);
            var fk_campanaNavigation = declaringEntityType.AddNavigation("Fk_campanaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Campañas),
                propertyInfo: typeof(Facturas_venta).GetProperty("Fk_campanaNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Facturas_venta).GetField("<Fk_campanaNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!);
            var facturas_venta = principalEntityType.AddNavigation("Facturas_venta",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Facturas_venta>),
                propertyInfo: typeof(Campañas).GetProperty("Facturas_venta", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Campañas).GetField("<Facturas_venta>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!);
            // Last of the nine keys. Every method follows the same steps: foreign key, dependent
            // navigation, principal collection, then constraint name.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Facturas_venta_Campañas");
            return runtimeForeignKey;
        }
    }
}
