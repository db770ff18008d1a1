/*
 * Builds the read-only Entity Framework Core runtime metadata for the Patron_impuestos entity, so
 * the model need not be built by convention at startup. Create must run first: it registers all 13
 * scalar properties, the Id primary key and two indexes. CreateForeignKey1 and CreateForeignKey2
 * then look up properties on that entity type by name and link it to Impuestos and Patron, adding
 * a navigation on each side. CreateAnnotations maps the type to the Patron_impuestos table. Every
 * property is read and written through its auto-property backing field, and none gets a
 * database-generated value.
 */
using System;
using System.Reflection;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using ZaldeVel.DataModels;

#pragma warning disable 219, 612, 618
#nullable disable

namespace ZaldeVel.CompiledModels
{
    /// <summary>
    /// Holds only static factory methods and no state. Each call adds items to the RuntimeModel or
    /// RuntimeEntityType passed in.
    /// </summary>
    [EntityFrameworkInternal]
    public class Patron_impuestosEntityType
    {
        /// <summary>
        /// Registers the entity and its scalar metadata. It returns the entity type so the
        /// foreign-key methods can later find "Codigo_impuesto" and "Fk_patron" on it. The counts
        /// passed to AddEntityType match what the method and the two foreign-key methods add: 13
        /// properties, 2 dependent-side navigations, 2 foreign keys, 2 indexes and 1 key.
        /// </summary>
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Patron_impuestos",
                typeof(Patron_impuestos),
                baseEntityType,
                propertyCount: 13,
                navigationCount: 2,
                foreignKeyCount: 2,
                unnamedIndexCount: 2,
                keyCount: 1);

