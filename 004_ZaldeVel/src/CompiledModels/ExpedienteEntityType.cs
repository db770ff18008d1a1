/*
 * Builds the Entity Framework Core runtime metadata for the Expediente entity and its table.
 * Create registers the type with its 43 scalar properties, a Guid primary key and nine indexes,
 * and returns the RuntimeEntityType. The nine CreateForeignKey methods each take that returned
 * type and a principal type. Each one ties one Expediente column to a key on the principal and
 * adds a navigation on both sides. The foreign-key methods find properties and keys by name, so
 * Create must already have run for Expediente and for each principal type. CreateAnnotations maps
 * the type to the Expediente table. No state is kept between calls apart from the model objects
 * passed in.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using ZaldeVel.DataModels;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.ChangeTracking;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
#pragma warning disable 219, 612, 618
#nullable disable

namespace ZaldeVel.CompiledModels
{
    /// <summary>
    /// The class holds no fields, and every member is static. Each method works only on the
    /// RuntimeModel or RuntimeEntityType it receives.
    /// </summary>
    [EntityFrameworkInternal]
    public class ExpedienteEntityType
    {
        /// <summary>
        /// Adds Expediente to the model, then adds each column, the key and the indexes, and
        /// returns the new entity type. Callers use that return value as declaringEntityType or
        /// principalEntityType in the foreign-key methods. A null baseEntityType registers
        /// Expediente with no base type.
        /// </summary>
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            // The counts match what this class adds: 43 AddProperty calls below, nine foreign keys
            // from CreateForeignKey1 to CreateForeignKey9, eight unnamed indexes, one named index
            // and one key. Adding or removing a member without changing the matching count leaves
            // these numbers out of step with the type.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Expediente",
                typeof(Expediente),
                baseEntityType,
                propertyCount: 43,
                navigationCount: 15,
                foreignKeyCount: 9,
                unnamedIndexCount: 8,
                namedIndexCount: 1,
                keyCount: 1);

            // The primary key. With ValueGenerated.Never, neither EF Core nor the database
            // supplies a value, so the application must assign Id before the row is inserted.
            // PropertySaveBehavior.Throw after save means that changing Id on an entity already
            // saved makes SaveChanges throw. The sentinel is the Guid type's default value. The
            // property and field lookups use name strings, so renaming Id in Expediente means
            // renaming it in both strings too.
            var id = runtimeEntityType.AddProperty(
                "Id",
                typeof(Guid),
                propertyInfo: typeof(Expediente).GetProperty("Id", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(Expediente).GetField("<Id>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance),
                propertyAccessMode: PropertyAccessMode.PreferField,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Throw,
                sentinel: new Guid("00000000-0000-0000-0000-000000000000"));
            // The None strategy adds no IDENTITY or sequence to this column. All 43 properties in
            // this method carry the same annotation, so no column of this table is filled in by
            // the store.
            id.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A nullable bool gives three states. A null Conforme is stored as SQL NULL and stays
            // distinct from false.
            var conforme = runtimeEntityType.AddProperty("Conforme", typeof(bool?), propertyInfo: typeof(Expediente).GetProperty("Conforme", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance), fieldInfo: typeof(Expediente).GetField("<Conforme>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance), propertyAccessMode: PropertyAccessMode.PreferField, nullable: true);
            conforme.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // This is the only DateTime property without nullable: true, so every row needs it.
            // Its after-save behaviour is Save, so unlike Id it can be changed on an entity that
            // has already been saved. The sentinel is DateTime's default, year 1.
            var fechaApertura = runtimeEntityType.AddProperty(
                "Fecha_apertura",
                typeof(DateTime),
                propertyInfo: typeof(Expediente).GetProperty("Fecha_apertura", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(Expediente).GetField("<Fecha_apertura>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance),
                propertyAccessMode: PropertyAccessMode.PreferField,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save,
                sentinel: new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified));
            // SQL Server datetime stores fractional seconds only in steps of about 3 milliseconds,
            // and it does not keep DateTimeKind. Its earliest value is centuries after DateTime's
            // default. An unset Fecha_apertura therefore cannot be stored, and the application has
            // to assign a real date first.
            fechaApertura.AddAnnotation("Relational:ColumnType", "datetime");
            fechaApertura.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The nullable dates from here through Fecha_proxima_renovacion, plus the Informe and
            // Vigencia columns further down, all use the same pattern. Each is a DateTime? with
            // nullable: true, mapped to datetime, and null is stored as SQL NULL. Values are held
            // to datetime's range and rounding.
            var fechaAuditoria = runtimeEntityType.AddProperty("Fecha_auditoria", typeof(DateTime?), propertyInfo: typeof(Expediente).GetProperty("Fecha_auditoria", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance), fieldInfo: typeof(Expediente).GetField("<Fecha_auditoria>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance), propertyAccessMode: PropertyAccessMode.PreferField, nullable: true);
            fechaAuditoria.AddAnnotation("Relational:ColumnType", "datetime");
            fechaAuditoria.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fecha_caducidad stays optional. Nothing in this model orders it against
            // Fecha_apertura or any other date, so any such rule lives outside these metadata.
            var fechaCaducidad = runtimeEntityType.AddProperty("Fecha_caducidad", typeof(DateTime?), propertyInfo: typeof(Expediente).GetProperty("Fecha_caducidad", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance), fieldInfo: typeof(Expediente).GetField("<Fecha_caducidad>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance), propertyAccessMode: PropertyAccessMode.PreferField, nullable: true);
            fechaCaducidad.AddAnnotation("Relational:ColumnType", "datetime");
            fechaCaducidad.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var fechaComiteCertificacion = runtimeEntityType.AddProperty("Fecha_comite_certificacion", typeof(DateTime?), propertyInfo: typeof(Expediente).GetProperty("Fecha_comite_certificacion", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance), fieldInfo: typeof(Expediente).GetField("<Fecha_comite_certificacion>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance), propertyAccessMode: PropertyAccessMode.PreferField, nullable: true);
            fechaComiteCertificacion.AddAnnotation("Relational:ColumnType", "datetime");
            fechaComiteCertificacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The property name is used exactly as the Expediente class declares it. The name
            // string must match the CLR property character for character, or the reflection
            // lookups find nothing.
            var fechaContracteUsMarca = runtimeEntityType.AddProperty("Fecha_contracte_us_marca", typeof(DateTime?), propertyInfo: typeof(Expediente).GetProperty("Fecha_contracte_us_marca", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance), fieldInfo: typeof(Expediente).GetField("<Fecha_contracte_us_marca>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance), propertyAccessMode: PropertyAccessMode.PreferField, nullable: true);
            fechaContracteUsMarca.AddAnnotation("Relational:ColumnType", "datetime");
            fechaContracteUsMarca.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var fechaEmisionCertificado = runtimeEntityType.AddProperty("Fecha_emision_certificado", typeof(DateTime?), propertyInfo: typeof(Expediente).GetProperty("Fecha_emision_certificado", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance), fieldInfo: typeof(Expediente).GetField("<Fecha_emision_certificado>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance), propertyAccessMode: PropertyAccessMode.PreferField, nullable: true);
            fechaEmisionCertificado.AddAnnotation("Relational:ColumnType", "datetime");
            fechaEmisionCertificado.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var fechaFinalizacion = runtimeEntityType.AddProperty("Fecha_finalizacion", typeof(DateTime?), propertyInfo: typeof(Expediente).GetProperty("Fecha_finalizacion", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance), fieldInfo: typeof(Expediente).GetField("<Fecha_finalizacion>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance), propertyAccessMode: PropertyAccessMode.PreferField, nullable: true);
            fechaFinalizacion.AddAnnotation("Relational:ColumnType", "datetime");
            fechaFinalizacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var fechaInicioCertificado = runtimeEntityType.AddProperty("Fecha_inicio_certificado", typeof(DateTime?), propertyInfo: typeof(Expediente).GetProperty("Fecha_inicio_certificado", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance), fieldInfo: typeof(Expediente).GetField("<Fecha_inicio_certificado>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance), propertyAccessMode: PropertyAccessMode.PreferField, nullable: true);
            fechaInicioCertificado.AddAnnotation("Relational:ColumnType", "datetime");
            fechaInicioCertificado.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var fechaLimiteCierre = runtimeEntityType.AddProperty("Fecha_limite_cierre", typeof(DateTime?), propertyInfo: typeof(Expediente).GetProperty("Fecha_limite_cierre", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance), fieldInfo: typeof(Expediente).GetField("<Fecha_limite_cierre>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance), propertyAccessMode: PropertyAccessMode.PreferField, nullable: true);
            fechaLimiteCierre.AddAnnotation("Relational:ColumnType", "datetime");
            fechaLimiteCierre.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fecha_modificacion is a plain nullable column. The None strategy above means neither
            // EF Core nor the database stamps it automatically; whatever the application assigns
            // is what gets saved.
            var fechaModificacion = runtimeEntityType.AddProperty("Fecha_modificacion", typeof(DateTime?), propertyInfo: typeof(Expediente).GetProperty("Fecha_modificacion", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance), fieldInfo: typeof(Expediente).GetField("<Fecha_modificacion>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance), propertyAccessMode: PropertyAccessMode.PreferField, nullable: true);
            fechaModificacion.AddAnnotation("Relational:ColumnType", "datetime");
            fechaModificacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var fechaPlanAuditoria = runtimeEntityType.AddProperty("Fecha_plan_auditoria", typeof(DateTime?), propertyInfo: typeof(Expediente).GetProperty("Fecha_plan_auditoria", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance), fieldInfo: typeof(Expediente).GetField("<Fecha_plan_auditoria>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance), propertyAccessMode: PropertyAccessMode.PreferField, nullable: true);
            fechaPlanAuditoria.AddAnnotation("Relational:ColumnType", "datetime");
            fechaPlanAuditoria.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var fechaPrevistaAuditoria = runtimeEntityType.AddProperty("Fecha_prevista_auditoria", typeof(DateTime?), propertyInfo: typeof(Expediente).GetProperty("Fecha_prevista_auditoria", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance), fieldInfo: typeof(Expediente).GetField("<Fecha_prevista_auditoria>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance), propertyAccessMode: PropertyAccessMode.PreferField, nullable: true);
            fechaPrevistaAuditoria.AddAnnotation("Relational:ColumnType", "datetime");
            fechaPrevistaAuditoria.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var fechaProximaRenovacion = runtimeEntityType.AddProperty("Fecha_proxima_renovacion", typeof(DateTime?), propertyInfo: typeof(Expediente).GetProperty("Fecha_proxima_renovacion", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance), fieldInfo: typeof(Expediente).GetField("<Fecha_proxima_renovacion>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance), propertyAccessMode: PropertyAccessMode.PreferField, nullable: true);
            fechaProximaRenovacion.AddAnnotation("Relational:ColumnType", "datetime");
            fechaProximaRenovacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // This is the dependent column of CreateForeignKey1, which points at
            // Personas_direcciones.Codigo. It is an optional Guid?, so null means this expediente
            // has no related Personas_direcciones row. It also gets its own index further down.
            var fkDireccion = runtimeEntityType.AddProperty("Fk_direccion", typeof(Guid?), propertyInfo: typeof(Expediente).GetProperty("Fk_direccion", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance), fieldInfo: typeof(Expediente).GetField("<Fk_direccion>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance), propertyAccessMode: PropertyAccessMode.PreferField, nullable: true);
            fkDireccion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // This is the dependent column of CreateForeignKey2, which points at
            // Denom_origen.Codigo. It is an optional short?, and null leaves the relationship
            // unset.
            var fkDo = runtimeEntityType.AddProperty("Fk_do", typeof(short?), propertyInfo: typeof(Expediente).GetProperty("Fk_do", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance), fieldInfo: typeof(Expediente).GetField("<Fk_do>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance), propertyAccessMode: PropertyAccessMode.PreferField, nullable: true);
            fkDo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // This is the dependent column of CreateForeignKey3, which points at
            // Expediente_estados.Codigo. Because it is nullable, an expediente can exist with no
            // estado row attached.
            var fkEstado = runtimeEntityType.AddProperty("Fk_estado", typeof(short?), propertyInfo: typeof(Expediente).GetProperty("Fk_estado", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance), fieldInfo: typeof(Expediente).GetField("<Fk_estado>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance), propertyAccessMode: PropertyAccessMode.PreferField, nullable: true);
            fkEstado.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // This column references another Expediente row through CreateForeignKey4. It is a
            // Guid? so that it matches the type of Id, and null means the row refers to no other
            // expediente.
            var fkExpedienteRelacionado = runtimeEntityType.AddProperty("Fk_expediente_relacionado", typeof(Guid?), propertyInfo: typeof(Expediente).GetProperty("Fk_expediente_relacionado", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance), fieldInfo: typeof(Expediente).GetField("<Fk_expediente_relacionado>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance), propertyAccessMode: PropertyAccessMode.PreferField, nullable: true);
            fkExpedienteRelacionado.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // No nullable: true is passed here, and AddProperty treats a property as non-nullable
            // unless told otherwise, so Fk_persona is required. CreateForeignKey5 makes the
            // matching relationship required as well. The value is at most 15 characters, the same
            // length given to the two representante columns that point at the same Personas type.
            var fkPersona = runtimeEntityType.AddProperty("Fk_persona", typeof(string), propertyInfo: typeof(Expediente).GetProperty("Fk_persona", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance), fieldInfo: typeof(Expediente).GetField("<Fk_persona>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance), propertyAccessMode: PropertyAccessMode.PreferField, maxLength: 15);
            fkPersona.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // This is an optional reference to Personas through CreateForeignKey6.
            // Fk_representante2 below repeats the pattern through CreateForeignKey7. Because
            // Fk_persona and both representante columns reference Personas, a single expediente
            // can point to up to three different Personas rows, or to the same row more than once.
            var fkRepresentante1 = runtimeEntityType.AddProperty("Fk_representante1", typeof(string), propertyInfo: typeof(Expediente).GetProperty("Fk_representante1", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance), fieldInfo: typeof(Expediente).GetField("<Fk_representante1>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance), propertyAccessMode: PropertyAccessMode.PreferField, nullable: true, maxLength: 15);
            fkRepresentante1.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var fkRepresentante2 = runtimeEntityType.AddProperty("Fk_representante2", typeof(string), propertyInfo: typeof(Expediente).GetProperty("Fk_representante2", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance), fieldInfo: typeof(Expediente).GetField("<Fk_representante2>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance), propertyAccessMode: PropertyAccessMode.PreferField, nullable: true, maxLength: 15);
            fkRepresentante2.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // This is a required short, with 0 as its sentinel, that points at Tipos_expediente.Id
            // through the required CreateForeignKey8. No value is generated for it, so the
            // application must set a real Tipos_expediente Id before saving.
            var fkTipoExpediente = runtimeEntityType.AddProperty("Fk_tipo_expediente", typeof(short), propertyInfo: typeof(Expediente).GetProperty("Fk_tipo_expediente", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance), fieldInfo: typeof(Expediente).GetField("<Fk_tipo_expediente>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance), propertyAccessMode: PropertyAccessMode.PreferField, sentinel: (short)0);
            fkTipoExpediente.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // This is an optional string of up to 15 characters. No key or index in this class
            // covers Id_alternativo, so the model does not require it to be unique.
            var idAlternativo = runtimeEntityType.AddProperty("Id_alternativo", typeof(string), propertyInfo: typeof(Expediente).GetProperty("Id_alternativo", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance), fieldInfo: typeof(Expediente).GetField("<Id_alternativo>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance), propertyAccessMode: PropertyAccessMode.PreferField, nullable: true, maxLength: 15);
            idAlternativo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var informeFq = runtimeEntityType.AddProperty("Informe_fq", typeof(DateTime?), propertyInfo: typeof(Expediente).GetProperty("Informe_fq", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance), fieldInfo: typeof(Expediente).GetField("<Informe_fq>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance), propertyAccessMode: PropertyAccessMode.PreferField, nullable: true);
            informeFq.AddAnnotation("Relational:ColumnType", "datetime");
            informeFq.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var informeOrg = runtimeEntityType.AddProperty("Informe_org", typeof(DateTime?), propertyInfo: typeof(Expediente).GetProperty("Informe_org", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance), fieldInfo: typeof(Expediente).GetField("<Informe_org>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance), propertyAccessMode: PropertyAccessMode.PreferField, nullable: true);
            informeOrg.AddAnnotation("Relational:ColumnType", "datetime");
            informeOrg.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // This column is capped at 500 characters, like Notas and Notas_internas below. The
            // maxLength sets the column width the model expects.
            var motivoResolucion = runtimeEntityType.AddProperty("Motivo_resolucion", typeof(string), propertyInfo: typeof(Expediente).GetProperty("Motivo_resolucion", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance), fieldInfo: typeof(Expediente).GetField("<Motivo_resolucion>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance), propertyAccessMode: PropertyAccessMode.PreferField, nullable: true, maxLength: 500);
            motivoResolucion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var nombreRepresentanteEmpresa = runtimeEntityType.AddProperty("Nombre_representante_empresa", typeof(string), propertyInfo: typeof(Expediente).GetProperty("Nombre_representante_empresa", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance), fieldInfo: typeof(Expediente).GetField("<Nombre_representante_empresa>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance), propertyAccessMode: PropertyAccessMode.PreferField, nullable: true, maxLength: 200);
            nombreRepresentanteEmpresa.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var notas = runtimeEntityType.AddProperty("Notas", typeof(string), propertyInfo: typeof(Expediente).GetProperty("Notas", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance), fieldInfo: typeof(Expediente).GetField("<Notas>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance), propertyAccessMode: PropertyAccessMode.PreferField, nullable: true, maxLength: 500);
            notas.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Unlike the neighbouring note columns, Notas_cierre has no maxLength, so this model
            // sets no length limit on it.
            var notasCierre = runtimeEntityType.AddProperty("Notas_cierre", typeof(string), propertyInfo: typeof(Expediente).GetProperty("Notas_cierre", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance), fieldInfo: typeof(Expediente).GetField("<Notas_cierre>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance), propertyAccessMode: PropertyAccessMode.PreferField, nullable: true);
            notasCierre.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var notasInternas = runtimeEntityType.AddProperty("Notas_internas", typeof(string), propertyInfo: typeof(Expediente).GetProperty("Notas_internas", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance), fieldInfo: typeof(Expediente).GetField("<Notas_internas>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance), propertyAccessMode: PropertyAccessMode.PreferField, nullable: true, maxLength: 500);
            notasInternas.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // This is a required long, with 0 as its sentinel, and nothing generates it. The
            // application assigns Numero. Together with Serie it must be unique, because of
            // IX_SerieNumero below.
            var numero = runtimeEntityType.AddProperty("Numero", typeof(long), propertyInfo: typeof(Expediente).GetProperty("Numero", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance), fieldInfo: typeof(Expediente).GetField("<Numero>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance), propertyAccessMode: PropertyAccessMode.PreferField, sentinel: 0L);
            numero.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var numeroCertificado = runtimeEntityType.AddProperty("Numero_certificado", typeof(string), propertyInfo: typeof(Expediente).GetProperty("Numero_certificado", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance), fieldInfo: typeof(Expediente).GetField("<Numero_certificado>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance), propertyAccessMode: PropertyAccessMode.PreferField, nullable: true, maxLength: 20);
            numeroCertificado.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // This is a required string of up to 4 characters, with null as its explicit sentinel.
            // It serves two roles: it is the dependent column of the required CreateForeignKey9 to
            // Series_expedientes, and it is the first column of the unique IX_SerieNumero index.
            var serie = runtimeEntityType.AddProperty("Serie", typeof(string), propertyInfo: typeof(Expediente).GetProperty("Serie", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance), fieldInfo: typeof(Expediente).GetField("<Serie>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance), propertyAccessMode: PropertyAccessMode.PreferField, sentinel: null, maxLength: 4);
            serie.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // This is an optional string capped at 50 characters.
            var textoRevision = runtimeEntityType.AddProperty("Texto_revision", typeof(string), propertyInfo: typeof(Expediente).GetProperty("Texto_revision", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance), fieldInfo: typeof(Expediente).GetField("<Texto_revision>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance), propertyAccessMode: PropertyAccessMode.PreferField, nullable: true, maxLength: 50);
            textoRevision.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // decimal(5, 2) allows five digits in total, two of them after the point, so the
            // largest value is 999.99. A value such as 1000 does not fit the column. A value such
            // as 1.237 keeps only two fractional digits, so 1.24 or 1.23 is stored depending on
            // how the conversion rounds. Trazas_adicionales below uses the same column type.
            var tiempoEstimado = runtimeEntityType.AddProperty("Tiempo_estimado", typeof(decimal?), propertyInfo: typeof(Expediente).GetProperty("Tiempo_estimado", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance), fieldInfo: typeof(Expediente).GetField("<Tiempo_estimado>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance), propertyAccessMode: PropertyAccessMode.PreferField, nullable: true);
            tiempoEstimado.AddAnnotation("Relational:ColumnType", "decimal(5, 2)");
            tiempoEstimado.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // This is a required bool whose sentinel is false. A new entity that never sets it is
            // saved with false.
            var tieneOtrasReferencias = runtimeEntityType.AddProperty("Tiene_otras_referencias", typeof(bool), propertyInfo: typeof(Expediente).GetProperty("Tiene_otras_referencias", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance), fieldInfo: typeof(Expediente).GetField("<Tiene_otras_referencias>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance), propertyAccessMode: PropertyAccessMode.PreferField, sentinel: false);
            tieneOtrasReferencias.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var trazasAdicionales = runtimeEntityType.AddProperty("Trazas_adicionales", typeof(decimal?), propertyInfo: typeof(Expediente).GetProperty("Trazas_adicionales", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance), fieldInfo: typeof(Expediente).GetField("<Trazas_adicionales>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance), propertyAccessMode: PropertyAccessMode.PreferField, nullable: true);
            trazasAdicionales.AddAnnotation("Relational:ColumnType", "decimal(5, 2)");
            trazasAdicionales.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The name is used exactly as Expediente declares it. This is an optional string of up
            // to 15 characters, with no relationship or index defined on it in this class.
            var usiarioModificacion = runtimeEntityType.AddProperty("Usiario_modificacion", typeof(string), propertyInfo: typeof(Expediente).GetProperty("Usiario_modificacion", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance), fieldInfo: typeof(Expediente).GetField("<Usiario_modificacion>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance), propertyAccessMode: PropertyAccessMode.PreferField, nullable: true, maxLength: 15);
            usiarioModificacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var vigenciaInformeFq = runtimeEntityType.AddProperty("Vigencia_informe_fq", typeof(DateTime?), propertyInfo: typeof(Expediente).GetProperty("Vigencia_informe_fq", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance), fieldInfo: typeof(Expediente).GetField("<Vigencia_informe_fq>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance), propertyAccessMode: PropertyAccessMode.PreferField, nullable: true);
            vigenciaInformeFq.AddAnnotation("Relational:ColumnType", "datetime");
            vigenciaInformeFq.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var vigenciaInformeOrg = runtimeEntityType.AddProperty("Vigencia_informe_org", typeof(DateTime?), propertyInfo: typeof(Expediente).GetProperty("Vigencia_informe_org", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance), fieldInfo: typeof(Expediente).GetField("<Vigencia_informe_org>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance), propertyAccessMode: PropertyAccessMode.PreferField, nullable: true);
            vigenciaInformeOrg.AddAnnotation("Relational:ColumnType", "datetime");
            vigenciaInformeOrg.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // decimal(16, 6) leaves ten digits before the point and six after it. The largest
            // value is 9999999999.999999, and an input such as 12.3456789 keeps only six
            // fractional digits. Volumen_granel below uses the same type.
            var volumen = runtimeEntityType.AddProperty("Volumen", typeof(decimal?), propertyInfo: typeof(Expediente).GetProperty("Volumen", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance), fieldInfo: typeof(Expediente).GetField("<Volumen>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance), propertyAccessMode: PropertyAccessMode.PreferField, nullable: true);
            volumen.AddAnnotation("Relational:ColumnType", "decimal(16, 6)");
            volumen.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var volumenGranel = runtimeEntityType.AddProperty("Volumen_granel", typeof(decimal?), propertyInfo: typeof(Expediente).GetProperty("Volumen_granel", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance), fieldInfo: typeof(Expediente).GetField("<Volumen_granel>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance), propertyAccessMode: PropertyAccessMode.PreferField, nullable: true);
            volumenGranel.AddAnnotation("Relational:ColumnType", "decimal(16, 6)");
            volumenGranel.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The key holds only Id. It is also the key that CreateForeignKey4 looks up when
            // Expediente acts as the principal of its self-reference.
            var key = runtimeEntityType.AddKey(
                new[] { id });
            // Marking the key as primary makes Id the identity EF Core uses to track Expediente
            // instances and the target of the CreateForeignKey4 lookup.
            runtimeEntityType.SetPrimaryKey(key);

            // Each foreign-key column except Serie gets its own single-column index. That gives
            // eight unnamed indexes, which speed up joins to each principal and lookups of the
            // dependents for a given principal row.
            var index = runtimeEntityType.AddIndex(
                new[] { fkDireccion });

            var index0 = runtimeEntityType.AddIndex(
                new[] { fkDo });

            var index1 = runtimeEntityType.AddIndex(
                new[] { fkEstado });

            var index2 = runtimeEntityType.AddIndex(
                new[] { fkExpedienteRelacionado });

            // This indexes Fk_persona, the required reference to Personas. Each of the three
            // Personas columns has a separate index because each one belongs to a different
            // foreign key.
            var index3 = runtimeEntityType.AddIndex(
                new[] { fkPersona });

            var index4 = runtimeEntityType.AddIndex(
                new[] { fkRepresentante1 });

            var index5 = runtimeEntityType.AddIndex(
                new[] { fkRepresentante2 });

            // This is the last unnamed index. Serie has no single-column index of its own, because
            // the composite index below begins with Serie and so lookups by Serie alone can use
            // that index.
            var index6 = runtimeEntityType.AddIndex(
                new[] { fkTipoExpediente });

            // The unique index on Serie then Numero allows at most one row for each pair. Two rows
            // with the same Serie and Numero 5 collide, so the second insert fails. The same Serie
            // with Numero 6 is accepted, and so is Numero 5 under a different Serie. Both columns
            // are required, so every row takes part in the check.
            var index7 = runtimeEntityType.AddIndex(
                new[] { serie, numero },
                name: "IX_SerieNumero",
                unique: true);

            // The caller keeps this instance so that it can pass it to the CreateForeignKey
            // methods and to CreateAnnotations.
            return runtimeEntityType;
        }

        /// <summary>
        /// Links Fk_direccion to the key on Personas_direcciones.Codigo and adds a reference
        /// navigation on Expediente and a collection navigation on the principal. The principal's
        /// Create must already have added Codigo and a key on it, because both are found here by
        /// name. The relationship is optional because the dependent column is nullable and required
        /// is not passed.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey1(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // ClientSetNull means that when a Personas_direcciones row is deleted, EF Core sets
            // Fk_direccion to null only on Expediente entities the context is tracking. Rows that
            // are not loaded are left to the database constraint, which this setting does not make
            // cascade or set null.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_direccion")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!,
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull);

            // The reference navigation from Expediente to its Personas_direcciones row.
            // onDependent: true puts it on the side that holds the foreign-key column.
            var fk_direccionNavigation = declaringEntityType.AddNavigation("Fk_direccionNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Personas_direcciones),
                propertyInfo: typeof(Expediente).GetProperty("Fk_direccionNavigation", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(Expediente).GetField("<Fk_direccionNavigation>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance),
                propertyAccessMode: PropertyAccessMode.PreferField);
            // The collection on Personas_direcciones that holds every Expediente whose
            // Fk_direccion matches its Codigo. Loading or fixing up entities fills both this
            // collection and the navigation above from the same foreign key.
            var expediente = principalEntityType.AddNavigation("Expediente",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Expediente>),
                propertyInfo: typeof(Personas_direcciones).GetProperty("Expediente", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(Personas_direcciones).GetField("<Expediente>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance),
                propertyAccessMode: PropertyAccessMode.PreferField);

            // This is the constraint name the relational layer uses for this foreign key. It has
            // to be unique among the constraints in the database.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Expediente_personas_direcciones");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Fk_do to Denom_origen.Codigo through an optional relationship and adds the
        /// navigation pair. As in CreateForeignKey1, the Codigo key on the principal must already
        /// exist.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey2(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // The dependent column is a short?, so the key it points at has to be a matching short
            // value. With ClientSetNull, deleting a Denom_origen row nulls Fk_do only on tracked
            // expedientes.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_do")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!,
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull);

            var fk_doNavigation = declaringEntityType.AddNavigation("Fk_doNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Denom_origen),
                propertyInfo: typeof(Expediente).GetProperty("Fk_doNavigation", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(Expediente).GetField("<Fk_doNavigation>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance),
                propertyAccessMode: PropertyAccessMode.PreferField);
            // The collection navigation added to Denom_origen. It is named Expediente on that
            // type, just as the inverse collections in CreateForeignKey1, 3, 8 and 9 are named on
            // theirs.
            var expediente = principalEntityType.AddNavigation("Expediente",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Expediente>),
                propertyInfo: typeof(Denom_origen).GetProperty("Expediente", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(Denom_origen).GetField("<Expediente>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance),
                propertyAccessMode: PropertyAccessMode.PreferField);

            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Expediente_Denom_origen");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Fk_estado to Expediente_estados.Codigo through an optional relationship with
        /// ClientSetNull. It adds the reference navigation on Expediente and the Expediente
        /// collection on Expediente_estados.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey3(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_estado")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!,
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull);

            var fk_estadoNavigation = declaringEntityType.AddNavigation("Fk_estadoNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Expediente_estados),
                propertyInfo: typeof(Expediente).GetProperty("Fk_estadoNavigation", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(Expediente).GetField("<Fk_estadoNavigation>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance),
                propertyAccessMode: PropertyAccessMode.PreferField);
            var expediente = principalEntityType.AddNavigation("Expediente",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Expediente>),
                propertyInfo: typeof(Expediente_estados).GetProperty("Expediente", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(Expediente_estados).GetField("<Expediente>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance),
                propertyAccessMode: PropertyAccessMode.PreferField);

            // This is the database name for the estado constraint. Changing the string renames the
            // constraint the relational layer expects.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Expediente_Expediente_estados");
            return runtimeForeignKey;
        }

        /// <summary>
        /// The self-referencing relationship. The caller passes the Expediente entity type as both
        /// declaringEntityType and principalEntityType. Fk_expediente_relacionado points at Id, and
        /// both navigations land on the Expediente class.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey4(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // The principal key is the Id key that Create set as primary. When a referenced
            // expediente is deleted, ClientSetNull nulls Fk_expediente_relacionado only on tracked
            // expedientes that point at it. Nothing here stops a row from referencing its own Id.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_expediente_relacionado")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Id")! })!,
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull);

            // The reference from an expediente to the one it names in Fk_expediente_relacionado.
            var fk_expediente_relacionadoNavigation = declaringEntityType.AddNavigation("Fk_expediente_relacionadoNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Expediente),
                propertyInfo: typeof(Expediente).GetProperty("Fk_expediente_relacionadoNavigation", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(Expediente).GetField("<Fk_expediente_relacionadoNavigation>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance),
                propertyAccessMode: PropertyAccessMode.PreferField);
            // The inverse collection on the same class gathers every expediente whose
            // Fk_expediente_relacionado equals this one's Id. It needs a name distinct from the
            // reference above, because both navigations belong to the Expediente class.
            var inverseFk_expediente_relacionadoNavigation = principalEntityType.AddNavigation("InverseFk_expediente_relacionadoNavigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Expediente>),
                propertyInfo: typeof(Expediente).GetProperty("InverseFk_expediente_relacionadoNavigation", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(Expediente).GetField("<InverseFk_expediente_relacionadoNavigation>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance),
                propertyAccessMode: PropertyAccessMode.PreferField);

            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Expediente_expediente_relacionado");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Fk_persona to Personas.Codigo as a required relationship. With required: true and
        /// ClientSetNull, deleting a Personas row that tracked expedientes still reference cannot
        /// null the non-nullable column, so SaveChanges throws instead.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey5(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_persona")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!,
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                required: true);

            // The reference to the Personas row named by Fk_persona. Because Fk_persona is
            // required, every saved expediente has one.
            var fk_personaNavigation = declaringEntityType.AddNavigation("Fk_personaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Personas),
                propertyInfo: typeof(Expediente).GetProperty("Fk_personaNavigation", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(Expediente).GetField("<Fk_personaNavigation>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance),
                propertyAccessMode: PropertyAccessMode.PreferField);
            // Three foreign keys point at Personas, so each needs its own inverse collection. This
            // one, ExpedienteFk_personaNavigation, collects only the rows linked through
            // Fk_persona, and the representante keys add their own collections.
            var expedienteFk_personaNavigation = principalEntityType.AddNavigation("ExpedienteFk_personaNavigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Expediente>),
                propertyInfo: typeof(Personas).GetProperty("ExpedienteFk_personaNavigation", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(Personas).GetField("<ExpedienteFk_personaNavigation>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance),
                propertyAccessMode: PropertyAccessMode.PreferField);

            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Expediente_personas");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Fk_representante1 to Personas.Codigo as an optional relationship. Deleting the
        /// Personas row nulls Fk_representante1 on tracked expedientes and leaves Fk_persona and
        /// Fk_representante2 untouched, because each belongs to a different foreign key.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey6(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_representante1")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!,
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull);

            var fk_representante1Navigation = declaringEntityType.AddNavigation("Fk_representante1Navigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Personas),
                propertyInfo: typeof(Expediente).GetProperty("Fk_representante1Navigation", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(Expediente).GetField("<Fk_representante1Navigation>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance),
                propertyAccessMode: PropertyAccessMode.PreferField);
            // This collection on Personas gathers only the expedientes that name it through
            // Fk_representante1.
            var expedienteFk_representante1Navigation = principalEntityType.AddNavigation("ExpedienteFk_representante1Navigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Expediente>),
                propertyInfo: typeof(Personas).GetProperty("ExpedienteFk_representante1Navigation", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(Personas).GetField("<ExpedienteFk_representante1Navigation>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance),
                propertyAccessMode: PropertyAccessMode.PreferField);

            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Expediente_Representante1");
            return runtimeForeignKey;
        }

        /// <summary>
        /// This matches CreateForeignKey6 but uses the Fk_representante2 column, its own navigation
        /// pair and its own constraint name. A Personas row can appear in both representante
        /// collections if both columns hold its Codigo.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey7(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_representante2")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!,
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull);

            var fk_representante2Navigation = declaringEntityType.AddNavigation("Fk_representante2Navigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Personas),
                propertyInfo: typeof(Expediente).GetProperty("Fk_representante2Navigation", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(Expediente).GetField("<Fk_representante2Navigation>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance),
                propertyAccessMode: PropertyAccessMode.PreferField);
            var expedienteFk_representante2Navigation = principalEntityType.AddNavigation("ExpedienteFk_representante2Navigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Expediente>),
                propertyInfo: typeof(Personas).GetProperty("ExpedienteFk_representante2Navigation", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(Personas).GetField("<ExpedienteFk_representante2Navigation>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance),
                propertyAccessMode: PropertyAccessMode.PreferField);

            // The constraint names for the two representante keys differ only in their final
            // digit, which keeps them distinct in the database.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Expediente_Representante2");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Fk_tipo_expediente to Tipos_expediente.Id, not to Codigo, as a required
        /// relationship. As in CreateForeignKey5, deleting a Tipos_expediente row that tracked
        /// expedientes still use makes SaveChanges throw, because the short column cannot be
        /// nulled.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey8(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // The principal is found by its Id property, so Tipos_expediente must already have a
            // key on Id when this runs.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_tipo_expediente")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Id")! })!,
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                required: true);

            var fk_tipo_expedienteNavigation = declaringEntityType.AddNavigation("Fk_tipo_expedienteNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Tipos_expediente),
                propertyInfo: typeof(Expediente).GetProperty("Fk_tipo_expedienteNavigation", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(Expediente).GetField("<Fk_tipo_expedienteNavigation>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance),
                propertyAccessMode: PropertyAccessMode.PreferField);
            var expediente = principalEntityType.AddNavigation("Expediente",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Expediente>),
                propertyInfo: typeof(Tipos_expediente).GetProperty("Expediente", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(Tipos_expediente).GetField("<Expediente>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance),
                propertyAccessMode: PropertyAccessMode.PreferField);

            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Expediente_tipos_expediente");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Serie to a key on Series_expedientes.Serie as a required relationship. Every Serie
        /// value has to exist in Series_expedientes, and the same column also feeds the unique
        /// IX_SerieNumero index.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey9(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // FindKey looks for a key made of exactly Series_expedientes.Serie. That key has to be
            // defined on the principal before this call; a column with the same name but no key is
            // not enough.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Serie")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Serie")! })!,
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                required: true);

            // The reference from an expediente to its Series_expedientes row. It is never null for
            // a saved row, because the relationship is required.
            var serieNavigation = declaringEntityType.AddNavigation("SerieNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Series_expedientes),
                propertyInfo: typeof(Expediente).GetProperty("SerieNavigation", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(Expediente).GetField("<SerieNavigation>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance),
                propertyAccessMode: PropertyAccessMode.PreferField);
            var expediente = principalEntityType.AddNavigation("Expediente",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Expediente>),
                propertyInfo: typeof(Series_expedientes).GetProperty("Expediente", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(Series_expedientes).GetField("<Expediente>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance),
                propertyAccessMode: PropertyAccessMode.PreferField);

            // This is the database name for the Serie foreign-key constraint.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Expediente_Series_expedientes");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Sets the relational mapping for the whole entity. It runs against the type returned by
        /// Create and does not depend on the foreign-key methods.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            // A null function name and a null SQL query mean the entity is read from a table, not
            // from a table-valued function or a raw query.
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            // A null schema leaves the table name unqualified. SQL Server then resolves it against
            // the connection user's default schema.
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            // The table name matches the entity name. All 43 columns added in Create map to this
            // one table.
            runtimeEntityType.AddAnnotation("Relational:TableName", "Expediente");
            // A null view name and a null view schema mean reads go straight to the table, not
            // through a view.
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
