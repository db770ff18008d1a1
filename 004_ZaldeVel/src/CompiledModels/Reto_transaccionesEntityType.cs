#pragma warning disable 219, 612, 618
#nullable disable

namespace ZaldeVel.CompiledModels
{
    /// <summary>
    /// Marks the class as part of EF Core's internal surface, so application code that references
    /// it directly draws EF's internal-API analyzer warning.
    /// </summary>
    [global::Microsoft.EntityFrameworkCore.Infrastructure.EntityFrameworkInternal]
    public class Reto_transaccionesEntityType
    {
        /// <summary>
        /// Returns the entity it registers so the caller can pass it on to CreateAnnotations. A
        /// null baseEntityType, the default, registers Reto_transacciones as a root type with no
        /// inheritance parent.
        /// </summary>
        public static global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType Create(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeModel model, global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType baseEntityType = null)
        {
            // The counts pre-size the entity's metadata collections and must match what follows.
            // There are sixteen AddProperty calls and one AddKey, with no foreign keys, indexes or
            // skip navigations. Adding or removing a property means changing propertyCount to
            // match. sharedClrType false means this CLR type backs only this one entity.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Reto_transacciones",
                typeof(global::ZaldeVel.DataModels.Reto_transacciones),
                baseEntityType,
                sharedClrType: false,
                propertyCount: 16,
                foreignKeyCount: 0,
                unnamedIndexCount: 0,
                skipNavigationCount: 0,
                keyCount: 1,
                namedIndexCount: 0);

