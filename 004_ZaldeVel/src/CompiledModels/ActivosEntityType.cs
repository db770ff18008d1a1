/*
 * Builds the Entity Framework Core runtime metadata for the Activos entity and registers it on a
 * RuntimeModel. Create first adds the entity type to the model, then adds its 65 scalar properties
 * one at a time. Each property is bound by reflection to the Activos property of the same name and
 * to that auto-property's backing field, and SQL Server column details are attached as
 * annotations. The locals captured for those properties are then used to define Codigo as the only
 * primary key and to build 14 indexes, the last of them over two columns. The method returns the
 * same RuntimeEntityType object that the model now holds.
 */
using System;
using System.Reflection;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using ZaldeVel.DataModels;

#pragma warning disable 219, 612, 618

namespace ZaldeVel.CompiledModels
{
    [EntityFrameworkInternal]
    public partial class ActivosEntityType
    {
        /// <summary>
        /// Registers Activos on the given model and returns its entity type. baseEntityType is
        /// passed straight to AddEntityType, so the null default leaves Activos with no base type.
        /// The order inside the method matters: AddKey and AddIndex take the property objects that
        /// AddProperty returned, so every property a key or index uses must be added before that
        /// key or index.
        /// </summary>
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            // The counts passed here are set before any member exists. The shown code adds exactly
            // 65 properties, one key and 14 indexes, which matches propertyCount, keyCount and
            // unnamedIndexCount. If you add or remove a property, key or index in this method,
            // change the matching count with it. The navigation and foreign-key counts (19 and 14)
            // are declared for the same entity type.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Activos",
                typeof(Activos),
                baseEntityType,
                propertyCount: 65,
                navigationCount: 19,
                foreignKeyCount: 14,
                unnamedIndexCount: 14,
                keyCount: 1);

