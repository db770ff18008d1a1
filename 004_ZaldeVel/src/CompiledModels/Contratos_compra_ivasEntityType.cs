#pragma warning disable 219, 612, 618
#nullable disable

namespace ZaldeVel.CompiledModels
{
    /// <summary>
    /// The attribute marks this class as Entity Framework Core internal infrastructure. Its calls
    /// follow the library's runtime metadata API, so edits must keep the exact property names,
    /// annotation keys and option values that EF Core expects.
    /// </summary>
    [Microsoft.EntityFrameworkCore.Infrastructure.EntityFrameworkInternalAttribute]
    public class Contratos_compra_ivasEntityType
    {
        /// <summary>
        /// model is the RuntimeModel the entity joins. baseEntityType defaults to null, which
        /// leaves the entity outside any inheritance hierarchy unless a caller passes a base. Each
        /// AddProperty below passes both the CLR property and its compiler-named auto-property
        /// backing field, so EF Core can reach the field when it materializes or reads values.
        /// </summary>
        public static Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType Create(Microsoft.EntityFrameworkCore.Metadata.RuntimeModel model, Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType baseEntityType = null)
        {
            // The counts are 16 properties, 2 navigations, 2 foreign keys, 1 unnamed index, 1
            // named index and 1 key. They match what Create and the two foreign key methods add in
            // this class, so keep the matching count in step when a member is added or removed.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Contratos_compra_ivas",
                typeof(global::ZaldeVel.DataModels.Contratos_compra_ivas),
                baseEntityType,
                propertyCount: 16,
                navigationCount: 2,
                foreignKeyCount: 2,
                unnamedIndexCount: 1,
                namedIndexCount: 1,
                keyCount: 1);

