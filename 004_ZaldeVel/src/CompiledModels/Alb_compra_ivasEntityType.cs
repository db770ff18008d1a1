#pragma warning disable 219, 612, 618

namespace ZaldeVel.CompiledModels
{
    /// <summary>
    /// Marks the class as EF Core internal API. Code outside EF that refers to it gets an analyzer
    /// warning, and its shape can change between EF Core releases.
    /// </summary>
    [global::Microsoft.EntityFrameworkCore.Infrastructure.EntityFrameworkInternalAttribute]
    public class Alb_compra_ivasEntityType
    {
        /// <summary>
        /// Registers the entity type on the given RuntimeModel and returns it so the other three
        /// methods can finish it. baseEntityType defaults to null, so the type is added as the root
        /// of its own hierarchy unless a base is passed.
        /// </summary>
        public static global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType Create(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeModel model, global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType? baseEntityType = null)
        {
            // The counts match what this file adds. There are 16 AddProperty calls and 2
            // navigations on this type (Codigo_ivaNavigation and Alb_compra). There are also 2
            // foreign keys, one unnamed index, one named index and one key. If a member is added
            // or removed below, the matching count has to change with it.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Alb_compra_ivas",
                typeof(global::ZaldeVel.DataModels.Alb_compra_ivas),
                baseEntityType,
                propertyCount: 16,
                navigationCount: 2,
                foreignKeyCount: 2,
                unnamedIndexCount: 1,
                namedIndexCount: 1,
                keyCount: 1);

