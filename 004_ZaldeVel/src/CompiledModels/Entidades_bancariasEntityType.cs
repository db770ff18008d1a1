/*
 * Describes to Entity Framework Core, as a prebuilt runtime model, how the Entidades_bancarias
 * class maps to a SQL Server table. Create registers the entity type on the given RuntimeModel. It
 * then adds its fourteen string and boolean properties with their lengths and nullability, and
 * makes Codigo the single primary key. CreateAnnotations takes the RuntimeEntityType that Create
 * returned and attaches the relational mapping: a table name, with schema, view, function and SQL
 * query left unset. Every property is read and written through its compiler-generated backing
 * field.
 */
using System.Reflection;
using ZaldeVel.DataModels;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

#pragma warning disable 219, 612, 618
#nullable enable

namespace ZaldeVel.CompiledModels
{
    /// <summary>
    /// The attribute marks this type as Entity Framework internal API. Its static members hold no
    /// state of their own and work only on the RuntimeModel and entity type passed to them.
    /// </summary>
    [EntityFrameworkInternal]
    public class Entidades_bancariasEntityType
    {
        /// <summary>
        /// Builds and returns the entity type with all of its properties and its key.
        /// baseEntityType is passed straight to AddEntityType, so the default null registers
        /// Entidades_bancarias with no base entity type.
        /// </summary>
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType? baseEntityType = null)
        {
            // The string name and CLR type identify the entity in the model, and the counts
            // declare how many properties, navigations and keys the type carries. The fourteen
            // AddProperty calls below match propertyCount, so keep the two in step when properties
            // change.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Entidades_bancarias",
                typeof(Entidades_bancarias),
                baseEntityType,
                propertyCount: 14,
                navigationCount: 1,
                keyCount: 1);

