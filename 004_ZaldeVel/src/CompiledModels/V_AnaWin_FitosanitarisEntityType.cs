/*
 * Describes the V_AnaWin_Fitosanitaris class to Entity Framework Core as a runtime entity type
 * that is read from a database view. Create registers the type on a RuntimeModel with twenty
 * scalar properties and no key. It links each property to its CLR property and auto-property
 * backing field and sets its length, nullability, Unicode and SQL Server column-type facts.
 * CreateAnnotations then maps the finished type to the view V_AnaWin_Fitosanitaris instead of a
 * table, function or SQL query. The two methods share only the RuntimeEntityType object, so
 * CreateAnnotations must receive the instance that Create returned.
 */
using System;
using System.Reflection;
using ZaldeVel.DataModels;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.ChangeTracking;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Internal;
using Microsoft.EntityFrameworkCore.Storage;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

#pragma warning disable 219, 612, 618
#nullable disable

namespace ZaldeVel.CompiledModels
{
    /// <summary>
    /// Holds model metadata only and no state of its own. The attribute marks the class as an
    /// Entity Framework internal API, so using it from application code produces the framework's
    /// internal-usage warning.
    /// </summary>
    [EntityFrameworkInternal]
    public class V_AnaWin_FitosanitarisEntityType
    {
        /// <summary>
        /// Adds the entity type to the model and returns it so the caller can annotate it. When
        /// baseEntityType is null, the type is registered as a root type with no inheritance
        /// parent.
        /// </summary>
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            // The propertyCount value presizes storage for the properties added below and must
            // match them: twenty AddProperty calls follow. If a property is added or removed, this
            // count has to change with it. Because keyCount is 0, the type is keyless, and EF Core
            // does not change-track instances of keyless types or save them.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.V_AnaWin_Fitosanitaris",
                typeof(V_AnaWin_Fitosanitaris),
                baseEntityType,
                propertyCount: 20,
                keyCount: 0);

