/*
 * Builds the Entity Framework Core runtime metadata for the Op entity type. It defines 66 scalar
 * properties with their column facets, one primary key, eleven indexes, nine foreign keys with
 * paired navigations, and the table mapping. Create must run first, because each CreateForeignKey
 * method looks up its column by name on the type Create returned. Each of those methods also needs
 * the principal type to already carry the key it references. CreateAnnotations then maps the type
 * to the table Op. All state lives in the RuntimeModel passed to Create, and every method here
 * changes entity types that belong to it.
 */
using System;
using System.Reflection;
using System.Collections.Generic;
using ZaldeVel.DataModels;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.ChangeTracking;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata.Internal;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

namespace ZaldeVel.CompiledModels
{
    /// <summary>
    /// The attribute marks the class as part of EF Core's internal API surface, so referencing it
    /// from application code makes EF Core's analyzer report a warning.
    /// </summary>
    [EntityFrameworkInternal]
    public class OpEntityType
    {
        /// <summary>
        /// Registers Op on the model and returns the new RuntimeEntityType, which the foreign key
        /// and annotation methods below take as their entity type. A null baseEntityType registers
        /// Op with no base type; passing one would place it in an inheritance hierarchy. All
        /// properties are added before the key and indexes because AddKey and AddIndex take the
        /// property objects returned by AddProperty, not names, so a property must exist before
        /// anything refers to it.
        /// </summary>
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            // The counts presize the type's internal collections and agree with the calls that
            // follow. There are 66 AddProperty calls. The nine CreateForeignKey methods give
            // foreignKeyCount 9. The eight AddIndex calls without a name give unnamedIndexCount 8,
            // the three with a name give namedIndexCount 3, and the single AddKey gives keyCount
            // 1. When a property, index or foreign key is added or removed, change the matching
            // count with it. sharedClrType false ties the Op CLR type to this one entity type.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Op",
                typeof(Op),
                baseEntityType,
                sharedClrType: false,
                indexerPropertyInfo: null,
                propertyCount: 66,
                navigationCount: 12,
                complexPropertyCount: 0,
                foreignKeyCount: 9,
                unnamedIndexCount: 8,
                namedIndexCount: 3,
                keyCount: 1);

