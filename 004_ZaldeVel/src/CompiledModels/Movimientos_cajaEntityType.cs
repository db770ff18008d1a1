/*
 * Describes to Entity Framework Core how the Movimientos_caja class maps onto a SQL Server table
 * of the same name, as runtime metadata built in code rather than read from configuration. Create
 * registers the type with its sixteen scalar properties, its primary key on Codigo and four
 * indexes. The four CreateForeignKey methods then tie the four Fk_ columns to keys on other entity
 * types, adding a reference navigation here and a Movimientos_caja collection on each principal,
 * and CreateAnnotations sets the table mapping. Create has to run for this type and for each
 * principal type before the matching foreign-key method, because those methods look up properties
 * and keys by name. Warnings CS0219, CS0612 and CS0618 are silenced for the whole file.
 */
#pragma warning disable 219, 612, 618
#nullable disable

namespace ZaldeVel.CompiledModels
{
    /// <summary>
    /// The attribute marks the class as internal to Entity Framework Core, so referencing it from
    /// application code triggers EF's internal-API analyzer warning. The class has no fields, and
    /// its static builders keep no state between calls.
    /// </summary>
    [Microsoft.EntityFrameworkCore.Infrastructure.EntityFrameworkInternal]
    public class Movimientos_cajaEntityType
    {
        /// <summary>
        /// Adds the entity type to the given model and returns it. That returned object is what the
        /// CreateForeignKey methods expect as declaringEntityType and what CreateAnnotations
        /// expects. baseEntityType defaults to null, which puts Movimientos_caja at the root of its
        /// own hierarchy.
        /// </summary>
        public static Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType Create(Microsoft.EntityFrameworkCore.Metadata.RuntimeModel model, Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType baseEntityType = null)
        {
            // These counts match what is added to this type below: 16 AddProperty calls, the 4
            // dependent-side navigations added by the CreateForeignKey methods, those 4 foreign
            // keys, 4 AddIndex calls and 1 key. Adding or removing a member means keeping the
            // matching count in step.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Movimientos_caja",
                typeof(ZaldeVel.DataModels.Movimientos_caja),
                baseEntityType,
                propertyCount: 16,
                navigationCount: 4,
                foreignKeyCount: 4,
                unnamedIndexCount: 4,
                keyCount: 1);

            // Each property is bound both to its public property and to the auto-property backing
            // field named "<Name>k__BackingField", found by reflection with DeclaredOnly. A
            // property therefore has to be declared as an auto-property directly on
            // Movimientos_caja, or these lookups return null.
            var Codigo = runtimeEntityType.AddProperty(
                "Codigo",
                typeof(long),
                propertyInfo: typeof(ZaldeVel.DataModels.Movimientos_caja).GetProperty("Codigo", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Movimientos_caja).GetField("<Codigo>k__BackingField", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly),
                valueGenerated: Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.OnAdd,
                afterSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Throw,
                sentinel: 0L);
            // IdentityColumn together with OnAdd and sentinel 0L makes SQL Server assign the key.
            // A new entity with Codigo still 0 is inserted without that column, and the identity
            // value is read back. Throw as the after-save behavior makes SaveChanges fail if a
            // saved entity's Codigo is changed.
            Codigo.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.IdentityColumn);

