/*
 * Builds the nine foreign-key relationships in which Parametros is the dependent entity, for a
 * precompiled Entity Framework Core model, each one pointing at a different principal entity type.
 * Every CreateForeignKeyN method does the same three steps. It adds a key from one Parametros
 * property to a single-column key on the principal, attaches a reference navigation on Parametros
 * and a collection navigation on the principal, then sets the database constraint name. The
 * methods share no fields; they only change the two RuntimeEntityType arguments, so the caller
 * must already have added the referenced properties and keys to both types.
 */
namespace ZaldeVel.CompiledModels
{
    using System.Collections.Generic;
    using System.Reflection;
    using Microsoft.EntityFrameworkCore;
    using Microsoft.EntityFrameworkCore.Infrastructure;
    using Microsoft.EntityFrameworkCore.Metadata;
    using Microsoft.EntityFrameworkCore.Metadata.Internal;
    using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
    using Microsoft.EntityFrameworkCore.ValueGeneration;
    using ZaldeVel.DataModels;

    [global::Microsoft.EntityFrameworkCore.Infrastructure.EntityFrameworkInternal]
    public partial class ParametrosEntityType
    {
        /// <summary>
        /// Links Parametros.Centro_inventario_web to the Codigo key of Centros. declaringEntityType
        /// has to be the Parametros type and principalEntityType the Centros type, because every
        /// property, key and navigation below is found or added by name on one of them.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey1(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // FindKey matches the exact property list {Codigo}, so Centros must already own a key
            // over just that column. ClientSetNull means that deleting a tracked Centros row makes
            // EF null the foreign key on Parametros rows it has loaded, instead of relying on a
            // database cascade.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Centro_inventario_web") }, principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }), principalEntityType, deleteBehavior: DeleteBehavior.ClientSetNull);