            // Each property is resolved with DeclaredOnly plus public, non-public and instance
            // flags, so only members declared on V_AnaWin_Fitosanitaris itself are found. The
            // field name is the auto-property backing field, which EF Core can read and write
            // directly. If CIF became a hand-written property, this GetField lookup would return
            // null.
            var cIF = runtimeEntityType.AddProperty(
                "CIF",
                typeof(string),
                propertyInfo: typeof(V_AnaWin_Fitosanitaris).GetProperty("CIF", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance),
                fieldInfo: typeof(V_AnaWin_Fitosanitaris).GetField("<CIF>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance),
                nullable: true,
                maxLength: 20,
                sentinel: null);
            // Setting the strategy to None on every column tells the SQL Server provider not to
            // treat any of them as an identity or sequence column, so values come only from the
            // view.
            cIF.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A nullable short? maps to a nullable smallint-sized value, and its null sentinel
            // means an unset CLR value is null.
            var categoria = runtimeEntityType.AddProperty(
                "Categoria",
                typeof(short?),
                propertyInfo: typeof(V_AnaWin_Fitosanitaris).GetProperty("Categoria", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance),
                fieldInfo: typeof(V_AnaWin_Fitosanitaris).GetField("<Categoria>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance),
                nullable: true,
                sentinel: null);
            categoria.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The maxLength value of 22 sets the string column facet, so a parameter built for
            // this column is sized to 22 characters.
            var codi_producte = runtimeEntityType.AddProperty(
                "Codi_producte",
                typeof(string),
                propertyInfo: typeof(V_AnaWin_Fitosanitaris).GetProperty("Codi_producte", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance),
                fieldInfo: typeof(V_AnaWin_Fitosanitaris).GetField("<Codi_producte>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance),
                nullable: true,
                maxLength: 22,
                sentinel: null);
            codi_producte.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var codi_registre = runtimeEntityType.AddProperty(
                "Codi_registre",
                typeof(string),
                propertyInfo: typeof(V_AnaWin_Fitosanitaris).GetProperty("Codi_registre", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance),
                fieldInfo: typeof(V_AnaWin_Fitosanitaris).GetField("<Codi_registre>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance),
                nullable: true,
                maxLength: 15,
                sentinel: null);
            codi_registre.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Data_moviment is nullable, so rows where the view returns NULL materialize with a
            // null DateTime?.
            var data_moviment = runtimeEntityType.AddProperty(
                "Data_moviment",
                typeof(DateTime?),
                propertyInfo: typeof(V_AnaWin_Fitosanitaris).GetProperty("Data_moviment", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance),
                fieldInfo: typeof(V_AnaWin_Fitosanitaris).GetField("<Data_moviment>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance),
                nullable: true,
                sentinel: null);
            // Pinning the column type to datetime rather than datetime2 means SQL Server stores
            // values only from year 1753 onward and rounds them to about 3.33 ms. A DateTime with
            // finer ticks therefore loses that precision when it is compared in a query.
            data_moviment.AddAnnotation("Relational:ColumnType", "datetime");
            data_moviment.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Id is a non-nullable Guid because no nullable argument is passed. It is still only
            // an ordinary property here and not a key, since the type declares none.
            var id = runtimeEntityType.AddProperty(
                "Id",
                typeof(Guid),
                propertyInfo: typeof(V_AnaWin_Fitosanitaris).GetProperty("Id", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance),
                fieldInfo: typeof(V_AnaWin_Fitosanitaris).GetField("<Id>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance),
                sentinel: new Guid("00000000-0000-0000-0000-000000000000"));
            id.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var lote = runtimeEntityType.AddProperty(
                "Lote",
                typeof(string),
                propertyInfo: typeof(V_AnaWin_Fitosanitaris).GetProperty("Lote", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance),
                fieldInfo: typeof(V_AnaWin_Fitosanitaris).GetField("<Lote>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance),
                nullable: true,
                maxLength: 20,
                sentinel: null);
            lote.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var nitrogen = runtimeEntityType.AddProperty(
                "Nitrogen",
                typeof(decimal?),
                propertyInfo: typeof(V_AnaWin_Fitosanitaris).GetProperty("Nitrogen", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance),
                fieldInfo: typeof(V_AnaWin_Fitosanitaris).GetField("<Nitrogen>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance),
                nullable: true,
                sentinel: null);
            // decimal(5, 2) allows five digits with two after the point. The largest value is
            // 999.99, and 12.345 is rounded to two decimal places by the column.
            nitrogen.AddAnnotation("Relational:ColumnType", "decimal(5, 2)");
            nitrogen.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nom has the widest length in this type at 200 characters, while Nom_producte below
            // allows 100.
            var nom = runtimeEntityType.AddProperty(
                "Nom",
                typeof(string),
                propertyInfo: typeof(V_AnaWin_Fitosanitaris).GetProperty("Nom", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance),
                fieldInfo: typeof(V_AnaWin_Fitosanitaris).GetField("<Nom>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance),
                nullable: true,
                maxLength: 200,
                sentinel: null);
            nom.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var nom_producte = runtimeEntityType.AddProperty(
                "Nom_producte",
                typeof(string),
                propertyInfo: typeof(V_AnaWin_Fitosanitaris).GetProperty("Nom_producte", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance),
                fieldInfo: typeof(V_AnaWin_Fitosanitaris).GetField("<Nom_producte>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance),
                nullable: true,
                maxLength: 100,
                sentinel: null);
            nom_producte.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Numero and Numero_linia are the only numeric properties declared non-nullable. If
            // the view returns a NULL for either one, materialization fails instead of yielding 0.
            var numero = runtimeEntityType.AddProperty(
                "Numero",
                typeof(long),
                propertyInfo: typeof(V_AnaWin_Fitosanitaris).GetProperty("Numero", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance),
                fieldInfo: typeof(V_AnaWin_Fitosanitaris).GetField("<Numero>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance),
                nullable: false,
                sentinel: 0L);
            numero.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The sentinel is written as (short)0 so that its type matches the short property
            // exactly rather than being an int.
            var numero_linia = runtimeEntityType.AddProperty(
                "Numero_linia",
                typeof(short),
                propertyInfo: typeof(V_AnaWin_Fitosanitaris).GetProperty("Numero_linia", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance),
                fieldInfo: typeof(V_AnaWin_Fitosanitaris).GetField("<Numero_linia>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance),
                nullable: false,
                sentinel: (short)0);
            numero_linia.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var pes_vol_unitari = runtimeEntityType.AddProperty(
                "Pes_vol_unitari",
                typeof(decimal?),
                propertyInfo: typeof(V_AnaWin_Fitosanitaris).GetProperty("Pes_vol_unitari", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance),
                fieldInfo: typeof(V_AnaWin_Fitosanitaris).GetField("<Pes_vol_unitari>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance),
                nullable: true,
                sentinel: null);
            // decimal(12, 4) keeps eight integer digits and four fractional ones, so the largest
            // value is 99999999.9999.
            pes_vol_unitari.AddAnnotation("Relational:ColumnType", "decimal(12, 4)");
            pes_vol_unitari.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Serie, like Tipus_document below, omits the nullable argument and so is registered
            // as a required string limited to 4 characters. This differs from the other strings,
            // which pass nullable: true.
            var serie = runtimeEntityType.AddProperty(
                "Serie",
                typeof(string),
                propertyInfo: typeof(V_AnaWin_Fitosanitaris).GetProperty("Serie", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance),
                fieldInfo: typeof(V_AnaWin_Fitosanitaris).GetField("<Serie>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance),
                maxLength: 4,
                sentinel: null);
            serie.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Setting unicode to false makes the column a non-Unicode varchar-style string on SQL
            // Server. With maxLength 1, it holds a single character.
            var tipus_accio = runtimeEntityType.AddProperty(
                "Tipus_accio",
                typeof(string),
                propertyInfo: typeof(V_AnaWin_Fitosanitaris).GetProperty("Tipus_accio", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance),
                fieldInfo: typeof(V_AnaWin_Fitosanitaris).GetField("<Tipus_accio>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance),
                nullable: true,
                maxLength: 1,
                unicode: false,
                sentinel: null);
            tipus_accio.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Tipus_document is a required non-Unicode string of at most 2 characters. Parameters
            // compared against it are sent as non-Unicode values of that size.
            var tipus_document = runtimeEntityType.AddProperty(
                "Tipus_document",
                typeof(string),
                propertyInfo: typeof(V_AnaWin_Fitosanitaris).GetProperty("Tipus_document", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance),
                fieldInfo: typeof(V_AnaWin_Fitosanitaris).GetField("<Tipus_document>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance),
                maxLength: 2,
                unicode: false,
                sentinel: null);
            tipus_document.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var unitat_metrica = runtimeEntityType.AddProperty(
                "Unitat_metrica",
                typeof(string),
                propertyInfo: typeof(V_AnaWin_Fitosanitaris).GetProperty("Unitat_metrica", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance),
                fieldInfo: typeof(V_AnaWin_Fitosanitaris).GetField("<Unitat_metrica>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance),
                nullable: true,
                maxLength: 10,
                sentinel: null);
            unitat_metrica.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var unitats = runtimeEntityType.AddProperty(
                "Unitats",
                typeof(decimal?),
                propertyInfo: typeof(V_AnaWin_Fitosanitaris).GetProperty("Unitats", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance),
                fieldInfo: typeof(V_AnaWin_Fitosanitaris).GetField("<Unitats>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance),
                nullable: true,
                sentinel: null);
            // decimal(15, 6) leaves nine integer digits and six fractional ones, so the largest
            // value is 999999999.999999. The two price properties below use the same type.
            unitats.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            unitats.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The property name is lower-case with an underscore, and GetProperty matches names
            // case-sensitively. The string must therefore stay exactly preu_unitat even though the
            // local variable drops the underscore.
            var preuunitat = runtimeEntityType.AddProperty(
                "preu_unitat",
                typeof(decimal?),
                propertyInfo: typeof(V_AnaWin_Fitosanitaris).GetProperty("preu_unitat", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance),
                fieldInfo: typeof(V_AnaWin_Fitosanitaris).GetField("<preu_unitat>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance),
                nullable: true,
                sentinel: null);
            preuunitat.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            preuunitat.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var preu_unitat_iva = runtimeEntityType.AddProperty(
                "preu_unitat_iva",
                typeof(decimal?),
                propertyInfo: typeof(V_AnaWin_Fitosanitaris).GetProperty("preu_unitat_iva", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance),
                fieldInfo: typeof(V_AnaWin_Fitosanitaris).GetField("<preu_unitat_iva>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance),
                nullable: true,
                sentinel: null);
            preu_unitat_iva.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            preu_unitat_iva.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The type is returned with properties only. Its view mapping is added afterwards by
            // CreateAnnotations.
            return runtimeEntityType;
        }

        /// <summary>
        /// Adds the relational mapping annotations to the type returned by Create. Calling it on
        /// any other instance would map that instance to this view instead.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            // Null function, SQL query and table annotations leave only one mapping: the view name
            // set below.
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            // The table name is null, so no table is associated with this type. The type is mapped
            // only to the view set below.
            runtimeEntityType.AddAnnotation("Relational:TableName", null);
            // With no view definition SQL held here, the model records only the view name and has
            // no text from which to create the view.
            runtimeEntityType.AddAnnotation("Relational:ViewDefinitionSql", null);
            // Queries read from V_AnaWin_Fitosanitaris. The null view schema below leaves the
            // schema unset in the model, so the name is resolved against the connection's default
            // schema.
            runtimeEntityType.AddAnnotation("Relational:ViewName", "V_AnaWin_Fitosanitaris");
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
