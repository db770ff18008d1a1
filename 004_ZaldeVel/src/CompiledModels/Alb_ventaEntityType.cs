/*
 * Registers the foreign keys from Alb_venta to other entity types in an Entity Framework Core
 * runtime model, one static method per relationship. Each method makes the same three calls:
 * AddForeignKey ties an Alb_venta property to the principal's key, AddNavigation adds a reference
 * on Alb_venta and a collection on the principal, and AddAnnotation records the constraint name.
 * The methods share no state; each works only on the two RuntimeEntityType objects passed in. The
 * caller must pass Alb_venta as the declaring type and the matching principal type, and both must
 * already hold the named properties and keys.
 */
using System.Reflection;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Storage;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using ZaldeVel.DataModels;

#pragma warning disable 219, 612, 618
#nullable disable

namespace ZaldeVel.CompiledModels
{
    public partial class Alb_ventaEntityType
    {
        /// <summary>
        /// Links Alb_venta.Codigo_cliente to the Codigo key of Personas, so many Alb_venta rows can
        /// point to one Personas row or to none.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey1(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // The `!` after FindProperty and FindKey only silences nullable warnings and adds no
            // runtime check, so "Codigo_cliente" and the Personas key on "Codigo" must be
            // registered before this call. ClientSetNull with required: false means the column may
            // be null, and when a Personas row is deleted EF nulls the key only on dependents it
            // is tracking, with no database-side action. unique: false makes the principal side a
            // collection.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Codigo_cliente")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!, principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                unique: false,
                required: false,
                requiredDependent: false,
                ownership: false);