            // Id becomes the primary key in the AddKey call below. PropertySaveBehavior.Throw
            // makes EF raise an error if the Id of a saved entity is changed. PreferField has EF
            // read and write the backing field directly, bypassing the property accessors. The
            // name <Id>k__BackingField follows C# auto-property naming, so if Id gets a
            // hand-written field, GetField returns null here.
            var id = runtimeEntityType.AddProperty(
                "Id",
                typeof(global::System.Guid),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Alb_compra_ivas).GetProperty("Id", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(global::ZaldeVel.DataModels.Alb_compra_ivas).GetField("<Id>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                afterSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Throw,
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                sentinel: new global::System.Guid("00000000-0000-0000-0000-000000000000"));
            // Strategy None means SQL Server gives this column no IDENTITY or sequence value.
            // Every property below carries the same annotation.
            id.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Codigo_iva is a non-nullable short. It is the dependent column of the required
            // foreign key to Ivas that CreateForeignKey1 builds. The sentinel 0 is the value EF
            // treats as not yet set for this property.
            var codigo_iva = runtimeEntityType.AddProperty(
                "Codigo_iva",
                typeof(short),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Alb_compra_ivas).GetProperty("Codigo_iva", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(global::ZaldeVel.DataModels.Alb_compra_ivas).GetField("<Codigo_iva>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                sentinel: (short)0);
            codigo_iva.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Imp_dto_esp is nullable, so an unset amount is stored as SQL NULL rather than zero.
            // The other Imp_ and Importe_ amounts follow the same pattern.
            var imp_dto_esp = runtimeEntityType.AddProperty(
                "Imp_dto_esp",
                typeof(decimal?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Alb_compra_ivas).GetProperty("Imp_dto_esp", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(global::ZaldeVel.DataModels.Alb_compra_ivas).GetField("<Imp_dto_esp>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true,
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField);
            // decimal(15, 6) keeps 6 digits after the point and 9 before it, so the largest
            // magnitude is 999999999.999999. A value with a larger integer part overflows the
            // column.
            imp_dto_esp.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            imp_dto_esp.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Imp_dto_pp has the same nullable decimal(15, 6) shape as Imp_dto_esp. A change to
            // either column type needs the database column changed to match.
            var imp_dto_pp = runtimeEntityType.AddProperty(
                "Imp_dto_pp",
                typeof(decimal?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Alb_compra_ivas).GetProperty("Imp_dto_pp", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(global::ZaldeVel.DataModels.Alb_compra_ivas).GetField("<Imp_dto_pp>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true,
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField);
            imp_dto_pp.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            imp_dto_pp.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Importe_base is another nullable decimal(15, 6) amount. Nothing in this metadata
            // ties it to Importe_base_irpf or to the other amounts.
            var importe_base = runtimeEntityType.AddProperty(
                "Importe_base",
                typeof(decimal?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Alb_compra_ivas).GetProperty("Importe_base", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(global::ZaldeVel.DataModels.Alb_compra_ivas).GetField("<Importe_base>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true,
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField);
            importe_base.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            importe_base.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Importe_base_irpf and Importe_irpf below are both nullable decimal(15, 6), separate
            // from the narrower Valor_irpf rate column further down.
            var importe_base_irpf = runtimeEntityType.AddProperty(
                "Importe_base_irpf",
                typeof(decimal?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Alb_compra_ivas).GetProperty("Importe_base_irpf", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(global::ZaldeVel.DataModels.Alb_compra_ivas).GetField("<Importe_base_irpf>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true,
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField);
            importe_base_irpf.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            importe_base_irpf.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            var importe_irpf = runtimeEntityType.AddProperty(
                "Importe_irpf",
                typeof(decimal?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Alb_compra_ivas).GetProperty("Importe_irpf", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(global::ZaldeVel.DataModels.Alb_compra_ivas).GetField("<Importe_irpf>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true,
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField);
            importe_irpf.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            importe_irpf.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Importe_iva uses the same precision as the other amounts. It is independent of
            // Valor_iva, which uses decimal(5, 2).
            var importe_iva = runtimeEntityType.AddProperty(
                "Importe_iva",
                typeof(decimal?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Alb_compra_ivas).GetProperty("Importe_iva", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(global::ZaldeVel.DataModels.Alb_compra_ivas).GetField("<Importe_iva>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true,
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField);
            importe_iva.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            importe_iva.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            var importe_neto = runtimeEntityType.AddProperty(
                "Importe_neto",
                typeof(decimal?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Alb_compra_ivas).GetProperty("Importe_neto", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(global::ZaldeVel.DataModels.Alb_compra_ivas).GetField("<Importe_neto>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true,
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField);
            importe_neto.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            importe_neto.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Importe_recargo is a nullable decimal(15, 6) like the other amounts. Valor_recargo
            // below uses a different scale.
            var importe_recargo = runtimeEntityType.AddProperty(
                "Importe_recargo",
                typeof(decimal?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Alb_compra_ivas).GetProperty("Importe_recargo", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(global::ZaldeVel.DataModels.Alb_compra_ivas).GetField("<Importe_recargo>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true,
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField);
            importe_recargo.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            importe_recargo.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Importe_total is a stored column of its own. Nothing here computes it or relates it
            // to Importe_base, Importe_iva or the other amounts.
            var importe_total = runtimeEntityType.AddProperty(
                "Importe_total",
                typeof(decimal?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Alb_compra_ivas).GetProperty("Importe_total", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(global::ZaldeVel.DataModels.Alb_compra_ivas).GetField("<Importe_total>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true,
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField);
            importe_total.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            importe_total.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Numero is a non-nullable long, and the sentinel 0L marks it as unset. Together with
            // Serie it forms both the composite foreign key to Alb_compra and the named index.
            var numero = runtimeEntityType.AddProperty(
                "Numero",
                typeof(long),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Alb_compra_ivas).GetProperty("Numero", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(global::ZaldeVel.DataModels.Alb_compra_ivas).GetField("<Numero>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                sentinel: 0L);
            numero.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Serie is a string limited to 4 characters. No nullable argument is passed, so unlike
            // the amounts it is a required column. It comes before Numero in both the index and
            // the foreign key.
            var serie = runtimeEntityType.AddProperty(
                "Serie",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Alb_compra_ivas).GetProperty("Serie", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(global::ZaldeVel.DataModels.Alb_compra_ivas).GetField("<Serie>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                maxLength: 4,
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField);
            serie.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Valor_irpf and Valor_iva are nullable, narrow decimals, unlike the wider Importe_
            // amounts.
            var valor_irpf = runtimeEntityType.AddProperty(
                "Valor_irpf",
                typeof(decimal?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Alb_compra_ivas).GetProperty("Valor_irpf", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(global::ZaldeVel.DataModels.Alb_compra_ivas).GetField("<Valor_irpf>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true,
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField);
            // decimal(5, 2) holds values up to 999.99 with two decimal places. Valor_iva uses the
            // same type.
            valor_irpf.AddAnnotation("Relational:ColumnType", "decimal(5, 2)");
            valor_irpf.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            var valor_iva = runtimeEntityType.AddProperty(
                "Valor_iva",
                typeof(decimal?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Alb_compra_ivas).GetProperty("Valor_iva", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(global::ZaldeVel.DataModels.Alb_compra_ivas).GetField("<Valor_iva>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true,
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField);
            valor_iva.AddAnnotation("Relational:ColumnType", "decimal(5, 2)");
            valor_iva.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            var valor_recargo = runtimeEntityType.AddProperty(
                "Valor_recargo",
                typeof(decimal?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Alb_compra_ivas).GetProperty("Valor_recargo", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(global::ZaldeVel.DataModels.Alb_compra_ivas).GetField("<Valor_recargo>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true,
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField);
            // decimal(6, 3) keeps 3 decimals and 3 integer digits, so values reach 999.999 in
            // magnitude. This is one more decimal place than Valor_iva and Valor_irpf allow.
            valor_recargo.AddAnnotation("Relational:ColumnType", "decimal(6, 3)");
            valor_recargo.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // The single key is on Id alone. Serie and Numero are not unique here, so many rows
            // can share one Serie and Numero pair, which matches the collection navigation on
            // Alb_compra.
            var key = runtimeEntityType.AddKey(
                new[] { id });
            runtimeEntityType.SetPrimaryKey(key);

            var index0 = runtimeEntityType.AddIndex(
                new[] { codigo_iva });

            // This named index covers Serie then Numero, in the same column order as the composite
            // foreign key to Alb_compra. No unique flag is set, so duplicate pairs are allowed.
            var index1 = runtimeEntityType.AddIndex(
                new[] { serie, numero },
                name: "IX_Alb_compra_ivas_Serie_Numero");

            // At this point the returned type still has no foreign keys or table annotations; the
            // other three methods add those to it.
            return runtimeEntityType;
        }

        /// <summary>
        /// Links Codigo_iva on the declaring type to the Codigo key of the principal, which the
        /// navigation types below show is Ivas. Also adds both navigations of that relationship.
        /// </summary>
        public static global::Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey1(
            global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType,
            global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
        {
            // Both FindProperty calls and FindKey use the null-forgiving operator. So this assumes
            // Create has already added Codigo_iva and that the principal already has a key made of
            // Codigo alone. required: true matches the non-nullable short column. ClientSetNull
            // gives the database constraint no delete action, so the database rejects deleting an
            // Ivas row that is still referenced.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Codigo_iva")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!,
                principalEntityType,
                deleteBehavior: global::Microsoft.EntityFrameworkCore.DeleteBehavior.ClientSetNull,
                required: true);

            // This reference navigation on Alb_compra_ivas points to the related Ivas row.
            // onDependent true places it on the declaring type, not the principal.
            var codigo_ivaNavigation = declaringEntityType.AddNavigation("Codigo_ivaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(global::ZaldeVel.DataModels.Ivas),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Alb_compra_ivas).GetProperty("Codigo_ivaNavigation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Alb_compra_ivas).GetField("<Codigo_ivaNavigation>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField);

            // The inverse collection on Ivas is typed as ICollection of Alb_compra_ivas. Its local
            // is never read.
            var alb_compra_ivas = principalEntityType.AddNavigation("Alb_compra_ivas",
                runtimeForeignKey,
                onDependent: false,
                typeof(global::System.Collections.Generic.ICollection<global::ZaldeVel.DataModels.Alb_compra_ivas>),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Ivas).GetProperty("Alb_compra_ivas", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Ivas).GetField("<Alb_compra_ivas>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField);

            // Gives the database constraint an explicit name instead of one derived by convention.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Alb_compra_ivas_Ivas");

            return runtimeForeignKey;
        }

        /// <summary>
        /// Links the composite Serie and Numero of the declaring type to the matching key on
        /// Alb_compra and adds both navigations.
        /// </summary>
        public static global::Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey2(
            global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType,
            global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
        {
            // Both property arrays list Serie before Numero. The orders must agree, because
            // foreign key columns pair with key columns by position. Like CreateForeignKey1, this
            // relies on Create having run and on Alb_compra already having a key on exactly Serie
            // and Numero. Cascade means that deleting an Alb_compra also deletes its
            // Alb_compra_ivas rows, both for tracked entities and through the database constraint.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Serie")!, declaringEntityType.FindProperty("Numero")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Serie")!, principalEntityType.FindProperty("Numero")! })!,
                principalEntityType,
                deleteBehavior: global::Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade,
                required: true);

            // This reference navigation leads from each Alb_compra_ivas row to its Alb_compra.
            // Because the foreign key is required, each row must have one.
            var alb_compra = declaringEntityType.AddNavigation("Alb_compra",
                runtimeForeignKey,
                onDependent: true,
                typeof(global::ZaldeVel.DataModels.Alb_compra),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Alb_compra_ivas).GetProperty("Alb_compra", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Alb_compra_ivas).GetField("<Alb_compra>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField);

            // This collection navigation on Alb_compra has the same name as the one on Ivas. It
            // lives on a different type, so the two do not clash.
            var alb_compra_ivas = principalEntityType.AddNavigation("Alb_compra_ivas",
                runtimeForeignKey,
                onDependent: false,
                typeof(global::System.Collections.Generic.ICollection<global::ZaldeVel.DataModels.Alb_compra_ivas>),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Alb_compra).GetProperty("Alb_compra_ivas", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Alb_compra).GetField("<Alb_compra_ivas>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField);

            // Names the second constraint explicitly, matching the naming pattern used for the
            // Ivas relationship.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Alb_compra_ivas_Alb_compra");

            return runtimeForeignKey;
        }

        /// <summary>
        /// Sets the relational mapping: a table named Alb_compra_ivas, with no function, SQL query
        /// or view. EF queries and saves therefore go against that table.
        /// </summary>
        public static void CreateAnnotations(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType runtimeEntityType)
        {
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            // The table name is set explicitly, so renaming the class leaves the mapped table name
            // unchanged.
            runtimeEntityType.AddAnnotation("Relational:TableName", "Alb_compra_ivas");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
