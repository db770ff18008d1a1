/*
 * Builds the EF Core runtime metadata for the Facturas_simpl_lineas entity, as part of a compiled
 * model. Create registers the type on the given RuntimeModel, then adds each mapped scalar
 * property one after another. Each property is bound by reflection to its CLR property and to that
 * auto-property's backing field, and gets SQL Server column details such as column type, maximum
 * length, nullability and default-constraint name. The local variables returned by those
 * AddProperty calls are reused at the end to declare the primary key on Id and the indexes, so a
 * property must be added before any key or index that names it. The finished RuntimeEntityType is
 * returned to the caller, which continues building the model from it.
 */
using System.Reflection;
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Microsoft.EntityFrameworkCore.ValueGeneration;
using System.ComponentModel.DataAnnotations.Schema;
using ZaldeVel.DataModels;

namespace ZaldeVel.CompiledModels
{
    [EntityFrameworkInternal]
    public partial class Facturas_simpl_lineasEntityType
    {
        /// <summary>
        /// Registers the entity on model and returns it. baseEntityType is passed unchanged to
        /// AddEntityType, so the default null leaves the type with no base type. Every step works
        /// on the single runtimeEntityType created first, and the property locals collected along
        /// the way are needed by the key and index calls at the end. Each call adds an entity type
        /// under the same fixed name.
        /// </summary>
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            // The first argument is the full CLR type name and becomes the entity type's name in
            // the model. The typeof argument ties the metadata to the CLR class that EF
            // materializes. The named counts tell the runtime type how many properties, complex
            // properties, navigations, foreign keys, unnamed and named indexes, and keys it is to
            // hold, so it can size its collections for them.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Facturas_simpl_lineas",
                typeof(Facturas_simpl_lineas),
                baseEntityType,
                propertyCount: 82,
                complexPropertyCount: 0,
                navigationCount: 10,
                foreignKeyCount: 9,
                unnamedIndexCount: 6,
                namedIndexCount: 3,
                keyCount: 1);

