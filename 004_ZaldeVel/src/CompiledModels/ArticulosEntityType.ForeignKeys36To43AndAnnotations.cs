/*
 * Builds eight foreign keys from Articulos to its lookup entities, plus the table-mapping
 * annotations for Articulos, in a precompiled Entity Framework Core model. Each CreateForeignKeyNN
 * method takes the Articulos entity type as dependent and a lookup entity type as principal. It
 * adds an optional many-to-one key on one Articulos column, wires a reference navigation on
 * Articulos and a collection navigation back on the principal, and names the database constraint.
 * The methods look up properties and principal keys that must already exist on both entity types,
 * so they have to run after those are built. CreateAnnotations is independent of the keys and sets
 * only table-level relational metadata.
 */
using System.Collections.Generic;
using System.Reflection;
using ZaldeVel.DataModels;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;

#nullable disable

namespace ZaldeVel.CompiledModels
{
    public partial class ArticulosEntityType
    {
        /// <summary>
        /// Used to find navigation properties. DeclaredOnly limits the search to members declared
        /// on the named class itself, so a same-named inherited property is not picked up and
        /// GetProperty returns null instead.
        /// </summary>
        private const BindingFlags PublicInstance = BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public;
        /// <summary>
        /// Used to find auto-property backing fields, which are private instance fields named
        /// &lt;Property&gt;k__BackingField. GetField returns null if the class has no field with
        /// that exact name.
        /// </summary>
        private const BindingFlags PrivateInstance = BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic;

        /// <summary>
        /// Links Articulos.Fk_serie_ped_venta to the key on Series_pedidos_venta.Serie. That key is
        /// found by its property list, so it must be defined on the principal before this call. The
        /// four false flags make the key non-unique, optional, not required on the dependent side
        /// and not an ownership, which is why the principal side gets a collection.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey36(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // With ClientSetNull, deleting a tracked Series_pedidos_venta makes EF Core set
            // Fk_serie_ped_venta to null on the tracked Articulos that point to it, rather than
            // deleting them.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(
                new[] { declaringEntityType.FindProperty("Fk_serie_ped_venta") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Serie") }),
                principalEntityType,
                DeleteBehavior.ClientSetNull,
                false, false, false, false);

            // true places this navigation on the dependent side. PreferField makes EF Core read
            // and write through the backing field where it can, bypassing the property accessors.
            // The trailing false and true mean it is not eager loaded and lazy loading stays
            // enabled for it.
            declaringEntityType.AddNavigation("Fk_serie_ped_ventaNavigation",
                runtimeForeignKey,
                true,
                typeof(Series_pedidos_venta),
                typeof(Articulos).GetProperty("Fk_serie_ped_ventaNavigation", PublicInstance),
                typeof(Articulos).GetField("<Fk_serie_ped_ventaNavigation>k__BackingField", PrivateInstance),
                PropertyAccessMode.PreferField,
                false,
                true);

            // Inverse side of the same key: false marks it as the principal side, and its type is
            // a collection because many Articulos can share one serie. CreateForeignKey43 also
            // uses the name Articulos, but on Tipos_secciones, so the two do not clash.
            principalEntityType.AddNavigation("Articulos",
                runtimeForeignKey,
                false,
                typeof(ICollection<Articulos>),
                typeof(Series_pedidos_venta).GetProperty("Articulos", PublicInstance),
                typeof(Series_pedidos_venta).GetField("<Articulos>k__BackingField", PrivateInstance),
                PropertyAccessMode.PreferField,
                false,
                true);

            // Relational:Name fixes the constraint name used in migrations and SQL instead of a
            // convention-built one. Renaming it changes the constraint the model expects in the
            // database.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Articulos_Series_pedidos_venta");
            // Returned so the caller can keep the key; by this point it is already added to the
            // declaring entity type, with both navigations attached.
            return runtimeForeignKey;
        }

        /// <summary>
        /// Same pattern as CreateForeignKey36, with Unidades as principal on its Codigo key.
        /// Unidades is the principal for the four keys built in CreateForeignKey37 to 40, so each
        /// Articulos column gets its own pair of navigations.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey37(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(
                new[] { declaringEntityType.FindProperty("Fk_unidad_c_neta_corregida") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                DeleteBehavior.ClientSetNull,
                false, false, false, false);

            declaringEntityType.AddNavigation("Fk_unidad_c_neta_corregidaNavigation",
                runtimeForeignKey,
                true,
                typeof(Unidades),
                typeof(Articulos).GetProperty("Fk_unidad_c_neta_corregidaNavigation", PublicInstance),
                typeof(Articulos).GetField("<Fk_unidad_c_neta_corregidaNavigation>k__BackingField", PrivateInstance),
                PropertyAccessMode.PreferField,
                false,
                true);

