/*
 * Builds Entity Framework Core runtime metadata for the Asientos_tipo_reparto entity, so the model
 * can be used without being discovered by conventions at startup. Create registers the entity type
 * on the given RuntimeModel, adds its five scalar properties, and makes codigo the primary key.
 * Each property is bound both to its public property and to its auto-property backing field.
 * CreateAnnotations takes the entity type that Create returned and attaches its relational mapping
 * to the Asientos_tipo_reparto table.
 */
using System.Reflection;
using ZaldeVel.DataModels;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.ChangeTracking;
using Microsoft.EntityFrameworkCore.ChangeTracking.Internal;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Microsoft.Extensions.DependencyInjection;

#pragma warning disable 219, 162

namespace ZaldeVel.CompiledModels
{
    /// <summary>
    /// The attribute marks this class as Entity Framework Core infrastructure rather than an API
    /// for application code.
    /// </summary>
    [EntityFrameworkInternal]
    public class Asientos_tipo_repartoEntityType
    {
        /// <summary>
        /// A null baseEntityType registers the entity with no inheritance parent. The count
        /// arguments size the entity's metadata collections; the five properties and one key match
        /// what is added below.
        /// </summary>
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Asientos_tipo_reparto",
                typeof(Asientos_tipo_reparto),
                baseEntityType,
                propertyCount: 5,
                navigationCount: 2,
                keyCount: 1);

            // PreferField makes EF read and write the backing field directly instead of calling
            // the property accessors. With ValueGenerated.Never the application must supply the
            // code itself. A sentinel of 0 means a codigo of 0 is treated as not yet set.
            // afterSaveBehavior Throw makes any change to the key after it has been saved raise an
            // exception.
            var codigo = runtimeEntityType.AddProperty(
                "codigo",
                typeof(short),
                propertyInfo: typeof(Asientos_tipo_reparto).GetProperty("codigo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Asientos_tipo_reparto).GetField("<codigo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: false,
                concurrencyToken: false,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Throw,
                sentinel: (short)0);
            // The strategy None keeps the SQL Server provider from making this column an identity,
            // so a value such as 3 is stored exactly as given.
            codigo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // This is a non-nullable flag whose sentinel is false, the CLR default for bool.
            var Integracion_alralia = runtimeEntityType.AddProperty(
                "Integracion_alralia",
                typeof(bool),
                propertyInfo: typeof(Asientos_tipo_reparto).GetProperty("Integracion_alralia", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Asientos_tipo_reparto).GetField("<Integracion_alralia>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: false,
                concurrencyToken: false,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save,
                sentinel: false);
            Integracion_alralia.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Unlike the other flags, this one is nullable and has no sentinel, so null is its
            // unset value.
            var Integracion_alralia_producto = runtimeEntityType.AddProperty(
                "Integracion_alralia_producto",
                typeof(bool?),
                propertyInfo: typeof(Asientos_tipo_reparto).GetProperty("Integracion_alralia_producto", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Asientos_tipo_reparto).GetField("<Integracion_alralia_producto>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                concurrencyToken: false,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save);
            Integracion_alralia_producto.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Tipo_reparto_habitual = runtimeEntityType.AddProperty(
                "Tipo_reparto_habitual",
                typeof(bool),
                propertyInfo: typeof(Asientos_tipo_reparto).GetProperty("Tipo_reparto_habitual", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Asientos_tipo_reparto).GetField("<Tipo_reparto_habitual>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: false,
                concurrencyToken: false,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save,
                sentinel: false);
            Tipo_reparto_habitual.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // maxLength 50 limits the mapped column to 50 characters. Leaving the property
            // nullable allows a missing description.
            var descripcion = runtimeEntityType.AddProperty(
                "descripcion",
                typeof(string),
                propertyInfo: typeof(Asientos_tipo_reparto).GetProperty("descripcion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Asientos_tipo_reparto).GetField("<descripcion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                concurrencyToken: false,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save,
                maxLength: 50);
            descripcion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The key has a single column, codigo, so each row is identified by its short code
            // alone.
            var key = runtimeEntityType.AddKey(
                new[] { codigo });
            runtimeEntityType.SetPrimaryKey(key);
            // This sets the constraint name used in the database. The name PK_Tipo_reparto does
            // not follow the table name.
            key.AddAnnotation("Relational:Name", "PK_Tipo_reparto");

            return runtimeEntityType;
        }

        /// <summary>
        /// This must be called with an entity type that Create has already added to the model.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            // The null function, schema, SQL query and view annotations leave the entity mapped
            // only to a table, in the default schema.
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            // This is the database table that stores the rows and that queries read for this
            // entity.
            runtimeEntityType.AddAnnotation("Relational:TableName", "Asientos_tipo_reparto");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
