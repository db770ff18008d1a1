/*
 * Describes one mapped table, Liquidaciones_retenciones, to Entity Framework Core's runtime model.
 * It sets up the table's twelve columns, its Guid primary key, three indexes and three foreign
 * keys, which point to Asientos_cuentas_contables, Liquidaciones and Retenciones. Create must run
 * before any CreateForeignKey method, because those methods look up their columns by name on the
 * entity type Create returns. The principal entity types, with their keys, must also exist before
 * that. CreateAnnotations maps the type to its table; the class keeps no state of its own, and
 * every call works only on the model objects passed in.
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
    /// EntityFrameworkInternal marks this class as EF Core infrastructure surface, so EF Core's
    /// analyzer warns when ordinary application code references it.
    /// </summary>
    [EntityFrameworkInternal]
    public class Liquidaciones_retencionesEntityType
    {
        /// <summary>
        /// Registers the entity type under its full CLR name and adds each column, the key and the
        /// indexes, returning the type so the foreign-key methods can be called on it later;
        /// baseEntityType stays null unless an inheritance parent is passed.
        /// </summary>
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            // These counts size the type's internal collections: propertyCount 12 matches the
            // twelve AddProperty calls below, and the three unnamed indexes and one key match the
            // AddIndex and AddKey calls.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Liquidaciones_retenciones",
                typeof(Liquidaciones_retenciones),
                baseEntityType,
                propertyCount: 12,
                navigationCount: 4,
                foreignKeyCount: 3,
                unnamedIndexCount: 3,
                keyCount: 1);

            // EF reads and writes the value through the backing field as well as the public
            // property, and DeclaredOnly means both must be declared on Liquidaciones_retenciones
            // itself, not inherited. PropertySaveBehavior.Throw makes EF throw if a saved row's Id
            // is changed.
            var id = runtimeEntityType.AddProperty(
                "Id",
                typeof(Guid),
                propertyInfo: typeof(Liquidaciones_retenciones).GetProperty("Id", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Liquidaciones_retenciones).GetField("<Id>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                afterSaveBehavior: PropertySaveBehavior.Throw,
                sentinel: new Guid("00000000-0000-0000-0000-000000000000"));
            // Tells the SQL Server provider not to use IDENTITY or a sequence, so the key value
            // comes from the application, not the database.
            id.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A non-nullable bool, so the column always holds true or false; false is the sentinel
            // EF compares against to decide whether a value was set.
            var Capital_social = runtimeEntityType.AddProperty(
                "Capital_social",
                typeof(bool),
                propertyInfo: typeof(Liquidaciones_retenciones).GetProperty("Capital_social", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Liquidaciones_retenciones).GetField("<Capital_social>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: false);
            Capital_social.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable string capped at 20 characters, so a longer value breaks the max-length
            // limit enforced by the column.
            var Codigo_retencion = runtimeEntityType.AddProperty(
                "Codigo_retencion",
                typeof(string),
                propertyInfo: typeof(Liquidaciones_retenciones).GetProperty("Codigo_retencion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Liquidaciones_retenciones).GetField("<Codigo_retencion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 20);
            Codigo_retencion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Unlike Codigo_retencion, no nullable flag is passed, so this string column is
            // required and limited to 200 characters.
            var Descripcion = runtimeEntityType.AddProperty(
                "Descripcion",
                typeof(string),
                propertyInfo: typeof(Liquidaciones_retenciones).GetProperty("Descripcion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Liquidaciones_retenciones).GetField("<Descripcion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                maxLength: 200);
            Descripcion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable DateTime, so a row can exist with no booking date at all.
            var Fecha_contabilizacion = runtimeEntityType.AddProperty(
                "Fecha_contabilizacion",
                typeof(DateTime?),
                propertyInfo: typeof(Liquidaciones_retenciones).GetProperty("Fecha_contabilizacion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Liquidaciones_retenciones).GetField("<Fecha_contabilizacion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // Forces the SQL Server datetime type rather than the provider default for DateTime,
            // which carries less precision in the stored time.
            Fecha_contabilizacion.AddAnnotation("Relational:ColumnType", "datetime");
            Fecha_contabilizacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable string of at most 12 characters that CreateForeignKey1 ties to the
            // principal's Codigo key, making that relationship optional.
            var Fk_cuenta_contable = runtimeEntityType.AddProperty(
                "Fk_cuenta_contable",
                typeof(string),
                propertyInfo: typeof(Liquidaciones_retenciones).GetProperty("Fk_cuenta_contable", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Liquidaciones_retenciones).GetField("<Fk_cuenta_contable>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 12);
            Fk_cuenta_contable.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Non-nullable long, the dependent side of the required cascade relationship set up in
            // CreateForeignKey2; 0 is its sentinel.
            var Fk_liquidacion = runtimeEntityType.AddProperty(
                "Fk_liquidacion",
                typeof(long),
                propertyInfo: typeof(Liquidaciones_retenciones).GetProperty("Fk_liquidacion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Liquidaciones_retenciones).GetField("<Fk_liquidacion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: 0L);
            Fk_liquidacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Non-nullable Guid used by CreateForeignKey3 to point each row at a Retenciones row.
            var Fk_retencion = runtimeEntityType.AddProperty(
                "Fk_retencion",
                typeof(Guid),
                propertyInfo: typeof(Liquidaciones_retenciones).GetProperty("Fk_retencion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Liquidaciones_retenciones).GetField("<Fk_retencion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: new Guid("00000000-0000-0000-0000-000000000000"));
            Fk_retencion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Importe_retencion = runtimeEntityType.AddProperty(
                "Importe_retencion",
                typeof(decimal),
                propertyInfo: typeof(Liquidaciones_retenciones).GetProperty("Importe_retencion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Liquidaciones_retenciones).GetField("<Importe_retencion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: 0.0m);
            // decimal(15, 2) keeps 13 digits before the point and 2 after, so the largest storable
            // amount is 9999999999999.99 and a value like 12.345 is stored with only two decimals.
            Importe_retencion.AddAnnotation("Relational:ColumnType", "decimal(15, 2)");
            Importe_retencion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Byte column with 0 as sentinel, so its range is 0 to 255.
            var Tipo_aplicacion = runtimeEntityType.AddProperty(
                "Tipo_aplicacion",
                typeof(byte),
                propertyInfo: typeof(Liquidaciones_retenciones).GetProperty("Tipo_aplicacion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Liquidaciones_retenciones).GetField("<Tipo_aplicacion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: (byte)0);
            Tipo_aplicacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Tipo_valor = runtimeEntityType.AddProperty(
                "Tipo_valor",
                typeof(byte),
                propertyInfo: typeof(Liquidaciones_retenciones).GetProperty("Tipo_valor", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Liquidaciones_retenciones).GetField("<Tipo_valor>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: (byte)0);
            Tipo_valor.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Valor = runtimeEntityType.AddProperty(
                "Valor",
                typeof(decimal),
                propertyInfo: typeof(Liquidaciones_retenciones).GetProperty("Valor", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Liquidaciones_retenciones).GetField("<Valor>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: 0.0m);
            // decimal(15, 6) leaves 9 digits before the point and 6 after, giving more fractional
            // precision than Importe_retencion but a smaller integer range, at most
            // 999999999.999999.
            Valor.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Valor.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The single-column key on Id is added first and then promoted to primary key; FindKey
            // on this type depends on it existing.
            var key = runtimeEntityType.AddKey(
                new[] { id });
            runtimeEntityType.SetPrimaryKey(key);

            // Non-unique indexes, one per foreign-key column, so lookups and joins on each
            // relationship can use an index.
            var index = runtimeEntityType.AddIndex(
                new[] { Fk_cuenta_contable });

            var index0 = runtimeEntityType.AddIndex(
                new[] { Fk_liquidacion });

            var index1 = runtimeEntityType.AddIndex(
                new[] { Fk_retencion });

            return runtimeEntityType;
        }

        /// <summary>
        /// Links Fk_cuenta_contable to the principal's key on Codigo and adds navigations on both
        /// ends; both entity types must already have been created, with Codigo as a key on the
        /// principal.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey1(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // ClientSetNull sets no cascade in the database; EF itself clears the foreign key on
            // tracked dependents when their principal is deleted, which works here because the
            // column is nullable.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_cuenta_contable") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull);

            // Reference navigation on the dependent, from each row to its single
            // Asientos_cuentas_contables principal.
            var fk_cuenta_contableNavigation = declaringEntityType.AddNavigation("Fk_cuenta_contableNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Asientos_cuentas_contables),
                propertyInfo: typeof(Liquidaciones_retenciones).GetProperty("Fk_cuenta_contableNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Liquidaciones_retenciones).GetField("<Fk_cuenta_contableNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // The inverse collection on the principal, listing every Liquidaciones_retenciones row
            // that points at that account.
            var liquidaciones_retenciones = principalEntityType.AddNavigation("Liquidaciones_retenciones",
                runtimeForeignKey,
                onDependent: false,
                typeof(System.Collections.Generic.ICollection<Liquidaciones_retenciones>),
                propertyInfo: typeof(Asientos_cuentas_contables).GetProperty("Liquidaciones_retenciones", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Asientos_cuentas_contables).GetField("<Liquidaciones_retenciones>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));
            // Gives the database constraint this explicit name, which migrations and SQL error
            // messages will use.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Liquidaciones_retenciones_Asientos_cuentas_contables");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Fk_liquidacion to the principal's Id key and wires the navigations between
        /// Liquidaciones and its rows here.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey2(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // Required with Cascade: each row must have a Liquidaciones parent, and deleting that
            // parent deletes its rows as well.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_liquidacion") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Id") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.Cascade,
                required: true);

            // Reference navigation from each row to its owning Liquidaciones.
            var fk_liquidacionNavigation = declaringEntityType.AddNavigation("Fk_liquidacionNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Liquidaciones),
                propertyInfo: typeof(Liquidaciones_retenciones).GetProperty("Fk_liquidacionNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Liquidaciones_retenciones).GetField("<Fk_liquidacionNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // Collection on Liquidaciones holding its rows; the name matches the navigations on
            // the other two principals, each on its own type.
            var liquidaciones_retenciones = principalEntityType.AddNavigation("Liquidaciones_retenciones",
                runtimeForeignKey,
                onDependent: false,
                typeof(System.Collections.Generic.ICollection<Liquidaciones_retenciones>),
                propertyInfo: typeof(Liquidaciones).GetProperty("Liquidaciones_retenciones", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Liquidaciones).GetField("<Liquidaciones_retenciones>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Liquidaciones_retenciones_Liquidaciones");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Fk_retencion to the Retenciones key on Id, with navigations on both ends.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey3(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // Required but ClientSetNull: every row needs a Retenciones principal, and no cascade
            // delete is configured for this constraint.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_retencion") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Id") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                required: true);

            // Reference navigation from each row to its Retenciones principal.
            var fk_retencionNavigation = declaringEntityType.AddNavigation("Fk_retencionNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Retenciones),
                propertyInfo: typeof(Liquidaciones_retenciones).GetProperty("Fk_retencionNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Liquidaciones_retenciones).GetField("<Fk_retencionNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            var liquidaciones_retenciones = principalEntityType.AddNavigation("Liquidaciones_retenciones",
                runtimeForeignKey,
                onDependent: false,
                typeof(System.Collections.Generic.ICollection<Liquidaciones_retenciones>),
                propertyInfo: typeof(Retenciones).GetProperty("Liquidaciones_retenciones", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Retenciones).GetField("<Liquidaciones_retenciones>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Liquidaciones_retenciones_Retenciones");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Adds the relational mapping for the type; run after Create, since it annotates the
        /// entity type Create returned.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            // A null function name, SQL query and view name leave the type mapped to a plain table
            // rather than a function, raw query or view.
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            // With no schema set, the table resolves in the connection's default schema.
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            // The table name matches the entity name, so queries and migrations target
            // Liquidaciones_retenciones.
            runtimeEntityType.AddAnnotation("Relational:TableName", "Liquidaciones_retenciones");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
