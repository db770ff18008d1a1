/*
 * Describes one table of rows to Entity Framework Core's runtime model, without reflection-based
 * model building at startup. Create registers the entity type, its 21 scalar properties, its
 * primary key on Id and an index on Fk_id_cab. CreateForeignKey1 then links Fk_id_cab to the Id
 * key of N43Files and adds a navigation on each side. CreateAnnotations maps the type to the
 * N43FilesRegs11 table. Both later steps look up members that Create added, and the link also
 * needs the N43Files type to already carry its Id key.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Reflection;
using ZaldeVel.DataModels;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;

#pragma warning disable 219, 612, 618
#nullable disable

namespace ZaldeVel.CompiledModels
{
    /// <summary>
    /// Marks the class as an Entity Framework internal API, so application code that uses it
    /// directly draws an analyzer warning.
    /// </summary>
    [EntityFrameworkInternal]
    public class N43FilesRegs11EntityType
    {
        /// <summary>
        /// Builds and returns the entity type but adds no relationships; a null baseEntityType
        /// means the type takes part in no inheritance hierarchy.
        /// </summary>
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            // Sizes the type for 21 properties, the number of AddProperty calls below, plus one
            // key, one unnamed index, one foreign key and the navigations attached later.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.N43FilesRegs11",
                typeof(N43FilesRegs11),
                baseEntityType,
                propertyCount: 21,
                navigationCount: 2,
                foreignKeyCount: 1,
                unnamedIndexCount: 1,
                keyCount: 1);

            // Each property binds both the public auto-property and its compiler-named backing
            // field, found by reflection with DeclaredOnly. GetProperty and GetField return null
            // when nothing matches, so renaming a member or moving it to a base class breaks the
            // binding. For Id, ValueGenerated.OnAdd with sentinel 0L means a new entity whose Id
            // is still 0 gets its value from the database on insert. PropertySaveBehavior.Throw
            // makes changing Id on an already saved entity throw.
            var id = runtimeEntityType.AddProperty(
                "Id",
                typeof(long),
                propertyInfo: typeof(N43FilesRegs11).GetProperty("Id", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(N43FilesRegs11).GetField("<Id>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                afterSaveBehavior: PropertySaveBehavior.Throw,
                valueGenerated: ValueGenerated.OnAdd,
                sentinel: 0L);
            // Maps Id to a SQL Server IDENTITY column, which is where the value generated on add
            // comes from.
            id.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

            // Marked nullable with a maximum length of 3, so the column is declared three
            // characters wide. Other string properties follow the same pattern with lengths 1, 4,
            // 10 or 26.
            var clase_divisa = runtimeEntityType.AddProperty(
                "Clase_divisa",
                typeof(string),
                propertyInfo: typeof(N43FilesRegs11).GetProperty("Clase_divisa", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(N43FilesRegs11).GetField("<Clase_divisa>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 3);
            // Strategy None states that the database generates nothing for this column. Every
            // remaining property repeats it, so only Id is database-generated.
            clase_divisa.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var codigo_cliente = runtimeEntityType.AddProperty(
                "Codigo_cliente",
                typeof(string),
                propertyInfo: typeof(N43FilesRegs11).GetProperty("Codigo_cliente", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(N43FilesRegs11).GetField("<Codigo_cliente>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 3);
            codigo_cliente.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var codigo_modalidad = runtimeEntityType.AddProperty(
                "Codigo_modalidad",
                typeof(string),
                propertyInfo: typeof(N43FilesRegs11).GetProperty("Codigo_modalidad", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(N43FilesRegs11).GetField("<Codigo_modalidad>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 1);
            codigo_modalidad.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A non-nullable bool. Its sentinel false is the value EF Core treats as not
            // explicitly set.
            var conciliado = runtimeEntityType.AddProperty(
                "Conciliado",
                typeof(bool),
                propertyInfo: typeof(N43FilesRegs11).GetProperty("Conciliado", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(N43FilesRegs11).GetField("<Conciliado>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: false);
            conciliado.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // One character wide. Its companion Debe_haber_final below has the same shape.
            var debe_haber = runtimeEntityType.AddProperty(
                "Debe_haber",
                typeof(string),
                propertyInfo: typeof(N43FilesRegs11).GetProperty("Debe_haber", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(N43FilesRegs11).GetField("<Debe_haber>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 1);
            debe_haber.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var debe_haber_final = runtimeEntityType.AddProperty(
                "Debe_haber_final",
                typeof(string),
                propertyInfo: typeof(N43FilesRegs11).GetProperty("Debe_haber_final", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(N43FilesRegs11).GetField("<Debe_haber_final>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 1);
            debe_haber_final.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var entidad = runtimeEntityType.AddProperty(
                "Entidad",
                typeof(string),
                propertyInfo: typeof(N43FilesRegs11).GetProperty("Entidad", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(N43FilesRegs11).GetField("<Entidad>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 4);
            entidad.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable DateTime?, so rows may omit the date.
            var fecha_final = runtimeEntityType.AddProperty(
                "Fecha_final",
                typeof(DateTime?),
                propertyInfo: typeof(N43FilesRegs11).GetProperty("Fecha_final", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(N43FilesRegs11).GetField("<Fecha_final>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // Forces the SQL Server datetime type rather than the provider default. Its precision
            // is about 1/300 of a second, so a value read back can differ slightly from the
            // DateTime that was saved.
            fecha_final.AddAnnotation("Relational:ColumnType", "datetime");
            fecha_final.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var fecha_inicial = runtimeEntityType.AddProperty(
                "Fecha_inicial",
                typeof(DateTime?),
                propertyInfo: typeof(N43FilesRegs11).GetProperty("Fecha_inicial", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(N43FilesRegs11).GetField("<Fecha_inicial>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            fecha_inicial.AddAnnotation("Relational:ColumnType", "datetime");
            fecha_inicial.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A non-nullable long that holds the parent row's Id. The relationship itself is built
            // later in CreateForeignKey1, which finds this property by the name "Fk_id_cab".
            var fk_id_cab = runtimeEntityType.AddProperty(
                "Fk_id_cab",
                typeof(long),
                propertyInfo: typeof(N43FilesRegs11).GetProperty("Fk_id_cab", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(N43FilesRegs11).GetField("<Fk_id_cab>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: 0L);
            fk_id_cab.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A nullable decimal mapped below with an explicit column type, as are Importe_final
            // and the two Total_Importes properties.
            var importe_Inicial = runtimeEntityType.AddProperty(
                "Importe_Inicial",
                typeof(decimal?),
                propertyInfo: typeof(N43FilesRegs11).GetProperty("Importe_Inicial", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(N43FilesRegs11).GetField("<Importe_Inicial>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // Allows 14 digits with 2 after the point, so the largest magnitude stored is
            // 999,999,999,999.99. A value such as 1234.5 is held as 1234.50.
            importe_Inicial.AddAnnotation("Relational:ColumnType", "decimal(14, 2)");
            importe_Inicial.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var importe_final = runtimeEntityType.AddProperty(
                "Importe_final",
                typeof(decimal?),
                propertyInfo: typeof(N43FilesRegs11).GetProperty("Importe_final", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(N43FilesRegs11).GetField("<Importe_final>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            importe_final.AddAnnotation("Relational:ColumnType", "decimal(14, 2)");
            importe_final.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The widest string on the type, at 26 characters.
            var nombre_abreviado = runtimeEntityType.AddProperty(
                "Nombre_abreviado",
                typeof(string),
                propertyInfo: typeof(N43FilesRegs11).GetProperty("Nombre_abreviado", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(N43FilesRegs11).GetField("<Nombre_abreviado>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 26);
            nombre_abreviado.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A non-nullable int with sentinel 0, while the count fields further down are nullable
            // int? and may be stored as NULL.
            var numLinea = runtimeEntityType.AddProperty(
                "NumLinea",
                typeof(int),
                propertyInfo: typeof(N43FilesRegs11).GetProperty("NumLinea", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(N43FilesRegs11).GetField("<NumLinea>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: 0);
            numLinea.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var num_Cuenta = runtimeEntityType.AddProperty(
                "Num_Cuenta",
                typeof(string),
                propertyInfo: typeof(N43FilesRegs11).GetProperty("Num_Cuenta", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(N43FilesRegs11).GetField("<Num_Cuenta>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 10);
            num_Cuenta.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The two count properties have no sentinel argument because they are nullable, and
            // null already marks them as unset.
            var num_apuntes_debe = runtimeEntityType.AddProperty(
                "Num_apuntes_debe",
                typeof(int?),
                propertyInfo: typeof(N43FilesRegs11).GetProperty("Num_apuntes_debe", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(N43FilesRegs11).GetField("<Num_apuntes_debe>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            num_apuntes_debe.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var num_apuntes_haber = runtimeEntityType.AddProperty(
                "Num_apuntes_haber",
                typeof(int?),
                propertyInfo: typeof(N43FilesRegs11).GetProperty("Num_apuntes_haber", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(N43FilesRegs11).GetField("<Num_apuntes_haber>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            num_apuntes_haber.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var oficina = runtimeEntityType.AddProperty(
                "Oficina",
                typeof(string),
                propertyInfo: typeof(N43FilesRegs11).GetProperty("Oficina", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(N43FilesRegs11).GetField("<Oficina>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 4);
            oficina.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // These two totals share the decimal(14, 2) mapping of the initial and final amounts.
            var total_Importes_debe = runtimeEntityType.AddProperty(
                "Total_Importes_debe",
                typeof(decimal?),
                propertyInfo: typeof(N43FilesRegs11).GetProperty("Total_Importes_debe", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(N43FilesRegs11).GetField("<Total_Importes_debe>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            total_Importes_debe.AddAnnotation("Relational:ColumnType", "decimal(14, 2)");
            total_Importes_debe.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var total_Importes_haber = runtimeEntityType.AddProperty(
                "Total_Importes_haber",
                typeof(decimal?),
                propertyInfo: typeof(N43FilesRegs11).GetProperty("Total_Importes_haber", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(N43FilesRegs11).GetField("<Total_Importes_haber>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            total_Importes_haber.AddAnnotation("Relational:ColumnType", "decimal(14, 2)");
            total_Importes_haber.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The primary key holds the single Id property. CreateForeignKey1 on other types
            // relies on finding keys this way, through FindKey with the key's property list.
            var key = runtimeEntityType.AddKey(
                new[] { id });
            runtimeEntityType.SetPrimaryKey(key);

            // An unnamed, non-unique index on the foreign-key column, so lookups of all rows for
            // one parent, and cascade deletes, can avoid a full scan.
            var index = runtimeEntityType.AddIndex(
                new[] { fk_id_cab });

            // Returned without relationships or table annotations. The caller must still run
            // CreateForeignKey1 and CreateAnnotations with this instance.
            return runtimeEntityType;
        }

        /// <summary>
        /// Requires that Create has already run for this type, and that principalEntityType already
        /// has a key on its own "Id" property. Otherwise FindProperty or FindKey has nothing to
        /// match.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey1(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // Required and non-unique, so every row must point to exactly one parent, and one
            // parent may own many rows. DeleteBehavior.Cascade removes the dependent rows when
            // their parent is deleted.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_id_cab") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Id") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.Cascade,
                unique: false,
                required: true);
            // Fixes the database constraint name rather than relying on EF's naming convention.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_N43FilesRegs11_N43Files");

            // The reference from a row to its parent. onDependent: true places it on this type,
            // and it is typed as N43Files.
            var fk_id_cabNavigation = declaringEntityType.AddNavigation("Fk_id_cabNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(N43Files),
                propertyInfo: typeof(N43FilesRegs11).GetProperty("Fk_id_cabNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(N43FilesRegs11).GetField("<Fk_id_cabNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // The inverse collection, added to N43Files as ICollection<N43FilesRegs11>. This
            // method therefore changes the principal type as well as this one. Its reflection
            // lookups run against N43Files, not against this class.
            var n43FilesRegs11 = principalEntityType.AddNavigation("N43FilesRegs11",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<N43FilesRegs11>),
                propertyInfo: typeof(N43Files).GetProperty("N43FilesRegs11", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(N43Files).GetField("<N43FilesRegs11>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // The returned key is the one both navigations were attached to.
            return runtimeForeignKey;
        }

        /// <summary>
        /// Applies the relational mapping to a type that Create has already built.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            // Null for function name, schema and SQL query means the type is not mapped to a
            // table-valued function or a raw query. It also means the table uses the connection's
            // default schema.
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            // The table carries the same name as the entity, and the two null view annotations
            // that follow keep it mapped to this table rather than to a view.
            runtimeEntityType.AddAnnotation("Relational:TableName", "N43FilesRegs11");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
