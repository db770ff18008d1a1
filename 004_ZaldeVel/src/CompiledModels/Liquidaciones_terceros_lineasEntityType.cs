/*
 * Builds the EF Core runtime metadata for the Liquidaciones_terceros_lineas entity. Create
 * registers the entity's 24 scalar properties with their SQL Server column facets, a Guid primary
 * key and three non-unique indexes. The three CreateForeignKey methods then link the entity to
 * Centros, Maquinas and Liquidaciones_terceros, and add the navigations on both ends of each link.
 * CreateAnnotations maps the entity to its table. Create must run before the foreign-key methods,
 * because they look up Fk_centro, Fk_maquina, Serie and Numero by name on the entity type Create
 * returns, and each principal type must already have the key they search for.
 */
using System;
using System.Reflection;
using ZaldeVel.DataModels;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;

namespace ZaldeVel.CompiledModels
{
    /// <summary>
    /// The attribute marks the class as infrastructure for EF Core itself. The class holds no
    /// state; its static methods only write into the runtime model or entity types passed to them.
    /// </summary>
    [EntityFrameworkInternal]
    public class Liquidaciones_terceros_lineasEntityType
    {
        /// <summary>
        /// Returns the new entity type so it can be passed as the declaring type to the
        /// CreateForeignKey methods and to CreateAnnotations. A non-null baseEntityType would place
        /// this entity under an inheritance parent; with the default null it is a root type.
        /// </summary>
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            // The counts reserve room for what this class adds to this type: the 24 AddProperty
            // calls below, three navigations and three foreign keys declared on this type by the
            // CreateForeignKey methods, three indexes and one key. Adding or removing a column or
            // relation means changing the matching count here as well.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Liquidaciones_terceros_lineas",
                typeof(Liquidaciones_terceros_lineas),
                baseEntityType,
                propertyCount: 24,
                navigationCount: 3,
                foreignKeyCount: 3,
                unnamedIndexCount: 3,
                keyCount: 1);