            // The column name is part of this collection's name, which keeps it distinct from the
            // other three Unidades collections built in CreateForeignKey38 to 40. Each collection
            // then holds only the articles linked through this one column.
            principalEntityType.AddNavigation("ArticulosFk_unidad_c_neta_corregidaNavigation",
                runtimeForeignKey,
                false,
                typeof(ICollection<Articulos>),
                typeof(Unidades).GetProperty("ArticulosFk_unidad_c_neta_corregidaNavigation", PublicInstance),
                typeof(Unidades).GetField("<ArticulosFk_unidad_c_neta_corregidaNavigation>k__BackingField", PrivateInstance),
                PropertyAccessMode.PreferField,
                false,
                true);

            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Articulos_Unidades_neta_corregida");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Maps Fk_unidad_dosis to Unidades.Codigo. It differs from CreateForeignKey37 only in the
        /// column, the navigation names and the constraint name.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey38(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(
                new[] { declaringEntityType.FindProperty("Fk_unidad_dosis") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                DeleteBehavior.ClientSetNull,
                false, false, false, false);

            declaringEntityType.AddNavigation("Fk_unidad_dosisNavigation",
                runtimeForeignKey,
                true,
                typeof(Unidades),
                typeof(Articulos).GetProperty("Fk_unidad_dosisNavigation", PublicInstance),
                typeof(Articulos).GetField("<Fk_unidad_dosisNavigation>k__BackingField", PrivateInstance),
                PropertyAccessMode.PreferField,
                false,
                true);

            // Collection on Unidades listing the articles whose dosis unit points to that unit.
            principalEntityType.AddNavigation("ArticulosFk_unidad_dosisNavigation",
                runtimeForeignKey,
                false,
                typeof(ICollection<Articulos>),
                typeof(Unidades).GetProperty("ArticulosFk_unidad_dosisNavigation", PublicInstance),
                typeof(Unidades).GetField("<ArticulosFk_unidad_dosisNavigation>k__BackingField", PrivateInstance),
                PropertyAccessMode.PreferField,
                false,
                true);

            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Articulos_Unidades_dosis");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Maps Fk_unidad_entrada to Unidades.Codigo with the same optional, ClientSetNull,
        /// many-to-one shape as the other Unidades keys.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey39(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(
                new[] { declaringEntityType.FindProperty("Fk_unidad_entrada") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                DeleteBehavior.ClientSetNull,
                false, false, false, false);

            declaringEntityType.AddNavigation("Fk_unidad_entradaNavigation",
                runtimeForeignKey,
                true,
                typeof(Unidades),
                typeof(Articulos).GetProperty("Fk_unidad_entradaNavigation", PublicInstance),
                typeof(Articulos).GetField("<Fk_unidad_entradaNavigation>k__BackingField", PrivateInstance),
                PropertyAccessMode.PreferField,
                false,
                true);

            principalEntityType.AddNavigation("ArticulosFk_unidad_entradaNavigation",
                runtimeForeignKey,
                false,
                typeof(ICollection<Articulos>),
                typeof(Unidades).GetProperty("ArticulosFk_unidad_entradaNavigation", PublicInstance),
                typeof(Unidades).GetField("<ArticulosFk_unidad_entradaNavigation>k__BackingField", PrivateInstance),
                PropertyAccessMode.PreferField,
                false,
                true);

            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Articulos_Unidades_Entrada");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Maps Fk_unidad_salida to Unidades.Codigo, the last of the four keys to Unidades.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey40(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(
                new[] { declaringEntityType.FindProperty("Fk_unidad_salida") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                DeleteBehavior.ClientSetNull,
                false, false, false, false);

            declaringEntityType.AddNavigation("Fk_unidad_salidaNavigation",
                runtimeForeignKey,
                true,
                typeof(Unidades),
                typeof(Articulos).GetProperty("Fk_unidad_salidaNavigation", PublicInstance),
                typeof(Articulos).GetField("<Fk_unidad_salidaNavigation>k__BackingField", PrivateInstance),
                PropertyAccessMode.PreferField,
                false,
                true);

            principalEntityType.AddNavigation("ArticulosFk_unidad_salidaNavigation",
                runtimeForeignKey,
                false,
                typeof(ICollection<Articulos>),
                typeof(Unidades).GetProperty("ArticulosFk_unidad_salidaNavigation", PublicInstance),
                typeof(Unidades).GetField("<ArticulosFk_unidad_salidaNavigation>k__BackingField", PrivateInstance),
                PropertyAccessMode.PreferField,
                false,
                true);

