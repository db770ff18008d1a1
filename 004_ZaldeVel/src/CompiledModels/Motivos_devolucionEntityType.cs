/*
 * Builds the runtime Entity Framework Core metadata for the Motivos_devolucion entity. Create
 * registers five scalar properties and makes Codigo the primary key, and CreateAnnotations maps
 * the entity to the Motivos_devolucion table. Create must run first, because CreateAnnotations
 * works on the RuntimeEntityType that Create returns. Each property is bound to both its public
 * property and its auto-property backing field. PreferField access makes EF read and write the
 * field directly rather than through the property.
 */
using System.Reflection;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

#nullable disable

namespace ZaldeVel.CompiledModels
{
    /// <summary>
    /// Only static members exist, so the model setup calls them without an instance. The attribute
    /// marks the type as EF Core infrastructure rather than application API.
    /// </summary>
    [EntityFrameworkInternal]
    public class Motivos_devolucionEntityType
    {
        /// <summary>
        /// Passing null for baseEntityType registers the entity as a root type with no inheritance
        /// parent. The returned instance is the one later handed to CreateAnnotations.
        /// </summary>
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            // propertyCount 5 and keyCount 1 match the five AddProperty calls and the single
            // AddKey call below. Adding or removing a property means updating these counts too.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Motivos_devolucion",
                typeof(ZaldeVel.DataModels.Motivos_devolucion),
                baseEntityType,
                propertyCount: 5,
                navigationCount: 9,
                keyCount: 1);