            // Id is filled on add: while it still equals the sentinel, EF treats it as unset and
            // lets value generation supply it, here backed by the database default declared below.
            // afterSaveBehavior Throw makes SaveChanges throw if a saved row's Id is changed.
            // PreferField makes EF read and write the compiler's auto-property backing field
            // directly, bypassing the setter. That field lookup by name resolves only while Id
            // stays an auto-property.
            var idProperty = runtimeEntityType.AddProperty(
                "Id",
                typeof(global::System.Guid),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Reto_transacciones).GetProperty("Id", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Reto_transacciones).GetField("<Id>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: false,
                concurrencyToken: false,
                valueGenerated: global::Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.OnAdd,
                beforeSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                afterSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Throw,
                sentinel: new global::System.Guid("00000000-0000-0000-0000-000000000000"));
            // Names the SQL Server default constraint that carries the column default, so schema
            // tooling can refer to it by this name.
            idProperty.AddAnnotation("Relational:DefaultConstraintName", "DF_Reto_transacciones_Id");
            // newid() runs on the server at insert, so the key value comes from the database
            // rather than from the client.
            idProperty.AddAnnotation("Relational:DefaultValueSql", "(newid())");
            // Strategy None means no identity column or sequence is used for this property; its
            // value comes from the default above instead.
            idProperty.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Every string property here is nullable and never generated, so a null in the object
            // is written as NULL. maxLength 30 records the column limit in the metadata, but this
            // code does not itself check the length.
            var Codigo_error = runtimeEntityType.AddProperty(
                "Codigo_error",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Reto_transacciones).GetProperty("Codigo_error", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Reto_transacciones).GetField("<Codigo_error>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true,
                concurrencyToken: false,
                valueGenerated: global::Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
                beforeSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                afterSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                maxLength: 30);
            Codigo_error.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Same pattern as Codigo_error, with a 20-character limit; Codigo_ropo_empresa below
            // mirrors it exactly.
            var Codigo_ropo_destino = runtimeEntityType.AddProperty(
                "Codigo_ropo_destino",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Reto_transacciones).GetProperty("Codigo_ropo_destino", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Reto_transacciones).GetField("<Codigo_ropo_destino>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true,
                concurrencyToken: false,
                valueGenerated: global::Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
                beforeSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                afterSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                maxLength: 20);
            Codigo_ropo_destino.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            var Codigo_ropo_empresa = runtimeEntityType.AddProperty(
                "Codigo_ropo_empresa",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Reto_transacciones).GetProperty("Codigo_ropo_empresa", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Reto_transacciones).GetField("<Codigo_ropo_empresa>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true,
                concurrencyToken: false,
                valueGenerated: global::Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
                beforeSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                afterSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                maxLength: 20);
            Codigo_ropo_empresa.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // No maxLength is given, so unlike the other strings this property carries no length
            // limit in the metadata. Documentos and Respuesta below are declared the same way.
            var Datos_enviados = runtimeEntityType.AddProperty(
                "Datos_enviados",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Reto_transacciones).GetProperty("Datos_enviados", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Reto_transacciones).GetField("<Datos_enviados>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true,
                concurrencyToken: false,
                valueGenerated: global::Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
                beforeSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                afterSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save);
            // Each property gets an explicit None strategy, so none of them is treated as an
            // identity column even if its type could be one.
            Datos_enviados.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            var Documentos = runtimeEntityType.AddProperty(
                "Documentos",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Reto_transacciones).GetProperty("Documentos", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Reto_transacciones).GetField("<Documentos>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true,
                concurrencyToken: false,
                valueGenerated: global::Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
                beforeSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                afterSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save);
            Documentos.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Estado is a non-nullable byte, so it holds 0 to 255. Its sentinel is 0, the byte
            // default, which an unassigned value also has. Because valueGenerated is Never, a 0 is
            // saved as written rather than being replaced.
            var Estado = runtimeEntityType.AddProperty(
                "Estado",
                typeof(byte),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Reto_transacciones).GetProperty("Estado", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Reto_transacciones).GetField("<Estado>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: false,
                concurrencyToken: false,
                valueGenerated: global::Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
                beforeSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                afterSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                sentinel: (byte)0);
            Estado.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Fecha_envio is required, and its sentinel is DateTime.MinValue (year 1), the value
            // of an unassigned DateTime. Since nothing generates this value, the object must set
            // it before saving.
            var Fecha_envio = runtimeEntityType.AddProperty(
                "Fecha_envio",
                typeof(global::System.DateTime),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Reto_transacciones).GetProperty("Fecha_envio", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Reto_transacciones).GetField("<Fecha_envio>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: false,
                concurrencyToken: false,
                valueGenerated: global::Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
                beforeSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                afterSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                sentinel: new global::System.DateTime(1, 1, 1, 0, 0, 0, 0, global::System.DateTimeKind.Unspecified));
            // SQL Server datetime has a narrower range than .NET DateTime, starting at 1753, and
            // rounds time to about 3 ms steps. A DateTime left at its year-1 default falls outside
            // that range and is rejected by the server when saved. Stored values can also come
            // back slightly different from what was written.
            Fecha_envio.AddAnnotation("Relational:ColumnType", "datetime");
            Fecha_envio.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Because the type is Nullable<DateTime>, null marks a missing value and no sentinel
            // is needed. The nullable: true flag must stay consistent with that CLR type.
            var Fecha_transaccion = runtimeEntityType.AddProperty(
                "Fecha_transaccion",
                typeof(global::System.Nullable<global::System.DateTime>),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Reto_transacciones).GetProperty("Fecha_transaccion", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Reto_transacciones).GetField("<Fecha_transaccion>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true,
                concurrencyToken: false,
                valueGenerated: global::Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
                beforeSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                afterSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save);
            // Uses the same datetime column type as Fecha_envio, so the same range and rounding
            // rules apply to any non-null value.
            Fecha_transaccion.AddAnnotation("Relational:ColumnType", "datetime");
            Fecha_transaccion.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // This is a nullable int with no sentinel; an unset value is null and is stored as
            // NULL.
            var Identificador_reto = runtimeEntityType.AddProperty(
                "Identificador_reto",
                typeof(global::System.Nullable<int>),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Reto_transacciones).GetProperty("Identificador_reto", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Reto_transacciones).GetField("<Identificador_reto>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true,
                concurrencyToken: false,
                valueGenerated: global::Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
                beforeSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                afterSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save);
            Identificador_reto.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Declares a 20-character limit; Nombre_destino below allows up to 200 characters.
            var Nif_destino = runtimeEntityType.AddProperty(
                "Nif_destino",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Reto_transacciones).GetProperty("Nif_destino", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Reto_transacciones).GetField("<Nif_destino>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true,
                concurrencyToken: false,
                valueGenerated: global::Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
                beforeSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                afterSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                maxLength: 20);
            Nif_destino.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            var Nombre_destino = runtimeEntityType.AddProperty(
                "Nombre_destino",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Reto_transacciones).GetProperty("Nombre_destino", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Reto_transacciones).GetField("<Nombre_destino>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true,
                concurrencyToken: false,
                valueGenerated: global::Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
                beforeSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                afterSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                maxLength: 200);
            Nombre_destino.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // maxLength 1000 is the largest declared limit on this entity.
            var Observaciones = runtimeEntityType.AddProperty(
                "Observaciones",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Reto_transacciones).GetProperty("Observaciones", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Reto_transacciones).GetField("<Observaciones>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true,
                concurrencyToken: false,
                valueGenerated: global::Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
                beforeSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                afterSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                maxLength: 1000);
            Observaciones.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // The metadata allows at most 2 characters for Operacion; a value such as "ABC" is
            // longer than the recorded limit.
            var Operacion = runtimeEntityType.AddProperty(
                "Operacion",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Reto_transacciones).GetProperty("Operacion", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Reto_transacciones).GetField("<Operacion>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true,
                concurrencyToken: false,
                valueGenerated: global::Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
                beforeSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                afterSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                maxLength: 2);
            Operacion.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Like Datos_enviados, this has no length limit in the metadata.
            var Respuesta = runtimeEntityType.AddProperty(
                "Respuesta",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Reto_transacciones).GetProperty("Respuesta", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Reto_transacciones).GetField("<Respuesta>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true,
                concurrencyToken: false,
                valueGenerated: global::Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
                beforeSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                afterSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save);
            Respuesta.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Declares a 30-character limit, the same as Codigo_error. It is the last of the
            // sixteen properties counted in propertyCount.
            var Usuario = runtimeEntityType.AddProperty(
                "Usuario",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Reto_transacciones).GetProperty("Usuario", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Reto_transacciones).GetField("<Usuario>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true,
                concurrencyToken: false,
                valueGenerated: global::Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
                beforeSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                afterSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                maxLength: 30);
            Usuario.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // A key must be registered on the entity before it can be made primary. This one is a
            // single-column key on Id alone, which matches keyCount 1.
            var key = runtimeEntityType.AddKey(
                new[] { idProperty });
            // Without this call the entity would have a key but no primary key. EF then could not
            // track instances by identity or target single rows in updates and deletes.
            runtimeEntityType.SetPrimaryKey(key);

            // The returned entity is the one CreateAnnotations expects to receive, so the table
            // mapping lands on the same metadata object.
            return runtimeEntityType;
        }

        /// <summary>
        /// Adds only table-level mapping annotations; it changes no properties or keys. It works on
        /// the entity passed in, normally the one returned by Create.
        /// </summary>
        public static void CreateAnnotations(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType runtimeEntityType)
        {
            // A null function, SQL query and view name mean the entity is not mapped to a database
            // function, a raw SQL query or a view. Reads and writes go only to the table named
            // below.
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            // A null schema leaves the table in the model's default schema, not a schema of its
            // own.
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            // The table name is set explicitly and matches the entity's CLR class name. Renaming
            // the class would not rename the table while this annotation stays as it is.
            runtimeEntityType.AddAnnotation("Relational:TableName", "Reto_transacciones");
            // Together with the null ViewSchema on the next line, this records that there is no
            // view mapping. Queries read from the table set above rather than from a view.
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
