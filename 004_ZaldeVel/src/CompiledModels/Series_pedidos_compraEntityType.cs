/*
 * Builds the Entity Framework Core runtime metadata for the Series_pedidos_compra entity: its
 * columns, its key, its index, its link to Empresas and its table mapping. Create registers the
 * entity with ten scalar properties, a primary key on Serie and an index on Fk_empresa_habitual.
 * CreateForeignKey1 then ties that column to the Codigo key of Empresas and adds a navigation on
 * each side. CreateAnnotations maps the entity to its table. Create must run before
 * CreateForeignKey1, because CreateForeignKey1 finds Fk_empresa_habitual by name on the type that
 * Create returns, and the Empresas type must already hold a key on Codigo.
 */
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Reflection;
using ZaldeVel.DataModels;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Conventions;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

#pragma warning disable 219, 612, 618
#nullable disable

namespace ZaldeVel.CompiledModels
{
    /// <summary>
    /// The attribute marks the class as part of Entity Framework Core's internal surface, not as an
    /// API for application code.
    /// </summary>
    [EntityFrameworkInternal]
    public class Series_pedidos_compraEntityType
    {
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            // The entity is registered under its full type name, and the counts tell the runtime
            // model how many properties, navigations, foreign keys, indexes and keys to expect for
            // it.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Series_pedidos_compra",
                typeof(Series_pedidos_compra),
                baseEntityType,
                propertyCount: 10,
                navigationCount: 5,
                foreignKeyCount: 1,
                unnamedIndexCount: 1,
                keyCount: 1);

