/*
 * Builds Entity Framework Core runtime metadata for the buzon_documento entity class: its thirteen
 * scalar properties, the primary key, one index, its required link to buzon_tipo_documento, and
 * the table mapping. Create must run before CreateForeignKey1, because the latter finds
 * "fk_tipo_documento" and "id" by name and gets nothing if they are not registered yet. The
 * principal type's own key on "id" must also exist by then. CreateAnnotations only attaches
 * table-level settings to the type Create returned. The methods keep no state of their own;
 * everything flows through the RuntimeModel and RuntimeEntityType objects passed in.
 */
namespace ZaldeVel.CompiledModels
{
	/// <summary>
	/// The attribute marks the class as Entity Framework internal API, so application code is not
	/// meant to call it directly. Property names, CLR types, lengths and column types here must
	/// match both the DataModels class and the SQL Server table.
	/// </summary>
	[global::Microsoft.EntityFrameworkCore.Infrastructure.EntityFrameworkInternal]
	public class Buzon_documentoEntityType
	{
		/// <summary>
		/// Registers the entity type and adds each property, the key and the index in turn. A null
		/// baseEntityType means buzon_documento takes part in no inheritance hierarchy.
		/// </summary>
		public static global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType Create(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeModel model, global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType baseEntityType = null)
		{
			// propertyBag false with a null indexer means the type is mapped as an ordinary CLR
			// class with real properties, not as a shared dictionary-style type.
			var runtimeEntityType = model.AddEntityType(
				"ZaldeVel.DataModels.buzon_documento",
				typeof(global::ZaldeVel.DataModels.buzon_documento),
				baseEntityType,
				indexerPropertyInfo: null,
				propertyBag: false,
				propertyCount: 13,
				navigationCount: 7,
				foreignKeyCount: 1,
				unnamedIndexCount: 1,
				keyCount: 1);

			// The id is generated on insert, and the sentinel 0 marks it as unset. For example, a
			// new entity whose id is 0 is inserted without an id value, and the database value is
			// read back. afterSaveBehavior Throw makes SaveChanges fail if code changes the id of
			// an already saved row.
			var id = runtimeEntityType.AddProperty(
				"id",
				typeof(int),
				typeof(global::ZaldeVel.DataModels.buzon_documento).GetProperty("id"),
				fieldInfo: typeof(global::ZaldeVel.DataModels.buzon_documento).GetField("<id>k__BackingField", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
				valueGenerated: global::Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.OnAdd,
				afterSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Throw,
				valueGeneratorFactory: null,
				sentinel: 0);
			// Maps the id to a SQL Server IDENTITY column, which is where the generated value on
			// insert comes from.
			id.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.IdentityColumn);
			
			// PreferField makes EF read and write the compiler's auto-property backing field
			// directly, skipping any setter logic. The GetField lookup with these flags only finds
			// that field while the property stays an auto-property with this exact name.
			var Fecha_creacion = runtimeEntityType.AddProperty(
				"Fecha_creacion",
				typeof(global::System.DateTime?),
				typeof(global::ZaldeVel.DataModels.buzon_documento).GetProperty("Fecha_creacion"),
				fieldInfo: typeof(global::ZaldeVel.DataModels.buzon_documento).GetField("<Fecha_creacion>k__BackingField", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
				propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
				nullable: true);
			Fecha_creacion.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);
			// Forces the legacy SQL Server datetime type instead of datetime2. Stored values
			// therefore follow datetime's range, starting in 1753, and its roughly 3 ms rounding.
			Fecha_creacion.AddAnnotation("Relational:ColumnType", "datetime");
			
			var Fecha_importacion = runtimeEntityType.AddProperty(
				"Fecha_importacion",
				typeof(global::System.DateTime?),
				typeof(global::ZaldeVel.DataModels.buzon_documento).GetProperty("Fecha_importacion"),
				fieldInfo: typeof(global::ZaldeVel.DataModels.buzon_documento).GetField("<Fecha_importacion>k__BackingField", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
				propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
				nullable: true);
			Fecha_importacion.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);
			Fecha_importacion.AddAnnotation("Relational:ColumnType", "datetime");
			
			var Fecha_ultima_descarga = runtimeEntityType.AddProperty(
				"Fecha_ultima_descarga",
				typeof(global::System.DateTime?),
				typeof(global::ZaldeVel.DataModels.buzon_documento).GetProperty("Fecha_ultima_descarga"),
				fieldInfo: typeof(global::ZaldeVel.DataModels.buzon_documento).GetField("<Fecha_ultima_descarga>k__BackingField", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
				propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
				nullable: true);
			Fecha_ultima_descarga.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);
			Fecha_ultima_descarga.AddAnnotation("Relational:ColumnType", "datetime");
			
			// No unicode flag is given here, unlike the user columns below, so this maps to
			// nvarchar(20) rather than varchar(20). Longer values are rejected by the database,
			// not trimmed.
			var Identificacion = runtimeEntityType.AddProperty(
				"Identificacion",
				typeof(string),
				typeof(global::ZaldeVel.DataModels.buzon_documento).GetProperty("Identificacion"),
				fieldInfo: typeof(global::ZaldeVel.DataModels.buzon_documento).GetField("<Identificacion>k__BackingField", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
				nullable: true,
				maxLength: 20,
				propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField);
			Identificacion.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);
			
			// unicode false maps to varchar(20), so characters outside the database code page may
			// not round-trip.
			var Usuario_creacion = runtimeEntityType.AddProperty(
				"Usuario_creacion",
				typeof(string),
				typeof(global::ZaldeVel.DataModels.buzon_documento).GetProperty("Usuario_creacion"),
				fieldInfo: typeof(global::ZaldeVel.DataModels.buzon_documento).GetField("<Usuario_creacion>k__BackingField", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
				nullable: true,
				maxLength: 20,
				unicode: false,
				propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField);
			Usuario_creacion.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);
			
			var Usuario_descarga = runtimeEntityType.AddProperty(
				"Usuario_descarga",
				typeof(string),
				typeof(global::ZaldeVel.DataModels.buzon_documento).GetProperty("Usuario_descarga"),
				fieldInfo: typeof(global::ZaldeVel.DataModels.buzon_documento).GetField("<Usuario_descarga>k__BackingField", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
				nullable: true,
				maxLength: 20,
				unicode: false,
				propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField);
			Usuario_descarga.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);
			
			// Without nullable: true, this string is required. It maps to a non-null varchar(5),
			// so a value like "xlsx" fits and "backup" does not.
			var extension = runtimeEntityType.AddProperty(
				"extension",
				typeof(string),
				typeof(global::ZaldeVel.DataModels.buzon_documento).GetProperty("extension"),
				fieldInfo: typeof(global::ZaldeVel.DataModels.buzon_documento).GetField("<extension>k__BackingField", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
				maxLength: 5,
				unicode: false,
				propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField);
			extension.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);
			
			// A non-nullable DateTime whose sentinel is DateTime's default, 0001-01-01. The "date"
			// column type below drops the time of day, so 2024-03-05 14:30 is stored and read back
			// as 2024-03-05 00:00.
			var fecha = runtimeEntityType.AddProperty(
				"fecha",
				typeof(global::System.DateTime),
				typeof(global::ZaldeVel.DataModels.buzon_documento).GetProperty("fecha"),
				fieldInfo: typeof(global::ZaldeVel.DataModels.buzon_documento).GetField("<fecha>k__BackingField", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
				propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
				sentinel: new global::System.DateTime(1, 1, 1, 0, 0, 0, 0, global::System.DateTimeKind.Unspecified));
			fecha.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);
			fecha.AddAnnotation("Relational:ColumnType", "date");
			
			// A required varchar(20) string. Within this type, the only foreign key configured is
			// on fk_tipo_documento, not on this property.
			var fk_persona = runtimeEntityType.AddProperty(
				"fk_persona",
				typeof(string),
				typeof(global::ZaldeVel.DataModels.buzon_documento).GetProperty("fk_persona"),
				fieldInfo: typeof(global::ZaldeVel.DataModels.buzon_documento).GetField("<fk_persona>k__BackingField", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
				maxLength: 20,
				unicode: false,
				propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField);
			fk_persona.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);
			
			// This is the foreign key column for the relationship built in CreateForeignKey1.
			// Unlike most properties here, it keeps the default access mode, so EF goes through
			// the property rather than preferring the field.
			var fk_tipo_documento = runtimeEntityType.AddProperty(
				"fk_tipo_documento",
				typeof(int),
				typeof(global::ZaldeVel.DataModels.buzon_documento).GetProperty("fk_tipo_documento"),
				fieldInfo: typeof(global::ZaldeVel.DataModels.buzon_documento).GetField("<fk_tipo_documento>k__BackingField", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
				sentinel: 0);
			fk_tipo_documento.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);
			
			// This is a nullable int, so a missing value is stored as NULL rather than 0.
			var id_exportacion = runtimeEntityType.AddProperty(
				"id_exportacion",
				typeof(int?),
				typeof(global::ZaldeVel.DataModels.buzon_documento).GetProperty("id_exportacion"),
				fieldInfo: typeof(global::ZaldeVel.DataModels.buzon_documento).GetField("<id_exportacion>k__BackingField", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
				propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
				nullable: true);
			id_exportacion.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);
			
			// A required varchar(100). nombre and extension are the two required string columns
			// besides fk_persona.
			var nombre = runtimeEntityType.AddProperty(
				"nombre",
				typeof(string),
				typeof(global::ZaldeVel.DataModels.buzon_documento).GetProperty("nombre"),
				fieldInfo: typeof(global::ZaldeVel.DataModels.buzon_documento).GetField("<nombre>k__BackingField", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
				maxLength: 100,
				unicode: false,
				propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField);
			nombre.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);
			
			// A single-column key on id. SetPrimaryKey has to follow AddKey, because the key
			// object must already belong to the entity type before it can be made primary.
			var key = runtimeEntityType.AddKey(
				new[] { id });
			runtimeEntityType.SetPrimaryKey(key);
			
			
			// The unnamed index on fk_tipo_documento lets lookups and joins by document type avoid
			// scanning the table.
			var index = runtimeEntityType.AddIndex(
				new[] { fk_tipo_documento });
			return runtimeEntityType;
		}

