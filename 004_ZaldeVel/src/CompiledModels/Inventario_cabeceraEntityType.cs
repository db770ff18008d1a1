/*
 * Builds the runtime Entity Framework Core metadata for the Inventario_cabecera entity, so the
 * model can be loaded without running model-building conventions. Create registers the 22 scalar
 * properties, the Guid primary key and three single-column indexes, and it must run first.
 * CreateForeignKey1, CreateForeignKey2 and CreateForeignKey3 then look those properties up by name
 * and link them to the Centros, Almacenes and Series_otros_documentos entities, adding a
 * navigation on each side. CreateAnnotations attaches the relational mapping that points the
 * entity at the Inventario_cabecera table. The entity type object returned by Create is the state
 * that all later calls share.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using ZaldeVel.DataModels;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Microsoft.EntityFrameworkCore.ChangeTracking;
using Microsoft.EntityFrameworkCore.ValueGeneration;

namespace ZaldeVel.CompiledModels
{
    /// <summary>
    /// The attribute marks the class as Entity Framework internal API, so code outside the model
    /// setup should not call these factory methods directly; analyzers warn when such members are
    /// used.
    /// </summary>
    [EntityFrameworkInternal]
    public class Inventario_cabeceraEntityType
    {
        /// <summary>
        /// Called with the shared RuntimeModel; passing a baseEntityType would make this entity
        /// derive from it, and the default of null registers it as a root type with its own key.
        /// </summary>
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            // The counts let the runtime entity type size its member collections up front, so keep
            // them in step whenever a property, navigation, foreign key, index or key is added or
            // removed here.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Inventario_cabecera",
                typeof(Inventario_cabecera),
                baseEntityType,
                sharedClrType: false,
                indexerPropertyInfo: null,
                propertyCount: 22,
                navigationCount: 4,
                foreignKeyCount: 3,
                unnamedIndexCount: 3,
                keyCount: 1);

            // Every property here uses PropertyAccessMode.Field, so EF reads and writes the
            // auto-property's backing field directly and skips any setter logic. If a property is
            // renamed or rewritten with a custom field, the backing-field name string no longer
            // matches and GetField returns null.
            var id = runtimeEntityType.AddProperty(
                "Id",
                typeof(Guid),
                propertyInfo: typeof(Inventario_cabecera).GetProperty("Id", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Inventario_cabecera).GetField("<Id>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.Field,
                afterSaveBehavior: PropertySaveBehavior.Throw,
                sentinel: new Guid("00000000-0000-0000-0000-000000000000"));
            // With strategy None and no valueGenerated flag, the key is not produced by SQL Server
            // or by EF, so the caller must assign Id before insert. The Throw save behavior makes
            // any change to Id after the row is saved fail, and an Id equal to the sentinel is
            // treated as not set.
            id.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The string columns without maxLength, such as this one, get the provider's default
            // unbounded string column type.
            var articulos_inicializar = runtimeEntityType.AddProperty(
                "Articulos_inicializar",
                typeof(string),
                propertyInfo: typeof(Inventario_cabecera).GetProperty("Articulos_inicializar", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Inventario_cabecera).GetField("<Articulos_inicializar>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                propertyAccessMode: PropertyAccessMode.Field);
            articulos_inicializar.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The Relational:ColumnType annotation below fixes precision at 16 digits with 6 after
            // the point, so the column holds at most 10 whole digits. For example,
            // 1234567890.123456 fits, while 12345678901 does not. Digits beyond the sixth decimal
            // place are not kept.
            var cantidad_inventario_completo = runtimeEntityType.AddProperty(
                "Cantidad_inventario_completo",
                typeof(decimal?),
                propertyInfo: typeof(Inventario_cabecera).GetProperty("Cantidad_inventario_completo", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Inventario_cabecera).GetField("<Cantidad_inventario_completo>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                propertyAccessMode: PropertyAccessMode.Field);
            // Column-type annotations override the provider's default mapping for the CLR type, so
            // they must match the real database column or queries and migrations will disagree
            // with the schema.
            cantidad_inventario_completo.AddAnnotation("Relational:ColumnType", "decimal(16, 6)");
            cantidad_inventario_completo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fecha maps to a SQL date column, which stores only the day. A value such as 15:30 on
            // a given day comes back as midnight on that day.
            var fecha = runtimeEntityType.AddProperty(
                "Fecha",
                typeof(DateTime?),
                propertyInfo: typeof(Inventario_cabecera).GetProperty("Fecha", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Inventario_cabecera).GetField("<Fecha>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                propertyAccessMode: PropertyAccessMode.Field);
            fecha.AddAnnotation("Relational:ColumnType", "date");
            fecha.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Unlike Fecha, the audit timestamps below map to datetime and keep the time of day,
            // within the precision of that SQL Server type.
            var fecha_actualizacion_definitiva = runtimeEntityType.AddProperty(
                "Fecha_actualizacion_definitiva",
                typeof(DateTime?),
                propertyInfo: typeof(Inventario_cabecera).GetProperty("Fecha_actualizacion_definitiva", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Inventario_cabecera).GetField("<Fecha_actualizacion_definitiva>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                propertyAccessMode: PropertyAccessMode.Field);
            fecha_actualizacion_definitiva.AddAnnotation("Relational:ColumnType", "datetime");
            fecha_actualizacion_definitiva.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var fecha_borre = runtimeEntityType.AddProperty(
                "Fecha_borre",
                typeof(DateTime?),
                propertyInfo: typeof(Inventario_cabecera).GetProperty("Fecha_borre", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Inventario_cabecera).GetField("<Fecha_borre>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                propertyAccessMode: PropertyAccessMode.Field);
            fecha_borre.AddAnnotation("Relational:ColumnType", "datetime");
            fecha_borre.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var fecha_modificacion = runtimeEntityType.AddProperty(
                "Fecha_modificacion",
                typeof(DateTime?),
                propertyInfo: typeof(Inventario_cabecera).GetProperty("Fecha_modificacion", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Inventario_cabecera).GetField("<Fecha_modificacion>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                propertyAccessMode: PropertyAccessMode.Field);
            fecha_modificacion.AddAnnotation("Relational:ColumnType", "datetime");
            fecha_modificacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fk_centro is a non-nullable int marked ValueGenerated.OnAdd with sentinel 0. On
            // insert, a value of 0 makes EF leave the column out so the database default takes
            // over. A value of 3 is sent as 3.
            var fk_centro = runtimeEntityType.AddProperty(
                "Fk_centro",
                typeof(int),
                propertyInfo: typeof(Inventario_cabecera).GetProperty("Fk_centro", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Inventario_cabecera).GetField("<Fk_centro>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                valueGenerated: ValueGenerated.OnAdd,
                propertyAccessMode: PropertyAccessMode.Field,
                sentinel: 0);
            // The database default paired with the sentinel above. A new row saved with Fk_centro
            // left at 0 is stored with centre 1, and once the row is saved the tracked entity
            // holds that value.
            fk_centro.AddAnnotation("Relational:DefaultValue", 1);
            fk_centro.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A nullable TimeSpan, which the SQL Server provider maps to a time column. It is
            // separate from Fecha, which keeps only the date.
            var hora = runtimeEntityType.AddProperty(
                "Hora",
                typeof(TimeSpan?),
                propertyInfo: typeof(Inventario_cabecera).GetProperty("Hora", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Inventario_cabecera).GetField("<Hora>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                propertyAccessMode: PropertyAccessMode.Field);
            hora.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // maxLength also shapes the column type and the parameter size. Id_filtro holds at
            // most 2 characters, and longer values are rejected by the database.
            var id_filtro = runtimeEntityType.AddProperty(
                "Id_filtro",
                typeof(string),
                propertyInfo: typeof(Inventario_cabecera).GetProperty("Id_filtro", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Inventario_cabecera).GetField("<Id_filtro>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 2,
                propertyAccessMode: PropertyAccessMode.Field);
            id_filtro.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A non-nullable bool with sentinel false, so a new entity always sends an explicit
            // value and false is the unset state.
            var inventario_completo = runtimeEntityType.AddProperty(
                "Inventario_completo",
                typeof(bool),
                propertyInfo: typeof(Inventario_cabecera).GetProperty("Inventario_completo", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Inventario_cabecera).GetField("<Inventario_completo>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.Field,
                sentinel: false);
            inventario_completo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable foreign-key column with a 15-character limit. It must stay compatible with
            // the Codigo key on Almacenes that CreateForeignKey2 binds it to, and null means no
            // warehouse is linked.
            var inventario_completo_almacen = runtimeEntityType.AddProperty(
                "Inventario_completo_almacen",
                typeof(string),
                propertyInfo: typeof(Inventario_cabecera).GetProperty("Inventario_completo_almacen", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Inventario_cabecera).GetField("<Inventario_completo_almacen>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 15,
                propertyAccessMode: PropertyAccessMode.Field);
            inventario_completo_almacen.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Like Inventario_completo, this is a required bool whose unset state is false.
            var inventario_completo_negativos = runtimeEntityType.AddProperty(
                "Inventario_completo_negativos",
                typeof(bool),
                propertyInfo: typeof(Inventario_cabecera).GetProperty("Inventario_completo_negativos", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Inventario_cabecera).GetField("<Inventario_completo_negativos>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.Field,
                sentinel: false);
            inventario_completo_negativos.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Free-text batch value capped at 20 characters. It is plain data and is not part of
            // any key or index defined here.
            var lote_inventario_completo = runtimeEntityType.AddProperty(
                "Lote_inventario_completo",
                typeof(string),
                propertyInfo: typeof(Inventario_cabecera).GetProperty("Lote_inventario_completo", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Inventario_cabecera).GetField("<Lote_inventario_completo>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 20,
                propertyAccessMode: PropertyAccessMode.Field);
            lote_inventario_completo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A nullable long with no generation strategy, so EF never fills Numero in. Any
            // numbering has to be assigned by the caller.
            var numero = runtimeEntityType.AddProperty(
                "Numero",
                typeof(long?),
                propertyInfo: typeof(Inventario_cabecera).GetProperty("Numero", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Inventario_cabecera).GetField("<Numero>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                propertyAccessMode: PropertyAccessMode.Field);
            numero.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Capped at 100 characters. Longer text fails when the row is written, because EF does
            // not truncate.
            var observaciones = runtimeEntityType.AddProperty(
                "Observaciones",
                typeof(string),
                propertyInfo: typeof(Inventario_cabecera).GetProperty("Observaciones", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Inventario_cabecera).GetField("<Observaciones>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 100,
                propertyAccessMode: PropertyAccessMode.Field);
            observaciones.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Serie is at most 4 characters and is the foreign key to Series_otros_documentos in
            // CreateForeignKey3, so its length must match that entity's Serie key.
            var serie = runtimeEntityType.AddProperty(
                "Serie",
                typeof(string),
                propertyInfo: typeof(Inventario_cabecera).GetProperty("Serie", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Inventario_cabecera).GetField("<Serie>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 4,
                propertyAccessMode: PropertyAccessMode.Field);
            serie.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A nullable byte, which SQL Server maps to tinyint, so only values 0 to 255 or null
            // can be stored.
            var tipo_inventario = runtimeEntityType.AddProperty(
                "Tipo_inventario",
                typeof(byte?),
                propertyInfo: typeof(Inventario_cabecera).GetProperty("Tipo_inventario", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Inventario_cabecera).GetField("<Tipo_inventario>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                propertyAccessMode: PropertyAccessMode.Field);
            tipo_inventario.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The three Usuario columns share a 30-character limit. Callers writing user names
            // longer than that get a database error on save.
            var usuario_actualizacion_definitiva = runtimeEntityType.AddProperty(
                "Usuario_actualizacion_definitiva",
                typeof(string),
                propertyInfo: typeof(Inventario_cabecera).GetProperty("Usuario_actualizacion_definitiva", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Inventario_cabecera).GetField("<Usuario_actualizacion_definitiva>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 30,
                propertyAccessMode: PropertyAccessMode.Field);
            usuario_actualizacion_definitiva.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var usuario_borre = runtimeEntityType.AddProperty(
                "Usuario_borre",
                typeof(string),
                propertyInfo: typeof(Inventario_cabecera).GetProperty("Usuario_borre", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Inventario_cabecera).GetField("<Usuario_borre>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 30,
                propertyAccessMode: PropertyAccessMode.Field);
            usuario_borre.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var usuario_modificacion = runtimeEntityType.AddProperty(
                "Usuario_modificacion",
                typeof(string),
                propertyInfo: typeof(Inventario_cabecera).GetProperty("Usuario_modificacion", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Inventario_cabecera).GetField("<Usuario_modificacion>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 30,
                propertyAccessMode: PropertyAccessMode.Field);
            usuario_modificacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A nullable bool, so it has three states (true, false, null), and null is stored as
            // SQL NULL rather than false.
            var validadoWeb = runtimeEntityType.AddProperty(
                "ValidadoWeb",
                typeof(bool?),
                propertyInfo: typeof(Inventario_cabecera).GetProperty("ValidadoWeb", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Inventario_cabecera).GetField("<ValidadoWeb>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                propertyAccessMode: PropertyAccessMode.Field);
            validadoWeb.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The single-column key on id becomes the primary key. The foreign keys in this class
            // point from this entity to other entities' keys, so none of them depends on this key.
            var key = runtimeEntityType.AddKey(
                new[] { id });
            runtimeEntityType.SetPrimaryKey(key);

            // Each foreign-key column gets its own index, keeping joins and lookups from Centros,
            // Almacenes and Series_otros_documentos to these rows indexed. These three indexes
            // match unnamedIndexCount 3 above.
            var index = runtimeEntityType.AddIndex(
                new[] { fk_centro });

            // Index on the nullable warehouse column. Rows with null are indexed too but match no
            // Almacenes row.
            var index0 = runtimeEntityType.AddIndex(
                new[] { inventario_completo_almacen });

            // Index on Serie, matching the foreign key defined in CreateForeignKey3.
            var index1 = runtimeEntityType.AddIndex(
                new[] { serie });

            // The returned entity type is what callers pass as declaringEntityType to the
            // CreateForeignKey methods and to CreateAnnotations.
            return runtimeEntityType;
        }

        /// <summary>
        /// Links Fk_centro to the Codigo key of Centros. It needs Create to have run for this
        /// entity, and the principal's Codigo property and key to be registered already, because
        /// both are found by name.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey1(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // required: true makes every Inventario_cabecera need a centre. With ClientSetNull, EF
            // does not ask the database to cascade deletes and acts only on dependents it is
            // tracking.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_centro") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                required: true);

            // The dependent-side reference, onDependent true, lets an Inventario_cabecera load its
            // Centros through Fk_centroNavigation. It uses the same field-only access as the
            // scalar properties.
            var fk_centroNavigation = declaringEntityType.AddNavigation("Fk_centroNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Centros),
                propertyInfo: typeof(Inventario_cabecera).GetProperty("Fk_centroNavigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Inventario_cabecera).GetField("<Fk_centroNavigation>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.Field);

            // The inverse collection on Centros. It shares the same foreign key, so fixing up
            // either side keeps the other in step for tracked entities.
            var inventario_cabecera = principalEntityType.AddNavigation("Inventario_cabecera",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Inventario_cabecera>),
                propertyInfo: typeof(Centros).GetProperty("Inventario_cabecera", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Centros).GetField("<Inventario_cabecera>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.Field);

            // Sets the constraint name used for this foreign key in migrations and in database
            // error messages.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Inventario_cabecera_centros");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Optional link from Inventario_completo_almacen to the Codigo key of Almacenes. required
        /// is not set, so a null column simply means no warehouse is linked.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey2(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // Because the relationship is optional, ClientSetNull lets EF clear this column on
            // tracked rows when their Almacenes row is deleted, while the database itself is not
            // told to cascade.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Inventario_completo_almacen") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull);

            // The reference navigation to Almacenes, resolved through the warehouse code rather
            // than a numeric id.
            var Inventario_completo_almacenNavigation = declaringEntityType.AddNavigation("Inventario_completo_almacenNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Almacenes),
                propertyInfo: typeof(Inventario_cabecera).GetProperty("Inventario_completo_almacenNavigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Inventario_cabecera).GetField("<Inventario_completo_almacenNavigation>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.Field);

            // The collection on Almacenes is also named Inventario_cabecera. The name is reused on
            // each principal type because each one has its own property.
            var inventario_cabecera = principalEntityType.AddNavigation("Inventario_cabecera",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Inventario_cabecera>),
                propertyInfo: typeof(Almacenes).GetProperty("Inventario_cabecera", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Almacenes).GetField("<Inventario_cabecera>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.Field);

            // The constraint name is fixed here, so renaming it requires a matching schema change.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Inventario_cabecera_Almacenes");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Serie to the principal's Serie key rather than to an id. The principal's Serie
        /// property and key must exist before this runs, or FindKey cannot resolve them.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey3(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // Optional like the warehouse link. A null Serie leaves the row without a series, and
            // deleting a series only touches dependents that EF is tracking.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Serie") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Serie") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull);

            // The reference navigation to Series_otros_documentos, loaded by matching the Serie
            // strings.
            var SerieNavigation = declaringEntityType.AddNavigation("SerieNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Series_otros_documentos),
                propertyInfo: typeof(Inventario_cabecera).GetProperty("SerieNavigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Inventario_cabecera).GetField("<SerieNavigation>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.Field);

            // The inverse collection on Series_otros_documentos, bound to the same foreign key as
            // SerieNavigation.
            var inventario_cabecera = principalEntityType.AddNavigation("Inventario_cabecera",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Inventario_cabecera>),
                propertyInfo: typeof(Series_otros_documentos).GetProperty("Inventario_cabecera", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Series_otros_documentos).GetField("<Inventario_cabecera>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.Field);

            // The constraint name for the series relationship, used in migrations and in errors.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Inventario_cabecera_Series_otros_documentos");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Adds the relational mapping once the entity and its relationships are built. The table
        /// name given here is what every query and save for this entity targets.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            // The null function, SQL query and view annotations mean the entity is mapped to
            // neither a function, a raw query nor a view, only to the table.
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            // A null schema leaves the table in the connection's default schema.
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            // The table name equals the CLR type name. Changing it here without changing the
            // database makes every query against this entity fail.
            runtimeEntityType.AddAnnotation("Relational:TableName", "Inventario_cabecera");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
