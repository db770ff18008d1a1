/*
 * Builds Entity Framework Core runtime metadata for the Secciones entity directly through
 * RuntimeModel calls, instead of through model-building conventions. Create registers the entity
 * type with its 26 scalar properties, their column facets, an int primary key on Codigo and an
 * index. CreateForeignKey1 then links the string Tipo_seccion column to the Codigo key of the
 * Tipos_secciones entity and adds a navigation on each side. CreateAnnotations maps the type to
 * the Secciones table. CreateForeignKey1 looks up properties and keys by name, so Create must
 * already have run for this type and for the principal type before it is called.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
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
    /// <summary>
    /// Marked as EF Core internal infrastructure. Its methods take and return runtime metadata
    /// objects and belong to assembling the model, not to query or save code.
    /// </summary>
    [EntityFrameworkInternal]
    public class SeccionesEntityType
    {
        /// <summary>
        /// Creates the entity type with its scalar properties, primary key and index, and returns
        /// it without foreign keys or table annotations; CreateForeignKey1 and CreateAnnotations
        /// add those and need the object returned here. baseEntityType defaults to null, meaning no
        /// mapped base type.
        /// </summary>
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            // The name string and typeof(Secciones) must agree with the class. The counts tell the
            // model how many members to expect: propertyCount of 26 equals the AddProperty calls
            // below, and keyCount and unnamedIndexCount of 1 match the single AddKey and AddIndex.
            // Keep these counts in step with the calls whenever a member is added or removed.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Secciones",
                typeof(Secciones),
                baseEntityType,
                propertyCount: 26,
                navigationCount: 22,
                complexPropertyCount: 0,
                foreignKeyCount: 1,
                unnamedIndexCount: 1,
                keyCount: 1);

            // Codigo is a non-nullable int that becomes the primary key below. Every lookup here
            // matches the member by a name string plus DeclaredOnly, so the property and its
            // auto-property backing field must be declared on Secciones itself under exactly these
            // names. afterSaveBehavior Throw makes EF raise an exception if an already saved,
            // tracked row is given a new Codigo, and sentinel 0 is the value EF treats as not set.
            var codigo = runtimeEntityType.AddProperty(
                "Codigo",
                typeof(int),
                propertyInfo: typeof(Secciones).GetProperty("Codigo", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(Secciones).GetField("<Codigo>k__BackingField", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                afterSaveBehavior: PropertySaveBehavior.Throw,
                sentinel: 0);
            // Strategy None means no IDENTITY column or sequence: the database does not produce
            // Codigo, so callers must assign a unique value before inserting. The same None
            // annotation is repeated on every property below, so none of them uses an identity
            // strategy either.
            codigo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable string limited to 20 characters. maxLength describes the column width; EF
            // does not check it, so a longer value is refused by the database on save.
            var ceco_SAP = runtimeEntityType.AddProperty(
                "Ceco_SAP",
                typeof(string),
                propertyInfo: typeof(Secciones).GetProperty("Ceco_SAP", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(Secciones).GetField("<Ceco_SAP>k__BackingField", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                nullable: true,
                maxLength: 20);
            ceco_SAP.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // 50-character limit, with the same null and length rules as Ceco_SAP.
            var descripcion = runtimeEntityType.AddProperty(
                "Descripcion",
                typeof(string),
                propertyInfo: typeof(Secciones).GetProperty("Descripcion", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(Secciones).GetField("<Descripcion>k__BackingField", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                nullable: true,
                maxLength: 50);
            descripcion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Non-nullable bool. Sentinel false is the value EF compares against to decide whether
            // the property holds an explicitly set value.
            var envio_rvc = runtimeEntityType.AddProperty(
                "Envio_rvc",
                typeof(bool),
                propertyInfo: typeof(Secciones).GetProperty("Envio_rvc", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(Secciones).GetField("<Envio_rvc>k__BackingField", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                sentinel: false);
            // Keeps the name of the column's default constraint as model metadata; it is only a
            // name and supplies no default value itself.
            envio_rvc.AddAnnotation("Relational:DefaultConstraintName", "DF_Secciones_Envio_rvc");
            envio_rvc.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Non-nullable byte, so it holds 0 to 255. Its sentinel (byte)0 is also the value a
            // new Secciones carries before anything is assigned.
            var estado = runtimeEntityType.AddProperty(
                "Estado",
                typeof(byte),
                propertyInfo: typeof(Secciones).GetProperty("Estado", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(Secciones).GetField("<Estado>k__BackingField", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                sentinel: (byte)0);
            estado.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable bool, so null is a third state distinct from false and is stored as NULL.
            // The Liq_, Liquidacion_ and Ticket_ flags below follow the same rule.
            var eti_plantilla_imp_antes_de_tarar = runtimeEntityType.AddProperty(
                "Eti_plantilla_imp_antes_de_tarar",
                typeof(bool?),
                propertyInfo: typeof(Secciones).GetProperty("Eti_plantilla_imp_antes_de_tarar", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(Secciones).GetField("<Eti_plantilla_imp_antes_de_tarar>k__BackingField", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                nullable: true);
            eti_plantilla_imp_antes_de_tarar.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable int, where null means no value while 0 is stored as 0. Ticket_num_copias
            // below behaves the same way.
            var eti_plantilla_num_copias = runtimeEntityType.AddProperty(
                "Eti_plantilla_num_copias",
                typeof(int?),
                propertyInfo: typeof(Secciones).GetProperty("Eti_plantilla_num_copias", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(Secciones).GetField("<Eti_plantilla_num_copias>k__BackingField", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                nullable: true);
            eti_plantilla_num_copias.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The widest string column at 200 characters; a value of 201 characters fails on save.
            var eti_plantilla_path = runtimeEntityType.AddProperty(
                "Eti_plantilla_path",
                typeof(string),
                propertyInfo: typeof(Secciones).GetProperty("Eti_plantilla_path", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(Secciones).GetField("<Eti_plantilla_path>k__BackingField", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                nullable: true,
                maxLength: 200);
            eti_plantilla_path.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // This property and the five Fk_ strings after it are plain columns limited to 4
            // characters. The type declares a single foreign key, on Tipo_seccion, so EF enforces
            // no relationship for any of these.
            var fk_libro_regimen_agrario = runtimeEntityType.AddProperty(
                "Fk_libro_regimen_agrario",
                typeof(string),
                propertyInfo: typeof(Secciones).GetProperty("Fk_libro_regimen_agrario", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(Secciones).GetField("<Fk_libro_regimen_agrario>k__BackingField", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                nullable: true,
                maxLength: 4);
            fk_libro_regimen_agrario.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var fk_libro_regimen_general = runtimeEntityType.AddProperty(
                "Fk_libro_regimen_general",
                typeof(string),
                propertyInfo: typeof(Secciones).GetProperty("Fk_libro_regimen_general", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(Secciones).GetField("<Fk_libro_regimen_general>k__BackingField", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                nullable: true,
                maxLength: 4);
            fk_libro_regimen_general.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var fk_serie_liquidacion_regimen_agrario = runtimeEntityType.AddProperty(
                "Fk_serie_liquidacion_regimen_agrario",
                typeof(string),
                propertyInfo: typeof(Secciones).GetProperty("Fk_serie_liquidacion_regimen_agrario", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(Secciones).GetField("<Fk_serie_liquidacion_regimen_agrario>k__BackingField", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                nullable: true,
                maxLength: 4);
            fk_serie_liquidacion_regimen_agrario.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var fk_serie_liquidacion_regimen_general = runtimeEntityType.AddProperty(
                "Fk_serie_liquidacion_regimen_general",
                typeof(string),
                propertyInfo: typeof(Secciones).GetProperty("Fk_serie_liquidacion_regimen_general", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(Secciones).GetField("<Fk_serie_liquidacion_regimen_general>k__BackingField", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                nullable: true,
                maxLength: 4);
            fk_serie_liquidacion_regimen_general.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var fk_serie_pago_regimen_agrario = runtimeEntityType.AddProperty(
                "Fk_serie_pago_regimen_agrario",
                typeof(string),
                propertyInfo: typeof(Secciones).GetProperty("Fk_serie_pago_regimen_agrario", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(Secciones).GetField("<Fk_serie_pago_regimen_agrario>k__BackingField", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                nullable: true,
                maxLength: 4);
            fk_serie_pago_regimen_agrario.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var fk_serie_pago_regimen_general = runtimeEntityType.AddProperty(
                "Fk_serie_pago_regimen_general",
                typeof(string),
                propertyInfo: typeof(Secciones).GetProperty("Fk_serie_pago_regimen_general", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(Secciones).GetField("<Fk_serie_pago_regimen_general>k__BackingField", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                nullable: true,
                maxLength: 4);
            fk_serie_pago_regimen_general.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // byte[] with no maxLength, so the whole value is read and written as one array, and
            // null is allowed.
            var imagen_pie_cosecha = runtimeEntityType.AddProperty(
                "Imagen_pie_cosecha",
                typeof(byte[]),
                propertyInfo: typeof(Secciones).GetProperty("Imagen_pie_cosecha", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(Secciones).GetField("<Imagen_pie_cosecha>k__BackingField", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                nullable: true);
            // Maps the column to the SQL Server image type instead of the varbinary(max) that a
            // byte[] otherwise gets.
            imagen_pie_cosecha.AddAnnotation("Relational:ColumnType", "image");
            imagen_pie_cosecha.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var imp_max_sin_iva_liq_inmediata = runtimeEntityType.AddProperty(
                "Imp_max_sin_iva_liq_inmediata",
                typeof(decimal?),
                propertyInfo: typeof(Secciones).GetProperty("Imp_max_sin_iva_liq_inmediata", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(Secciones).GetField("<Imp_max_sin_iva_liq_inmediata>k__BackingField", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                nullable: true);
            // decimal(15, 6) allows 15 digits, 6 of them after the point, so the largest value is
            // 999999999.999999; for example, 1234.5 is kept as 1234.500000.
            imp_max_sin_iva_liq_inmediata.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            imp_max_sin_iva_liq_inmediata.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var liq_inm_bascula_quilos_brutos = runtimeEntityType.AddProperty(
                "Liq_inm_bascula_quilos_brutos",
                typeof(bool?),
                propertyInfo: typeof(Secciones).GetProperty("Liq_inm_bascula_quilos_brutos", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(Secciones).GetField("<Liq_inm_bascula_quilos_brutos>k__BackingField", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                nullable: true);
            liq_inm_bascula_quilos_brutos.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var liq_rend_quilos_brutos = runtimeEntityType.AddProperty(
                "Liq_rend_quilos_brutos",
                typeof(bool?),
                propertyInfo: typeof(Secciones).GetProperty("Liq_rend_quilos_brutos", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(Secciones).GetField("<Liq_rend_quilos_brutos>k__BackingField", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                nullable: true);
            liq_rend_quilos_brutos.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var liquidacion_albaranes_multiple = runtimeEntityType.AddProperty(
                "Liquidacion_albaranes_multiple",
                typeof(bool?),
                propertyInfo: typeof(Secciones).GetProperty("Liquidacion_albaranes_multiple", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(Secciones).GetField("<Liquidacion_albaranes_multiple>k__BackingField", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                nullable: true);
            liquidacion_albaranes_multiple.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable short, holding -32768 to 32767 when set.
            var multiplo_vitalis = runtimeEntityType.AddProperty(
                "Multiplo_vitalis",
                typeof(short?),
                propertyInfo: typeof(Secciones).GetProperty("Multiplo_vitalis", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(Secciones).GetField("<Multiplo_vitalis>k__BackingField", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                nullable: true);
            multiplo_vitalis.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var porcent_vitalis = runtimeEntityType.AddProperty(
                "Porcent_vitalis",
                typeof(decimal?),
                propertyInfo: typeof(Secciones).GetProperty("Porcent_vitalis", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(Secciones).GetField("<Porcent_vitalis>k__BackingField", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                nullable: true);
            // decimal(5, 2) keeps 3 integer digits and 2 decimals, so values run from -999.99 to
            // 999.99. For example, 12.5 reads back as 12.50, and 1000 does not fit.
            porcent_vitalis.AddAnnotation("Relational:ColumnType", "decimal(5, 2)");
            porcent_vitalis.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var ticket_imprimir = runtimeEntityType.AddProperty(
                "Ticket_imprimir",
                typeof(bool?),
                propertyInfo: typeof(Secciones).GetProperty("Ticket_imprimir", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(Secciones).GetField("<Ticket_imprimir>k__BackingField", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                nullable: true);
            ticket_imprimir.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var ticket_imprimir_antes_de_tarar = runtimeEntityType.AddProperty(
                "Ticket_imprimir_antes_de_tarar",
                typeof(bool?),
                propertyInfo: typeof(Secciones).GetProperty("Ticket_imprimir_antes_de_tarar", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(Secciones).GetField("<Ticket_imprimir_antes_de_tarar>k__BackingField", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                nullable: true);
            ticket_imprimir_antes_de_tarar.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var ticket_num_copias = runtimeEntityType.AddProperty(
                "Ticket_num_copias",
                typeof(int?),
                propertyInfo: typeof(Secciones).GetProperty("Ticket_num_copias", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(Secciones).GetField("<Ticket_num_copias>k__BackingField", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                nullable: true);
            ticket_num_copias.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Two-character nullable string. It is indexed below and is the dependent column of
            // the relationship built in CreateForeignKey1; null leaves a section without a type.
            var tipo_seccion = runtimeEntityType.AddProperty(
                "Tipo_seccion",
                typeof(string),
                propertyInfo: typeof(Secciones).GetProperty("Tipo_seccion", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(Secciones).GetField("<Tipo_seccion>k__BackingField", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                nullable: true,
                maxLength: 2);
            tipo_seccion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable byte, holding 0 to 255 when set.
            var tipo_vitalis = runtimeEntityType.AddProperty(
                "Tipo_vitalis",
                typeof(byte?),
                propertyInfo: typeof(Secciones).GetProperty("Tipo_vitalis", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(Secciones).GetField("<Tipo_vitalis>k__BackingField", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                nullable: true);
            tipo_vitalis.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Single-column key on Codigo. EF uses it for identity resolution, so tracking two
            // Secciones instances with the same Codigo in one context raises an error.
            var key = runtimeEntityType.AddKey(
                new[] { codigo });
            // The key becomes the primary key only through this call.
            runtimeEntityType.SetPrimaryKey(key);

            // Unnamed, non-unique index on the foreign key column Tipo_seccion, which lets lookups
            // of sections by type use it.
            var index = runtimeEntityType.AddIndex(
                new[] { tipo_seccion });

            // This object has its properties, key and index in place. It is what CreateForeignKey1
            // expects as declaringEntityType and what CreateAnnotations expects as its argument.
            return runtimeEntityType;
        }

        /// <summary>
        /// Builds the relationship in which Secciones is the dependent. declaringEntityType must be
        /// the Secciones type from Create and principalEntityType the Tipos_secciones type, and
        /// both must already hold their properties and keys, because everything here is found by
        /// name. Returns the foreign key after both navigations and its constraint name are
        /// attached.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey1(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // FindProperty and FindKey return null for an unknown name or key, so renaming
            // Tipo_seccion, or a principal built without a key on its own Codigo, breaks this
            // call. That Codigo belongs to the principal type, not to this type's int key.
            // NoAction puts no cascade on the constraint, so the database refuses to delete a type
            // that rows in Secciones still reference. required false lets Tipo_seccion be null.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Tipo_seccion") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.NoAction,
                required: false);

            // Reference navigation on the dependent side, from a section to its single
            // Tipos_secciones. PreferFieldDuringConstruction makes EF set the backing field while
            // materializing query results and use the property afterwards. The property lookup
            // also accepts a non-public property.
            var tipo_seccionNavigation = declaringEntityType.AddNavigation("Tipo_seccionNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Tipos_secciones),
                propertyInfo: typeof(Secciones).GetProperty("Tipo_seccionNavigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(Secciones).GetField("<Tipo_seccionNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                propertyAccessMode: PropertyAccessMode.PreferFieldDuringConstruction);

            // Inverse collection on Tipos_secciones, typed ICollection<Secciones>, holding the
            // sections whose Tipo_seccion points at that type. It shares runtimeForeignKey with
            // the reference above, which pairs the two navigations into one relationship.
            var seccionesNavigation = principalEntityType.AddNavigation("Secciones",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Secciones>),
                propertyInfo: typeof(Tipos_secciones).GetProperty("Secciones", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(Tipos_secciones).GetField("<Secciones>k__BackingField", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                propertyAccessMode: PropertyAccessMode.PreferFieldDuringConstruction);
            // Gives the database constraint the fixed name FK_Secciones_Tipos_secciones instead of
            // a name derived by convention.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Secciones_Tipos_secciones");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Sets the relational mapping for the type on the object returned by Create. It only adds
        /// annotations, so it does not depend on CreateForeignKey1 having run.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            // A null function name and SQL query mean the type is mapped neither to a table-valued
            // function nor to a raw query.
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            // A null schema leaves the table under the default schema of the connection's database
            // user.
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            // Every query and save for this entity targets the Secciones table, so changing this
            // string moves all of them to another table.
            runtimeEntityType.AddAnnotation("Relational:TableName", "Secciones");
            // A null view name and view schema mean there is no view mapping, so the table above
            // is the entity's only store object.
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
