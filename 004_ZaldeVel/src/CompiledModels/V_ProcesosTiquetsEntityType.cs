/*
 * Builds Entity Framework Core runtime metadata for V_ProcesosTiquets, a keyless entity mapped to
 * the SQL Server view of the same name. Create registers the entity type on the supplied
 * RuntimeModel with 29 scalar properties and no keys, foreign keys or indexes. Each property is
 * tied to its public property and its auto-property backing field, and carries column facts:
 * nullability, maximum length, Unicode, explicit column type and value generation.
 * CreateAnnotations then takes the RuntimeEntityType that Create returned and adds the relational
 * mapping to the view, so Create must run first. The only shared state is the model and the entity
 * type object passed between the two methods.
 */
using System;
using System.Reflection;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.ChangeTracking;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Internal;
using Microsoft.EntityFrameworkCore.Storage;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using ZaldeVel.DataModels;

#pragma warning disable 219, 612, 618
#nullable disable

namespace ZaldeVel.CompiledModels
{
    /// <summary>
    /// Static factory for one entity type's metadata. The attribute marks it as an Entity Framework
    /// internal API, so it is meant to be reached through the runtime model setup rather than
    /// called from application code.
    /// </summary>
    [EntityFrameworkInternal]
    public class V_ProcesosTiquetsEntityType
    {
        /// <summary>
        /// Returns the new RuntimeEntityType with all 29 properties attached but without its table
        /// or view mapping, which CreateAnnotations adds afterwards. When baseEntityType is null
        /// the type has no inheritance parent. Each property is added with the same pattern: a
        /// name, a CLR type, reflection handles for the property and its backing field, and
        /// per-column facts; the local it returns is used only to add annotations.
        /// </summary>
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            // keyCount 0 makes this a keyless entity type. EF treats keyless types as query-only
            // results and never tracks their instances, so rows from the view are read but not
            // saved through SaveChanges. propertyCount matches the 29 AddProperty calls below;
            // keep it in step when a property is added or removed.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.V_ProcesosTiquets",
                typeof(V_ProcesosTiquets),
                baseEntityType,
                propertyCount: 29,
                foreignKeyCount: 0,
                unnamedIndexCount: 0,
                keyCount: 0);