            // Codigo is the key column. Changing it after the entity has been saved throws,
            // because of afterSaveBehavior Throw. ValueGenerated.Never means EF never produces a
            // value, so the application must assign one before inserting. Sentinel 0 is the value
            // EF treats as unset for this short.
            var codigo = runtimeEntityType.AddProperty(
                "Codigo",
                typeof(short),
                propertyInfo: typeof(ZaldeVel.DataModels.Motivos_devolucion).GetProperty("Codigo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Motivos_devolucion).GetField("<Codigo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                afterSaveBehavior: PropertySaveBehavior.Throw,
                valueConverter: null,
                providerValueComparer: null,
                keyValueComparer: null,
                providerPropertyType: null,
                jsonValueReaderWriter: null,
                valueGeneratorFactory: null,
                typeMapping: null,
                propertyAccessMode: PropertyAccessMode.PreferField,
                maxLength: null,
                unicode: null,
                valueGenerated: ValueGenerated.Never,
                precision: null,
                scale: null,
                nullable: false,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                sentinel: (short)0);
            // SqlServerValueGenerationStrategy.None stops SQL Server from treating the short key
            // as an identity column. This agrees with ValueGenerated.Never above.
            codigo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Descripcion is an optional string limited to 100 characters. With unicode left null,
            // the provider's default string mapping applies.
            var descripcion = runtimeEntityType.AddProperty(
                "Descripcion",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.Motivos_devolucion).GetProperty("Descripcion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Motivos_devolucion).GetField("<Descripcion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                afterSaveBehavior: PropertySaveBehavior.Save,
                valueConverter: null,
                providerValueComparer: null,
                keyValueComparer: null,
                providerPropertyType: null,
                jsonValueReaderWriter: null,
                valueGeneratorFactory: null,
                typeMapping: null,
                propertyAccessMode: PropertyAccessMode.PreferField,
                maxLength: 100,
                unicode: null,
                valueGenerated: ValueGenerated.Never,
                precision: null,
                scale: null,
                nullable: true,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                sentinel: null);
            // The None strategy is repeated on every property so that no SQL Server value
            // generation is inferred for any column.
            descripcion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Habil_devoluciones is a required bool. Its sentinel is false, the CLR default, so EF
            // treats false as "not set" when it decides whether to rely on a database default.
            var habil_devoluciones = runtimeEntityType.AddProperty(
                "Habil_devoluciones",
                typeof(bool),
                propertyInfo: typeof(ZaldeVel.DataModels.Motivos_devolucion).GetProperty("Habil_devoluciones", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Motivos_devolucion).GetField("<Habil_devoluciones>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                afterSaveBehavior: PropertySaveBehavior.Save,
                valueConverter: null,
                providerValueComparer: null,
                keyValueComparer: null,
                providerPropertyType: null,
                jsonValueReaderWriter: null,
                valueGeneratorFactory: null,
                typeMapping: null,
                propertyAccessMode: PropertyAccessMode.PreferField,
                maxLength: null,
                unicode: null,
                valueGenerated: ValueGenerated.Never,
                precision: null,
                scale: null,
                nullable: false,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                sentinel: false);
            // Names the database default constraint on this column, so schema operations refer to
            // a fixed name rather than a generated one.
            habil_devoluciones.AddAnnotation("Relational:DefaultConstraintName", "DF_Motivos_devolucion_Habil_devoluciones");
            habil_devoluciones.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var habil_marcajes = runtimeEntityType.AddProperty(
                "Habil_marcajes",
                typeof(bool),
                propertyInfo: typeof(ZaldeVel.DataModels.Motivos_devolucion).GetProperty("Habil_marcajes", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Motivos_devolucion).GetField("<Habil_marcajes>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                afterSaveBehavior: PropertySaveBehavior.Save,
                valueConverter: null,
                providerValueComparer: null,
                keyValueComparer: null,
                providerPropertyType: null,
                jsonValueReaderWriter: null,
                valueGeneratorFactory: null,
                typeMapping: null,
                propertyAccessMode: PropertyAccessMode.PreferField,
                maxLength: null,
                unicode: null,
                valueGenerated: ValueGenerated.Never,
                precision: null,
                scale: null,
                nullable: false,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                sentinel: false);
            // The constraint name is kept exactly as written even though it differs from the
            // property name. It must match the real database object for constraint operations to
            // find it.
            habil_marcajes.AddAnnotation("Relational:DefaultConstraintName", "DF_Motivos_devolucion_Habilitado_marcajes");
            habil_marcajes.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Obligatorio_observaciones is a nullable bool. Its sentinel is null, so three states
            // can be stored: true, false and no value.
            var obligatorio_observaciones = runtimeEntityType.AddProperty(
                "Obligatorio_observaciones",
                typeof(bool?),
                propertyInfo: typeof(ZaldeVel.DataModels.Motivos_devolucion).GetProperty("Obligatorio_observaciones", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Motivos_devolucion).GetField("<Obligatorio_observaciones>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                afterSaveBehavior: PropertySaveBehavior.Save,
                valueConverter: null,
                providerValueComparer: null,
                keyValueComparer: null,
                providerPropertyType: null,
                jsonValueReaderWriter: null,
                valueGeneratorFactory: null,
                typeMapping: null,
                propertyAccessMode: PropertyAccessMode.PreferField,
                maxLength: null,
                unicode: null,
                valueGenerated: ValueGenerated.Never,
                precision: null,
                scale: null,
                nullable: true,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                sentinel: null);
            obligatorio_observaciones.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The key contains Codigo alone, so each row is identified by one short. Two entities
            // with the same Codigo conflict in the change tracker.
            var key = runtimeEntityType.AddKey(
                new[] { codigo });
            // Without SetPrimaryKey the key would exist only as an alternate key, and the entity
            // would have no primary identity for tracking or updates.
            runtimeEntityType.SetPrimaryKey(key);

            return runtimeEntityType;
        }

        /// <summary>
        /// Call this after Create. A null FunctionName, SqlQuery, ViewName and ViewSchema leaves
        /// the entity mapped only to the table named here, with no function, raw SQL or view
        /// mapping. A null Schema means the table is resolved in the database's default schema.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            runtimeEntityType.AddAnnotation("Relational:TableName", "Motivos_devolucion");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