            // Codigo is the primary key. It passes no nullable argument, so it is required, and
            // maxLength 4 caps it at four characters. PropertySaveBehavior.Throw makes EF throw if
            // the value is changed on an entity that has already been saved.
            var codigo = runtimeEntityType.AddProperty(
                "Codigo",
                typeof(string),
                propertyInfo: typeof(Entidades_bancarias).GetProperty("Codigo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Entidades_bancarias).GetField("<Codigo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                afterSaveBehavior: PropertySaveBehavior.Throw,
                maxLength: 4);
            // With no value generation strategy the database does not produce the key, so the
            // caller must set Codigo before inserting. The same None annotation is repeated on
            // every other property, so none of them becomes an identity column.
            codigo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Each property names its public instance property and the auto-property backing field
            // "<Name>k__BackingField", and PreferField makes EF use that field instead of the
            // setter. If Bic were rewritten with an explicitly named field, this GetField lookup
            // would return null.
            var bic = runtimeEntityType.AddProperty(
                "Bic",
                typeof(string),
                propertyInfo: typeof(Entidades_bancarias).GetProperty("Bic", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Entidades_bancarias).GetField("<Bic>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 15);
            bic.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // nullable: true lets the column hold NULL. maxLength 5 only sets the declared column
            // size, so rejecting a longer value is left to the database.
            var c_postal = runtimeEntityType.AddProperty(
                "C_postal",
                typeof(string),
                propertyInfo: typeof(Entidades_bancarias).GetProperty("C_postal", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Entidades_bancarias).GetField("<C_postal>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 5);
            c_postal.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var cif = runtimeEntityType.AddProperty(
                "Cif",
                typeof(string),
                propertyInfo: typeof(Entidades_bancarias).GetProperty("Cif", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Entidades_bancarias).GetField("<Cif>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 12);
            cif.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Codigo_pais is the only property given a fixed-length annotation. Its maxLength of
            // 10 therefore sets an exact width rather than an upper bound.
            var codigo_pais = runtimeEntityType.AddProperty(
                "Codigo_pais",
                typeof(string),
                propertyInfo: typeof(Entidades_bancarias).GetProperty("Codigo_pais", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Entidades_bancarias).GetField("<Codigo_pais>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 10);
            // IsFixedLength with maxLength 10 maps the column to a fixed-width type such as
            // nchar(10) on SQL Server. A shorter stored value, for example two letters, comes back
            // padded with spaces to ten characters, unlike the variable-length columns around it.
            codigo_pais.AddAnnotation("Relational:IsFixedLength", true);
            codigo_pais.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var descripcion = runtimeEntityType.AddProperty(
                "Descripcion",
                typeof(string),
                propertyInfo: typeof(Entidades_bancarias).GetProperty("Descripcion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Entidades_bancarias).GetField("<Descripcion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 100);
            descripcion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var direccion1 = runtimeEntityType.AddProperty(
                "Direccion1",
                typeof(string),
                propertyInfo: typeof(Entidades_bancarias).GetProperty("Direccion1", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Entidades_bancarias).GetField("<Direccion1>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 100);
            direccion1.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var direccion2 = runtimeEntityType.AddProperty(
                "Direccion2",
                typeof(string),
                propertyInfo: typeof(Entidades_bancarias).GetProperty("Direccion2", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Entidades_bancarias).GetField("<Direccion2>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 100);
            direccion2.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var fax = runtimeEntityType.AddProperty(
                "Fax",
                typeof(string),
                propertyInfo: typeof(Entidades_bancarias).GetProperty("Fax", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Entidades_bancarias).GetField("<Fax>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 20);
            fax.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var poblacion = runtimeEntityType.AddProperty(
                "Poblacion",
                typeof(string),
                propertyInfo: typeof(Entidades_bancarias).GetProperty("Poblacion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Entidades_bancarias).GetField("<Poblacion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 100);
            poblacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var provincia = runtimeEntityType.AddProperty(
                "Provincia",
                typeof(string),
                propertyInfo: typeof(Entidades_bancarias).GetProperty("Provincia", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Entidades_bancarias).GetField("<Provincia>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 100);
            provincia.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // S_credito is the only non-string property. It is a nullable bool, so it can hold
            // true, false or NULL, and it has no maxLength, which applies to strings and binary
            // data.
            var s_credito = runtimeEntityType.AddProperty(
                "S_credito",
                typeof(bool?),
                propertyInfo: typeof(Entidades_bancarias).GetProperty("S_credito", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Entidades_bancarias).GetField("<S_credito>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            s_credito.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var telefono = runtimeEntityType.AddProperty(
                "Telefono",
                typeof(string),
                propertyInfo: typeof(Entidades_bancarias).GetProperty("Telefono", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Entidades_bancarias).GetField("<Telefono>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 20);
            telefono.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Web has the widest limit, 200 characters. It is the fourteenth and last property,
            // matching propertyCount above.
            var web = runtimeEntityType.AddProperty(
                "Web",
                typeof(string),
                propertyInfo: typeof(Entidades_bancarias).GetProperty("Web", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Entidades_bancarias).GetField("<Web>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 200);
            web.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The key holds only codigo, so uniqueness and lookups by key rest on that single
            // four-character column.
            var key = runtimeEntityType.AddKey(
                new[] { codigo });
            // Adding a key does not by itself make it primary. SetPrimaryKey is what lets EF
            // identify and track each entity by its Codigo value.
            runtimeEntityType.SetPrimaryKey(key);

            return runtimeEntityType;
        }

        /// <summary>
        /// Adds relational metadata to an entity type. It must receive the instance that Create
        /// returned so the table mapping attaches to Entidades_bancarias.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            // Null function, schema, SQL query, view and view schema mean the entity maps to none
            // of these. The null schema leaves the table in the database's default schema.
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            // Queries and commands target the table Entidades_bancarias. This string, not the CLR
            // class name, decides which table is used.
            runtimeEntityType.AddAnnotation("Relational:TableName", "Entidades_bancarias");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