            // onDependent: true puts this reference on Alb_venta. EF gets both the public property
            // and the hidden field behind the auto-property, so it can set the value through the
            // field without calling the setter. DeclaredOnly limits the lookup to members declared
            // on Alb_venta itself, not inherited ones.
            var navigation = declaringEntityType.AddNavigation("Codigo_clienteNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(ZaldeVel.DataModels.Personas),
                propertyInfo: typeof(ZaldeVel.DataModels.Alb_venta).GetProperty("Codigo_clienteNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Alb_venta).GetField("<Codigo_clienteNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // Personas gets a second Alb_venta collection from CreateForeignKey4, so each
            // collection carries the foreign key name in its own name to keep the two
            // relationships apart. Renaming either property on Personas means changing the string
            // here and the backing-field name too.
            var navigation2 = principalEntityType.AddNavigation("Alb_ventaCodigo_clienteNavigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(System.Collections.Generic.ICollection<ZaldeVel.DataModels.Alb_venta>),
                propertyInfo: typeof(ZaldeVel.DataModels.Personas).GetProperty("Alb_ventaCodigo_clienteNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Personas).GetField("<Alb_ventaCodigo_clienteNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // Relational providers use this name for the constraint in the database, so it must
            // match the existing constraint name.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Alb_venta_Personas");

            // The same key instance that both navigations were attached to is returned to the
            // caller.
            return runtimeForeignKey;
        }

        /// <summary>
        /// Same shape as CreateForeignKey1, but links Codigo_direccion_envio to the Codigo key of
        /// Personas_direcciones, again optional and many-to-one.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey2(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Codigo_direccion_envio")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!, principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                unique: false,
                required: false,
                requiredDependent: false,
                ownership: false);

            var navigation = declaringEntityType.AddNavigation("Codigo_direccion_envioNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(ZaldeVel.DataModels.Personas_direcciones),
                propertyInfo: typeof(ZaldeVel.DataModels.Alb_venta).GetProperty("Codigo_direccion_envioNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Alb_venta).GetField("<Codigo_direccion_envioNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // Personas_direcciones is the principal for two keys, this one and
            // Codigo_direccion_fiscal, so its collection here is named after the envio key and
            // stays distinct from the fiscal one added in CreateForeignKey3.
            var navigation2 = principalEntityType.AddNavigation("Alb_ventaCodigo_direccion_envioNavigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(System.Collections.Generic.ICollection<ZaldeVel.DataModels.Alb_venta>),
                propertyInfo: typeof(ZaldeVel.DataModels.Personas_direcciones).GetProperty("Alb_ventaCodigo_direccion_envioNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Personas_direcciones).GetField("<Alb_ventaCodigo_direccion_envioNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // The constraint name differs from the fiscal one only in its suffix; the two must not
            // collide, because both point to the same principal table.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Alb_venta_Personas_direccionesEnvio");

            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Codigo_direccion_fiscal to the same Personas_direcciones key as CreateForeignKey2.
        /// Alb_venta therefore holds two independent optional references to that type, one for each
        /// column.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey3(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Codigo_direccion_fiscal")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!, principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                unique: false,
                required: false,
                requiredDependent: false,
                ownership: false);

            var navigation = declaringEntityType.AddNavigation("Codigo_direccion_fiscalNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(ZaldeVel.DataModels.Personas_direcciones),
                propertyInfo: typeof(ZaldeVel.DataModels.Alb_venta).GetProperty("Codigo_direccion_fiscalNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Alb_venta).GetField("<Codigo_direccion_fiscalNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // The second collection on Personas_direcciones, holding only the Alb_venta rows whose
            // Codigo_direccion_fiscal matches.
            var navigation2 = principalEntityType.AddNavigation("Alb_ventaCodigo_direccion_fiscalNavigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(System.Collections.Generic.ICollection<ZaldeVel.DataModels.Alb_venta>),
                propertyInfo: typeof(ZaldeVel.DataModels.Personas_direcciones).GetProperty("Alb_ventaCodigo_direccion_fiscalNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Personas_direcciones).GetField("<Alb_ventaCodigo_direccion_fiscalNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Alb_venta_Personas_direccionesFiscal");

            return runtimeForeignKey;
        }

        /// <summary>
        /// The second key from Alb_venta to Personas, via Codigo_transportista. A single Personas
        /// row can show up in both its Codigo_cliente and its Codigo_transportista collection.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey4(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Codigo_transportista")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!, principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                unique: false,
                required: false,
                requiredDependent: false,
                ownership: false);

            var navigation = declaringEntityType.AddNavigation("Codigo_transportistaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(ZaldeVel.DataModels.Personas),
                propertyInfo: typeof(ZaldeVel.DataModels.Alb_venta).GetProperty("Codigo_transportistaNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Alb_venta).GetField("<Codigo_transportistaNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // Named after the transportista key so it does not clash with
            // Alb_ventaCodigo_clienteNavigation on the same Personas type.
            var navigation2 = principalEntityType.AddNavigation("Alb_ventaCodigo_transportistaNavigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(System.Collections.Generic.ICollection<ZaldeVel.DataModels.Alb_venta>),
                propertyInfo: typeof(ZaldeVel.DataModels.Personas).GetProperty("Alb_ventaCodigo_transportistaNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Personas).GetField("<Alb_ventaCodigo_transportistaNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // This constraint name does not follow the table-based pattern of the others; it must
            // match the database as written.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Alb_venta_Transportista");

            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Divisa to the Codigo key of Divisas, optional and many-to-one with ClientSetNull.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey5(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Divisa")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!, principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                unique: false,
                required: false,
                requiredDependent: false,
                ownership: false);

            var navigation = declaringEntityType.AddNavigation("DivisaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(ZaldeVel.DataModels.Divisas),
                propertyInfo: typeof(ZaldeVel.DataModels.Alb_venta).GetProperty("DivisaNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Alb_venta).GetField("<DivisaNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // Divisas is the principal for only this key from Alb_venta, so its collection can
            // simply be called "Alb_venta". If a second key to Divisas were added, the names would
            // have to differ as they do on Personas.
            var navigation2 = principalEntityType.AddNavigation("Alb_venta",
                runtimeForeignKey,
                onDependent: false,
                typeof(System.Collections.Generic.ICollection<ZaldeVel.DataModels.Alb_venta>),
                propertyInfo: typeof(ZaldeVel.DataModels.Divisas).GetProperty("Alb_venta", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Divisas).GetField("<Alb_venta>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Alb_venta_Divisas");

            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Fk_articulo_actuacion to the Codigo key of Articulos, optional and many-to-one.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey6(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_articulo_actuacion")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!, principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                unique: false,
                required: false,
                requiredDependent: false,
                ownership: false);

            var navigation = declaringEntityType.AddNavigation("Fk_articulo_actuacionNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(ZaldeVel.DataModels.Articulos),
                propertyInfo: typeof(ZaldeVel.DataModels.Alb_venta).GetProperty("Fk_articulo_actuacionNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Alb_venta).GetField("<Fk_articulo_actuacionNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            var navigation2 = principalEntityType.AddNavigation("Alb_venta",
                runtimeForeignKey,
                onDependent: false,
                typeof(System.Collections.Generic.ICollection<ZaldeVel.DataModels.Alb_venta>),
                propertyInfo: typeof(ZaldeVel.DataModels.Articulos).GetProperty("Alb_venta", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Articulos).GetField("<Alb_venta>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // The database constraint name for the Articulos key.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Alb_venta_Articulos_actuacion");

            return runtimeForeignKey;
        }

        /// <summary>
        /// Unlike the earlier methods, the principal key here is on the Calidad property "Id", not
        /// "Codigo", so the key lookup must use that name.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey7(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // FindKey looks for a key made up of exactly this one property, so Calidad must have a
            // single-property key on "Id" already registered.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_calidad")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Id")! })!, principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                unique: false,
                required: false,
                requiredDependent: false,
                ownership: false);

            var navigation = declaringEntityType.AddNavigation("Fk_calidadNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(ZaldeVel.DataModels.Calidad),
                propertyInfo: typeof(ZaldeVel.DataModels.Alb_venta).GetProperty("Fk_calidadNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Alb_venta).GetField("<Fk_calidadNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            var navigation2 = principalEntityType.AddNavigation("Alb_venta",
                runtimeForeignKey,
                onDependent: false,
                typeof(System.Collections.Generic.ICollection<ZaldeVel.DataModels.Alb_venta>),
                propertyInfo: typeof(ZaldeVel.DataModels.Calidad).GetProperty("Alb_venta", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Calidad).GetField("<Alb_venta>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Alb_venta_Calidad");

            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Fk_carga_descarga to the Id key of Cargas_descargas.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey8(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // The only SetNull among these keys: when a Cargas_descargas row is deleted, the
            // database itself is expected to set Fk_carga_descarga to null on every matching row,
            // not just EF on rows it tracks. Turning this into ClientSetNull would leave untracked
            // rows pointing to a missing principal unless the database rule is kept.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_carga_descarga")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Id")! })!, principalEntityType,
                deleteBehavior: DeleteBehavior.SetNull,
                unique: false,
                required: false,
                requiredDependent: false,
                ownership: false);

            var navigation = declaringEntityType.AddNavigation("Fk_carga_descargaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(ZaldeVel.DataModels.Cargas_descargas),
                propertyInfo: typeof(ZaldeVel.DataModels.Alb_venta).GetProperty("Fk_carga_descargaNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Alb_venta).GetField("<Fk_carga_descargaNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            var navigation2 = principalEntityType.AddNavigation("Alb_venta",
                runtimeForeignKey,
                onDependent: false,
                typeof(System.Collections.Generic.ICollection<ZaldeVel.DataModels.Alb_venta>),
                propertyInfo: typeof(ZaldeVel.DataModels.Cargas_descargas).GetProperty("Alb_venta", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Cargas_descargas).GetField("<Alb_venta>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Alb_venta_Cargas_descargas");

            return runtimeForeignKey;
        }

        /// <summary>
        /// The only required key here: every Alb_venta must refer to a Centros row through
        /// Fk_centro.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey9(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // required: true makes the principal mandatory, but the delete behavior stays
            // ClientSetNull, so deleting a Centros row that still has Alb_venta rows leaves it to
            // the database to reject or allow, with no cascade configured here.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_centro")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!, principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                unique: false,
                required: true,
                requiredDependent: false,
                ownership: false);

            // The reference is set up like the optional ones; only the key's required flag
            // differs, not the navigation.
            var navigation = declaringEntityType.AddNavigation("Fk_centroNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(ZaldeVel.DataModels.Centros),
                propertyInfo: typeof(ZaldeVel.DataModels.Alb_venta).GetProperty("Fk_centroNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Alb_venta).GetField("<Fk_centroNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // Centros has only this key from Alb_venta, so its collection takes the plain name
            // "Alb_venta".
            var navigation2 = principalEntityType.AddNavigation("Alb_venta",
                runtimeForeignKey,
                onDependent: false,
                typeof(System.Collections.Generic.ICollection<ZaldeVel.DataModels.Alb_venta>),
                propertyInfo: typeof(ZaldeVel.DataModels.Centros).GetProperty("Alb_venta", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Centros).GetField("<Alb_venta>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // The constraint name uses lowercase "centros" and must match the database exactly as
            // written.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Alb_venta_centros");

            return runtimeForeignKey;
        }
    }
}