            // Id is a non-nullable Guid bound both to the property and to its backing field. The
            // BindingFlags combine Public and NonPublic with Instance and DeclaredOnly, so only
            // instance members declared on Facturas_simpl_lineas itself match, and inherited or
            // static members do not. Every property below uses the same lookup pattern.
            // ValueGenerated.Never means neither EF nor the database supplies a value, so code
            // that creates a line must assign Id itself. Throw makes SaveChanges fail if the key
            // is changed after the row has been saved. The sentinel is the Guid default, which EF
            // reads as "no value set".
            var Id = runtimeEntityType.AddProperty(
                "Id",
                typeof(Guid),
                propertyInfo: typeof(Facturas_simpl_lineas).GetProperty("Id", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Facturas_simpl_lineas).GetField("<Id>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                valueGenerated: ValueGenerated.Never,
                afterSaveBehavior: PropertySaveBehavior.Throw,
                sentinel: new Guid("00000000-0000-0000-0000-000000000000"));
            // None tells the SQL Server provider that this column is neither an IDENTITY column
            // nor fed by a sequence, which matches ValueGenerated.Never above. Every property in
            // this method carries this same annotation, so none of the columns gets a
            // server-generated value through this strategy.
            Id.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Non-nullable bool, so the column does not accept NULL and every row holds true or
            // false. PropertySaveBehavior.Save means a changed value is written on later updates,
            // not only on insert. The sentinel false is the value EF compares against to decide
            // whether the property still holds its default.
            var Anular_restante = runtimeEntityType.AddProperty(
                "Anular_restante",
                typeof(bool),
                propertyInfo: typeof(Facturas_simpl_lineas).GetProperty("Anular_restante", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Facturas_simpl_lineas).GetField("<Anular_restante>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                afterSaveBehavior: PropertySaveBehavior.Save,
                sentinel: false);
            // Gives the database default constraint on this column a fixed name instead of one
            // generated from the table and column. The name is stored as a relational annotation
            // on the property in the runtime model.
            Anular_restante.AddAnnotation("Relational:DefaultConstraintName", "DF_Facturas_simpl_lineas_Anular_restante");
            // No IDENTITY or sequence: any default for this column comes from the named default
            // constraint, not from a value-generation strategy.
            Anular_restante.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // byte? maps to a nullable tinyint on SQL Server, so valid values run from 0 to 255,
            // plus NULL. nullable: true lets the column accept NULL. Aplicacion_irpf below follows
            // the same pattern.
            var Aplicacion_dto2 = runtimeEntityType.AddProperty(
                "Aplicacion_dto2",
                typeof(byte?),
                propertyInfo: typeof(Facturas_simpl_lineas).GetProperty("Aplicacion_dto2", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Facturas_simpl_lineas).GetField("<Aplicacion_dto2>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // Same SQL Server annotation as every other property: EF generates nothing for this
            // column.
            Aplicacion_dto2.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Same shape as Aplicacion_dto2: a nullable byte, 0 to 255 or NULL, with no generated
            // value.
            var Aplicacion_irpf = runtimeEntityType.AddProperty(
                "Aplicacion_irpf",
                typeof(byte?),
                propertyInfo: typeof(Facturas_simpl_lineas).GetProperty("Aplicacion_irpf", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Facturas_simpl_lineas).GetField("<Aplicacion_irpf>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Aplicacion_irpf.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // maxLength 200 caps the column length. EF does not cut a longer string; a longer
            // value is rejected by the database when it is saved. nullable: true allows the
            // description to be absent.
            var Articulo_descripcion = runtimeEntityType.AddProperty(
                "Articulo_descripcion",
                typeof(string),
                propertyInfo: typeof(Facturas_simpl_lineas).GetProperty("Articulo_descripcion", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Facturas_simpl_lineas).GetField("<Articulo_descripcion>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                maxLength: 200,
                nullable: true);
            // No generated value; a null description is stored as NULL as it is.
            Articulo_descripcion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A nullable bool has three states, true, false and NULL. Code reading it has to
            // handle null as well as the two flag values. Lote_manual, Promocion and
            // Tarifa_iva_incluido follow the same shape.
            var Automatica = runtimeEntityType.AddProperty(
                "Automatica",
                typeof(bool?),
                propertyInfo: typeof(Facturas_simpl_lineas).GetProperty("Automatica", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Facturas_simpl_lineas).GetField("<Automatica>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Automatica.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable int: any 32-bit value or NULL. No range rule is set in the metadata, so
            // negative counts are not rejected here.
            var Bultos = runtimeEntityType.AddProperty(
                "Bultos",
                typeof(int?),
                propertyInfo: typeof(Facturas_simpl_lineas).GetProperty("Bultos", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Facturas_simpl_lineas).GetField("<Bultos>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Bultos.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable decimal. Its SQL precision comes from the ColumnType annotation on the next
            // line rather than from the provider's default decimal mapping.
            var Cantidad = runtimeEntityType.AddProperty(
                "Cantidad",
                typeof(decimal?),
                propertyInfo: typeof(Facturas_simpl_lineas).GetProperty("Cantidad", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Facturas_simpl_lineas).GetField("<Cantidad>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // decimal(15, 6) holds 15 digits, 6 of them after the point, leaving 9 before it, so
            // the largest value is 999999999.999999. A value such as 2.1234567 keeps only six
            // decimals when stored, and a value of one billion or more cannot be stored, so the
            // save fails. Most of the decimal columns below share this type.
            Cantidad.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Cantidad.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable decimal with the same column type as Cantidad, so values in the two columns
            // carry the same number of decimals.
            var Cantidad_anulada = runtimeEntityType.AddProperty(
                "Cantidad_anulada",
                typeof(decimal?),
                propertyInfo: typeof(Facturas_simpl_lineas).GetProperty("Cantidad_anulada", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Facturas_simpl_lineas).GetField("<Cantidad_anulada>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // Same decimal(15, 6) limits as Cantidad: up to 9 integer digits and 6 decimals.
            Cantidad_anulada.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Cantidad_anulada.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable decimal, declared like Cantidad and Cantidad_tara.
            var Cantidad_con_tara = runtimeEntityType.AddProperty(
                "Cantidad_con_tara",
                typeof(decimal?),
                propertyInfo: typeof(Facturas_simpl_lineas).GetProperty("Cantidad_con_tara", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Facturas_simpl_lineas).GetField("<Cantidad_con_tara>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // decimal(15, 6), so 12.5 is stored as 12.500000, and digits beyond the sixth decimal
            // are lost.
            Cantidad_con_tara.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Cantidad_con_tara.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable decimal with the same shape as the other Cantidad columns.
            var Cantidad_tara = runtimeEntityType.AddProperty(
                "Cantidad_tara",
                typeof(decimal?),
                propertyInfo: typeof(Facturas_simpl_lineas).GetProperty("Cantidad_tara", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Facturas_simpl_lineas).GetField("<Cantidad_tara>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // decimal(15, 6), the same range as the other Cantidad columns: at most
            // 999999999.999999 in magnitude.
            Cantidad_tara.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Cantidad_tara.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable string capped at 22 characters, the same length as Fk_articulo. It carries
            // one of the unnamed non-unique indexes declared near the end of the method.
            var Fk_Articulo_kit = runtimeEntityType.AddProperty(
                "Fk_Articulo_kit",
                typeof(string),
                propertyInfo: typeof(Facturas_simpl_lineas).GetProperty("Fk_Articulo_kit", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Facturas_simpl_lineas).GetField("<Fk_Articulo_kit>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                maxLength: 22,
                nullable: true);
            // No generated value; when no value is assigned the column holds NULL.
            Fk_Articulo_kit.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable string of at most 15 characters. It has the named index
            // IX_Facturas_simpl_lineas_Fk_almacen declared below.
            var Fk_almacen = runtimeEntityType.AddProperty(
                "Fk_almacen",
                typeof(string),
                propertyInfo: typeof(Facturas_simpl_lineas).GetProperty("Fk_almacen", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Facturas_simpl_lineas).GetField("<Fk_almacen>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                maxLength: 15,
                nullable: true);
            // No generated value; the column holds only what the application writes.
            Fk_almacen.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable string of at most 22 characters, matching Fk_Articulo_kit's length. It has
            // the named index IX_Facturas_simpl_lineas_Fk_articulo declared below.
            var Fk_articulo = runtimeEntityType.AddProperty(
                "Fk_articulo",
                typeof(string),
                propertyInfo: typeof(Facturas_simpl_lineas).GetProperty("Fk_articulo", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Facturas_simpl_lineas).GetField("<Fk_articulo>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                maxLength: 22,
                nullable: true);
            // No generated value for this column.
            Fk_articulo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable int with an unnamed non-unique index below. Fk_centro_analitico2 has the
            // same shape and its own separate index.
            var Fk_centro_analitico1 = runtimeEntityType.AddProperty(
                "Fk_centro_analitico1",
                typeof(int?),
                propertyInfo: typeof(Facturas_simpl_lineas).GetProperty("Fk_centro_analitico1", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Facturas_simpl_lineas).GetField("<Fk_centro_analitico1>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // No generated value; NULL when unassigned.
            Fk_centro_analitico1.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Same as Fk_centro_analitico1: nullable int, indexed on its own, not together with
            // Fk_centro_analitico1.
            var Fk_centro_analitico2 = runtimeEntityType.AddProperty(
                "Fk_centro_analitico2",
                typeof(int?),
                propertyInfo: typeof(Facturas_simpl_lineas).GetProperty("Fk_centro_analitico2", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Facturas_simpl_lineas).GetField("<Fk_centro_analitico2>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // No generated value for this column.
            Fk_centro_analitico2.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // short? maps to a nullable smallint, so values range from -32768 to 32767, plus NULL.
            // It is indexed on its own below.
            var Fk_codigo_iva = runtimeEntityType.AddProperty(
                "Fk_codigo_iva",
                typeof(short?),
                propertyInfo: typeof(Facturas_simpl_lineas).GetProperty("Fk_codigo_iva", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Facturas_simpl_lineas).GetField("<Fk_codigo_iva>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // No generated value; the application assigns it.
            Fk_codigo_iva.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable string of at most 12 characters, indexed on its own below. A longer value
            // fails at the database on save rather than being shortened by EF.
            var Fk_cuenta_contable = runtimeEntityType.AddProperty(
                "Fk_cuenta_contable",
                typeof(string),
                propertyInfo: typeof(Facturas_simpl_lineas).GetProperty("Fk_cuenta_contable", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Facturas_simpl_lineas).GetField("<Fk_cuenta_contable>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                maxLength: 12,
                nullable: true);
            // No generated value for this column.
            Fk_cuenta_contable.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable int, indexed on its own below.
            var Fk_envase = runtimeEntityType.AddProperty(
                "Fk_envase",
                typeof(int?),
                propertyInfo: typeof(Facturas_simpl_lineas).GetProperty("Fk_envase", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Facturas_simpl_lineas).GetField("<Fk_envase>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // No generated value for this column.
            Fk_envase.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable Guid. Unlike Id it has no sentinel, no Throw behaviour and no key, so it
            // can be changed or cleared freely after the row is saved.
            var Id_doc_asociado = runtimeEntityType.AddProperty(
                "Id_doc_asociado",
                typeof(Guid?),
                propertyInfo: typeof(Facturas_simpl_lineas).GetProperty("Id_doc_asociado", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Facturas_simpl_lineas).GetField("<Id_doc_asociado>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // No generated value; a null Id_doc_asociado is stored as NULL.
            Id_doc_asociado.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable decimal stored as decimal(15, 6), unlike Valor_dto_esp, which is declared
            // as decimal(5, 2) further down.
            var Imp_dto_esp = runtimeEntityType.AddProperty(
                "Imp_dto_esp",
                typeof(decimal?),
                propertyInfo: typeof(Facturas_simpl_lineas).GetProperty("Imp_dto_esp", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Facturas_simpl_lineas).GetField("<Imp_dto_esp>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // decimal(15, 6): up to 999999999.999999. A value of 3.14159265 keeps only 3.141592 or
            // 3.141593, six decimals.
            Imp_dto_esp.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Imp_dto_esp.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable decimal with the common decimal(15, 6) column type.
            var Imp_dto_pp = runtimeEntityType.AddProperty(
                "Imp_dto_pp",
                typeof(decimal?),
                propertyInfo: typeof(Facturas_simpl_lineas).GetProperty("Imp_dto_pp", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Facturas_simpl_lineas).GetField("<Imp_dto_pp>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // Six decimal places and nine integer digits, the same range as the other importe
            // columns.
            Imp_dto_pp.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Imp_dto_pp.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable decimal; no value is computed in this metadata, so whatever the application
            // assigns is what gets stored.
            var Importe_base = runtimeEntityType.AddProperty(
                "Importe_base",
                typeof(decimal?),
                propertyInfo: typeof(Facturas_simpl_lineas).GetProperty("Importe_base", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Facturas_simpl_lineas).GetField("<Importe_base>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // decimal(15, 6), so 100 is stored as 100.000000.
            Importe_base.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Importe_base.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable decimal, declared exactly like Importe_base.
            var Importe_bruto = runtimeEntityType.AddProperty(
                "Importe_bruto",
                typeof(decimal?),
                propertyInfo: typeof(Facturas_simpl_lineas).GetProperty("Importe_bruto", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Facturas_simpl_lineas).GetField("<Importe_bruto>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // Same column type as Importe_base: 15 digits with 6 decimals.
            Importe_bruto.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Importe_bruto.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Importe_comision1 through Importe_comision5 are five separate nullable decimal
            // columns with identical declarations. Nothing in the metadata links them to each
            // other or to the Valor_comision columns.
            var Importe_comision1 = runtimeEntityType.AddProperty(
                "Importe_comision1",
                typeof(decimal?),
                propertyInfo: typeof(Facturas_simpl_lineas).GetProperty("Importe_comision1", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Facturas_simpl_lineas).GetField("<Importe_comision1>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // decimal(15, 6) for each of the five commission amounts.
            Importe_comision1.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Importe_comision1.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Second of the five Importe_comision columns; same shape as the first.
            var Importe_comision2 = runtimeEntityType.AddProperty(
                "Importe_comision2",
                typeof(decimal?),
                propertyInfo: typeof(Facturas_simpl_lineas).GetProperty("Importe_comision2", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Facturas_simpl_lineas).GetField("<Importe_comision2>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // decimal(15, 6): values of one billion or more fail to save.
            Importe_comision2.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Importe_comision2.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Third Importe_comision column, declared like the others.
            var Importe_comision3 = runtimeEntityType.AddProperty(
                "Importe_comision3",
                typeof(decimal?),
                propertyInfo: typeof(Facturas_simpl_lineas).GetProperty("Importe_comision3", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Facturas_simpl_lineas).GetField("<Importe_comision3>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // decimal(15, 6), with six digits kept after the point.
            Importe_comision3.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Importe_comision3.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fourth Importe_comision column.
            var Importe_comision4 = runtimeEntityType.AddProperty(
                "Importe_comision4",
                typeof(decimal?),
                propertyInfo: typeof(Facturas_simpl_lineas).GetProperty("Importe_comision4", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Facturas_simpl_lineas).GetField("<Importe_comision4>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // decimal(15, 6), the same as the other commission amounts.
            Importe_comision4.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Importe_comision4.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fifth and last Importe_comision column.
            var Importe_comision5 = runtimeEntityType.AddProperty(
                "Importe_comision5",
                typeof(decimal?),
                propertyInfo: typeof(Facturas_simpl_lineas).GetProperty("Importe_comision5", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Facturas_simpl_lineas).GetField("<Importe_comision5>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // decimal(15, 6); no precision differs between the five commission amounts.
            Importe_comision5.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Importe_comision5.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable decimal stored with six decimals, like Importe_dto2.
            var Importe_dto1 = runtimeEntityType.AddProperty(
                "Importe_dto1",
                typeof(decimal?),
                propertyInfo: typeof(Facturas_simpl_lineas).GetProperty("Importe_dto1", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Facturas_simpl_lineas).GetField("<Importe_dto1>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // decimal(15, 6): a value such as 0.0000001 has too many decimals and is not kept in
            // full.
            Importe_dto1.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Importe_dto1.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable decimal, declared like Importe_dto1.
            var Importe_dto2 = runtimeEntityType.AddProperty(
                "Importe_dto2",
                typeof(decimal?),
                propertyInfo: typeof(Facturas_simpl_lineas).GetProperty("Importe_dto2", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Facturas_simpl_lineas).GetField("<Importe_dto2>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // decimal(15, 6), matching Importe_dto1.
            Importe_dto2.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Importe_dto2.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable decimal in the common decimal(15, 6) form.
            var Importe_dto_monedero = runtimeEntityType.AddProperty(
                "Importe_dto_monedero",
                typeof(decimal?),
                propertyInfo: typeof(Facturas_simpl_lineas).GetProperty("Importe_dto_monedero", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Facturas_simpl_lineas).GetField("<Importe_dto_monedero>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // Keeps six decimals; at most nine digits before the point.
            Importe_dto_monedero.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Importe_dto_monedero.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable decimal with the same column type as the other importe columns.
            var Importe_impuestos_incluidos = runtimeEntityType.AddProperty(
                "Importe_impuestos_incluidos",
                typeof(decimal?),
                propertyInfo: typeof(Facturas_simpl_lineas).GetProperty("Importe_impuestos_incluidos", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Facturas_simpl_lineas).GetField("<Importe_impuestos_incluidos>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // decimal(15, 6), so its values carry the same scale as Importe_iva and the other tax
            // amounts.
            Importe_impuestos_incluidos.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Importe_impuestos_incluidos.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable decimal stored with six decimals, unlike Valor_irpf, which uses decimal(6,
            // 3).
            var Importe_irpf = runtimeEntityType.AddProperty(
                "Importe_irpf",
                typeof(decimal?),
                propertyInfo: typeof(Facturas_simpl_lineas).GetProperty("Importe_irpf", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Facturas_simpl_lineas).GetField("<Importe_irpf>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // decimal(15, 6): 25.5 is stored as 25.500000.
            Importe_irpf.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Importe_irpf.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable decimal. Its column type is wider than Valor_iva's decimal(5, 2).
            var Importe_iva = runtimeEntityType.AddProperty(
                "Importe_iva",
                typeof(decimal?),
                propertyInfo: typeof(Facturas_simpl_lineas).GetProperty("Importe_iva", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Facturas_simpl_lineas).GetField("<Importe_iva>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // decimal(15, 6), nine integer digits and six decimals.
            Importe_iva.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Importe_iva.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable decimal in the same form as Importe_bruto and Importe_base.
            var Importe_neto = runtimeEntityType.AddProperty(
                "Importe_neto",
                typeof(decimal?),
                propertyInfo: typeof(Facturas_simpl_lineas).GetProperty("Importe_neto", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Facturas_simpl_lineas).GetField("<Importe_neto>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // decimal(15, 6); amounts of one billion or more fail to save.
            Importe_neto.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Importe_neto.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable decimal, declared like Importe_iva.
            var Importe_otros_impuestos = runtimeEntityType.AddProperty(
                "Importe_otros_impuestos",
                typeof(decimal?),
                propertyInfo: typeof(Facturas_simpl_lineas).GetProperty("Importe_otros_impuestos", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Facturas_simpl_lineas).GetField("<Importe_otros_impuestos>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // decimal(15, 6), the same scale as the other tax amounts.
            Importe_otros_impuestos.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Importe_otros_impuestos.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable decimal. Valor_recargo further down uses the narrower decimal(6, 3).
            var Importe_recargo = runtimeEntityType.AddProperty(
                "Importe_recargo",
                typeof(decimal?),
                propertyInfo: typeof(Facturas_simpl_lineas).GetProperty("Importe_recargo", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Facturas_simpl_lineas).GetField("<Importe_recargo>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // decimal(15, 6): 1.2345678 keeps only six decimals.
            Importe_recargo.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Importe_recargo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable decimal in the common decimal(15, 6) form.
            var Importe_total_linea = runtimeEntityType.AddProperty(
                "Importe_total_linea",
                typeof(decimal?),
                propertyInfo: typeof(Facturas_simpl_lineas).GetProperty("Importe_total_linea", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Facturas_simpl_lineas).GetField("<Importe_total_linea>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // decimal(15, 6), so the stored total has at most nine integer digits.
            Importe_total_linea.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Importe_total_linea.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Non-nullable short, so the column is a smallint NOT NULL holding -32768 to 32767.
            // The sentinel 0 is what EF treats as unset. No value is generated, so a line left at
            // 0 is stored as 0.
            var Linea = runtimeEntityType.AddProperty(
                "Linea",
                typeof(short),
                propertyInfo: typeof(Facturas_simpl_lineas).GetProperty("Linea", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Facturas_simpl_lineas).GetField("<Linea>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: (short)0);
            // No generated value: line numbers are never assigned by the database under this
            // metadata.
            Linea.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable short, so it may be NULL where Linea itself cannot.
            var Linea_kit = runtimeEntityType.AddProperty(
                "Linea_kit",
                typeof(short?),
                propertyInfo: typeof(Facturas_simpl_lineas).GetProperty("Linea_kit", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Facturas_simpl_lineas).GetField("<Linea_kit>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // No generated value for this column.
            Linea_kit.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable string of at most 20 characters, the same length as Lote_etiqueta.
            var Lote = runtimeEntityType.AddProperty(
                "Lote",
                typeof(string),
                propertyInfo: typeof(Facturas_simpl_lineas).GetProperty("Lote", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Facturas_simpl_lineas).GetField("<Lote>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                maxLength: 20,
                nullable: true);
            // No generated value; NULL when unassigned.
            Lote.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable string, also capped at 20 characters.
            var Lote_etiqueta = runtimeEntityType.AddProperty(
                "Lote_etiqueta",
                typeof(string),
                propertyInfo: typeof(Facturas_simpl_lineas).GetProperty("Lote_etiqueta", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Facturas_simpl_lineas).GetField("<Lote_etiqueta>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                maxLength: 20,
                nullable: true);
            // No generated value for this column.
            Lote_etiqueta.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable bool with three states: true, false or NULL.
            var Lote_manual = runtimeEntityType.AddProperty(
                "Lote_manual",
                typeof(bool?),
                propertyInfo: typeof(Facturas_simpl_lineas).GetProperty("Lote_manual", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Facturas_simpl_lineas).GetField("<Lote_manual>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // No generated value for this column.
            Lote_manual.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Declared like Anular_restante: a non-nullable bool with a named default constraint,
            // saved on updates, with sentinel false.
            var No_inventariable = runtimeEntityType.AddProperty(
                "No_inventariable",
                typeof(bool),
                propertyInfo: typeof(Facturas_simpl_lineas).GetProperty("No_inventariable", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Facturas_simpl_lineas).GetField("<No_inventariable>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                afterSaveBehavior: PropertySaveBehavior.Save,
                sentinel: false);
            // Fixed name for this column's default constraint, following the same naming pattern
            // as Anular_restante's.
            No_inventariable.AddAnnotation("Relational:DefaultConstraintName", "DF_Facturas_simpl_lineas_No_inventariable");
            // No IDENTITY or sequence; any default comes from the named constraint.
            No_inventariable.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Non-nullable long with sentinel 0, so 0 is read as unset. With Serie it forms the
            // composite index declared at the end, so both columns always hold a value on every
            // row.
            var Numero = runtimeEntityType.AddProperty(
                "Numero",
                typeof(long),
                propertyInfo: typeof(Facturas_simpl_lineas).GetProperty("Numero", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Facturas_simpl_lineas).GetField("<Numero>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: 0L);
            // No generated value: the number must be assigned by the application, not the
            // database.
            Numero.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable long. It is not indexed, unlike Numero.
            var Numero_doc_asociado = runtimeEntityType.AddProperty(
                "Numero_doc_asociado",
                typeof(long?),
                propertyInfo: typeof(Facturas_simpl_lineas).GetProperty("Numero_doc_asociado", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Facturas_simpl_lineas).GetField("<Numero_doc_asociado>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // No generated value for this column.
            Numero_doc_asociado.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable int with no range constraint in the metadata.
            var Numero_envases = runtimeEntityType.AddProperty(
                "Numero_envases",
                typeof(int?),
                propertyInfo: typeof(Facturas_simpl_lineas).GetProperty("Numero_envases", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Facturas_simpl_lineas).GetField("<Numero_envases>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // No generated value for this column.
            Numero_envases.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable string of up to 1000 characters, the longest in this entity. It is a
            // fixed-length limit, so the column is not mapped as max.
            var Observaciones = runtimeEntityType.AddProperty(
                "Observaciones",
                typeof(string),
                propertyInfo: typeof(Facturas_simpl_lineas).GetProperty("Observaciones", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Facturas_simpl_lineas).GetField("<Observaciones>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                maxLength: 1000,
                nullable: true);
            // No generated value for this column.
            Observaciones.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable short: -32768 to 32767, or NULL.
            var Orden = runtimeEntityType.AddProperty(
                "Orden",
                typeof(short?),
                propertyInfo: typeof(Facturas_simpl_lineas).GetProperty("Orden", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Facturas_simpl_lineas).GetField("<Orden>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // No generated value; the application decides any ordering value.
            Orden.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable decimal in the same decimal(15, 6) form as the Precio columns.
            var PVP = runtimeEntityType.AddProperty(
                "PVP",
                typeof(decimal?),
                propertyInfo: typeof(Facturas_simpl_lineas).GetProperty("PVP", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Facturas_simpl_lineas).GetField("<PVP>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // decimal(15, 6): 9.99 is stored as 9.990000.
            PVP.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            PVP.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable decimal with the common column type, like Pmp_lote.
            var Pmp = runtimeEntityType.AddProperty(
                "Pmp",
                typeof(decimal?),
                propertyInfo: typeof(Facturas_simpl_lineas).GetProperty("Pmp", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Facturas_simpl_lineas).GetField("<Pmp>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // decimal(15, 6), six decimals kept.
            Pmp.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Pmp.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable decimal, declared like Pmp.
            var Pmp_lote = runtimeEntityType.AddProperty(
                "Pmp_lote",
                typeof(decimal?),
                propertyInfo: typeof(Facturas_simpl_lineas).GetProperty("Pmp_lote", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Facturas_simpl_lineas).GetField("<Pmp_lote>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // decimal(15, 6); values of one billion or more fail to save.
            Pmp_lote.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Pmp_lote.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable decimal. Precio_bruto, Precio_neto and Precio_tarifa all share this
            // declaration.
            var Precio_bruto = runtimeEntityType.AddProperty(
                "Precio_bruto",
                typeof(decimal?),
                propertyInfo: typeof(Facturas_simpl_lineas).GetProperty("Precio_bruto", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Facturas_simpl_lineas).GetField("<Precio_bruto>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // decimal(15, 6): 0.1234567 loses its seventh decimal.
            Precio_bruto.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Precio_bruto.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable decimal, declared like Precio_coste_lote.
            var Precio_coste_articulo = runtimeEntityType.AddProperty(
                "Precio_coste_articulo",
                typeof(decimal?),
                propertyInfo: typeof(Facturas_simpl_lineas).GetProperty("Precio_coste_articulo", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Facturas_simpl_lineas).GetField("<Precio_coste_articulo>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // decimal(15, 6), the same scale as Precio_coste_lote.
            Precio_coste_articulo.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Precio_coste_articulo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable decimal with the common column type.
            var Precio_coste_lote = runtimeEntityType.AddProperty(
                "Precio_coste_lote",
                typeof(decimal?),
                propertyInfo: typeof(Facturas_simpl_lineas).GetProperty("Precio_coste_lote", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Facturas_simpl_lineas).GetField("<Precio_coste_lote>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // decimal(15, 6); nine integer digits at most.
            Precio_coste_lote.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Precio_coste_lote.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable decimal, declared like Precio_bruto.
            var Precio_neto = runtimeEntityType.AddProperty(
                "Precio_neto",
                typeof(decimal?),
                propertyInfo: typeof(Facturas_simpl_lineas).GetProperty("Precio_neto", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Facturas_simpl_lineas).GetField("<Precio_neto>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // decimal(15, 6), matching Precio_bruto.
            Precio_neto.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Precio_neto.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable decimal, declared like the other Precio columns.
            var Precio_tarifa = runtimeEntityType.AddProperty(
                "Precio_tarifa",
                typeof(decimal?),
                propertyInfo: typeof(Facturas_simpl_lineas).GetProperty("Precio_tarifa", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Facturas_simpl_lineas).GetField("<Precio_tarifa>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // decimal(15, 6); 12 is stored as 12.000000.
            Precio_tarifa.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Precio_tarifa.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable bool: true, false or NULL.
            var Promocion = runtimeEntityType.AddProperty(
                "Promocion",
                typeof(bool?),
                propertyInfo: typeof(Facturas_simpl_lineas).GetProperty("Promocion", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Facturas_simpl_lineas).GetField("<Promocion>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // No generated value for this column.
            Promocion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // String of at most 4 characters with no nullable: true, so the column is NOT NULL and
            // saving a line whose Serie is null fails at the database. It leads the Serie, Numero
            // composite index below.
            var Serie = runtimeEntityType.AddProperty(
                "Serie",
                typeof(string),
                propertyInfo: typeof(Facturas_simpl_lineas).GetProperty("Serie", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Facturas_simpl_lineas).GetField("<Serie>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                maxLength: 4);
            // No generated value; Serie must be set by the application.
            Serie.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable string with the same 4-character limit as Serie.
            var Serie_doc_asociado = runtimeEntityType.AddProperty(
                "Serie_doc_asociado",
                typeof(string),
                propertyInfo: typeof(Facturas_simpl_lineas).GetProperty("Serie_doc_asociado", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Facturas_simpl_lineas).GetField("<Serie_doc_asociado>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                maxLength: 4,
                nullable: true);
            // No generated value for this column.
            Serie_doc_asociado.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable bool: true, false or NULL.
            var Tarifa_iva_incluido = runtimeEntityType.AddProperty(
                "Tarifa_iva_incluido",
                typeof(bool?),
                propertyInfo: typeof(Facturas_simpl_lineas).GetProperty("Tarifa_iva_incluido", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Facturas_simpl_lineas).GetField("<Tarifa_iva_incluido>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // No generated value for this column.
            Tarifa_iva_incluido.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable byte (tinyint): 0 to 255 or NULL. Tipo_calculo_comision2 through 5 and
            // Tipo_calculo_comisiones are declared identically.
            var Tipo_calculo_comision2 = runtimeEntityType.AddProperty(
                "Tipo_calculo_comision2",
                typeof(byte?),
                propertyInfo: typeof(Facturas_simpl_lineas).GetProperty("Tipo_calculo_comision2", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Facturas_simpl_lineas).GetField("<Tipo_calculo_comision2>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // No generated value for this column.
            Tipo_calculo_comision2.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Same shape as Tipo_calculo_comision2.
            var Tipo_calculo_comision3 = runtimeEntityType.AddProperty(
                "Tipo_calculo_comision3",
                typeof(byte?),
                propertyInfo: typeof(Facturas_simpl_lineas).GetProperty("Tipo_calculo_comision3", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Facturas_simpl_lineas).GetField("<Tipo_calculo_comision3>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // No generated value for this column.
            Tipo_calculo_comision3.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Same shape as the other Tipo_calculo_comision columns.
            var Tipo_calculo_comision4 = runtimeEntityType.AddProperty(
                "Tipo_calculo_comision4",
                typeof(byte?),
                propertyInfo: typeof(Facturas_simpl_lineas).GetProperty("Tipo_calculo_comision4", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Facturas_simpl_lineas).GetField("<Tipo_calculo_comision4>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // No generated value for this column.
            Tipo_calculo_comision4.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Same shape as the other Tipo_calculo_comision columns.
            var Tipo_calculo_comision5 = runtimeEntityType.AddProperty(
                "Tipo_calculo_comision5",
                typeof(byte?),
                propertyInfo: typeof(Facturas_simpl_lineas).GetProperty("Tipo_calculo_comision5", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Facturas_simpl_lineas).GetField("<Tipo_calculo_comision5>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // No generated value for this column.
            Tipo_calculo_comision5.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable byte like the numbered Tipo_calculo_comision columns, kept as its own
            // column.
            var Tipo_calculo_comisiones = runtimeEntityType.AddProperty(
                "Tipo_calculo_comisiones",
                typeof(byte?),
                propertyInfo: typeof(Facturas_simpl_lineas).GetProperty("Tipo_calculo_comisiones", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Facturas_simpl_lineas).GetField("<Tipo_calculo_comisiones>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // No generated value for this column.
            Tipo_calculo_comisiones.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable byte, 0 to 255 or NULL, like Tipo_calculo_dto2.
            var Tipo_calculo_dto1 = runtimeEntityType.AddProperty(
                "Tipo_calculo_dto1",
                typeof(byte?),
                propertyInfo: typeof(Facturas_simpl_lineas).GetProperty("Tipo_calculo_dto1", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Facturas_simpl_lineas).GetField("<Tipo_calculo_dto1>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // No generated value for this column.
            Tipo_calculo_dto1.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Same shape as Tipo_calculo_dto1.
            var Tipo_calculo_dto2 = runtimeEntityType.AddProperty(
                "Tipo_calculo_dto2",
                typeof(byte?),
                propertyInfo: typeof(Facturas_simpl_lineas).GetProperty("Tipo_calculo_dto2", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Facturas_simpl_lineas).GetField("<Tipo_calculo_dto2>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // No generated value for this column.
            Tipo_calculo_dto2.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable string of at most 3 characters, the shortest string limit in this entity.
            var Tipo_doc_asociado = runtimeEntityType.AddProperty(
                "Tipo_doc_asociado",
                typeof(string),
                propertyInfo: typeof(Facturas_simpl_lineas).GetProperty("Tipo_doc_asociado", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Facturas_simpl_lineas).GetField("<Tipo_doc_asociado>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                maxLength: 3,
                nullable: true);
            // No generated value for this column.
            Tipo_doc_asociado.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Valor_comision1 through Valor_comision5 are five nullable decimals, declared
            // identically and separate from the Importe_comision columns.
            var Valor_comision1 = runtimeEntityType.AddProperty(
                "Valor_comision1",
                typeof(decimal?),
                propertyInfo: typeof(Facturas_simpl_lineas).GetProperty("Valor_comision1", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Facturas_simpl_lineas).GetField("<Valor_comision1>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // decimal(15, 6) for each Valor_comision column.
            Valor_comision1.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Valor_comision1.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Second Valor_comision column.
            var Valor_comision2 = runtimeEntityType.AddProperty(
                "Valor_comision2",
                typeof(decimal?),
                propertyInfo: typeof(Facturas_simpl_lineas).GetProperty("Valor_comision2", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Facturas_simpl_lineas).GetField("<Valor_comision2>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // decimal(15, 6), the same as the first.
            Valor_comision2.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Valor_comision2.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Third Valor_comision column.
            var Valor_comision3 = runtimeEntityType.AddProperty(
                "Valor_comision3",
                typeof(decimal?),
                propertyInfo: typeof(Facturas_simpl_lineas).GetProperty("Valor_comision3", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Facturas_simpl_lineas).GetField("<Valor_comision3>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // decimal(15, 6), six decimals kept.
            Valor_comision3.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Valor_comision3.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fourth Valor_comision column.
            var Valor_comision4 = runtimeEntityType.AddProperty(
                "Valor_comision4",
                typeof(decimal?),
                propertyInfo: typeof(Facturas_simpl_lineas).GetProperty("Valor_comision4", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Facturas_simpl_lineas).GetField("<Valor_comision4>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // decimal(15, 6), matching the others.
            Valor_comision4.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Valor_comision4.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fifth Valor_comision column.
            var Valor_comision5 = runtimeEntityType.AddProperty(
                "Valor_comision5",
                typeof(decimal?),
                propertyInfo: typeof(Facturas_simpl_lineas).GetProperty("Valor_comision5", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Facturas_simpl_lineas).GetField("<Valor_comision5>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // decimal(15, 6); no commission value column differs in precision.
            Valor_comision5.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Valor_comision5.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable decimal in the decimal(15, 6) form, like Valor_dto2.
            var Valor_dto1 = runtimeEntityType.AddProperty(
                "Valor_dto1",
                typeof(decimal?),
                propertyInfo: typeof(Facturas_simpl_lineas).GetProperty("Valor_dto1", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Facturas_simpl_lineas).GetField("<Valor_dto1>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // decimal(15, 6): 7.5 is stored as 7.500000.
            Valor_dto1.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Valor_dto1.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable decimal, declared like Valor_dto1.
            var Valor_dto2 = runtimeEntityType.AddProperty(
                "Valor_dto2",
                typeof(decimal?),
                propertyInfo: typeof(Facturas_simpl_lineas).GetProperty("Valor_dto2", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Facturas_simpl_lineas).GetField("<Valor_dto2>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // decimal(15, 6), matching Valor_dto1.
            Valor_dto2.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Valor_dto2.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable decimal whose column is much narrower than Valor_dto1's, as set on the next
            // annotation.
            var Valor_dto_esp = runtimeEntityType.AddProperty(
                "Valor_dto_esp",
                typeof(decimal?),
                propertyInfo: typeof(Facturas_simpl_lineas).GetProperty("Valor_dto_esp", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Facturas_simpl_lineas).GetField("<Valor_dto_esp>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // decimal(5, 2) holds three integer digits and two decimals, so the range is -999.99
            // to 999.99. A value of 12.345 keeps only two decimals, and 1000 cannot be stored, so
            // the save fails.
            Valor_dto_esp.AddAnnotation("Relational:ColumnType", "decimal(5, 2)");
            Valor_dto_esp.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable decimal; unlike Valor_dto_esp it uses the wide decimal(15, 6) column.
            var Valor_dto_monedero = runtimeEntityType.AddProperty(
                "Valor_dto_monedero",
                typeof(decimal?),
                propertyInfo: typeof(Facturas_simpl_lineas).GetProperty("Valor_dto_monedero", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Facturas_simpl_lineas).GetField("<Valor_dto_monedero>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // decimal(15, 6), the same as Importe_dto_monedero.
            Valor_dto_monedero.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Valor_dto_monedero.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable decimal with its own three-decimal column type, set next.
            var Valor_irpf = runtimeEntityType.AddProperty(
                "Valor_irpf",
                typeof(decimal?),
                propertyInfo: typeof(Facturas_simpl_lineas).GetProperty("Valor_irpf", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Facturas_simpl_lineas).GetField("<Valor_irpf>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // decimal(6, 3) gives three integer digits and three decimals: the largest value is
            // 999.999, and 15.0005 keeps only three decimals.
            Valor_irpf.AddAnnotation("Relational:ColumnType", "decimal(6, 3)");
            Valor_irpf.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable decimal with the same column type as Valor_dto_esp.
            var Valor_iva = runtimeEntityType.AddProperty(
                "Valor_iva",
                typeof(decimal?),
                propertyInfo: typeof(Facturas_simpl_lineas).GetProperty("Valor_iva", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Facturas_simpl_lineas).GetField("<Valor_iva>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // decimal(5, 2): at most 999.99, so 21 is stored as 21.00 and 10.125 loses its third
            // decimal.
            Valor_iva.AddAnnotation("Relational:ColumnType", "decimal(5, 2)");
            Valor_iva.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable decimal with the same column type as Valor_irpf.
            var Valor_recargo = runtimeEntityType.AddProperty(
                "Valor_recargo",
                typeof(decimal?),
                propertyInfo: typeof(Facturas_simpl_lineas).GetProperty("Valor_recargo", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Facturas_simpl_lineas).GetField("<Valor_recargo>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // decimal(6, 3): the range runs up to 999.999, so 5.2 is stored as 5.200.
            Valor_recargo.AddAnnotation("Relational:ColumnType", "decimal(6, 3)");
            Valor_recargo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The key uses the Id local returned earlier, so it refers to the same property object
            // in the model; Id must already be added for this to work.
            var key = runtimeEntityType.AddKey(
                new[] { Id });
            // Makes that key the primary key. Together with Id's Throw behaviour, a saved line
            // keeps its Id for good.
            runtimeEntityType.SetPrimaryKey(key);

            // Unnamed non-unique index on Fk_Articulo_kit, so many lines may share a value; its
            // name is not fixed here.
            var index = runtimeEntityType.AddIndex(
                new[] { Fk_Articulo_kit },
                unique: false);

            // Unnamed non-unique index on Fk_centro_analitico1 alone.
            var index0 = runtimeEntityType.AddIndex(
                new[] { Fk_centro_analitico1 },
                unique: false);

            // Unnamed non-unique index on Fk_centro_analitico2 alone, separate from the one on
            // Fk_centro_analitico1.
            var index1 = runtimeEntityType.AddIndex(
                new[] { Fk_centro_analitico2 },
                unique: false);

            // Unnamed non-unique index on Fk_codigo_iva.
            var index2 = runtimeEntityType.AddIndex(
                new[] { Fk_codigo_iva },
                unique: false);

            // Unnamed non-unique index on Fk_cuenta_contable.
            var index3 = runtimeEntityType.AddIndex(
                new[] { Fk_cuenta_contable },
                unique: false);

            // Sixth unnamed non-unique index, on Fk_envase.
            var index4 = runtimeEntityType.AddIndex(
                new[] { Fk_envase },
                unique: false);

            // Named index on Fk_almacen. The local gets a 1 suffix because Fk_almacen already
            // names the property variable; the fixed name is what the database index is called.
            var Fk_almacen1 = runtimeEntityType.AddIndex(
                new[] { Fk_almacen },
                name: "IX_Facturas_simpl_lineas_Fk_almacen",
                unique: false);

            // Named non-unique index on Fk_articulo, with the same suffix pattern to avoid
            // clashing with the property local.
            var Fk_articulo1 = runtimeEntityType.AddIndex(
                new[] { Fk_articulo },
                name: "IX_Facturas_simpl_lineas_Fk_articulo",
                unique: false);

            // Composite non-unique index with Serie first and Numero second, so several lines may
            // share one Serie and Numero pair. Because Serie leads, a lookup on Serie alone or on
            // both columns can seek the index, while a lookup on Numero alone cannot.
            var Serie_Numero = runtimeEntityType.AddIndex(
                new[] { Serie, Numero },
                name: "IX_Facturas_simpl_lineas_Serie_Numero",
                unique: false);

            // Returns the same object that AddEntityType created, now holding every property, the
            // primary key and the nine indexes added above.
            return runtimeEntityType;
        }
    }
}
