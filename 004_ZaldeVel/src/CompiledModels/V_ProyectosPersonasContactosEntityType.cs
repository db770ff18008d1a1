/*
 * Builds the EF Core runtime metadata for the V_ProyectosPersonasContactos view. Create registers
 * the entity type on a RuntimeModel and adds its 36 scalar properties, and CreateAnnotations then
 * attaches the relational mapping that points the type at the view. Each property is bound by
 * reflection to both its public property and its auto-property backing field, and carries column
 * facets (nullability, length, SQL type) that shape how queries send parameters and read rows. No
 * keys, foreign keys, navigations or indexes are declared, so every column is a plain scalar
 * value. CreateAnnotations works on the object Create returns, so Create has to run first on the
 * same model.
 */
using System;
using System.Reflection;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Internal;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

namespace ZaldeVel.CompiledModels
{
    /// <summary>
    /// Compiled EF Core model entry for the database view V_ProyectosPersonasContactos. The entity
    /// has no key, so EF Core never tracks its rows and never saves them. Queries against it are
    /// read-only. If this type and the ZaldeVel.DataModels.V_ProyectosPersonasContactos class drift
    /// apart, the mismatch shows up when the model loads or when rows are read, not when the
    /// project builds.
    /// </summary>
    [EntityFrameworkInternal]
    public class V_ProyectosPersonasContactosEntityType
    {
        /// <summary>
        /// Registers the entity type on the given model and returns it, and that same instance is
        /// what CreateAnnotations later receives. baseEntityType goes straight to AddEntityType,
        /// and with its null default the type has no base type. Each column takes one AddProperty
        /// call plus its annotations, so adding a column means adding both steps and raising
        /// propertyCount.
        /// </summary>
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            // The counts describe what follows: propertyCount 36 equals the AddProperty calls in
            // this method, and the zero counts match the absence of any AddKey, AddForeignKey,
            // AddNavigation or AddIndex call. Adding or removing a property below should change
            // propertyCount with it. The string passed first is the full CLR name of the data
            // class and becomes the entity type's name in the model.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.V_ProyectosPersonasContactos",
                typeof(global::ZaldeVel.DataModels.V_ProyectosPersonasContactos),
                baseEntityType,
                propertyCount: 36,
                navigationCount: 0,
                foreignKeyCount: 0,
                unnamedIndexCount: 0,
                keyCount: 0);

