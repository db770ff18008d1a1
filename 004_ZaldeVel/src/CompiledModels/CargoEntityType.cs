/*
 * Builds Entity Framework Core runtime metadata for the Cargo entity: three scalar properties, a
 * primary key on Codigo, a collection skip navigation to Personas_contactos, and the relational
 * mapping to the Cargo table. Create must run first, because CreateSkipNavigation1 looks up the
 * Codigo property and its key on the declaring type. The join type passed in must already have an
 * Fk_cargo property and its foreign key. CreateAnnotations only attaches table-mapping annotations
 * and can run after the type exists.
 */
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Reflection;
using ZaldeVel.DataModels;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Internal;
using Microsoft.EntityFrameworkCore.Storage;
using Microsoft.EntityFrameworkCore.ValueGeneration;
#pragma warning disable 219, 612

namespace ZaldeVel.CompiledModels
{
    [EntityFrameworkInternal]
    public class CargoEntityType
    {
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            // The counts size the type's member collections up front; this method adds three
            // properties and one key, and the skip navigation is added later by
            // CreateSkipNavigation1.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Cargo",
                typeof(Cargo),
                baseEntityType,
                propertyCount: 3,
                navigationCount: 1,
                skipNavigationCount: 1,
                keyCount: 1);

            // PreferField makes EF read and write the auto-property's backing field directly;
            // Throw rejects any change to the key after it is saved, and the sentinel 0 marks a
            // key value as not yet set.
            var codigo = runtimeEntityType.AddProperty(
                "Codigo",
                typeof(int),
                propertyInfo: typeof(Cargo).GetProperty("Codigo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Cargo).GetField("<Codigo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                afterSaveBehavior: PropertySaveBehavior.Throw,
                sentinel: 0);
            // Strategy None means no identity column is assumed for this key, so values come from
            // the application rather than the database.
            codigo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Optional text capped at 20 characters, which also bounds the column size on SQL
            // Server.
            var desc_corta = runtimeEntityType.AddProperty(
                "Desc_corta",
                typeof(string),
                propertyInfo: typeof(Cargo).GetProperty("Desc_corta", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Cargo).GetField("<Desc_corta>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 20);
            desc_corta.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Optional text capped at 100 characters.
            var descripcion = runtimeEntityType.AddProperty(
                "Descripcion",
                typeof(string),
                propertyInfo: typeof(Cargo).GetProperty("Descripcion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Cargo).GetField("<Descripcion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 100);
            descripcion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The single-column key on Codigo is what CreateSkipNavigation1 later finds to match
            // the join table's Fk_cargo foreign key.
            var key = runtimeEntityType.AddKey(
                new[] { codigo });
            runtimeEntityType.SetPrimaryKey(key);

            return runtimeEntityType;
        }

        public static RuntimeSkipNavigation CreateSkipNavigation1(
            RuntimeEntityType declaringEntityType,
            RuntimeEntityType targetEntityType,
            RuntimeEntityType joinEntityType)
        {
            // onDependent false marks Cargo as the principal side of the join foreign key; the
            // collection is loaded lazily when lazy loading is on, not eagerly.
            var navigation = declaringEntityType.AddSkipNavigation(
                "Personas_contactos",
                targetEntityType,
                joinEntityType.FindForeignKey(new[] { joinEntityType.FindProperty("Fk_cargo") }, declaringEntityType.FindKey(new[] { declaringEntityType.FindProperty("Codigo") }), declaringEntityType),
                collection: true,
                onDependent: false,
                typeof(ICollection<Personas_contactos>),
                typeof(Cargo).GetProperty("Personas_contactos", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                typeof(Cargo).GetField("<Personas_contactos>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);

            // The target side is searched under the name Fk_cargo; if it exists, both navigations
            // point at each other, otherwise this one stays one-directional.
            var inverse = targetEntityType.FindSkipNavigation("Fk_cargo");
            if (inverse != null)
            {
                navigation.Inverse = inverse;
                inverse.Inverse = navigation;
            }

            return navigation;
        }

        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            // Null values record that no function, schema, SQL query or view applies, leaving the
            // Cargo table as the only mapping.
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            runtimeEntityType.AddAnnotation("Relational:TableName", "Cargo");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