            // Primary-key column: a non-null string of at most 20 characters with
            // ValueGenerated.Never, so every new Activos must have its Codigo set before it is
            // saved. PropertySaveBehavior.Throw makes EF reject a modified Codigo on an entity
            // that is already stored, so an existing row cannot be re-keyed through an update. The
            // BindingFlags include DeclaredOnly, so both lookups find only members declared on
            // Activos itself. If the property or its backing field moves to a base class, the
            // lookup returns null.
            var codigo = runtimeEntityType.AddProperty(
                "Codigo",
                typeof(string),
                propertyInfo: typeof(Activos).GetProperty("Codigo", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Activos).GetField("<Codigo>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                afterSaveBehavior: PropertySaveBehavior.Throw,
                nullable: false,
                valueGenerated: ValueGenerated.Never,
                maxLength: 20);
            // SqlServerValueGenerationStrategy.None stops the SQL Server provider from treating
            // this column as IDENTITY or as sequence-backed. The same annotation is repeated on
            // every property that follows, so none of the 65 columns gets a database-generated
            // number through this strategy.
            codigo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A byte[] concurrency token that the database fills on every insert and update
            // (ValueGenerated.OnAddOrUpdate). Both save behaviors are Ignore, so a value the
            // application assigns is never written, and EF reads the new value back after
            // SaveChanges. As a concurrency token, its original value goes into the WHERE clause
            // of UPDATE and DELETE. If another writer changed the row first, zero rows match and
            // SaveChanges raises DbUpdateConcurrencyException. Code that reattaches an Activos
            // must supply the Bloqueo it loaded, or the check fails.
            var bloqueo = runtimeEntityType.AddProperty(
                "Bloqueo",
                typeof(byte[]),
                propertyInfo: typeof(Activos).GetProperty("Bloqueo", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Activos).GetField("<Bloqueo>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                concurrencyToken: true,
                valueGenerated: ValueGenerated.OnAddOrUpdate,
                afterSaveBehavior: PropertySaveBehavior.Ignore,
                beforeSaveBehavior: PropertySaveBehavior.Ignore);
            bloqueo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable decimal with ValueGenerated.Never. PreferField, used here and on every
            // later property, makes EF read and write the auto-property's backing field directly.
            // Any logic added to the property's getter or setter is therefore bypassed when rows
            // are loaded or saved.
            var cantidad = runtimeEntityType.AddProperty(
                "Cantidad",
                typeof(decimal?),
                propertyInfo: typeof(Activos).GetProperty("Cantidad", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Activos).GetField("<Cantidad>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: ValueGenerated.Never);
            // decimal(15, 2) holds 15 digits, 2 of them after the point. That leaves 13 integer
            // digits, so the largest magnitude it can store is 9999999999999.99. A value such as
            // 1234.567 has more fraction digits than the column keeps, and a value with 14 integer
            // digits does not fit at all.
            cantidad.AddAnnotation("Relational:ColumnType", "decimal(15, 2)");
            cantidad.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable string limited to 12 characters. EF does not check string lengths when
            // saving, so a longer value is sent as is and is refused by the database when the
            // column carries the same limit. The length also informs how the provider sizes string
            // parameters.
            var codigoisin = runtimeEntityType.AddProperty(
                "Codigo_isin",
                typeof(string),
                propertyInfo: typeof(Activos).GetProperty("Codigo_isin", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Activos).GetField("<Codigo_isin>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: ValueGenerated.Never,
                maxLength: 12);
            codigoisin.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable 12-character string. It is the first column given its own index at the end
            // of Create, so queries that filter Activos by it can use an index.
            var cuentaactivo = runtimeEntityType.AddProperty(
                "Cuenta_activo",
                typeof(string),
                propertyInfo: typeof(Activos).GetProperty("Cuenta_activo", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Activos).GetField("<Cuenta_activo>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: ValueGenerated.Never,
                maxLength: 12);
            cuentaactivo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Same shape as Cuenta_activo: nullable, at most 12 characters, never generated. It
            // has its own single-column index further down.
            var cuentaamortacumulada = runtimeEntityType.AddProperty(
                "Cuenta_amort_acumulada",
                typeof(string),
                propertyInfo: typeof(Activos).GetProperty("Cuenta_amort_acumulada", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Activos).GetField("<Cuenta_amort_acumulada>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: ValueGenerated.Never,
                maxLength: 12);
            cuentaamortacumulada.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable 12-character string like the other Cuenta_ columns. Of those four columns
            // it is the only one that does not appear in any of the 14 indexes added below.
            var cuentabeneficioamort = runtimeEntityType.AddProperty(
                "Cuenta_beneficio_amort",
                typeof(string),
                propertyInfo: typeof(Activos).GetProperty("Cuenta_beneficio_amort", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Activos).GetField("<Cuenta_beneficio_amort>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: ValueGenerated.Never,
                maxLength: 12);
            cuentabeneficioamort.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable 12-character string with its own single-column index (index1 below). The
            // length matches the other Cuenta_ columns and the two Fk_cc_ columns.
            var cuentadotacionamort = runtimeEntityType.AddProperty(
                "Cuenta_dotacion_amort",
                typeof(string),
                propertyInfo: typeof(Activos).GetProperty("Cuenta_dotacion_amort", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Activos).GetField("<Cuenta_dotacion_amort>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: ValueGenerated.Never,
                maxLength: 12);
            cuentadotacionamort.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Free-text string of up to 100 characters, nullable and not indexed. Values past 100
            // characters are not cut by EF; they reach the database unchanged.
            var descripcion = runtimeEntityType.AddProperty(
                "Descripcion",
                typeof(string),
                propertyInfo: typeof(Activos).GetProperty("Descripcion", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Activos).GetField("<Descripcion>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: ValueGenerated.Never,
                maxLength: 100);
            descripcion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Non-nullable bool, so a row always has a value; a missing value is never null but
            // false. The sentinel is false, which tells EF that false is the value it treats as
            // not set for this property.
            var encurso = runtimeEntityType.AddProperty(
                "En_curso",
                typeof(bool),
                propertyInfo: typeof(Activos).GetProperty("En_curso", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Activos).GetField("<En_curso>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: false,
                valueGenerated: ValueGenerated.Never,
                sentinel: false);
            // Records the name of the SQL Server default constraint on this column. Only the name
            // is kept in this runtime model; the default value itself is not part of these
            // annotations. Keep the name in step with the database if the constraint is recreated.
            encurso.AddAnnotation("Relational:DefaultConstraintName", "DF__Activos__En_curs__4336F4B9");
            encurso.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable string of at most 15 characters, the same length as Fk_persona and
            // Fk_persona_gestor_activo. It has its own index (index2 below).
            var entidadordenantesubvencion = runtimeEntityType.AddProperty(
                "Entidad_ordenante_subvencion",
                typeof(string),
                propertyInfo: typeof(Activos).GetProperty("Entidad_ordenante_subvencion", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Activos).GetField("<Entidad_ordenante_subvencion>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: ValueGenerated.Never,
                maxLength: 15);
            entidadordenantesubvencion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // First of nine nullable DateTime properties, none of them generated. null means no
            // value, so reading code must handle HasValue being false.
            var fechaalta = runtimeEntityType.AddProperty(
                "Fecha_alta",
                typeof(DateTime?),
                propertyInfo: typeof(Activos).GetProperty("Fecha_alta", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Activos).GetField("<Fecha_alta>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: ValueGenerated.Never);
            // The SQL Server datetime type rounds the time to increments of .000, .003 or .007
            // seconds. A DateTime with finer ticks therefore does not round-trip exactly. datetime
            // also cannot hold DateTime.MinValue, so saving that value fails in the database.
            fechaalta.AddAnnotation("Relational:ColumnType", "datetime");
            fechaalta.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable datetime column, same mapping as Fecha_alta; no index is built on it.
            var fechabaja = runtimeEntityType.AddProperty(
                "Fecha_baja",
                typeof(DateTime?),
                propertyInfo: typeof(Activos).GetProperty("Fecha_baja", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Activos).GetField("<Fecha_baja>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: ValueGenerated.Never);
            fechabaja.AddAnnotation("Relational:ColumnType", "datetime");
            fechabaja.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable datetime column with the same 3.33 ms rounding as the other date columns in
            // this entity.
            var fechacompra = runtimeEntityType.AddProperty(
                "Fecha_compra",
                typeof(DateTime?),
                propertyInfo: typeof(Activos).GetProperty("Fecha_compra", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Activos).GetField("<Fecha_compra>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: ValueGenerated.Never);
            fechacompra.AddAnnotation("Relational:ColumnType", "datetime");
            fechacompra.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // ValueGenerated.Never means neither EF nor the database fills this date on insert.
            // Whatever code creates an Activos has to set it, or it stays null.
            var fechacreacion = runtimeEntityType.AddProperty(
                "Fecha_creacion",
                typeof(DateTime?),
                propertyInfo: typeof(Activos).GetProperty("Fecha_creacion", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Activos).GetField("<Fecha_creacion>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: ValueGenerated.Never);
            fechacreacion.AddAnnotation("Relational:ColumnType", "datetime");
            fechacreacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable datetime, mapped like the other date columns. It sits alongside Serie_doc
            // and Num_doc, which are also plain unindexed values.
            var fechadoc = runtimeEntityType.AddProperty(
                "Fecha_doc",
                typeof(DateTime?),
                propertyInfo: typeof(Activos).GetProperty("Fecha_doc", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Activos).GetField("<Fecha_doc>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: ValueGenerated.Never);
            fechadoc.AddAnnotation("Relational:ColumnType", "datetime");
            fechadoc.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Like Fecha_creacion, it is not marked as generated or as a concurrency token. EF
            // writes whatever the entity holds and does not refresh it after an update; Bloqueo
            // alone drives the concurrency check.
            var fechamodificacion = runtimeEntityType.AddProperty(
                "Fecha_modificacion",
                typeof(DateTime?),
                propertyInfo: typeof(Activos).GetProperty("Fecha_modificacion", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Activos).GetField("<Fecha_modificacion>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: ValueGenerated.Never);
            fechamodificacion.AddAnnotation("Relational:ColumnType", "datetime");
            fechamodificacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable datetime with the same column type and rounding as the other dates.
            var fechaprimeraamortizacion = runtimeEntityType.AddProperty(
                "Fecha_primera_amortizacion",
                typeof(DateTime?),
                propertyInfo: typeof(Activos).GetProperty("Fecha_primera_amortizacion", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Activos).GetField("<Fecha_primera_amortizacion>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: ValueGenerated.Never);
            fechaprimeraamortizacion.AddAnnotation("Relational:ColumnType", "datetime");
            fechaprimeraamortizacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable datetime, unindexed. It is stored exactly as assigned apart from datetime's
            // time rounding.
            var fechaultimaamort = runtimeEntityType.AddProperty(
                "Fecha_ultima_amort",
                typeof(DateTime?),
                propertyInfo: typeof(Activos).GetProperty("Fecha_ultima_amort", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Activos).GetField("<Fecha_ultima_amort>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: ValueGenerated.Never);
            fechaultimaamort.AddAnnotation("Relational:ColumnType", "datetime");
            fechaultimaamort.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Last of the nine DateTime? properties, mapped to datetime like the rest.
            var fechavencimiento = runtimeEntityType.AddProperty(
                "Fecha_vencimiento",
                typeof(DateTime?),
                propertyInfo: typeof(Activos).GetProperty("Fecha_vencimiento", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Activos).GetField("<Fecha_vencimiento>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: ValueGenerated.Never);
            fechavencimiento.AddAnnotation("Relational:ColumnType", "datetime");
            fechavencimiento.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable string with the same maximum length as the Codigo key (20 characters). It
            // is not part of any index added in this method.
            var fkactivorelacionado = runtimeEntityType.AddProperty(
                "Fk_activo_relacionado",
                typeof(string),
                propertyInfo: typeof(Activos).GetProperty("Fk_activo_relacionado", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Activos).GetField("<Fk_activo_relacionado>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: ValueGenerated.Never,
                maxLength: 20);
            fkactivorelacionado.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable 12-character string, the same length as the Cuenta_ columns. It has its own
            // index (index3).
            var fkcccomisiones = runtimeEntityType.AddProperty(
                "Fk_cc_comisiones",
                typeof(string),
                propertyInfo: typeof(Activos).GetProperty("Fk_cc_comisiones", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Activos).GetField("<Fk_cc_comisiones>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: ValueGenerated.Never,
                maxLength: 12);
            fkcccomisiones.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Same mapping as Fk_cc_comisiones: nullable, 12 characters, never generated. It is
            // indexed by index4.
            var fkcccuponcorrido = runtimeEntityType.AddProperty(
                "Fk_cc_cupon_corrido",
                typeof(string),
                propertyInfo: typeof(Activos).GetProperty("Fk_cc_cupon_corrido", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Activos).GetField("<Fk_cc_cupon_corrido>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: ValueGenerated.Never,
                maxLength: 12);
            fkcccuponcorrido.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable int with no column-type annotation, so the default integer mapping applies.
            // It has its own index (index5).
            var fkcentro = runtimeEntityType.AddProperty(
                "Fk_centro",
                typeof(int?),
                propertyInfo: typeof(Activos).GetProperty("Fk_centro", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Activos).GetField("<Fk_centro>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: ValueGenerated.Never);
            fkcentro.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable short, so values are limited to -32768 through 32767. Assigning a wider
            // integer requires an explicit cast, and that cast can wrap. It is indexed by index6.
            var fkdivisaorigen = runtimeEntityType.AddProperty(
                "Fk_divisa_origen",
                typeof(short?),
                propertyInfo: typeof(Activos).GetProperty("Fk_divisa_origen", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Activos).GetField("<Fk_divisa_origen>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: ValueGenerated.Never);
            fkdivisaorigen.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable int with its own index (index7). The mapping matches Fk_centro.
            var fkempresa = runtimeEntityType.AddProperty(
                "Fk_empresa",
                typeof(int?),
                propertyInfo: typeof(Activos).GetProperty("Fk_empresa", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Activos).GetField("<Fk_empresa>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: ValueGenerated.Never);
            fkempresa.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable string of at most 5 characters, indexed by index8.
            var fkfamilia = runtimeEntityType.AddProperty(
                "Fk_familia",
                typeof(string),
                propertyInfo: typeof(Activos).GetProperty("Fk_familia", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Activos).GetField("<Fk_familia>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: ValueGenerated.Never,
                maxLength: 5);
            fkfamilia.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable long. It is the second column of the composite index built at the end of
            // Create, after Fk_serie_libro.
            var fknumerolibro = runtimeEntityType.AddProperty(
                "Fk_numero_libro",
                typeof(long?),
                propertyInfo: typeof(Activos).GetProperty("Fk_numero_libro", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Activos).GetField("<Fk_numero_libro>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: ValueGenerated.Never);
            fknumerolibro.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable string of up to 15 characters with its own index (index9).
            var fkpersona = runtimeEntityType.AddProperty(
                "Fk_persona",
                typeof(string),
                propertyInfo: typeof(Activos).GetProperty("Fk_persona", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Activos).GetField("<Fk_persona>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: ValueGenerated.Never,
                maxLength: 15);
            fkpersona.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Same length and mapping as Fk_persona; it has its own separate index (index10)
            // rather than sharing one with Fk_persona.
            var fkpersonagestoractivo = runtimeEntityType.AddProperty(
                "Fk_persona_gestor_activo",
                typeof(string),
                propertyInfo: typeof(Activos).GetProperty("Fk_persona_gestor_activo", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Activos).GetField("<Fk_persona_gestor_activo>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: ValueGenerated.Never,
                maxLength: 15);
            fkpersonagestoractivo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable string of at most 4 characters. It leads the two-column index with
            // Fk_numero_libro.
            var fkserielibro = runtimeEntityType.AddProperty(
                "Fk_serie_libro",
                typeof(string),
                propertyInfo: typeof(Activos).GetProperty("Fk_serie_libro", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Activos).GetField("<Fk_serie_libro>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: ValueGenerated.Never,
                maxLength: 4);
            fkserielibro.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable byte, so it holds 0 through 255. A negative number or a value above 255
            // cannot be stored in it.
            var horasturno = runtimeEntityType.AddProperty(
                "Horas_turno",
                typeof(byte?),
                propertyInfo: typeof(Activos).GetProperty("Horas_turno", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Activos).GetField("<Horas_turno>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: ValueGenerated.Never);
            horasturno.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable 20-character string, the same length as the Codigo key. It is indexed on
            // its own by index11.
            var idactivodestinosubvencion = runtimeEntityType.AddProperty(
                "Id_activo_destino_subvencion",
                typeof(string),
                propertyInfo: typeof(Activos).GetProperty("Id_activo_destino_subvencion", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Activos).GetField("<Id_activo_destino_subvencion>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: ValueGenerated.Never,
                maxLength: 20);
            idactivodestinosubvencion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable money-style amount mapped to decimal(15, 2), like most decimal properties
            // in this entity.
            var importecomision = runtimeEntityType.AddProperty(
                "Importe_comision",
                typeof(decimal?),
                propertyInfo: typeof(Activos).GetProperty("Importe_comision", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Activos).GetField("<Importe_comision>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: ValueGenerated.Never);
            importecomision.AddAnnotation("Relational:ColumnType", "decimal(15, 2)");
            importecomision.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable decimal(15, 2) amount; it is kept with two fraction digits, like
            // Importe_comision.
            var importecuponcorrido = runtimeEntityType.AddProperty(
                "Importe_cupon_corrido",
                typeof(decimal?),
                propertyInfo: typeof(Activos).GetProperty("Importe_cupon_corrido", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Activos).GetField("<Importe_cupon_corrido>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: ValueGenerated.Never);
            importecuponcorrido.AddAnnotation("Relational:ColumnType", "decimal(15, 2)");
            importecuponcorrido.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable decimal(15, 2), unindexed. Its magnitude is limited to 9999999999999.99,
            // like the other (15, 2) columns.
            var importemaximosubvencionable = runtimeEntityType.AddProperty(
                "Importe_maximo_subvencionable",
                typeof(decimal?),
                propertyInfo: typeof(Activos).GetProperty("Importe_maximo_subvencionable", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Activos).GetField("<Importe_maximo_subvencionable>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: ValueGenerated.Never);
            importemaximosubvencionable.AddAnnotation("Relational:ColumnType", "decimal(15, 2)");
            importemaximosubvencionable.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable string of up to 20 characters. Together with Serie_doc (6 characters) and
            // Fecha_doc it forms a group of unindexed document fields.
            var numdoc = runtimeEntityType.AddProperty(
                "Num_doc",
                typeof(string),
                propertyInfo: typeof(Activos).GetProperty("Num_doc", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Activos).GetField("<Num_doc>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: ValueGenerated.Never,
                maxLength: 20);
            numdoc.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable int with the default integer mapping and no index.
            var numerovencimientos = runtimeEntityType.AddProperty(
                "Numero_vencimientos",
                typeof(int?),
                propertyInfo: typeof(Activos).GetProperty("Numero_vencimientos", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Activos).GetField("<Numero_vencimientos>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: ValueGenerated.Never);
            numerovencimientos.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The longest bounded string here, at most 500 characters, nullable and not indexed.
            var observaciones = runtimeEntityType.AddProperty(
                "Observaciones",
                typeof(string),
                propertyInfo: typeof(Activos).GetProperty("Observaciones", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Activos).GetField("<Observaciones>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: ValueGenerated.Never,
                maxLength: 500);
            observaciones.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable byte, limited to 0 through 255 like the other byte-typed fields.
            var periodoliquidacionintereses = runtimeEntityType.AddProperty(
                "Periodo_liquidacion_intereses",
                typeof(byte?),
                propertyInfo: typeof(Activos).GetProperty("Periodo_liquidacion_intereses", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Activos).GetField("<Periodo_liquidacion_intereses>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: ValueGenerated.Never);
            periodoliquidacionintereses.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable decimal given a finer column type than the amounts (see the annotation that
            // follows).
            var preciocompra = runtimeEntityType.AddProperty(
                "Precio_compra",
                typeof(decimal?),
                propertyInfo: typeof(Activos).GetProperty("Precio_compra", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Activos).GetField("<Precio_compra>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: ValueGenerated.Never);
            // decimal(15, 6) keeps 6 fraction digits and 9 integer digits, so the maximum is
            // 999999999.999999. For example, 12.3456789 has one digit more after the point than
            // this column keeps.
            preciocompra.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            preciocompra.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable decimal bound by the string "Precio_nominal". The name string, not the
            // local variable, decides which property and backing field are found.
            var preciononinal = runtimeEntityType.AddProperty(
                "Precio_nominal",
                typeof(decimal?),
                propertyInfo: typeof(Activos).GetProperty("Precio_nominal", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Activos).GetField("<Precio_nominal>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: ValueGenerated.Never);
            // Same decimal(15, 6) precision as Precio_compra, so the two values keep the same
            // number of fraction digits.
            preciononinal.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            preciononinal.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable string of at most 6 characters, paired by name with Num_doc.
            var seriedoc = runtimeEntityType.AddProperty(
                "Serie_doc",
                typeof(string),
                propertyInfo: typeof(Activos).GetProperty("Serie_doc", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Activos).GetField("<Serie_doc>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: ValueGenerated.Never,
                maxLength: 6);
            seriedoc.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The only string property without maxLength. EF therefore treats it as unbounded, and
            // the SQL Server provider maps such a string to a max-length column type by default.
            var tags = runtimeEntityType.AddProperty(
                "Tags",
                typeof(string),
                propertyInfo: typeof(Activos).GetProperty("Tags", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Activos).GetField("<Tags>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: ValueGenerated.Never);
            tags.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable decimal for a rate, mapped to the narrower column type set in the
            // annotation that follows.
            var tasaactual = runtimeEntityType.AddProperty(
                "Tasa_actual",
                typeof(decimal?),
                propertyInfo: typeof(Activos).GetProperty("Tasa_actual", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Activos).GetField("<Tasa_actual>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: ValueGenerated.Never);
            // decimal(5, 2) leaves 3 integer digits, so the range is -999.99 through 999.99. A
            // value of 1000 or more does not fit, and 3.755 has more fraction digits than the
            // column keeps.
            tasaactual.AddAnnotation("Relational:ColumnType", "decimal(5, 2)");
            tasaactual.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable decimal(5, 2), the same range as Tasa_actual. Nothing in the metadata
            // requires it to be greater than or equal to Tasa_minima.
            var tasamaxima = runtimeEntityType.AddProperty(
                "Tasa_maxima",
                typeof(decimal?),
                propertyInfo: typeof(Activos).GetProperty("Tasa_maxima", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Activos).GetField("<Tasa_maxima>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: ValueGenerated.Never);
            tasamaxima.AddAnnotation("Relational:ColumnType", "decimal(5, 2)");
            tasamaxima.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable decimal(5, 2), the same limits as Tasa_actual and Tasa_maxima.
            var tasaminima = runtimeEntityType.AddProperty(
                "Tasa_minima",
                typeof(decimal?),
                propertyInfo: typeof(Activos).GetProperty("Tasa_minima", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Activos).GetField("<Tasa_minima>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: ValueGenerated.Never);
            tasaminima.AddAnnotation("Relational:ColumnType", "decimal(5, 2)");
            tasaminima.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable byte with no index; the metadata limits it only to the 0 through 255 range
            // of byte.
            var tipoactivo = runtimeEntityType.AddProperty(
                "Tipo_activo",
                typeof(byte?),
                propertyInfo: typeof(Activos).GetProperty("Tipo_activo", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Activos).GetField("<Tipo_activo>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: ValueGenerated.Never);
            tipoactivo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable byte, mapped the same way as Tipo_activo.
            var tipoactivoinmobiliario = runtimeEntityType.AddProperty(
                "Tipo_activo_inmobiliario",
                typeof(byte?),
                propertyInfo: typeof(Activos).GetProperty("Tipo_activo_inmobiliario", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Activos).GetField("<Tipo_activo_inmobiliario>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: ValueGenerated.Never);
            tipoactivoinmobiliario.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable byte, mapped the same way as the other Tipo_ fields.
            var tipoactivomobiliario = runtimeEntityType.AddProperty(
                "Tipo_activo_mobiliario",
                typeof(byte?),
                propertyInfo: typeof(Activos).GetProperty("Tipo_activo_mobiliario", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Activos).GetField("<Tipo_activo_mobiliario>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: ValueGenerated.Never);
            tipoactivomobiliario.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable byte with no column-type annotation or index.
            var tipoamortizacion = runtimeEntityType.AddProperty(
                "Tipo_amortizacion",
                typeof(byte?),
                propertyInfo: typeof(Activos).GetProperty("Tipo_amortizacion", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Activos).GetField("<Tipo_amortizacion>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: ValueGenerated.Never);
            tipoamortizacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable byte, the same mapping as the other Tipo_ fields.
            var tipocalculo = runtimeEntityType.AddProperty(
                "Tipo_calculo",
                typeof(byte?),
                propertyInfo: typeof(Activos).GetProperty("Tipo_calculo", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Activos).GetField("<Tipo_calculo>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: ValueGenerated.Never);
            tipocalculo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable byte; this is the last of the seven byte-typed Tipo_ fields.
            var tipocalculoamortmobiliario = runtimeEntityType.AddProperty(
                "Tipo_calculo_amort_mobiliario",
                typeof(byte?),
                propertyInfo: typeof(Activos).GetProperty("Tipo_calculo_amort_mobiliario", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Activos).GetField("<Tipo_calculo_amort_mobiliario>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: ValueGenerated.Never);
            tipocalculoamortmobiliario.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable decimal also mapped to decimal(5, 2), so it shares the range of -999.99
            // through 999.99 with the Tasa_ fields.
            var tir = runtimeEntityType.AddProperty(
                "Tir",
                typeof(decimal?),
                propertyInfo: typeof(Activos).GetProperty("Tir", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Activos).GetField("<Tir>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: ValueGenerated.Never);
            tir.AddAnnotation("Relational:ColumnType", "decimal(5, 2)");
            tir.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable byte, 0 through 255, like Horas_turno.
            var turnos = runtimeEntityType.AddProperty(
                "Turnos",
                typeof(byte?),
                propertyInfo: typeof(Activos).GetProperty("Turnos", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Activos).GetField("<Turnos>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: ValueGenerated.Never);
            turnos.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable string of up to 20 characters. As with Fecha_creacion, nothing here fills
            // it automatically, so the saving code must set it.
            var usuariocreacion = runtimeEntityType.AddProperty(
                "Usuario_creacion",
                typeof(string),
                propertyInfo: typeof(Activos).GetProperty("Usuario_creacion", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Activos).GetField("<Usuario_creacion>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: ValueGenerated.Never,
                maxLength: 20);
            usuariocreacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable 20-character string, not generated. It stays as the entity holds it unless
            // application code updates it on each save.
            var usuariomodificacion = runtimeEntityType.AddProperty(
                "Usuario_modificacion",
                typeof(string),
                propertyInfo: typeof(Activos).GetProperty("Usuario_modificacion", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Activos).GetField("<Usuario_modificacion>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: ValueGenerated.Never,
                maxLength: 20);
            usuariomodificacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable decimal(15, 2). The column type has a sign, so negative values are stored
            // like positive ones within the 13-integer-digit limit.
            var valorbeneficioperdida = runtimeEntityType.AddProperty(
                "Valor_beneficio_perdida",
                typeof(decimal?),
                propertyInfo: typeof(Activos).GetProperty("Valor_beneficio_perdida", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Activos).GetField("<Valor_beneficio_perdida>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: ValueGenerated.Never);
            valorbeneficioperdida.AddAnnotation("Relational:ColumnType", "decimal(15, 2)");
            valorbeneficioperdida.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable decimal(15, 2) amount with no index.
            var valorcompra = runtimeEntityType.AddProperty(
                "Valor_compra",
                typeof(decimal?),
                propertyInfo: typeof(Activos).GetProperty("Valor_compra", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Activos).GetField("<Valor_compra>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: ValueGenerated.Never);
            valorcompra.AddAnnotation("Relational:ColumnType", "decimal(15, 2)");
            valorcompra.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable decimal(15, 2), bound by its exact name including the digits.
            var valorcta1111 = runtimeEntityType.AddProperty(
                "Valor_cta_1111",
                typeof(decimal?),
                propertyInfo: typeof(Activos).GetProperty("Valor_cta_1111", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Activos).GetField("<Valor_cta_1111>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: ValueGenerated.Never);
            valorcta1111.AddAnnotation("Relational:ColumnType", "decimal(15, 2)");
            valorcta1111.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable decimal(15, 2). Unlike Precio_nominal, which keeps 6 decimals, this amount
            // keeps only 2.
            var valornominal = runtimeEntityType.AddProperty(
                "Valor_nominal",
                typeof(decimal?),
                propertyInfo: typeof(Activos).GetProperty("Valor_nominal", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Activos).GetField("<Valor_nominal>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: ValueGenerated.Never);
            valornominal.AddAnnotation("Relational:ColumnType", "decimal(15, 2)");
            valornominal.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable decimal(15, 2), mapped like the other Valor_ amounts.
            var valorregularizado = runtimeEntityType.AddProperty(
                "Valor_regularizado",
                typeof(decimal?),
                propertyInfo: typeof(Activos).GetProperty("Valor_regularizado", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Activos).GetField("<Valor_regularizado>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: ValueGenerated.Never);
            valorregularizado.AddAnnotation("Relational:ColumnType", "decimal(15, 2)");
            valorregularizado.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable decimal(15, 2), the last of the Valor_ amounts.
            var valorventa = runtimeEntityType.AddProperty(
                "Valor_venta",
                typeof(decimal?),
                propertyInfo: typeof(Activos).GetProperty("Valor_venta", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Activos).GetField("<Valor_venta>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: ValueGenerated.Never);
            valorventa.AddAnnotation("Relational:ColumnType", "decimal(15, 2)");
            valorventa.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable int with no index or column-type annotation.
            var vidautil = runtimeEntityType.AddProperty(
                "Vida_util",
                typeof(int?),
                propertyInfo: typeof(Activos).GetProperty("Vida_util", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Activos).GetField("<Vida_util>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: ValueGenerated.Never);
            vidautil.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // This property name starts in lower case. GetProperty and GetField are called without
            // BindingFlags.IgnoreCase, so the name must match the Activos member exactly;
            // otherwise the lookups return null.
            var porcentajesubvencion = runtimeEntityType.AddProperty(
                "porcentaje_subvencion",
                typeof(decimal?),
                propertyInfo: typeof(Activos).GetProperty("porcentaje_subvencion", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Activos).GetField("<porcentaje_subvencion>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: ValueGenerated.Never);
            // decimal(7, 4) keeps 4 fraction digits and 3 integer digits, so the maximum is
            // 999.9999. For example, 12.3456 fits exactly, while 1000 does not fit.
            porcentajesubvencion.AddAnnotation("Relational:ColumnType", "decimal(7, 4)");
            porcentajesubvencion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The key is created from the single codigo property, then set as primary. AddKey must
            // come first because SetPrimaryKey takes an existing key of this entity type. The
            // change tracker compares string keys in code, so two Codigo values that differ only
            // in case are distinct entities to EF. Whether the database also treats them as
            // different depends on its collation.
            var key = runtimeEntityType.AddKey(
                new[] { codigo });
            runtimeEntityType.SetPrimaryKey(key);

            // The first of 14 indexes, built with AddIndex and given no name and no unique flag.
            // They describe lookup paths in the metadata and impose no uniqueness rule, so
            // duplicate Cuenta_activo values are allowed.
            var index = runtimeEntityType.AddIndex(
                new[] { cuentaactivo });

            // Single-column index on Cuenta_amort_acumulada.
            var index0 = runtimeEntityType.AddIndex(
                new[] { cuentaamortacumulada });

            // Single-column index on Cuenta_dotacion_amort.
            var index1 = runtimeEntityType.AddIndex(
                new[] { cuentadotacionamort });

            // Single-column index on Entidad_ordenante_subvencion.
            var index2 = runtimeEntityType.AddIndex(
                new[] { entidadordenantesubvencion });

            // Single-column index on Fk_cc_comisiones.
            var index3 = runtimeEntityType.AddIndex(
                new[] { fkcccomisiones });

            // Single-column index on Fk_cc_cupon_corrido.
            var index4 = runtimeEntityType.AddIndex(
                new[] { fkcccuponcorrido });

            // Single-column index on Fk_centro, an int? column; the indexes that follow cover the
            // remaining Fk_ columns except Fk_activo_relacionado.
            var index5 = runtimeEntityType.AddIndex(
                new[] { fkcentro });

            // Single-column index on the short-typed Fk_divisa_origen.
            var index6 = runtimeEntityType.AddIndex(
                new[] { fkdivisaorigen });

            // Single-column index on Fk_empresa.
            var index7 = runtimeEntityType.AddIndex(
                new[] { fkempresa });

            // Single-column index on Fk_familia.
            var index8 = runtimeEntityType.AddIndex(
                new[] { fkfamilia });

            // Single-column index on Fk_persona.
            var index9 = runtimeEntityType.AddIndex(
                new[] { fkpersona });

            // Single-column index on Fk_persona_gestor_activo.
            var index10 = runtimeEntityType.AddIndex(
                new[] { fkpersonagestoractivo });

            // Single-column index on Id_activo_destino_subvencion.
            var index11 = runtimeEntityType.AddIndex(
                new[] { idactivodestinosubvencion });

            // The only composite index, with column order Fk_serie_libro then Fk_numero_libro. A
            // search on Fk_serie_libro alone, or on both columns, can use its leading part. A
            // search on Fk_numero_libro alone cannot, so swapping the array order would change
            // which queries it serves.
            var index12 = runtimeEntityType.AddIndex(
                new[] { fkserielibro, fknumerolibro });

            // Returns the entity type after all 65 properties, the primary key and the 14 indexes
            // have been added. The object is the same one registered on the model passed in.
            return runtimeEntityType;
        }
    }
}
