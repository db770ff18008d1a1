/*
 * Describes to Entity Framework Core's runtime model how the N43FilesRegs22 class maps to a SQL
 * Server table: its 28 columns with their types and lengths, its key, an index, and a required
 * link to N43FilesRegs11. The class keeps no state of its own; everything passes through the
 * RuntimeEntityType objects it receives and returns. Create has to run first, because
 * CreateForeignKey1 finds the Fk_id_reg11 property by name on the entity type that Create built.
 * CreateForeignKey1 also needs the principal type to have a key on its Id property already, and it
 * adds a navigation to both types. CreateAnnotations then sets the table-level mapping on the same
 * entity type.
 */
#pragma warning disable 219, 612, 618
#nullable disable

using System;
using System.Reflection;
using System.Collections.Generic;
using System.Linq.Expressions;
using ZaldeVel.DataModels;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Infrastructure;

namespace ZaldeVel.CompiledModels
{
    /// <summary>
    /// Marks the class as part of EF Core's internal infrastructure, meant to be called while the
    /// runtime model is assembled rather than from application code.
    /// </summary>
    [Microsoft.EntityFrameworkCore.Infrastructure.EntityFrameworkInternal]
    public class N43FilesRegs22EntityType
    {
        /// <summary>
        /// Builds the entity type and all of its scalar properties, the primary key and the index;
        /// relationships are added afterwards by CreateForeignKey1. A null baseEntityType registers
        /// the type with no base type in an inheritance hierarchy.
        /// </summary>
        public static Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType Create(Microsoft.EntityFrameworkCore.Metadata.RuntimeModel model, Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType baseEntityType = null)
        {
            // The counts size the entity's internal collections. They agree with the calls below,
            // checked one by one: 28 AddProperty calls, the single navigation and foreign key
            // added in CreateForeignKey1, one AddIndex and one AddKey. Adding or removing a mapped
            // member means changing the matching count too.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.N43FilesRegs22",
                typeof(N43FilesRegs22),
                baseEntityType,
                propertyCount: 28,
                navigationCount: 1,
                foreignKeyCount: 1,
                unnamedIndexCount: 1,
                keyCount: 1);

