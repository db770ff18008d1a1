/*
 * Describes the Copages_lineas entity to Entity Framework Core at run time: its columns, key,
 * indexes, relationships and the table it maps to. Create registers the entity type on a
 * RuntimeModel and returns it. That returned object is then passed as declaringEntityType to each
 * CreateForeignKeyN method and to CreateAnnotations. Each CreateForeignKeyN links one Fk_ column
 * of this entity to the key of another entity type and adds a navigation on both sides of the
 * link. Create must run before the foreign key methods, because they look up by name the
 * properties it added, and the principal types must already carry the keys those methods search
 * for.
 */
namespace ZaldeVel.CompiledModels
{
	#pragma warning disable 219, 612, 618
	#nullable disable

	using System;
	using System.Collections.Generic;
	using System.Reflection;
	using Microsoft.EntityFrameworkCore;
	using Microsoft.EntityFrameworkCore.Metadata;
	using Microsoft.EntityFrameworkCore.Metadata.Internal;
	using Microsoft.EntityFrameworkCore.ChangeTracking;
	using Microsoft.EntityFrameworkCore.ChangeTracking.Internal;
	using Microsoft.EntityFrameworkCore.Infrastructure;
	using Microsoft.EntityFrameworkCore.Storage.Json;
	using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

	/// <summary>
	/// Holds no fields or state. Every method writes its results into the RuntimeModel or
	/// RuntimeEntityType objects passed to it. The attribute marks the class as Entity Framework
	/// Core internal API rather than code the application is meant to call.
	/// </summary>
	[EntityFrameworkInternalAttribute]
	public class Copages_lineasEntityType
	{
		/// <summary>
		/// Registers the entity type and fills in its properties, primary key and indexes, in that
		/// order. The key and the indexes take the property objects held in local variables, so a
		/// property has to be added before any key or index that names it. baseEntityType is passed
		/// through unchanged; with the default null, this type has no base type in the model.
		/// </summary>
		public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
		{
			// These counts reserve storage for the metadata added to this type. They should stay
			// in step with the calls for this type: 28 AddProperty calls below, 6 foreign keys
			// from the CreateForeignKeyN methods, 4 indexes without a name and 2 with one, and 1
			// key. Adding a column therefore means raising propertyCount along with the new
			// AddProperty call.
			var runtimeEntityType = model.AddEntityType(
				"ZaldeVel.DataModels.Copages_lineas",
				typeof(global::ZaldeVel.DataModels.Copages_lineas),
				baseEntityType,
				propertyCount: 28,
				navigationCount: 7,
				derivedTypesCount: 0,
				foreignKeyCount: 6,
				unnamedIndexCount: 4,
				namedIndexCount: 2,
				keyCount: 1);

			// Id is the only property added without nullable: true, so it is the one column that
			// cannot hold NULL. DeclaredOnly limits the reflection lookup to members declared on
			// Copages_lineas itself. The field named is the auto-property's backing field, which
			// PreferField lets EF read and write directly instead of going through the property
			// accessors. afterSaveBehavior Throw makes SaveChanges throw if Id is changed after
			// the entity has been saved, which keeps the primary key value fixed.
			var iD = runtimeEntityType.AddProperty(
				"Id",
				typeof(Guid),
				propertyInfo: typeof(global::ZaldeVel.DataModels.Copages_lineas).GetProperty("Id", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance | BindingFlags.DeclaredOnly),
				fieldInfo: typeof(global::ZaldeVel.DataModels.Copages_lineas).GetField("<Id>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance | BindingFlags.DeclaredOnly),
				propertyAccessMode: PropertyAccessMode.PreferField,
				afterSaveBehavior: PropertySaveBehavior.Throw,
				sentinel: new Guid("00000000-0000-0000-0000-000000000000"));

			// With the None strategy, SQL Server does not treat the column as IDENTITY. The
			// AddProperty call also passes no valueGenerated option, so EF does not produce a
			// value either. The application has to assign Id before the entity is inserted.
			iD.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

			// Like every property added after Id, Añada is nullable. An entity that leaves it
			// unset is stored with NULL in the column, not with 0.
			var añada = runtimeEntityType.AddProperty(
				"Añada",
				typeof(int?),
				propertyInfo: typeof(global::ZaldeVel.DataModels.Copages_lineas).GetProperty("Añada", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance | BindingFlags.DeclaredOnly),
				fieldInfo: typeof(global::ZaldeVel.DataModels.Copages_lineas).GetField("<Añada>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance | BindingFlags.DeclaredOnly),
				nullable: true);

			// The same None strategy is attached to each property in this method, so the mapping
			// defines no IDENTITY column for this table.
			añada.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

			var bultos = runtimeEntityType.AddProperty(
				"Bultos",
				typeof(int?),
				propertyInfo: typeof(global::ZaldeVel.DataModels.Copages_lineas).GetProperty("Bultos", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance | BindingFlags.DeclaredOnly),
				fieldInfo: typeof(global::ZaldeVel.DataModels.Copages_lineas).GetField("<Bultos>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance | BindingFlags.DeclaredOnly),
				nullable: true);

			bultos.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

			// Cantidad is a nullable decimal whose storage precision comes from the column type
			// annotation below rather than from the CLR type.
			var cantidad = runtimeEntityType.AddProperty(
				"Cantidad",
				typeof(decimal?),
				propertyInfo: typeof(global::ZaldeVel.DataModels.Copages_lineas).GetProperty("Cantidad", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance | BindingFlags.DeclaredOnly),
				fieldInfo: typeof(global::ZaldeVel.DataModels.Copages_lineas).GetField("<Cantidad>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance | BindingFlags.DeclaredOnly),
				nullable: true);

			// decimal(16, 2) keeps two digits after the point and at most fourteen before it. The
			// largest magnitude that fits is therefore 99999999999999.99; a value of 10^14 or more
			// does not fit the column.
			cantidad.AddAnnotation("Relational:ColumnType", "decimal(16, 2)");
			cantidad.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

			// maxLength 1 limits the column to a single character. A longer string does not fit,
			// so callers must keep E_S to one character or leave it null.
			var e_S = runtimeEntityType.AddProperty(
				"E_S",
				typeof(string),
				propertyInfo: typeof(global::ZaldeVel.DataModels.Copages_lineas).GetProperty("E_S", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance | BindingFlags.DeclaredOnly),
				fieldInfo: typeof(global::ZaldeVel.DataModels.Copages_lineas).GetField("<E_S>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance | BindingFlags.DeclaredOnly),
				nullable: true,
				maxLength: 1);

			e_S.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

			// Fecha_hora is a nullable DateTime. A line without a date is stored as NULL, not as a
			// default date.
			var fecha_hora = runtimeEntityType.AddProperty(
				"Fecha_hora",
				typeof(DateTime?),
				propertyInfo: typeof(global::ZaldeVel.DataModels.Copages_lineas).GetProperty("Fecha_hora", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance | BindingFlags.DeclaredOnly),
				fieldInfo: typeof(global::ZaldeVel.DataModels.Copages_lineas).GetField("<Fecha_hora>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance | BindingFlags.DeclaredOnly),
				nullable: true);

			// The datetime column type stores only dates from 1753 onward and rounds the time to
			// steps of about 3 milliseconds. DateTime.MinValue cannot be saved, and
			// sub-millisecond parts of a value are lost on the round trip.
			fecha_hora.AddAnnotation("Relational:ColumnType", "datetime");
			fecha_hora.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

			var fk_alb_liq_lin = runtimeEntityType.AddProperty(
				"Fk_alb_liq_lin",
				typeof(Guid?),
				propertyInfo: typeof(global::ZaldeVel.DataModels.Copages_lineas).GetProperty("Fk_alb_liq_lin", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance | BindingFlags.DeclaredOnly),
				fieldInfo: typeof(global::ZaldeVel.DataModels.Copages_lineas).GetField("<Fk_alb_liq_lin>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance | BindingFlags.DeclaredOnly),
				nullable: true);

			fk_alb_liq_lin.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

			// Fk_almacen holds at most 15 characters. CreateForeignKey1 joins it to the Codigo key
			// of its principal, and the first unnamed index below covers it, so lookups of lines
			// by this value can use the index.
			var fk_almacen = runtimeEntityType.AddProperty(
				"Fk_almacen",
				typeof(string),
				propertyInfo: typeof(global::ZaldeVel.DataModels.Copages_lineas).GetProperty("Fk_almacen", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance | BindingFlags.DeclaredOnly),
				fieldInfo: typeof(global::ZaldeVel.DataModels.Copages_lineas).GetField("<Fk_almacen>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance | BindingFlags.DeclaredOnly),
				nullable: true,
				maxLength: 15);

			fk_almacen.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

			// Fk_articulo holds at most 22 characters. CreateForeignKey2 joins it to the
			// principal's Codigo key, and the named index IX_Copages_lineas_Fk_articulo covers it.
			var fk_articulo = runtimeEntityType.AddProperty(
				"Fk_articulo",
				typeof(string),
				propertyInfo: typeof(global::ZaldeVel.DataModels.Copages_lineas).GetProperty("Fk_articulo", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance | BindingFlags.DeclaredOnly),
				fieldInfo: typeof(global::ZaldeVel.DataModels.Copages_lineas).GetField("<Fk_articulo>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance | BindingFlags.DeclaredOnly),
				nullable: true,
				maxLength: 22);

			fk_articulo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

			// Fk_cabecera is a nullable Guid that CreateForeignKey3 joins to the Id key of its
			// principal. It is the only relationship declared in this class that deletes by
			// cascade.
			var fk_cabecera = runtimeEntityType.AddProperty(
				"Fk_cabecera",
				typeof(Guid?),
				propertyInfo: typeof(global::ZaldeVel.DataModels.Copages_lineas).GetProperty("Fk_cabecera", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance | BindingFlags.DeclaredOnly),
				fieldInfo: typeof(global::ZaldeVel.DataModels.Copages_lineas).GetField("<Fk_cabecera>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance | BindingFlags.DeclaredOnly),
				nullable: true);

			fk_cabecera.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

			// Fk_cc holds at most 12 characters and is joined to the principal's Codigo key in
			// CreateForeignKey4. Its CLR type has to match the type of that key property for the
			// link to be valid.
			var fk_cc = runtimeEntityType.AddProperty(
				"Fk_cc",
				typeof(string),
				propertyInfo: typeof(global::ZaldeVel.DataModels.Copages_lineas).GetProperty("Fk_cc", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance | BindingFlags.DeclaredOnly),
				fieldInfo: typeof(global::ZaldeVel.DataModels.Copages_lineas).GetField("<Fk_cc>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance | BindingFlags.DeclaredOnly),
				nullable: true,
				maxLength: 12);

			fk_cc.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

			// Fk_motivo is a nullable short, so values range from -32768 to 32767.
			// CreateForeignKey5 joins it to the principal's Codigo key, which therefore has to be
			// a short as well.
			var fk_motivo = runtimeEntityType.AddProperty(
				"Fk_motivo",
				typeof(short?),
				propertyInfo: typeof(global::ZaldeVel.DataModels.Copages_lineas).GetProperty("Fk_motivo", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance | BindingFlags.DeclaredOnly),
				fieldInfo: typeof(global::ZaldeVel.DataModels.Copages_lineas).GetField("<Fk_motivo>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance | BindingFlags.DeclaredOnly),
				nullable: true);

			fk_motivo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

			// Fk_movimiento is a nullable Guid that CreateForeignKey6 joins to the Id key of its
			// principal.
			var fk_movimiento = runtimeEntityType.AddProperty(
				"Fk_movimiento",
				typeof(Guid?),
				propertyInfo: typeof(global::ZaldeVel.DataModels.Copages_lineas).GetProperty("Fk_movimiento", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance | BindingFlags.DeclaredOnly),
				fieldInfo: typeof(global::ZaldeVel.DataModels.Copages_lineas).GetField("<Fk_movimiento>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance | BindingFlags.DeclaredOnly),
				nullable: true);

			fk_movimiento.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

			// A nullable bool has three states here. True, false and NULL are stored as distinct
			// values, so code that reads Forzar_precio must handle the null case.
			var forzar_precio = runtimeEntityType.AddProperty(
				"Forzar_precio",
				typeof(bool?),
				propertyInfo: typeof(global::ZaldeVel.DataModels.Copages_lineas).GetProperty("Forzar_precio", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance | BindingFlags.DeclaredOnly),
				fieldInfo: typeof(global::ZaldeVel.DataModels.Copages_lineas).GetField("<Forzar_precio>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance | BindingFlags.DeclaredOnly),
				nullable: true);

			forzar_precio.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

			// Grado is a nullable decimal with the precision set by the annotation below.
			var grado = runtimeEntityType.AddProperty(
				"Grado",
				typeof(decimal?),
				propertyInfo: typeof(global::ZaldeVel.DataModels.Copages_lineas).GetProperty("Grado", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance | BindingFlags.DeclaredOnly),
				fieldInfo: typeof(global::ZaldeVel.DataModels.Copages_lineas).GetField("<Grado>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance | BindingFlags.DeclaredOnly),
				nullable: true);

			// decimal(5, 2) allows three digits before the point and two after. 999.99 is the
			// largest value that fits, and 1000 does not fit; the same limit applies to
			// Grado_oficial and Rendimiento.
			grado.AddAnnotation("Relational:ColumnType", "decimal(5, 2)");
			grado.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

			var grado_oficial = runtimeEntityType.AddProperty(
				"Grado_oficial",
				typeof(decimal?),
				propertyInfo: typeof(global::ZaldeVel.DataModels.Copages_lineas).GetProperty("Grado_oficial", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance | BindingFlags.DeclaredOnly),
				fieldInfo: typeof(global::ZaldeVel.DataModels.Copages_lineas).GetField("<Grado_oficial>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance | BindingFlags.DeclaredOnly),
				nullable: true);

			grado_oficial.AddAnnotation("Relational:ColumnType", "decimal(5, 2)");
			grado_oficial.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

			// Lote, Lote_etiqueta and Lote_ref_salida are each limited to 20 characters by
			// maxLength.
			var lote = runtimeEntityType.AddProperty(
				"Lote",
				typeof(string),
				propertyInfo: typeof(global::ZaldeVel.DataModels.Copages_lineas).GetProperty("Lote", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance | BindingFlags.DeclaredOnly),
				fieldInfo: typeof(global::ZaldeVel.DataModels.Copages_lineas).GetField("<Lote>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance | BindingFlags.DeclaredOnly),
				nullable: true,
				maxLength: 20);

			lote.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

			var lote_etiqueta = runtimeEntityType.AddProperty(
				"Lote_etiqueta",
				typeof(string),
				propertyInfo: typeof(global::ZaldeVel.DataModels.Copages_lineas).GetProperty("Lote_etiqueta", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance | BindingFlags.DeclaredOnly),
				fieldInfo: typeof(global::ZaldeVel.DataModels.Copages_lineas).GetField("<Lote_etiqueta>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance | BindingFlags.DeclaredOnly),
				nullable: true,
				maxLength: 20);

			lote_etiqueta.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

			var lote_ref_salida = runtimeEntityType.AddProperty(
				"Lote_ref_salida",
				typeof(string),
				propertyInfo: typeof(global::ZaldeVel.DataModels.Copages_lineas).GetProperty("Lote_ref_salida", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance | BindingFlags.DeclaredOnly),
				fieldInfo: typeof(global::ZaldeVel.DataModels.Copages_lineas).GetField("<Lote_ref_salida>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance | BindingFlags.DeclaredOnly),
				nullable: true,
				maxLength: 20);

			lote_ref_salida.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

			// Num_eti_desde and Num_eti_hasta are nullable longs. Neither the key nor any index
			// here covers them, and nothing in this class requires one to be below the other.
			var num_eti_desde = runtimeEntityType.AddProperty(
				"Num_eti_desde",
				typeof(long?),
				propertyInfo: typeof(global::ZaldeVel.DataModels.Copages_lineas).GetProperty("Num_eti_desde", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance | BindingFlags.DeclaredOnly),
				fieldInfo: typeof(global::ZaldeVel.DataModels.Copages_lineas).GetField("<Num_eti_desde>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance | BindingFlags.DeclaredOnly),
				nullable: true);

			num_eti_desde.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

			var num_eti_hasta = runtimeEntityType.AddProperty(
				"Num_eti_hasta",
				typeof(long?),
				propertyInfo: typeof(global::ZaldeVel.DataModels.Copages_lineas).GetProperty("Num_eti_hasta", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance | BindingFlags.DeclaredOnly),
				fieldInfo: typeof(global::ZaldeVel.DataModels.Copages_lineas).GetField("<Num_eti_hasta>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance | BindingFlags.DeclaredOnly),
				nullable: true);

			num_eti_hasta.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

			// Numero_linea is a nullable short, so it stops at 32767. Nothing in this class makes
			// its value unique within a header.
			var numero_linea = runtimeEntityType.AddProperty(
				"Numero_linea",
				typeof(short?),
				propertyInfo: typeof(global::ZaldeVel.DataModels.Copages_lineas).GetProperty("Numero_linea", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance | BindingFlags.DeclaredOnly),
				fieldInfo: typeof(global::ZaldeVel.DataModels.Copages_lineas).GetField("<Numero_linea>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance | BindingFlags.DeclaredOnly),
				nullable: true);

			numero_linea.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

			// Observaciones and Observaciones_mov each hold at most 500 characters.
			var observaciones = runtimeEntityType.AddProperty(
				"Observaciones",
				typeof(string),
				propertyInfo: typeof(global::ZaldeVel.DataModels.Copages_lineas).GetProperty("Observaciones", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance | BindingFlags.DeclaredOnly),
				fieldInfo: typeof(global::ZaldeVel.DataModels.Copages_lineas).GetField("<Observaciones>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance | BindingFlags.DeclaredOnly),
				nullable: true,
				maxLength: 500);

			observaciones.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

			var observaciones_mov = runtimeEntityType.AddProperty(
				"Observaciones_mov",
				typeof(string),
				propertyInfo: typeof(global::ZaldeVel.DataModels.Copages_lineas).GetProperty("Observaciones_mov", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance | BindingFlags.DeclaredOnly),
				fieldInfo: typeof(global::ZaldeVel.DataModels.Copages_lineas).GetField("<Observaciones_mov>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance | BindingFlags.DeclaredOnly),
				nullable: true,
				maxLength: 500);

			observaciones_mov.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

			var pmp = runtimeEntityType.AddProperty(
				"Pmp",
				typeof(decimal?),
				propertyInfo: typeof(global::ZaldeVel.DataModels.Copages_lineas).GetProperty("Pmp", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance | BindingFlags.DeclaredOnly),
				fieldInfo: typeof(global::ZaldeVel.DataModels.Copages_lineas).GetField("<Pmp>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance | BindingFlags.DeclaredOnly),
				nullable: true);

			// decimal(15, 6) keeps six digits after the point and nine before it. 123456789.123456
			// fits, while 1234567890 does not; the same column type is used for Pmp_lote and
			// Precio.
			pmp.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
			pmp.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

			var pmp_lote = runtimeEntityType.AddProperty(
				"Pmp_lote",
				typeof(decimal?),
				propertyInfo: typeof(global::ZaldeVel.DataModels.Copages_lineas).GetProperty("Pmp_lote", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance | BindingFlags.DeclaredOnly),
				fieldInfo: typeof(global::ZaldeVel.DataModels.Copages_lineas).GetField("<Pmp_lote>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance | BindingFlags.DeclaredOnly),
				nullable: true);

			pmp_lote.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
			pmp_lote.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

			var precio = runtimeEntityType.AddProperty(
				"Precio",
				typeof(decimal?),
				propertyInfo: typeof(global::ZaldeVel.DataModels.Copages_lineas).GetProperty("Precio", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance | BindingFlags.DeclaredOnly),
				fieldInfo: typeof(global::ZaldeVel.DataModels.Copages_lineas).GetField("<Precio>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance | BindingFlags.DeclaredOnly),
				nullable: true);

			precio.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
			precio.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

			var rendimiento = runtimeEntityType.AddProperty(
				"Rendimiento",
				typeof(decimal?),
				propertyInfo: typeof(global::ZaldeVel.DataModels.Copages_lineas).GetProperty("Rendimiento", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance | BindingFlags.DeclaredOnly),
				fieldInfo: typeof(global::ZaldeVel.DataModels.Copages_lineas).GetField("<Rendimiento>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance | BindingFlags.DeclaredOnly),
				nullable: true);

			rendimiento.AddAnnotation("Relational:ColumnType", "decimal(5, 2)");
			rendimiento.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

			// The key is built from the iD property object created above, not looked up by name,
			// so Id has to be added before this call.
			var key = runtimeEntityType.AddKey(
				new[] { iD });

			// Making the Id key primary is what gives afterSaveBehavior Throw on Id its effect:
			// once a row is saved, its identity cannot be changed through EF.
			runtimeEntityType.SetPrimaryKey(key);

			// The four single-column indexes without a name cover Fk_almacen, Fk_cc, Fk_motivo and
			// Fk_movimiento, one each. None is marked unique, so many lines can share the same
			// value.
			var index = runtimeEntityType.AddIndex(
				new[] { fk_almacen });

			var index0 = runtimeEntityType.AddIndex(
				new[] { fk_cc });

			var index1 = runtimeEntityType.AddIndex(
				new[] { fk_motivo });

			var index2 = runtimeEntityType.AddIndex(
				new[] { fk_movimiento });

			// Passing a name fixes the database name of this index instead of leaving it to the
			// default naming. Renaming the property would not rename the index.
			var index3 = runtimeEntityType.AddIndex(
				new[] { fk_articulo },
				name: "IX_Copages_lineas_Fk_articulo");

			var index4 = runtimeEntityType.AddIndex(
				new[] { fk_cabecera },
				name: "IX_Copages_lineas_Fk_cabecera");

			// The returned entity type is the object that the caller passes on to the
			// CreateForeignKeyN methods and to CreateAnnotations.
			return runtimeEntityType;
		}

		/// <summary>
		/// Links Fk_almacen to the principal's Codigo key. The principal must be the Almacenes
		/// entity type and must already have a key on Codigo, because FindKey looks the key up
		/// through that property. The steps run in a fixed order: the foreign key first, then the
		/// navigation on the dependent, then the collection on the principal, then the constraint
		/// name. Both navigations are built on runtimeForeignKey, so it has to exist first.
		/// </summary>
		public static RuntimeForeignKey CreateForeignKey1(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
		{
			// ClientSetNull means that deleting a tracked principal makes EF set Fk_almacen to
			// null on the lines it is tracking; no cascade is requested from the database.
			// required false matches the nullable column. unique false lets many lines point to
			// the same principal, which is why the inverse side is a collection.
			var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_almacen") },
				principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
				principalEntityType,
				deleteBehavior: DeleteBehavior.ClientSetNull,
				unique: false,
				required: false,
				requiredDependent: false,
				ownership: false);

			// onDependent true places this reference navigation, typed Almacenes, on
			// Copages_lineas, so a line can reach its principal through Fk_almacenNavigation.
			var fk_almacenNavigation = declaringEntityType.AddNavigation("Fk_almacenNavigation",
				runtimeForeignKey,
				onDependent: true,
				typeof(global::ZaldeVel.DataModels.Almacenes),
				propertyInfo: typeof(global::ZaldeVel.DataModels.Copages_lineas).GetProperty("Fk_almacenNavigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance | BindingFlags.DeclaredOnly),
				fieldInfo: typeof(global::ZaldeVel.DataModels.Copages_lineas).GetField("<Fk_almacenNavigation>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance | BindingFlags.DeclaredOnly));

			// The inverse collection is found by reflection on Almacenes, not on Copages_lineas.
			// Almacenes must therefore declare a Copages_lineas auto-property of a type that fits
			// ICollection of Copages_lineas.
			var Copages_lineas = principalEntityType.AddNavigation("Copages_lineas",
				runtimeForeignKey,
				onDependent: false,
				typeof(ICollection<global::ZaldeVel.DataModels.Copages_lineas>),
				propertyInfo: typeof(global::ZaldeVel.DataModels.Almacenes).GetProperty("Copages_lineas", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance | BindingFlags.DeclaredOnly),
				fieldInfo: typeof(global::ZaldeVel.DataModels.Almacenes).GetField("<Copages_lineas>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance | BindingFlags.DeclaredOnly));

			// The Relational:Name annotation sets the constraint name in the database, independent
			// of the class and property names.
			runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Copages_lineas_Almacenes");
			return runtimeForeignKey;
		}

		/// <summary>
		/// Has the same shape as CreateForeignKey1 but links Fk_articulo to the Codigo key of the
		/// Articulos type, with ClientSetNull delete behaviour. The principal passed in must
		/// already carry that key.
		/// </summary>
		public static RuntimeForeignKey CreateForeignKey2(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
		{
			var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_articulo") },
				principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
				principalEntityType,
				deleteBehavior: DeleteBehavior.ClientSetNull,
				unique: false,
				required: false,
				requiredDependent: false,
				ownership: false);

			// This reference lets a line reach its Articulos principal; the matching collection is
			// declared on Articulos just below.
			var fk_articuloNavigation = declaringEntityType.AddNavigation("Fk_articuloNavigation",
				runtimeForeignKey,
				onDependent: true,
				typeof(global::ZaldeVel.DataModels.Articulos),
				propertyInfo: typeof(global::ZaldeVel.DataModels.Copages_lineas).GetProperty("Fk_articuloNavigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance | BindingFlags.DeclaredOnly),
				fieldInfo: typeof(global::ZaldeVel.DataModels.Copages_lineas).GetField("<Fk_articuloNavigation>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance | BindingFlags.DeclaredOnly));

			var Copages_lineas = principalEntityType.AddNavigation("Copages_lineas",
				runtimeForeignKey,
				onDependent: false,
				typeof(ICollection<global::ZaldeVel.DataModels.Copages_lineas>),
				propertyInfo: typeof(global::ZaldeVel.DataModels.Articulos).GetProperty("Copages_lineas", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance | BindingFlags.DeclaredOnly),
				fieldInfo: typeof(global::ZaldeVel.DataModels.Articulos).GetField("<Copages_lineas>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance | BindingFlags.DeclaredOnly));

			runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Copages_lineas_Articulos");
			return runtimeForeignKey;
		}

		/// <summary>
		/// Links Fk_cabecera to the Id key of the Copages type. Unlike the other relationships
		/// here, it uses Cascade.
		/// </summary>
		public static RuntimeForeignKey CreateForeignKey3(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
		{
			// With Cascade, deleting a Copages row also deletes its tracked lines when SaveChanges
			// runs. This applies even though required is false, so a line with a header does not
			// outlive that header through EF.
			var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_cabecera") },
				principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Id") }),
				principalEntityType,
				deleteBehavior: DeleteBehavior.Cascade,
				unique: false,
				required: false,
				requiredDependent: false,
				ownership: false);

			var fk_cabeceraNavigation = declaringEntityType.AddNavigation("Fk_cabeceraNavigation",
				runtimeForeignKey,
				onDependent: true,
				typeof(global::ZaldeVel.DataModels.Copages),
				propertyInfo: typeof(global::ZaldeVel.DataModels.Copages_lineas).GetProperty("Fk_cabeceraNavigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance | BindingFlags.DeclaredOnly),
				fieldInfo: typeof(global::ZaldeVel.DataModels.Copages_lineas).GetField("<Fk_cabeceraNavigation>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance | BindingFlags.DeclaredOnly));

			// Copages exposes the lines of one header through this collection, filled from rows
			// whose Fk_cabecera equals the header's Id.
			var Copages_lineas = principalEntityType.AddNavigation("Copages_lineas",
				runtimeForeignKey,
				onDependent: false,
				typeof(ICollection<global::ZaldeVel.DataModels.Copages_lineas>),
				propertyInfo: typeof(global::ZaldeVel.DataModels.Copages).GetProperty("Copages_lineas", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance | BindingFlags.DeclaredOnly),
				fieldInfo: typeof(global::ZaldeVel.DataModels.Copages).GetField("<Copages_lineas>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance | BindingFlags.DeclaredOnly));

			// The constraint name is fixed here and does not follow the principal's class name, so
			// renaming Copages leaves it unchanged.
			runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Copages_lineas_Inventario_cabecera");
			return runtimeForeignKey;
		}

		/// <summary>
		/// Links Fk_cc, limited to 12 characters, to the Codigo key of the
		/// Asientos_cuentas_contables type, with ClientSetNull delete behaviour.
		/// </summary>
		public static RuntimeForeignKey CreateForeignKey4(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
		{
			var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_cc") },
				principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
				principalEntityType,
				deleteBehavior: DeleteBehavior.ClientSetNull,
				unique: false,
				required: false,
				requiredDependent: false,
				ownership: false);

			// Fk_ccNavigation is the reference from a line to its Asientos_cuentas_contables
			// principal.
			var fk_ccNavigation = declaringEntityType.AddNavigation("Fk_ccNavigation",
				runtimeForeignKey,
				onDependent: true,
				typeof(global::ZaldeVel.DataModels.Asientos_cuentas_contables),
				propertyInfo: typeof(global::ZaldeVel.DataModels.Copages_lineas).GetProperty("Fk_ccNavigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance | BindingFlags.DeclaredOnly),
				fieldInfo: typeof(global::ZaldeVel.DataModels.Copages_lineas).GetField("<Fk_ccNavigation>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance | BindingFlags.DeclaredOnly));

			// The inverse collection must be declared as Copages_lineas on
			// Asientos_cuentas_contables for the reflection lookup to find it.
			var Copages_lineas = principalEntityType.AddNavigation("Copages_lineas",
				runtimeForeignKey,
				onDependent: false,
				typeof(ICollection<global::ZaldeVel.DataModels.Copages_lineas>),
				propertyInfo: typeof(global::ZaldeVel.DataModels.Asientos_cuentas_contables).GetProperty("Copages_lineas", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance | BindingFlags.DeclaredOnly),
				fieldInfo: typeof(global::ZaldeVel.DataModels.Asientos_cuentas_contables).GetField("<Copages_lineas>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance | BindingFlags.DeclaredOnly));

			runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Copages_lineas_Asientos_cuentas_contables");
			return runtimeForeignKey;
		}

		/// <summary>
		/// Links the short Fk_motivo to the Codigo key of the Motivos_devolucion type. Deleting a
		/// tracked principal nulls Fk_motivo on the tracked lines rather than removing them.
		/// </summary>
		public static RuntimeForeignKey CreateForeignKey5(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
		{
			var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_motivo") },
				principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
				principalEntityType,
				deleteBehavior: DeleteBehavior.ClientSetNull,
				unique: false,
				required: false,
				requiredDependent: false,
				ownership: false);

			// Fk_motivoNavigation is typed Motivos_devolucion and lives on the dependent side of
			// the link.
			var fk_motivoNavigation = declaringEntityType.AddNavigation("Fk_motivoNavigation",
				runtimeForeignKey,
				onDependent: true,
				typeof(global::ZaldeVel.DataModels.Motivos_devolucion),
				propertyInfo: typeof(global::ZaldeVel.DataModels.Copages_lineas).GetProperty("Fk_motivoNavigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance | BindingFlags.DeclaredOnly),
				fieldInfo: typeof(global::ZaldeVel.DataModels.Copages_lineas).GetField("<Fk_motivoNavigation>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance | BindingFlags.DeclaredOnly));

			var Copages_lineas = principalEntityType.AddNavigation("Copages_lineas",
				runtimeForeignKey,
				onDependent: false,
				typeof(ICollection<global::ZaldeVel.DataModels.Copages_lineas>),
				propertyInfo: typeof(global::ZaldeVel.DataModels.Motivos_devolucion).GetProperty("Copages_lineas", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance | BindingFlags.DeclaredOnly),
				fieldInfo: typeof(global::ZaldeVel.DataModels.Motivos_devolucion).GetField("<Copages_lineas>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance | BindingFlags.DeclaredOnly));

			runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Copages_lineas_Motivos_devolucion");
			return runtimeForeignKey;
		}

		/// <summary>
		/// Links the Guid Fk_movimiento to the Id key of the Movimientos type, with ClientSetNull
		/// delete behaviour like most of the other links.
		/// </summary>
		public static RuntimeForeignKey CreateForeignKey6(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
		{
			var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_movimiento") },
				principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Id") }),
				principalEntityType,
				deleteBehavior: DeleteBehavior.ClientSetNull,
				unique: false,
				required: false,
				requiredDependent: false,
				ownership: false);

			// Fk_movimientoNavigation lets a line reach its Movimientos principal.
			var fk_movimientoNavigation = declaringEntityType.AddNavigation("Fk_movimientoNavigation",
				runtimeForeignKey,
				onDependent: true,
				typeof(global::ZaldeVel.DataModels.Movimientos),
				propertyInfo: typeof(global::ZaldeVel.DataModels.Copages_lineas).GetProperty("Fk_movimientoNavigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance | BindingFlags.DeclaredOnly),
				fieldInfo: typeof(global::ZaldeVel.DataModels.Copages_lineas).GetField("<Fk_movimientoNavigation>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance | BindingFlags.DeclaredOnly));

			// Movimientos must declare a Copages_lineas collection auto-property for this
			// reflection lookup to resolve.
			var Copages_lineas = principalEntityType.AddNavigation("Copages_lineas",
				runtimeForeignKey,
				onDependent: false,
				typeof(ICollection<global::ZaldeVel.DataModels.Copages_lineas>),
				propertyInfo: typeof(global::ZaldeVel.DataModels.Movimientos).GetProperty("Copages_lineas", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance | BindingFlags.DeclaredOnly),
				fieldInfo: typeof(global::ZaldeVel.DataModels.Movimientos).GetField("<Copages_lineas>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance | BindingFlags.DeclaredOnly));

			// Sets the database name of the Fk_movimiento constraint.
			runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Copages_lineas_Movimientos");
			return runtimeForeignKey;
		}

		/// <summary>
		/// Maps the entity to the Copages_lineas table. The null function, SQL query, view and view
		/// schema entries mean rows are read from that table rather than from a function, a raw
		/// query or a view. The null schema leaves the table in the database's default schema. It
		/// takes the entity type returned by Create.
		/// </summary>
		public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
		{
			runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
			runtimeEntityType.AddAnnotation("Relational:Schema", null);
			runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
			runtimeEntityType.AddAnnotation("Relational:TableName", "Copages_lineas");
			runtimeEntityType.AddAnnotation("Relational:ViewName", null);
			runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
		}
	}
}
