/*
 * Builds the Entity Framework Core runtime metadata for the Firmas_digitales_docs entity so the
 * model does not have to be discovered by convention at startup. Create registers the entity type
 * with its sixteen properties, primary key and two indexes, and returns it. CreateForeignKey1 and
 * CreateForeignKey2 can only run after Create and after the principal types Docs_firmar and
 * Personas exist, because they look up properties and keys by name on both sides. They then link
 * the types with foreign keys and navigations. CreateAnnotations maps the type to its table and
 * ends by calling the Customize hook.
 */
namespace ZaldeVel.CompiledModels
{
    using System;
    using System.Reflection;
    using ZaldeVel.DataModels;
    using Microsoft.EntityFrameworkCore;
    using Microsoft.EntityFrameworkCore.Infrastructure;
    using Microsoft.EntityFrameworkCore.Metadata;
    using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
    using Microsoft.EntityFrameworkCore.Metadata.Internal;

    [EntityFrameworkInternal]
    public partial class Firmas_digitales_docsEntityType
    {
        /// <summary>
        /// Returns the new type so the foreign key methods can receive it later. baseEntityType is
        /// null by default, which registers the type with no base type.
        /// </summary>
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            // These numbers are sizes given to the model up front. They match what is added below
            // and in the foreign key methods: sixteen properties, one key, two unnamed indexes,
            // two foreign keys and the two dependent-side navigations. Keep them in step when a
            // property, index or relationship is added or removed.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Firmas_digitales_docs",
                typeof(Firmas_digitales_docs),
                baseEntityType,
                propertyCount: 16,
                navigationCount: 2,
                foreignKeyCount: 2,
                unnamedIndexCount: 2,
                keyCount: 1);
            
