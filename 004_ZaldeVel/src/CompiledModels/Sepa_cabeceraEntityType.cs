/*
 * Describes the Sepa_cabecera entity to Entity Framework Core as ready-made runtime metadata.
 * Create registers the type with its 18 scalar properties, an identity primary key on Codigo and
 * four non-unique indexes. The four CreateForeignKey methods then link the foreign-key columns to
 * Campañas, Cuentas_banco_empresa, Secciones and Series_documentos_sepa, adding navigations on
 * both ends. Those methods look properties and keys up by name, so Create must already have run
 * for this type and for each principal type. CreateAnnotations maps the type to the Sepa_cabecera
 * table.
 */
using System;
using System.Collections.Generic;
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
    /// Static holder of the metadata-building steps for Sepa_cabecera. The attribute marks it as
    /// Entity Framework internal API, so its members are meant for EF model building, not for
    /// application code.
    /// </summary>
    [EntityFrameworkInternal]
    public class Sepa_cabeceraEntityType
    {
        /// <summary>
        /// Registers Sepa_cabecera in the given model and returns the new entity type, which the
        /// caller must keep to pass to the foreign-key and annotation methods. Each property is
        /// bound both to its public property and to the auto-property's backing field. Both are
        /// looked up with DeclaredOnly, so a member moved to a base class would come back null. A
        /// null baseEntityType registers Sepa_cabecera as a root type.
        /// </summary>
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            // The counts describe how many members the type will hold and agree with what follows:
            // 18 AddProperty calls, four AddIndex calls, one key and four foreign keys. Keep them
            // in step when a member is added or removed.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Sepa_cabecera",
                typeof(Sepa_cabecera),
                baseEntityType,
                propertyCount: 18,
                complexPropertyCount: 0,
                navigationCount: 5,
                foreignKeyCount: 4,
                unnamedIndexCount: 4,
                keyCount: 1);

            // Primary key, stored as a long. Sentinel 0 means an entity whose Codigo is still 0
            // counts as having no key yet, so on insert the database supplies the value
            // (ValueGenerated.OnAdd). After saving, changing Codigo makes EF throw rather than
            // send an update. PreferField makes EF read and write the backing field directly,
            // skipping any accessor logic; every property here uses that mode.
            var Codigo = runtimeEntityType.AddProperty(
                "Codigo",
                typeof(long),
                propertyInfo: typeof(Sepa_cabecera).GetProperty("Codigo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Sepa_cabecera).GetField("<Codigo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                valueGenerated: ValueGenerated.OnAdd,
                afterSaveBehavior: PropertySaveBehavior.Throw,
                sentinel: 0L);
            // Maps Codigo to a SQL Server IDENTITY column, so new keys come from the database;
            // every other property is marked None, meaning no identity.
            Codigo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

            // Nullable flag: null stays distinct from false in the column.
            var Añadir_num_doc_a_concepto = runtimeEntityType.AddProperty(
                "Añadir_num_doc_a_concepto",
                typeof(bool?),
                propertyInfo: typeof(Sepa_cabecera).GetProperty("Añadir_num_doc_a_concepto", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Sepa_cabecera).GetField("<Añadir_num_doc_a_concepto>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                propertyAccessMode: PropertyAccessMode.PreferField);
            Añadir_num_doc_a_concepto.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The maxLength sets the column width, so Concepto holds at most 50 characters or
            // null; the other text properties below follow the same pattern with their own limits.
            var Concepto = runtimeEntityType.AddProperty(
                "Concepto",
                typeof(string),
                propertyInfo: typeof(Sepa_cabecera).GetProperty("Concepto", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Sepa_cabecera).GetField("<Concepto>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 50,
                propertyAccessMode: PropertyAccessMode.PreferField);
            Concepto.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Descripcion = runtimeEntityType.AddProperty(
                "Descripcion",
                typeof(string),
                propertyInfo: typeof(Sepa_cabecera).GetProperty("Descripcion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Sepa_cabecera).GetField("<Descripcion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 300,
                propertyAccessMode: PropertyAccessMode.PreferField);
            Descripcion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Estado is a non-nullable byte with no value generation, so every row holds a value
            // from 0 to 255, and a new entity that never sets it is saved with 0.
            var Estado = runtimeEntityType.AddProperty(
                "Estado",
                typeof(byte),
                propertyInfo: typeof(Sepa_cabecera).GetProperty("Estado", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Sepa_cabecera).GetField("<Estado>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                sentinel: (byte)0);
            Estado.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Both dates are nullable and, below, mapped to the SQL Server datetime column type
            // instead of the provider's default for DateTime.
            var Fecha_operacion = runtimeEntityType.AddProperty(
                "Fecha_operacion",
                typeof(DateTime?),
                propertyInfo: typeof(Sepa_cabecera).GetProperty("Fecha_operacion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Sepa_cabecera).GetField("<Fecha_operacion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                propertyAccessMode: PropertyAccessMode.PreferField);
            // The datetime type accepts a narrower range of years than .NET DateTime and rounds
            // times to steps of about 3 milliseconds. As a result, DateTime.MinValue cannot be
            // stored and sub-millisecond ticks are lost on a round trip.
            Fecha_operacion.AddAnnotation("Relational:ColumnType", "datetime");
            Fecha_operacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Fecha_valor = runtimeEntityType.AddProperty(
                "Fecha_valor",
                typeof(DateTime?),
                propertyInfo: typeof(Sepa_cabecera).GetProperty("Fecha_valor", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Sepa_cabecera).GetField("<Fecha_valor>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                propertyAccessMode: PropertyAccessMode.PreferField);
            Fecha_valor.AddAnnotation("Relational:ColumnType", "datetime");
            Fecha_valor.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Foreign-key value for Campañas; being nullable, a header can exist without a
            // Campañas row. Its type must match the Codigo key that CreateForeignKey1 looks up on
            // the principal.
            var Fk_campaña = runtimeEntityType.AddProperty(
                "Fk_campaña",
                typeof(int?),
                propertyInfo: typeof(Sepa_cabecera).GetProperty("Fk_campaña", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Sepa_cabecera).GetField("<Fk_campaña>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                propertyAccessMode: PropertyAccessMode.PreferField);
            Fk_campaña.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // String foreign key to Cuentas_banco_empresa, at most 12 characters.
            // CreateForeignKey2 pairs it with that type's Codigo key, so that key must be a string
            // as well.
            var Fk_cuenta_ordenante = runtimeEntityType.AddProperty(
                "Fk_cuenta_ordenante",
                typeof(string),
                propertyInfo: typeof(Sepa_cabecera).GetProperty("Fk_cuenta_ordenante", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Sepa_cabecera).GetField("<Fk_cuenta_ordenante>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 12,
                propertyAccessMode: PropertyAccessMode.PreferField);
            Fk_cuenta_ordenante.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Fk_seccion = runtimeEntityType.AddProperty(
                "Fk_seccion",
                typeof(int?),
                propertyInfo: typeof(Sepa_cabecera).GetProperty("Fk_seccion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Sepa_cabecera).GetField("<Fk_seccion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                propertyAccessMode: PropertyAccessMode.PreferField);
            Fk_seccion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable amount; the column type below fixes its precision and scale.
            var Importe_total_enviado = runtimeEntityType.AddProperty(
                "Importe_total_enviado",
                typeof(decimal?),
                propertyInfo: typeof(Sepa_cabecera).GetProperty("Importe_total_enviado", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Sepa_cabecera).GetField("<Importe_total_enviado>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                propertyAccessMode: PropertyAccessMode.PreferField);
            // decimal(20, 6) keeps 20 digits, 6 of them after the point, which leaves 14 before
            // it. For example, 12345678901234.123456 fits, but a value with 15 integer digits
            // overflows at the database, and a seventh decimal digit cannot be kept.
            Importe_total_enviado.AddAnnotation("Relational:ColumnType", "decimal(20, 6)");
            Importe_total_enviado.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Nombre_archivo = runtimeEntityType.AddProperty(
                "Nombre_archivo",
                typeof(string),
                propertyInfo: typeof(Sepa_cabecera).GetProperty("Nombre_archivo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Sepa_cabecera).GetField("<Nombre_archivo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 50,
                propertyAccessMode: PropertyAccessMode.PreferField);
            Nombre_archivo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable count with no value generation, so it holds whatever the application sets,
            // or null.
            var Num_total_efectos = runtimeEntityType.AddProperty(
                "Num_total_efectos",
                typeof(int?),
                propertyInfo: typeof(Sepa_cabecera).GetProperty("Num_total_efectos", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Sepa_cabecera).GetField("<Num_total_efectos>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                propertyAccessMode: PropertyAccessMode.PreferField);
            Num_total_efectos.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Numero is a required long with no value generation, so the application must set it
            // before saving; if left unset, EF sends 0 as is.
            var Numero = runtimeEntityType.AddProperty(
                "Numero",
                typeof(long),
                propertyInfo: typeof(Sepa_cabecera).GetProperty("Numero", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Sepa_cabecera).GetField("<Numero>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                sentinel: 0L);
            Numero.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Ruta_archivo = runtimeEntityType.AddProperty(
                "Ruta_archivo",
                typeof(string),
                propertyInfo: typeof(Sepa_cabecera).GetProperty("Ruta_archivo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Sepa_cabecera).GetField("<Ruta_archivo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 200,
                propertyAccessMode: PropertyAccessMode.PreferField);
            Ruta_archivo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Serie is the only string here without nullable: true, so it is required, at most 4
            // characters. It is also the foreign key to Series_documentos_sepa in
            // CreateForeignKey4.
            var Serie = runtimeEntityType.AddProperty(
                "Serie",
                typeof(string),
                propertyInfo: typeof(Sepa_cabecera).GetProperty("Serie", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Sepa_cabecera).GetField("<Serie>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                maxLength: 4,
                propertyAccessMode: PropertyAccessMode.PreferField);
            Serie.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Both type codes are nullable bytes, so each holds 0 to 255 or null, with nothing
            // generated.
            var Tipo_documento = runtimeEntityType.AddProperty(
                "Tipo_documento",
                typeof(byte?),
                propertyInfo: typeof(Sepa_cabecera).GetProperty("Tipo_documento", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Sepa_cabecera).GetField("<Tipo_documento>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                propertyAccessMode: PropertyAccessMode.PreferField);
            Tipo_documento.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Tipo_fecha = runtimeEntityType.AddProperty(
                "Tipo_fecha",
                typeof(byte?),
                propertyInfo: typeof(Sepa_cabecera).GetProperty("Tipo_fecha", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Sepa_cabecera).GetField("<Tipo_fecha>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                propertyAccessMode: PropertyAccessMode.PreferField);
            Tipo_fecha.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Codigo alone identifies a row; the key is made primary so change tracking and the
            // identity column both rely on it.
            var key = runtimeEntityType.AddKey(
                new[] { Codigo });
            runtimeEntityType.SetPrimaryKey(key);

            // One non-unique index per foreign-key column, so lookups and joins from each
            // principal can use an index, while many headers may share a value.
            var index = runtimeEntityType.AddIndex(
                new[] { Fk_campaña },
                unique: false);

            var index0 = runtimeEntityType.AddIndex(
                new[] { Fk_cuenta_ordenante },
                unique: false);

            var index1 = runtimeEntityType.AddIndex(
                new[] { Fk_seccion },
                unique: false);

            // Serie gets the same non-unique index; unique: false lets many headers share one
            // series value.
            var index2 = runtimeEntityType.AddIndex(
                new[] { Serie },
                unique: false);

            return runtimeEntityType;
        }

        /// <summary>
        /// Links Fk_campaña to the Codigo key of the Campañas type passed as principalEntityType.
        /// Both types must already be built by their Create methods, because FindProperty and
        /// FindKey search existing metadata and return null for a missing name. unique: false makes
        /// it one-to-many, so each Campañas row can have many headers.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey1(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // With ClientSetNull, when a Campañas row is deleted while its headers are tracked, EF
            // sets their Fk_campaña to null in memory and saves that. The database constraint
            // itself does not cascade or null the column.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_campaña") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                unique: false);

            // Adds the reference property Fk_campañaNavigation on the header side (onDependent:
            // true), bound to its backing field like the scalar properties.
            var dependentsNavigation = declaringEntityType.AddNavigation("Fk_campañaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Campañas),
                propertyInfo: typeof(Sepa_cabecera).GetProperty("Fk_campañaNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Sepa_cabecera).GetField("<Fk_campañaNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // Adds the matching collection property Sepa_cabecera on Campañas, so loading a
            // Campañas row can fill its headers. The property and its backing field must exist on
            // that class under these names.
            var principalNavigation = principalEntityType.AddNavigation("Sepa_cabecera",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Sepa_cabecera>),
                propertyInfo: typeof(Campañas).GetProperty("Sepa_cabecera", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Campañas).GetField("<Sepa_cabecera>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // Name of the foreign-key constraint in the database; the other three relationships
            // set their own names the same way.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Sepa_cabecera_campaña");

            return runtimeForeignKey;
        }

        /// <summary>
        /// Same pattern as CreateForeignKey1 for Fk_cuenta_ordenante: it points at the Codigo key
        /// of Cuentas_banco_empresa, is one-to-many and optional, uses ClientSetNull, and adds a
        /// Sepa_cabecera collection on the principal.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey2(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_cuenta_ordenante") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                unique: false);

            var dependentsNavigation = declaringEntityType.AddNavigation("Fk_cuenta_ordenanteNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Cuentas_banco_empresa),
                propertyInfo: typeof(Sepa_cabecera).GetProperty("Fk_cuenta_ordenanteNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Sepa_cabecera).GetField("<Fk_cuenta_ordenanteNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            var principalNavigation = principalEntityType.AddNavigation("Sepa_cabecera",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Sepa_cabecera>),
                propertyInfo: typeof(Cuentas_banco_empresa).GetProperty("Sepa_cabecera", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Cuentas_banco_empresa).GetField("<Sepa_cabecera>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Sepa_cabecera_Cuentas_banco_empresa");

            return runtimeForeignKey;
        }

        /// <summary>
        /// Same pattern for Fk_seccion against the Codigo key of Secciones, with
        /// Fk_seccionNavigation on the header and a Sepa_cabecera collection on Secciones.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey3(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_seccion") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                unique: false);

            var dependentsNavigation = declaringEntityType.AddNavigation("Fk_seccionNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Secciones),
                propertyInfo: typeof(Sepa_cabecera).GetProperty("Fk_seccionNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Sepa_cabecera).GetField("<Fk_seccionNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            var principalNavigation = principalEntityType.AddNavigation("Sepa_cabecera",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Sepa_cabecera>),
                propertyInfo: typeof(Secciones).GetProperty("Sepa_cabecera", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Secciones).GetField("<Sepa_cabecera>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Sepa_cabecera_seccion");

            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Serie to the Serie key of Series_documentos_sepa rather than to a Codigo column
        /// like the other three. That principal type must therefore define a key on its own Serie
        /// property, or FindKey finds nothing. required: true, matching the non-nullable Serie
        /// column, means every header must reference an existing series row.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey4(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Serie") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Serie") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                required: true);

            var dependentsNavigation = declaringEntityType.AddNavigation("SerieNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Series_documentos_sepa),
                propertyInfo: typeof(Sepa_cabecera).GetProperty("SerieNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Sepa_cabecera).GetField("<SerieNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // Adds the collection Sepa_cabecera on Series_documentos_sepa for the headers that
            // share its Serie value.
            var principalNavigation = principalEntityType.AddNavigation("Sepa_cabecera",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Sepa_cabecera>),
                propertyInfo: typeof(Series_documentos_sepa).GetProperty("Sepa_cabecera", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Series_documentos_sepa).GetField("<Sepa_cabecera>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Sepa_cabecera_Series_documentos_sepa");

            return runtimeForeignKey;
        }

        /// <summary>
        /// Sets the relational mapping; call it after Create on the same entity type. Null
        /// FunctionName, SqlQuery, ViewName and ViewSchema mean the type maps to no function, raw
        /// query or view, only to the table named below.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            // A null schema leaves the table in the database user's default schema.
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            // Queries and saves for Sepa_cabecera read and write this table.
            runtimeEntityType.AddAnnotation("Relational:TableName", "Sepa_cabecera");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
