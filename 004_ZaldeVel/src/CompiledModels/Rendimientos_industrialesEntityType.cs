/*
 * Builds the Entity Framework Core runtime metadata for the Rendimientos_industriales entity: its
 * five properties, an identity primary key, an index on the person code, a required link to
 * Personas, and its table mapping. Create must run first, because it registers the entity type and
 * its properties on the shared RuntimeModel. CreateForeignKey1 then finds Fk_persona on that
 * entity by name and the key over Codigo on the Personas entity, so both entity types must already
 * exist. CreateAnnotations adds the table-level settings. Each property is bound to its public
 * property and to the auto-property backing field.
 */
using System;
using System.Reflection;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Internal;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using ZaldeVel.DataModels;

#pragma warning disable 219, 612, 618
#nullable disable

namespace ZaldeVel.CompiledModels
{
    [EntityFrameworkInternal]
    public class Rendimientos_industrialesEntityType
    {
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            // The property, navigation, foreign key, index and key counts match what is added
            // below and in CreateForeignKey1, so change them together with those calls.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Rendimientos_industriales",
                typeof(Rendimientos_industriales),
                baseEntityType,
                propertyCount: 5,
                navigationCount: 1,
                foreignKeyCount: 1,
                unnamedIndexCount: 1,
                keyCount: 1);

            // The database fills Id on insert. The sentinel 0L marks an unset Id, so a new entity
            // with Id 0 gets a SQL Server identity value. Throw makes any change to Id after it is
            // saved raise an exception. FieldDuringConstruction writes the backing field when rows
            // are materialized and goes through the property setter elsewhere.
            var id = runtimeEntityType.AddProperty(
                "Id",
                typeof(long),
                propertyInfo: typeof(Rendimientos_industriales).GetProperty("Id", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Rendimientos_industriales).GetField("<Id>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.FieldDuringConstruction,
                valueGenerated: ValueGenerated.OnAdd,
                afterSaveBehavior: PropertySaveBehavior.Throw,
                sentinel: 0L);
            id.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

            // The sentinel is default(DateTime), which is DateTime.MinValue. Unlike Id, no value
            // generation is configured, so that value is just stored.
            var desde_data = runtimeEntityType.AddProperty(
                "Desde_data",
                typeof(DateTime),
                propertyInfo: typeof(Rendimientos_industriales).GetProperty("Desde_data", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Rendimientos_industriales).GetField("<Desde_data>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.FieldDuringConstruction,
                sentinel: new DateTime(1, 1, 1, 0, 0, 0, 0, System.DateTimeKind.Unspecified));
            desde_data.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);
            // The date column type keeps only the calendar day, so any time-of-day on Desde_data
            // is lost on a round trip.
            desde_data.AddAnnotation("Relational:ColumnType", "date");

            var fins_data = runtimeEntityType.AddProperty(
                "Fins_data",
                typeof(DateTime),
                propertyInfo: typeof(Rendimientos_industriales).GetProperty("Fins_data", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Rendimientos_industriales).GetField("<Fins_data>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.FieldDuringConstruction,
                sentinel: new DateTime(1, 1, 1, 0, 0, 0, 0, System.DateTimeKind.Unspecified));
            fins_data.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);
            fins_data.AddAnnotation("Relational:ColumnType", "date");

            // The person code has no sentinel and is capped at 15 characters. It is the dependent
            // side of the foreign key created in CreateForeignKey1.
            var fk_persona = runtimeEntityType.AddProperty(
                "Fk_persona",
                typeof(string),
                propertyInfo: typeof(Rendimientos_industriales).GetProperty("Fk_persona", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Rendimientos_industriales).GetField("<Fk_persona>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.FieldDuringConstruction,
                maxLength: 15);
            fk_persona.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var rendiment_industrial = runtimeEntityType.AddProperty(
                "Rendiment_industrial",
                typeof(decimal),
                propertyInfo: typeof(Rendimientos_industriales).GetProperty("Rendiment_industrial", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Rendimientos_industriales).GetField("<Rendiment_industrial>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.FieldDuringConstruction,
                sentinel: 0m);
            rendiment_industrial.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);
            // With precision 7 and scale 6, only one digit fits before the decimal point. 9.999999
            // is the largest magnitude stored, so a yield of 12.5 would not fit.
            rendiment_industrial.AddAnnotation("Relational:ColumnType", "decimal(7, 6)");

            var key = runtimeEntityType.AddKey(
                new[] { id });
            runtimeEntityType.SetPrimaryKey(key);
            // This sets the database constraint name, which differs from the default name EF would
            // derive.
            key.AddAnnotation("Relational:Name", "PK_Rendimientos_industriales_1");

            // This is a plain, non-unique index, so many yield rows may share one person code.
            var index = runtimeEntityType.AddIndex(
                new[] { fk_persona });

            return runtimeEntityType;
        }

        public static RuntimeForeignKey CreateForeignKey1(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // The foreign key pairs Fk_persona with the Personas key over Codigo. With
            // ClientSetNull, EF clears the key only on loaded dependents and leaves the database
            // rule as no action. Because the relationship is required, yield rows must be removed
            // or reassigned before their Personas row is deleted.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_persona") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                required: true);
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Rendimientos_industriales_Personas");

            // onDependent true makes this the reference from each yield row to its single Personas
            // row.
            var fk_personaNavigation = declaringEntityType.AddNavigation("Fk_personaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Personas),
                propertyInfo: typeof(Rendimientos_industriales).GetProperty("Fk_personaNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Rendimientos_industriales).GetField("<Fk_personaNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.FieldDuringConstruction);

            // This is the inverse collection on Personas, registered on the principal entity type.
            // Through it, one person lists all of their yield rows.
            var rendimientos_industriales = principalEntityType.AddNavigation("Rendimientos_industriales",
                runtimeForeignKey,
                onDependent: false,
                typeof(System.Collections.Generic.ICollection<Rendimientos_industriales>),
                propertyInfo: typeof(Personas).GetProperty("Rendimientos_industriales", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Personas).GetField("<Rendimientos_industriales>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.FieldDuringConstruction);

            return runtimeForeignKey;
        }

        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            // The null annotations state that there is no function, schema, raw SQL or view
            // mapping. The entity therefore maps only to the table named below, in the default
            // schema.
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            runtimeEntityType.AddAnnotation("Relational:TableName", "Rendimientos_industriales");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