		/// <summary>
		/// Links each buzon_documento to one buzon_tipo_documento through fk_tipo_documento,
		/// pointing at the principal's key on "id". Both entity types, and the principal's key,
		/// must already be built, or FindProperty or FindKey return null for the lookups below.
		/// </summary>
		public static global::Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey1(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
		{
			// required true makes every document need a type. ClientSetNull means the database is
			// not asked to cascade deletes; when a principal is deleted, EF deals with dependents
			// only if they are tracked in the context.
			var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("fk_tipo_documento") },
				principalEntityType.FindKey(new[] { principalEntityType.FindProperty("id") }),
				principalEntityType,
				deleteBehavior: global::Microsoft.EntityFrameworkCore.DeleteBehavior.ClientSetNull,
				required: true);
			// Fixes the relational constraint name, so migrations and error messages use this name
			// instead of a derived one.
			runtimeForeignKey.AddAnnotation("Relational:Name", "FK_buzon_documento_buzon_tipo_documento");

			// Adds the reference navigation on the dependent side, so a document exposes its
			// single buzon_tipo_documento through fk_tipo_documentoNavigation.
			var buzon_documento = declaringEntityType.AddNavigation("fk_tipo_documentoNavigation",
				runtimeForeignKey,
				onDependent: true,
				typeof(global::ZaldeVel.DataModels.buzon_tipo_documento),
				propertyInfo: typeof(global::ZaldeVel.DataModels.buzon_documento).GetProperty("fk_tipo_documentoNavigation"),
				fieldInfo: typeof(global::ZaldeVel.DataModels.buzon_documento).GetField("<fk_tipo_documentoNavigation>k__BackingField", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly));

