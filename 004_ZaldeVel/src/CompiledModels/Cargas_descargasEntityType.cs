/*
 * Describes the Cargas_descargas entity to Entity Framework Core as runtime metadata: column
 * types, lengths, nullability, keys, indexes and relationships are all set here in code. Create
 * adds the entity type to the RuntimeModel with its 37 scalar properties, the primary key on Id,
 * nine single-column indexes and a unique index on Serie plus Numero, then returns the type. Each
 * CreateForeignKeyN method takes that returned type and a principal type, links one Fk_* property
 * to the principal's key and adds a navigation on both sides. Create must therefore run before the
 * foreign key methods, and each principal type must already have its key. CreateAnnotations maps
 * the type to the Cargas_descargas table.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using ZaldeVel.DataModels;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;

#pragma warning disable 219, 612, 618
#nullable disable

namespace ZaldeVel.CompiledModels
{
    /// <summary>
    /// The class holds no state of its own. Its static methods read the Cargas_descargas,
    /// Almacenes, Articulos, Centros, Personas, Maquinas, Ped_compra_lineas and Ped_venta_lineas
    /// classes through reflection and write only into the RuntimeModel and RuntimeEntityType
    /// objects passed to them. EntityFrameworkInternal marks the class as part of EF's internal
    /// surface rather than an API for application code to call.
    /// </summary>
    [EntityFrameworkInternal]
    public class Cargas_descargasEntityType
    {
        /// <summary>
        /// Builds the entity type in three stages: properties first, then the primary key, then the
        /// indexes. The local property variables are reused when the key and indexes are built, so
        /// a property has to be added above any key or index that lists it. baseEntityType goes
        /// straight to AddEntityType and is null unless the caller supplies one.
        /// </summary>
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            // The name string and the typeof argument must refer to the same CLR class. The counts
            // give how many members of each kind the type will hold. The 37 properties, 9 unnamed
            // indexes, 1 named index and 1 key match what this method adds, and the 9 foreign keys
            // match CreateForeignKey1 to CreateForeignKey9 below. Adding or removing a member
            // without updating these numbers leaves the metadata out of step. sharedClrType false
            // means the Cargas_descargas class backs this one entity type only.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Cargas_descargas",
                typeof(Cargas_descargas),
                baseEntityType,
                sharedClrType: false,
                indexerPropertyInfo: null,
                propertyCount: 37,
                complexPropertyCount: 0,
                navigationCount: 11,
                foreignKeyCount: 9,
                unnamedIndexCount: 9,
                namedIndexCount: 1,
                keyCount: 1);

            // Id is the Guid primary key. Both the property and its auto-property backing field
            // are found by reflection with DeclaredOnly, so EF can read and write the field
            // directly. If the property is renamed, moved to a base class or given a hand-written
            // body with another field, these lookups return null, so this file has to change
            // together with the Cargas_descargas class. PropertySaveBehavior.Throw makes
            // SaveChanges throw if the Id of an already saved entity is altered.
            var id = runtimeEntityType.AddProperty(
                "Id",
                typeof(Guid),
                propertyInfo: typeof(Cargas_descargas).GetProperty("Id", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Cargas_descargas).GetField("<Id>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                afterSaveBehavior: PropertySaveBehavior.Throw,
                sentinel: new Guid("00000000-0000-0000-0000-000000000000"));
            // Strategy None means the column uses no IDENTITY or sequence. No valueGenerated
            // argument is passed above, so EF does not create Id values, and code must assign an
            // Id before the entity is inserted. The same annotation on every later property
            // likewise marks none of them as generated through an identity strategy.
            id.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable DateTime, so the value may be left empty and is then written as NULL.
            var acta_m_fecha = runtimeEntityType.AddProperty(
                "Acta_m_fecha",
                typeof(DateTime?),
                propertyInfo: typeof(Cargas_descargas).GetProperty("Acta_m_fecha", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Cargas_descargas).GetField("<Acta_m_fecha>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // The datetime column type, not datetime2, stores time only in steps of about three
            // milliseconds and only from 1753 on. For example, 12:00:00.001 is read back as
            // 12:00:00.000, and a DateTime in the year 1700 fails when saved.
            acta_m_fecha.AddAnnotation("Relational:ColumnType", "datetime");
            acta_m_fecha.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A string with a maxLength but no column type annotation, so the SQL Server provider
            // maps it to nvarchar(1000). EF does not check the length itself; a 1001-character
            // value reaches SQL Server and the command fails there with a truncation error.
            var acta_m_observaciones = runtimeEntityType.AddProperty(
                "Acta_m_observaciones",
                typeof(string),
                propertyInfo: typeof(Cargas_descargas).GetProperty("Acta_m_observaciones", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Cargas_descargas).GetField("<Acta_m_observaciones>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 1000);
            acta_m_observaciones.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Acta_m_rep_comprador and Acta_m_rep_vendedor below have the same shape: nullable
            // strings of at most 200 characters. Changing a limit here alters only EF's metadata,
            // not an existing database column.
            var acta_m_rep_comprador = runtimeEntityType.AddProperty(
                "Acta_m_rep_comprador",
                typeof(string),
                propertyInfo: typeof(Cargas_descargas).GetProperty("Acta_m_rep_comprador", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Cargas_descargas).GetField("<Acta_m_rep_comprador>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 200);
            acta_m_rep_comprador.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var acta_m_rep_vendedor = runtimeEntityType.AddProperty(
                "Acta_m_rep_vendedor",
                typeof(string),
                propertyInfo: typeof(Cargas_descargas).GetProperty("Acta_m_rep_vendedor", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Cargas_descargas).GetField("<Acta_m_rep_vendedor>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 200);
            acta_m_rep_vendedor.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A nullable bool has three states: true, false and null. A filter such as Cerrada ==
            // false does not return rows where the column is NULL, so code that means "not true"
            // has to test for null as well.
            var cerrada = runtimeEntityType.AddProperty(
                "Cerrada",
                typeof(bool?),
                propertyInfo: typeof(Cargas_descargas).GetProperty("Cerrada", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Cargas_descargas).GetField("<Cerrada>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            cerrada.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Comentario and Comentario_interno below are separate nullable columns of up to 500
            // characters each, so each has its own limit to respect.
            var comentario = runtimeEntityType.AddProperty(
                "Comentario",
                typeof(string),
                propertyInfo: typeof(Cargas_descargas).GetProperty("Comentario", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Cargas_descargas).GetField("<Comentario>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 500);
            comentario.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var comentario_interno = runtimeEntityType.AddProperty(
                "Comentario_interno",
                typeof(string),
                propertyInfo: typeof(Cargas_descargas).GetProperty("Comentario_interno", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Cargas_descargas).GetField("<Comentario_interno>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 500);
            comentario_interno.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Stored as a string of up to 50 characters. Nothing here checks its format, so any
            // text within that length is accepted.
            var dNI_conductor = runtimeEntityType.AddProperty(
                "DNI_conductor",
                typeof(string),
                propertyInfo: typeof(Cargas_descargas).GetProperty("DNI_conductor", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Cargas_descargas).GetField("<DNI_conductor>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 50);
            dNI_conductor.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fecha_entrada and Fecha_salida below use the same datetime column type as
            // Acta_m_fecha, with the same precision and range limits. Both are nullable, so either
            // can be set without the other.
            var fecha_entrada = runtimeEntityType.AddProperty(
                "Fecha_entrada",
                typeof(DateTime?),
                propertyInfo: typeof(Cargas_descargas).GetProperty("Fecha_entrada", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Cargas_descargas).GetField("<Fecha_entrada>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            fecha_entrada.AddAnnotation("Relational:ColumnType", "datetime");
            fecha_entrada.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // ValueGenerated.OnAdd makes EF leave this column out of the INSERT when the property
            // still holds null, its CLR default, and read the stored value back into the entity
            // after the insert. OnAdd covers inserts only. On update EF writes whatever the
            // property holds, so the value changes on update only if code sets it.
            var fecha_modificacion = runtimeEntityType.AddProperty(
                "Fecha_modificacion",
                typeof(DateTime?),
                propertyInfo: typeof(Cargas_descargas).GetProperty("Fecha_modificacion", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Cargas_descargas).GetField("<Fecha_modificacion>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                valueGenerated: ValueGenerated.OnAdd);
            fecha_modificacion.AddAnnotation("Relational:ColumnType", "datetime");
            // Names the SQL default constraint that holds the expression below. Schema scripts and
            // migrations use this name when they create, alter or drop the default.
            fecha_modificacion.AddAnnotation("Relational:DefaultConstraintName", "DF_Cargas_descargas_Fecha_modificacion");
            // getdate() runs on the database server at insert time and returns the server's local
            // time, not UTC. For example, a row inserted at 10:15 server time gets 10:15 even if
            // the client clock shows 10:20.
            fecha_modificacion.AddAnnotation("Relational:DefaultValueSql", "(getdate())");
            fecha_modificacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var fecha_salida = runtimeEntityType.AddProperty(
                "Fecha_salida",
                typeof(DateTime?),
                propertyInfo: typeof(Cargas_descargas).GetProperty("Fecha_salida", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Cargas_descargas).GetField("<Fecha_salida>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            fecha_salida.AddAnnotation("Relational:ColumnType", "datetime");
            fecha_salida.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Optional string foreign key of up to 15 characters, linked to the Codigo key of
            // Almacenes in CreateForeignKey1. A null value means no related Almacenes row.
            var fk_almacen = runtimeEntityType.AddProperty(
                "Fk_almacen",
                typeof(string),
                propertyInfo: typeof(Cargas_descargas).GetProperty("Fk_almacen", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Cargas_descargas).GetField("<Fk_almacen>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 15);
            fk_almacen.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Foreign key of up to 22 characters, linked to Articulos.Codigo in CreateForeignKey2.
            // Like every Fk_* column here it is nullable, matching required: false on its
            // relationship.
            var fk_articulo = runtimeEntityType.AddProperty(
                "Fk_articulo",
                typeof(string),
                propertyInfo: typeof(Cargas_descargas).GetProperty("Fk_articulo", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Cargas_descargas).GetField("<Fk_articulo>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 22);
            fk_articulo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The only int foreign key in this type. CreateForeignKey3 links it to Centros.Codigo,
            // so its int? type has to stay compatible with that key's type.
            var fk_centro = runtimeEntityType.AddProperty(
                "Fk_centro",
                typeof(int?),
                propertyInfo: typeof(Cargas_descargas).GetProperty("Fk_centro", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Cargas_descargas).GetField("<Fk_centro>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            fk_centro.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Used by CreateForeignKey4, which links it to Personas.Codigo.
            var fk_consignatario = runtimeEntityType.AddProperty(
                "Fk_consignatario",
                typeof(string),
                propertyInfo: typeof(Cargas_descargas).GetProperty("Fk_consignatario", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Cargas_descargas).GetField("<Fk_consignatario>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 15);
            fk_consignatario.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Foreign key of up to 10 characters, linked to Maquinas.Codigo in CreateForeignKey5.
            var fk_maquina = runtimeEntityType.AddProperty(
                "Fk_maquina",
                typeof(string),
                propertyInfo: typeof(Cargas_descargas).GetProperty("Fk_maquina", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Cargas_descargas).GetField("<Fk_maquina>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 10);
            fk_maquina.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Guid? foreign key linked to Ped_compra_lineas.Id in CreateForeignKey6.
            // Fk_ped_venta_lineas below links to Ped_venta_lineas.Id the same way, and both may be
            // null on the same row.
            var fk_ped_compra_lineas = runtimeEntityType.AddProperty(
                "Fk_ped_compra_lineas",
                typeof(Guid?),
                propertyInfo: typeof(Cargas_descargas).GetProperty("Fk_ped_compra_lineas", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Cargas_descargas).GetField("<Fk_ped_compra_lineas>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            fk_ped_compra_lineas.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var fk_ped_venta_lineas = runtimeEntityType.AddProperty(
                "Fk_ped_venta_lineas",
                typeof(Guid?),
                propertyInfo: typeof(Cargas_descargas).GetProperty("Fk_ped_venta_lineas", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Cargas_descargas).GetField("<Fk_ped_venta_lineas>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            fk_ped_venta_lineas.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fk_persona here and Fk_transportista below both point to Personas.Codigo, as
            // Fk_consignatario does. That gives three independent relationships to the same
            // principal type.
            var fk_persona = runtimeEntityType.AddProperty(
                "Fk_persona",
                typeof(string),
                propertyInfo: typeof(Cargas_descargas).GetProperty("Fk_persona", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Cargas_descargas).GetField("<Fk_persona>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 15);
            fk_persona.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var fk_transportista = runtimeEntityType.AddProperty(
                "Fk_transportista",
                typeof(string),
                propertyInfo: typeof(Cargas_descargas).GetProperty("Fk_transportista", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Cargas_descargas).GetField("<Fk_transportista>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 15);
            fk_transportista.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Matricula and Matricula_contendor below are plain nullable text of up to 50
            // characters each, with no foreign key or index.
            var matricula = runtimeEntityType.AddProperty(
                "Matricula",
                typeof(string),
                propertyInfo: typeof(Cargas_descargas).GetProperty("Matricula", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Cargas_descargas).GetField("<Matricula>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 50);
            matricula.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var matricula_contendor = runtimeEntityType.AddProperty(
                "Matricula_contendor",
                typeof(string),
                propertyInfo: typeof(Cargas_descargas).GetProperty("Matricula_contendor", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Cargas_descargas).GetField("<Matricula_contendor>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 50);
            matricula_contendor.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The three name columns here and below are free text of 100, 150 and 100 characters.
            // They are not tied to any foreign key, so they are stored as given.
            var nombre_cliente = runtimeEntityType.AddProperty(
                "Nombre_cliente",
                typeof(string),
                propertyInfo: typeof(Cargas_descargas).GetProperty("Nombre_cliente", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Cargas_descargas).GetField("<Nombre_cliente>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 100);
            nombre_cliente.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var nombre_conductor = runtimeEntityType.AddProperty(
                "Nombre_conductor",
                typeof(string),
                propertyInfo: typeof(Cargas_descargas).GetProperty("Nombre_conductor", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Cargas_descargas).GetField("<Nombre_conductor>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 150);
            nombre_conductor.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var nombre_consignatario = runtimeEntityType.AddProperty(
                "Nombre_consignatario",
                typeof(string),
                propertyInfo: typeof(Cargas_descargas).GetProperty("Nombre_consignatario", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Cargas_descargas).GetField("<Nombre_consignatario>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 100);
            nombre_consignatario.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Numero is a non-nullable long. Its strategy annotation below means it is not an
            // identity column, so code must choose the number. The unique index built later
            // requires that number to be unused within its Serie.
            var numero = runtimeEntityType.AddProperty(
                "Numero",
                typeof(long),
                propertyInfo: typeof(Cargas_descargas).GetProperty("Numero", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Cargas_descargas).GetField("<Numero>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: false,
                sentinel: 0L);
            numero.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // decimal(16, 2) allows 14 digits before the decimal point and 2 after. A value of
            // 1234.567 does not come back unchanged, and anything of 10^14 or more cannot be
            // stored. The other weight columns and Tara use the same type.
            var peso_bruto_entrada = runtimeEntityType.AddProperty(
                "Peso_bruto_entrada",
                typeof(decimal?),
                propertyInfo: typeof(Cargas_descargas).GetProperty("Peso_bruto_entrada", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Cargas_descargas).GetField("<Peso_bruto_entrada>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            peso_bruto_entrada.AddAnnotation("Relational:ColumnType", "decimal(16, 2)");
            peso_bruto_entrada.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable, like every weight column here, so a row can hold an entrada weight without
            // a salida weight.
            var peso_bruto_salida = runtimeEntityType.AddProperty(
                "Peso_bruto_salida",
                typeof(decimal?),
                propertyInfo: typeof(Cargas_descargas).GetProperty("Peso_bruto_salida", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Cargas_descargas).GetField("<Peso_bruto_salida>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            peso_bruto_salida.AddAnnotation("Relational:ColumnType", "decimal(16, 2)");
            peso_bruto_salida.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var peso_contenedor_entrada = runtimeEntityType.AddProperty(
                "Peso_contenedor_entrada",
                typeof(decimal?),
                propertyInfo: typeof(Cargas_descargas).GetProperty("Peso_contenedor_entrada", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Cargas_descargas).GetField("<Peso_contenedor_entrada>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            peso_contenedor_entrada.AddAnnotation("Relational:ColumnType", "decimal(16, 2)");
            peso_contenedor_entrada.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var peso_contenedor_salida = runtimeEntityType.AddProperty(
                "Peso_contenedor_salida",
                typeof(decimal?),
                propertyInfo: typeof(Cargas_descargas).GetProperty("Peso_contenedor_salida", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Cargas_descargas).GetField("<Peso_contenedor_salida>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            peso_contenedor_salida.AddAnnotation("Relational:ColumnType", "decimal(16, 2)");
            peso_contenedor_salida.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable text of up to 50 characters, with no index.
            var precinto = runtimeEntityType.AddProperty(
                "Precinto",
                typeof(string),
                propertyInfo: typeof(Cargas_descargas).GetProperty("Precinto", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Cargas_descargas).GetField("<Precinto>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 50);
            precinto.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Serie is one of only three non-nullable properties, along with Id and Numero. An
            // insert with a null Serie fails. Its 4-character limit bounds the first column of the
            // unique index below.
            var serie = runtimeEntityType.AddProperty(
                "Serie",
                typeof(string),
                propertyInfo: typeof(Cargas_descargas).GetProperty("Serie", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Cargas_descargas).GetField("<Serie>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: false,
                maxLength: 4);
            serie.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var tara = runtimeEntityType.AddProperty(
                "Tara",
                typeof(decimal?),
                propertyInfo: typeof(Cargas_descargas).GetProperty("Tara", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Cargas_descargas).GetField("<Tara>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            tara.AddAnnotation("Relational:ColumnType", "decimal(16, 2)");
            tara.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A byte maps to SQL Server tinyint, so only 0 to 255 can be stored; null is also
            // allowed.
            var tipo = runtimeEntityType.AddProperty(
                "Tipo",
                typeof(byte?),
                propertyInfo: typeof(Cargas_descargas).GetProperty("Tipo", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Cargas_descargas).GetField("<Tipo>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            tipo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Usuario and Usuario_modificacion below have no default value, unlike
            // Fecha_modificacion. They stay null unless code sets them.
            var usuario = runtimeEntityType.AddProperty(
                "Usuario",
                typeof(string),
                propertyInfo: typeof(Cargas_descargas).GetProperty("Usuario", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Cargas_descargas).GetField("<Usuario>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 15);
            usuario.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var usuario_modificacion = runtimeEntityType.AddProperty(
                "Usuario_modificacion",
                typeof(string),
                propertyInfo: typeof(Cargas_descargas).GetProperty("Usuario_modificacion", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Cargas_descargas).GetField("<Usuario_modificacion>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 15);
            usuario_modificacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The key holds only the id property created above. SetPrimaryKey on the next line
            // makes it the identity EF uses to track entities and to target updates and deletes.
            var key = runtimeEntityType.AddKey(
                new[] { id });
            runtimeEntityType.SetPrimaryKey(key);

            // One non-unique index per Fk_* column, added in the same order as CreateForeignKey1
            // to CreateForeignKey9. They speed up joins and lookups by each principal, and many
            // rows may share the same value. For example, any number of rows can have Fk_almacen
            // equal to the same code.
            var index = runtimeEntityType.AddIndex(
                new[] { fk_almacen });

            var index0 = runtimeEntityType.AddIndex(
                new[] { fk_articulo });

            var index1 = runtimeEntityType.AddIndex(
                new[] { fk_centro });

            var index2 = runtimeEntityType.AddIndex(
                new[] { fk_consignatario });

            var index3 = runtimeEntityType.AddIndex(
                new[] { fk_maquina });

            // The two Guid foreign keys get their own single-column indexes, like the string and
            // int ones.
            var index4 = runtimeEntityType.AddIndex(
                new[] { fk_ped_compra_lineas });

            var index5 = runtimeEntityType.AddIndex(
                new[] { fk_ped_venta_lineas });

            var index6 = runtimeEntityType.AddIndex(
                new[] { fk_persona });

            var index7 = runtimeEntityType.AddIndex(
                new[] { fk_transportista });

            // The only named and only unique index. Its columns are ordered Serie first, then
            // Numero. Two rows with Serie "A" and Numero 7 make the second insert fail with a
            // DbUpdateException, while ("A", 7) and ("B", 7) can coexist. Because Serie leads, the
            // index can also serve filters on Serie alone.
            var index8 = runtimeEntityType.AddIndex(
                new[] { serie, numero },
                name: "IX_Cargas_descargas",
                unique: true);

            // The foreign key methods below expect this returned type as declaringEntityType,
            // since they look up its Fk_* properties by name.
            return runtimeEntityType;
        }

        /// <summary>
        /// Creates the optional relationship from Fk_almacen to Almacenes.Codigo and returns it.
        /// declaringEntityType must be the type returned by Create, and principalEntityType must be
        /// the Almacenes type with a key on Codigo.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey1(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // Both the Fk_almacen property and a key on Codigo must already exist; the ! operators
            // do not check this. ClientSetNull means that when a tracked Almacenes is deleted, EF
            // sets Fk_almacen to null on tracked dependents but asks the database for no cascading
            // action. required: false allows the foreign key to be null.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_almacen")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!,
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                required: false);

            // Reference navigation on the dependent side; Fk_almacenNavigation holds the related
            // Almacenes or null.
            var cargas_descargas = declaringEntityType.AddNavigation("Fk_almacenNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Almacenes),
                propertyInfo: typeof(Cargas_descargas).GetProperty("Fk_almacenNavigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Cargas_descargas).GetField("<Fk_almacenNavigation>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // Collection navigation on Almacenes. It shares runtimeForeignKey with the reference
            // above, so EF's relationship fixup keeps the two in step. Setting a Cargas_descargas
            // entity's Fk_almacenNavigation to a tracked Almacenes also puts the entity into that
            // Almacenes' Cargas_descargas collection.
            var cargas_descargas0 = principalEntityType.AddNavigation("Cargas_descargas",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Cargas_descargas>),
                propertyInfo: typeof(Almacenes).GetProperty("Cargas_descargas", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Almacenes).GetField("<Cargas_descargas>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // Sets the database constraint name for this relationship. Schema scripts and
            // migrations use this name rather than one derived by convention.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Cargas_descargas_Almacenes");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Creates the optional relationship from Fk_articulo to Articulos.Codigo, with navigations
        /// Fk_articuloNavigation and Articulos.Cargas_descargas. It follows the same steps and the
        /// same preconditions as CreateForeignKey1.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey2(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_articulo")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!,
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                required: false);

            var cargas_descargas = declaringEntityType.AddNavigation("Fk_articuloNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Articulos),
                propertyInfo: typeof(Cargas_descargas).GetProperty("Fk_articuloNavigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Cargas_descargas).GetField("<Fk_articuloNavigation>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            var cargas_descargas0 = principalEntityType.AddNavigation("Cargas_descargas",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Cargas_descargas>),
                propertyInfo: typeof(Articulos).GetProperty("Cargas_descargas", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Articulos).GetField("<Cargas_descargas>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Cargas_descargas_Articulos");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Creates the relationship from the int? Fk_centro to Centros.Codigo. Only the key type
        /// differs from the string-keyed relationships; delete behavior and optionality are the
        /// same.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey3(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_centro")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!,
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                required: false);

            var cargas_descargas = declaringEntityType.AddNavigation("Fk_centroNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Centros),
                propertyInfo: typeof(Cargas_descargas).GetProperty("Fk_centroNavigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Cargas_descargas).GetField("<Fk_centroNavigation>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            var cargas_descargas0 = principalEntityType.AddNavigation("Cargas_descargas",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Cargas_descargas>),
                propertyInfo: typeof(Centros).GetProperty("Cargas_descargas", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Centros).GetField("<Cargas_descargas>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Cargas_descargas_Centros");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Creates the first of three relationships to Personas, through Fk_consignatario. Because
        /// Personas receives three collections of Cargas_descargas, each inverse navigation carries
        /// the foreign key name in its own name, here Cargas_descargasFk_consignatarioNavigation,
        /// so the three remain distinct.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey4(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_consignatario")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!,
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                required: false);

            var cargas_descargas = declaringEntityType.AddNavigation("Fk_consignatarioNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Personas),
                propertyInfo: typeof(Cargas_descargas).GetProperty("Fk_consignatarioNavigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Cargas_descargas).GetField("<Fk_consignatarioNavigation>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // This collection name must match a property of that exact name on Personas. Otherwise
            // the reflection lookups return null.
            var cargas_descargas0 = principalEntityType.AddNavigation("Cargas_descargasFk_consignatarioNavigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Cargas_descargas>),
                propertyInfo: typeof(Personas).GetProperty("Cargas_descargasFk_consignatarioNavigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Personas).GetField("<Cargas_descargasFk_consignatarioNavigation>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // The constraint name here is FK_Cargas_descargas_Consignatarios even though the
            // principal type is Personas. It is used as given.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Cargas_descargas_Consignatarios");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Creates the optional relationship from Fk_maquina to Maquinas.Codigo. It follows the
        /// same pattern as CreateForeignKey1.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey5(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_maquina")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!,
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                required: false);

            var cargas_descargas = declaringEntityType.AddNavigation("Fk_maquinaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Maquinas),
                propertyInfo: typeof(Cargas_descargas).GetProperty("Fk_maquinaNavigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Cargas_descargas).GetField("<Fk_maquinaNavigation>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            var cargas_descargas0 = principalEntityType.AddNavigation("Cargas_descargas",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Cargas_descargas>),
                propertyInfo: typeof(Maquinas).GetProperty("Cargas_descargas", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Maquinas).GetField("<Cargas_descargas>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Cargas_descargas_Maquinas");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Creates the relationship from the Guid? Fk_ped_compra_lineas to the Id key of
        /// Ped_compra_lineas, not to a Codigo property. The principal must therefore have a key on
        /// Id.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey6(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_ped_compra_lineas")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Id")! })!,
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                required: false);

            var cargas_descargas = declaringEntityType.AddNavigation("Fk_ped_compra_lineasNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Ped_compra_lineas),
                propertyInfo: typeof(Cargas_descargas).GetProperty("Fk_ped_compra_lineasNavigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Cargas_descargas).GetField("<Fk_ped_compra_lineasNavigation>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            var cargas_descargas0 = principalEntityType.AddNavigation("Cargas_descargas",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Cargas_descargas>),
                propertyInfo: typeof(Ped_compra_lineas).GetProperty("Cargas_descargas", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Ped_compra_lineas).GetField("<Cargas_descargas>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Cargas_descargas_Ped_compra_lineas");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Creates the relationship from Fk_ped_venta_lineas to Ped_venta_lineas.Id, the same as
        /// CreateForeignKey6 but with the other principal type.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey7(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_ped_venta_lineas")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Id")! })!,
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                required: false);

            var cargas_descargas = declaringEntityType.AddNavigation("Fk_ped_venta_lineasNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Ped_venta_lineas),
                propertyInfo: typeof(Cargas_descargas).GetProperty("Fk_ped_venta_lineasNavigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Cargas_descargas).GetField("<Fk_ped_venta_lineasNavigation>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            var cargas_descargas0 = principalEntityType.AddNavigation("Cargas_descargas",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Cargas_descargas>),
                propertyInfo: typeof(Ped_venta_lineas).GetProperty("Cargas_descargas", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Ped_venta_lineas).GetField("<Cargas_descargas>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Cargas_descargas_Ped_venta_lineas");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Creates the second relationship to Personas, through Fk_persona. Its inverse collection
        /// is Cargas_descargasFk_personaNavigation, separate from the collections for consignatario
        /// and transportista.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey8(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_persona")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!,
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                required: false);

            var cargas_descargas = declaringEntityType.AddNavigation("Fk_personaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Personas),
                propertyInfo: typeof(Cargas_descargas).GetProperty("Fk_personaNavigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Cargas_descargas).GetField("<Fk_personaNavigation>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            var cargas_descargas0 = principalEntityType.AddNavigation("Cargas_descargasFk_personaNavigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Cargas_descargas>),
                propertyInfo: typeof(Personas).GetProperty("Cargas_descargasFk_personaNavigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Personas).GetField("<Cargas_descargasFk_personaNavigation>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Cargas_descargas_Personas");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Creates the third relationship to Personas, through Fk_transportista, with the inverse
        /// collection Cargas_descargasFk_transportistaNavigation.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey9(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_transportista")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!,
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                required: false);

            var cargas_descargas = declaringEntityType.AddNavigation("Fk_transportistaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Personas),
                propertyInfo: typeof(Cargas_descargas).GetProperty("Fk_transportistaNavigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Cargas_descargas).GetField("<Fk_transportistaNavigation>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            var cargas_descargas0 = principalEntityType.AddNavigation("Cargas_descargasFk_transportistaNavigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Cargas_descargas>),
                propertyInfo: typeof(Personas).GetProperty("Cargas_descargasFk_transportistaNavigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Personas).GetField("<Cargas_descargasFk_transportistaNavigation>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // The trailing 1 keeps this name apart from FK_Cargas_descargas_Personas in
            // CreateForeignKey8. Both constraints reference Personas, and constraint names must be
            // unique within a schema.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Cargas_descargas_Personas1");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Sets the relational mapping of the entity type. It maps the type to a table only, with
        /// no view, table-valued function or raw SQL query as its source.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            // A null schema means no explicit schema. SQL Server then resolves the table in the
            // default schema of the connection's user.
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            // The table name matches the entity name. Renaming the table means changing this value
            // as well as the database.
            runtimeEntityType.AddAnnotation("Relational:TableName", "Cargas_descargas");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