            // Serie is required and at most 4 characters long. Because it is the primary key,
            // PropertySaveBehavior.Throw makes Entity Framework raise an exception if its value is
            // changed on an entity that has already been saved.
            var serie = runtimeEntityType.AddProperty(
                "Serie",
                typeof(string),
                propertyInfo: typeof(Series_pedidos_compra).GetProperty("Serie", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Series_pedidos_compra).GetField("<Serie>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: false,
                afterSaveBehavior: PropertySaveBehavior.Throw,
                maxLength: 4);
            // With no SQL Server value generation strategy, the database does not produce this
            // key, so each new row needs its Serie set before it is inserted.
            serie.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Each property is bound both to its public property and to the auto-property's
            // backing field, so Entity Framework can set values without going through the setter.
            var auto_centro_emp_aux = runtimeEntityType.AddProperty(
                "Auto_centro_emp_aux",
                typeof(int?),
                propertyInfo: typeof(Series_pedidos_compra).GetProperty("Auto_centro_emp_aux", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Series_pedidos_compra).GetField("<Auto_centro_emp_aux>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            auto_centro_emp_aux.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var auto_empresa_emp_aux = runtimeEntityType.AddProperty(
                "Auto_empresa_emp_aux",
                typeof(int?),
                propertyInfo: typeof(Series_pedidos_compra).GetProperty("Auto_empresa_emp_aux", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Series_pedidos_compra).GetField("<Auto_empresa_emp_aux>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            auto_empresa_emp_aux.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A nullable bool stores three states in the column: true, false and no value.
            var cerrada = runtimeEntityType.AddProperty(
                "Cerrada",
                typeof(bool?),
                propertyInfo: typeof(Series_pedidos_compra).GetProperty("Cerrada", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Series_pedidos_compra).GetField("<Cerrada>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            cerrada.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Descripcion is optional and limited to 100 characters. The same limit applies to
            // Report_habitual below.
            var descripcion = runtimeEntityType.AddProperty(
                "Descripcion",
                typeof(string),
                propertyInfo: typeof(Series_pedidos_compra).GetProperty("Descripcion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Series_pedidos_compra).GetField("<Descripcion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 100);
            descripcion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fk_empresa_habitual is a nullable int, so the relationship set up in
            // CreateForeignKey1 is optional. A row with null here has no related Empresas row.
            var fk_empresa_habitual = runtimeEntityType.AddProperty(
                "Fk_empresa_habitual",
                typeof(int?),
                propertyInfo: typeof(Series_pedidos_compra).GetProperty("Fk_empresa_habitual", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Series_pedidos_compra).GetField("<Fk_empresa_habitual>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            fk_empresa_habitual.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Optional, with a limit of 15 characters.
            var nuestro_cod_cliente_emp_aux = runtimeEntityType.AddProperty(
                "Nuestro_cod_cliente_emp_aux",
                typeof(string),
                propertyInfo: typeof(Series_pedidos_compra).GetProperty("Nuestro_cod_cliente_emp_aux", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Series_pedidos_compra).GetField("<Nuestro_cod_cliente_emp_aux>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 15);
            nuestro_cod_cliente_emp_aux.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var report_habitual = runtimeEntityType.AddProperty(
                "Report_habitual",
                typeof(string),
                propertyInfo: typeof(Series_pedidos_compra).GetProperty("Report_habitual", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Series_pedidos_compra).GetField("<Report_habitual>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 100);
            report_habitual.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Optional, with the same 4-character limit as the Serie key.
            var serie_ped_venta_emp_aux = runtimeEntityType.AddProperty(
                "Serie_ped_venta_emp_aux",
                typeof(string),
                propertyInfo: typeof(Series_pedidos_compra).GetProperty("Serie_ped_venta_emp_aux", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Series_pedidos_compra).GetField("<Serie_ped_venta_emp_aux>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 4);
            serie_ped_venta_emp_aux.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A nullable 64-bit integer, so it can hold values beyond the int range used by the
            // other numeric columns.
            var ultimo_numero = runtimeEntityType.AddProperty(
                "Ultimo_numero",
                typeof(long?),
                propertyInfo: typeof(Series_pedidos_compra).GetProperty("Ultimo_numero", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Series_pedidos_compra).GetField("<Ultimo_numero>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            ultimo_numero.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The key has a single column, Serie, so two rows cannot share the same Serie value.
            var key = runtimeEntityType.AddKey(
                new[] { serie });
            runtimeEntityType.SetPrimaryKey(key);

            // This unnamed index on the foreign-key column is the single index declared in the
            // unnamedIndexCount passed to AddEntityType.
            var index = runtimeEntityType.AddIndex(
                new[] { fk_empresa_habitual });

            // The caller keeps this instance so it can pass it to CreateForeignKey1 and
            // CreateAnnotations.
            return runtimeEntityType;
        }

        /// <summary>
        /// Takes this entity as the dependent side and the Empresas type as the principal side, and
        /// returns the foreign key after both navigations are attached.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey1(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // The dependent column Fk_empresa_habitual points at the principal key made of Codigo.
            // The lookup needs that key to already exist on the principal type.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_empresa_habitual")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!,
                principalEntityType);

            // onDependent true puts this single-valued navigation on Series_pedidos_compra, where
            // it leads to the one related Empresas. Its lookup flags also accept non-public
            // members.
            var fk_empresa_habitualNavigation = declaringEntityType.AddNavigation("Fk_empresa_habitualNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Empresas),
                propertyInfo: typeof(Series_pedidos_compra).GetProperty("Fk_empresa_habitualNavigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Series_pedidos_compra).GetField("<Fk_empresa_habitualNavigation>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // The inverse navigation sits on Empresas as a collection, so one company can be
            // linked to many Series_pedidos_compra rows.
            var series_pedidos_compra = principalEntityType.AddNavigation("Series_pedidos_compra",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Series_pedidos_compra>),
                propertyInfo: typeof(Empresas).GetProperty("Series_pedidos_compra", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Empresas).GetField("<Series_pedidos_compra>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));
            // This sets the name the foreign-key constraint carries in the database.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Series_pedidos_compra_Empresas");

            return runtimeForeignKey;
        }

        /// <summary>
        /// Sets relational annotations on the type, so it needs the instance that Create returned.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            // A null function name means the entity is not mapped to a table-valued function.
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            // A null schema leaves the table in the database's default schema.
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            // A null SQL query means rows are read from the table, not from a custom query.
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            // The entity reads and writes the table named Series_pedidos_compra.
            runtimeEntityType.AddAnnotation("Relational:TableName", "Series_pedidos_compra");
            // With no view name, the entity is mapped to the table only and not to a view.
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