			// Adds the inverse collection on the principal, so each buzon_tipo_documento lists its
			// documents. The same foreign key object backs both navigations, so EF keeps the two
			// sides in sync when it fixes up relationships.
			var buzon_documento0 = principalEntityType.AddNavigation("buzon_documento",
				runtimeForeignKey,
				onDependent: false,
				typeof(global::System.Collections.Generic.ICollection<global::ZaldeVel.DataModels.buzon_documento>),
				propertyInfo: typeof(global::ZaldeVel.DataModels.buzon_tipo_documento).GetProperty("buzon_documento"),
				fieldInfo: typeof(global::ZaldeVel.DataModels.buzon_tipo_documento).GetField("<buzon_documento>k__BackingField", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly));

			// Returns the foreign key so the caller can register it with the rest of the model.
			return runtimeForeignKey;
		}

		/// <summary>
		/// The null schema leaves the table in the connection's default schema. The null view,
		/// function and SQL query entries mean the type maps only to the buzon_documento table.
		/// </summary>
		public static void CreateAnnotations(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType runtimeEntityType)
		{
			runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
			runtimeEntityType.AddAnnotation("Relational:Schema", null);
			runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
			runtimeEntityType.AddAnnotation("Relational:TableName", "buzon_documento");
			runtimeEntityType.AddAnnotation("Relational:ViewName", null);
			runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
		}
	}
}
