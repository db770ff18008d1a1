/*
 * Describes the Series_contratos_compra entity to EF Core at runtime. It has six properties, a
 * primary key on Serie and an index on Fk_empresa_habitual. That column is linked to the Codigo
 * key of Empresas, with a navigation on each side. Create for this entity and for Empresas must
 * run before CreateForeignKey1, because that method looks up properties and the principal key that
 * those calls registered. CreateAnnotations then maps the entity to the Series_contratos_compra
 * table.
 */
using System.Collections.Generic;
using System.Reflection;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Storage;
using ZaldeVel.DataModels;

#pragma warning disable 219, 612, 618
#nullable disable

namespace ZaldeVel.CompiledModels
{
    [EntityFrameworkInternal]
    public class Series_contratos_compraEntityType
    {
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            // These counts size the entity's collections ahead of time. propertyCount 6 matches
            // the AddProperty calls below, and the foreign key and navigation slots are for the
            // members that CreateForeignKey1 attaches to this entity.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Series_contratos_compra",
                typeof(Series_contratos_compra),
                baseEntityType,
                propertyCount: 6,
                navigationCount: 3,
                foreignKeyCount: 1,
                unnamedIndexCount: 1,
                keyCount: 1);

            // Serie is the primary key and is required because nullable is not passed.
            // afterSaveBehavior Throw stops EF from changing it after a save, and maxLength 4 caps
            // it at four characters.
            var serie = runtimeEntityType.AddProperty(
                "Serie",
                typeof(string),
                propertyInfo: typeof(Series_contratos_compra).GetProperty("Serie", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Series_contratos_compra).GetField("<Serie>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                afterSaveBehavior: PropertySaveBehavior.Throw,
                maxLength: 4);
            // Strategy None means the database generates no value here, so every new row needs its
            // Serie set by the caller.
            serie.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var cerrada = runtimeEntityType.AddProperty(
                "Cerrada",
                typeof(bool?),
                propertyInfo: typeof(Series_contratos_compra).GetProperty("Cerrada", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Series_contratos_compra).GetField("<Cerrada>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            cerrada.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var descripcion = runtimeEntityType.AddProperty(
                "Descripcion",
                typeof(string),
                propertyInfo: typeof(Series_contratos_compra).GetProperty("Descripcion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Series_contratos_compra).GetField("<Descripcion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 100);
            descripcion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // This int? column holds the foreign key value. A null leaves the series without a
            // linked Empresas row, so the relationship built in CreateForeignKey1 is optional.
            var fk_empresa_habitual = runtimeEntityType.AddProperty(
                "Fk_empresa_habitual",
                typeof(int?),
                propertyInfo: typeof(Series_contratos_compra).GetProperty("Fk_empresa_habitual", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Series_contratos_compra).GetField("<Fk_empresa_habitual>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            fk_empresa_habitual.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Report_habitual is an optional string of at most 100 characters, with no
            // database-generated value.
            var report_habitual = runtimeEntityType.AddProperty(
                "Report_habitual",
                typeof(string),
                propertyInfo: typeof(Series_contratos_compra).GetProperty("Report_habitual", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Series_contratos_compra).GetField("<Report_habitual>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 100);
            report_habitual.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Ultimo_numero is a nullable long that the database does not fill, so any value
            // stored comes from the application.
            var ultimo_numero = runtimeEntityType.AddProperty(
                "Ultimo_numero",
                typeof(long?),
                propertyInfo: typeof(Series_contratos_compra).GetProperty("Ultimo_numero", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Series_contratos_compra).GetField("<Ultimo_numero>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            ultimo_numero.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var key = runtimeEntityType.AddKey(
                new[] { serie });
            runtimeEntityType.SetPrimaryKey(key);

            // This index is unnamed and non-unique because no unique flag is passed, so several
            // series may point at the same company. It covers only the foreign key column that
            // CreateForeignKey1 uses.
            var index = runtimeEntityType.AddIndex(
                new[] { fk_empresa_habitual });

            return runtimeEntityType;
        }

        public static RuntimeForeignKey CreateForeignKey1(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // The dependent column Fk_empresa_habitual is paired with the Empresas key on Codigo.
            // FindProperty and FindKey only find members already registered, so Empresas must have
            // its Codigo key defined before this call.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_empresa_habitual") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType);
            // The dependent-side reference navigation lets each series reach its single related
            // Empresas instance through the property and its backing field.
            var fk_empresa_habitualNavigation = declaringEntityType.AddNavigation("Fk_empresa_habitualNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Empresas),
                propertyInfo: typeof(Series_contratos_compra).GetProperty("Fk_empresa_habitualNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Series_contratos_compra).GetField("<Fk_empresa_habitualNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));
            // The principal-side collection navigation on Empresas lists its series. Because it
            // shares runtimeForeignKey with the navigation above, EF treats the two as inverses
            // and keeps them consistent when fixing up tracked entities.
            var series_contratos_compra = principalEntityType.AddNavigation("Series_contratos_compra",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Series_contratos_compra>),
                propertyInfo: typeof(Empresas).GetProperty("Series_contratos_compra", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Empresas).GetField("<Series_contratos_compra>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));
            // Relational:Name gives the database constraint name that EF uses for this foreign
            // key.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Series_contratos_compra_Empresas");
            return runtimeForeignKey;
        }

        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            // The null annotations record that the entity maps to no function, schema, SQL query
            // or view, and only the table name is set.
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            runtimeEntityType.AddAnnotation("Relational:TableName", "Series_contratos_compra");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
