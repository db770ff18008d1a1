/*
 * Builds part of the Entity Framework Core runtime model for the Parametros entity: three optional
 * many-to-one foreign keys and the annotations that map the entity to its table. Each
 * CreateForeignKeyNN method takes the Parametros entity type as the declaring side and a related
 * entity type as the principal side. It adds the foreign key, a reference navigation on Parametros
 * and a collection navigation back on the principal, then names the constraint. The lookups only
 * find metadata that already exists, so both entity types must already hold the named properties
 * and keys when these methods run. The disabled warnings cover the navigation locals, which are
 * assigned but never read, and the use of obsolete members.
 */
#pragma warning disable 219, 612, 618
#nullable disable

namespace ZaldeVel.CompiledModels
{
    public partial class ParametrosEntityType
    {
        /// <summary>
        /// Links Parametros.Vd_grupo_iva_venta_domicilio to the Codigo key of Ivas_grupos_personas
        /// and returns the new foreign key.
        /// </summary>
        public static global::Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey76(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
        {
            // The principal key is found by its property list, so Codigo must already be a key on
            // the principal type. The relationship is optional and non-unique, so many Parametros
            // rows may point to one group and the column may be null. With ClientSetNull, EF nulls
            // the column on tracked dependents when the principal is deleted and asks nothing of
            // the database.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Vd_grupo_iva_venta_domicilio") }, principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }), principalEntityType, deleteBehavior: global::Microsoft.EntityFrameworkCore.DeleteBehavior.ClientSetNull, unique: false, required: false, requiredDependent: false, ownership: false);
            // PreferField makes EF read and write the auto-property's backing field instead of the
            // property, so both reflection names must match the Parametros property exactly, or
            // the lookup finds nothing.
            var vd_grupo_iva_venta_domicilioNavigation = declaringEntityType.AddNavigation("Vd_grupo_iva_venta_domicilioNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(global::ZaldeVel.DataModels.Ivas_grupos_personas),
                typeof(global::ZaldeVel.DataModels.Parametros).GetProperty("Vd_grupo_iva_venta_domicilioNavigation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                typeof(global::ZaldeVel.DataModels.Parametros).GetField("<Vd_grupo_iva_venta_domicilioNavigation>k__BackingField", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);
            // The inverse side is a collection because the key is not unique, so one
            // Ivas_grupos_personas row can list many Parametros rows. Lazy loading is enabled here
            // and on every other navigation in this file, so with a lazy-loading proxy setup it
            // loads on first access.
            var ParametrosVd_grupo_iva_venta_domicilioNavigation = principalEntityType.AddNavigation("ParametrosVd_grupo_iva_venta_domicilioNavigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(global::System.Collections.Generic.ICollection<global::ZaldeVel.DataModels.Parametros>),
                typeof(global::ZaldeVel.DataModels.Ivas_grupos_personas).GetProperty("ParametrosVd_grupo_iva_venta_domicilioNavigation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                typeof(global::ZaldeVel.DataModels.Ivas_grupos_personas).GetField("<ParametrosVd_grupo_iva_venta_domicilioNavigation>k__BackingField", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);
            // Gives the database constraint its fixed name, FK_Parametros_ followed by the column
            // name, which migrations and relational errors will use.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Parametros_Vd_grupo_iva_venta_domicilio");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Same pattern as CreateForeignKey76, but the column Vd_grupo_per_venta_domicilio points
        /// to the Codigo key of Personas_grupos.
        /// </summary>
        public static global::Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey77(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
        {
            // Optional and non-unique, so the column may be null and many Parametros rows may
            // share one Personas_grupos row. ClientSetNull again clears only tracked dependents.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Vd_grupo_per_venta_domicilio") }, principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }), principalEntityType, deleteBehavior: global::Microsoft.EntityFrameworkCore.DeleteBehavior.ClientSetNull, unique: false, required: false, requiredDependent: false, ownership: false);
            // Typed as Personas_grupos and bound to the backing field of
            // Parametros.Vd_grupo_per_venta_domicilioNavigation.
            var vd_grupo_per_venta_domicilioNavigation = declaringEntityType.AddNavigation("Vd_grupo_per_venta_domicilioNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(global::ZaldeVel.DataModels.Personas_grupos),
                typeof(global::ZaldeVel.DataModels.Parametros).GetProperty("Vd_grupo_per_venta_domicilioNavigation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                typeof(global::ZaldeVel.DataModels.Parametros).GetField("<Vd_grupo_per_venta_domicilioNavigation>k__BackingField", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);
            // This collection is named plainly Parametros, not by the column name as in the other
            // two methods. The string must still match the property and its backing field on
            // Personas_grupos, or the reflection lookup finds nothing.
            var ParametrosNavigation = principalEntityType.AddNavigation("Parametros",
                runtimeForeignKey,
                onDependent: false,
                typeof(global::System.Collections.Generic.ICollection<global::ZaldeVel.DataModels.Parametros>),
                typeof(global::ZaldeVel.DataModels.Personas_grupos).GetProperty("Parametros", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                typeof(global::ZaldeVel.DataModels.Personas_grupos).GetField("<Parametros>k__BackingField", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Parametros_Vd_grupo_per_venta_domicilio");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Parametros.Vd_serie_pedidos to Series_pedidos_venta, whose key is Serie rather
        /// than Codigo.
        /// </summary>
        public static global::Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey78(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
        {
            // FindKey looks up the key on Serie, so that key must exist on Series_pedidos_venta
            // before this runs. The column's type has to be compatible with Serie for the
            // relationship to hold.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Vd_serie_pedidos") }, principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Serie") }), principalEntityType, deleteBehavior: global::Microsoft.EntityFrameworkCore.DeleteBehavior.ClientSetNull, unique: false, required: false, requiredDependent: false, ownership: false);
            var vd_serie_pedidosNavigation = declaringEntityType.AddNavigation("Vd_serie_pedidosNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(global::ZaldeVel.DataModels.Series_pedidos_venta),
                typeof(global::ZaldeVel.DataModels.Parametros).GetProperty("Vd_serie_pedidosNavigation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                typeof(global::ZaldeVel.DataModels.Parametros).GetField("<Vd_serie_pedidosNavigation>k__BackingField", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);
            // The collection on Series_pedidos_venta lists every Parametros row whose
            // Vd_serie_pedidos equals that series.
            var ParametrosVd_serie_pedidosNavigation = principalEntityType.AddNavigation("ParametrosVd_serie_pedidosNavigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(global::System.Collections.Generic.ICollection<global::ZaldeVel.DataModels.Parametros>),
                typeof(global::ZaldeVel.DataModels.Series_pedidos_venta).GetProperty("ParametrosVd_serie_pedidosNavigation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                typeof(global::ZaldeVel.DataModels.Series_pedidos_venta).GetField("<ParametrosVd_serie_pedidosNavigation>k__BackingField", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);
            // The constraint name is FK_Parametros_Vd_serie_pedidos.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Parametros_Vd_serie_pedidos");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Records how Parametros maps to relational storage. Only the table name gets a value;
        /// every other mapping annotation is set to null.
        /// </summary>
        public static void CreateAnnotations(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType runtimeEntityType)
        {
            // A null function name, SQL query and view name mean the entity is read from its
            // table, not from a function, a raw query or a view.
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            // A null schema leaves the table in the provider's default schema.
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            // Queries and saves for Parametros go to the table named Parametros.
            runtimeEntityType.AddAnnotation("Relational:TableName", "Parametros");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
