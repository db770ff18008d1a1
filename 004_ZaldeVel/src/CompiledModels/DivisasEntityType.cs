/*
 * Supplies Entity Framework Core with a prebuilt description of the Divisas entity, so its runtime
 * model does not have to be discovered by convention. Create registers the Divisas class, its nine
 * scalar properties (each read and written through its auto-property backing field) and a
 * single-column primary key on Codigo, then returns the entity type. CreateAnnotations adds the
 * relational mapping to that returned entity type, so it can only run after Create.
 */
using System.Reflection;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.ChangeTracking;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Storage;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

#pragma warning disable 219, 612, 618
#nullable disable

namespace ZaldeVel.CompiledModels
{
    [EntityFrameworkInternal]
    public class DivisasEntityType
    {
        /// <summary>
        /// A null baseEntityType registers Divisas with no parent type in an inheritance hierarchy.
        /// </summary>
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            // The property count of 9 matches the nine AddProperty calls below, and the key count
            // of 1 matches the single AddKey call.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Divisas",
                typeof(ZaldeVel.DataModels.Divisas),
                baseEntityType,
                propertyCount: 9,
                complexPropertyCount: 0,
                navigationCount: 21,
                foreignKeyCount: 0,
                unnamedIndexCount: 0,
                keyCount: 1);

            // Codigo is the key. PropertySaveBehavior.Throw makes EF raise an error if the value
            // is changed after the row has been saved. The sentinel 0 is the value EF treats as
            // not set, so a new Divisas with Codigo 0 counts as having no key value. The fieldInfo
            // lookup names the compiler-generated backing field, letting EF bypass the property
            // accessor.
            var Codigo = runtimeEntityType.AddProperty(
                "Codigo",
                typeof(short),
                propertyInfo: typeof(ZaldeVel.DataModels.Divisas).GetProperty("Codigo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Divisas).GetField("<Codigo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                afterSaveBehavior: PropertySaveBehavior.Throw,
                sentinel: (short)0);
            // With strategy None, SQL Server does not treat Codigo as an identity column, so each
            // new row needs its code supplied before insert.
            Codigo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // This nullable string has a maxLength of 4 for column sizing. Unlike the key,
            // PropertySaveBehavior.Save lets it be updated after insert. A null sentinel matches
            // the default of a reference type.
            var Aux_codigo = runtimeEntityType.AddProperty(
                "Aux_codigo",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.Divisas).GetProperty("Aux_codigo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Divisas).GetField("<Aux_codigo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                afterSaveBehavior: PropertySaveBehavior.Save,
                maxLength: 4,
                sentinel: null);
            // The same None strategy is set on every property here, so no column is mapped to a
            // SQL Server identity.
            Aux_codigo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The nullable byte holds 0 to 255 or null, and a null value stays distinct from 0.
            var Decimales_importes = runtimeEntityType.AddProperty(
                "Decimales_importes",
                typeof(byte?),
                propertyInfo: typeof(ZaldeVel.DataModels.Divisas).GetProperty("Decimales_importes", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Divisas).GetField("<Decimales_importes>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                afterSaveBehavior: PropertySaveBehavior.Save);
            // Each decimal-count column repeats the None strategy, so all four byte? properties
            // are written as given.
            Decimales_importes.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // This property has the same shape as Decimales_importes: a nullable byte that can be
            // updated after save.
            var Decimales_precio = runtimeEntityType.AddProperty(
                "Decimales_precio",
                typeof(byte?),
                propertyInfo: typeof(ZaldeVel.DataModels.Divisas).GetProperty("Decimales_precio", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Divisas).GetField("<Decimales_precio>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                afterSaveBehavior: PropertySaveBehavior.Save);
            Decimales_precio.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Another nullable byte with the same save behaviour as the other decimal counts.
            var Decimales_pvp = runtimeEntityType.AddProperty(
                "Decimales_pvp",
                typeof(byte?),
                propertyInfo: typeof(ZaldeVel.DataModels.Divisas).GetProperty("Decimales_pvp", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Divisas).GetField("<Decimales_pvp>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                afterSaveBehavior: PropertySaveBehavior.Save);
            Decimales_pvp.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // This is the last of the four nullable byte properties.
            var Decimales_total_doc = runtimeEntityType.AddProperty(
                "Decimales_total_doc",
                typeof(byte?),
                propertyInfo: typeof(ZaldeVel.DataModels.Divisas).GetProperty("Decimales_total_doc", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Divisas).GetField("<Decimales_total_doc>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                afterSaveBehavior: PropertySaveBehavior.Save);
            Decimales_total_doc.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The maxLength of 50 is the longest of the string columns here.
            var Descripcion = runtimeEntityType.AddProperty(
                "Descripcion",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.Divisas).GetProperty("Descripcion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Divisas).GetField("<Descripcion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                afterSaveBehavior: PropertySaveBehavior.Save,
                maxLength: 50);
            Descripcion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The maxLength of 5 gives this short description a smaller column than Descripcion's
            // 50.
            var Descripcion_breve = runtimeEntityType.AddProperty(
                "Descripcion_breve",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.Divisas).GetProperty("Descripcion_breve", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Divisas).GetField("<Descripcion_breve>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                afterSaveBehavior: PropertySaveBehavior.Save,
                maxLength: 5);
            Descripcion_breve.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The maxLength of 3 sizes the column for three-character codes, and null is allowed.
            var ISO4217 = runtimeEntityType.AddProperty(
                "ISO4217",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.Divisas).GetProperty("ISO4217", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Divisas).GetField("<ISO4217>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                afterSaveBehavior: PropertySaveBehavior.Save,
                maxLength: 3);
            ISO4217.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The key is built from an array holding only Codigo, so every Divisas row is
            // identified by that one short value.
            var key = runtimeEntityType.AddKey(
                new[] { Codigo });
            // Making this the primary key is what EF uses to identify and track each Divisas
            // instance.
            runtimeEntityType.SetPrimaryKey(key);

            // The caller gets this entity type back and passes it to CreateAnnotations.
            return runtimeEntityType;
        }

        /// <summary>
        /// Adds the relational annotations that map the entity to its storage object in the
        /// database.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            // Null function, SQL query and view annotations mean the entity is mapped to none of
            // these, leaving the table as its only source.
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            // A null schema leaves the table in the database's default schema.
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            // Rows are read from and written to the table named Divisas.
            runtimeEntityType.AddAnnotation("Relational:TableName", "Divisas");
            // The view name and view schema are both null, so no view mapping is added alongside
            // the table.
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