            // Each property is bound both to the CLR property and to its auto-property backing
            // field, named like <Id>k__BackingField. Both lookups use DeclaredOnly, so they find
            // only members declared on Liquidaciones_terceros_lineas itself and return null if the
            // member moves to a base class or stops being an auto-property. With afterSaveBehavior
            // Throw, changing Id on an entity that has already been saved makes SaveChanges throw.
            var Id = runtimeEntityType.AddProperty(
                "Id",
                typeof(Guid),
                propertyInfo: typeof(Liquidaciones_terceros_lineas).GetProperty("Id", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Liquidaciones_terceros_lineas).GetField("<Id>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                afterSaveBehavior: PropertySaveBehavior.Throw,
                sentinel: new Guid("00000000-0000-0000-0000-000000000000"));
            // With strategy None, SQL Server does not fill this column as an identity. No
            // valueGenerated argument is passed above either, so the key is not marked as
            // generated, and the Guid has to be set on the entity before it is inserted.
            Id.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Cantidad_a_primar = runtimeEntityType.AddProperty(
                "Cantidad_a_primar",
                typeof(decimal?),
                propertyInfo: typeof(Liquidaciones_terceros_lineas).GetProperty("Cantidad_a_primar", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Liquidaciones_terceros_lineas).GetField("<Cantidad_a_primar>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // decimal(15, 2) holds 15 digits, 2 of them after the point, which leaves 13 integer
            // digits, so the largest value is 9999999999999.99. A value with more decimal places
            // cannot keep them in this column.
            Cantidad_a_primar.AddAnnotation("Relational:ColumnType", "decimal(15, 2)");
            Cantidad_a_primar.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Cantidad_doc = runtimeEntityType.AddProperty(
                "Cantidad_doc",
                typeof(decimal?),
                propertyInfo: typeof(Liquidaciones_terceros_lineas).GetProperty("Cantidad_doc", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Liquidaciones_terceros_lineas).GetField("<Cantidad_doc>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // Uses the same decimal(15, 2) facet, so the same 13-integer-digit limit applies; the
            // other decimal(15, 2) columns below follow the same rule.
            Cantidad_doc.AddAnnotation("Relational:ColumnType", "decimal(15, 2)");
            Cantidad_doc.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Cantidad_horas_prod = runtimeEntityType.AddProperty(
                "Cantidad_horas_prod",
                typeof(decimal?),
                propertyInfo: typeof(Liquidaciones_terceros_lineas).GetProperty("Cantidad_horas_prod", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Liquidaciones_terceros_lineas).GetField("<Cantidad_horas_prod>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Cantidad_horas_prod.AddAnnotation("Relational:ColumnType", "decimal(15, 2)");
            Cantidad_horas_prod.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fecha_doc is nullable, so a line may have no document date.
            var Fecha_doc = runtimeEntityType.AddProperty(
                "Fecha_doc",
                typeof(DateTime?),
                propertyInfo: typeof(Liquidaciones_terceros_lineas).GetProperty("Fecha_doc", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Liquidaciones_terceros_lineas).GetField("<Fecha_doc>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // The SQL Server datetime type has a narrower range and coarser precision than .NET
            // DateTime, about a three-hundredth of a second. Fractional milliseconds written
            // through this property can therefore differ after a round trip through the database.
            Fecha_doc.AddAnnotation("Relational:ColumnType", "datetime");
            Fecha_doc.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fk_centro is an int? and refers to the Codigo key of Centros in CreateForeignKey1.
            // Because it is nullable, a line can exist without a centre, and ClientSetNull can
            // clear it.
            var Fk_centro = runtimeEntityType.AddProperty(
                "Fk_centro",
                typeof(int?),
                propertyInfo: typeof(Liquidaciones_terceros_lineas).GetProperty("Fk_centro", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Liquidaciones_terceros_lineas).GetField("<Fk_centro>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Fk_centro.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fk_maquina is a string of at most 10 characters that refers to the Codigo key of
            // Maquinas in CreateForeignKey2. A null value means the line has no machine.
            var Fk_maquina = runtimeEntityType.AddProperty(
                "Fk_maquina",
                typeof(string),
                propertyInfo: typeof(Liquidaciones_terceros_lineas).GetProperty("Fk_maquina", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Liquidaciones_terceros_lineas).GetField("<Fk_maquina>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 10);
            Fk_maquina.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Importe_prima_directa = runtimeEntityType.AddProperty(
                "Importe_prima_directa",
                typeof(decimal?),
                propertyInfo: typeof(Liquidaciones_terceros_lineas).GetProperty("Importe_prima_directa", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Liquidaciones_terceros_lineas).GetField("<Importe_prima_directa>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Importe_prima_directa.AddAnnotation("Relational:ColumnType", "decimal(15, 2)");
            Importe_prima_directa.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Importe_prima_indirecta = runtimeEntityType.AddProperty(
                "Importe_prima_indirecta",
                typeof(decimal?),
                propertyInfo: typeof(Liquidaciones_terceros_lineas).GetProperty("Importe_prima_indirecta", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Liquidaciones_terceros_lineas).GetField("<Importe_prima_indirecta>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Importe_prima_indirecta.AddAnnotation("Relational:ColumnType", "decimal(15, 2)");
            Importe_prima_indirecta.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Linea is a nullable short, so it holds values only up to 32767.
            var Linea = runtimeEntityType.AddProperty(
                "Linea",
                typeof(short?),
                propertyInfo: typeof(Liquidaciones_terceros_lineas).GetProperty("Linea", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Liquidaciones_terceros_lineas).GetField("<Linea>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Linea.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Numero is half of the composite reference to the parent Liquidaciones_terceros row.
            // Together with Serie it forms the foreign key built in CreateForeignKey3 and the
            // third index. Numero_doc and Serie_doc below take part in no key, index or relation
            // here.
            var Numero = runtimeEntityType.AddProperty(
                "Numero",
                typeof(long?),
                propertyInfo: typeof(Liquidaciones_terceros_lineas).GetProperty("Numero", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Liquidaciones_terceros_lineas).GetField("<Numero>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Numero.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Numero_doc = runtimeEntityType.AddProperty(
                "Numero_doc",
                typeof(long?),
                propertyInfo: typeof(Liquidaciones_terceros_lineas).GetProperty("Numero_doc", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Liquidaciones_terceros_lineas).GetField("<Numero_doc>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Numero_doc.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var PPH_real = runtimeEntityType.AddProperty(
                "PPH_real",
                typeof(decimal?),
                propertyInfo: typeof(Liquidaciones_terceros_lineas).GetProperty("PPH_real", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Liquidaciones_terceros_lineas).GetField("<PPH_real>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            PPH_real.AddAnnotation("Relational:ColumnType", "decimal(15, 2)");
            PPH_real.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var PPH_teorico = runtimeEntityType.AddProperty(
                "PPH_teorico",
                typeof(decimal?),
                propertyInfo: typeof(Liquidaciones_terceros_lineas).GetProperty("PPH_teorico", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Liquidaciones_terceros_lineas).GetField("<PPH_teorico>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            PPH_teorico.AddAnnotation("Relational:ColumnType", "decimal(15, 2)");
            PPH_teorico.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The real and theoretical staffing and output figures are separate nullable columns.
            // Nothing in this mapping derives one from the other.
            var Personas_por_turno_real = runtimeEntityType.AddProperty(
                "Personas_por_turno_real",
                typeof(int?),
                propertyInfo: typeof(Liquidaciones_terceros_lineas).GetProperty("Personas_por_turno_real", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Liquidaciones_terceros_lineas).GetField("<Personas_por_turno_real>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Personas_por_turno_real.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Personas_por_turno_teorico = runtimeEntityType.AddProperty(
                "Personas_por_turno_teorico",
                typeof(int?),
                propertyInfo: typeof(Liquidaciones_terceros_lineas).GetProperty("Personas_por_turno_teorico", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Liquidaciones_terceros_lineas).GetField("<Personas_por_turno_teorico>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Personas_por_turno_teorico.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Prima_prod_personal_directo = runtimeEntityType.AddProperty(
                "Prima_prod_personal_directo",
                typeof(decimal?),
                propertyInfo: typeof(Liquidaciones_terceros_lineas).GetProperty("Prima_prod_personal_directo", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Liquidaciones_terceros_lineas).GetField("<Prima_prod_personal_directo>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // decimal(15, 6) keeps six decimal places and leaves 9 integer digits, so values up to
            // 999999999.999999 fit. That is a much smaller integer range than the decimal(15, 2)
            // columns allow.
            Prima_prod_personal_directo.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Prima_prod_personal_directo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The name is used exactly as it is spelled on the entity class. Changing it here
            // alone would make GetProperty and GetField return null.
            var Prima_prod_personasl_indirecto = runtimeEntityType.AddProperty(
                "Prima_prod_personasl_indirecto",
                typeof(decimal?),
                propertyInfo: typeof(Liquidaciones_terceros_lineas).GetProperty("Prima_prod_personasl_indirecto", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Liquidaciones_terceros_lineas).GetField("<Prima_prod_personasl_indirecto>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // Shares the decimal(15, 6) facet of the directo column above, so both premium figures
            // keep six decimal places.
            Prima_prod_personasl_indirecto.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Prima_prod_personasl_indirecto.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Prod_por_hora_real = runtimeEntityType.AddProperty(
                "Prod_por_hora_real",
                typeof(decimal?),
                propertyInfo: typeof(Liquidaciones_terceros_lineas).GetProperty("Prod_por_hora_real", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Liquidaciones_terceros_lineas).GetField("<Prod_por_hora_real>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Prod_por_hora_real.AddAnnotation("Relational:ColumnType", "decimal(15, 2)");
            Prod_por_hora_real.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Prod_por_hora_teorico = runtimeEntityType.AddProperty(
                "Prod_por_hora_teorico",
                typeof(decimal?),
                propertyInfo: typeof(Liquidaciones_terceros_lineas).GetProperty("Prod_por_hora_teorico", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Liquidaciones_terceros_lineas).GetField("<Prod_por_hora_teorico>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Prod_por_hora_teorico.AddAnnotation("Relational:ColumnType", "decimal(15, 2)");
            Prod_por_hora_teorico.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Serie is limited to 4 characters. EF treats a composite foreign key as unset when
            // any part is null, so a line points to a parent only when both Serie and Numero have
            // values.
            var Serie = runtimeEntityType.AddProperty(
                "Serie",
                typeof(string),
                propertyInfo: typeof(Liquidaciones_terceros_lineas).GetProperty("Serie", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Liquidaciones_terceros_lineas).GetField("<Serie>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 4);
            Serie.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // SerieTipoDoc is a separate column of at most 3 characters, and takes no part in any
            // key or index here.
            var SerieTipoDoc = runtimeEntityType.AddProperty(
                "SerieTipoDoc",
                typeof(string),
                propertyInfo: typeof(Liquidaciones_terceros_lineas).GetProperty("SerieTipoDoc", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Liquidaciones_terceros_lineas).GetField("<SerieTipoDoc>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 3);
            SerieTipoDoc.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Serie_doc has the same 4-character limit as Serie, but it is not part of the
            // reference to the parent row.
            var Serie_doc = runtimeEntityType.AddProperty(
                "Serie_doc",
                typeof(string),
                propertyInfo: typeof(Liquidaciones_terceros_lineas).GetProperty("Serie_doc", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Liquidaciones_terceros_lineas).GetField("<Serie_doc>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 4);
            Serie_doc.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Total_linea is stored as its own decimal(15, 2) column. Nothing in this mapping
            // computes it from the other amounts, so whatever code writes the line must keep it
            // consistent.
            var Total_linea = runtimeEntityType.AddProperty(
                "Total_linea",
                typeof(decimal?),
                propertyInfo: typeof(Liquidaciones_terceros_lineas).GetProperty("Total_linea", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Liquidaciones_terceros_lineas).GetField("<Total_linea>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Total_linea.AddAnnotation("Relational:ColumnType", "decimal(15, 2)");
            Total_linea.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Id alone forms the key. SetPrimaryKey then makes it the key that EF uses to identify
            // and track each line.
            var key = runtimeEntityType.AddKey(
                new[] { Id });
            runtimeEntityType.SetPrimaryKey(key);

            // The index is non-unique, so many lines can share one centre. It covers the Fk_centro
            // column that CreateForeignKey1 uses.
            var index = runtimeEntityType.AddIndex(
                new[] { Fk_centro },
                unique: false);

            // A non-unique index on Fk_maquina, matching the machine reference built in
            // CreateForeignKey2.
            var index0 = runtimeEntityType.AddIndex(
                new[] { Fk_maquina },
                unique: false);

            // The index lists Serie then Numero, the same order as the foreign-key properties in
            // CreateForeignKey3, so it serves that composite join. A search on Numero alone does
            // not have it as the leading column.
            var index1 = runtimeEntityType.AddIndex(
                new[] { Serie, Numero },
                unique: false);

            // The entity type is returned with its key and indexes but no relations. The foreign
            // keys and the table annotations are added by the later calls.
            return runtimeEntityType;
        }

        /// <summary>
        /// Links each line to a Centros row through Fk_centro and Codigo. FindKey needs Centros to
        /// already have a key on Codigo; if it does not, the lookup finds nothing to attach the
        /// foreign key to.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey1(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // With ClientSetNull, deleting a tracked Centros makes EF set Fk_centro to null on the
            // lines it is tracking, and no cascade is configured for the database. Because unique
            // is false, the relation is one centre to many lines.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_centro") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                unique: false);

            // The reference navigation on the line (onDependent true) and the collection added
            // next on Centros share this foreign key. EF therefore treats them as the two ends of
            // one relation and keeps them in step with Fk_centro while tracking.
            var Fk_centroNavigation = declaringEntityType.AddNavigation("Fk_centroNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Centros),
                propertyInfo: typeof(Liquidaciones_terceros_lineas).GetProperty("Fk_centroNavigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Liquidaciones_terceros_lineas).GetField("<Fk_centroNavigation>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // The collection property on Centros is typed ICollection of lines, and is bound
            // through its backing field with DeclaredOnly lookups, just like the line's own
            // properties.
            var liquidaciones_terceros_lineas = principalEntityType.AddNavigation("Liquidaciones_terceros_lineas",
                runtimeForeignKey,
                onDependent: false,
                typeof(System.Collections.Generic.ICollection<Liquidaciones_terceros_lineas>),
                propertyInfo: typeof(Centros).GetProperty("Liquidaciones_terceros_lineas", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Centros).GetField("<Liquidaciones_terceros_lineas>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // Relational:Name sets the constraint name used in the database, instead of a name
            // derived from the type names.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Liquidaciones_terceros_lineas_Centros");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Mirrors CreateForeignKey1 for machines: the string Fk_maquina refers to Maquinas.Codigo,
        /// with ClientSetNull and many lines per machine. The Maquinas type must already have a key
        /// on Codigo.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey2(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // The dependent column is a string, so the principal Codigo property found here has to
            // be a string key as well for the two sides to pair.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_maquina") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                unique: false);

            // The reference navigation from a line to its machine; the collection on Maquinas is
            // added next over the same foreign key.
            var Fk_maquinaNavigation = declaringEntityType.AddNavigation("Fk_maquinaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Maquinas),
                propertyInfo: typeof(Liquidaciones_terceros_lineas).GetProperty("Fk_maquinaNavigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Liquidaciones_terceros_lineas).GetField("<Fk_maquinaNavigation>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            var liquidaciones_terceros_lineas = principalEntityType.AddNavigation("Liquidaciones_terceros_lineas",
                runtimeForeignKey,
                onDependent: false,
                typeof(System.Collections.Generic.ICollection<Liquidaciones_terceros_lineas>),
                propertyInfo: typeof(Maquinas).GetProperty("Liquidaciones_terceros_lineas", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Maquinas).GetField("<Liquidaciones_terceros_lineas>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // The constraint gets an explicit name, as the centre link does.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Liquidaciones_terceros_lineas_Maquinas");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links lines to their Liquidaciones_terceros header through a two-column key. Both arrays
        /// list Serie before Numero because EF pairs the dependent and principal columns by
        /// position; swapping one side would pair Serie with Numero.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey3(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // With ClientSetNull, deleting a tracked header sets both Serie and Numero to null on
            // its tracked lines, which also detaches those lines from the header.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Serie"), declaringEntityType.FindProperty("Numero") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Serie"), principalEntityType.FindProperty("Numero") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                unique: false);

            // The reference navigation from a line to its header; the matching collection on
            // Liquidaciones_terceros is added next.
            var liquidaciones_terceros = declaringEntityType.AddNavigation("Liquidaciones_terceros",
                runtimeForeignKey,
                onDependent: true,
                typeof(Liquidaciones_terceros),
                propertyInfo: typeof(Liquidaciones_terceros_lineas).GetProperty("Liquidaciones_terceros", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Liquidaciones_terceros_lineas).GetField("<Liquidaciones_terceros>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // The collection has the same name, Liquidaciones_terceros_lineas, as the ones added
            // on Centros and Maquinas. Each belongs to its own principal type, so the names do not
            // clash.
            var liquidaciones_terceros_lineas = principalEntityType.AddNavigation("Liquidaciones_terceros_lineas",
                runtimeForeignKey,
                onDependent: false,
                typeof(System.Collections.Generic.ICollection<Liquidaciones_terceros_lineas>),
                propertyInfo: typeof(Liquidaciones_terceros).GetProperty("Liquidaciones_terceros_lineas", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Liquidaciones_terceros).GetField("<Liquidaciones_terceros_lineas>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // The constraint name for the header link is set explicitly, as for the other two
            // relations.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Liquidaciones_terceros_lineas_Liquidaciones_terceros");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Sets the relational mapping on the entity type returned by Create. All six annotations
        /// are written in one place so that the type maps to exactly one kind of database object.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            // A null FunctionName, together with the null SqlQuery, ViewName and ViewSchema below,
            // means the entity is read from a table and not from a function, a raw SQL query or a
            // view.
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            // A null schema leaves the table in the database's default schema.
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            // Every query and save for this entity targets this table name, so changing it here
            // moves reads and writes to a different table.
            runtimeEntityType.AddAnnotation("Relational:TableName", "Liquidaciones_terceros_lineas");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
