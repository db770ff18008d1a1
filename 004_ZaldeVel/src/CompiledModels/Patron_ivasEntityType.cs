/*
 * Describes to Entity Framework Core, at run time, how the Patron_ivas class maps to the
 * Patron_ivas table on SQL Server: its sixteen columns, primary key, two indexes and two required
 * foreign keys. Create builds the entity type with every scalar property, the key and the indexes,
 * and returns it. CreateForeignKey1 and CreateForeignKey2 then link it to the Ivas and Patron
 * entity types and add a navigation on both sides of each link. CreateAnnotations maps the entity
 * to its table. The foreign-key methods find this entity's properties by name, so Create must run
 * first, and each principal type must already hold a Codigo property with a key.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Infrastructure;
using ZaldeVel.DataModels;

#pragma warning disable 219, 612, 618
#nullable disable

namespace ZaldeVel.CompiledModels
{
    /// <summary>
    /// Holds no state and offers only static builders, each working on entity types that belong to
    /// the RuntimeModel passed to Create.
    /// </summary>
    [EntityFrameworkInternal]
    public class Patron_ivasEntityType
    {
        /// <summary>
        /// Registers the entity under its full CLR name, adds all scalar properties, then the
        /// single-column primary key and the two indexes. baseEntityType is passed straight to
        /// AddEntityType and stays null when the entity has no base. No foreign keys or navigations
        /// are added here, so the returned type is incomplete until both CreateForeignKey methods
        /// have run on it.
        /// </summary>
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            // These counts let the model size its collections up front, and they agree with what
            // this class adds. Create adds 16 properties, 1 key and 2 indexes. Each
            // CreateForeignKey method adds 1 foreign key and 1 dependent-side navigation, giving 2
            // of each.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Patron_ivas",
                typeof(Patron_ivas),
                baseEntityType,
                propertyCount: 16,
                navigationCount: 2,
                foreignKeyCount: 2,
                unnamedIndexCount: 2,
                keyCount: 1);

            // Id is the primary key. The property and its auto-property backing field are looked
            // up with DeclaredOnly, so both must be declared on Patron_ivas itself rather than
            // inherited. PropertySaveBehavior.Throw makes EF raise an error if Id is changed after
            // the entity has been saved. The sentinel equals default(Guid), so an Id still holding
            // that default counts as having no key value set.
            var id = runtimeEntityType.AddProperty(
                "Id",
                typeof(Guid),
                propertyInfo: typeof(Patron_ivas).GetProperty("Id", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Patron_ivas).GetField("<Id>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                afterSaveBehavior: PropertySaveBehavior.Throw,
                sentinel: new Guid("00000000-0000-0000-0000-000000000000"));
            // Turns off the SQL Server identity strategy for this column; the same annotation
            // recurs on every property below.
            id.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Codigo_iva is a non-nullable short and the dependent column of the link to Ivas
            // built in CreateForeignKey1; 0 is its unset sentinel.
            var codigoIva = runtimeEntityType.AddProperty(
                "Codigo_iva",
                typeof(short),
                propertyInfo: typeof(Patron_ivas).GetProperty("Codigo_iva", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Patron_ivas).GetField("<Codigo_iva>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: (short)0);
            codigoIva.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fk_patron is a non-nullable long holding the parent Patron key used by
            // CreateForeignKey2; 0 is its unset sentinel.
            var fkPatron = runtimeEntityType.AddProperty(
                "Fk_patron",
                typeof(long),
                propertyInfo: typeof(Patron_ivas).GetProperty("Fk_patron", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Patron_ivas).GetField("<Fk_patron>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: 0L);
            fkPatron.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The amount properties from here through Importe_total are nullable decimals, so a
            // missing amount is stored as NULL rather than 0.
            var impDtoEsp = runtimeEntityType.AddProperty(
                "Imp_dto_esp",
                typeof(decimal?),
                propertyInfo: typeof(Patron_ivas).GetProperty("Imp_dto_esp", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Patron_ivas).GetField("<Imp_dto_esp>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // decimal(15, 6) keeps 6 digits after the point and 9 before it, so the largest
            // magnitude that fits is 999999999.999999. A value such as 12.3456789, with 7
            // decimals, cannot be held exactly.
            impDtoEsp.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            impDtoEsp.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var impDtoPp = runtimeEntityType.AddProperty(
                "Imp_dto_pp",
                typeof(decimal?),
                propertyInfo: typeof(Patron_ivas).GetProperty("Imp_dto_pp", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Patron_ivas).GetField("<Imp_dto_pp>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            impDtoPp.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            impDtoPp.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var importeBase = runtimeEntityType.AddProperty(
                "Importe_base",
                typeof(decimal?),
                propertyInfo: typeof(Patron_ivas).GetProperty("Importe_base", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Patron_ivas).GetField("<Importe_base>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            importeBase.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            importeBase.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var importeBruto = runtimeEntityType.AddProperty(
                "Importe_bruto",
                typeof(decimal?),
                propertyInfo: typeof(Patron_ivas).GetProperty("Importe_bruto", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Patron_ivas).GetField("<Importe_bruto>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            importeBruto.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            importeBruto.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var importeIrpf = runtimeEntityType.AddProperty(
                "Importe_irpf",
                typeof(decimal?),
                propertyInfo: typeof(Patron_ivas).GetProperty("Importe_irpf", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Patron_ivas).GetField("<Importe_irpf>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            importeIrpf.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            importeIrpf.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var importeIva = runtimeEntityType.AddProperty(
                "Importe_iva",
                typeof(decimal?),
                propertyInfo: typeof(Patron_ivas).GetProperty("Importe_iva", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Patron_ivas).GetField("<Importe_iva>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            importeIva.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            importeIva.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var importeRecar = runtimeEntityType.AddProperty(
                "Importe_recar",
                typeof(decimal?),
                propertyInfo: typeof(Patron_ivas).GetProperty("Importe_recar", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Patron_ivas).GetField("<Importe_recar>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            importeRecar.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            importeRecar.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Importe_total uses the same column type as the other amounts, so a total of
            // 1000000000 or more does not fit.
            var importeTotal = runtimeEntityType.AddProperty(
                "Importe_total",
                typeof(decimal?),
                propertyInfo: typeof(Patron_ivas).GetProperty("Importe_total", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Patron_ivas).GetField("<Importe_total>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            importeTotal.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            importeTotal.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Numero is a required long with 0 as its unset sentinel; unlike Codigo_iva and
            // Fk_patron, it gets no index below.
            var numero = runtimeEntityType.AddProperty(
                "Numero",
                typeof(long),
                propertyInfo: typeof(Patron_ivas).GetProperty("Numero", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Patron_ivas).GetField("<Numero>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: 0L);
            numero.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Serie is limited to 4 characters, so a value such as "ABCDE" is longer than the
            // column allows. It has no nullable flag, so it is treated as required.
            var serie = runtimeEntityType.AddProperty(
                "Serie",
                typeof(string),
                propertyInfo: typeof(Patron_ivas).GetProperty("Serie", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Patron_ivas).GetField("<Serie>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                maxLength: 4);
            serie.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The three Valor_ properties follow, nullable like the amounts but with a narrower
            // column type.
            var valorIrpf = runtimeEntityType.AddProperty(
                "Valor_irpf",
                typeof(decimal?),
                propertyInfo: typeof(Patron_ivas).GetProperty("Valor_irpf", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Patron_ivas).GetField("<Valor_irpf>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // decimal(5, 2) allows 3 digits before the point and 2 after, up to 999.99: a value of
            // 21.5 fits, but 1000 does not.
            valorIrpf.AddAnnotation("Relational:ColumnType", "decimal(5, 2)");
            valorIrpf.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var valorIva = runtimeEntityType.AddProperty(
                "Valor_iva",
                typeof(decimal?),
                propertyInfo: typeof(Patron_ivas).GetProperty("Valor_iva", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Patron_ivas).GetField("<Valor_iva>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            valorIva.AddAnnotation("Relational:ColumnType", "decimal(5, 2)");
            valorIva.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var valorRecar = runtimeEntityType.AddProperty(
                "Valor_recar",
                typeof(decimal?),
                propertyInfo: typeof(Patron_ivas).GetProperty("Valor_recar", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Patron_ivas).GetField("<Valor_recar>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            valorRecar.AddAnnotation("Relational:ColumnType", "decimal(5, 2)");
            valorRecar.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The key holds only Id, so Codigo_iva, Fk_patron, Numero and Serie may repeat across
            // rows.
            var key = runtimeEntityType.AddKey(
                new[] { id });
            runtimeEntityType.SetPrimaryKey(key);

            // Both indexes are non-unique: many rows may share one Codigo_iva or one Fk_patron,
            // which matches the one-to-many links built in the foreign-key methods.
            var index = runtimeEntityType.AddIndex(
                new[] { codigoIva },
                unique: false);

            var index0 = runtimeEntityType.AddIndex(
                new[] { fkPatron },
                unique: false);

            // The same object must be passed as declaringEntityType to both foreign-key methods
            // and to CreateAnnotations.
            return runtimeEntityType;
        }

        /// <summary>
        /// Links Codigo_iva to the key on the principal's Codigo property, so each Patron_ivas row
        /// depends on exactly one Ivas row; required: true means that link must always be present.
        /// FindProperty and FindKey look up by name, so the declaring type must come from Create
        /// and the principal type must already carry a key on Codigo.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey1(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // With NoAction, deleting an Ivas row does not cascade to its Patron_ivas rows. While
            // any row still points at it, the database constraint rejects the delete.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Codigo_iva") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.NoAction,
                required: true);

            // Dependent-side navigation: each Patron_ivas reaches its one Ivas through
            // Codigo_ivaNavigation, bound to that property and its backing field.
            var ivas = declaringEntityType.AddNavigation("Codigo_ivaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Ivas),
                propertyInfo: typeof(Patron_ivas).GetProperty("Codigo_ivaNavigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Patron_ivas).GetField("<Codigo_ivaNavigation>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // Inverse navigation on Ivas, a collection of the Patron_ivas rows that carry its
            // Codigo. Setting onDependent to false places it on the principal side. It belongs to
            // Ivas, so it is not part of this entity's navigationCount.
            var patron_ivas = principalEntityType.AddNavigation("Patron_ivas",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Patron_ivas>),
                propertyInfo: typeof(Ivas).GetProperty("Patron_ivas", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Ivas).GetField("<Patron_ivas>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // Sets the name the database constraint carries for this link.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Patron_ivas_Ivas");

            return runtimeForeignKey;
        }

        /// <summary>
        /// Follows the same steps as CreateForeignKey1, but for the parent Patron, joined through
        /// Fk_patron to the principal's Codigo key.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey2(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // With Cascade, deleting a Patron also deletes all its Patron_ivas rows, unlike the
            // NoAction link to Ivas.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_patron") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.Cascade,
                required: true);

            // Each Patron_ivas reaches its parent through Fk_patronNavigation, typed as Patron.
            var patron = declaringEntityType.AddNavigation("Fk_patronNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Patron),
                propertyInfo: typeof(Patron_ivas).GetProperty("Fk_patronNavigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Patron_ivas).GetField("<Fk_patronNavigation>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // Both Ivas and Patron expose a collection named Patron_ivas; here the property and
            // field are read from the Patron type, not from Ivas.
            var patron_ivas = principalEntityType.AddNavigation("Patron_ivas",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Patron_ivas>),
                propertyInfo: typeof(Patron).GetProperty("Patron_ivas", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Patron).GetField("<Patron_ivas>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // Named differently from FK_Patron_ivas_Ivas, so the two constraints on this table
            // stay distinct.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Patron_ivas_Patron");

            return runtimeForeignKey;
        }

        /// <summary>
        /// Maps the entity to the Patron_ivas table. The null values mark it as not mapped to a
        /// function, a view or a raw SQL query. It must receive the entity type returned by Create.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            // A null schema names no schema, so the database's default schema applies to the
            // table.
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            runtimeEntityType.AddAnnotation("Relational:TableName", "Patron_ivas");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