            // Id becomes the primary key through SetPrimaryKey further down. No valueGenerated
            // argument and no value generator factory are given, so EF produces no Guid on insert,
            // and whatever creates an Op must assign Id itself. afterSaveBehavior Throw makes EF
            // raise an exception if an Op that is already saved and tracked gets a new Id, which
            // keeps the identity of a tracked row fixed. beforeSaveBehavior Save writes the
            // assigned value on insert.
            var id = runtimeEntityType.AddProperty(
                "Id",
                typeof(Guid),
                propertyInfo: typeof(Op).GetProperty("Id", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(Op).GetField("<Id>k__BackingField", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                afterSaveBehavior: PropertySaveBehavior.Throw,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                valueGeneratorFactory: null,
                sentinel: new Guid("00000000-0000-0000-0000-000000000000"));
            // Strategy None tells the SQL Server provider that the column is neither an IDENTITY
            // column nor fed by a sequence. The same annotation follows every one of the 66
            // properties, so no column of Op is filled by identity or sequence; where the database
            // does supply a value, it comes from a default or from the concurrency column.
            id.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // With PreferField, EF reads and writes the hidden field that C# creates for the
            // auto-property, named in fieldInfo, instead of calling the property accessors. Añada
            // is a nullable int with no default or value generation, so an unset value is inserted
            // as NULL.
            var añada = runtimeEntityType.AddProperty(
                "Añada",
                typeof(int?),
                propertyInfo: typeof(Op).GetProperty("Añada", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(Op).GetField("<Añada>k__BackingField", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            añada.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Bloqueo is the optimistic concurrency token. ValueGenerated.OnAddOrUpdate with both
            // save behaviors set to Ignore means EF never sends a value for it in an INSERT or
            // UPDATE, and reads the database's new value back after each save instead. Because
            // concurrencyToken is true, EF puts the originally loaded value into the WHERE clause
            // of every UPDATE and DELETE of an Op. If another writer changed the row in between,
            // zero rows match and SaveChanges throws DbUpdateConcurrencyException, and attaching
            // an Op that carries a stale Bloqueo leads to the same exception.
            var bloqueo = runtimeEntityType.AddProperty(
                "Bloqueo",
                typeof(byte[]),
                propertyInfo: typeof(Op).GetProperty("Bloqueo", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(Op).GetField("<Bloqueo>k__BackingField", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                concurrencyToken: true,
                valueGenerated: ValueGenerated.OnAddOrUpdate,
                afterSaveBehavior: PropertySaveBehavior.Ignore,
                beforeSaveBehavior: PropertySaveBehavior.Ignore);
            bloqueo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // maxLength 20 sizes the column and its command parameters. EF itself does not check
            // string lengths before saving, so a 21-character Campo_filtro is passed on and left
            // for the database to refuse, not caught in code. The same holds for every maxLength
            // below.
            var campo_filtro = runtimeEntityType.AddProperty(
                "Campo_filtro",
                typeof(string),
                propertyInfo: typeof(Op).GetProperty("Campo_filtro", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(Op).GetField("<Campo_filtro>k__BackingField", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 20);
            campo_filtro.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Cantidad has no nullable flag, so it is a required decimal. Its sentinel 0m is the
            // CLR default for decimal. Since the property is not database-generated, the sentinel
            // does not cause the column to be skipped, and a Cantidad of 0 is written on insert
            // like any other amount.
            var cantidad = runtimeEntityType.AddProperty(
                "Cantidad",
                typeof(decimal),
                propertyInfo: typeof(Op).GetProperty("Cantidad", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(Op).GetField("<Cantidad>k__BackingField", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                sentinel: 0m);
            // decimal(15, 2) holds 15 digits in total with 2 after the point, which leaves 13
            // before it, so the largest storable magnitude is 9999999999999.99. A value such as
            // 1.005 cannot keep its third decimal in this column, so code that compares Cantidad
            // before and after a round trip to the database should expect at most two decimals.
            cantidad.AddAnnotation("Relational:ColumnType", "decimal(15, 2)");
            cantidad.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Cantidad_proxima_produccion, and Cantidad_real below, use the same decimal(15, 2)
            // column type as Cantidad but are nullable. For them NULL stays distinct from 0, while
            // Cantidad can never be NULL.
            var cantidad_proxima_produccion = runtimeEntityType.AddProperty(
                "Cantidad_proxima_produccion",
                typeof(decimal?),
                propertyInfo: typeof(Op).GetProperty("Cantidad_proxima_produccion", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(Op).GetField("<Cantidad_proxima_produccion>k__BackingField", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            cantidad_proxima_produccion.AddAnnotation("Relational:ColumnType", "decimal(15, 2)");
            cantidad_proxima_produccion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var cantidad_real = runtimeEntityType.AddProperty(
                "Cantidad_real",
                typeof(decimal?),
                propertyInfo: typeof(Op).GetProperty("Cantidad_real", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(Op).GetField("<Cantidad_real>k__BackingField", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            cantidad_real.AddAnnotation("Relational:ColumnType", "decimal(15, 2)");
            cantidad_real.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Cierre_planificacion is a nullable DateTime with no default, so an unset value is
            // stored as NULL. Its column type is set explicitly on the next line rather than left
            // to the provider's default mapping for DateTime.
            var cierre_planificacion = runtimeEntityType.AddProperty(
                "Cierre_planificacion",
                typeof(DateTime?),
                propertyInfo: typeof(Op).GetProperty("Cierre_planificacion", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(Op).GetField("<Cierre_planificacion>k__BackingField", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            // SQL Server's datetime has a narrower range and coarser precision than .NET DateTime.
            // DateTime.MinValue cannot be stored, and fractional seconds are rounded to steps of
            // about three milliseconds, so a value queried back can differ slightly from the one
            // held in memory before saving. The same datetime column type is set on each of the
            // twelve Fecha properties below, so the same limits apply to them.
            cierre_planificacion.AddAnnotation("Relational:ColumnType", "datetime");
            cierre_planificacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Codigo_articulo_tipo_palet has the same 22-character limit as Fk_articulo. It is an
            // optional plain string, and none of the foreign keys declared in this class uses it.
            var codigo_articulo_tipo_palet = runtimeEntityType.AddProperty(
                "Codigo_articulo_tipo_palet",
                typeof(string),
                propertyInfo: typeof(Op).GetProperty("Codigo_articulo_tipo_palet", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(Op).GetField("<Codigo_articulo_tipo_palet>k__BackingField", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 22);
            codigo_articulo_tipo_palet.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Control_materiales is a required bool. A default constraint name is recorded for its
            // column, but the property has neither a DefaultValue annotation nor value generation.
            // EF therefore always sends the in-memory value on insert, false included, and the
            // column default never takes effect for rows inserted through EF.
            var control_materiales = runtimeEntityType.AddProperty(
                "Control_materiales",
                typeof(bool),
                propertyInfo: typeof(Op).GetProperty("Control_materiales", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(Op).GetField("<Control_materiales>k__BackingField", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                sentinel: false);
            control_materiales.AddAnnotation("Relational:DefaultConstraintName", "DF_Op_control_materiales");
            control_materiales.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // decimal(15, 6) keeps six decimals and leaves nine integer digits, so Dato_referencia
            // can hold magnitudes up to 999999999.999999. A value of 1000000000 does not fit.
            var dato_referencia = runtimeEntityType.AddProperty(
                "Dato_referencia",
                typeof(decimal?),
                propertyInfo: typeof(Op).GetProperty("Dato_referencia", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(Op).GetField("<Dato_referencia>k__BackingField", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            dato_referencia.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            dato_referencia.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Estado combines ValueGenerated.OnAdd with a database default of 0. On insert, EF
            // compares the value with the sentinel of byte?, which is null. If Estado is null, EF
            // leaves the column out of the INSERT, the default 0 applies, and EF reads 0 back into
            // the entity. If Estado is 3, EF sends 3. An explicit 0 is also sent, because 0
            // differs from the null sentinel.
            var estado = runtimeEntityType.AddProperty(
                "Estado",
                typeof(byte?),
                propertyInfo: typeof(Op).GetProperty("Estado", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(Op).GetField("<Estado>k__BackingField", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                valueGenerated: ValueGenerated.OnAdd,
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            estado.AddAnnotation("Relational:DefaultConstraintName", "DF_Op_Estado");
            estado.AddAnnotation("Relational:DefaultValue", (byte)0);
            estado.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fecha is the only date column with an index of its own (IX_Op_Fecha below). Filters
            // and sorts on Fecha can use that index, while the other Fecha columns have none.
            var fecha = runtimeEntityType.AddProperty(
                "Fecha",
                typeof(DateTime?),
                propertyInfo: typeof(Op).GetProperty("Fecha", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(Op).GetField("<Fecha>k__BackingField", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            fecha.AddAnnotation("Relational:ColumnType", "datetime");
            fecha.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fecha_caducidad and the Fecha properties after it are all optional, use PreferField
            // access, and have no default or value generation, so unset values are inserted as
            // NULL. Queries on them fall back to scanning unless another index exists.
            var fecha_caducidad = runtimeEntityType.AddProperty(
                "Fecha_caducidad",
                typeof(DateTime?),
                propertyInfo: typeof(Op).GetProperty("Fecha_caducidad", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(Op).GetField("<Fecha_caducidad>k__BackingField", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            fecha_caducidad.AddAnnotation("Relational:ColumnType", "datetime");
            fecha_caducidad.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var fecha_cerrada = runtimeEntityType.AddProperty(
                "Fecha_cerrada",
                typeof(DateTime?),
                propertyInfo: typeof(Op).GetProperty("Fecha_cerrada", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(Op).GetField("<Fecha_cerrada>k__BackingField", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            fecha_cerrada.AddAnnotation("Relational:ColumnType", "datetime");
            fecha_cerrada.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var fecha_consumo_preferente = runtimeEntityType.AddProperty(
                "Fecha_consumo_preferente",
                typeof(DateTime?),
                propertyInfo: typeof(Op).GetProperty("Fecha_consumo_preferente", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(Op).GetField("<Fecha_consumo_preferente>k__BackingField", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            fecha_consumo_preferente.AddAnnotation("Relational:ColumnType", "datetime");
            fecha_consumo_preferente.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var fecha_entrega = runtimeEntityType.AddProperty(
                "Fecha_entrega",
                typeof(DateTime?),
                propertyInfo: typeof(Op).GetProperty("Fecha_entrega", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(Op).GetField("<Fecha_entrega>k__BackingField", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            fecha_entrega.AddAnnotation("Relational:ColumnType", "datetime");
            fecha_entrega.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var fecha_fin = runtimeEntityType.AddProperty(
                "Fecha_fin",
                typeof(DateTime?),
                propertyInfo: typeof(Op).GetProperty("Fecha_fin", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(Op).GetField("<Fecha_fin>k__BackingField", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            fecha_fin.AddAnnotation("Relational:ColumnType", "datetime");
            fecha_fin.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var fecha_fin_real = runtimeEntityType.AddProperty(
                "Fecha_fin_real",
                typeof(DateTime?),
                propertyInfo: typeof(Op).GetProperty("Fecha_fin_real", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(Op).GetField("<Fecha_fin_real>k__BackingField", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            fecha_fin_real.AddAnnotation("Relational:ColumnType", "datetime");
            fecha_fin_real.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var fecha_inicio = runtimeEntityType.AddProperty(
                "Fecha_inicio",
                typeof(DateTime?),
                propertyInfo: typeof(Op).GetProperty("Fecha_inicio", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(Op).GetField("<Fecha_inicio>k__BackingField", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            fecha_inicio.AddAnnotation("Relational:ColumnType", "datetime");
            fecha_inicio.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var fecha_inicio_real = runtimeEntityType.AddProperty(
                "Fecha_inicio_real",
                typeof(DateTime?),
                propertyInfo: typeof(Op).GetProperty("Fecha_inicio_real", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(Op).GetField("<Fecha_inicio_real>k__BackingField", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            fecha_inicio_real.AddAnnotation("Relational:ColumnType", "datetime");
            fecha_inicio_real.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var fecha_lanzada = runtimeEntityType.AddProperty(
                "Fecha_lanzada",
                typeof(DateTime?),
                propertyInfo: typeof(Op).GetProperty("Fecha_lanzada", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(Op).GetField("<Fecha_lanzada>k__BackingField", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            fecha_lanzada.AddAnnotation("Relational:ColumnType", "datetime");
            fecha_lanzada.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var fecha_modificacion = runtimeEntityType.AddProperty(
                "Fecha_modificacion",
                typeof(DateTime?),
                propertyInfo: typeof(Op).GetProperty("Fecha_modificacion", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(Op).GetField("<Fecha_modificacion>k__BackingField", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            fecha_modificacion.AddAnnotation("Relational:ColumnType", "datetime");
            fecha_modificacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var fecha_propuesta = runtimeEntityType.AddProperty(
                "Fecha_propuesta",
                typeof(DateTime?),
                propertyInfo: typeof(Op).GetProperty("Fecha_propuesta", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(Op).GetField("<Fecha_propuesta>k__BackingField", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            fecha_propuesta.AddAnnotation("Relational:ColumnType", "datetime");
            fecha_propuesta.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fk_almacen carries the related Almacenes key used in CreateForeignKey1. It is
            // nullable, so an Op may exist without an Almacenes row. Its 15-character limit has to
            // accommodate every Codigo value it is meant to hold, otherwise a valid key could not
            // be stored.
            var fk_almacen = runtimeEntityType.AddProperty(
                "Fk_almacen",
                typeof(string),
                propertyInfo: typeof(Op).GetProperty("Fk_almacen", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(Op).GetField("<Fk_almacen>k__BackingField", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 15);
            fk_almacen.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fk_articulo has no nullable flag, which makes its column non-nullable. Together with
            // required: true in CreateForeignKey2, every Op must name an Articulos row, and a null
            // Fk_articulo is refused by the non-nullable column, not by EF beforehand.
            var fk_articulo = runtimeEntityType.AddProperty(
                "Fk_articulo",
                typeof(string),
                propertyInfo: typeof(Op).GetProperty("Fk_articulo", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(Op).GetField("<Fk_articulo>k__BackingField", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                propertyAccessMode: PropertyAccessMode.PreferField,
                maxLength: 22);
            fk_articulo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fk_calidad is a nullable Guid that CreateForeignKey3 ties to Calidad.Id. The other
            // relationships here use Codigo, Codigo_FT or Serie columns on their principal types
            // instead.
            var fk_calidad = runtimeEntityType.AddProperty(
                "Fk_calidad",
                typeof(Guid?),
                propertyInfo: typeof(Op).GetProperty("Fk_calidad", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(Op).GetField("<Fk_calidad>k__BackingField", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            fk_calidad.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fk_centro is a required int whose sentinel is 0, the CLR default. An Op created
            // without setting it carries 0, which refers to a Centros row whose Codigo is 0. If no
            // such row exists, the reference is broken and the database constraint is left to
            // refuse it, since EF does not check.
            var fk_centro = runtimeEntityType.AddProperty(
                "Fk_centro",
                typeof(int),
                propertyInfo: typeof(Op).GetProperty("Fk_centro", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(Op).GetField("<Fk_centro>k__BackingField", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                sentinel: 0);
            fk_centro.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fk_ficha_tecnica is optional and points at FT_articulos.Codigo_FT, not at a column
            // named Codigo (see CreateForeignKey5).
            var fk_ficha_tecnica = runtimeEntityType.AddProperty(
                "Fk_ficha_tecnica",
                typeof(string),
                propertyInfo: typeof(Op).GetProperty("Fk_ficha_tecnica", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(Op).GetField("<Fk_ficha_tecnica>k__BackingField", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 20);
            fk_ficha_tecnica.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fk_maquina and Fk_operario share a 10-character limit and are both optional
            // references, to Maquinas and Operarios respectively (CreateForeignKey6 and
            // CreateForeignKey7).
            var fk_maquina = runtimeEntityType.AddProperty(
                "Fk_maquina",
                typeof(string),
                propertyInfo: typeof(Op).GetProperty("Fk_maquina", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(Op).GetField("<Fk_maquina>k__BackingField", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 10);
            fk_maquina.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var fk_operario = runtimeEntityType.AddProperty(
                "Fk_operario",
                typeof(string),
                propertyInfo: typeof(Op).GetProperty("Fk_operario", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(Op).GetField("<Fk_operario>k__BackingField", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 10);
            fk_operario.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // None of the foreign keys or indexes declared in this class uses Fk_ped_venta_linea.
            // EF treats it as a plain nullable Guid column, checks it against no other entity, and
            // fixes up no navigation from it.
            var fk_ped_venta_linea = runtimeEntityType.AddProperty(
                "Fk_ped_venta_linea",
                typeof(Guid?),
                propertyInfo: typeof(Op).GetProperty("Fk_ped_venta_linea", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(Op).GetField("<Fk_ped_venta_linea>k__BackingField", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            fk_ped_venta_linea.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fk_persona is optional and, like Fk_almacen, limited to 15 characters.
            // CreateForeignKey8 links it to Personas.Codigo.
            var fk_persona = runtimeEntityType.AddProperty(
                "Fk_persona",
                typeof(string),
                propertyInfo: typeof(Op).GetProperty("Fk_persona", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(Op).GetField("<Fk_persona>k__BackingField", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 15);
            fk_persona.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fk_serie is required and limited to 4 characters. CreateForeignKey9 ties it to
            // Series_op.Serie, and together with Numero it forms the unique index IX_OpPK2.
            var fk_serie = runtimeEntityType.AddProperty(
                "Fk_serie",
                typeof(string),
                propertyInfo: typeof(Op).GetProperty("Fk_serie", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(Op).GetField("<Fk_serie>k__BackingField", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                propertyAccessMode: PropertyAccessMode.PreferField,
                maxLength: 4);
            fk_serie.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // decimal(5, 2) leaves three integer digits and two decimals, so Grado_enologico, and
            // Grado_etiqueta below, range up to 999.99 in magnitude. A value of 1000 does not fit.
            var grado_enologico = runtimeEntityType.AddProperty(
                "Grado_enologico",
                typeof(decimal?),
                propertyInfo: typeof(Op).GetProperty("Grado_enologico", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(Op).GetField("<Grado_enologico>k__BackingField", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            grado_enologico.AddAnnotation("Relational:ColumnType", "decimal(5, 2)");
            grado_enologico.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var grado_etiqueta = runtimeEntityType.AddProperty(
                "Grado_etiqueta",
                typeof(decimal?),
                propertyInfo: typeof(Op).GetProperty("Grado_etiqueta", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(Op).GetField("<Grado_etiqueta>k__BackingField", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            grado_etiqueta.AddAnnotation("Relational:ColumnType", "decimal(5, 2)");
            grado_etiqueta.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Hora_fin and Hora_inicio are TimeSpan? with no column type set, so the provider's
            // default mapping for TimeSpan applies, which on SQL Server is time. A time column
            // holds only values within a single day, so a span such as 25 hours cannot be stored.
            var hora_fin = runtimeEntityType.AddProperty(
                "Hora_fin",
                typeof(TimeSpan?),
                propertyInfo: typeof(Op).GetProperty("Hora_fin", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(Op).GetField("<Hora_fin>k__BackingField", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            hora_fin.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var hora_inicio = runtimeEntityType.AddProperty(
                "Hora_inicio",
                typeof(TimeSpan?),
                propertyInfo: typeof(Op).GetProperty("Hora_inicio", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(Op).GetField("<Hora_inicio>k__BackingField", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            hora_inicio.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var id_auxiliar = runtimeEntityType.AddProperty(
                "Id_auxiliar",
                typeof(string),
                propertyInfo: typeof(Op).GetProperty("Id_auxiliar", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(Op).GetField("<Id_auxiliar>k__BackingField", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 15);
            id_auxiliar.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Importe uses the same decimal(15, 2) as the Cantidad columns, while Precio keeps six
            // decimals. A value such as 3.0864175 keeps only two decimals when stored in Importe.
            var importe = runtimeEntityType.AddProperty(
                "Importe",
                typeof(decimal?),
                propertyInfo: typeof(Op).GetProperty("Importe", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(Op).GetField("<Importe>k__BackingField", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            importe.AddAnnotation("Relational:ColumnType", "decimal(15, 2)");
            importe.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Km0 is a nullable bool, which gives it three states: null, false and true. A LINQ
            // filter on Km0 == false does not match rows where it is NULL.
            var km0 = runtimeEntityType.AddProperty(
                "Km0",
                typeof(bool?),
                propertyInfo: typeof(Op).GetProperty("Km0", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(Op).GetField("<Km0>k__BackingField", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            km0.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Lote and Lote_etiqueta share a 20-character limit, while Lote_granel below allows
            // 50. All three are optional, and no index covers them.
            var lote = runtimeEntityType.AddProperty(
                "Lote",
                typeof(string),
                propertyInfo: typeof(Op).GetProperty("Lote", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(Op).GetField("<Lote>k__BackingField", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 20);
            lote.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var lote_etiqueta = runtimeEntityType.AddProperty(
                "Lote_etiqueta",
                typeof(string),
                propertyInfo: typeof(Op).GetProperty("Lote_etiqueta", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(Op).GetField("<Lote_etiqueta>k__BackingField", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 20);
            lote_etiqueta.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var lote_granel = runtimeEntityType.AddProperty(
                "Lote_granel",
                typeof(string),
                propertyInfo: typeof(Op).GetProperty("Lote_granel", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(Op).GetField("<Lote_granel>k__BackingField", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 50);
            lote_granel.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Notas_planificacion allows 1000 characters, Observaciones and Observaciones_op allow
            // 500, and Situacion_anterior allows 2000. These limits size the columns, and EF does
            // not shorten longer text before sending it.
            var notas_planificacion = runtimeEntityType.AddProperty(
                "Notas_planificacion",
                typeof(string),
                propertyInfo: typeof(Op).GetProperty("Notas_planificacion", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(Op).GetField("<Notas_planificacion>k__BackingField", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 1000);
            notas_planificacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Numero is a required long with no database generation: the identity strategy is None
            // and valueGenerated is not set, so the application must assign it. It is unique only
            // in combination with Fk_serie through IX_OpPK2. For example, serie "A" with number 7
            // and serie "B" with number 7 can both exist, but a second ("A", 7) row violates that
            // index when saved.
            var numero = runtimeEntityType.AddProperty(
                "Numero",
                typeof(long),
                propertyInfo: typeof(Op).GetProperty("Numero", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(Op).GetField("<Numero>k__BackingField", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                sentinel: 0L);
            numero.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var observaciones = runtimeEntityType.AddProperty(
                "Observaciones",
                typeof(string),
                propertyInfo: typeof(Op).GetProperty("Observaciones", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(Op).GetField("<Observaciones>k__BackingField", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 500);
            observaciones.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var observaciones_op = runtimeEntityType.AddProperty(
                "Observaciones_op",
                typeof(string),
                propertyInfo: typeof(Op).GetProperty("Observaciones_op", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(Op).GetField("<Observaciones_op>k__BackingField", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 500);
            observaciones_op.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Orden is a nullable int with no default, and unlike Prioridad it is not
            // database-generated, so an unset Orden is inserted as NULL.
            var orden = runtimeEntityType.AddProperty(
                "Orden",
                typeof(int?),
                propertyInfo: typeof(Op).GetProperty("Orden", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(Op).GetField("<Orden>k__BackingField", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            orden.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Pdte_supervision, like Km0, Ultimo_cierre_parcial and Visible_etiquetas, is a
            // nullable bool. Code reading it has to treat null separately from false, because a
            // filter on == false leaves NULL rows out.
            var pdte_supervision = runtimeEntityType.AddProperty(
                "Pdte_supervision",
                typeof(bool?),
                propertyInfo: typeof(Op).GetProperty("Pdte_supervision", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(Op).GetField("<Pdte_supervision>k__BackingField", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            pdte_supervision.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Ped_venta_linea (short?), Ped_venta_numero (long?) and Ped_venta_serie (string, 4
            // characters) are all optional plain columns. No foreign key, index or navigation
            // declared in this class uses any of them.
            var ped_venta_linea = runtimeEntityType.AddProperty(
                "Ped_venta_linea",
                typeof(short?),
                propertyInfo: typeof(Op).GetProperty("Ped_venta_linea", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(Op).GetField("<Ped_venta_linea>k__BackingField", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            ped_venta_linea.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var ped_venta_numero = runtimeEntityType.AddProperty(
                "Ped_venta_numero",
                typeof(long?),
                propertyInfo: typeof(Op).GetProperty("Ped_venta_numero", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(Op).GetField("<Ped_venta_numero>k__BackingField", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            ped_venta_numero.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var ped_venta_serie = runtimeEntityType.AddProperty(
                "Ped_venta_serie",
                typeof(string),
                propertyInfo: typeof(Op).GetProperty("Ped_venta_serie", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(Op).GetField("<Ped_venta_serie>k__BackingField", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 4);
            ped_venta_serie.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // decimal(15, 6) on Precio keeps six decimals, so a price of 1.234567 is stored whole,
            // and nine integer digits remain.
            var precio = runtimeEntityType.AddProperty(
                "Precio",
                typeof(decimal?),
                propertyInfo: typeof(Op).GetProperty("Precio", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(Op).GetField("<Precio>k__BackingField", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            precio.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            precio.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Prioridad follows the same pattern as Estado, with int in place of byte. A null
            // Prioridad is left out of the INSERT, the default 0 applies and is read back, while a
            // value such as 5 is sent as 5.
            var prioridad = runtimeEntityType.AddProperty(
                "Prioridad",
                typeof(int?),
                propertyInfo: typeof(Op).GetProperty("Prioridad", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(Op).GetField("<Prioridad>k__BackingField", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                valueGenerated: ValueGenerated.OnAdd,
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            prioridad.AddAnnotation("Relational:DefaultConstraintName", "DF_Op_Prioridad");
            prioridad.AddAnnotation("Relational:DefaultValue", 0);
            prioridad.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var ref_numerica = runtimeEntityType.AddProperty(
                "Ref_numerica",
                typeof(int?),
                propertyInfo: typeof(Op).GetProperty("Ref_numerica", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(Op).GetField("<Ref_numerica>k__BackingField", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            ref_numerica.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var situacion_anterior = runtimeEntityType.AddProperty(
                "Situacion_anterior",
                typeof(string),
                propertyInfo: typeof(Op).GetProperty("Situacion_anterior", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(Op).GetField("<Situacion_anterior>k__BackingField", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 2000);
            situacion_anterior.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // decimal(7, 2) leaves five integer digits, so Tiempo_invertido can hold at most
            // 99999.99 in magnitude. A value of 100000 does not fit.
            var tiempo_invertido = runtimeEntityType.AddProperty(
                "Tiempo_invertido",
                typeof(decimal?),
                propertyInfo: typeof(Op).GetProperty("Tiempo_invertido", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(Op).GetField("<Tiempo_invertido>k__BackingField", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            tiempo_invertido.AddAnnotation("Relational:ColumnType", "decimal(7, 2)");
            tiempo_invertido.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Tipo_op is a required byte with a default constraint name but no DefaultValue
            // annotation and no value generation, so EF always sends its value on insert. An Op
            // created without setting Tipo_op stores 0, the sentinel and CLR default.
            var tipo_op = runtimeEntityType.AddProperty(
                "Tipo_op",
                typeof(byte),
                propertyInfo: typeof(Op).GetProperty("Tipo_op", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(Op).GetField("<Tipo_op>k__BackingField", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                sentinel: (byte)0);
            tipo_op.AddAnnotation("Relational:DefaultConstraintName", "DF_Op_tipo_op");
            tipo_op.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var ultimo_cierre_parcial = runtimeEntityType.AddProperty(
                "Ultimo_cierre_parcial",
                typeof(bool?),
                propertyInfo: typeof(Op).GetProperty("Ultimo_cierre_parcial", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(Op).GetField("<Ultimo_cierre_parcial>k__BackingField", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            ultimo_cierre_parcial.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Usuario_cerrada and the other Usuario properties after it are optional strings
            // limited to 30 characters. None of them takes part in a foreign key or index.
            var usuario_cerrada = runtimeEntityType.AddProperty(
                "Usuario_cerrada",
                typeof(string),
                propertyInfo: typeof(Op).GetProperty("Usuario_cerrada", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(Op).GetField("<Usuario_cerrada>k__BackingField", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 30);
            usuario_cerrada.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var usuario_cierre_planificacion = runtimeEntityType.AddProperty(
                "Usuario_cierre_planificacion",
                typeof(string),
                propertyInfo: typeof(Op).GetProperty("Usuario_cierre_planificacion", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(Op).GetField("<Usuario_cierre_planificacion>k__BackingField", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 30);
            usuario_cierre_planificacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var usuario_lanzada = runtimeEntityType.AddProperty(
                "Usuario_lanzada",
                typeof(string),
                propertyInfo: typeof(Op).GetProperty("Usuario_lanzada", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(Op).GetField("<Usuario_lanzada>k__BackingField", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 30);
            usuario_lanzada.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var usuario_modificacion = runtimeEntityType.AddProperty(
                "Usuario_modificacion",
                typeof(string),
                propertyInfo: typeof(Op).GetProperty("Usuario_modificacion", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(Op).GetField("<Usuario_modificacion>k__BackingField", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 30);
            usuario_modificacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var usuario_propuesta = runtimeEntityType.AddProperty(
                "Usuario_propuesta",
                typeof(string),
                propertyInfo: typeof(Op).GetProperty("Usuario_propuesta", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(Op).GetField("<Usuario_propuesta>k__BackingField", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 30);
            usuario_propuesta.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var visible_etiquetas = runtimeEntityType.AddProperty(
                "Visible_etiquetas",
                typeof(bool?),
                propertyInfo: typeof(Op).GetProperty("Visible_etiquetas", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(Op).GetField("<Visible_etiquetas>k__BackingField", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            visible_etiquetas.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The key is added with the id property object and only then made primary, because
            // SetPrimaryKey needs a key that already belongs to this type. The key has a single
            // column, so two tracked Op instances with the same Id conflict in the context.
            var key = runtimeEntityType.AddKey(
                new[] { id });
            runtimeEntityType.SetPrimaryKey(key);

            // The eight unnamed single-column indexes cover Fk_almacen, Fk_articulo, Fk_calidad,
            // Fk_centro, Fk_ficha_tecnica, Fk_maquina, Fk_operario and Fk_persona, so lookups of
            // all Op rows for one principal can seek on the foreign key column. Fk_serie is
            // covered as the leading column of IX_OpPK2 instead of by an index of its own.
            var index = runtimeEntityType.AddIndex(
                new[] { fk_almacen });

            var index0 = runtimeEntityType.AddIndex(
                new[] { fk_articulo });

            var index1 = runtimeEntityType.AddIndex(
                new[] { fk_calidad });

            var index2 = runtimeEntityType.AddIndex(
                new[] { fk_centro });

            var index3 = runtimeEntityType.AddIndex(
                new[] { fk_ficha_tecnica });

            var index4 = runtimeEntityType.AddIndex(
                new[] { fk_maquina });

            var index5 = runtimeEntityType.AddIndex(
                new[] { fk_operario });

            var index6 = runtimeEntityType.AddIndex(
                new[] { fk_persona });

            // Column order matters in this unique index: queries filtering on Fk_serie alone, or
            // on Fk_serie and Numero, can seek on it. A query on Numero alone cannot use the
            // index's leading column. Uniqueness applies to the pair, not to either column on its
            // own.
            var iX_OpPK2 = runtimeEntityType.AddIndex(
                new[] { fk_serie, numero },
                name: "IX_OpPK2",
                unique: true);

            // IX_Op_Fecha is not unique, so any number of Op rows may share the same Fecha,
            // including NULL.
            var iX_Op_Fecha = runtimeEntityType.AddIndex(
                new[] { fecha },
                name: "IX_Op_Fecha");

            // This non-unique index lists Estado, Fk_articulo, Fk_centro and Id in that order. A
            // filter on Estado, or on Estado and Fk_articulo, can seek on it, while a filter on
            // Fk_centro alone cannot use its leading column. The name is kept verbatim because the
            // database identifies the index by it.
            var _dta_index_Op_7_14623095__K15_K4_K21_K1_5_6 = runtimeEntityType.AddIndex(
                new[] { estado, fk_articulo, fk_centro, id },
                name: "_dta_index_Op_7_14623095__K15_K4_K21_K1_5_6");

            // The returned type is the one the CreateForeignKey methods expect as
            // declaringEntityType and CreateAnnotations expects as runtimeEntityType.
            return runtimeEntityType;
        }

        /// <summary>
        /// Links Op.Fk_almacen to the Codigo key of the principal type passed in, and adds the
        /// navigation on each side. FindProperty resolves the column by name, so
        /// declaringEntityType must be the type returned by Create. FindKey finds the principal's
        /// key only if that type already has a key on Codigo; without one there is no key to
        /// reference.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey1(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // ClientSetNull means that when a tracked Almacenes is deleted, EF sets Fk_almacen to
            // null on the Op rows loaded in the same context, and issues no cascade of its own.
            // Rows that are not loaded are left to whatever rule the database constraint has.
            // required false matches the nullable Fk_almacen column.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_almacen") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                unique: false,
                required: false);

            // Fk_almacenNavigation is the reference on the Op side, typed as Almacenes. With
            // eagerLoaded false, it stays null after a query unless the query includes it or the
            // Almacenes row is already tracked, in which case EF fixes up the reference.
            var fk_almacen = declaringEntityType.AddNavigation("Fk_almacenNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Almacenes),
                propertyInfo: typeof(Op).GetProperty("Fk_almacenNavigation", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(Op).GetField("<Fk_almacenNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                eagerLoaded: false);

            // The collection named Op on Almacenes is registered on the same foreign key, which
            // makes the two navigations inverses. Setting Fk_almacenNavigation on an Op adds that
            // Op to the Almacenes' Op collection once change detection runs, and the reverse holds
            // too.
            var op = principalEntityType.AddNavigation("Op",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Op>),
                propertyInfo: typeof(Almacenes).GetProperty("Op", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(Almacenes).GetField("<Op>k__BackingField", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                eagerLoaded: false);

            // Relational:Name sets the constraint name FK_Op_Almacenes that EF uses for this
            // foreign key when it maps to the database.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Op_Almacenes");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Same pattern as CreateForeignKey1, but towards Articulos.Codigo and with required true.
        /// ClientSetNull cannot work on a required key: EF cannot set a non-nullable Fk_articulo to
        /// null. Deleting an Articulos row while tracked Op rows still reference it therefore
        /// fails, and those Op rows must be reassigned or deleted first.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey2(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_articulo") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                unique: false,
                required: true);

            // Fk_articuloNavigation gives each Op its single Articulos row. Because the
            // relationship is required, a loaded Op whose navigation is included always finds a
            // principal.
            var fk_articulo = declaringEntityType.AddNavigation("Fk_articuloNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Articulos),
                propertyInfo: typeof(Op).GetProperty("Fk_articuloNavigation", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(Op).GetField("<Fk_articuloNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                eagerLoaded: false);

            // The Op collection on Articulos lists every Op whose Fk_articulo equals that
            // article's Codigo, but only the ones loaded or tracked in the current context.
            var op = principalEntityType.AddNavigation("Op",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Op>),
                propertyInfo: typeof(Articulos).GetProperty("Op", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(Articulos).GetField("<Op>k__BackingField", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                eagerLoaded: false);

            // The constraint is named FK_Op_Articulos; renaming it here changes the name EF uses
            // for it in the database mapping.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Op_Articulos");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links the Guid Fk_calidad to Calidad.Id, so the principal type must already have a key
        /// on Id. No required argument is passed, and the column itself is nullable, so an Op need
        /// not reference any Calidad row.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey3(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_calidad") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Id") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                unique: false);

            // Fk_calidadNavigation is the Op-side reference to Calidad. Like the other references
            // here, it is not eagerly loaded and has to be included in the query or be tracked to
            // be filled.
            var fk_calidad = declaringEntityType.AddNavigation("Fk_calidadNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Calidad),
                propertyInfo: typeof(Op).GetProperty("Fk_calidadNavigation", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(Op).GetField("<Fk_calidadNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                eagerLoaded: false);

            var op = principalEntityType.AddNavigation("Op",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Op>),
                propertyInfo: typeof(Calidad).GetProperty("Op", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(Calidad).GetField("<Op>k__BackingField", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                eagerLoaded: false);

            // The constraint name FK_Op_Calidad follows the same FK_Op_ pattern as most of the
            // names in this class.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Op_Calidad");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links the required int Fk_centro to Centros.Codigo. As with Articulos, ClientSetNull
        /// cannot null the non-nullable key, so a Centros row cannot be deleted through EF while
        /// tracked Op rows still point to it.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey4(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_centro") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                unique: false,
                required: true);

            // Fk_centroNavigation is typed Centros. It is also one of the columns in the composite
            // index declared in Create, so queries that filter on Estado and Fk_articulo can
            // narrow by centre as well.
            var fk_centro = declaringEntityType.AddNavigation("Fk_centroNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Centros),
                propertyInfo: typeof(Op).GetProperty("Fk_centroNavigation", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(Op).GetField("<Fk_centroNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                eagerLoaded: false);

            var op = principalEntityType.AddNavigation("Op",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Op>),
                propertyInfo: typeof(Centros).GetProperty("Op", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(Centros).GetField("<Op>k__BackingField", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                eagerLoaded: false);

            // Unlike the others, this constraint name is written as FK_op_centros; keep it exactly
            // as it is, because the name identifies the existing constraint.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_op_centros");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links the optional Fk_ficha_tecnica to FT_articulos through its Codigo_FT key, so
        /// FindKey succeeds only if FT_articulos already has a key on that property.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey5(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_ficha_tecnica") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo_FT") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                unique: false,
                required: false);

            // Fk_ficha_tecnicaNavigation is typed FT_articulos, and its inverse collection on
            // FT_articulos is again named Op.
            var fk_ficha_tecnica = declaringEntityType.AddNavigation("Fk_ficha_tecnicaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(FT_articulos),
                propertyInfo: typeof(Op).GetProperty("Fk_ficha_tecnicaNavigation", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(Op).GetField("<Fk_ficha_tecnicaNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                eagerLoaded: false);

            var op = principalEntityType.AddNavigation("Op",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Op>),
                propertyInfo: typeof(FT_articulos).GetProperty("Op", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(FT_articulos).GetField("<Op>k__BackingField", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                eagerLoaded: false);

            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Op_FT_articulos");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links the optional Fk_maquina to Maquinas.Codigo. ClientSetNull clears Fk_maquina on
        /// tracked Op rows when the Maquinas row is deleted.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey6(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_maquina") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                unique: false,
                required: false);

            // Fk_maquinaNavigation is the Op-side reference to Maquinas and stays null unless it
            // is loaded or tracked.
            var fk_maquina = declaringEntityType.AddNavigation("Fk_maquinaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Maquinas),
                propertyInfo: typeof(Op).GetProperty("Fk_maquinaNavigation", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(Op).GetField("<Fk_maquinaNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                eagerLoaded: false);

            var op = principalEntityType.AddNavigation("Op",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Op>),
                propertyInfo: typeof(Maquinas).GetProperty("Op", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(Maquinas).GetField("<Op>k__BackingField", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                eagerLoaded: false);

            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Op_Maquinas");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links the optional Fk_operario to Operarios.Codigo. It follows the same ClientSetNull
        /// and optional pattern as Maquinas.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey7(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_operario") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                unique: false,
                required: false);

            // Fk_operarioNavigation is typed Operarios. Setting it, then detecting changes, copies
            // the operator's Codigo into Fk_operario.
            var fk_operario = declaringEntityType.AddNavigation("Fk_operarioNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Operarios),
                propertyInfo: typeof(Op).GetProperty("Fk_operarioNavigation", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(Op).GetField("<Fk_operarioNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                eagerLoaded: false);

            var op = principalEntityType.AddNavigation("Op",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Op>),
                propertyInfo: typeof(Operarios).GetProperty("Op", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(Operarios).GetField("<Op>k__BackingField", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                eagerLoaded: false);

            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Op_Operarios");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links the optional Fk_persona to Personas.Codigo. Deleting a tracked Personas row sets
        /// Fk_persona to null on the tracked Op rows that reference it.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey8(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_persona") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                unique: false,
                required: false);

            // Fk_personaNavigation is typed Personas, and Personas receives the inverse Op
            // collection below.
            var fk_persona = declaringEntityType.AddNavigation("Fk_personaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Personas),
                propertyInfo: typeof(Op).GetProperty("Fk_personaNavigation", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(Op).GetField("<Fk_personaNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                eagerLoaded: false);

            var op = principalEntityType.AddNavigation("Op",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Op>),
                propertyInfo: typeof(Personas).GetProperty("Op", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(Personas).GetField("<Op>k__BackingField", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                eagerLoaded: false);

            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Op_Personas");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links the required Fk_serie to Series_op through its Serie key. Because Fk_serie is also
        /// the leading column of the unique IX_OpPK2, each Series_op row owns its own sequence of
        /// unique Numero values. Deleting a Series_op row that tracked Op rows still reference
        /// fails, since EF cannot null the required key.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey9(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_serie") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Serie") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                unique: false,
                required: true);

            // Fk_serieNavigation is typed Series_op. Assigning it sets Fk_serie once change
            // detection runs, which also moves the Op into that series' uniqueness scope for
            // Numero.
            var fk_serie = declaringEntityType.AddNavigation("Fk_serieNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Series_op),
                propertyInfo: typeof(Op).GetProperty("Fk_serieNavigation", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(Op).GetField("<Fk_serieNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                eagerLoaded: false);

            var op = principalEntityType.AddNavigation("Op",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Op>),
                propertyInfo: typeof(Series_op).GetProperty("Op", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(Series_op).GetField("<Op>k__BackingField", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                eagerLoaded: false);

            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Op_Series_op");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Maps Op to a table and not to a view, function or raw SQL query. Call it with the type
        /// returned by Create.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            // A null schema leaves the table in the connection's default schema. Because
            // FunctionName, SqlQuery and ViewName are null, queries and saves both go to the table
            // named on the TableName line, and changing that name redirects every query and save
            // for Op.
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            runtimeEntityType.AddAnnotation("Relational:TableName", "Op");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
