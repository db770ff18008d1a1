/*
 * Builds nine of the foreign-key relationships of the Ped_compra entity in an EF Core compiled
 * model, one per static method from CreateForeignKey10 to CreateForeignKey18. Each method takes
 * the dependent entity type and one principal entity type, and looks up a single foreign-key
 * property on the dependent and the matching key on the principal. It then adds the foreign key, a
 * reference navigation on Ped_compra and a collection navigation on the principal, with both
 * navigations bound by reflection to a property and its backing field. Finally it names the
 * database constraint. The methods share no state: each changes only the two entity types passed
 * in and returns the new key, so the caller must have added the properties and principal keys
 * before calling any of them.
 */
namespace ZaldeVel.CompiledModels
{
    /// <summary>
    ///     Internal compiled model representation of entity type 'Ped_compra'.
    ///     This instance is meant to be used through <see cref="IModel.FindEntityType(string)" />.
    ///     Note: This type is used internally by EF and is not meant to be used directly by applications.
    /// </summary>
    public partial class Ped_compraEntityType
    {
        /// <summary>
        ///     Creates and adds the runtime representation of relationship 'Ped_compra.Fk_empresaNavigation (<see cref="ZaldeVel.DataModels.Empresas" />) -> Empresas.Ped_compra (<see cref="System.Collections.Generic.ICollection&lt;ZaldeVel.DataModels.Ped_compra&gt;" />)'.
        /// </summary>
        public static global::Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey10(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
        {
            // Links the single dependent column Fk_empresa to the principal's key over Codigo.
            // FindProperty and FindKey only look up what has already been added, so both
            // properties and the principal key must exist first. The ! operator only silences the
            // nullable warning and checks nothing at run time, so a name that is not found reaches
            // AddForeignKey as null rather than failing here.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_empresa")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!,
                principalEntityType);

            // Adds the reference navigation on Ped_compra. onDependent: true puts it on the side
            // that holds Fk_empresa, so it resolves to at most one Empresas row. It must come
            // after AddForeignKey because it is attached to that key object.
            var fk_empresaNavigation = declaringEntityType.AddNavigation("Fk_empresaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(global::ZaldeVel.DataModels.Empresas),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Ped_compra).GetProperty("Fk_empresaNavigation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Ped_compra).GetField("<Fk_empresaNavigation>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly));

            // Adds the inverse collection on Empresas. onDependent: false puts it on the
            // principal, where it gathers every Ped_compra whose Fk_empresa equals that row's
            // Codigo; for example, Codigo 3 collects all orders with Fk_empresa 3. The binding
            // flags match only public instance properties declared on Empresas itself, not
            // inherited ones, plus the auto-property's private backing field.
            var ped_compra = principalEntityType.AddNavigation("Ped_compra",
                runtimeForeignKey,
                onDependent: false,
                typeof(global::System.Collections.Generic.ICollection<global::ZaldeVel.DataModels.Ped_compra>),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Empresas).GetProperty("Ped_compra", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Empresas).GetField("<Ped_compra>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly));

            // Names the constraint that the relational provider uses in migrations and SQL.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Ped_compra_Empresas");
            // Returns the same key that both navigations were attached to.
            return runtimeForeignKey;
        }

        /// <summary>
        ///     Creates and adds the runtime representation of relationship 'Ped_compra.Fk_incotermNavigation (<see cref="ZaldeVel.DataModels.Incoterm" />) -> Incoterm.Ped_compra (<see cref="System.Collections.Generic.ICollection&lt;ZaldeVel.DataModels.Ped_compra&gt;" />)'.
        /// </summary>
        public static global::Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey11(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
        {
            // Follows the same pattern as the Empresas key: Fk_incoterm on Ped_compra points at
            // the key over Codigo. The key targets whichever entity type is passed as principal,
            // so Codigo must be a key property on that type.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_incoterm")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!,
                principalEntityType);

            // Adds the reference from Ped_compra to one Incoterm. Its property and backing field
            // are searched on Ped_compra only, with DeclaredOnly, so a navigation moved to a base
            // class would not be found by these lookups.
            var fk_incotermNavigation = declaringEntityType.AddNavigation("Fk_incotermNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(global::ZaldeVel.DataModels.Incoterm),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Ped_compra).GetProperty("Fk_incotermNavigation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Ped_compra).GetField("<Fk_incotermNavigation>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly));

            // Adds the collection on Incoterm. It carries the same name, Ped_compra, as the one on
            // Empresas. Navigation names only need to be distinct within one entity type, so the
            // two do not clash.
            var ped_compra = principalEntityType.AddNavigation("Ped_compra",
                runtimeForeignKey,
                onDependent: false,
                typeof(global::System.Collections.Generic.ICollection<global::ZaldeVel.DataModels.Ped_compra>),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Incoterm).GetProperty("Ped_compra", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Incoterm).GetField("<Ped_compra>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly));

            // Gives this constraint a fixed name, built here from the dependent and principal
            // table names.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Ped_compra_Incoterm");
            return runtimeForeignKey;
        }

        /// <summary>
        ///     Creates and adds the runtime representation of relationship 'Ped_compra.Fk_prepedidoNavigation (<see cref="ZaldeVel.DataModels.Ped_compra_previo" />) -> Ped_compra_previo.Ped_compra (<see cref="System.Collections.Generic.ICollection&lt;ZaldeVel.DataModels.Ped_compra&gt;" />)'.
        /// </summary>
        public static global::Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey12(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
        {
            // Unlike the other eight relationships, this one targets the principal's Id property
            // instead of Codigo, so Ped_compra_previo must already have a key over Id.
            // Fk_prepedido holds that Id: a Ped_compra with Fk_prepedido 7 links to the
            // Ped_compra_previo whose Id is 7.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_prepedido")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Id")! })!,
                principalEntityType);

            // The navigation type is the single entity Ped_compra_previo, not a collection,
            // because it sits on the dependent and follows one key value to one principal row.
            var fk_prepedidoNavigation = declaringEntityType.AddNavigation("Fk_prepedidoNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(global::ZaldeVel.DataModels.Ped_compra_previo),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Ped_compra).GetProperty("Fk_prepedidoNavigation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Ped_compra).GetField("<Fk_prepedidoNavigation>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly));

            // Adds the collection on Ped_compra_previo. One earlier record can therefore have many
            // Ped_compra rows pointing at it through Fk_prepedido.
            var ped_compra = principalEntityType.AddNavigation("Ped_compra",
                runtimeForeignKey,
                onDependent: false,
                typeof(global::System.Collections.Generic.ICollection<global::ZaldeVel.DataModels.Ped_compra>),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Ped_compra_previo).GetProperty("Ped_compra", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Ped_compra_previo).GetField("<Ped_compra>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly));

            // Sets the constraint name that migrations and SQL use for this key.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Ped_compra_Ped_compra_previo");
            // Hands the finished key back to the caller.
            return runtimeForeignKey;
        }

        /// <summary>
        ///     Creates and adds the runtime representation of relationship 'Ped_compra.Forma_envioNavigation (<see cref="ZaldeVel.DataModels.Formas_envio" />) -> Formas_envio.Ped_compra (<see cref="System.Collections.Generic.ICollection&lt;ZaldeVel.DataModels.Ped_compra&gt;" />)'.
        /// </summary>
        public static global::Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey13(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
        {
            // Forma_envio has no Fk_ prefix but is still the dependent column of this key. The
            // string must match the property name as added to the model exactly, since
            // FindProperty matches by name.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Forma_envio")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!,
                principalEntityType);

            // Binds Forma_envioNavigation on Ped_compra to one Formas_envio row. The navigation
            // name, the property name and the backing-field name must all agree with the entity
            // class, or the reflection lookups return nothing.
            var forma_envioNavigation = declaringEntityType.AddNavigation("Forma_envioNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(global::ZaldeVel.DataModels.Formas_envio),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Ped_compra).GetProperty("Forma_envioNavigation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Ped_compra).GetField("<Forma_envioNavigation>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly));

            // Adds the collection on Formas_envio of every order using that shipping row's Codigo.
            var ped_compra = principalEntityType.AddNavigation("Ped_compra",
                runtimeForeignKey,
                onDependent: false,
                typeof(global::System.Collections.Generic.ICollection<global::ZaldeVel.DataModels.Ped_compra>),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Formas_envio).GetProperty("Ped_compra", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Formas_envio).GetField("<Ped_compra>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly));

            // Relational:Name is the annotation key that the relational layer reads for a
            // constraint name. The value here is the dependent table name joined with the
            // principal table name.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Ped_compra_Formas_envio");
            // Returns the key so the caller can keep or register it.
            return runtimeForeignKey;
        }

        /// <summary>
        ///     Creates and adds the runtime representation of relationship 'Ped_compra.Forma_pagoNavigation (<see cref="ZaldeVel.DataModels.Formas_de_pago" />) -> Formas_de_pago.Ped_compra (<see cref="System.Collections.Generic.ICollection&lt;ZaldeVel.DataModels.Ped_compra&gt;" />)'.
        /// </summary>
        public static global::Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey14(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
        {
            // Ties Forma_pago to Formas_de_pago's key over Codigo. As elsewhere, this is a
            // one-column key, so the dependent value must equal exactly one principal Codigo to
            // form a link.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Forma_pago")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!,
                principalEntityType);

            // Adds the reference navigation on Ped_compra toward Formas_de_pago. It is attached to
            // the key built just above, never to a key looked up again.
            var forma_pagoNavigation = declaringEntityType.AddNavigation("Forma_pagoNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(global::ZaldeVel.DataModels.Formas_de_pago),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Ped_compra).GetProperty("Forma_pagoNavigation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Ped_compra).GetField("<Forma_pagoNavigation>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly));

            // Adds the collection on Formas_de_pago. As with the other principals, it is typed as
            // ICollection of Ped_compra, since one payment row can serve many orders.
            var ped_compra = principalEntityType.AddNavigation("Ped_compra",
                runtimeForeignKey,
                onDependent: false,
                typeof(global::System.Collections.Generic.ICollection<global::ZaldeVel.DataModels.Ped_compra>),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Formas_de_pago).GetProperty("Ped_compra", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Formas_de_pago).GetField("<Ped_compra>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly));

            // Names the constraint after the two tables.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Ped_compra_Formas_de_pago");
            // Returns the key to the caller.
            return runtimeForeignKey;
        }

        /// <summary>
        ///     Creates and adds the runtime representation of relationship 'Ped_compra.PorteNavigation (<see cref="ZaldeVel.DataModels.Portes" />) -> Portes.Ped_compra (<see cref="System.Collections.Generic.ICollection&lt;ZaldeVel.DataModels.Ped_compra&gt;" />)'.
        /// </summary>
        public static global::Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey15(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
        {
            // Ties the Porte column to the key over Codigo on Portes.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Porte")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!,
                principalEntityType);

            // PorteNavigation is the single Portes row that the order's Porte value points to. It
            // is placed on the dependent by onDependent: true.
            var porteNavigation = declaringEntityType.AddNavigation("PorteNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(global::ZaldeVel.DataModels.Portes),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Ped_compra).GetProperty("PorteNavigation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Ped_compra).GetField("<PorteNavigation>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly));

            // Adds the collection on Portes of all orders sharing its Codigo.
            var ped_compra = principalEntityType.AddNavigation("Ped_compra",
                runtimeForeignKey,
                onDependent: false,
                typeof(global::System.Collections.Generic.ICollection<global::ZaldeVel.DataModels.Ped_compra>),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Portes).GetProperty("Ped_compra", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Portes).GetField("<Ped_compra>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly));

            // Sets the database constraint name for this relationship.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Ped_compra_Portes");
            // Returns the key to the caller.
            return runtimeForeignKey;
        }

        /// <summary>
        ///     Creates and adds the runtime representation of relationship 'Ped_compra.Representante1Navigation (<see cref="ZaldeVel.DataModels.Personas" />) -> Personas.Ped_compraRepresentante1Navigation (<see cref="System.Collections.Generic.ICollection&lt;ZaldeVel.DataModels.Ped_compra&gt;" />)'.
        /// </summary>
        public static global::Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey16(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
        {
            // First of three keys from Ped_compra to Personas. Representante1, Representante2 and
            // Representante3 are separate columns, each with its own foreign key to Codigo on
            // Personas. An order can therefore refer to three Personas rows, which may be
            // different or the same.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Representante1")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!,
                principalEntityType);

            // The navigation name follows the column, Representante1Navigation. This keeps the
            // three references to Personas apart on Ped_compra.
            var representante1Navigation = declaringEntityType.AddNavigation("Representante1Navigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(global::ZaldeVel.DataModels.Personas),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Ped_compra).GetProperty("Representante1Navigation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Ped_compra).GetField("<Representante1Navigation>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly));

            // Because Personas is the principal of three relationships with Ped_compra, its
            // collection is named after the column, Ped_compraRepresentante1Navigation. A single
            // shared name on Personas could not stand for three different keys.
            var ped_compraRepresentante1Navigation = principalEntityType.AddNavigation("Ped_compraRepresentante1Navigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(global::System.Collections.Generic.ICollection<global::ZaldeVel.DataModels.Ped_compra>),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Personas).GetProperty("Ped_compraRepresentante1Navigation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Personas).GetField("<Ped_compraRepresentante1Navigation>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly));

            // The constraint name uses the column rather than the principal table, because the
            // three keys to Personas would otherwise share one name.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Ped_compra_Representante1");
            // Returns the key to the caller.
            return runtimeForeignKey;
        }

        /// <summary>
        ///     Creates and adds the runtime representation of relationship 'Ped_compra.Representante2Navigation (<see cref="ZaldeVel.DataModels.Personas" />) -> Personas.Ped_compraRepresentante2Navigation (<see cref="System.Collections.Generic.ICollection&lt;ZaldeVel.DataModels.Ped_compra&gt;" />)'.
        /// </summary>
        public static global::Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey17(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
        {
            // Second key to Personas. It reuses the same principal key over Codigo but has its own
            // dependent column, Representante2, so it is a distinct foreign key.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Representante2")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!,
                principalEntityType);

            // Adds the reference on Ped_compra reached through Representante2. It is independent
            // of the Representante1 and Representante3 references.
            var representante2Navigation = declaringEntityType.AddNavigation("Representante2Navigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(global::ZaldeVel.DataModels.Personas),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Ped_compra).GetProperty("Representante2Navigation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Ped_compra).GetField("<Representante2Navigation>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly));

            // Adds the collection on Personas of orders where this person appears as
            // Representante2. A person listed in both columns of one order appears in both
            // collections.
            var ped_compraRepresentante2Navigation = principalEntityType.AddNavigation("Ped_compraRepresentante2Navigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(global::System.Collections.Generic.ICollection<global::ZaldeVel.DataModels.Ped_compra>),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Personas).GetProperty("Ped_compraRepresentante2Navigation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Personas).GetField("<Ped_compraRepresentante2Navigation>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly));

            // Gives this key its column-based constraint name, which is distinct from the other
            // two.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Ped_compra_Representante2");
            // Returns the key to the caller.
            return runtimeForeignKey;
        }

        /// <summary>
        ///     Creates and adds the runtime representation of relationship 'Ped_compra.Representante3Navigation (<see cref="ZaldeVel.DataModels.Personas" />) -> Personas.Ped_compraRepresentante3Navigation (<see cref="System.Collections.Generic.ICollection&lt;ZaldeVel.DataModels.Ped_compra&gt;" />)'.
        /// </summary>
        public static global::Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey18(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
        {
            // Third key to Personas, from the Representante3 column to Codigo.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Representante3")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!,
                principalEntityType);

            // Adds the reference navigation for the third representative on Ped_compra. As with
            // the other two, its property and backing field must be declared on Ped_compra itself.
            var representante3Navigation = declaringEntityType.AddNavigation("Representante3Navigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(global::ZaldeVel.DataModels.Personas),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Ped_compra).GetProperty("Representante3Navigation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Ped_compra).GetField("<Representante3Navigation>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly));

            // Adds the collection on Personas for the third column, with its own name so it stays
            // apart from the other two.
            var ped_compraRepresentante3Navigation = principalEntityType.AddNavigation("Ped_compraRepresentante3Navigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(global::System.Collections.Generic.ICollection<global::ZaldeVel.DataModels.Ped_compra>),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Personas).GetProperty("Ped_compraRepresentante3Navigation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Personas).GetField("<Ped_compraRepresentante3Navigation>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly));

            // Completes the set of three distinct constraint names for the Personas keys.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Ped_compra_Representante3");
            // Returns the key, completing the last relationship built by these methods.
            return runtimeForeignKey;
        }
    }
}
