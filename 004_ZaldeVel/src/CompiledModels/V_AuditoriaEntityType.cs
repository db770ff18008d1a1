#pragma warning disable 219, 612, 618
#nullable disable

namespace ZaldeVel.CompiledModels
{
    /// <summary>
    /// The attribute marks this type as part of Entity Framework's internal surface, so it is not
    /// meant to be called as ordinary application API.
    /// </summary>
    [Microsoft.EntityFrameworkCore.Infrastructure.EntityFrameworkInternal]
    public class V_AuditoriaEntityType
    {
        /// <summary>
        /// Passing a baseEntityType makes V_Auditoria a derived type in an inheritance hierarchy;
        /// with the default null it is a root type.
        /// </summary>
        public static Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType Create(Microsoft.EntityFrameworkCore.Metadata.RuntimeModel model, Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType baseEntityType = null)
        {
            // propertyCount and keyCount size the metadata up front and must match what follows:
            // fourteen AddProperty calls and no AddKey call. A key count of zero makes this a
            // keyless entity type, which EF Core can query but never tracks or saves.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.V_Auditoria",
                typeof(global::ZaldeVel.DataModels.V_Auditoria),
                baseEntityType,
                propertyCount: 14,
                keyCount: 0);

            // Each property is found by its public instance property and by its auto-property
            // backing field, both looked up only on V_Auditoria itself (DeclaredOnly). If the
            // property ever gains a hand-written body, the "<Name>k__BackingField" lookup returns
            // null and the field binding is lost. maxLength 22 records the column width for
            // validation and type mapping.
            var articulo = runtimeEntityType.AddProperty(
                "Articulo",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_Auditoria).GetProperty("Articulo", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_Auditoria).GetField("<Articulo>k__BackingField", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.DeclaredOnly),
                maxLength: 22,
                nullable: true);
            // None means SQL Server generates no value for this column. Every property except Id
            // carries this same annotation.
            articulo.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Descripcion allows up to 500 characters, the widest bounded string in this view.
            var descripcion = runtimeEntityType.AddProperty(
                "Descripcion",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_Auditoria).GetProperty("Descripcion", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_Auditoria).GetField("<Descripcion>k__BackingField", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.DeclaredOnly),
                maxLength: 500,
                nullable: true);
            descripcion.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Fecha_hora is a nullable DateTime, so a NULL column reads as null rather than
            // DateTime.MinValue.
            var fecha_hora = runtimeEntityType.AddProperty(
                "Fecha_hora",
                typeof(global::System.DateTime?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_Auditoria).GetProperty("Fecha_hora", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_Auditoria).GetField("<Fecha_hora>k__BackingField", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true);
            // Pins the store type to SQL Server datetime instead of the default datetime2. This
            // keeps the precision and range the view actually returns.
            fecha_hora.AddAnnotation("Relational:ColumnType", "datetime");
            fecha_hora.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Id is the only non-nullable property here, because it passes no nullable argument.
            // ValueGenerated.OnAdd plus sentinel 0L means an Id of 0 counts as "not yet set".
            // Since the type has no key and cannot be saved, this only describes the underlying
            // column.
            var id = runtimeEntityType.AddProperty(
                "Id",
                typeof(long),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_Auditoria).GetProperty("Id", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_Auditoria).GetField("<Id>k__BackingField", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.DeclaredOnly),
                valueGenerated: Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.OnAdd,
                sentinel: 0L);
            // IdentityColumn mirrors the SQL Server IDENTITY column behind this value. It
            // contrasts with the None strategy on every other column.
            id.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.IdentityColumn);

            // Numero is a nullable long, so missing numbers come back as null rather than 0.
            var numero = runtimeEntityType.AddProperty(
                "Numero",
                typeof(long?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_Auditoria).GetProperty("Numero", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_Auditoria).GetField("<Numero>k__BackingField", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true);
            numero.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // No maxLength is given, so no length limit is recorded for Observaciones. The
            // provider's default unbounded string mapping applies.
            var observaciones = runtimeEntityType.AddProperty(
                "Observaciones",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_Auditoria).GetProperty("Observaciones", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_Auditoria).GetField("<Observaciones>k__BackingField", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true);
            observaciones.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Persona is limited to 15 characters.
            var persona = runtimeEntityType.AddProperty(
                "Persona",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_Auditoria).GetProperty("Persona", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_Auditoria).GetField("<Persona>k__BackingField", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.DeclaredOnly),
                maxLength: 15,
                nullable: true);
            persona.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Programa and Usuario share the same 50-character limit.
            var programa = runtimeEntityType.AddProperty(
                "Programa",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_Auditoria).GetProperty("Programa", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_Auditoria).GetField("<Programa>k__BackingField", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.DeclaredOnly),
                maxLength: 50,
                nullable: true);
            programa.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Serie holds at most 10 characters. SerieTipoDoc below is narrower, at 4.
            var serie = runtimeEntityType.AddProperty(
                "Serie",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_Auditoria).GetProperty("Serie", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_Auditoria).GetField("<Serie>k__BackingField", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.DeclaredOnly),
                maxLength: 10,
                nullable: true);
            serie.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Properties are added in alphabetical order by name; this SerieTipoDoc entry falls
            // between Serie and Tipo_accion.
            var serieTipoDoc = runtimeEntityType.AddProperty(
                "SerieTipoDoc",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_Auditoria).GetProperty("SerieTipoDoc", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_Auditoria).GetField("<SerieTipoDoc>k__BackingField", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.DeclaredOnly),
                maxLength: 4,
                nullable: true);
            serieTipoDoc.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Tipo_accion is a nullable byte, so it holds values from 0 to 255 or null. On SQL
            // Server a byte maps to tinyint.
            var tipo_accion = runtimeEntityType.AddProperty(
                "Tipo_accion",
                typeof(byte?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_Auditoria).GetProperty("Tipo_accion", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_Auditoria).GetField("<Tipo_accion>k__BackingField", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true);
            tipo_accion.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Tipo_objeto allows up to 100 characters.
            var tipo_objeto = runtimeEntityType.AddProperty(
                "Tipo_objeto",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_Auditoria).GetProperty("Tipo_objeto", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_Auditoria).GetField("<Tipo_objeto>k__BackingField", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.DeclaredOnly),
                maxLength: 100,
                nullable: true);
            tipo_objeto.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Tipo_proceso uses the same nullable byte shape as Tipo_accion, so its range is also
            // 0 to 255 or null.
            var tipo_proceso = runtimeEntityType.AddProperty(
                "Tipo_proceso",
                typeof(byte?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_Auditoria).GetProperty("Tipo_proceso", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_Auditoria).GetField("<Tipo_proceso>k__BackingField", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true);
            tipo_proceso.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Usuario is the fourteenth and last property, which completes the count declared in
            // AddEntityType.
            var usuario = runtimeEntityType.AddProperty(
                "Usuario",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_Auditoria).GetProperty("Usuario", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_Auditoria).GetField("<Usuario>k__BackingField", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.DeclaredOnly),
                maxLength: 50,
                nullable: true);
            usuario.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // The returned entity type still lacks its relational annotations; CreateAnnotations
            // must be run on it before the model can map it to a view.
            return runtimeEntityType;
        }

        /// <summary>
        /// Kept separate from Create so that property metadata and relational mapping are attached
        /// in two steps. Each entry is added once; adding the same annotation name twice to one
        /// entity type is not expected here.
        /// </summary>
        public static void CreateAnnotations(Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType runtimeEntityType)
        {
            // The null entries for function, schema, SQL query and table state explicitly that
            // V_Auditoria is not mapped to any of those sources. EF Core therefore has no table to
            // write to and no custom SQL to run.
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            // A null TableName is what separates this view-only mapping from a table mapping.
            runtimeEntityType.AddAnnotation("Relational:TableName", null);
            // With no view definition SQL, the view must already exist in the database; only its
            // name is known to the model.
            runtimeEntityType.AddAnnotation("Relational:ViewDefinitionSql", null);
            // Queries for V_Auditoria read from the database object named V_Auditoria, which has
            // the same name as the class.
            runtimeEntityType.AddAnnotation("Relational:ViewName", "V_Auditoria");
            // A null ViewSchema leaves the view in the connection's default schema rather than a
            // named one.
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