            // Cerrado is a nullable bool, so a NULL in the view arrives as null rather than false.
            // GetProperty uses DeclaredOnly, so the property must be declared on the data class
            // itself; an inherited one is not found, and reflection then returns null. The field
            // name is the backing field C# gives an auto-property, so replacing Cerrado with a
            // hand-written field breaks this lookup. FieldDuringConstruction makes EF Core write
            // that field directly while building an object from a row, so no setter code runs
            // during reads.
            var cerrado = runtimeEntityType.AddProperty(
                "Cerrado",
                typeof(bool?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_ProyectosPersonasContactos).GetProperty("Cerrado", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_ProyectosPersonasContactos).GetField("<Cerrado>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.FieldDuringConstruction,
                nullable: true);
            // ValueGenerationStrategy None tells the SQL Server provider that no identity column
            // or sequence produces this value. The same annotation follows every AddProperty call
            // in this method.
            cerrado.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Clase_proyecto is a non-nullable byte with no nullable: true, so the model expects
            // this column never to be NULL, because a byte has no value to hold one. It maps to
            // tinyint, range 0 to 255.
            var clase_proyecto = runtimeEntityType.AddProperty(
                "Clase_proyecto",
                typeof(byte),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_ProyectosPersonasContactos).GetProperty("Clase_proyecto", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_ProyectosPersonasContactos).GetField("<Clase_proyecto>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.FieldDuringConstruction,
                sentinel: (byte)0);
            clase_proyecto.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Codigo and Desc_clase_proyecto are the only string properties in this method without
            // nullable: true, so the model treats both columns as required. With unicode left
            // unset, maxLength 20 describes the column as nvarchar(20).
            var codigo = runtimeEntityType.AddProperty(
                "Codigo",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_ProyectosPersonasContactos).GetProperty("Codigo", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_ProyectosPersonasContactos).GetField("<Codigo>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.FieldDuringConstruction,
                maxLength: 20);
            codigo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // ContactoDireccion is the widest of the Contacto* text columns at 250 characters.
            // Like the other Contacto* strings, it is nullable, so code reading it has to handle
            // null as well as an empty string.
            var contactoDireccion = runtimeEntityType.AddProperty(
                "ContactoDireccion",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_ProyectosPersonasContactos).GetProperty("ContactoDireccion", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_ProyectosPersonasContactos).GetField("<ContactoDireccion>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.FieldDuringConstruction,
                nullable: true,
                maxLength: 250);
            contactoDireccion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // ContactoEmail1 and ContactoEmail2 both allow 100 characters. The Email1 and Email2
            // properties further down carry the same limit, so copying a value between the two
            // pairs keeps within the declared lengths.
            var contactoEmail1 = runtimeEntityType.AddProperty(
                "ContactoEmail1",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_ProyectosPersonasContactos).GetProperty("ContactoEmail1", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_ProyectosPersonasContactos).GetField("<ContactoEmail1>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.FieldDuringConstruction,
                nullable: true,
                maxLength: 100);
            contactoEmail1.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var contactoEmail2 = runtimeEntityType.AddProperty(
                "ContactoEmail2",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_ProyectosPersonasContactos).GetProperty("ContactoEmail2", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_ProyectosPersonasContactos).GetField("<ContactoEmail2>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.FieldDuringConstruction,
                nullable: true,
                maxLength: 100);
            contactoEmail2.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // ContactoNombreCompleto is limited to 200 characters, while NombreCompleto further
            // down allows 403. The two are separate columns, so a value read from NombreCompleto
            // may be longer than this column's declared length.
            var contactoNombreCompleto = runtimeEntityType.AddProperty(
                "ContactoNombreCompleto",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_ProyectosPersonasContactos).GetProperty("ContactoNombreCompleto", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_ProyectosPersonasContactos).GetField("<ContactoNombreCompleto>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.FieldDuringConstruction,
                nullable: true,
                maxLength: 200);
            contactoNombreCompleto.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // ContactoNotas allows 500 characters, half the 1000 declared for Notas and
            // Notas_persona_proyecto below. Text moved from those columns into this one can exceed
            // its length.
            var contactoNotas = runtimeEntityType.AddProperty(
                "ContactoNotas",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_ProyectosPersonasContactos).GetProperty("ContactoNotas", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_ProyectosPersonasContactos).GetField("<ContactoNotas>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.FieldDuringConstruction,
                nullable: true,
                maxLength: 500);
            contactoNotas.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The three ContactoTelefono_* columns, like Telefono_particular and Telefono_trabajo
            // further down, are nullable strings of at most 20 characters, so every phone value in
            // this view shares the nvarchar(20) shape.
            var contactoTelefono_movil = runtimeEntityType.AddProperty(
                "ContactoTelefono_movil",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_ProyectosPersonasContactos).GetProperty("ContactoTelefono_movil", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_ProyectosPersonasContactos).GetField("<ContactoTelefono_movil>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.FieldDuringConstruction,
                nullable: true,
                maxLength: 20);
            contactoTelefono_movil.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var contactoTelefono_particular = runtimeEntityType.AddProperty(
                "ContactoTelefono_particular",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_ProyectosPersonasContactos).GetProperty("ContactoTelefono_particular", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_ProyectosPersonasContactos).GetField("<ContactoTelefono_particular>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.FieldDuringConstruction,
                nullable: true,
                maxLength: 20);
            contactoTelefono_particular.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var contactoTelefono_profesional = runtimeEntityType.AddProperty(
                "ContactoTelefono_profesional",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_ProyectosPersonasContactos).GetProperty("ContactoTelefono_profesional", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_ProyectosPersonasContactos).GetField("<ContactoTelefono_profesional>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.FieldDuringConstruction,
                nullable: true,
                maxLength: 20);
            contactoTelefono_profesional.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Desc_cargo_contacto and Desc_cargo_proyecto are separate nullable 100-character
            // columns. The entity keeps both, so a row can carry one description for each, and
            // either may be null on its own.
            var desc_cargo_contacto = runtimeEntityType.AddProperty(
                "Desc_cargo_contacto",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_ProyectosPersonasContactos).GetProperty("Desc_cargo_contacto", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_ProyectosPersonasContactos).GetField("<Desc_cargo_contacto>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.FieldDuringConstruction,
                nullable: true,
                maxLength: 100);
            desc_cargo_contacto.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var desc_cargo_proyecto = runtimeEntityType.AddProperty(
                "Desc_cargo_proyecto",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_ProyectosPersonasContactos).GetProperty("Desc_cargo_proyecto", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_ProyectosPersonasContactos).GetField("<Desc_cargo_proyecto>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.FieldDuringConstruction,
                nullable: true,
                maxLength: 100);
            desc_cargo_proyecto.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // unicode: false maps Desc_clase_proyecto to varchar(17) instead of nvarchar. A string
            // compared against it in a query is therefore treated as non-Unicode text, and
            // characters outside the column's code page cannot be represented there. Because
            // nullable is not set, this column is also treated as required.
            var desc_clase_proyecto = runtimeEntityType.AddProperty(
                "Desc_clase_proyecto",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_ProyectosPersonasContactos).GetProperty("Desc_clase_proyecto", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_ProyectosPersonasContactos).GetField("<Desc_clase_proyecto>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.FieldDuringConstruction,
                maxLength: 17,
                unicode: false);
            desc_clase_proyecto.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Desc_corta is a short nullable text of at most 20 characters, as nvarchar(20), the
            // same size as Codigo but without Codigo's required rule.
            var desc_corta = runtimeEntityType.AddProperty(
                "Desc_corta",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_ProyectosPersonasContactos).GetProperty("Desc_corta", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_ProyectosPersonasContactos).GetField("<Desc_corta>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.FieldDuringConstruction,
                nullable: true,
                maxLength: 20);
            desc_corta.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Desc_estado allows 100 characters while Fk_estado below allows only 10. The two are
            // independent columns, so neither length limits the other.
            var desc_estado = runtimeEntityType.AddProperty(
                "Desc_estado",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_ProyectosPersonasContactos).GetProperty("Desc_estado", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_ProyectosPersonasContactos).GetField("<Desc_estado>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.FieldDuringConstruction,
                nullable: true,
                maxLength: 100);
            desc_estado.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Descripcion is a nullable nvarchar(200). Its name and Desc_corta's are separate
            // properties, so changing one mapping leaves the other untouched.
            var descripcion = runtimeEntityType.AddProperty(
                "Descripcion",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_ProyectosPersonasContactos).GetProperty("Descripcion", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_ProyectosPersonasContactos).GetField("<Descripcion>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.FieldDuringConstruction,
                nullable: true,
                maxLength: 200);
            descripcion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var email1 = runtimeEntityType.AddProperty(
                "Email1",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_ProyectosPersonasContactos).GetProperty("Email1", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_ProyectosPersonasContactos).GetField("<Email1>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.FieldDuringConstruction,
                nullable: true,
                maxLength: 100);
            email1.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var email2 = runtimeEntityType.AddProperty(
                "Email2",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_ProyectosPersonasContactos).GetProperty("Email2", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_ProyectosPersonasContactos).GetField("<Email2>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.FieldDuringConstruction,
                nullable: true,
                maxLength: 100);
            email2.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fecha_fin is a nullable DateTime, so a missing end value reads as null rather than
            // as DateTime.MinValue.
            var fecha_fin = runtimeEntityType.AddProperty(
                "Fecha_fin",
                typeof(DateTime?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_ProyectosPersonasContactos).GetProperty("Fecha_fin", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_ProyectosPersonasContactos).GetField("<Fecha_fin>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.FieldDuringConstruction,
                nullable: true);
            // The column type is datetime rather than the provider's default datetime2 for
            // DateTime. SQL Server datetime has a narrower year range and stores time in steps of
            // about one three-hundredth of a second, so a value with time 12:00:00.001 held in
            // such a column reads back as 12:00:00.000.
            fecha_fin.AddAnnotation("Relational:ColumnType", "datetime");
            fecha_fin.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var fecha_inicio = runtimeEntityType.AddProperty(
                "Fecha_inicio",
                typeof(DateTime?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_ProyectosPersonasContactos).GetProperty("Fecha_inicio", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_ProyectosPersonasContactos).GetField("<Fecha_inicio>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.FieldDuringConstruction,
                nullable: true);
            // Fecha_inicio uses the same datetime type as Fecha_fin, so comparisons between the
            // two columns happen at the same precision.
            fecha_inicio.AddAnnotation("Relational:ColumnType", "datetime");
            fecha_inicio.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fk_cargo is a nullable int. foreignKeyCount is 0 and no navigation exists, so EF
            // Core does not link it to any other entity, and any join on it has to be written out
            // in the query.
            var fk_cargo = runtimeEntityType.AddProperty(
                "Fk_cargo",
                typeof(int?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_ProyectosPersonasContactos).GetProperty("Fk_cargo", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_ProyectosPersonasContactos).GetField("<Fk_cargo>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.FieldDuringConstruction,
                nullable: true);
            fk_cargo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fk_cargo_habitual is a short?, which maps to smallint with range -32768 to 32767,
            // while Fk_cargo is an int?. Comparing the two in a LINQ query still compiles, because
            // the short value is widened to int.
            var fk_cargo_habitual = runtimeEntityType.AddProperty(
                "Fk_cargo_habitual",
                typeof(short?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_ProyectosPersonasContactos).GetProperty("Fk_cargo_habitual", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_ProyectosPersonasContactos).GetField("<Fk_cargo_habitual>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.FieldDuringConstruction,
                nullable: true);
            fk_cargo_habitual.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fk_contacto is a nullable int like Fk_cargo. A null here leaves nothing to match in
            // a hand-written join, so such rows drop out of an inner join on this column.
            var fk_contacto = runtimeEntityType.AddProperty(
                "Fk_contacto",
                typeof(int?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_ProyectosPersonasContactos).GetProperty("Fk_contacto", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_ProyectosPersonasContactos).GetField("<Fk_contacto>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.FieldDuringConstruction,
                nullable: true);
            fk_contacto.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fk_estado is a string of at most 10 characters, unlike the numeric Fk_cargo and
            // Fk_contacto, so filters on it take string values.
            var fk_estado = runtimeEntityType.AddProperty(
                "Fk_estado",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_ProyectosPersonasContactos).GetProperty("Fk_estado", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_ProyectosPersonasContactos).GetField("<Fk_estado>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.FieldDuringConstruction,
                nullable: true,
                maxLength: 10);
            fk_estado.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fk_persona is a nullable string of at most 15 characters. Values compared against it
            // in queries are strings, not numbers.
            var fk_persona = runtimeEntityType.AddProperty(
                "Fk_persona",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_ProyectosPersonasContactos).GetProperty("Fk_persona", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_ProyectosPersonasContactos).GetField("<Fk_persona>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.FieldDuringConstruction,
                nullable: true,
                maxLength: 15);
            fk_persona.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Id is nullable and is not a key: keyCount is 0 and no AddKey call follows. EF Core
            // does not use it to tell rows apart, so two rows with the same Id, or with a null Id,
            // are read as separate objects.
            var id = runtimeEntityType.AddProperty(
                "Id",
                typeof(Guid?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_ProyectosPersonasContactos).GetProperty("Id", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_ProyectosPersonasContactos).GetField("<Id>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.FieldDuringConstruction,
                nullable: true);
            id.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Importe is a nullable decimal, so a NULL in the view reads as null rather than 0.
            var importe = runtimeEntityType.AddProperty(
                "Importe",
                typeof(decimal?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_ProyectosPersonasContactos).GetProperty("Importe", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_ProyectosPersonasContactos).GetField("<Importe>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.FieldDuringConstruction,
                nullable: true);
            // decimal(38, 8) keeps 8 digits after the point and up to 30 before it. A .NET decimal
            // holds at most 28 to 29 significant digits, so values near the column's limit, such
            // as one with 30 integer digits, exceed what Importe can hold.
            importe.AddAnnotation("Relational:ColumnType", "decimal(38, 8)");
            importe.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var importe_asignado = runtimeEntityType.AddProperty(
                "Importe_asignado",
                typeof(decimal?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_ProyectosPersonasContactos).GetProperty("Importe_asignado", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_ProyectosPersonasContactos).GetField("<Importe_asignado>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.FieldDuringConstruction,
                nullable: true);
            // decimal(15, 2) allows 13 digits before the point and 2 after, so the largest value
            // is 9999999999999.99. Valoracion_total uses the same type.
            importe_asignado.AddAnnotation("Relational:ColumnType", "decimal(15, 2)");
            importe_asignado.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // NombreCompleto allows up to 403 characters, the widest name column in this entity.
            // Its length is stated here and not derived from any other property.
            var nombreCompleto = runtimeEntityType.AddProperty(
                "NombreCompleto",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_ProyectosPersonasContactos).GetProperty("NombreCompleto", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_ProyectosPersonasContactos).GetField("<NombreCompleto>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.FieldDuringConstruction,
                nullable: true,
                maxLength: 403);
            nombreCompleto.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Notas and Notas_persona_proyecto are both nullable nvarchar(1000), the longest text
            // columns of the entity.
            var notas = runtimeEntityType.AddProperty(
                "Notas",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_ProyectosPersonasContactos).GetProperty("Notas", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_ProyectosPersonasContactos).GetField("<Notas>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.FieldDuringConstruction,
                nullable: true,
                maxLength: 1000);
            notas.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var notas_persona_proyecto = runtimeEntityType.AddProperty(
                "Notas_persona_proyecto",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_ProyectosPersonasContactos).GetProperty("Notas_persona_proyecto", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_ProyectosPersonasContactos).GetField("<Notas_persona_proyecto>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.FieldDuringConstruction,
                nullable: true,
                maxLength: 1000);
            notas_persona_proyecto.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Pc_asignado is a nullable decimal stored with a narrow scale, set by the next
            // annotation.
            var pc_asignado = runtimeEntityType.AddProperty(
                "Pc_asignado",
                typeof(decimal?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_ProyectosPersonasContactos).GetProperty("Pc_asignado", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_ProyectosPersonasContactos).GetField("<Pc_asignado>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.FieldDuringConstruction,
                nullable: true);
            // decimal(5, 2) leaves 3 digits before the point and 2 after, so values range from
            // -999.99 to 999.99. For example, 100.5 fits, but 1000 does not.
            pc_asignado.AddAnnotation("Relational:ColumnType", "decimal(5, 2)");
            pc_asignado.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Telefono_particular and Telefono_trabajo repeat the 20-character phone shape used by
            // the ContactoTelefono_* columns above.
            var telefono_particular = runtimeEntityType.AddProperty(
                "Telefono_particular",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_ProyectosPersonasContactos).GetProperty("Telefono_particular", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_ProyectosPersonasContactos).GetField("<Telefono_particular>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.FieldDuringConstruction,
                nullable: true,
                maxLength: 20);
            telefono_particular.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var telefono_trabajo = runtimeEntityType.AddProperty(
                "Telefono_trabajo",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_ProyectosPersonasContactos).GetProperty("Telefono_trabajo", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_ProyectosPersonasContactos).GetField("<Telefono_trabajo>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.FieldDuringConstruction,
                nullable: true,
                maxLength: 20);
            telefono_trabajo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Valoracion_total is the last property added, and after it the count of AddProperty
            // calls reaches the 36 declared in AddEntityType.
            var valoracion_total = runtimeEntityType.AddProperty(
                "Valoracion_total",
                typeof(decimal?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_ProyectosPersonasContactos).GetProperty("Valoracion_total", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_ProyectosPersonasContactos).GetField("<Valoracion_total>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.FieldDuringConstruction,
                nullable: true);
            // Same decimal(15, 2) type as Importe_asignado, with up to 13 integer digits and 2
            // decimals.
            valoracion_total.AddAnnotation("Relational:ColumnType", "decimal(15, 2)");
            valoracion_total.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The returned type has all its properties but no view mapping yet. That mapping is
            // added only when CreateAnnotations runs on this same object.
            return runtimeEntityType;
        }

        /// <summary>
        /// Sets the relational annotations that decide which database object EF Core reads this
        /// entity from. Only ViewName carries a value, and the other six are set to null
        /// explicitly. It takes the instance Create returned, so it runs after every property
        /// already exists.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            // With FunctionName and SqlQuery null, the type is mapped neither to a database
            // function nor to a raw SQL query, which leaves the view as its only source.
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            // With TableName null there is no table mapping, so the SQL that EF Core generates
            // selects from the view named below.
            runtimeEntityType.AddAnnotation("Relational:TableName", null);
            // With no ViewDefinitionSql, the model holds no statement that creates the view, so
            // the view has to exist in the database before any query against this entity can run.
            runtimeEntityType.AddAnnotation("Relational:ViewDefinitionSql", null);
            // This is the view name EF Core writes into its SQL. Renaming the view in the database
            // needs the same change here, and a mismatch shows up only when a query runs.
            runtimeEntityType.AddAnnotation("Relational:ViewName", "V_ProyectosPersonasContactos");
            // A null ViewSchema writes the view name without a schema prefix, so SQL Server
            // resolves it against the default schema of the connecting user.
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
