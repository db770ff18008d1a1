/*
 * Registers Series_traspasos in a compiled EF Core model in two steps. Create adds the entity type
 * with four properties and a primary key on Serie and returns it. CreateAnnotations then ties that
 * same type to its table. Properties are reached through their auto-property backing fields. No
 * column is given a SQL Server value-generation strategy, so the key and Ultimo_numero are written
 * by the application.
 */
namespace ZaldeVel.CompiledModels
{
    /// <summary>
    /// Runtime metadata for the Series_traspasos table. It has the same four columns and the same
    /// series-code key as Series_solsavik but is a separate table, so numbering in one never affects
    /// the other.
    /// </summary>
    [Microsoft.EntityFrameworkCore.Infrastructure.EntityFrameworkInternalAttribute]
    public class Series_traspasosEntityType
    {

        public static Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType Create(Microsoft.EntityFrameworkCore.Metadata.RuntimeModel model, Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType baseEntityType = null)
        {
            // The counts size the entity for its four properties and one key. navigationCount 1
            // reserves room for one navigation, which this method does not add.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Series_traspasos",
                typeof(ZaldeVel.DataModels.Series_traspasos),
                baseEntityType,
                propertyCount: 4,
                navigationCount: 1,
                keyCount: 1);

            // Serie is the required key of at most four characters. Throw makes EF reject any
            // change to it on an entity that has already been saved, so moving a row to another
            // code means inserting a new one.
            var serie = runtimeEntityType.AddProperty(
                "Serie",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.Series_traspasos).GetProperty("Serie", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Series_traspasos).GetField("<Serie>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: false,
                afterSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Throw,
                maxLength: 4);
            // Strategy None leaves key generation to the caller, so Serie must be set before the
            // entity is added and saved.
            serie.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Cerrada and the columns after it use Save, so edits to them are written on the next
            // SaveChanges. Cerrada can hold true, false or null.
            var cerrada = runtimeEntityType.AddProperty(
                "Cerrada",
                typeof(bool?),
                propertyInfo: typeof(ZaldeVel.DataModels.Series_traspasos).GetProperty("Cerrada", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Series_traspasos).GetField("<Cerrada>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true,
                afterSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save);
            cerrada.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Descripcion allows null and is mapped with a maximum length of 100 characters.
            var descripcion = runtimeEntityType.AddProperty(
                "Descripcion",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.Series_traspasos).GetProperty("Descripcion", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Series_traspasos).GetField("<Descripcion>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true,
                afterSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                maxLength: 100);
            descripcion.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Ultimo_numero is a nullable 64-bit value. A row can hold null instead of a number,
            // so code that advances it needs a starting value for that case; for example, null
            // plus one stays null.
            var ultimo_numero = runtimeEntityType.AddProperty(
                "Ultimo_numero",
                typeof(long?),
                propertyInfo: typeof(ZaldeVel.DataModels.Series_traspasos).GetProperty("Ultimo_numero", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Series_traspasos).GetField("<Ultimo_numero>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true,
                afterSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save);
            ultimo_numero.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Only Serie forms the key, and no constraint name is annotated, so the relational
            // default name applies.
            var key = runtimeEntityType.AddKey(
                new[] { serie });
            runtimeEntityType.SetPrimaryKey(key);

            return runtimeEntityType;
        }

        /// <summary>
        /// Adds the table mapping to the type returned by Create. The null entries mean no
        /// function, schema, SQL query or view is mapped, which leaves the plain table in the
        /// default schema.
        /// </summary>
        public static void CreateAnnotations(Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType runtimeEntityType)
        {
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            // This string must match the database table name exactly, since every query and update
            // for the entity targets it.
            runtimeEntityType.AddAnnotation("Relational:TableName", "Series_traspasos");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