            // The property is registered with both its public property and the auto-property's
            // hidden backing field, so EF can read and write through either. ValueGenerated.OnAdd
            // means the database supplies the value on insert, and the sentinel 0L means an Id
            // still equal to 0 is treated as unset, so EF leaves it for the database to fill.
            // PropertySaveBehavior.Throw makes any change to Id after the row is saved raise an
            // exception.
            var id = runtimeEntityType.AddProperty(
                "Id",
                typeof(long),
                propertyInfo: typeof(N43FilesRegs22).GetProperty("Id", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(N43FilesRegs22).GetField("<Id>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                valueGenerated: ValueGenerated.OnAdd,
                afterSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Throw,
                sentinel: 0L);
            // Makes Id a SQL Server IDENTITY column, the database side of the OnAdd generation
            // declared above.
            id.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

            // Every text column in this type is nullable with a fixed maximum length, which sets
            // the width of its SQL Server string column; here the width is 38.
            var concepto01_1 = runtimeEntityType.AddProperty(
                "Concepto01_1",
                typeof(string),
                propertyInfo: typeof(N43FilesRegs22).GetProperty("Concepto01_1", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(N43FilesRegs22).GetField("<Concepto01_1>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 38);
            // Non-key columns state explicitly that SQL Server generates no value for them, so EF
            // always sends whatever the entity holds.
            concepto01_1.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The ten Concepto0N_1 and Concepto0N_2 columns (N running from 1 to 5) all share this
            // shape: nullable, 38 characters wide, no value generation.
            var concepto01_2 = runtimeEntityType.AddProperty(
                "Concepto01_2",
                typeof(string),
                propertyInfo: typeof(N43FilesRegs22).GetProperty("Concepto01_2", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(N43FilesRegs22).GetField("<Concepto01_2>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 38);
            concepto01_2.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Same shape as the two columns above; only the property name and its backing field
            // differ.
            var concepto02_1 = runtimeEntityType.AddProperty(
                "Concepto02_1",
                typeof(string),
                propertyInfo: typeof(N43FilesRegs22).GetProperty("Concepto02_1", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(N43FilesRegs22).GetField("<Concepto02_1>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 38);
            concepto02_1.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var concepto02_2 = runtimeEntityType.AddProperty(
                "Concepto02_2",
                typeof(string),
                propertyInfo: typeof(N43FilesRegs22).GetProperty("Concepto02_2", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(N43FilesRegs22).GetField("<Concepto02_2>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 38);
            concepto02_2.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var concepto03_1 = runtimeEntityType.AddProperty(
                "Concepto03_1",
                typeof(string),
                propertyInfo: typeof(N43FilesRegs22).GetProperty("Concepto03_1", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(N43FilesRegs22).GetField("<Concepto03_1>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 38);
            concepto03_1.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var concepto03_2 = runtimeEntityType.AddProperty(
                "Concepto03_2",
                typeof(string),
                propertyInfo: typeof(N43FilesRegs22).GetProperty("Concepto03_2", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(N43FilesRegs22).GetField("<Concepto03_2>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 38);
            concepto03_2.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var concepto04_1 = runtimeEntityType.AddProperty(
                "Concepto04_1",
                typeof(string),
                propertyInfo: typeof(N43FilesRegs22).GetProperty("Concepto04_1", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(N43FilesRegs22).GetField("<Concepto04_1>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 38);
            concepto04_1.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var concepto04_2 = runtimeEntityType.AddProperty(
                "Concepto04_2",
                typeof(string),
                propertyInfo: typeof(N43FilesRegs22).GetProperty("Concepto04_2", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(N43FilesRegs22).GetField("<Concepto04_2>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 38);
            concepto04_2.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Same shape again; a value longer than 38 characters does not fit this column width.
            var concepto05_1 = runtimeEntityType.AddProperty(
                "Concepto05_1",
                typeof(string),
                propertyInfo: typeof(N43FilesRegs22).GetProperty("Concepto05_1", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(N43FilesRegs22).GetField("<Concepto05_1>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 38);
            concepto05_1.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var concepto05_2 = runtimeEntityType.AddProperty(
                "Concepto05_2",
                typeof(string),
                propertyInfo: typeof(N43FilesRegs22).GetProperty("Concepto05_2", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(N43FilesRegs22).GetField("<Concepto05_2>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 38);
            concepto05_2.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A much narrower text column than the Concepto columns: at most 2 characters.
            var concepto_comun = runtimeEntityType.AddProperty(
                "Concepto_comun",
                typeof(string),
                propertyInfo: typeof(N43FilesRegs22).GetProperty("Concepto_comun", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(N43FilesRegs22).GetField("<Concepto_comun>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 2);
            concepto_comun.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // At most 3 characters wide, one more than Concepto_comun.
            var concepto_propio = runtimeEntityType.AddProperty(
                "Concepto_propio",
                typeof(string),
                propertyInfo: typeof(N43FilesRegs22).GetProperty("Concepto_propio", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(N43FilesRegs22).GetField("<Concepto_propio>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 3);
            concepto_propio.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The property is not declared nullable, so the column is NOT NULL. The sentinel false
            // equals the CLR default for bool, so a row saved with false is indistinguishable from
            // one whose value was never set. That only matters if a database default is
            // configured, and this method configures none.
            var conciliado = runtimeEntityType.AddProperty(
                "Conciliado",
                typeof(bool),
                propertyInfo: typeof(N43FilesRegs22).GetProperty("Conciliado", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(N43FilesRegs22).GetField("<Conciliado>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: false);
            conciliado.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Both Contrapartida columns are nullable and hold at most 12 characters.
            var contrapartida_definitiva = runtimeEntityType.AddProperty(
                "Contrapartida_definitiva",
                typeof(string),
                propertyInfo: typeof(N43FilesRegs22).GetProperty("Contrapartida_definitiva", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(N43FilesRegs22).GetField("<Contrapartida_definitiva>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 12);
            contrapartida_definitiva.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Same width as Contrapartida_definitiva, so a value can be copied from one column to
            // the other without truncation.
            var contrapartida_propuesta = runtimeEntityType.AddProperty(
                "Contrapartida_propuesta",
                typeof(string),
                propertyInfo: typeof(N43FilesRegs22).GetProperty("Contrapartida_propuesta", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(N43FilesRegs22).GetField("<Contrapartida_propuesta>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 12);
            contrapartida_propuesta.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Also 12 characters wide, matching the two Contrapartida columns.
            var cuenta_banco = runtimeEntityType.AddProperty(
                "Cuenta_banco",
                typeof(string),
                propertyInfo: typeof(N43FilesRegs22).GetProperty("Cuenta_banco", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(N43FilesRegs22).GetField("<Cuenta_banco>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 12);
            cuenta_banco.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A single-character column: any non-null value is exactly one character or empty.
            var debe_haber = runtimeEntityType.AddProperty(
                "Debe_haber",
                typeof(string),
                propertyInfo: typeof(N43FilesRegs22).GetProperty("Debe_haber", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(N43FilesRegs22).GetField("<Debe_haber>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 1);
            debe_haber.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // At most 4 characters wide, the same width as Oficina further down.
            var entidad = runtimeEntityType.AddProperty(
                "Entidad",
                typeof(string),
                propertyInfo: typeof(N43FilesRegs22).GetProperty("Entidad", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(N43FilesRegs22).GetField("<Entidad>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 4);
            entidad.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A nullable date. PropertyAccessMode.PreferField makes EF read and write the backing
            // field directly instead of going through the property's getter and setter, so any
            // logic placed in those accessors is skipped when rows are loaded and saved.
            var fecha_operacion = runtimeEntityType.AddProperty(
                "Fecha_operacion",
                typeof(DateTime?),
                propertyInfo: typeof(N43FilesRegs22).GetProperty("Fecha_operacion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(N43FilesRegs22).GetField("<Fecha_operacion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                propertyAccessMode: Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField);
            // Forces the SQL Server datetime type instead of the datetime2 default. datetime only
            // accepts dates from 1753 onward and rounds fractions to steps of about 3
            // milliseconds, so 23:59:59.999 is stored as 00:00:00.000 of the following day.
            fecha_operacion.AddAnnotation("Relational:ColumnType", "datetime");
            // The SQL Server value-generation annotation is added after the column type, as on
            // every other property.
            fecha_operacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Mapped exactly like Fecha_operacion: nullable, field access first, SQL Server
            // datetime, with the same date range and rounding limits.
            var fecha_valor = runtimeEntityType.AddProperty(
                "Fecha_valor",
                typeof(DateTime?),
                propertyInfo: typeof(N43FilesRegs22).GetProperty("Fecha_valor", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(N43FilesRegs22).GetField("<Fecha_valor>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                propertyAccessMode: Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField);
            fecha_valor.AddAnnotation("Relational:ColumnType", "datetime");
            fecha_valor.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Holds the parent N43FilesRegs11 Id. It is a non-nullable long, so every row must
            // carry a parent Id. The sentinel 0L marks it as unset, which lets EF fill it in from
            // the navigation when a parent object is attached. The relationship itself is wired up
            // in CreateForeignKey1.
            var fk_id_reg11 = runtimeEntityType.AddProperty(
                "Fk_id_reg11",
                typeof(long),
                propertyInfo: typeof(N43FilesRegs22).GetProperty("Fk_id_reg11", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(N43FilesRegs22).GetField("<Fk_id_reg11>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: 0L);
            fk_id_reg11.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A nullable amount that is also read and written through its backing field rather
            // than its property accessors.
            var importe = runtimeEntityType.AddProperty(
                "Importe",
                typeof(decimal?),
                propertyInfo: typeof(N43FilesRegs22).GetProperty("Importe", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(N43FilesRegs22).GetField("<Importe>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                propertyAccessMode: Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField);
            // Allows 14 digits in total, 2 of them after the decimal point, so the largest
            // storable magnitude is 999999999999.99. SQL Server rounds a value such as 10.125 to
            // two decimals when it stores it.
            importe.AddAnnotation("Relational:ColumnType", "decimal(14, 2)");
            importe.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A non-nullable int, so the column is NOT NULL. A NumLinea of 0 equals the sentinel
            // and is treated as an unset value.
            var numLinea = runtimeEntityType.AddProperty(
                "NumLinea",
                typeof(int),
                propertyInfo: typeof(N43FilesRegs22).GetProperty("NumLinea", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(N43FilesRegs22).GetField("<NumLinea>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: 0);
            numLinea.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable, at most 10 characters.
            var numero_documento = runtimeEntityType.AddProperty(
                "Numero_documento",
                typeof(string),
                propertyInfo: typeof(N43FilesRegs22).GetProperty("Numero_documento", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(N43FilesRegs22).GetField("<Numero_documento>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 10);
            numero_documento.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // At most 4 characters, the same width as Entidad.
            var oficina = runtimeEntityType.AddProperty(
                "Oficina",
                typeof(string),
                propertyInfo: typeof(N43FilesRegs22).GetProperty("Oficina", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(N43FilesRegs22).GetField("<Oficina>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 4);
            oficina.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Referencia1 allows 12 characters; Referencia2 below allows 16.
            var referencia1 = runtimeEntityType.AddProperty(
                "Referencia1",
                typeof(string),
                propertyInfo: typeof(N43FilesRegs22).GetProperty("Referencia1", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(N43FilesRegs22).GetField("<Referencia1>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 12);
            referencia1.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The widest of the two reference columns at 16 characters; a value from it can be
            // longer than Referencia1 can hold.
            var referencia2 = runtimeEntityType.AddProperty(
                "Referencia2",
                typeof(string),
                propertyInfo: typeof(N43FilesRegs22).GetProperty("Referencia2", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(N43FilesRegs22).GetField("<Referencia2>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 16);
            referencia2.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The key is built from Id alone. Its principal side is what rows of other types would
            // reference.
            var key = runtimeEntityType.AddKey(
                new[] { id });
            // Without this call the key would only be an alternate key; this makes Id the table's
            // primary key.
            runtimeEntityType.SetPrimaryKey(key);

            // A non-unique index on the foreign-key column, so one N43FilesRegs11 can have many
            // N43FilesRegs22 rows. It speeds up loading the children of a given parent and the
            // joins on that column. It has no name here, which is why it counts toward
            // unnamedIndexCount.
            var index = runtimeEntityType.AddIndex(
                new[] { fk_id_reg11 });

            // The returned entity type is what the caller passes on to CreateForeignKey1 as the
            // declaring type and to CreateAnnotations.
            return runtimeEntityType;
        }

        /// <summary>
        /// Wires the many-to-one relationship from N43FilesRegs22 (declaringEntityType) to
        /// N43FilesRegs11 (principalEntityType). Both properties are looked up by name, so both
        /// types must already hold their properties and the principal must already have its Id key.
        /// The method changes both entity types, not just the dependent one.
        /// </summary>
        public static Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey1(Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
        {
            // Deleting an N43FilesRegs11 row deletes its N43FilesRegs22 rows with it. required:
            // true means every dependent must reference an existing parent, which fits the
            // non-nullable Fk_id_reg11.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_id_reg11") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Id") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.Cascade,
                required: true);

            // The reference on the dependent side: each N43FilesRegs22 exposes its single parent
            // through Fk_id_reg11Navigation, bound to the property and its backing field. This is
            // the one navigation counted in Create's navigationCount.
            var n43FilesRegs22Navigation = declaringEntityType.AddNavigation("Fk_id_reg11Navigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(N43FilesRegs11),
                propertyInfo: typeof(N43FilesRegs22).GetProperty("Fk_id_reg11Navigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(N43FilesRegs22).GetField("<Fk_id_reg11Navigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // The inverse collection on the principal: N43FilesRegs11.N43FilesRegs22 lists all
            // children that point at it through this same foreign key. Because it is declared on
            // the principal type, it does not count toward this type's navigationCount.
            var n43FilesRegs11Navigation = principalEntityType.AddNavigation("N43FilesRegs22",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<N43FilesRegs22>),
                propertyInfo: typeof(N43FilesRegs11).GetProperty("N43FilesRegs22", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(N43FilesRegs11).GetField("<N43FilesRegs22>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // Gives the database constraint an explicit name. Migrations and any SQL that refers
            // to the constraint depend on this exact string.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_N43FilesRegs22_N43FilesRegs11");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Sets the relational mapping at type level. The type maps only to the table
        /// N43FilesRegs22. The null function, SQL query and view annotations mean it is not mapped
        /// to a function, a raw query or a view, and the null schema leaves the table in the
        /// database's default schema.
        /// </summary>
        public static void CreateAnnotations(Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType runtimeEntityType)
        {
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            runtimeEntityType.AddAnnotation("Relational:TableName", "N43FilesRegs22");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