            // DeclaredOnly restricts both reflection lookups to members declared on
            // V_ProcesosTiquets itself, ignoring any inherited ones. The field name follows the C#
            // naming for an auto-property's backing field; if the property is rewritten with its
            // own field, GetField returns null. PreferField makes EF read and write the field
            // directly when materializing rows, bypassing any setter logic. maxLength 100 with
            // Unicode left at its default maps to nvarchar(100).
            var descDepartamento = runtimeEntityType.AddProperty(
                "DescDepartamento",
                typeof(string),
                propertyInfo: typeof(V_ProcesosTiquets).GetProperty("DescDepartamento", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_ProcesosTiquets).GetField("<DescDepartamento>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                sentinel: null,
                nullable: true,
                concurrencyToken: false,
                afterSaveBehavior: PropertySaveBehavior.Save,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                maxLength: 100);
            // None means SQL Server supplies no identity or sequence value for this column. The
            // same annotation is repeated on every property in this method.
            descDepartamento.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable string column, nvarchar(50).
            var descTipoIncidencia = runtimeEntityType.AddProperty(
                "DescTipoIncidencia",
                typeof(string),
                propertyInfo: typeof(V_ProcesosTiquets).GetProperty("DescTipoIncidencia", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_ProcesosTiquets).GetField("<DescTipoIncidencia>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                sentinel: null,
                nullable: true,
                concurrencyToken: false,
                afterSaveBehavior: PropertySaveBehavior.Save,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                maxLength: 50);
            descTipoIncidencia.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // One of only two properties declared non-nullable, so a NULL in this view column
            // cannot be mapped to this property. unicode false together with maxLength 13 maps it
            // to varchar(13) instead of nvarchar.
            var desc_prioridad = runtimeEntityType.AddProperty(
                "Desc_prioridad",
                typeof(string),
                propertyInfo: typeof(V_ProcesosTiquets).GetProperty("Desc_prioridad", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_ProcesosTiquets).GetField("<Desc_prioridad>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                sentinel: null,
                nullable: false,
                concurrencyToken: false,
                afterSaveBehavior: PropertySaveBehavior.Save,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                maxLength: 13,
                unicode: false);
            desc_prioridad.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable nvarchar(200) column.
            var desc_proyecto = runtimeEntityType.AddProperty(
                "Desc_proyecto",
                typeof(string),
                propertyInfo: typeof(V_ProcesosTiquets).GetProperty("Desc_proyecto", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_ProcesosTiquets).GetField("<Desc_proyecto>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                sentinel: null,
                nullable: true,
                concurrencyToken: false,
                afterSaveBehavior: PropertySaveBehavior.Save,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                maxLength: 200);
            desc_proyecto.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable nvarchar(200), the same shape as Desc_proyecto.
            var descripcion = runtimeEntityType.AddProperty(
                "Descripcion",
                typeof(string),
                propertyInfo: typeof(V_ProcesosTiquets).GetProperty("Descripcion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_ProcesosTiquets).GetField("<Descripcion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                sentinel: null,
                nullable: true,
                concurrencyToken: false,
                afterSaveBehavior: PropertySaveBehavior.Save,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                maxLength: 200);
            descripcion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // byte? maps to SQL Server tinyint, which holds 0 to 255; null stands for a missing
            // value. Numeric columns take no maxLength.
            var estado = runtimeEntityType.AddProperty(
                "Estado",
                typeof(byte?),
                propertyInfo: typeof(V_ProcesosTiquets).GetProperty("Estado", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_ProcesosTiquets).GetField("<Estado>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                sentinel: null,
                nullable: true,
                concurrencyToken: false,
                afterSaveBehavior: PropertySaveBehavior.Save,
                beforeSaveBehavior: PropertySaveBehavior.Save);
            estado.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // First of five nullable DateTime columns. Each one receives an explicit column type
            // just below.
            var fecha_completado = runtimeEntityType.AddProperty(
                "Fecha_completado",
                typeof(DateTime?),
                propertyInfo: typeof(V_ProcesosTiquets).GetProperty("Fecha_completado", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_ProcesosTiquets).GetField("<Fecha_completado>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                sentinel: null,
                nullable: true,
                concurrencyToken: false,
                afterSaveBehavior: PropertySaveBehavior.Save,
                beforeSaveBehavior: PropertySaveBehavior.Save);
            // Forces SQL Server datetime instead of EF's default datetime2. datetime rounds to
            // about 1/300 of a second and covers a narrower date range, so values read from the
            // view carry that coarser precision.
            fecha_completado.AddAnnotation("Relational:ColumnType", "datetime");
            fecha_completado.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var fecha_creacion = runtimeEntityType.AddProperty(
                "Fecha_creacion",
                typeof(DateTime?),
                propertyInfo: typeof(V_ProcesosTiquets).GetProperty("Fecha_creacion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_ProcesosTiquets).GetField("<Fecha_creacion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                sentinel: null,
                nullable: true,
                concurrencyToken: false,
                afterSaveBehavior: PropertySaveBehavior.Save,
                beforeSaveBehavior: PropertySaveBehavior.Save);
            // Same datetime mapping as Fecha_completado.
            fecha_creacion.AddAnnotation("Relational:ColumnType", "datetime");
            fecha_creacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable DateTime; EF reads it through its backing field like every other property
            // here.
            var fecha_modificacion = runtimeEntityType.AddProperty(
                "Fecha_modificacion",
                typeof(DateTime?),
                propertyInfo: typeof(V_ProcesosTiquets).GetProperty("Fecha_modificacion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_ProcesosTiquets).GetField("<Fecha_modificacion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                sentinel: null,
                nullable: true,
                concurrencyToken: false,
                afterSaveBehavior: PropertySaveBehavior.Save,
                beforeSaveBehavior: PropertySaveBehavior.Save);
            // Same datetime mapping as the other date columns.
            fecha_modificacion.AddAnnotation("Relational:ColumnType", "datetime");
            fecha_modificacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable DateTime column.
            var fecha_propuesta = runtimeEntityType.AddProperty(
                "Fecha_propuesta",
                typeof(DateTime?),
                propertyInfo: typeof(V_ProcesosTiquets).GetProperty("Fecha_propuesta", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_ProcesosTiquets).GetField("<Fecha_propuesta>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                sentinel: null,
                nullable: true,
                concurrencyToken: false,
                afterSaveBehavior: PropertySaveBehavior.Save,
                beforeSaveBehavior: PropertySaveBehavior.Save);
            // Same datetime mapping as the other date columns.
            fecha_propuesta.AddAnnotation("Relational:ColumnType", "datetime");
            fecha_propuesta.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Last of the five DateTime columns.
            var fecha_vencimiento = runtimeEntityType.AddProperty(
                "Fecha_vencimiento",
                typeof(DateTime?),
                propertyInfo: typeof(V_ProcesosTiquets).GetProperty("Fecha_vencimiento", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_ProcesosTiquets).GetField("<Fecha_vencimiento>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                sentinel: null,
                nullable: true,
                concurrencyToken: false,
                afterSaveBehavior: PropertySaveBehavior.Save,
                beforeSaveBehavior: PropertySaveBehavior.Save);
            // Same datetime mapping as the other date columns.
            fecha_vencimiento.AddAnnotation("Relational:ColumnType", "datetime");
            fecha_vencimiento.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Although named like foreign keys, the Fk_ properties are plain scalar columns:
            // foreignKeyCount is 0 and no navigation is defined, so EF loads no related entity
            // from them. int? maps to a nullable int.
            var fk_contacto = runtimeEntityType.AddProperty(
                "Fk_contacto",
                typeof(int?),
                propertyInfo: typeof(V_ProcesosTiquets).GetProperty("Fk_contacto", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_ProcesosTiquets).GetField("<Fk_contacto>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                sentinel: null,
                nullable: true,
                concurrencyToken: false,
                afterSaveBehavior: PropertySaveBehavior.Save,
                beforeSaveBehavior: PropertySaveBehavior.Save);
            fk_contacto.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // String identifier column of at most 10 characters, nvarchar(10).
            var fk_departamento = runtimeEntityType.AddProperty(
                "Fk_departamento",
                typeof(string),
                propertyInfo: typeof(V_ProcesosTiquets).GetProperty("Fk_departamento", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_ProcesosTiquets).GetField("<Fk_departamento>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                sentinel: null,
                nullable: true,
                concurrencyToken: false,
                afterSaveBehavior: PropertySaveBehavior.Save,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                maxLength: 10);
            fk_departamento.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // nvarchar(15), nullable.
            var fk_persona = runtimeEntityType.AddProperty(
                "Fk_persona",
                typeof(string),
                propertyInfo: typeof(V_ProcesosTiquets).GetProperty("Fk_persona", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_ProcesosTiquets).GetField("<Fk_persona>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                sentinel: null,
                nullable: true,
                concurrencyToken: false,
                afterSaveBehavior: PropertySaveBehavior.Save,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                maxLength: 15);
            fk_persona.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // nvarchar(20), nullable.
            var fk_proyecto = runtimeEntityType.AddProperty(
                "Fk_proyecto",
                typeof(string),
                propertyInfo: typeof(V_ProcesosTiquets).GetProperty("Fk_proyecto", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_ProcesosTiquets).GetField("<Fk_proyecto>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                sentinel: null,
                nullable: true,
                concurrencyToken: false,
                afterSaveBehavior: PropertySaveBehavior.Save,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                maxLength: 20);
            fk_proyecto.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // nvarchar(4), the shortest string column in this type.
            var fk_tipo_incidencia = runtimeEntityType.AddProperty(
                "Fk_tipo_incidencia",
                typeof(string),
                propertyInfo: typeof(V_ProcesosTiquets).GetProperty("Fk_tipo_incidencia", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_ProcesosTiquets).GetField("<Fk_tipo_incidencia>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                sentinel: null,
                nullable: true,
                concurrencyToken: false,
                afterSaveBehavior: PropertySaveBehavior.Save,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                maxLength: 4);
            fk_tipo_incidencia.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable int column, mapped the same way as Fk_contacto.
            var fk_user = runtimeEntityType.AddProperty(
                "Fk_user",
                typeof(int?),
                propertyInfo: typeof(V_ProcesosTiquets).GetProperty("Fk_user", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_ProcesosTiquets).GetField("<Fk_user>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                sentinel: null,
                nullable: true,
                concurrencyToken: false,
                afterSaveBehavior: PropertySaveBehavior.Save,
                beforeSaveBehavior: PropertySaveBehavior.Save);
            fk_user.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable decimal. Its exact SQL precision and scale come from the column type
            // annotation below, not from AddProperty.
            var horas_previstas = runtimeEntityType.AddProperty(
                "Horas_previstas",
                typeof(decimal?),
                propertyInfo: typeof(V_ProcesosTiquets).GetProperty("Horas_previstas", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_ProcesosTiquets).GetField("<Horas_previstas>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                sentinel: null,
                nullable: true,
                concurrencyToken: false,
                afterSaveBehavior: PropertySaveBehavior.Save,
                beforeSaveBehavior: PropertySaveBehavior.Save);
            // decimal(10, 2) allows ten digits in total, two of them after the point. The largest
            // magnitude is therefore 99999999.99, and a stored 12.5 is read back as 12.50.
            horas_previstas.AddAnnotation("Relational:ColumnType", "decimal(10, 2)");
            horas_previstas.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // nvarchar(200), nullable.
            var nombreContacto = runtimeEntityType.AddProperty(
                "NombreContacto",
                typeof(string),
                propertyInfo: typeof(V_ProcesosTiquets).GetProperty("NombreContacto", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_ProcesosTiquets).GetField("<NombreContacto>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                sentinel: null,
                nullable: true,
                concurrencyToken: false,
                afterSaveBehavior: PropertySaveBehavior.Save,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                maxLength: 200);
            nombreContacto.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // nvarchar(403), nullable; the length is used exactly as declared.
            var nombre_persona = runtimeEntityType.AddProperty(
                "Nombre_persona",
                typeof(string),
                propertyInfo: typeof(V_ProcesosTiquets).GetProperty("Nombre_persona", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_ProcesosTiquets).GetField("<Nombre_persona>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                sentinel: null,
                nullable: true,
                concurrencyToken: false,
                afterSaveBehavior: PropertySaveBehavior.Save,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                maxLength: 403);
            nombre_persona.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // No maxLength is given, so this string maps to nvarchar(max).
            var notas = runtimeEntityType.AddProperty(
                "Notas",
                typeof(string),
                propertyInfo: typeof(V_ProcesosTiquets).GetProperty("Notas", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_ProcesosTiquets).GetField("<Notas>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                sentinel: null,
                nullable: true,
                concurrencyToken: false,
                afterSaveBehavior: PropertySaveBehavior.Save,
                beforeSaveBehavior: PropertySaveBehavior.Save);
            notas.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The only non-nullable value-type property. sentinel 0L is the value EF treats as
            // unset for a long; the nullable properties use null in that role. Because the entity
            // has no key, Numero is not used to identify rows even though it can never be null.
            var numero = runtimeEntityType.AddProperty(
                "Numero",
                typeof(long),
                propertyInfo: typeof(V_ProcesosTiquets).GetProperty("Numero", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_ProcesosTiquets).GetField("<Numero>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                sentinel: 0L,
                nullable: false,
                concurrencyToken: false,
                afterSaveBehavior: PropertySaveBehavior.Save,
                beforeSaveBehavior: PropertySaveBehavior.Save);
            // None here means Numero is not an identity column, so EF does not expect the database
            // to generate it.
            numero.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // tinyint column, nullable, range 0 to 255, mapped like Estado.
            var prioridad_proceso = runtimeEntityType.AddProperty(
                "Prioridad_proceso",
                typeof(byte?),
                propertyInfo: typeof(V_ProcesosTiquets).GetProperty("Prioridad_proceso", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_ProcesosTiquets).GetField("<Prioridad_proceso>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                sentinel: null,
                nullable: true,
                concurrencyToken: false,
                afterSaveBehavior: PropertySaveBehavior.Save,
                beforeSaveBehavior: PropertySaveBehavior.Save);
            prioridad_proceso.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // nvarchar(40), nullable.
            var referencia_1 = runtimeEntityType.AddProperty(
                "Referencia_1",
                typeof(string),
                propertyInfo: typeof(V_ProcesosTiquets).GetProperty("Referencia_1", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_ProcesosTiquets).GetField("<Referencia_1>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                sentinel: null,
                nullable: true,
                concurrencyToken: false,
                afterSaveBehavior: PropertySaveBehavior.Save,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                maxLength: 40);
            referencia_1.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // No maxLength, so this maps to nvarchar(max) like Notas.
            var tags = runtimeEntityType.AddProperty(
                "Tags",
                typeof(string),
                propertyInfo: typeof(V_ProcesosTiquets).GetProperty("Tags", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_ProcesosTiquets).GetField("<Tags>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                sentinel: null,
                nullable: true,
                concurrencyToken: false,
                afterSaveBehavior: PropertySaveBehavior.Save,
                beforeSaveBehavior: PropertySaveBehavior.Save);
            tags.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // First of three nvarchar(30) user-name columns with the same settings.
            var usuario = runtimeEntityType.AddProperty(
                "Usuario",
                typeof(string),
                propertyInfo: typeof(V_ProcesosTiquets).GetProperty("Usuario", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_ProcesosTiquets).GetField("<Usuario>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                sentinel: null,
                nullable: true,
                concurrencyToken: false,
                afterSaveBehavior: PropertySaveBehavior.Save,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                maxLength: 30);
            usuario.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // nvarchar(30), nullable.
            var usuario_creacion = runtimeEntityType.AddProperty(
                "Usuario_creacion",
                typeof(string),
                propertyInfo: typeof(V_ProcesosTiquets).GetProperty("Usuario_creacion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_ProcesosTiquets).GetField("<Usuario_creacion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                sentinel: null,
                nullable: true,
                concurrencyToken: false,
                afterSaveBehavior: PropertySaveBehavior.Save,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                maxLength: 30);
            usuario_creacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // nvarchar(30), nullable.
            var usuario_modificacion = runtimeEntityType.AddProperty(
                "Usuario_modificacion",
                typeof(string),
                propertyInfo: typeof(V_ProcesosTiquets).GetProperty("Usuario_modificacion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_ProcesosTiquets).GetField("<Usuario_modificacion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                sentinel: null,
                nullable: true,
                concurrencyToken: false,
                afterSaveBehavior: PropertySaveBehavior.Save,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                maxLength: 30);
            usuario_modificacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Last property added; with no maxLength it maps to nvarchar(max).
            var valoracion_responsable_it = runtimeEntityType.AddProperty(
                "Valoracion_responsable_it",
                typeof(string),
                propertyInfo: typeof(V_ProcesosTiquets).GetProperty("Valoracion_responsable_it", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_ProcesosTiquets).GetField("<Valoracion_responsable_it>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                sentinel: null,
                nullable: true,
                concurrencyToken: false,
                afterSaveBehavior: PropertySaveBehavior.Save,
                beforeSaveBehavior: PropertySaveBehavior.Save);
            valoracion_responsable_it.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The caller receives the entity type to hand to CreateAnnotations. The view mapping
            // is not set yet at this point.
            return runtimeEntityType;
        }

        /// <summary>
        /// Adds the relational annotations that decide where queries for this type read from. It
        /// assumes runtimeEntityType came from Create; it touches no properties and only records
        /// mapping annotations on the type.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            // Setting function, schema, SQL query and table name to null states explicitly that
            // this type is not a table-valued function, not a raw SQL query and not a table. The
            // view name below is therefore the only source EF queries.
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            runtimeEntityType.AddAnnotation("Relational:TableName", null);
            // No view definition SQL is stored, so this metadata only names the view and does not
            // define what it selects.
            runtimeEntityType.AddAnnotation("Relational:ViewDefinitionSql", null);
            // Queries for V_ProcesosTiquets select from the view V_ProcesosTiquets.
            runtimeEntityType.AddAnnotation("Relational:ViewName", "V_ProcesosTiquets");
            // A null view schema leaves the view name unqualified unless the model sets a default
            // schema, so the database resolves it against its own default schema.
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