            // Nullable flag that the database fills on insert. With OnAdd and a nullable type, a
            // null value is treated as unset.
            var Cerrado_TPV = runtimeEntityType.AddProperty(
                "Cerrado_TPV",
                typeof(bool?),
                propertyInfo: typeof(ZaldeVel.DataModels.Movimientos_caja).GetProperty("Cerrado_TPV", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Movimientos_caja).GetField("<Cerrado_TPV>k__BackingField", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true,
                valueGenerated: Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.OnAdd);
            // Names the database default constraint that supplies this column's value.
            Cerrado_TPV.AddAnnotation("Relational:DefaultConstraintName", "DF_Movimientos_caja_Cerrado_TPV");
            // Example: a new movement with Cerrado_TPV left null is inserted without the column,
            // so the database default false is stored and read back. An explicit true or false is
            // written as given.
            Cerrado_TPV.AddAnnotation("Relational:DefaultValue", false);
            // None appears on every property except Codigo, so Codigo is the only column SQL
            // Server treats as an identity.
            Cerrado_TPV.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Optional text limited to 100 characters. SQL Server rejects longer strings when they
            // are saved.
            var Concepto = runtimeEntityType.AddProperty(
                "Concepto",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.Movimientos_caja).GetProperty("Concepto", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Movimientos_caja).GetField("<Concepto>k__BackingField", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 100);
            Concepto.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Optional single-character code. maxLength 1 and the fixed-length annotation below
            // make its column a one-character fixed-width string.
            var E_S = runtimeEntityType.AddProperty(
                "E_S",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.Movimientos_caja).GetProperty("E_S", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Movimientos_caja).GetField("<E_S>k__BackingField", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 1);
            // Fixed width means SQL Server pads shorter values with spaces, so an empty string
            // reads back as a single space.
            E_S.AddAnnotation("Relational:IsFixedLength", true);
            E_S.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Required date with ValueGenerated.Never, so whatever value the entity holds is
            // always written and the database never supplies it. The sentinel is DateTime's
            // default, midnight of 1 January of year 1.
            var Fecha = runtimeEntityType.AddProperty(
                "Fecha",
                typeof(System.DateTime),
                propertyInfo: typeof(ZaldeVel.DataModels.Movimientos_caja).GetProperty("Fecha", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Movimientos_caja).GetField("<Fecha>k__BackingField", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly),
                valueGenerated: Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
                sentinel: new System.DateTime(1, 1, 1, 0, 0, 0, 0, System.DateTimeKind.Unspecified));
            // SQL Server datetime holds dates from 1753-01-01 to 9999-12-31 and rounds times to
            // steps of about 3 ms. A Fecha left at its default year-1 value therefore can't be
            // stored, and 12:00:00.001 comes back as 12:00:00.000.
            Fecha.AddAnnotation("Relational:ColumnType", "datetime");
            Fecha.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Optional second date. Null is stored as NULL, and a non-null value follows the same
            // datetime range and rounding as Fecha.
            var Fecha_real = runtimeEntityType.AddProperty(
                "Fecha_real",
                typeof(System.DateTime?),
                propertyInfo: typeof(ZaldeVel.DataModels.Movimientos_caja).GetProperty("Fecha_real", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Movimientos_caja).GetField("<Fecha_real>k__BackingField", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true);
            Fecha_real.AddAnnotation("Relational:ColumnType", "datetime");
            Fecha_real.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Foreign-key column used by CreateForeignKey1, holding up to 12 characters. Null
            // means the movement has no related Asientos_cuentas_contables row.
            var Fk_cc_contrapartida_contable = runtimeEntityType.AddProperty(
                "Fk_cc_contrapartida_contable",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.Movimientos_caja).GetProperty("Fk_cc_contrapartida_contable", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Movimientos_caja).GetField("<Fk_cc_contrapartida_contable>k__BackingField", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 12);
            Fk_cc_contrapartida_contable.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Nullable Guid foreign key used by CreateForeignKey2, pointing at the Id key of
            // Cierres_caja. Null leaves the movement unlinked.
            var Fk_cierre_caja = runtimeEntityType.AddProperty(
                "Fk_cierre_caja",
                typeof(System.Guid?),
                propertyInfo: typeof(ZaldeVel.DataModels.Movimientos_caja).GetProperty("Fk_cierre_caja", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Movimientos_caja).GetField("<Fk_cierre_caja>k__BackingField", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true);
            Fk_cierre_caja.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Nullable int foreign key used by CreateForeignKey3, pointing at the Codigo key of
            // Formas_de_pago.
            var Fk_forma_pago = runtimeEntityType.AddProperty(
                "Fk_forma_pago",
                typeof(int?),
                propertyInfo: typeof(ZaldeVel.DataModels.Movimientos_caja).GetProperty("Fk_forma_pago", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Movimientos_caja).GetField("<Fk_forma_pago>k__BackingField", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true);
            Fk_forma_pago.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Nullable Guid foreign key used by CreateForeignKey4, pointing at the id key of
            // cartera_vencimientos.
            var Fk_vencimiento = runtimeEntityType.AddProperty(
                "Fk_vencimiento",
                typeof(System.Guid?),
                propertyInfo: typeof(ZaldeVel.DataModels.Movimientos_caja).GetProperty("Fk_vencimiento", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Movimientos_caja).GetField("<Fk_vencimiento>k__BackingField", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true);
            Fk_vencimiento.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Optional amount. Null is stored as NULL rather than as zero.
            var Importe = runtimeEntityType.AddProperty(
                "Importe",
                typeof(decimal?),
                propertyInfo: typeof(ZaldeVel.DataModels.Movimientos_caja).GetProperty("Importe", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Movimientos_caja).GetField("<Importe>k__BackingField", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true);
            // decimal(20, 6) keeps 6 digits after the point and at most 14 before it. A value such
            // as 12.1234567 loses its seventh decimal place, and anything of 10^14 or more does
            // not fit.
            Importe.AddAnnotation("Relational:ColumnType", "decimal(20, 6)");
            Importe.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Numero_factura and Serie_factura below are plain columns. Neither takes part in a
            // key, index or foreign key in this type.
            var Numero_factura = runtimeEntityType.AddProperty(
                "Numero_factura",
                typeof(long?),
                propertyInfo: typeof(ZaldeVel.DataModels.Movimientos_caja).GetProperty("Numero_factura", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Movimientos_caja).GetField("<Numero_factura>k__BackingField", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true);
            Numero_factura.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Holds at most 4 characters. SQL Server rejects longer strings on save.
            var Serie_factura = runtimeEntityType.AddProperty(
                "Serie_factura",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.Movimientos_caja).GetProperty("Serie_factura", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Movimientos_caja).GetField("<Serie_factura>k__BackingField", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 4);
            Serie_factura.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Required short that is never value-generated, so 0 is an ordinary value and is
            // stored as given.
            var Terminal = runtimeEntityType.AddProperty(
                "Terminal",
                typeof(short),
                propertyInfo: typeof(ZaldeVel.DataModels.Movimientos_caja).GetProperty("Terminal", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Movimientos_caja).GetField("<Terminal>k__BackingField", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly),
                sentinel: (short)0);
            Terminal.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Required bool. With no value generation configured, the value in the entity, false
            // unless set, is always written on insert.
            var Tpv = runtimeEntityType.AddProperty(
                "Tpv",
                typeof(bool),
                propertyInfo: typeof(ZaldeVel.DataModels.Movimientos_caja).GetProperty("Tpv", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Movimientos_caja).GetField("<Tpv>k__BackingField", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly),
                sentinel: false);
            // Only the database constraint's name is recorded here. No DefaultValue annotation is
            // set for this column, unlike Cerrado_TPV.
            Tpv.AddAnnotation("Relational:DefaultConstraintName", "DF_Movimientos_caja_Tpv");
            Tpv.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Optional text limited to 50 characters.
            var Usuario = runtimeEntityType.AddProperty(
                "Usuario",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.Movimientos_caja).GetProperty("Usuario", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Movimientos_caja).GetField("<Usuario>k__BackingField", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 50);
            Usuario.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Codigo alone forms the key, the single key counted in keyCount.
            var key = runtimeEntityType.AddKey(
                new[] { Codigo });
            // Making it the primary key is what entity tracking, updates and deletes use to
            // identify a row.
            runtimeEntityType.SetPrimaryKey(key);

            // One unnamed, non-unique index is added per foreign-key column, four in all, which
            // matches unnamedIndexCount. Many movements may share the same value in any of these
            // columns.
            var index = runtimeEntityType.AddIndex(
                new[] { Fk_cc_contrapartida_contable });

            var index0 = runtimeEntityType.AddIndex(
                new[] { Fk_cierre_caja });

            var index1 = runtimeEntityType.AddIndex(
                new[] { Fk_forma_pago });

            var index2 = runtimeEntityType.AddIndex(
                new[] { Fk_vencimiento });

            // The returned type carries properties, key and indexes but no relationships yet.
            // Those are added when the CreateForeignKey methods are called with it.
            return runtimeEntityType;
        }

        /// <summary>
        /// Links Fk_cc_contrapartida_contable to the Codigo key of Asientos_cuentas_contables.
        /// principalEntityType must already have that key registered, because FindKey looks it up
        /// by property name.
        /// </summary>
        public static Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey1(Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
        {
            // unique false makes this many-to-one: any number of movements can point at one
            // account. ClientSetNull means that when a tracked principal is deleted, EF sets this
            // column to null on tracked movements in memory. It adds no database cascade.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_cc_contrapartida_contable") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: Microsoft.EntityFrameworkCore.DeleteBehavior.ClientSetNull,
                unique: false);

            // The account is loaded when a query of movements includes it.
            var asientos_cuentas_contables = declaringEntityType.AddNavigation("Fk_cc_contrapartida_contableNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(ZaldeVel.DataModels.Asientos_cuentas_contables),
                propertyInfo: typeof(ZaldeVel.DataModels.Movimientos_caja).GetProperty("Fk_cc_contrapartida_contableNavigation", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Movimientos_caja).GetField("<Fk_cc_contrapartida_contableNavigation>k__BackingField", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly),
                eagerLoaded: false);
    
            // The inverse collection on Asientos_cuentas_contables shares the same foreign key, so
            // EF keeps both sides in step when it fixes up related entities it is tracking.
            var movimientos_caja = principalEntityType.AddNavigation("Movimientos_caja",
                runtimeForeignKey,
                onDependent: false,
                typeof(System.Collections.Generic.ICollection<ZaldeVel.DataModels.Movimientos_caja>),
                propertyInfo: typeof(ZaldeVel.DataModels.Asientos_cuentas_contables).GetProperty("Movimientos_caja", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Asientos_cuentas_contables).GetField("<Movimientos_caja>k__BackingField", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly),
                eagerLoaded: false);

            // Fixes the database name of the constraint, so it does not follow a name derived by
            // convention.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Movimientos_caja_Contrapartida_contable");

            // Returns the key so the caller can keep a reference to it. Both navigations are
            // already attached to it.
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Fk_cierre_caja to the Id key of Cierres_caja, with the same many-to-one shape and
        /// ClientSetNull behavior as CreateForeignKey1.
        /// </summary>
        public static Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey2(Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
        {
            // Deleting a tracked Cierres_caja sets Fk_cierre_caja to null on its tracked
            // movements. Rows that are not tracked are left as they are in the database.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_cierre_caja") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Id") }),
                principalEntityType,
                deleteBehavior: Microsoft.EntityFrameworkCore.DeleteBehavior.ClientSetNull,
                unique: false);

            // Reference navigation from the movement to its Cierres_caja. It is not eager-loaded,
            // so it stays null unless a query includes it or EF fixes it up from a tracked entity.
            var cierres_caja = declaringEntityType.AddNavigation("Fk_cierre_cajaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(ZaldeVel.DataModels.Cierres_caja),
                propertyInfo: typeof(ZaldeVel.DataModels.Movimientos_caja).GetProperty("Fk_cierre_cajaNavigation", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Movimientos_caja).GetField("<Fk_cierre_cajaNavigation>k__BackingField", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly),
                eagerLoaded: false);
    
            // Collection of movements on Cierres_caja, built from this same foreign key.
            var movimientos_caja = principalEntityType.AddNavigation("Movimientos_caja",
                runtimeForeignKey,
                onDependent: false,
                typeof(System.Collections.Generic.ICollection<ZaldeVel.DataModels.Movimientos_caja>),
                propertyInfo: typeof(ZaldeVel.DataModels.Cierres_caja).GetProperty("Movimientos_caja", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Cierres_caja).GetField("<Movimientos_caja>k__BackingField", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly),
                eagerLoaded: false);

            // Database name of the constraint for the Cierres_caja relationship.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Movimientos_caja_Cierres_caja");

            // Returns the finished foreign key with both navigations attached.
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Fk_forma_pago to the Codigo key of Formas_de_pago. Many movements can share one
        /// entry, and ClientSetNull applies on delete.
        /// </summary>
        public static Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey3(Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
        {
            // The int? type of Fk_forma_pago lets a movement exist without any Formas_de_pago. A
            // null value takes no part in the relationship.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_forma_pago") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: Microsoft.EntityFrameworkCore.DeleteBehavior.ClientSetNull,
                unique: false);

            // Reference navigation from the movement to its Formas_de_pago, not loaded unless a
            // query includes it.
            var formas_de_pago = declaringEntityType.AddNavigation("Fk_forma_pagoNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(ZaldeVel.DataModels.Formas_de_pago),
                propertyInfo: typeof(ZaldeVel.DataModels.Movimientos_caja).GetProperty("Fk_forma_pagoNavigation", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Movimientos_caja).GetField("<Fk_forma_pagoNavigation>k__BackingField", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly),
                eagerLoaded: false);
    
            // Collection of movements on Formas_de_pago, sharing this foreign key so both ends
            // describe one relationship.
            var movimientos_caja = principalEntityType.AddNavigation("Movimientos_caja",
                runtimeForeignKey,
                onDependent: false,
                typeof(System.Collections.Generic.ICollection<ZaldeVel.DataModels.Movimientos_caja>),
                propertyInfo: typeof(ZaldeVel.DataModels.Formas_de_pago).GetProperty("Movimientos_caja", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Formas_de_pago).GetField("<Movimientos_caja>k__BackingField", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly),
                eagerLoaded: false);

            // Database name of the constraint for the Formas_de_pago relationship.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Movimientos_caja_Formas_de_pago");

            // Returns the foreign key for the caller to keep.
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Fk_vencimiento to the key on the property named id of cartera_vencimientos. That
        /// name must match the principal's property exactly for FindProperty to find it.
        /// </summary>
        public static Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey4(Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
        {
            // Many-to-one with ClientSetNull, like the other three relationships. A null
            // Fk_vencimiento means no linked cartera_vencimientos row.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_vencimiento") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("id") }),
                principalEntityType,
                deleteBehavior: Microsoft.EntityFrameworkCore.DeleteBehavior.ClientSetNull,
                unique: false);

            // Neither navigation is loaded unless a query includes it.
            var cartera_Vencimientos = declaringEntityType.AddNavigation("Fk_vencimientoNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(ZaldeVel.DataModels.cartera_vencimientos),
                propertyInfo: typeof(ZaldeVel.DataModels.Movimientos_caja).GetProperty("Fk_vencimientoNavigation", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Movimientos_caja).GetField("<Fk_vencimientoNavigation>k__BackingField", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly),
                eagerLoaded: false);
    
            // Collection of movements on cartera_vencimientos, sharing this foreign key with the
            // reference navigation above.
            var movimientos_caja = principalEntityType.AddNavigation("Movimientos_caja",
                runtimeForeignKey,
                onDependent: false,
                typeof(System.Collections.Generic.ICollection<ZaldeVel.DataModels.Movimientos_caja>),
                propertyInfo: typeof(ZaldeVel.DataModels.cartera_vencimientos).GetProperty("Movimientos_caja", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.cartera_vencimientos).GetField("<Movimientos_caja>k__BackingField", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly),
                eagerLoaded: false);

            // Database name of the constraint for the cartera_vencimientos relationship.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Movimientos_caja_cartera_vencimientos");

            // Returns the last of the four foreign keys counted in Create.
            return runtimeForeignKey;
        }

        /// <summary>
        /// Sets the type-level relational mapping. It can run only after Create has produced
        /// runtimeEntityType, and these values decide which database object the type's queries and
        /// saves address.
        /// </summary>
        public static void CreateAnnotations(Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType runtimeEntityType)
        {
            // With no function, SQL query or view set here, the type maps only to the table named
            // below.
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            // A null schema leaves the table in the default schema of the database connection.
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            // Table name used for all queries and saves of Movimientos_caja.
            runtimeEntityType.AddAnnotation("Relational:TableName", "Movimientos_caja");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
