/*
 * Describes the Documentos_raee entity to Entity Framework Core as runtime metadata instead of
 * building it from conventions at startup. Create registers the entity with its scalar properties,
 * a composite primary key on Serie and Numero, and two indexes. The three CreateForeignKey methods
 * then tie it to Empresas, Personas and Series_otros_documentos, adding a navigation on each side.
 * CreateAnnotations maps the entity to its table. Create must run before the foreign-key methods,
 * because they find the dependent columns by name with FindProperty, and each principal type must
 * already have its key registered.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.ChangeTracking;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using ZaldeVel.DataModels;

#pragma warning disable 219, 612, 618
#nullable disable

namespace ZaldeVel.CompiledModels
{
    /// <summary>
    /// The class holds no state; its static methods are called in sequence by whatever builds the
    /// RuntimeModel, and each one mutates the RuntimeEntityType it receives.
    /// </summary>
    [EntityFrameworkInternal]
    public class Documentos_raeeEntityType
    {
        /// <summary>
        /// Returns the new entity type so the caller can pass it to the foreign-key and annotation
        /// methods afterwards. A null baseEntityType means the entity is a root with no
        /// inheritance, consistent with derivedTypesCount 0.
        /// </summary>
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            // sharedClrType false and propertyBag false bind the entity to the Documentos_raee
            // class itself rather than to a dictionary-style bag, and a null indexerPropertyInfo
            // means no indexer-backed properties exist. The name string must match the one used
            // when the model looks the type up.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Documentos_raee",
                typeof(Documentos_raee),
                baseEntityType,
                sharedClrType: false,
                indexerPropertyInfo: null,
                propertyBag: false,
                derivedTypesCount: 0,
                propertyCount: 13,
                complexPropertyCount: 0,
                navigationCount: 4,
                foreignKeyCount: 3,
                unnamedIndexCount: 2,
                keyCount: 1);

            // First half of the primary key: required, at most 4 characters, and never generated,
            // so the application must set it before saving. afterSaveBehavior Throw makes EF raise
            // an error if a tracked, already-saved row has its Serie changed, since altering a key
            // value would mean a different row.
            var Serie = runtimeEntityType.AddProperty(
                "Serie",
                typeof(string),
                propertyInfo: typeof(Documentos_raee).GetProperty("Serie", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Documentos_raee).GetField("<Serie>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: false,
                concurrencyToken: false,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Throw,
                maxLength: 4);
            // Strategy None tells the SQL Server provider not to treat the column as an identity
            // or sequence-backed column; the same annotation is repeated on every property here.
            Serie.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Second half of the primary key, also required, application-assigned and immutable
            // after save. The sentinel 0L is the value EF compares against to decide whether the
            // property has been set, which is the CLR default for long.
            var Numero = runtimeEntityType.AddProperty(
                "Numero",
                typeof(long),
                propertyInfo: typeof(Documentos_raee).GetProperty("Numero", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Documentos_raee).GetField("<Numero>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: false,
                concurrencyToken: false,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Throw,
                sentinel: 0L);
            Numero.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Required DateTime whose sentinel is default(DateTime), so an unset Fecha reads as
            // that minimum value rather than as null.
            var Fecha = runtimeEntityType.AddProperty(
                "Fecha",
                typeof(DateTime),
                propertyInfo: typeof(Documentos_raee).GetProperty("Fecha", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Documentos_raee).GetField("<Fecha>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: false,
                concurrencyToken: false,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save,
                sentinel: new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified));
            // The SQL Server date type keeps no time of day, so a value such as 14:30 on some day
            // is stored and read back as midnight on that day; code comparing Fecha after a round
            // trip should compare dates only.
            Fecha.AddAnnotation("Relational:ColumnType", "date");
            Fecha.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Optional timestamp; a null sentinel means null is the unset value.
            // Fecha_modificacion below follows the same pattern.
            var Fecha_creacion = runtimeEntityType.AddProperty(
                "Fecha_creacion",
                typeof(DateTime?),
                propertyInfo: typeof(Documentos_raee).GetProperty("Fecha_creacion", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Documentos_raee).GetField("<Fecha_creacion>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                concurrencyToken: false,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save,
                sentinel: null);
            // The SQL Server datetime type has coarser precision than .NET DateTime, so the stored
            // value may differ slightly from the one assigned, and an equality check against the
            // in-memory value can fail after reload.
            Fecha_creacion.AddAnnotation("Relational:ColumnType", "datetime");
            Fecha_creacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Fecha_modificacion = runtimeEntityType.AddProperty(
                "Fecha_modificacion",
                typeof(DateTime?),
                propertyInfo: typeof(Documentos_raee).GetProperty("Fecha_modificacion", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Documentos_raee).GetField("<Fecha_modificacion>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                concurrencyToken: false,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save,
                sentinel: null);
            Fecha_modificacion.AddAnnotation("Relational:ColumnType", "datetime");
            Fecha_modificacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Optional foreign key column to Empresas, wired up in CreateForeignKey1; a null value
            // means the document has no company attached. It is nullable int to match that
            // optional relationship.
            var Fk_empresa = runtimeEntityType.AddProperty(
                "Fk_empresa",
                typeof(int?),
                propertyInfo: typeof(Documentos_raee).GetProperty("Fk_empresa", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Documentos_raee).GetField("<Fk_empresa>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                concurrencyToken: false,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save,
                sentinel: null);
            Fk_empresa.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Optional foreign key column to Personas, wired up in CreateForeignKey2, limited to
            // 15 characters. It is a string because the principal key it points at,
            // Personas.Codigo, is matched through this column.
            var Fk_persona_destino = runtimeEntityType.AddProperty(
                "Fk_persona_destino",
                typeof(string),
                propertyInfo: typeof(Documentos_raee).GetProperty("Fk_persona_destino", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Documentos_raee).GetField("<Fk_persona_destino>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                concurrencyToken: false,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save,
                sentinel: null,
                maxLength: 15);
            Fk_persona_destino.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Optional long with no foreign key or index declared in this type, so EF enforces no
            // link between this value and any other row; any pairing with Serie_doc_relacionado is
            // up to application code.
            var Numero_doc_relacionado = runtimeEntityType.AddProperty(
                "Numero_doc_relacionado",
                typeof(long?),
                propertyInfo: typeof(Documentos_raee).GetProperty("Numero_doc_relacionado", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Documentos_raee).GetField("<Numero_doc_relacionado>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                concurrencyToken: false,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save,
                sentinel: null);
            Numero_doc_relacionado.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Free-text column capped at 500 characters; maxLength feeds the column size EF uses
            // for parameters and schema.
            var Observaciones = runtimeEntityType.AddProperty(
                "Observaciones",
                typeof(string),
                propertyInfo: typeof(Documentos_raee).GetProperty("Observaciones", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Documentos_raee).GetField("<Observaciones>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                concurrencyToken: false,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save,
                sentinel: null,
                maxLength: 500);
            Observaciones.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Same 4-character limit as Serie, but nullable and with no relationship declared
            // here, so EF does not check that the value exists anywhere.
            var Serie_doc_relacionado = runtimeEntityType.AddProperty(
                "Serie_doc_relacionado",
                typeof(string),
                propertyInfo: typeof(Documentos_raee).GetProperty("Serie_doc_relacionado", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Documentos_raee).GetField("<Serie_doc_relacionado>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                concurrencyToken: false,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save,
                sentinel: null,
                maxLength: 4);
            Serie_doc_relacionado.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Another optional 4-character column with no relationship or index in this type.
            var Serie_tipo_doc = runtimeEntityType.AddProperty(
                "Serie_tipo_doc",
                typeof(string),
                propertyInfo: typeof(Documentos_raee).GetProperty("Serie_tipo_doc", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Documentos_raee).GetField("<Serie_tipo_doc>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                concurrencyToken: false,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save,
                sentinel: null,
                maxLength: 4);
            Serie_tipo_doc.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Optional 30-character column; ValueGenerated.Never means EF leaves it exactly as the
            // application sets it, filling in nothing on insert.
            var Usuario_creacion = runtimeEntityType.AddProperty(
                "Usuario_creacion",
                typeof(string),
                propertyInfo: typeof(Documentos_raee).GetProperty("Usuario_creacion", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Documentos_raee).GetField("<Usuario_creacion>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                concurrencyToken: false,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save,
                sentinel: null,
                maxLength: 30);
            Usuario_creacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Same shape as Usuario_creacion: optional, 30 characters, never generated by EF.
            var Usuario_modificacion = runtimeEntityType.AddProperty(
                "Usuario_modificacion",
                typeof(string),
                propertyInfo: typeof(Documentos_raee).GetProperty("Usuario_modificacion", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Documentos_raee).GetField("<Usuario_modificacion>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                concurrencyToken: false,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save,
                sentinel: null,
                maxLength: 30);
            Usuario_modificacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The array order defines the key order: Serie first, Numero second. Lookups by key,
            // such as Find, must pass values in that order, for example Find(serie, numero);
            // swapping them fails because the types differ.
            var key = runtimeEntityType.AddKey(
                new[] { Serie, Numero });
            runtimeEntityType.SetPrimaryKey(key);

            // Nonunique indexes on the two optional foreign key columns, unnamed so the name comes
            // from the model's naming rules. The locals are not read again, which is what warning
            // 219 would flag.
            var index = runtimeEntityType.AddIndex(
                new[] { Fk_empresa });

            var index0 = runtimeEntityType.AddIndex(
                new[] { Fk_persona_destino });

            return runtimeEntityType;
        }

        /// <summary>
        /// Links Fk_empresa to the key on Empresas.Codigo. It relies on Create having added
        /// Fk_empresa and on Empresas already having a single-column key on Codigo; FindKey yields
        /// null otherwise, and the null-forgiving operator only silences the compiler without
        /// guarding against that. ClientSetNull means that deleting a tracked Empresas row nulls
        /// Fk_empresa on tracked documents in memory, while the database itself is not asked to
        /// cascade.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey1(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_empresa")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!,
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                unique: false,
                required: false);

            // Reference navigation on the document side (onDependent true), bound through
            // reflection to the auto-property backing field so EF can set it without calling the
            // setter.
            var Fk_empresaNavigation = declaringEntityType.AddNavigation("Fk_empresaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Empresas),
                propertyInfo: typeof(Documentos_raee).GetProperty("Fk_empresaNavigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Documentos_raee).GetField("<Fk_empresaNavigation>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // Inverse collection on Empresas. The property and field must exist on that class,
            // otherwise GetProperty and GetField return null and the navigation cannot be bound to
            // a member.
            var documentos_raee = principalEntityType.AddNavigation("Documentos_raee",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Documentos_raee>),
                propertyInfo: typeof(Empresas).GetProperty("Documentos_raee", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Empresas).GetField("<Documentos_raee>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));
            // Fixes the database constraint name so migrations and error messages use this exact
            // name instead of a derived one.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Documentos_raee_Empresas");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Same shape as CreateForeignKey1, but for Fk_persona_destino against Personas.Codigo:
        /// optional, many documents per person, and ClientSetNull on delete.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey2(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_persona_destino")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!,
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                unique: false,
                required: false);

            // Dependent-side reference to the Personas row named by Fk_persona_destino.
            var Fk_persona_destinoNavigation = declaringEntityType.AddNavigation("Fk_persona_destinoNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Personas),
                propertyInfo: typeof(Documentos_raee).GetProperty("Fk_persona_destinoNavigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Documentos_raee).GetField("<Fk_persona_destinoNavigation>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // Collection on Personas listing its documents; it shares the name Documentos_raee
            // with the collections on the other two principals, each on a different class.
            var documentos_raee = principalEntityType.AddNavigation("Documentos_raee",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Documentos_raee>),
                propertyInfo: typeof(Personas).GetProperty("Documentos_raee", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Personas).GetField("<Documentos_raee>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));
            // Explicit constraint name for the Personas relationship.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Documentos_raee_Personas");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Makes Serie, which is also the first key column, a required foreign key to
        /// Series_otros_documentos.Serie, so every document must belong to an existing series.
        /// Because Serie cannot be null and cannot change after save, the ClientSetNull behavior
        /// cannot detach dependents, so documents of a series must be dealt with before that series
        /// is deleted.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey3(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Serie")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Serie")! })!,
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                unique: false,
                required: true);

            // Reference from each document to its series row, set through the backing field like
            // the other navigations.
            var SerieNavigation = declaringEntityType.AddNavigation("SerieNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Series_otros_documentos),
                propertyInfo: typeof(Documentos_raee).GetProperty("SerieNavigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Documentos_raee).GetField("<SerieNavigation>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // Collection on Series_otros_documentos holding the documents that share its Serie
            // value.
            var documentos_raee = principalEntityType.AddNavigation("Documentos_raee",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Documentos_raee>),
                propertyInfo: typeof(Series_otros_documentos).GetProperty("Documentos_raee", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Series_otros_documentos).GetField("<Documentos_raee>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));
            // Explicit constraint name for the series relationship.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Documentos_raee_Series_otros_documentos");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Table mapping for the entity: a null schema leaves it to the default schema, and null
        /// function, SQL query and view entries mean it maps only to the Documentos_raee table.
        /// Runs after Create because it annotates the returned entity type.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            runtimeEntityType.AddAnnotation("Relational:TableName", "Documentos_raee");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