            // Each property is bound to both its public CLR property and its compiler-generated
            // backing field, so EF can read and write values through either. afterSaveBehavior
            // Throw makes EF raise an exception if a saved entity's Id is changed, because the key
            // identifies the row. The sentinel is the value EF compares against to decide that no
            // key has been assigned yet.
            var id = runtimeEntityType.AddProperty(
                "Id",
                typeof(Guid),
                propertyInfo: typeof(Firmas_digitales_docs).GetProperty("Id", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(Firmas_digitales_docs).GetField("<Id>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                afterSaveBehavior: PropertySaveBehavior.Throw,
                sentinel: new Guid("00000000-0000-0000-0000-000000000000"));
            // No value generation is configured for Id, so the application must set the Guid
            // before inserting. The database will not generate it.
            id.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);
            
            // Nullable DateTime, so rows without a timestamp are allowed and read back as null.
            var fecha_hora = runtimeEntityType.AddProperty(
                "Fecha_hora",
                typeof(DateTime?),
                propertyInfo: typeof(Firmas_digitales_docs).GetProperty("Fecha_hora", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(Firmas_digitales_docs).GetField("<Fecha_hora>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // SQL Server datetime is less precise than .NET DateTime and rounds fractions of a
            // second to steps of about 3 ms. For example, 12:00:00.1234567 is stored as
            // 12:00:00.123, so a value read back can differ from the one written.
            fecha_hora.AddAnnotation("Relational:ColumnType", "datetime");
            fecha_hora.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);
            
            // Same mapping as Fecha_hora: nullable and stored as datetime, with the same rounding.
            var fecha_invalidacion = runtimeEntityType.AddProperty(
                "Fecha_invalidacion",
                typeof(DateTime?),
                propertyInfo: typeof(Firmas_digitales_docs).GetProperty("Fecha_invalidacion", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(Firmas_digitales_docs).GetField("<Fecha_invalidacion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            fecha_invalidacion.AddAnnotation("Relational:ColumnType", "datetime");
            fecha_invalidacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);
            
            // No maxLength is given, so the provider's unbounded string mapping applies to Firma,
            // unlike the length-limited strings further down.
            var firma = runtimeEntityType.AddProperty(
                "Firma",
                typeof(string),
                propertyInfo: typeof(Firmas_digitales_docs).GetProperty("Firma", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(Firmas_digitales_docs).GetField("<Firma>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            firma.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);
            
            // Nullable because CreateForeignKey1 uses it as a foreign key to Docs_firmar.Id with
            // SetNull on delete. That only works if the column can hold null.
            var fk_doc_firmar = runtimeEntityType.AddProperty(
                "Fk_doc_firmar",
                typeof(Guid?),
                propertyInfo: typeof(Firmas_digitales_docs).GetProperty("Fk_doc_firmar", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(Firmas_digitales_docs).GetField("<Fk_doc_firmar>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            fk_doc_firmar.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);
            
            // String foreign key to Personas.Codigo, wired in CreateForeignKey2 and indexed below.
            // The limit of 15 characters sets the column size.
            var fk_persona = runtimeEntityType.AddProperty(
                "Fk_persona",
                typeof(string),
                propertyInfo: typeof(Firmas_digitales_docs).GetProperty("Fk_persona", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(Firmas_digitales_docs).GetField("<Fk_persona>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                maxLength: 15,
                nullable: true);
            fk_persona.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);
            
            // maxLength sets the column size used for the schema. EF does not check the length
            // when saving, so a longer value is rejected by the database at SaveChanges, not
            // earlier.
            var identificacion = runtimeEntityType.AddProperty(
                "Identificacion",
                typeof(string),
                propertyInfo: typeof(Firmas_digitales_docs).GetProperty("Identificacion", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(Firmas_digitales_docs).GetField("<Identificacion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                maxLength: 20,
                nullable: true);
            identificacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);
            
            var nombre = runtimeEntityType.AddProperty(
                "Nombre",
                typeof(string),
                propertyInfo: typeof(Firmas_digitales_docs).GetProperty("Nombre", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(Firmas_digitales_docs).GetField("<Nombre>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                maxLength: 400,
                nullable: true);
            nombre.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);
            
            // Nullable long, stored as a 64-bit integer column.
            var numero = runtimeEntityType.AddProperty(
                "Numero",
                typeof(long?),
                propertyInfo: typeof(Firmas_digitales_docs).GetProperty("Numero", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(Firmas_digitales_docs).GetField("<Numero>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            numero.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);
            
            var observaciones = runtimeEntityType.AddProperty(
                "Observaciones",
                typeof(string),
                propertyInfo: typeof(Firmas_digitales_docs).GetProperty("Observaciones", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(Firmas_digitales_docs).GetField("<Observaciones>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                maxLength: 400,
                nullable: true);
            observaciones.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);
            
            // Like Firma, this string has no length limit.
            var pdf_hash = runtimeEntityType.AddProperty(
                "Pdf_hash",
                typeof(string),
                propertyInfo: typeof(Firmas_digitales_docs).GetProperty("Pdf_hash", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(Firmas_digitales_docs).GetField("<Pdf_hash>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            pdf_hash.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);
            
            // Limited to 6 characters; SerieTipoDoc below is limited to 4.
            var serie = runtimeEntityType.AddProperty(
                "Serie",
                typeof(string),
                propertyInfo: typeof(Firmas_digitales_docs).GetProperty("Serie", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(Firmas_digitales_docs).GetField("<Serie>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                maxLength: 6,
                nullable: true);
            serie.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);
            
            var serieTipoDoc = runtimeEntityType.AddProperty(
                "SerieTipoDoc",
                typeof(string),
                propertyInfo: typeof(Firmas_digitales_docs).GetProperty("SerieTipoDoc", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(Firmas_digitales_docs).GetField("<SerieTipoDoc>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                maxLength: 4,
                nullable: true);
            serieTipoDoc.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);
            
            // Usuario and Usuario_invalidacion share the same limit of 20 characters.
            var usuario = runtimeEntityType.AddProperty(
                "Usuario",
                typeof(string),
                propertyInfo: typeof(Firmas_digitales_docs).GetProperty("Usuario", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(Firmas_digitales_docs).GetField("<Usuario>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                maxLength: 20,
                nullable: true);
            usuario.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);
            
            var usuario_invalidacion = runtimeEntityType.AddProperty(
                "Usuario_invalidacion",
                typeof(string),
                propertyInfo: typeof(Firmas_digitales_docs).GetProperty("Usuario_invalidacion", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(Firmas_digitales_docs).GetField("<Usuario_invalidacion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                maxLength: 20,
                nullable: true);
            usuario_invalidacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);
            
            // The property name is lowercase, unlike the others. GetProperty and GetField match
            // names case-sensitively, so the entity class must declare exactly "pdf". The byte
            // array is nullable and has no size limit.
            var pdf = runtimeEntityType.AddProperty(
                "pdf",
                typeof(byte[]),
                propertyInfo: typeof(Firmas_digitales_docs).GetProperty("pdf", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(Firmas_digitales_docs).GetField("<pdf>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            pdf.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Single-column key on Id. SetPrimaryKey makes it the key that FindKey and the change
            // tracker use to identify each row.
            var key = runtimeEntityType.AddKey(
                new[] { id });
            runtimeEntityType.SetPrimaryKey(key);

            // Non-unique index on the foreign key column, because many rows may point to the same
            // Docs_firmar. It supports joins and the SetNull update when a document is deleted.
            var index = runtimeEntityType.AddIndex(
                new[] { fk_doc_firmar },
                unique: false);
            
            // Non-unique index on Fk_persona, for the same reason: many rows may reference one
            // Personas row.
            var index0 = runtimeEntityType.AddIndex(
                new[] { fk_persona },
                unique: false);

            return runtimeEntityType;
        }

        /// <summary>
        /// Must run after Create has been called for this type and for Docs_firmar, because it
        /// looks up Fk_doc_firmar here and the key on Id there.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey1(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // DeleteBehavior.SetNull means that when a Docs_firmar is deleted, the tracked
            // dependents have Fk_doc_firmar cleared instead of being deleted.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_doc_firmar") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Id") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.SetNull);

            // Dependent-side reference, so a Firmas_digitales_docs can reach its Docs_firmar.
            // onDependent true places the navigation on this type.
            var fk_doc_firmarNavigation = declaringEntityType.AddNavigation("Fk_doc_firmarNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Docs_firmar),
                propertyInfo: typeof(Firmas_digitales_docs).GetProperty("Fk_doc_firmarNavigation", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(Firmas_digitales_docs).GetField("<Fk_doc_firmarNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // Inverse collection on Docs_firmar. It shares its name with the inverse navigation on
            // Personas, but each is declared on its own class.
            var firmas_digitales_docs = principalEntityType.AddNavigation("Firmas_digitales_docs",
                runtimeForeignKey,
                onDependent: false,
                typeof(System.Collections.Generic.ICollection<Firmas_digitales_docs>),
                propertyInfo: typeof(Docs_firmar).GetProperty("Firmas_digitales_docs", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(Docs_firmar).GetField("<Firmas_digitales_docs>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // Names the database constraint explicitly rather than leaving it to the naming
            // convention.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Firmas_digitales_docs_Docs_firmar");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Unlike CreateForeignKey1, this does not pass a delete behaviour, so the AddForeignKey
        /// default applies to the link with Personas.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey2(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // The principal key is Codigo, not Id. Personas must therefore already have a key on
            // Codigo, and Fk_persona holds Codigo string values of up to 15 characters.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_persona") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType);

            // Reference from each signature row to its Personas entry.
            var fk_personaNavigation = declaringEntityType.AddNavigation("Fk_personaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Personas),
                propertyInfo: typeof(Firmas_digitales_docs).GetProperty("Fk_personaNavigation", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(Firmas_digitales_docs).GetField("<Fk_personaNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // Inverse collection on Personas, listing every Firmas_digitales_docs whose Fk_persona
            // equals that person's Codigo.
            var firmas_digitales_docs = principalEntityType.AddNavigation("Firmas_digitales_docs",
                runtimeForeignKey,
                onDependent: false,
                typeof(System.Collections.Generic.ICollection<Firmas_digitales_docs>),
                propertyInfo: typeof(Personas).GetProperty("Firmas_digitales_docs", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(Personas).GetField("<Firmas_digitales_docs>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // Explicit database name for the Personas foreign key constraint.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Firmas_digitales_docs_Personas");
            return runtimeForeignKey;
        }

        /// <summary>
        /// The null annotations record that the type is not mapped to a function, view or SQL query
        /// and has no schema of its own, so the model's default schema is used. Only the table name
        /// is set.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            runtimeEntityType.AddAnnotation("Relational:TableName", "Firmas_digitales_docs");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);

            // Runs last so a custom implementation can change any annotation set above.
            Customize(runtimeEntityType);
        }

        /// <summary>
        /// Partial method with no body here. If no other part of the partial class implements it,
        /// the call above does nothing.
        /// </summary>
        static partial void Customize(RuntimeEntityType runtimeEntityType);
    }
}