            // Unlike the other three Unidades constraints, this name has no suffix. The database
            // constraint must match it exactly.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Articulos_Unidades");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Ivas_grupos_articulos is the principal for two keys: Grupo_iva_emitido here and
        /// Grupo_iva_recibido in CreateForeignKey42. Both target the same Codigo key, so one
        /// article may point to two different groups or to the same group twice.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey41(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(
                new[] { declaringEntityType.FindProperty("Grupo_iva_emitido") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                DeleteBehavior.ClientSetNull,
                false, false, false, false);

            declaringEntityType.AddNavigation("Grupo_iva_emitidoNavigation",
                runtimeForeignKey,
                true,
                typeof(Ivas_grupos_articulos),
                typeof(Articulos).GetProperty("Grupo_iva_emitidoNavigation", PublicInstance),
                typeof(Articulos).GetField("<Grupo_iva_emitidoNavigation>k__BackingField", PrivateInstance),
                PropertyAccessMode.PreferField,
                false,
                true);

            // Named after the dependent column so it stays separate from
            // ArticulosGrupo_iva_recibidoNavigation on the same principal type.
            principalEntityType.AddNavigation("ArticulosGrupo_iva_emitidoNavigation",
                runtimeForeignKey,
                false,
                typeof(ICollection<Articulos>),
                typeof(Ivas_grupos_articulos).GetProperty("ArticulosGrupo_iva_emitidoNavigation", PublicInstance),
                typeof(Ivas_grupos_articulos).GetField("<ArticulosGrupo_iva_emitidoNavigation>k__BackingField", PrivateInstance),
                PropertyAccessMode.PreferField,
                false,
                true);

            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Articulos_Ivas_grupos_articulos_emitido");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Maps Grupo_iva_recibido to Ivas_grupos_articulos.Codigo, mirroring CreateForeignKey41
        /// with its own navigation pair and constraint name.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey42(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(
                new[] { declaringEntityType.FindProperty("Grupo_iva_recibido") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                DeleteBehavior.ClientSetNull,
                false, false, false, false);

            declaringEntityType.AddNavigation("Grupo_iva_recibidoNavigation",
                runtimeForeignKey,
                true,
                typeof(Ivas_grupos_articulos),
                typeof(Articulos).GetProperty("Grupo_iva_recibidoNavigation", PublicInstance),
                typeof(Articulos).GetField("<Grupo_iva_recibidoNavigation>k__BackingField", PrivateInstance),
                PropertyAccessMode.PreferField,
                false,
                true);

            principalEntityType.AddNavigation("ArticulosGrupo_iva_recibidoNavigation",
                runtimeForeignKey,
                false,
                typeof(ICollection<Articulos>),
                typeof(Ivas_grupos_articulos).GetProperty("ArticulosGrupo_iva_recibidoNavigation", PublicInstance),
                typeof(Ivas_grupos_articulos).GetField("<ArticulosGrupo_iva_recibidoNavigation>k__BackingField", PrivateInstance),
                PropertyAccessMode.PreferField,
                false,
                true);

            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Articulos_Ivas_grupos_articulos_recibido");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Maps Tipo_seccion to Tipos_secciones.Codigo. Its collection on Tipos_secciones is named
        /// plainly Articulos, with no column suffix.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey43(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(
                new[] { declaringEntityType.FindProperty("Tipo_seccion") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                DeleteBehavior.ClientSetNull,
                false, false, false, false);

            declaringEntityType.AddNavigation("Tipo_seccionNavigation",
                runtimeForeignKey,
                true,
                typeof(Tipos_secciones),
                typeof(Articulos).GetProperty("Tipo_seccionNavigation", PublicInstance),
                typeof(Articulos).GetField("<Tipo_seccionNavigation>k__BackingField", PrivateInstance),
                PropertyAccessMode.PreferField,
                false,
                true);

            principalEntityType.AddNavigation("Articulos",
                runtimeForeignKey,
                false,
                typeof(ICollection<Articulos>),
                typeof(Tipos_secciones).GetProperty("Articulos", PublicInstance),
                typeof(Tipos_secciones).GetField("<Articulos>k__BackingField", PrivateInstance),
                PropertyAccessMode.PreferField,
                false,
                true);

            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Articulos_Tipos_secciones");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Maps the entity to the table Articulos. The null entries state explicitly that no
        /// table-valued function, schema, SQL query or view is set, so the provider's default
        /// schema applies and queries read the table directly.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            runtimeEntityType.AddAnnotation("Relational:TableName", "Articulos");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
