/*
 * Builds nine optional relationships between the Personas entity type and several series entity
 * types, all matched on the principal's Serie property. Each CreateForeignKey method takes the
 * Personas runtime entity type as the dependent and one series entity type as the principal. It
 * adds the foreign key and a reference navigation on Personas, then a collection navigation back
 * on the series type, names the database constraint and returns the key. The steps find properties
 * and keys only by name, so both entity types must already hold those members, including a key on
 * Serie, before any method runs.
 */
namespace ZaldeVel.CompiledModels
{
    public partial class PersonasEntityType
    {
        /// <summary>
        /// Links the Personas property Fk_serie_fac_compra to Series_facturas_compra;
        /// declaringEntityType must be the Personas runtime type, because the dependent navigation
        /// below is read from the Personas CLR type.
        /// </summary>
        public static Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey35(Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
        {
            // The key is optional and uses ClientSetNull, so a Personas row may have no series.
            // When a series is deleted, EF sets Fk_serie_fac_compra to null only on Personas
            // instances it is tracking; rows not loaded are left to whatever the database does.
            // FindKey succeeds only if Serie alone is a primary or alternate key of the principal.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_serie_fac_compra") }, principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Serie") }), principalEntityType,
                deleteBehavior: Microsoft.EntityFrameworkCore.DeleteBehavior.ClientSetNull,
                required: false);

            // onDependent true makes this the reference from a Personas instance to its single
            // series. The property and its auto-property backing field are both resolved with
            // DeclaredOnly, so they must be declared on Personas itself and not inherited.
            // GetProperty and GetField return null when nothing matches.
            var navigation = declaringEntityType.AddNavigation("Fk_serie_fac_compraNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(ZaldeVel.DataModels.Series_facturas_compra),
                propertyInfo: typeof(ZaldeVel.DataModels.Personas).GetProperty("Fk_serie_fac_compraNavigation", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Personas).GetField("<Fk_serie_fac_compraNavigation>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly));

            // Inverse side: a collection of the Personas that point at one series. The name
            // Personas is used only once on this principal type, which keeps it unique there.
            var navigation0 = principalEntityType.AddNavigation("Personas",
                runtimeForeignKey,
                onDependent: false,
                typeof(System.Collections.Generic.ICollection<ZaldeVel.DataModels.Personas>),
                propertyInfo: typeof(ZaldeVel.DataModels.Series_facturas_compra).GetProperty("Personas", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Series_facturas_compra).GetField("<Personas>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly));

            // Sets the constraint name used by relational providers in migrations and SQL, so it
            // must match the existing database constraint name.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Personas_Series_facturas_compra");

            // The returned key is the one already registered on declaringEntityType; callers need
            // not add it again.
            return runtimeForeignKey;
        }

        /// <summary>
        /// Same shape as the previous method, but the dependent column is Fk_serie_fac_venta and
        /// the principal is Series_facturas_venta.
        /// </summary>
        public static Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey36(Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
        {
            // ClientSetNull with required false again. Deleting a tracked Series_facturas_venta
            // whose Serie matches a tracked Personas' Fk_serie_fac_venta makes SaveChanges write
            // null into that Personas property.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_serie_fac_venta") }, principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Serie") }), principalEntityType,
                deleteBehavior: Microsoft.EntityFrameworkCore.DeleteBehavior.ClientSetNull,
                required: false);

            var navigation = declaringEntityType.AddNavigation("Fk_serie_fac_ventaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(ZaldeVel.DataModels.Series_facturas_venta),
                propertyInfo: typeof(ZaldeVel.DataModels.Personas).GetProperty("Fk_serie_fac_ventaNavigation", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Personas).GetField("<Fk_serie_fac_ventaNavigation>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly));

            // Series_facturas_venta receives its own Personas collection, separate from the one on
            // Series_facturas_compra, because each navigation belongs to its own principal type.
            var navigation0 = principalEntityType.AddNavigation("Personas",
                runtimeForeignKey,
                onDependent: false,
                typeof(System.Collections.Generic.ICollection<ZaldeVel.DataModels.Personas>),
                propertyInfo: typeof(ZaldeVel.DataModels.Series_facturas_venta).GetProperty("Personas", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Series_facturas_venta).GetField("<Personas>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly));

            // Constraint name follows the FK_dependent_principal table pattern.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Personas_Series_facturas_venta");

            return runtimeForeignKey;
        }

        /// <summary>
        /// Relates Personas to Series_facturas_venta_simpl through Fk_serie_fs. The same principal
        /// type is linked a second time by CreateForeignKey43, so the names chosen here must not
        /// clash with that method.
        /// </summary>
        public static Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey37(Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
        {
            // Only the dependent property differs from its siblings; the principal key is still
            // the single Serie property.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_serie_fs") }, principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Serie") }), principalEntityType,
                deleteBehavior: Microsoft.EntityFrameworkCore.DeleteBehavior.ClientSetNull,
                required: false);

            // The reference navigation type is Series_facturas_venta_simpl, which is also the type
            // used by Fk_serie_rec_fsNavigation in CreateForeignKey43.
            var navigation = declaringEntityType.AddNavigation("Fk_serie_fsNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(ZaldeVel.DataModels.Series_facturas_venta_simpl),
                propertyInfo: typeof(ZaldeVel.DataModels.Personas).GetProperty("Fk_serie_fsNavigation", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Personas).GetField("<Fk_serie_fsNavigation>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly));

            // The inverse collection is named after the dependent navigation rather than plain
            // Personas. Series_facturas_venta_simpl has two relationships back to Personas, and
            // two navigations on one type cannot share a name.
            var navigation0 = principalEntityType.AddNavigation("PersonasFk_serie_fsNavigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(System.Collections.Generic.ICollection<ZaldeVel.DataModels.Personas>),
                propertyInfo: typeof(ZaldeVel.DataModels.Series_facturas_venta_simpl).GetProperty("PersonasFk_serie_fsNavigation", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Series_facturas_venta_simpl).GetField("<PersonasFk_serie_fsNavigation>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly));

            // The constraint name includes the column rather than the principal table for the same
            // reason. FK_Personas_Series_facturas_venta_simpl could name only one of the two
            // constraints to that table.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Personas_Fk_serie_fs");

            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Personas through Fk_serie_hoja_carga to Series_hojas_carga, with the same
        /// optional, ClientSetNull rules as the other series keys.
        /// </summary>
        public static Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey38(Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
        {
            // If FindProperty finds no Fk_serie_hoja_carga on Personas, the array passed holds
            // null. The dependent property therefore has to be created before this call.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_serie_hoja_carga") }, principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Serie") }), principalEntityType,
                deleteBehavior: Microsoft.EntityFrameworkCore.DeleteBehavior.ClientSetNull,
                required: false);

            // The navigation type, property and backing field name must all agree with the
            // Personas class. Renaming the property there without changing these strings leaves
            // the reflection lookups empty.
            var navigation = declaringEntityType.AddNavigation("Fk_serie_hoja_cargaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(ZaldeVel.DataModels.Series_hojas_carga),
                propertyInfo: typeof(ZaldeVel.DataModels.Personas).GetProperty("Fk_serie_hoja_cargaNavigation", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Personas).GetField("<Fk_serie_hoja_cargaNavigation>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly));

            // The inverse collection is typed ICollection of Personas, so the Series_hojas_carga
            // property must be declared with that exact type or a compatible one.
            var navigation0 = principalEntityType.AddNavigation("Personas",
                runtimeForeignKey,
                onDependent: false,
                typeof(System.Collections.Generic.ICollection<ZaldeVel.DataModels.Personas>),
                propertyInfo: typeof(ZaldeVel.DataModels.Series_hojas_carga).GetProperty("Personas", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Series_hojas_carga).GetField("<Personas>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly));

            // Constraint name for the Series_hojas_carga relationship.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Personas_Series_hojas_carga");

            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Personas through Fk_serie_liquidacion to Series_liquidaciones.
        /// </summary>
        public static Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey39(Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
        {
            // The foreign key is added on the dependent type, so it appears among the foreign keys
            // of Personas, not of the series type.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_serie_liquidacion") }, principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Serie") }), principalEntityType,
                deleteBehavior: Microsoft.EntityFrameworkCore.DeleteBehavior.ClientSetNull,
                required: false);

            // Reference navigation from Personas to its Series_liquidaciones row, backed by the
            // auto-property field so EF can set it without calling the setter.
            var navigation = declaringEntityType.AddNavigation("Fk_serie_liquidacionNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(ZaldeVel.DataModels.Series_liquidaciones),
                propertyInfo: typeof(ZaldeVel.DataModels.Personas).GetProperty("Fk_serie_liquidacionNavigation", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Personas).GetField("<Fk_serie_liquidacionNavigation>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly));

            // Collection on Series_liquidaciones holding every Personas whose Fk_serie_liquidacion
            // equals that series' Serie.
            var navigation0 = principalEntityType.AddNavigation("Personas",
                runtimeForeignKey,
                onDependent: false,
                typeof(System.Collections.Generic.ICollection<ZaldeVel.DataModels.Personas>),
                propertyInfo: typeof(ZaldeVel.DataModels.Series_liquidaciones).GetProperty("Personas", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Series_liquidaciones).GetField("<Personas>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly));

            // Constraint name for the Series_liquidaciones relationship.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Personas_Series_liquidaciones");

            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Personas through Fk_serie_ped_compra to Series_pedidos_compra.
        /// </summary>
        public static Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey40(Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
        {
            // The principal key lookup again uses only Serie. A composite or differently named key
            // on Series_pedidos_compra would make FindKey fail.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_serie_ped_compra") }, principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Serie") }), principalEntityType,
                deleteBehavior: Microsoft.EntityFrameworkCore.DeleteBehavior.ClientSetNull,
                required: false);

            // Dependent-side reference navigation. Its type argument must be the principal's CLR
            // type.
            var navigation = declaringEntityType.AddNavigation("Fk_serie_ped_compraNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(ZaldeVel.DataModels.Series_pedidos_compra),
                propertyInfo: typeof(ZaldeVel.DataModels.Personas).GetProperty("Fk_serie_ped_compraNavigation", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Personas).GetField("<Fk_serie_ped_compraNavigation>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly));

            // Principal-side collection. Together with the reference above, it forms one
            // bidirectional relationship on the same foreign key object.
            var navigation0 = principalEntityType.AddNavigation("Personas",
                runtimeForeignKey,
                onDependent: false,
                typeof(System.Collections.Generic.ICollection<ZaldeVel.DataModels.Personas>),
                propertyInfo: typeof(ZaldeVel.DataModels.Series_pedidos_compra).GetProperty("Personas", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Series_pedidos_compra).GetField("<Personas>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly));

            // Constraint name for the Series_pedidos_compra relationship.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Personas_Series_pedidos_compra");

            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Personas through Fk_serie_ped_venta to Series_pedidos_venta.
        /// </summary>
        public static Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey41(Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
        {
            // Optional key with ClientSetNull. Tracked dependents are nulled on the client; no
            // cascade delete is set up in the model.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_serie_ped_venta") }, principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Serie") }), principalEntityType,
                deleteBehavior: Microsoft.EntityFrameworkCore.DeleteBehavior.ClientSetNull,
                required: false);

            // Reference navigation on Personas for the sales-order series, resolved by name
            // against the Personas class.
            var navigation = declaringEntityType.AddNavigation("Fk_serie_ped_ventaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(ZaldeVel.DataModels.Series_pedidos_venta),
                propertyInfo: typeof(ZaldeVel.DataModels.Personas).GetProperty("Fk_serie_ped_ventaNavigation", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Personas).GetField("<Fk_serie_ped_ventaNavigation>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly));

            // Inverse collection named Personas on Series_pedidos_venta. It is unique there
            // because only this method adds a navigation to that type.
            var navigation0 = principalEntityType.AddNavigation("Personas",
                runtimeForeignKey,
                onDependent: false,
                typeof(System.Collections.Generic.ICollection<ZaldeVel.DataModels.Personas>),
                propertyInfo: typeof(ZaldeVel.DataModels.Series_pedidos_venta).GetProperty("Personas", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Series_pedidos_venta).GetField("<Personas>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly));

            // Constraint name for the Series_pedidos_venta relationship.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Personas_Series_pedidos_venta");

            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Personas through Fk_serie_pres_venta to Series_presupuestos_venta.
        /// </summary>
        public static Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey42(Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
        {
            // Same pattern: one nullable dependent property pointing at the single-property Serie
            // key of the principal.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_serie_pres_venta") }, principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Serie") }), principalEntityType,
                deleteBehavior: Microsoft.EntityFrameworkCore.DeleteBehavior.ClientSetNull,
                required: false);

            // Reference navigation on Personas for the quote series.
            var navigation = declaringEntityType.AddNavigation("Fk_serie_pres_ventaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(ZaldeVel.DataModels.Series_presupuestos_venta),
                propertyInfo: typeof(ZaldeVel.DataModels.Personas).GetProperty("Fk_serie_pres_ventaNavigation", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Personas).GetField("<Fk_serie_pres_ventaNavigation>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly));

            // Inverse collection on Series_presupuestos_venta of the Personas that reference it.
            var navigation0 = principalEntityType.AddNavigation("Personas",
                runtimeForeignKey,
                onDependent: false,
                typeof(System.Collections.Generic.ICollection<ZaldeVel.DataModels.Personas>),
                propertyInfo: typeof(ZaldeVel.DataModels.Series_presupuestos_venta).GetProperty("Personas", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Series_presupuestos_venta).GetField("<Personas>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly));

            // Constraint name for the Series_presupuestos_venta relationship.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Personas_Series_presupuestos_venta");

            return runtimeForeignKey;
        }

        /// <summary>
        /// Second relationship from Personas to Series_facturas_venta_simpl, this time through
        /// Fk_serie_rec_fs. It is distinct from the Fk_serie_fs key even though both point at the
        /// same Serie key.
        /// </summary>
        public static Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey43(Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
        {
            // Because this key and the Fk_serie_fs key share a principal key, one series row can
            // be referenced by a Personas through either column or both.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_serie_rec_fs") }, principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Serie") }), principalEntityType,
                deleteBehavior: Microsoft.EntityFrameworkCore.DeleteBehavior.ClientSetNull,
                required: false);

            // The reference navigation has its own name, Fk_serie_rec_fsNavigation. It therefore
            // coexists on Personas with Fk_serie_fsNavigation, which has the same target type.
            var navigation = declaringEntityType.AddNavigation("Fk_serie_rec_fsNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(ZaldeVel.DataModels.Series_facturas_venta_simpl),
                propertyInfo: typeof(ZaldeVel.DataModels.Personas).GetProperty("Fk_serie_rec_fsNavigation", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Personas).GetField("<Fk_serie_rec_fsNavigation>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly));

            // The inverse collection carries the dependent navigation's name. It stays apart from
            // PersonasFk_serie_fsNavigation on the same principal type, so each collection lists
            // only the Personas linked through its own column.
            var navigation0 = principalEntityType.AddNavigation("PersonasFk_serie_rec_fsNavigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(System.Collections.Generic.ICollection<ZaldeVel.DataModels.Personas>),
                propertyInfo: typeof(ZaldeVel.DataModels.Series_facturas_venta_simpl).GetProperty("PersonasFk_serie_rec_fsNavigation", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Series_facturas_venta_simpl).GetField("<PersonasFk_serie_rec_fsNavigation>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly));

            // Named after the column so it differs from FK_Personas_Fk_serie_fs, the other
            // constraint between these two tables.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Personas_Fk_serie_rec_fs");

            // Returns the second of the two keys to Series_facturas_venta_simpl.
            return runtimeForeignKey;
        }
    }
}
