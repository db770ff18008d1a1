/*
 * Builds the EF Core runtime metadata for the Estadistica_oblenex entity: its eleven columns,
 * their SQL Server types and value generation, its single-column primary key and its table
 * mapping. Create registers the entity type on the RuntimeModel and returns it, and
 * CreateAnnotations then adds the relational mapping to that same object. Create must therefore
 * run before CreateAnnotations. Property names and backing-field names are matched by reflection
 * against the Estadistica_oblenex class, so renaming a property there also means changing the
 * strings here.
 */
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using ZaldeVel.DataModels;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Diagnostics;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Internal;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Internal;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Microsoft.Extensions.DependencyInjection;

#pragma warning disable 219, 612, 618
#nullable disable

namespace ZaldeVel.CompiledModels
{
    /// <summary>
    /// The attribute marks this class as part of EF Core's internal surface rather than an API for
    /// application code.
    /// </summary>
    [EntityFrameworkInternal]
    public class Estadistica_oblenexEntityType
    {
        /// <summary>
        /// Adds the entity type to the model, then defines each property with its annotations, then
        /// the key. A null baseEntityType registers it as a root type with no inheritance parent.
        /// </summary>
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            // These counts describe exactly what follows: eleven AddProperty calls, no foreign
            // keys and one AddKey call. Adding or removing a property below means changing
            // propertyCount to match.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Estadistica_oblenex",
                typeof(Estadistica_oblenex),
                baseEntityType,
                propertyCount: 11,
                foreignKeyCount: 0,
                keyCount: 1);

            // Id is read and written through its compiler-generated backing field because of
            // PreferField. OnAdd with sentinel 0 means an Id still at 0 counts as unset, so the
            // database supplies it on insert. Throw makes saving a changed Id on an already saved
            // row fail.
            var id = runtimeEntityType.AddProperty(
                "Id",
                typeof(int),
                propertyInfo: typeof(Estadistica_oblenex).GetProperty("Id", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Estadistica_oblenex).GetField("<Id>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                valueGenerated: ValueGenerated.OnAdd,
                afterSaveBehavior: PropertySaveBehavior.Throw,
                sentinel: 0);
            // IdentityColumn makes SQL Server generate Id as an IDENTITY column, which is where
            // the OnAdd value above comes from.
            id.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

            // The "<Name>k__BackingField" string is the name the C# compiler gives an
            // auto-property's field. GetField finds it only while Cantidad_con_piel stays an
            // auto-property.
            var cantidad_con_piel = runtimeEntityType.AddProperty(
                "Cantidad_con_piel",
                typeof(decimal?),
                propertyInfo: typeof(Estadistica_oblenex).GetProperty("Cantidad_con_piel", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Estadistica_oblenex).GetField("<Cantidad_con_piel>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // Precision 15 and scale 2 leave 13 digits before the decimal point and 2 after, so
            // the largest storable value is 9999999999999.99. The four other Cantidad columns
            // below use the same type and limit.
            cantidad_con_piel.AddAnnotation("Relational:ColumnType", "decimal(15, 2)");
            // None means SQL Server generates no value for this column, so whatever the entity
            // holds, including null, is what gets written.
            cantidad_con_piel.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var cantidad_estoc = runtimeEntityType.AddProperty(
                "Cantidad_estoc",
                typeof(decimal?),
                propertyInfo: typeof(Estadistica_oblenex).GetProperty("Cantidad_estoc", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Estadistica_oblenex).GetField("<Cantidad_estoc>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            cantidad_estoc.AddAnnotation("Relational:ColumnType", "decimal(15, 2)");
            cantidad_estoc.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var cantidad_necesaria = runtimeEntityType.AddProperty(
                "Cantidad_necesaria",
                typeof(decimal?),
                propertyInfo: typeof(Estadistica_oblenex).GetProperty("Cantidad_necesaria", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Estadistica_oblenex).GetField("<Cantidad_necesaria>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            cantidad_necesaria.AddAnnotation("Relational:ColumnType", "decimal(15, 2)");
            cantidad_necesaria.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var cantidad_pedidos_pendiente = runtimeEntityType.AddProperty(
                "Cantidad_pedidos_pendiente",
                typeof(decimal?),
                propertyInfo: typeof(Estadistica_oblenex).GetProperty("Cantidad_pedidos_pendiente", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Estadistica_oblenex).GetField("<Cantidad_pedidos_pendiente>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            cantidad_pedidos_pendiente.AddAnnotation("Relational:ColumnType", "decimal(15, 2)");
            cantidad_pedidos_pendiente.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var cantidad_subproducto = runtimeEntityType.AddProperty(
                "Cantidad_subproducto",
                typeof(decimal?),
                propertyInfo: typeof(Estadistica_oblenex).GetProperty("Cantidad_subproducto", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Estadistica_oblenex).GetField("<Cantidad_subproducto>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            cantidad_subproducto.AddAnnotation("Relational:ColumnType", "decimal(15, 2)");
            cantidad_subproducto.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // maxLength 200 caps the column at 200 characters. Unlike the numeric columns, no
            // nullable argument is passed here.
            var descripcion = runtimeEntityType.AddProperty(
                "Descripcion",
                typeof(string),
                propertyInfo: typeof(Estadistica_oblenex).GetProperty("Descripcion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Estadistica_oblenex).GetField("<Descripcion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                maxLength: 200);
            // The string column also gets no store-generated value.
            descripcion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The four Grupo_clase columns are nullable ints. They have no ColumnType annotation,
            // so the provider's default integer mapping applies.
            var grupo_clase_1 = runtimeEntityType.AddProperty(
                "Grupo_clase_1",
                typeof(int?),
                propertyInfo: typeof(Estadistica_oblenex).GetProperty("Grupo_clase_1", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Estadistica_oblenex).GetField("<Grupo_clase_1>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            grupo_clase_1.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var grupo_clase_2 = runtimeEntityType.AddProperty(
                "Grupo_clase_2",
                typeof(int?),
                propertyInfo: typeof(Estadistica_oblenex).GetProperty("Grupo_clase_2", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Estadistica_oblenex).GetField("<Grupo_clase_2>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            grupo_clase_2.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var grupo_clase_3 = runtimeEntityType.AddProperty(
                "Grupo_clase_3",
                typeof(int?),
                propertyInfo: typeof(Estadistica_oblenex).GetProperty("Grupo_clase_3", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Estadistica_oblenex).GetField("<Grupo_clase_3>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            grupo_clase_3.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var grupo_clase_4 = runtimeEntityType.AddProperty(
                "Grupo_clase_4",
                typeof(int?),
                propertyInfo: typeof(Estadistica_oblenex).GetProperty("Grupo_clase_4", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Estadistica_oblenex).GetField("<Grupo_clase_4>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            grupo_clase_4.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The key contains only Id, which is the property created first above. Making it the
            // primary key gives the entity its identity for tracking and for updates.
            var key = runtimeEntityType.AddKey(
                new[] { id });
            // SetPrimaryKey needs the key object that AddKey just returned.
            runtimeEntityType.SetPrimaryKey(key);

            // The caller needs this same instance to pass into CreateAnnotations.
            return runtimeEntityType;
        }

        /// <summary>
        /// Adds the relational mapping annotations to the entity type that Create returned.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            // A null function name, together with the null SqlQuery and view entries below, means
            // the entity is mapped to neither a database function, nor a raw SQL query, nor a
            // view.
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            // A null schema leaves the table in the database's default schema.
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            // The table name matches the class name, so queries and saves target the
            // Estadistica_oblenex table.
            runtimeEntityType.AddAnnotation("Relational:TableName", "Estadistica_oblenex");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