            // Id becomes the primary key through AddKey below. With afterSaveBehavior Throw, once
            // a row has been saved, changing Id makes SaveChanges throw instead of issuing an
            // update, so a stored row's key stays fixed. The sentinel is the value EF Core
            // compares against to decide whether the key has been set.
            var id = runtimeEntityType.AddProperty(
                "Id",
                typeof(global::System.Guid),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Contratos_compra_ivas).GetProperty("Id", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Contratos_compra_ivas).GetField("<Id>k__BackingField", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic),
                afterSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Throw,
                sentinel: new global::System.Guid("00000000-0000-0000-0000-000000000000"));
            // Strategy None means no SQL Server IDENTITY column backs this property. The same
            // annotation is repeated on every property below, so none of the columns are filled by
            // an IDENTITY sequence.
            id.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Codigo_iva is a non-nullable short and is the dependent column of the Ivas
            // relationship built in CreateForeignKey1. Save lets later edits be written on update,
            // so a row can be moved to another Ivas by changing this value. A value of 0 matches
            // the sentinel and is treated as not set.
            var Codigo_iva = runtimeEntityType.AddProperty(
                "Codigo_iva",
                typeof(short),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Contratos_compra_ivas).GetProperty("Codigo_iva", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Contratos_compra_ivas).GetField("<Codigo_iva>k__BackingField", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic),
                afterSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                sentinel: (short)0);
            Codigo_iva.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Nullable decimal: a null in the object stays a database NULL rather than becoming
            // zero, so callers summing these amounts have to handle missing values.
            var Imp_dto_esp = runtimeEntityType.AddProperty(
                "Imp_dto_esp",
                typeof(decimal?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Contratos_compra_ivas).GetProperty("Imp_dto_esp", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Contratos_compra_ivas).GetField("<Imp_dto_esp>k__BackingField", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic),
                afterSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                nullable: true);
            // decimal(15, 6) keeps 15 digits in total with 6 after the point, leaving 9 integer
            // digits. The largest magnitude is therefore 999999999.999999, and a value such as
            // 1234567890.5, with 10 integer digits, does not fit. All the Imp_ and Importe_
            // amounts use this column type.
            Imp_dto_esp.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Imp_dto_esp.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            var Imp_dto_pp = runtimeEntityType.AddProperty(
                "Imp_dto_pp",
                typeof(decimal?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Contratos_compra_ivas).GetProperty("Imp_dto_pp", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Contratos_compra_ivas).GetField("<Imp_dto_pp>k__BackingField", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic),
                afterSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                nullable: true);
            Imp_dto_pp.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Imp_dto_pp.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Importe_base through Importe_total all follow the same pattern as the two discount
            // amounts above: nullable decimal, written on update, and stored as decimal(15, 6).
            var Importe_base = runtimeEntityType.AddProperty(
                "Importe_base",
                typeof(decimal?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Contratos_compra_ivas).GetProperty("Importe_base", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Contratos_compra_ivas).GetField("<Importe_base>k__BackingField", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic),
                afterSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                nullable: true);
            Importe_base.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Importe_base.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            var Importe_base_irpf = runtimeEntityType.AddProperty(
                "Importe_base_irpf",
                typeof(decimal?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Contratos_compra_ivas).GetProperty("Importe_base_irpf", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Contratos_compra_ivas).GetField("<Importe_base_irpf>k__BackingField", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic),
                afterSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                nullable: true);
            Importe_base_irpf.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Importe_base_irpf.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            var Importe_irpf = runtimeEntityType.AddProperty(
                "Importe_irpf",
                typeof(decimal?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Contratos_compra_ivas).GetProperty("Importe_irpf", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Contratos_compra_ivas).GetField("<Importe_irpf>k__BackingField", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic),
                afterSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                nullable: true);
            Importe_irpf.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Importe_irpf.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            var Importe_iva = runtimeEntityType.AddProperty(
                "Importe_iva",
                typeof(decimal?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Contratos_compra_ivas).GetProperty("Importe_iva", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Contratos_compra_ivas).GetField("<Importe_iva>k__BackingField", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic),
                afterSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                nullable: true);
            Importe_iva.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Importe_iva.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            var Importe_neto = runtimeEntityType.AddProperty(
                "Importe_neto",
                typeof(decimal?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Contratos_compra_ivas).GetProperty("Importe_neto", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Contratos_compra_ivas).GetField("<Importe_neto>k__BackingField", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic),
                afterSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                nullable: true);
            Importe_neto.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Importe_neto.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            var Importe_recargo = runtimeEntityType.AddProperty(
                "Importe_recargo",
                typeof(decimal?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Contratos_compra_ivas).GetProperty("Importe_recargo", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Contratos_compra_ivas).GetField("<Importe_recargo>k__BackingField", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic),
                afterSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                nullable: true);
            Importe_recargo.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Importe_recargo.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            var Importe_total = runtimeEntityType.AddProperty(
                "Importe_total",
                typeof(decimal?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Contratos_compra_ivas).GetProperty("Importe_total", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Contratos_compra_ivas).GetField("<Importe_total>k__BackingField", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic),
                afterSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                nullable: true);
            Importe_total.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Importe_total.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Numero is a non-nullable long with a sentinel of 0. Paired with Serie it forms the
            // composite link to Contratos_compra in CreateForeignKey2 and the named index below,
            // so its type must match the principal's Numero for the key lookup there to line up.
            var Numero = runtimeEntityType.AddProperty(
                "Numero",
                typeof(long),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Contratos_compra_ivas).GetProperty("Numero", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Contratos_compra_ivas).GetField("<Numero>k__BackingField", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic),
                afterSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                sentinel: 0L);
            Numero.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // No nullable argument is passed, so Serie is a required string. This matches its role
            // in the required composite foreign key. maxLength 4 caps the column, so a
            // four-character series such as "A001" fits and a five-character one does not.
            var Serie = runtimeEntityType.AddProperty(
                "Serie",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Contratos_compra_ivas).GetProperty("Serie", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Contratos_compra_ivas).GetField("<Serie>k__BackingField", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic),
                afterSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                maxLength: 4);
            Serie.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            var Valor_irpf = runtimeEntityType.AddProperty(
                "Valor_irpf",
                typeof(decimal?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Contratos_compra_ivas).GetProperty("Valor_irpf", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Contratos_compra_ivas).GetField("<Valor_irpf>k__BackingField", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic),
                afterSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                nullable: true);
            // decimal(5, 2) keeps 3 integer digits and 2 decimals, so the largest value is 999.99.
            // A rate such as 21.00 fits, but a third decimal place is not kept. Valor_iva uses the
            // same column type.
            Valor_irpf.AddAnnotation("Relational:ColumnType", "decimal(5, 2)");
            Valor_irpf.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            var Valor_iva = runtimeEntityType.AddProperty(
                "Valor_iva",
                typeof(decimal?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Contratos_compra_ivas).GetProperty("Valor_iva", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Contratos_compra_ivas).GetField("<Valor_iva>k__BackingField", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic),
                afterSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                nullable: true);
            // Same decimal(5, 2) column type as Valor_irpf, with a range up to 999.99.
            Valor_iva.AddAnnotation("Relational:ColumnType", "decimal(5, 2)");
            Valor_iva.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            var Valor_recargo = runtimeEntityType.AddProperty(
                "Valor_recargo",
                typeof(decimal?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Contratos_compra_ivas).GetProperty("Valor_recargo", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Contratos_compra_ivas).GetField("<Valor_recargo>k__BackingField", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic),
                afterSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                nullable: true);
            // decimal(6, 3) keeps 3 integer digits and 3 decimals, so values such as 5.200 or
            // 999.999 fit. This gives one more decimal place than the other two Valor_ columns.
            Valor_recargo.AddAnnotation("Relational:ColumnType", "decimal(6, 3)");
            Valor_recargo.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Single-column key on Id. SetPrimaryKey makes it the key EF Core uses to identify
            // tracked instances, so two tracked objects with the same Id conflict.
            var key = runtimeEntityType.AddKey(
                new[] { id });
            runtimeEntityType.SetPrimaryKey(key);

            // Unnamed, non-unique index on Codigo_iva, the dependent column of the Ivas foreign
            // key. It is the single unnamed index counted in AddEntityType.
            var index = runtimeEntityType.AddIndex(
                new[] { Codigo_iva });

            // The columns run Serie then Numero, the same order as the composite foreign key in
            // CreateForeignKey2. The index is not marked unique, so many rows can share one
            // Serie/Numero pair, which the one-to-many collection on Contratos_compra depends on.
            var iX_Contratos_compra_ivas_Serie_Numero = runtimeEntityType.AddIndex(
                new[] { Serie, Numero },
                name: "IX_Contratos_compra_ivas_Serie_Numero");

            // The returned entity type is the declaringEntityType expected by both foreign key
            // methods and the argument to CreateAnnotations.
            return runtimeEntityType;
        }

        /// <summary>
        /// principalEntityType must be the Ivas entity type, because the collection navigation
        /// below reflects on the Ivas class. It must also already have a key on its Codigo
        /// property, since FindKey's result is passed on with the null-forgiving operator and is
        /// never checked.
        /// </summary>
        public static Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey1(Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
        {
            // Codigo_iva references the principal's Codigo key. With ClientSetNull, deleting an
            // Ivas does not cascade to these rows. Because required is true and Codigo_iva is a
            // non-nullable short, every row must point at an existing Ivas.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Codigo_iva")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!,
                principalEntityType,
                deleteBehavior: Microsoft.EntityFrameworkCore.DeleteBehavior.ClientSetNull,
                required: true);

            // Reference navigation on the dependent side, typed Ivas and bound to the
            // Codigo_ivaNavigation auto-property and its backing field. onDependent true places it
            // on Contratos_compra_ivas.
            var Codigo_ivaNavigation = declaringEntityType.AddNavigation("Codigo_ivaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(global::ZaldeVel.DataModels.Ivas),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Contratos_compra_ivas).GetProperty("Codigo_ivaNavigation", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Contratos_compra_ivas).GetField("<Codigo_ivaNavigation>k__BackingField", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic));

            // Inverse collection on Ivas. Both navigations share runtimeForeignKey, so EF Core
            // relationship fixup keeps the reference and the collection consistent for tracked
            // entities. The same navigation name is reused on Contratos_compra in
            // CreateForeignKey2 without clashing, because each lives on a different principal
            // type.
            var Contratos_compra_ivas = principalEntityType.AddNavigation("Contratos_compra_ivas",
                runtimeForeignKey,
                onDependent: false,
                typeof(global::System.Collections.Generic.ICollection<global::ZaldeVel.DataModels.Contratos_compra_ivas>),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Ivas).GetProperty("Contratos_compra_ivas", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Ivas).GetField("<Contratos_compra_ivas>k__BackingField", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic));

            // Relational:Name sets the database constraint name for this relationship, so it must
            // match the constraint name in the existing schema.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Contratos_compra_ivas_Ivas");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Declares a two-column foreign key. The Serie and Numero order on the dependent must line
        /// up position by position with the principal key found on Contratos_compra's Serie and
        /// Numero. That key must already exist on principalEntityType, because the FindKey result
        /// is forced non-null.
        /// </summary>
        public static Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey2(Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
        {
            // Cascade means deleting a Contratos_compra also deletes all of its rows here. This
            // differs from the Ivas link, where deletes do not cascade. required true means each
            // row needs a matching Serie/Numero pair on the principal.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Serie")!, declaringEntityType.FindProperty("Numero")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Serie")!, principalEntityType.FindProperty("Numero")! })!,
                principalEntityType,
                deleteBehavior: Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade,
                required: true);

            // Reference navigation from each row back to its Contratos_compra, placed on the
            // dependent side. It is bound through the Contratos_compra auto-property and its
            // backing field.
            var Contratos_compra = declaringEntityType.AddNavigation("Contratos_compra",
                runtimeForeignKey,
                onDependent: true,
                typeof(global::ZaldeVel.DataModels.Contratos_compra),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Contratos_compra_ivas).GetProperty("Contratos_compra", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Contratos_compra_ivas).GetField("<Contratos_compra>k__BackingField", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic));

            // Collection on Contratos_compra, typed ICollection of this entity, holding all rows
            // that share its Serie and Numero. It is the second navigation named
            // Contratos_compra_ivas, this time on a different principal than the one in
            // CreateForeignKey1.
            var Contratos_compra_ivas = principalEntityType.AddNavigation("Contratos_compra_ivas",
                runtimeForeignKey,
                onDependent: false,
                typeof(global::System.Collections.Generic.ICollection<global::ZaldeVel.DataModels.Contratos_compra_ivas>),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Contratos_compra).GetProperty("Contratos_compra_ivas", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Contratos_compra).GetField("<Contratos_compra_ivas>k__BackingField", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic));

            // Constraint name for the link to Contratos_compra, parallel to the Ivas constraint
            // name above.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Contratos_compra_ivas_Contratos_compra");
            return runtimeForeignKey;
        }

        /// <summary>
        /// runtimeEntityType should be the entity returned by Create, since the annotations
        /// describe its table mapping.
        /// </summary>
        public static void CreateAnnotations(Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType runtimeEntityType)
        {
            // The null Relational annotations for function, schema, SQL query, view and view
            // schema leave the entity mapped to a table only, not to a function, raw query or
            // view. A null schema leaves the table in the database's default schema.
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            // Every query and save for this entity targets the table Contratos_compra_ivas;
            // renaming the table means changing this string.
            runtimeEntityType.AddAnnotation("Relational:TableName", "Contratos_compra_ivas");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