            // Id is the primary key and must be set by the application, because
            // ValueGenerated.Never is used. With afterSaveBehavior Throw, changing Id after the
            // entity has been saved throws instead of issuing an update. PreferField makes EF use
            // the backing field named here rather than the property accessors.
            var id = runtimeEntityType.AddProperty(
                "Id",
                typeof(Guid),
                propertyInfo: typeof(Patron_impuestos).GetProperty("Id", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Patron_impuestos).GetField("<Id>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                afterSaveBehavior: PropertySaveBehavior.Throw,
                valueGenerated: ValueGenerated.Never,
                maxLength: null,
                jsonValueReaderWriter: null,
                sentinel: new Guid("00000000-0000-0000-0000-000000000000"));
            // The None strategy keeps SQL Server from treating this column as an identity column.
            // The same annotation is repeated on every property below.
            id.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Codigo_impuesto is a non-nullable short. It becomes the dependent side of the
            // Impuestos relationship in CreateForeignKey1, and it is indexed further down.
            var codigoImpuesto = runtimeEntityType.AddProperty(
                "Codigo_impuesto",
                typeof(short),
                propertyInfo: typeof(Patron_impuestos).GetProperty("Codigo_impuesto", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Patron_impuestos).GetField("<Codigo_impuesto>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                valueGenerated: ValueGenerated.Never,
                sentinel: (short)0);
            codigoImpuesto.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fk_patron is a long that CreateForeignKey2 later binds to the "Codigo" key of
            // Patron. A sentinel of 0L means a zero value is read as not yet set.
            var fkPatron = runtimeEntityType.AddProperty(
                "Fk_patron",
                typeof(long),
                propertyInfo: typeof(Patron_impuestos).GetProperty("Fk_patron", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Patron_impuestos).GetField("<Fk_patron>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                valueGenerated: ValueGenerated.Never,
                sentinel: 0L);
            fkPatron.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // All the Importe_* amounts are nullable decimals. When a property has no value, a
            // null is stored.
            var importe_base = runtimeEntityType.AddProperty(
                "Importe_base",
                typeof(decimal?),
                propertyInfo: typeof(Patron_impuestos).GetProperty("Importe_base", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Patron_impuestos).GetField("<Importe_base>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: ValueGenerated.Never);
            // decimal(15, 6) allows 15 digits in total, 6 of them after the point. That gives up
            // to 9 integer digits, for example 123456789.123456. A seventh fractional digit, as in
            // 1.1234567, does not fit the column's scale.
            importe_base.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            importe_base.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var importe_irpf = runtimeEntityType.AddProperty(
                "Importe_irpf",
                typeof(decimal?),
                propertyInfo: typeof(Patron_impuestos).GetProperty("Importe_irpf", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Patron_impuestos).GetField("<Importe_irpf>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: ValueGenerated.Never);
            importe_irpf.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            importe_irpf.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var importe_iva = runtimeEntityType.AddProperty(
                "Importe_iva",
                typeof(decimal?),
                propertyInfo: typeof(Patron_impuestos).GetProperty("Importe_iva", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Patron_impuestos).GetField("<Importe_iva>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: ValueGenerated.Never);
            importe_iva.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            importe_iva.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var importe_recargo = runtimeEntityType.AddProperty(
                "Importe_recargo",
                typeof(decimal?),
                propertyInfo: typeof(Patron_impuestos).GetProperty("Importe_recargo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Patron_impuestos).GetField("<Importe_recargo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: ValueGenerated.Never);
            importe_recargo.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            importe_recargo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var importe_total = runtimeEntityType.AddProperty(
                "Importe_total",
                typeof(decimal?),
                propertyInfo: typeof(Patron_impuestos).GetProperty("Importe_total", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Patron_impuestos).GetField("<Importe_total>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: ValueGenerated.Never);
            importe_total.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            importe_total.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Numero is a required long with no generated value, so the caller must assign it
            // before saving.
            var numero = runtimeEntityType.AddProperty(
                "Numero",
                typeof(long),
                propertyInfo: typeof(Patron_impuestos).GetProperty("Numero", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Patron_impuestos).GetField("<Numero>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                valueGenerated: ValueGenerated.Never,
                sentinel: 0L);
            numero.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Serie is not marked nullable, so it is a required string. maxLength 4 limits it to
            // values such as "ABCD". EF uses that length when it maps the column and checks
            // values.
            var serie = runtimeEntityType.AddProperty(
                "Serie",
                typeof(string),
                propertyInfo: typeof(Patron_impuestos).GetProperty("Serie", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Patron_impuestos).GetField("<Serie>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                valueGenerated: ValueGenerated.Never,
                maxLength: 4);
            serie.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The Valor_* columns use a smaller precision than the Importe_* amounts. decimal(5,
            // 2) holds at most 999.99, so 21.00 fits but 1000.00 does not.
            var valor_irpf = runtimeEntityType.AddProperty(
                "Valor_irpf",
                typeof(decimal?),
                propertyInfo: typeof(Patron_impuestos).GetProperty("Valor_irpf", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Patron_impuestos).GetField("<Valor_irpf>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: ValueGenerated.Never);
            valor_irpf.AddAnnotation("Relational:ColumnType", "decimal(5, 2)");
            valor_irpf.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var valor_iva = runtimeEntityType.AddProperty(
                "Valor_iva",
                typeof(decimal?),
                propertyInfo: typeof(Patron_impuestos).GetProperty("Valor_iva", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Patron_impuestos).GetField("<Valor_iva>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: ValueGenerated.Never);
            valor_iva.AddAnnotation("Relational:ColumnType", "decimal(5, 2)");
            valor_iva.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var valor_recargo = runtimeEntityType.AddProperty(
                "Valor_recargo",
                typeof(decimal?),
                propertyInfo: typeof(Patron_impuestos).GetProperty("Valor_recargo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Patron_impuestos).GetField("<Valor_recargo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: ValueGenerated.Never);
            // Valor_recargo uses decimal(6, 3), which keeps three fractional digits. 5.200 fits,
            // up to a maximum of 999.999; a value like 1.2345 does not fit the column's scale.
            valor_recargo.AddAnnotation("Relational:ColumnType", "decimal(6, 3)");
            valor_recargo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The key covers the single Id property. It is the only key the entity declares,
            // matching keyCount 1.
            var key = runtimeEntityType.AddKey(
                new[] { id });
            runtimeEntityType.SetPrimaryKey(key);
            // The annotation sets the database name of the primary-key constraint, so relational
            // operations refer to PK_Patron_impuestos_1.
            key.AddAnnotation("Relational:Name", "PK_Patron_impuestos_1");

            // These two unnamed indexes are on the two foreign-key columns, Codigo_impuesto and
            // Fk_patron, which supports lookups through each relationship.
            var index = runtimeEntityType.AddIndex(
                new[] { codigoImpuesto });

            var index0 = runtimeEntityType.AddIndex(
                new[] { fkPatron });

            return runtimeEntityType;
        }

        /// <summary>
        /// Must run after Create for this entity. The principal Impuestos type must already have a
        /// key on a property named "Codigo", because FindProperty and FindKey look those up by
        /// name. It builds the many-to-one link from Patron_impuestos to Impuestos with a
        /// navigation on each end.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey1(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // required: true marks the relationship as mandatory for each Patron_impuestos row.
            // ClientSetNull means the database is not told to cascade deletes of an Impuestos row.
            // EF acts only on dependents it is tracking in memory.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Codigo_impuesto") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                required: true);

            // The dependent-side reference, Codigo_impuestoNavigation, points each
            // Patron_impuestos at its single Impuestos through the foreign key just built.
            var codigo_impuestoNavigation = declaringEntityType.AddNavigation("Codigo_impuestoNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Impuestos),
                propertyInfo: typeof(Patron_impuestos).GetProperty("Codigo_impuestoNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Patron_impuestos).GetField("<Codigo_impuestoNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // The inverse navigation is the Patron_impuestos collection property declared on
            // Impuestos, typed as ICollection of Patron_impuestos. Its reflection lookups
            // therefore target Impuestos, not Patron_impuestos.
            var patron_impuestos = principalEntityType.AddNavigation("Patron_impuestos",
                runtimeForeignKey,
                onDependent: false,
                typeof(System.Collections.Generic.ICollection<Patron_impuestos>),
                propertyInfo: typeof(Impuestos).GetProperty("Patron_impuestos", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Impuestos).GetField("<Patron_impuestos>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // The annotation sets the constraint name used in the database for this relationship.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Patron_impuestos_Impuestos");
            return runtimeForeignKey;
        }

        /// <summary>
        /// This follows the same steps as CreateForeignKey1, but for Patron. The Fk_patron property
        /// must already exist, so Create must run first. Patron must expose a key on "Codigo", and
        /// that key's CLR type lines up with the long Fk_patron.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey2(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // Cascade means that deleting a Patron also deletes its Patron_impuestos rows. This
            // differs from the Impuestos relationship, which uses ClientSetNull.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_patron") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.Cascade,
                required: true);

            var fk_patronNavigation = declaringEntityType.AddNavigation("Fk_patronNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Patron),
                propertyInfo: typeof(Patron_impuestos).GetProperty("Fk_patronNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Patron_impuestos).GetField("<Fk_patronNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // Patron also declares a collection navigation named Patron_impuestos, so both
            // principal types expose their dependents under the same name. Each one is registered
            // on its own principal type.
            var patron_impuestos = principalEntityType.AddNavigation("Patron_impuestos",
                runtimeForeignKey,
                onDependent: false,
                typeof(System.Collections.Generic.ICollection<Patron_impuestos>),
                propertyInfo: typeof(Patron).GetProperty("Patron_impuestos", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Patron).GetField("<Patron_impuestos>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Patron_impuestos_Patron");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Adds the relational mapping for the entity. It can run on its own once the entity type
        /// exists.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            // A null FunctionName, SqlQuery and ViewName mean the entity is not mapped to a
            // table-valued function, a raw SQL query or a view.
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            // A null Schema leaves the table in the database's default schema.
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            // Queries and saves for this entity use the Patron_impuestos table.
            runtimeEntityType.AddAnnotation("Relational:TableName", "Patron_impuestos");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
