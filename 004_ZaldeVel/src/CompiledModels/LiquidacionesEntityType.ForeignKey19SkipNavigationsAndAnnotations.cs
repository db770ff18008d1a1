/*
 * Builds the Entity Framework Core runtime metadata for the Liquidaciones entity. It adds a
 * required foreign key from Liquidaciones.Serie to Series_liquidaciones with navigations on both
 * ends, and a pair of self-referencing many-to-many skip navigations routed through the
 * Liquidaciones_asociadas join entity. It also adds the table-mapping annotations. Each method
 * changes the RuntimeEntityType instances passed in and returns the new metadata object. The skip
 * navigation methods look up join foreign keys by column, so
 * Liquidaciones_asociadasEntityType.CreateForeignKey1 and CreateForeignKey2 must run first.
 */
namespace ZaldeVel.CompiledModels
{
    public partial class LiquidacionesEntityType
    {
        public static global::Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey19(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
        {
            global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType targetEntityType4 = declaringEntityType;
            // The dependent Serie property points at the principal key made of
            // Series_liquidaciones.Serie, so that key must already be declared there for FindKey
            // to return it. ClientSetNull keeps the database from cascading deletes, and required:
            // true means every Liquidaciones row must name a serie.
            var fK = targetEntityType4.AddForeignKey(new[] { declaringEntityType.FindProperty("Serie") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Serie") }),
                principalEntityType,
                deleteBehavior: global::Microsoft.EntityFrameworkCore.DeleteBehavior.ClientSetNull,
                required: true);

            // The true argument places this reference navigation on the dependent side, pointing
            // to the single Series_liquidaciones row. PreferField makes EF Core read and write the
            // auto-property's backing field, looked up by its backing-field name, instead of going
            // through the property setter.
            var serieNavigation = declaringEntityType.AddNavigation("SerieNavigation",
                fK,
                true,
                typeof(global::ZaldeVel.DataModels.Series_liquidaciones),
                typeof(global::ZaldeVel.DataModels.Liquidaciones).GetProperty("SerieNavigation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly)!, typeof(global::ZaldeVel.DataModels.Liquidaciones).GetField("<SerieNavigation>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly)!,
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField
            );
            // The false argument places this inverse collection on the principal side, so each
            // Series_liquidaciones exposes every Liquidaciones sharing its Serie value. It is
            // built on the same fK, which keeps the two navigations paired.
            var liquidaciones = principalEntityType.AddNavigation("Liquidaciones",
                fK,
                false,
                typeof(global::System.Collections.Generic.ICollection<global::ZaldeVel.DataModels.Liquidaciones>),
                typeof(global::ZaldeVel.DataModels.Series_liquidaciones).GetProperty("Liquidaciones", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly)!, typeof(global::ZaldeVel.DataModels.Series_liquidaciones).GetField("<Liquidaciones>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly)!,
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField);
            // Database constraint name; it replaces the name EF Core would otherwise derive by
            // convention.
            fK.AddAnnotation("Relational:Name", "FK_Liquidaciones_Series_liquidaciones");
            return fK;
        }

        public static global::Microsoft.EntityFrameworkCore.Metadata.RuntimeSkipNavigation CreateSkipNavigation1(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType targetEntityType, global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType joinEntityType)
        {
            // The Fk_liq_asociada collection starts from join rows whose Fk_liquidacion equals
            // this entity's Id and yields the entities named in Fk_liq_asociada. For example, the
            // join row (Fk_liquidacion 5, Fk_liq_asociada 9) puts liquidación 9 into liquidación
            // 5's Fk_liq_asociada collection. onDependent is false because the declaring type is
            // the principal of that join foreign key.
            var fK_liq_asociada = declaringEntityType.AddSkipNavigation("Fk_liq_asociada",
                targetEntityType,
                joinEntityType.FindForeignKey(new[] { joinEntityType.FindProperty("Fk_liquidacion") },
                declaringEntityType.FindKey(new[] { declaringEntityType.FindProperty("Id") }),
                declaringEntityType),
                collection:true,
                onDependent:false,
                typeof(global::System.Collections.Generic.ICollection<global::ZaldeVel.DataModels.Liquidaciones>),
                typeof(global::ZaldeVel.DataModels.Liquidaciones).GetProperty("Fk_liq_asociada", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly)!, typeof(global::ZaldeVel.DataModels.Liquidaciones).GetField("<Fk_liq_asociada>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly)!,
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField);
            // Whichever of the two skip navigations is created second wires the inverses. The
            // first call finds nothing here and leaves Inverse unset until its counterpart runs,
            // and setting both sides keeps the pair symmetric.
            var inverse = targetEntityType.FindSkipNavigation("Fk_liquidacion");
            if (inverse is not null)
            {
                fK_liq_asociada.Inverse = inverse;
                inverse.Inverse = fK_liq_asociada;
            }
            return fK_liq_asociada;
        }

        public static global::Microsoft.EntityFrameworkCore.Metadata.RuntimeSkipNavigation CreateSkipNavigation2(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType targetEntityType, global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType joinEntityType)
        {
            // Mirror of CreateSkipNavigation1: it starts from join rows whose Fk_liq_asociada
            // equals this Id. With the row (5, 9), liquidación 9's Fk_liquidacion collection
            // therefore contains liquidación 5.
            var fK_liquidacion = declaringEntityType.AddSkipNavigation("Fk_liquidacion",
                targetEntityType,
                joinEntityType.FindForeignKey(new[] { joinEntityType.FindProperty("Fk_liq_asociada") },
                declaringEntityType.FindKey(new[] { declaringEntityType.FindProperty("Id") }),
                declaringEntityType),
                collection: true,
                onDependent: false,
                typeof(global::System.Collections.Generic.ICollection<global::ZaldeVel.DataModels.Liquidaciones>),
                typeof(global::ZaldeVel.DataModels.Liquidaciones).GetProperty("Fk_liquidacion", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly)!, typeof(global::ZaldeVel.DataModels.Liquidaciones).GetField("<Fk_liquidacion>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly)!,
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField);
            var inverse = targetEntityType.FindSkipNavigation("Fk_liq_asociada");
            if (inverse is not null)
            {
                fK_liquidacion.Inverse = inverse;
                inverse.Inverse = fK_liquidacion;
            }
            return fK_liquidacion;
        }

        public static void CreateAnnotations(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType runtimeEntityType)
        {
            // Null function, SQL query and view annotations leave the entity mapped only to the
            // Liquidaciones table, and a null schema falls back to the default schema.
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            runtimeEntityType.AddAnnotation("Relational:TableName", "Liquidaciones");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
