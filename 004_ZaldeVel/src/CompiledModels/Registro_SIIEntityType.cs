/*
 * Describes how Registro_SII objects map to a SQL Server table, so Entity Framework Core can use a
 * prebuilt runtime model. Create adds the entity type to the RuntimeModel and registers fourteen
 * properties, each bound to its auto-property backing field. It then makes the Guid Id the primary
 * key and adds one non-unique three-column index. CreateAnnotations sets the relational mapping,
 * including the table name, on an existing RuntimeEntityType, so the type has to be created first.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Storage;
using Microsoft.EntityFrameworkCore.ValueGeneration;
using Microsoft.EntityFrameworkCore.Infrastructure;
using System;
using System.Reflection;
using System.Linq.Expressions;
using Microsoft.EntityFrameworkCore.Metadata.Internal;
using Microsoft.EntityFrameworkCore.Internal;
using Microsoft.EntityFrameworkCore.ChangeTracking;
using Microsoft.EntityFrameworkCore.ChangeTracking.Internal;

namespace ZaldeVel.CompiledModels
{
    /// <summary>
    /// The attribute marks this class as part of Entity Framework Core's internal surface;
    /// application code is not meant to call it directly, and the EF analyzers flag such use.
    /// </summary>
    [EntityFrameworkInternal]
    public class Registro_SIIEntityType
    {
        /// <summary>
        /// Builds the entity type in a fixed order. The properties come first, because AddKey and
        /// AddIndex take the property objects that AddProperty returns. The key follows, then the
        /// index. Passing a baseEntityType would make Registro_SII a derived type in a hierarchy;
        /// with the default null it is a root type. Returns the same RuntimeEntityType it filled
        /// in.
        /// </summary>
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            // The counts match what this method adds below: fourteen properties, one key, one
            // named index, and no navigations, complex properties, foreign keys or unnamed
            // indexes. When a property or index is added or removed, change these numbers with it.
            // sharedClrType false means the CLR class backs only this one entity type. A null
            // indexerPropertyInfo means there are no indexer-based properties.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Registro_SII",
                typeof(global::ZaldeVel.DataModels.Registro_SII),
                baseEntityType,
                sharedClrType: false,
                indexerPropertyInfo: null,
                propertyCount: 14,
                navigationCount: 0,
                complexPropertyCount: 0,
                foreignKeyCount: 0,
                unnamedIndexCount: 0,
                namedIndexCount: 1,
                keyCount: 1);

            // Id is the primary key (see AddKey below). ValueGenerated.Never means EF Core
            // supplies no value on insert, so code that creates a Registro_SII must assign the
            // Guid itself. afterSaveBehavior Throw makes SaveChanges throw if the key of an
            // already saved entity is modified. nullable false keeps the column NOT NULL.
            var id = runtimeEntityType.AddProperty(
                "Id",
                typeof(global::System.Guid),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Registro_SII).GetProperty("Id", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Registro_SII).GetField("<Id>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: false,
                concurrencyToken: false,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Throw,
                maxLength: null,
                unicode: null,
                precision: null,
                scale: null,
                valueGeneratorFactory: null,
                valueConverter: null,
                valueComparer: null,
                keyValueComparer: null,
                providerValueComparer: null,
                jsonValueReaderWriter: null,
                typeMapping: null,
                sentinel: new global::System.Guid("00000000-0000-0000-0000-000000000000"));

            // ValueGenerationStrategy None tells the SQL Server provider not to make this an
            // IDENTITY or sequence-backed column, so the key value comes only from the
            // application.
            id.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Every property here uses PreferField with the backing field found by reflection, so
            // EF Core reads and writes the field directly and skips any setter logic.
            // Type.GetField returns null for a name it cannot find, so this breaks if the property
            // stops being an auto-property. CSV_SII is an optional string capped at 50 characters.
            // With unicode left null, the SQL Server provider uses its default Unicode mapping,
            // giving nvarchar(50).
            var cSV_SII = runtimeEntityType.AddProperty(
                "CSV_SII",
                typeof(global::System.String),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Registro_SII).GetProperty("CSV_SII", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Registro_SII).GetField("<CSV_SII>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                concurrencyToken: false,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save,
                maxLength: 50,
                unicode: null,
                precision: null,
                scale: null,
                valueGeneratorFactory: null,
                valueConverter: null,
                valueComparer: null,
                keyValueComparer: null,
                providerValueComparer: null,
                jsonValueReaderWriter: null,
                typeMapping: null,
                sentinel: null);

            // On a string column SQL Server has no identity option, so this annotation only
            // records that no value generation strategy applies. The same holds for every non-key
            // property below.
            cSV_SII.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // CSV_envio has the same shape as CSV_SII: nullable and at most 50 characters. It has
            // no converter or custom comparer, so change tracking uses the default equality for
            // strings.
            var cSV_envio = runtimeEntityType.AddProperty(
                "CSV_envio",
                typeof(global::System.String),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Registro_SII).GetProperty("CSV_envio", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Registro_SII).GetField("<CSV_envio>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                concurrencyToken: false,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save,
                maxLength: 50,
                unicode: null,
                precision: null,
                scale: null,
                valueGeneratorFactory: null,
                valueConverter: null,
                valueComparer: null,
                keyValueComparer: null,
                providerValueComparer: null,
                jsonValueReaderWriter: null,
                typeMapping: null,
                sentinel: null);

            // EF Core does not check maxLength before saving. A 51-character value here reaches
            // the database and fails there with a truncation error.
            cSV_envio.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Codigo_error holds at most 30 characters, as nvarchar(30). Null is allowed, so a row
            // can be saved with this column empty.
            var codigo_error = runtimeEntityType.AddProperty(
                "Codigo_error",
                typeof(global::System.String),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Registro_SII).GetProperty("Codigo_error", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Registro_SII).GetField("<Codigo_error>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                concurrencyToken: false,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save,
                maxLength: 30,
                unicode: null,
                precision: null,
                scale: null,
                valueGeneratorFactory: null,
                valueConverter: null,
                valueComparer: null,
                keyValueComparer: null,
                providerValueComparer: null,
                jsonValueReaderWriter: null,
                typeMapping: null,
                sentinel: null);

            codigo_error.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // FechaSII is a nullable DateTime. The ColumnType annotation added after it replaces
            // the provider's default date type for this column.
            var fechaSII = runtimeEntityType.AddProperty(
                "FechaSII",
                typeof(global::System.Nullable<global::System.DateTime>),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Registro_SII).GetProperty("FechaSII", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Registro_SII).GetField("<FechaSII>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                concurrencyToken: false,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save,
                maxLength: null,
                unicode: null,
                precision: null,
                scale: null,
                valueGeneratorFactory: null,
                valueConverter: null,
                valueComparer: null,
                keyValueComparer: null,
                providerValueComparer: null,
                jsonValueReaderWriter: null,
                typeMapping: null,
                sentinel: null);

            // Forcing the datetime type instead of datetime2 narrows what can be stored. SQL
            // Server datetime rounds times to increments of .000, .003 or .007 seconds, so
            // 12:00:00.001 is stored as 12:00:00.000. Its range also starts far later than
            // DateTime.MinValue, so saving DateTime.MinValue fails.
            fechaSII.AddAnnotation("Relational:ColumnType", "datetime");
            fechaSII.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Numero is a nullable long, mapped to bigint. It is the last column of the
            // IX_Registro_SII_Factura index created at the end of Create.
            var numero = runtimeEntityType.AddProperty(
                "Numero",
                typeof(global::System.Nullable<global::System.Int64>),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Registro_SII).GetProperty("Numero", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Registro_SII).GetField("<Numero>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                concurrencyToken: false,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save,
                maxLength: null,
                unicode: null,
                precision: null,
                scale: null,
                valueGeneratorFactory: null,
                valueConverter: null,
                valueComparer: null,
                keyValueComparer: null,
                providerValueComparer: null,
                jsonValueReaderWriter: null,
                typeMapping: null,
                sentinel: null);

            // Changing Numero's type would also change the key columns of that index, so the index
            // and the column have to change together in the database.
            numero.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Observaciones allows up to 1000 characters, as nvarchar(1000). That is below the SQL
            // Server limit of 4000 for a sized nvarchar, so it stays a bounded column rather than
            // nvarchar(max).
            var observaciones = runtimeEntityType.AddProperty(
                "Observaciones",
                typeof(global::System.String),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Registro_SII).GetProperty("Observaciones", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Registro_SII).GetField("<Observaciones>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                concurrencyToken: false,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save,
                maxLength: 1000,
                unicode: null,
                precision: null,
                scale: null,
                valueGeneratorFactory: null,
                valueConverter: null,
                valueComparer: null,
                keyValueComparer: null,
                providerValueComparer: null,
                jsonValueReaderWriter: null,
                typeMapping: null,
                sentinel: null);

            observaciones.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Respuesta has no maxLength, so the SQL Server provider maps it to nvarchar(max) and
            // any length is stored. A column of that type cannot serve as a key column of an
            // index.
            var respuesta = runtimeEntityType.AddProperty(
                "Respuesta",
                typeof(global::System.String),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Registro_SII).GetProperty("Respuesta", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Registro_SII).GetField("<Respuesta>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                concurrencyToken: false,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save,
                maxLength: null,
                unicode: null,
                precision: null,
                scale: null,
                valueGeneratorFactory: null,
                valueConverter: null,
                valueComparer: null,
                keyValueComparer: null,
                providerValueComparer: null,
                jsonValueReaderWriter: null,
                typeMapping: null,
                sentinel: null);

            respuesta.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Respuesta_SII is a nullable short, stored as smallint, which holds -32768 to 32767.
            var respuesta_SII = runtimeEntityType.AddProperty(
                "Respuesta_SII",
                typeof(global::System.Nullable<global::System.Int16>),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Registro_SII).GetProperty("Respuesta_SII", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Registro_SII).GetField("<Respuesta_SII>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                concurrencyToken: false,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save,
                maxLength: null,
                unicode: null,
                precision: null,
                scale: null,
                valueGeneratorFactory: null,
                valueConverter: null,
                valueComparer: null,
                keyValueComparer: null,
                providerValueComparer: null,
                jsonValueReaderWriter: null,
                typeMapping: null,
                sentinel: null);

            respuesta_SII.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Serie is limited to 4 characters and is the middle column of the composite index. A
            // 5-character value is rejected by the database at save time, not by EF Core.
            var serie = runtimeEntityType.AddProperty(
                "Serie",
                typeof(global::System.String),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Registro_SII).GetProperty("Serie", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Registro_SII).GetField("<Serie>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                concurrencyToken: false,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save,
                maxLength: 4,
                unicode: null,
                precision: null,
                scale: null,
                valueGeneratorFactory: null,
                valueConverter: null,
                valueComparer: null,
                keyValueComparer: null,
                providerValueComparer: null,
                jsonValueReaderWriter: null,
                typeMapping: null,
                sentinel: null);

            serie.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Tipo_Factura is capped at 2 characters and leads the composite index. A filter on it
            // alone, or on it plus Serie, can seek on the index; a filter on Numero alone cannot.
            var tipo_Factura = runtimeEntityType.AddProperty(
                "Tipo_Factura",
                typeof(global::System.String),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Registro_SII).GetProperty("Tipo_Factura", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Registro_SII).GetField("<Tipo_Factura>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                concurrencyToken: false,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save,
                maxLength: 2,
                unicode: null,
                precision: null,
                scale: null,
                valueGeneratorFactory: null,
                valueConverter: null,
                valueComparer: null,
                keyValueComparer: null,
                providerValueComparer: null,
                jsonValueReaderWriter: null,
                typeMapping: null,
                sentinel: null);

            tipo_Factura.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Tipo_SII, like Respuesta_SII, is a nullable short mapped to smallint.
            var tipo_SII = runtimeEntityType.AddProperty(
                "Tipo_SII",
                typeof(global::System.Nullable<global::System.Int16>),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Registro_SII).GetProperty("Tipo_SII", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Registro_SII).GetField("<Tipo_SII>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                concurrencyToken: false,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save,
                maxLength: null,
                unicode: null,
                precision: null,
                scale: null,
                valueGeneratorFactory: null,
                valueConverter: null,
                valueComparer: null,
                keyValueComparer: null,
                providerValueComparer: null,
                jsonValueReaderWriter: null,
                typeMapping: null,
                sentinel: null);

            tipo_SII.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Tipo_registro is a nullable byte, stored as tinyint, so only 0 to 255 fit. A C# byte
            // covers exactly that range, so nothing is lost in either direction.
            var tipo_registro = runtimeEntityType.AddProperty(
                "Tipo_registro",
                typeof(global::System.Nullable<global::System.Byte>),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Registro_SII).GetProperty("Tipo_registro", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Registro_SII).GetField("<Tipo_registro>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                concurrencyToken: false,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save,
                maxLength: null,
                unicode: null,
                precision: null,
                scale: null,
                valueGeneratorFactory: null,
                valueConverter: null,
                valueComparer: null,
                keyValueComparer: null,
                providerValueComparer: null,
                jsonValueReaderWriter: null,
                typeMapping: null,
                sentinel: null);

            tipo_registro.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Usuario is an optional string of at most 30 characters, the same limit as
            // Codigo_error.
            var usuario = runtimeEntityType.AddProperty(
                "Usuario",
                typeof(global::System.String),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Registro_SII).GetProperty("Usuario", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Registro_SII).GetField("<Usuario>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                concurrencyToken: false,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save,
                maxLength: 30,
                unicode: null,
                precision: null,
                scale: null,
                valueGeneratorFactory: null,
                valueConverter: null,
                valueComparer: null,
                keyValueComparer: null,
                providerValueComparer: null,
                jsonValueReaderWriter: null,
                typeMapping: null,
                sentinel: null);

            usuario.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The key is built from the property object returned by AddProperty, not from a name,
            // which is why this step must come after the properties are added.
            var key = runtimeEntityType.AddKey(
                new[] { id });
            // Making this the primary key gives Id the role of entity identity in the change
            // tracker. Attaching two instances with the same Id to one context throws.
            runtimeEntityType.SetPrimaryKey(key);

            // The index covers Tipo_Factura, Serie and Numero, in that order, under a fixed name.
            // With unique false the database allows several rows with the same three values,
            // including rows where any of them is null.
            var index = runtimeEntityType.AddIndex(
                new[] { tipo_Factura, serie, numero },
                name: "IX_Registro_SII_Factura",
                unique: false);

            // Table name and other relational settings are not set yet; CreateAnnotations adds
            // them to this returned object.
            return runtimeEntityType;
        }

        /// <summary>
        /// Adds the relational mapping to an entity type that already exists, such as the one
        /// Create returns. It only adds annotations and touches no properties, keys or indexes.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            // The null function name, schema, SQL query, view name and view schema mean the entity
            // is not mapped to a table-valued function, a raw SQL query or a view. With no
            // explicit schema, the table lives in the database's default schema.
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            // The table name is fixed here and does not follow the class name. Renaming the table
            // means changing this string and the database together.
            runtimeEntityType.AddAnnotation("Relational:TableName", "Registro_SII");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
