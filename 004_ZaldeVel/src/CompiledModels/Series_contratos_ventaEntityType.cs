/*
 * Describes to Entity Framework Core, at runtime, how the Series_contratos_venta entity maps to
 * SQL Server: its columns, key, index, optional link to Empresas and table. Create must run first,
 * because CreateForeignKey1 looks up the Fk_empresa_habitual property by name on the type Create
 * built. The Empresas type passed in as principal must already hold a key on Codigo.
 * CreateAnnotations then sets the table mapping and hands the finished type to the Customize hook.
 */
using System.Collections.Generic;
using System.Reflection;
using ZaldeVel.DataModels;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Storage;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

#pragma warning disable 219, 612, 618
#nullable disable

namespace ZaldeVel.CompiledModels
{
    [EntityFrameworkInternal]
    public partial class Series_contratos_ventaEntityType
    {
        /// <summary>
        /// Adds the entity type to the model and declares its six scalar properties. Each one is
        /// tied to its public property and auto-property backing field, found by reflection with
        /// DeclaredOnly, so a member inherited from a base class would not be found. Returns the
        /// type so callers can attach foreign keys and annotations to it.
        /// </summary>
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Series_contratos_venta",
                typeof(Series_contratos_venta),
                baseEntityType,
                propertyCount: 6,
                navigationCount: 3,
                foreignKeyCount: 1,
                unnamedIndexCount: 1,
                keyCount: 1);

            // Serie is the primary key. It has no nullable argument, so it is required, and it
            // holds at most 4 characters. PropertySaveBehavior.Throw makes EF Core throw if the
            // value is changed on an entity that has already been saved.
            var serie = runtimeEntityType.AddProperty(
                "Serie",
                typeof(string),
                propertyInfo: typeof(Series_contratos_venta).GetProperty(
                    "Serie", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Series_contratos_venta).GetField(
                    "<Serie>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                afterSaveBehavior: PropertySaveBehavior.Throw,
                maxLength: 4);
            // With no value-generation strategy, SQL Server supplies no identity value here, so
            // the application must set each Serie before inserting.
            serie.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var cerrada = runtimeEntityType.AddProperty(
                "Cerrada",
                typeof(bool?),
                propertyInfo: typeof(Series_contratos_venta).GetProperty(
                    "Cerrada", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Series_contratos_venta).GetField(
                    "<Cerrada>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            cerrada.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Optional text of up to 100 characters, mapped the same way as Report_habitual below.
            var descripcion = runtimeEntityType.AddProperty(
                "Descripcion",
                typeof(string),
                propertyInfo: typeof(Series_contratos_venta).GetProperty(
                    "Descripcion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Series_contratos_venta).GetField(
                    "<Descripcion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 100);
            descripcion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A nullable int, so a series may have no usual company; CreateForeignKey1 later binds
            // this property to the Codigo key of Empresas.
            var fk_empresa_habitual = runtimeEntityType.AddProperty(
                "Fk_empresa_habitual",
                typeof(int?),
                propertyInfo: typeof(Series_contratos_venta).GetProperty(
                    "Fk_empresa_habitual", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Series_contratos_venta).GetField(
                    "<Fk_empresa_habitual>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            fk_empresa_habitual.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var report_habitual = runtimeEntityType.AddProperty(
                "Report_habitual",
                typeof(string),
                propertyInfo: typeof(Series_contratos_venta).GetProperty(
                    "Report_habitual", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Series_contratos_venta).GetField(
                    "<Report_habitual>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 100);
            report_habitual.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var ultimo_numero = runtimeEntityType.AddProperty(
                "Ultimo_numero",
                typeof(long?),
                propertyInfo: typeof(Series_contratos_venta).GetProperty(
                    "Ultimo_numero", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Series_contratos_venta).GetField(
                    "<Ultimo_numero>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // Ultimo_numero is a plain nullable long column. Strategy None means it is not an
            // identity column, so any value it holds is written by the application, not by the
            // database.
            ultimo_numero.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A single-column key on Serie; as the primary key it is the identity EF Core tracks
            // entities by, so two tracked instances with the same Serie conflict.
            var key = runtimeEntityType.AddKey(
                new[] { serie });
            runtimeEntityType.SetPrimaryKey(key);

            // Indexes the foreign-key column used in CreateForeignKey1, so lookups of a company's
            // series can use it.
            var index = runtimeEntityType.AddIndex(
                new[] { fk_empresa_habitual });

            return runtimeEntityType;
        }

        /// <summary>
        /// Links each series to at most one Empresas row: the dependent column Fk_empresa_habitual
        /// points at the principal's key on Codigo. required: false matches the nullable column.
        /// DeleteBehavior.SetNull means that deleting a company makes EF Core set
        /// Fk_empresa_habitual to null on the loaded series that referred to it, instead of
        /// deleting those series.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey1(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_empresa_habitual") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.SetNull,
                required: false);

            // The usual company of a series, and a company's series, are loaded when a query
            // includes them.
            var lineas_devol_venta = declaringEntityType.AddNavigation("Fk_empresa_habitualNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Empresas),
                propertyInfo: typeof(Series_contratos_venta).GetProperty(
                    "Fk_empresa_habitualNavigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Series_contratos_venta).GetField(
                    "<Fk_empresa_habitualNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                eagerLoaded: false);

            // Inverse side of the same foreign key: the Series_contratos_venta collection on
            // Empresas holds, when loaded, the series whose Fk_empresa_habitual equals that
            // company's Codigo.
            var lineas_devol_venta0 = principalEntityType.AddNavigation("Series_contratos_venta",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Series_contratos_venta>),
                propertyInfo: typeof(Empresas).GetProperty(
                    "Series_contratos_venta", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Empresas).GetField(
                    "<Series_contratos_venta>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                eagerLoaded: false);

            // The relational name is the constraint name EF Core uses for this foreign key in the
            // database.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Series_contratos_venta_Empresas");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Maps the type to the table Series_contratos_venta. The null function, SQL query and view
        /// entries mean it is not mapped to a function, raw query or view, and the null schema
        /// leaves the default schema in force. Customize runs last, so any adjustments it makes see
        /// every annotation already set.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            runtimeEntityType.AddAnnotation("Relational:TableName", "Series_contratos_venta");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);

            Customize(runtimeEntityType);
        }

        /// <summary>
        /// A hook that another part of this partial class may implement to adjust the entity type;
        /// if no part implements it, the call in CreateAnnotations does nothing.
        /// </summary>
        static partial void Customize(RuntimeEntityType runtimeEntityType);
    }
}