            // Reference navigation on the dependent side: one Parametros points to at most one
            // Centros. The public property and its auto-property backing field are both passed so
            // EF can write the value through the field. DeclaredOnly limits the lookup to members
            // written on Parametros itself, and eagerLoaded false keeps the navigation out of
            // queries unless Include asks for it.
            var centro_inventario_webNavigation = declaringEntityType.AddNavigation("Centro_inventario_webNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Centros),
                propertyInfo: typeof(Parametros).GetProperty("Centro_inventario_webNavigation", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(Parametros).GetField("<Centro_inventario_webNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                eagerLoaded: false);

            // Inverse side of the same key. Centros gets a collection of every Parametros that
            // references it, and onDependent false marks this as the principal end.
            var parametrosNavigation = principalEntityType.AddNavigation("Parametros",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Parametros>),
                propertyInfo: typeof(Centros).GetProperty("Parametros", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(Centros).GetField("<Parametros>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                eagerLoaded: false);

            // Gives the relational provider the constraint name for this key, as used by
            // migrations and shown in constraint errors. Changing the string changes the name EF
            // expects to find in the database.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Parametros_Centros");
            // Returns the same instance that was just added to declaringEntityType, with both
            // navigations and the name already attached.
            return runtimeForeignKey;
        }

        /// <summary>
        /// Same three steps as CreateForeignKey1, this time tying
        /// Parametros.Codigo_mensaje_factura_electronica to the Codigo key of Mensaje.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey2(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // Mensaje must already have a key over Codigo alone. On deletion of a tracked Mensaje,
            // loaded Parametros rows get this column set to null on the client.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Codigo_mensaje_factura_electronica") }, principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }), principalEntityType, deleteBehavior: DeleteBehavior.ClientSetNull);

            // Single Mensaje reached from a Parametros row, set through its backing field and
            // loaded only on request.
            var codigo_mensaje_factura_electronicaNavigation = declaringEntityType.AddNavigation("Codigo_mensaje_factura_electronicaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Mensaje),
                propertyInfo: typeof(Parametros).GetProperty("Codigo_mensaje_factura_electronicaNavigation", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(Parametros).GetField("<Codigo_mensaje_factura_electronicaNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                eagerLoaded: false);

            // The principal collection is also named Parametros here. That causes no clash with
            // CreateForeignKey1 because it is added to Mensaje, not to Centros.
            var parametrosNavigation = principalEntityType.AddNavigation("Parametros",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Parametros>),
                propertyInfo: typeof(Mensaje).GetProperty("Parametros", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(Mensaje).GetField("<Parametros>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                eagerLoaded: false);

            // Constraint name for the Mensaje relationship.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Parametros_Mensaje");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Parametros.Codigo_municipio to Municipios. Unlike the Codigo-based keys, the
        /// principal key here is the Id property, so Municipios must already define a key over Id
        /// alone.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey3(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // Delete behavior is ClientSetNull, as for every relationship in this class.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Codigo_municipio") }, principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Id") }), principalEntityType, deleteBehavior: DeleteBehavior.ClientSetNull);

            // Reference from a Parametros row to its one Municipios.
            var codigo_municipioNavigation = declaringEntityType.AddNavigation("Codigo_municipioNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Municipios),
                propertyInfo: typeof(Parametros).GetProperty("Codigo_municipioNavigation", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(Parametros).GetField("<Codigo_municipioNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                eagerLoaded: false);

            // Collection of referencing Parametros on Municipios, bound through its own backing
            // field.
            var parametrosNavigation = principalEntityType.AddNavigation("Parametros",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Parametros>),
                propertyInfo: typeof(Municipios).GetProperty("Parametros", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(Municipios).GetField("<Parametros>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                eagerLoaded: false);

            // Constraint name for the Municipios relationship.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Parametros_Municipios");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Parametros.Codigo_pais to Paises, whose principal key is Id_isonum rather than
        /// Codigo or Id. That key must exist on Paises before this runs.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey4(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // Types of Codigo_pais and Id_isonum are defined elsewhere in the model; this line
            // only pairs them by name.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Codigo_pais") }, principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Id_isonum") }), principalEntityType, deleteBehavior: DeleteBehavior.ClientSetNull);

            // Reference from a Parametros row to its one Paises, not eagerly loaded.
            var codigo_paisNavigation = declaringEntityType.AddNavigation("Codigo_paisNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Paises),
                propertyInfo: typeof(Parametros).GetProperty("Codigo_paisNavigation", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(Parametros).GetField("<Codigo_paisNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                eagerLoaded: false);

            // Inverse collection on Paises for this key.
            var parametrosNavigation = principalEntityType.AddNavigation("Parametros",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Parametros>),
                propertyInfo: typeof(Paises).GetProperty("Parametros", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(Paises).GetField("<Parametros>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                eagerLoaded: false);

            // Constraint name for the Paises relationship.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Parametros_Paises");
            return runtimeForeignKey;
        }

        /// <summary>
        /// First of four keys that all point from Parametros to the Codigo key of
        /// Asientos_cuentas_contables, one per account column. Because the principal is the same
        /// type each time, each key needs its own collection name there. Here it is
        /// ParametrosCuenta_contrapartidaNavigation; the others use the ganancias, incobrables and
        /// perdidas forms.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey5(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // The dependent column is Cuenta_contrapartida; the other three methods differ only in
            // this column and the names built from it.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Cuenta_contrapartida") }, principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }), principalEntityType, deleteBehavior: DeleteBehavior.ClientSetNull);

            // Reference from Parametros to the account named by Cuenta_contrapartida.
            var cuenta_contrapartidaNavigation = declaringEntityType.AddNavigation("Cuenta_contrapartidaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Asientos_cuentas_contables),
                propertyInfo: typeof(Parametros).GetProperty("Cuenta_contrapartidaNavigation", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(Parametros).GetField("<Cuenta_contrapartidaNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                eagerLoaded: false);

            // Collection on Asientos_cuentas_contables listing the Parametros rows whose
            // Cuenta_contrapartida points at that account. It stays apart from the three sibling
            // collections.
            var parametrosCuenta_contrapartidaNavigation = principalEntityType.AddNavigation("ParametrosCuenta_contrapartidaNavigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Parametros>),
                propertyInfo: typeof(Asientos_cuentas_contables).GetProperty("ParametrosCuenta_contrapartidaNavigation", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(Asientos_cuentas_contables).GetField("<ParametrosCuenta_contrapartidaNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                eagerLoaded: false);

            // The suffixes keep the four constraint names on this table pair unique, but they do
            // not follow method order. Contrapartida gets 3, ganancias has none, incobrables gets
            // 1 and perdidas gets 2.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Parametros_Asientos_cuentas_contables3");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Second key to Asientos_cuentas_contables, for the Cuenta_ganancias column.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey6(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // Same principal key, Codigo, as the other three account relationships.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Cuenta_ganancias") }, principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }), principalEntityType, deleteBehavior: DeleteBehavior.ClientSetNull);

            // Reference from Parametros to the account named by Cuenta_ganancias.
            var cuenta_gananciasNavigation = declaringEntityType.AddNavigation("Cuenta_gananciasNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Asientos_cuentas_contables),
                propertyInfo: typeof(Parametros).GetProperty("Cuenta_gananciasNavigation", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(Parametros).GetField("<Cuenta_gananciasNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                eagerLoaded: false);

            // Collection on the account type for rows that use it as Cuenta_ganancias.
            var parametrosCuenta_gananciasNavigation = principalEntityType.AddNavigation("ParametrosCuenta_gananciasNavigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Parametros>),
                propertyInfo: typeof(Asientos_cuentas_contables).GetProperty("ParametrosCuenta_gananciasNavigation", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(Asientos_cuentas_contables).GetField("<ParametrosCuenta_gananciasNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                eagerLoaded: false);

            // The unsuffixed name in the group of four account constraints.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Parametros_Asientos_cuentas_contables");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Third key to Asientos_cuentas_contables, for the Cuenta_incobrables column.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey7(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // Deleting a tracked account nulls Cuenta_incobrables on loaded Parametros rows.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Cuenta_incobrables") }, principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }), principalEntityType, deleteBehavior: DeleteBehavior.ClientSetNull);

            // Reference from Parametros to the account named by Cuenta_incobrables.
            var cuenta_incobrablesNavigation = declaringEntityType.AddNavigation("Cuenta_incobrablesNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Asientos_cuentas_contables),
                propertyInfo: typeof(Parametros).GetProperty("Cuenta_incobrablesNavigation", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(Parametros).GetField("<Cuenta_incobrablesNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                eagerLoaded: false);

            // Collection on the account type for rows that use it as Cuenta_incobrables.
            var parametrosCuenta_incobrablesNavigation = principalEntityType.AddNavigation("ParametrosCuenta_incobrablesNavigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Parametros>),
                propertyInfo: typeof(Asientos_cuentas_contables).GetProperty("ParametrosCuenta_incobrablesNavigation", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(Asientos_cuentas_contables).GetField("<ParametrosCuenta_incobrablesNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                eagerLoaded: false);

            // Suffix 1 in the account constraint group.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Parametros_Asientos_cuentas_contables1");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Fourth key to Asientos_cuentas_contables, for the Cuenta_perdidas column.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey8(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // Codigo again serves as the principal key.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Cuenta_perdidas") }, principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }), principalEntityType, deleteBehavior: DeleteBehavior.ClientSetNull);

            // Reference from Parametros to the account named by Cuenta_perdidas.
            var cuenta_perdidasNavigation = declaringEntityType.AddNavigation("Cuenta_perdidasNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Asientos_cuentas_contables),
                propertyInfo: typeof(Parametros).GetProperty("Cuenta_perdidasNavigation", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(Parametros).GetField("<Cuenta_perdidasNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                eagerLoaded: false);

            // Collection on the account type for rows that use it as Cuenta_perdidas.
            var parametrosCuenta_perdidasNavigation = principalEntityType.AddNavigation("ParametrosCuenta_perdidasNavigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Parametros>),
                propertyInfo: typeof(Asientos_cuentas_contables).GetProperty("ParametrosCuenta_perdidasNavigation", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(Asientos_cuentas_contables).GetField("<ParametrosCuenta_perdidasNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                eagerLoaded: false);

            // Suffix 2 in the account constraint group.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Parametros_Asientos_cuentas_contables2");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Parametros.DO_Vino_General to the Codigo key of Denom_origen. This is the last of
        /// the nine relationships and follows the same steps as the rest.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey9(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // Denom_origen must already define a key over Codigo alone.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("DO_Vino_General") }, principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }), principalEntityType, deleteBehavior: DeleteBehavior.ClientSetNull);

            // Reference from a Parametros row to its one Denom_origen.
            var dO_Vino_GeneralNavigation = declaringEntityType.AddNavigation("DO_Vino_GeneralNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Denom_origen),
                propertyInfo: typeof(Parametros).GetProperty("DO_Vino_GeneralNavigation", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(Parametros).GetField("<DO_Vino_GeneralNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                eagerLoaded: false);

            // Inverse collection named Parametros on Denom_origen, separate from the same-named
            // collections on other principals.
            var parametrosNavigation = principalEntityType.AddNavigation("Parametros",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Parametros>),
                propertyInfo: typeof(Denom_origen).GetProperty("Parametros", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(Denom_origen).GetField("<Parametros>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                eagerLoaded: false);

            // Constraint name for the Denom_origen relationship.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Parametros_Denom_origen");
            // Returns the completed key with both navigations and the name set.
            return runtimeForeignKey;
        }
    }
}
