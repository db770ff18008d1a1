/*
 * Describes to Entity Framework Core how the Series_expedientes data class maps onto a SQL Server
 * table, building the metadata directly in code. Create registers the entity type in a runtime
 * model, adds its four scalar properties, makes Serie the primary key and returns the entity type.
 * CreateAnnotations takes that returned entity type and attaches the relational table mapping, so
 * it can only run after Create. Both methods are static and keep no state of their own, and
 * everything they produce lives in the model passed in.
 */
namespace ZaldeVel.CompiledModels
{
    [global::Microsoft.EntityFrameworkCore.Infrastructure.EntityFrameworkInternal]
    public class Series_expedientesEntityType
    {
        /// <summary>
        /// Passing a baseEntityType places this entity under that type in an inheritance hierarchy,
        /// while the default null leaves it standing alone. The property, navigation and key counts
        /// tell the model how many of each to expect for this entity.
        /// </summary>
        public static global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType Create(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeModel model, global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType baseEntityType = null)
        {
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Series_expedientes",
                typeof(global::ZaldeVel.DataModels.Series_expedientes),
                baseEntityType,
                propertyCount: 4,
                navigationCount: 1,
                keyCount: 1);

            // Serie is a required string of at most 4 characters that the application must supply,
            // since the database never generates it. PreferField makes EF read and write the
            // auto-property's backing field instead of going through the property accessors. The
            // after-save behavior Throw means that changing Serie on an already saved entity
            // raises an error rather than being written, which keeps the primary key stable.
            var serie = runtimeEntityType.AddProperty(
                "Serie",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Series_expedientes).GetProperty("Serie", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Series_expedientes).GetField("<Serie>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: false,
                valueGenerated: global::Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
                beforeSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                afterSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Throw,
                maxLength: 4);
            // None tells the SQL Server provider to use no identity column or sequence for this
            // column, and the same annotation is repeated on each property below.
            serie.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Cerrada is a nullable boolean, so a row may leave it unset, and unlike Serie it can
            // be changed and saved again after the first save.
            var cerrada = runtimeEntityType.AddProperty(
                "Cerrada",
                typeof(bool?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Series_expedientes).GetProperty("Cerrada", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Series_expedientes).GetField("<Cerrada>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: global::Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
                beforeSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                afterSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save);
            cerrada.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Descripcion is optional text capped at 100 characters.
            var descripcion = runtimeEntityType.AddProperty(
                "Descripcion",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Series_expedientes).GetProperty("Descripcion", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Series_expedientes).GetField("<Descripcion>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: global::Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
                beforeSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                afterSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                maxLength: 100);
            descripcion.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Ultimo_numero is a nullable 64-bit integer that the database never fills in, so any
            // value it holds must be set by the application before saving.
            var ultimo_numero = runtimeEntityType.AddProperty(
                "Ultimo_numero",
                typeof(long?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Series_expedientes).GetProperty("Ultimo_numero", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Series_expedientes).GetField("<Ultimo_numero>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: global::Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
                beforeSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                afterSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save);
            ultimo_numero.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // The key has the single column Serie, so two rows with the same Serie value cannot
            // both be tracked or stored.
            var key = runtimeEntityType.AddKey(
                new[] { serie });
            runtimeEntityType.SetPrimaryKey(key);
            return runtimeEntityType;
        }
        /// <summary>
        /// Works on the entity type returned by Create and only adds annotations, leaving
        /// properties and keys unchanged.
        /// </summary>
        public static void CreateAnnotations(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType runtimeEntityType)
        {
            // The null function name, schema and SQL query mean the entity is not mapped to a
            // function or a raw query and uses the database's default schema.
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            // Rows are read from and written to the table named Series_expedientes, and the null
            // view entries below keep it mapped to that table only.
            runtimeEntityType.AddAnnotation("Relational:TableName", "Series_expedientes");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
