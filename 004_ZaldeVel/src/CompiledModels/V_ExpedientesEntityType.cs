/*
 * Builds the EF Core runtime metadata for the V_Expedientes class, so the model can describe this
 * type without discovering it by convention. Create registers the type in the given RuntimeModel
 * and adds its 73 scalar properties one after another. Each property is bound by reflection to its
 * public property and its auto-property backing field, and is annotated so SQL Server generates
 * none of its values. Create adds no key, foreign key or index, so the type is keyless: EF Core
 * can query it but never tracks, inserts, updates or deletes it. CreateAnnotations then takes the
 * entity type that Create returned and maps it to the view V_Expedientes rather than to a table, a
 * function or a raw SQL query.
 */
namespace ZaldeVel.CompiledModels
{
    using System;
    using System.Reflection;
    using Microsoft.EntityFrameworkCore;
    using Microsoft.EntityFrameworkCore.ChangeTracking;
    using Microsoft.EntityFrameworkCore.Infrastructure;
    using Microsoft.EntityFrameworkCore.Metadata;
    using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

    /// <summary>
    /// EntityFrameworkInternal marks the class as EF Core internal API, and EF Core's analyzers
    /// warn when application code references such members directly. The class has no fields. Both
    /// static methods write only into the RuntimeModel or RuntimeEntityType passed to them, so all
    /// state they produce lives in that model object.
    /// </summary>
    [EntityFrameworkInternal]
    public class V_ExpedientesEntityType
    {
        /// <summary>
        /// Registers V_Expedientes in model and returns the finished RuntimeEntityType, which
        /// CreateAnnotations needs afterwards. With baseEntityType left at its default of null, the
        /// type is added with no base type; any other value goes straight to AddEntityType. Every
        /// property below is added to the same runtimeEntityType. The local variables exist only so
        /// each new RuntimeProperty can receive its annotations.
        /// </summary>
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            // The first argument is the full CLR name of the mapped class and names the same type
            // as the typeof argument. The counts describe what Create adds: 73 equals the number
            // of AddProperty calls below, and the three zeros match the absence of any AddKey,
            // AddForeignKey or AddIndex call. A property added or removed later should change
            // propertyCount with it.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.V_Expedientes",
                typeof(global::ZaldeVel.DataModels.V_Expedientes),
                baseEntityType,
                propertyCount: 73,
                foreignKeyCount: 0,
                keyCount: 0,
                unnamedIndexCount: 0);
            
            // Each AddProperty call follows one pattern. GetProperty uses DeclaredOnly, so only a
            // public instance property declared on V_Expedientes itself is found, not one
            // inherited from a base class. The field is the auto-property backing field named
            // <Name>k__BackingField, and GetField returns null if the property is renamed or given
            // an explicit body. Actividades, at maxLength 4000, sits at the largest fixed nvarchar
            // length SQL Server allows.
            var Actividades = runtimeEntityType.AddProperty(
                "Actividades",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_Expedientes).GetProperty("Actividades", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_Expedientes).GetField("<Actividades>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 4000);
            // SqlServerValueGenerationStrategy.None tells the SQL Server provider not to treat the
            // column as IDENTITY or sequence-backed. Every property in Create carries this same
            // annotation, so none of them expects the database to produce its value.
            Actividades.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);
            
            // ConDuplicado and Conforme are bool? with nullable true and no length, so on SQL
            // Server they map to bit and a NULL column reads back as null. That gives three
            // states: true, false and null. A test written as == true treats null the same as
            // false, because C# bool? comparison with null yields false.
            var ConDuplicado = runtimeEntityType.AddProperty(
                "ConDuplicado",
                typeof(bool?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_Expedientes).GetProperty("ConDuplicado", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_Expedientes).GetField("<ConDuplicado>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            ConDuplicado.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);
            
            // Conforme has exactly the same shape as ConDuplicado. typeof(bool?) here describes
            // the declared type of the property on V_Expedientes, so making either one
            // non-nullable means changing the class, this type argument and the nullable flag
            // together.
            var Conforme = runtimeEntityType.AddProperty(
                "Conforme",
                typeof(bool?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_Expedientes).GetProperty("Conforme", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_Expedientes).GetField("<Conforme>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            Conforme.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);
            
            // With unicode left unset, a string's maxLength becomes an nvarchar length on SQL
            // Server. DescDo is therefore nvarchar(50): it holds up to 50 characters, which take
            // up to 100 bytes because nvarchar spends two bytes per character. nullable true lets
            // the column hold NULL, which reads back as a null string.
            var DescDo = runtimeEntityType.AddProperty(
                "DescDo",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_Expedientes).GetProperty("DescDo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_Expedientes).GetField("<DescDo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 50);
            DescDo.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);
            
            // Descripcion follows the same rule at nvarchar(200). Only maxLength differs between
            // these string blocks, so keeping this type in step with a changed view column length
            // means editing just that argument.
            var Descripcion = runtimeEntityType.AddProperty(
                "Descripcion",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_Expedientes).GetProperty("Descripcion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_Expedientes).GetField("<Descripcion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 200);
            Descripcion.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);
            
            // Dir_codigo_postal is a nullable string of at most ten characters, nvarchar(10).
            // Because it is text rather than a number, a value with leading zeros such as 00123
            // keeps them, and comparisons in queries are string comparisons.
            var Dir_codigo_postal = runtimeEntityType.AddProperty(
                "Dir_codigo_postal",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_Expedientes).GetProperty("Dir_codigo_postal", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_Expedientes).GetField("<Dir_codigo_postal>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 10);
            Dir_codigo_postal.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);
            
            // Dir_direccion, Dir_municipio and Dir_provincia share nullable nvarchar(100). With
            // Dir_codigo_postal they form four independent columns; no owned or complex type
            // groups them, so each is filtered and projected on its own.
            var Dir_direccion = runtimeEntityType.AddProperty(
                "Dir_direccion",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_Expedientes).GetProperty("Dir_direccion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_Expedientes).GetField("<Dir_direccion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 100);
            Dir_direccion.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);
            
            var Dir_municipio = runtimeEntityType.AddProperty(
                "Dir_municipio",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_Expedientes).GetProperty("Dir_municipio", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_Expedientes).GetField("<Dir_municipio>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 100);
            Dir_municipio.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);
            
            var Dir_provincia = runtimeEntityType.AddProperty(
                "Dir_provincia",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_Expedientes).GetProperty("Dir_provincia", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_Expedientes).GetField("<Dir_provincia>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 100);
            Dir_provincia.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);
            
            // Email1 and Email2 are two separate nullable nvarchar(100) columns rather than a
            // collection. Adding a third would need a new property on the class, a new block here
            // and a raised propertyCount.
            var Email1 = runtimeEntityType.AddProperty(
                "Email1",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_Expedientes).GetProperty("Email1", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_Expedientes).GetField("<Email1>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 100);
            Email1.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);
            
            var Email2 = runtimeEntityType.AddProperty(
                "Email2",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_Expedientes).GetProperty("Email2", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_Expedientes).GetField("<Email2>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 100);
            Email2.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);
            
            // Estado_cobrado is the only property with unicode false, so on SQL Server it maps to
            // varchar(11) instead of nvarchar. It is also one of three strings marked nullable
            // false, together with Fk_persona and Serie. The model treats those three columns as
            // NOT NULL, while every other string here allows NULL.
            var Estado_cobrado = runtimeEntityType.AddProperty(
                "Estado_cobrado",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_Expedientes).GetProperty("Estado_cobrado", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_Expedientes).GetField("<Estado_cobrado>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: false,
                maxLength: 11,
                unicode: false);
            Estado_cobrado.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);
            
            // Estado_descripcion is a nullable nvarchar(100) that sits beside Fk_estado in the
            // same row. The model holds no link between the two, so each is simply a value read
            // from the view.
            var Estado_descripcion = runtimeEntityType.AddProperty(
                "Estado_descripcion",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_Expedientes).GetProperty("Estado_descripcion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_Expedientes).GetField("<Estado_descripcion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 100);
            Estado_descripcion.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);
            
            // Fecha_apertura is the only non-nullable DateTime in this type. Its sentinel is
            // default(DateTime), 0001-01-01 with Unspecified kind, which EF Core treats as the
            // "not set" value for this property. Because the column is datetime, a value read from
            // the view can never be that date.
            var Fecha_apertura = runtimeEntityType.AddProperty(
                "Fecha_apertura",
                typeof(DateTime),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_Expedientes).GetProperty("Fecha_apertura", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_Expedientes).GetField("<Fecha_apertura>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: false,
                sentinel: new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified));
            // Relational:ColumnType overrides the SQL Server default of datetime2 for DateTime, so
            // parameters and comparisons against this column use datetime. That type starts at
            // 1753-01-01 and stores time in steps of about 3.33 milliseconds. For example,
            // 23:59:59.999 rounds up to midnight of the next day. Values read back carry
            // DateTimeKind.Unspecified.
            Fecha_apertura.AddAnnotation("Relational:ColumnType", "datetime");
            Fecha_apertura.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);
            
            // Fecha_auditoria is DateTime? with nullable true. A NULL column therefore reads as
            // null rather than as DateTime.MinValue. No sentinel is passed for the nullable value
            // types in this type.
            var Fecha_auditoria = runtimeEntityType.AddProperty(
                "Fecha_auditoria",
                typeof(DateTime?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_Expedientes).GetProperty("Fecha_auditoria", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_Expedientes).GetField("<Fecha_auditoria>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            // Every Fecha_, Informe_ and Vigencia_ property is annotated datetime, except
            // Fecha_nacimiento, which uses date. If the view's column type changes, this string
            // should change with it so query parameters stay typed like the column.
            Fecha_auditoria.AddAnnotation("Relational:ColumnType", "datetime");
            Fecha_auditoria.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);
            
            // Fecha_auditoria_exp_relacionado, Serie_exp_relacionado and Numero_exp_relacionado
            // are plain nullable columns. With foreignKeyCount 0 the model defines no relationship
            // to another row, so reaching a related record takes an explicit join or a second
            // query.
            var Fecha_auditoria_exp_relacionado = runtimeEntityType.AddProperty(
                "Fecha_auditoria_exp_relacionado",
                typeof(DateTime?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_Expedientes).GetProperty("Fecha_auditoria_exp_relacionado", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_Expedientes).GetField("<Fecha_auditoria_exp_relacionado>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            Fecha_auditoria_exp_relacionado.AddAnnotation("Relational:ColumnType", "datetime");
            Fecha_auditoria_exp_relacionado.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);
            
            // Fecha_caducidad, like every optional date here, pairs typeof(DateTime?) with
            // nullable true. The two agree because a non-nullable DateTime could not hold the NULL
            // the column allows.
            var Fecha_caducidad = runtimeEntityType.AddProperty(
                "Fecha_caducidad",
                typeof(DateTime?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_Expedientes).GetProperty("Fecha_caducidad", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_Expedientes).GetField("<Fecha_caducidad>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            Fecha_caducidad.AddAnnotation("Relational:ColumnType", "datetime");
            Fecha_caducidad.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);
            
            // No Relational:ColumnName annotation is added to any property, so each column name is
            // taken from the property name. Renaming a property on V_Expedientes therefore also
            // changes the view column that EF Core selects.
            var Fecha_comite_certificacion = runtimeEntityType.AddProperty(
                "Fecha_comite_certificacion",
                typeof(DateTime?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_Expedientes).GetProperty("Fecha_comite_certificacion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_Expedientes).GetField("<Fecha_comite_certificacion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            Fecha_comite_certificacion.AddAnnotation("Relational:ColumnType", "datetime");
            Fecha_comite_certificacion.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);
            
            var Fecha_contracte_us_marca = runtimeEntityType.AddProperty(
                "Fecha_contracte_us_marca",
                typeof(DateTime?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_Expedientes).GetProperty("Fecha_contracte_us_marca", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_Expedientes).GetField("<Fecha_contracte_us_marca>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            Fecha_contracte_us_marca.AddAnnotation("Relational:ColumnType", "datetime");
            Fecha_contracte_us_marca.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);
            
            var Fecha_emision_certificado = runtimeEntityType.AddProperty(
                "Fecha_emision_certificado",
                typeof(DateTime?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_Expedientes).GetProperty("Fecha_emision_certificado", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_Expedientes).GetField("<Fecha_emision_certificado>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            Fecha_emision_certificado.AddAnnotation("Relational:ColumnType", "datetime");
            Fecha_emision_certificado.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);
            
            // Fecha_factura goes by name with Serie_factura and Numero_factura further down. All
            // three are independently nullable, so a row may carry any mix of them, and the model
            // does not let one being set imply the others.
            var Fecha_factura = runtimeEntityType.AddProperty(
                "Fecha_factura",
                typeof(DateTime?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_Expedientes).GetProperty("Fecha_factura", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_Expedientes).GetField("<Fecha_factura>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            Fecha_factura.AddAnnotation("Relational:ColumnType", "datetime");
            Fecha_factura.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);
            
            var Fecha_finalizacion = runtimeEntityType.AddProperty(
                "Fecha_finalizacion",
                typeof(DateTime?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_Expedientes).GetProperty("Fecha_finalizacion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_Expedientes).GetField("<Fecha_finalizacion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            Fecha_finalizacion.AddAnnotation("Relational:ColumnType", "datetime");
            Fecha_finalizacion.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);
            
            // Fecha_inicio_certificado and Fecha_emision_certificado are separate nullable
            // datetime columns. The model places no constraint or ordering between them, or
            // between any other pair of dates here.
            var Fecha_inicio_certificado = runtimeEntityType.AddProperty(
                "Fecha_inicio_certificado",
                typeof(DateTime?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_Expedientes).GetProperty("Fecha_inicio_certificado", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_Expedientes).GetField("<Fecha_inicio_certificado>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            Fecha_inicio_certificado.AddAnnotation("Relational:ColumnType", "datetime");
            Fecha_inicio_certificado.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);
            
            var Fecha_limite_cierre = runtimeEntityType.AddProperty(
                "Fecha_limite_cierre",
                typeof(DateTime?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_Expedientes).GetProperty("Fecha_limite_cierre", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_Expedientes).GetField("<Fecha_limite_cierre>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            Fecha_limite_cierre.AddAnnotation("Relational:ColumnType", "datetime");
            Fecha_limite_cierre.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);
            
            // Fecha_nacimiento differs from the other optional dates only in its column type
            // annotation, set just below.
            var Fecha_nacimiento = runtimeEntityType.AddProperty(
                "Fecha_nacimiento",
                typeof(DateTime?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_Expedientes).GetProperty("Fecha_nacimiento", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_Expedientes).GetField("<Fecha_nacimiento>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            // date keeps no time of day, so values read back at midnight. A DateTime compared
            // against this column in a query is sent as date, so a parameter of 1990-05-17 14:30
            // matches a stored 1990-05-17.
            Fecha_nacimiento.AddAnnotation("Relational:ColumnType", "date");
            Fecha_nacimiento.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);
            
            var Fecha_plan_auditoria = runtimeEntityType.AddProperty(
                "Fecha_plan_auditoria",
                typeof(DateTime?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_Expedientes).GetProperty("Fecha_plan_auditoria", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_Expedientes).GetField("<Fecha_plan_auditoria>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            Fecha_plan_auditoria.AddAnnotation("Relational:ColumnType", "datetime");
            Fecha_plan_auditoria.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);
            
            // Fecha_presupuesto, Serie_presupuesto and Numero_presupuesto form another name group.
            // As with the factura group, each member can be null on its own.
            var Fecha_presupuesto = runtimeEntityType.AddProperty(
                "Fecha_presupuesto",
                typeof(DateTime?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_Expedientes).GetProperty("Fecha_presupuesto", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_Expedientes).GetField("<Fecha_presupuesto>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            Fecha_presupuesto.AddAnnotation("Relational:ColumnType", "datetime");
            Fecha_presupuesto.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);
            
            var Fecha_prevista_auditoria = runtimeEntityType.AddProperty(
                "Fecha_prevista_auditoria",
                typeof(DateTime?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_Expedientes).GetProperty("Fecha_prevista_auditoria", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_Expedientes).GetField("<Fecha_prevista_auditoria>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            Fecha_prevista_auditoria.AddAnnotation("Relational:ColumnType", "datetime");
            Fecha_prevista_auditoria.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);
            
            var Fecha_proxima_renovacion = runtimeEntityType.AddProperty(
                "Fecha_proxima_renovacion",
                typeof(DateTime?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_Expedientes).GetProperty("Fecha_proxima_renovacion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_Expedientes).GetField("<Fecha_proxima_renovacion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            Fecha_proxima_renovacion.AddAnnotation("Relational:ColumnType", "datetime");
            Fecha_proxima_renovacion.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);
            
            // Fk_direccion is a Guid?, which SQL Server maps to uniqueidentifier. Despite the Fk_
            // prefix, Create adds no foreign key for this or any other Fk_ property. None of them
            // yields a navigation, join or cascade behaviour; they are ordinary scalar values.
            var Fk_direccion = runtimeEntityType.AddProperty(
                "Fk_direccion",
                typeof(Guid?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_Expedientes).GetProperty("Fk_direccion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_Expedientes).GetField("<Fk_direccion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            Fk_direccion.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);
            
            // Fk_do and Fk_estado are short?, which SQL Server maps to smallint. Their values run
            // from -32768 to 32767, and a NULL column reads as null.
            var Fk_do = runtimeEntityType.AddProperty(
                "Fk_do",
                typeof(short?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_Expedientes).GetProperty("Fk_do", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_Expedientes).GetField("<Fk_do>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            Fk_do.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);
            
            var Fk_estado = runtimeEntityType.AddProperty(
                "Fk_estado",
                typeof(short?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_Expedientes).GetProperty("Fk_estado", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_Expedientes).GetField("<Fk_estado>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            Fk_estado.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);
            
            // Fk_persona is a required string of at most 15 characters, nvarchar(15). The same
            // length is used for Fk_representante1, Fk_representante2 and Id_alternativo.
            var Fk_persona = runtimeEntityType.AddProperty(
                "Fk_persona",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_Expedientes).GetProperty("Fk_persona", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_Expedientes).GetField("<Fk_persona>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: false,
                maxLength: 15);
            Fk_persona.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);
            
            // Fk_representante1 and Fk_representante2 are two fixed, nullable slots. The model
            // does not require either one, or both, to be filled.
            var Fk_representante1 = runtimeEntityType.AddProperty(
                "Fk_representante1",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_Expedientes).GetProperty("Fk_representante1", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_Expedientes).GetField("<Fk_representante1>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 15);
            Fk_representante1.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);
            
            var Fk_representante2 = runtimeEntityType.AddProperty(
                "Fk_representante2",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_Expedientes).GetProperty("Fk_representante2", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_Expedientes).GetField("<Fk_representante2>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 15);
            Fk_representante2.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);
            
            // Fk_tipo_expediente is the only non-nullable short. Its sentinel (short)0 is the CLR
            // default, the same kind of default sentinel used for Numero (0L) and
            // Tiene_otras_referencias (false).
            var Fk_tipo_expediente = runtimeEntityType.AddProperty(
                "Fk_tipo_expediente",
                typeof(short),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_Expedientes).GetProperty("Fk_tipo_expediente", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_Expedientes).GetField("<Fk_tipo_expediente>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: false,
                sentinel: (short)0);
            Fk_tipo_expediente.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);
            
            // Id is a non-nullable Guid, but Create does not make it a key, and keyCount is 0. EF
            // Core therefore does no identity resolution on it. Two rows with the same Id come
            // back as two separate V_Expedientes objects, and neither is tracked.
            var Id = runtimeEntityType.AddProperty(
                "Id",
                typeof(Guid),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_Expedientes).GetProperty("Id", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_Expedientes).GetField("<Id>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: false,
                sentinel: new Guid("00000000-0000-0000-0000-000000000000"));
            Id.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);
            
            var Id_alternativo = runtimeEntityType.AddProperty(
                "Id_alternativo",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_Expedientes).GetProperty("Id_alternativo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_Expedientes).GetField("<Id_alternativo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 15);
            Id_alternativo.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);
            
            // Id_auto is a Guid?, so unlike Id it may read as null. Like every property here, it
            // has value generation strategy None.
            var Id_auto = runtimeEntityType.AddProperty(
                "Id_auto",
                typeof(Guid?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_Expedientes).GetProperty("Id_auto", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_Expedientes).GetField("<Id_auto>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            Id_auto.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);
            
            // Identificacion is a nullable nvarchar(20). Movil, Numero_certificado,
            // Telefono_particular and Telefono_trabajo share that length of 20.
            var Identificacion = runtimeEntityType.AddProperty(
                "Identificacion",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_Expedientes).GetProperty("Identificacion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_Expedientes).GetField("<Identificacion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 20);
            Identificacion.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);
            
            // Informe_fq and Informe_org hold DateTime? values even though they are not named
            // Fecha_. They receive the same datetime column type below.
            var Informe_fq = runtimeEntityType.AddProperty(
                "Informe_fq",
                typeof(DateTime?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_Expedientes).GetProperty("Informe_fq", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_Expedientes).GetField("<Informe_fq>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            Informe_fq.AddAnnotation("Relational:ColumnType", "datetime");
            Informe_fq.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);
            
            var Informe_org = runtimeEntityType.AddProperty(
                "Informe_org",
                typeof(DateTime?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_Expedientes).GetProperty("Informe_org", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_Expedientes).GetField("<Informe_org>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            Informe_org.AddAnnotation("Relational:ColumnType", "datetime");
            Informe_org.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);
            
            // Iniciales_tecnico allows at most three characters, nvarchar(3), the shortest length
            // among the strings here.
            var Iniciales_tecnico = runtimeEntityType.AddProperty(
                "Iniciales_tecnico",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_Expedientes).GetProperty("Iniciales_tecnico", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_Expedientes).GetField("<Iniciales_tecnico>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 3);
            Iniciales_tecnico.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);
            
            // Motivo_resolucion, Notas and Notas_Internas share nvarchar(500). All three are
            // nullable.
            var Motivo_resolucion = runtimeEntityType.AddProperty(
                "Motivo_resolucion",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_Expedientes).GetProperty("Motivo_resolucion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_Expedientes).GetField("<Motivo_resolucion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 500);
            Motivo_resolucion.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);
            
            var Movil = runtimeEntityType.AddProperty(
                "Movil",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_Expedientes).GetProperty("Movil", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_Expedientes).GetField("<Movil>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 20);
            Movil.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);
            
            // NombreCompleto, Nombre_director_CT and Nombre_tecnico share maxLength 403, while
            // Nombre_representante_empresa uses 200. These lengths should be kept equal to the
            // view's column lengths.
            var NombreCompleto = runtimeEntityType.AddProperty(
                "NombreCompleto",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_Expedientes).GetProperty("NombreCompleto", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_Expedientes).GetField("<NombreCompleto>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 403);
            NombreCompleto.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);
            
            var Nombre_director_CT = runtimeEntityType.AddProperty(
                "Nombre_director_CT",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_Expedientes).GetProperty("Nombre_director_CT", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_Expedientes).GetField("<Nombre_director_CT>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 403);
            Nombre_director_CT.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);
            
            var Nombre_representante_empresa = runtimeEntityType.AddProperty(
                "Nombre_representante_empresa",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_Expedientes).GetProperty("Nombre_representante_empresa", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_Expedientes).GetField("<Nombre_representante_empresa>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 200);
            Nombre_representante_empresa.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);
            
            var Nombre_tecnico = runtimeEntityType.AddProperty(
                "Nombre_tecnico",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_Expedientes).GetProperty("Nombre_tecnico", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_Expedientes).GetField("<Nombre_tecnico>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 403);
            Nombre_tecnico.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);
            
            var Notas = runtimeEntityType.AddProperty(
                "Notas",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_Expedientes).GetProperty("Notas", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_Expedientes).GetField("<Notas>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 500);
            Notas.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);
            
            var Notas_Internas = runtimeEntityType.AddProperty(
                "Notas_Internas",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_Expedientes).GetProperty("Notas_Internas", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_Expedientes).GetField("<Notas_Internas>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 500);
            Notas_Internas.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);
            
            // Numero is a non-nullable long, bigint on SQL Server. Together with the required
            // Serie, it forms the only Serie/Numero pair where neither side may be null; the
            // factura, presupuesto and exp_relacionado pairs are nullable on both sides.
            var Numero = runtimeEntityType.AddProperty(
                "Numero",
                typeof(long),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_Expedientes).GetProperty("Numero", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_Expedientes).GetField("<Numero>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: false,
                sentinel: 0L);
            Numero.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);
            
            // Numero_certificado is text, nvarchar(20), while the other Numero properties are long
            // values. It therefore sorts and compares as a string: "10" orders before "9".
            var Numero_certificado = runtimeEntityType.AddProperty(
                "Numero_certificado",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_Expedientes).GetProperty("Numero_certificado", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_Expedientes).GetField("<Numero_certificado>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 20);
            Numero_certificado.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);
            
            // Numero_exp_relacionado, Numero_factura and Numero_presupuesto are long?, bigint
            // columns that may be NULL.
            var Numero_exp_relacionado = runtimeEntityType.AddProperty(
                "Numero_exp_relacionado",
                typeof(long?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_Expedientes).GetProperty("Numero_exp_relacionado", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_Expedientes).GetField("<Numero_exp_relacionado>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            Numero_exp_relacionado.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);
            
            var Numero_factura = runtimeEntityType.AddProperty(
                "Numero_factura",
                typeof(long?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_Expedientes).GetProperty("Numero_factura", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_Expedientes).GetField("<Numero_factura>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            Numero_factura.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);
            
            var Numero_presupuesto = runtimeEntityType.AddProperty(
                "Numero_presupuesto",
                typeof(long?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_Expedientes).GetProperty("Numero_presupuesto", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_Expedientes).GetField("<Numero_presupuesto>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            Numero_presupuesto.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);
            
            // Pliego_condiciones is the only string property without maxLength. On SQL Server it
            // therefore maps to nvarchar(max), and its length is bounded only by the server.
            var Pliego_condiciones = runtimeEntityType.AddProperty(
                "Pliego_condiciones",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_Expedientes).GetProperty("Pliego_condiciones", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_Expedientes).GetField("<Pliego_condiciones>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            Pliego_condiciones.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);
            
            // Serie is required, with at most four characters, nvarchar(4). The three other Serie_
            // properties use the same length but allow NULL.
            var Serie = runtimeEntityType.AddProperty(
                "Serie",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_Expedientes).GetProperty("Serie", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_Expedientes).GetField("<Serie>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: false,
                maxLength: 4);
            Serie.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);
            
            var Serie_exp_relacionado = runtimeEntityType.AddProperty(
                "Serie_exp_relacionado",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_Expedientes).GetProperty("Serie_exp_relacionado", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_Expedientes).GetField("<Serie_exp_relacionado>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 4);
            Serie_exp_relacionado.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);
            
            var Serie_factura = runtimeEntityType.AddProperty(
                "Serie_factura",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_Expedientes).GetProperty("Serie_factura", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_Expedientes).GetField("<Serie_factura>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 4);
            Serie_factura.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);
            
            var Serie_presupuesto = runtimeEntityType.AddProperty(
                "Serie_presupuesto",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_Expedientes).GetProperty("Serie_presupuesto", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_Expedientes).GetField("<Serie_presupuesto>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 4);
            Serie_presupuesto.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);
            
            // Telefono_particular and Telefono_trabajo are nullable nvarchar(20) columns kept as
            // text. Formatting characters and leading zeros survive as stored.
            var Telefono_particular = runtimeEntityType.AddProperty(
                "Telefono_particular",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_Expedientes).GetProperty("Telefono_particular", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_Expedientes).GetField("<Telefono_particular>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 20);
            Telefono_particular.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);
            
            var Telefono_trabajo = runtimeEntityType.AddProperty(
                "Telefono_trabajo",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_Expedientes).GetProperty("Telefono_trabajo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_Expedientes).GetField("<Telefono_trabajo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 20);
            Telefono_trabajo.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);
            
            // Texto_revision is a nullable nvarchar(50), the same length as DescDo.
            var Texto_revision = runtimeEntityType.AddProperty(
                "Texto_revision",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_Expedientes).GetProperty("Texto_revision", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_Expedientes).GetField("<Texto_revision>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 50);
            Texto_revision.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);
            
            // Tiempo_estimado is decimal?. Without the ColumnType annotation below, the SQL Server
            // provider would fall back to its default decimal(18, 2).
            var Tiempo_estimado = runtimeEntityType.AddProperty(
                "Tiempo_estimado",
                typeof(decimal?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_Expedientes).GetProperty("Tiempo_estimado", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_Expedientes).GetField("<Tiempo_estimado>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            // decimal(5, 2) keeps five digits, two of them after the point, so values run from
            // -999.99 to 999.99. A value such as 1234.5 needs six digits and does not fit this
            // column type.
            Tiempo_estimado.AddAnnotation("Relational:ColumnType", "decimal(5, 2)");
            Tiempo_estimado.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);
            
            // Tiene_otras_referencias is a plain bool with nullable false, so it maps to bit NOT
            // NULL. Unlike ConDuplicado and Conforme it has only two states, and its sentinel
            // false is the CLR default.
            var Tiene_otras_referencias = runtimeEntityType.AddProperty(
                "Tiene_otras_referencias",
                typeof(bool),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_Expedientes).GetProperty("Tiene_otras_referencias", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_Expedientes).GetField("<Tiene_otras_referencias>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: false,
                sentinel: false);
            Tiene_otras_referencias.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);
            
            // Trazas_adicionales shares decimal(5, 2) with Tiempo_estimado, so the same range of
            // -999.99 to 999.99 applies.
            var Trazas_adicionales = runtimeEntityType.AddProperty(
                "Trazas_adicionales",
                typeof(decimal?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_Expedientes).GetProperty("Trazas_adicionales", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_Expedientes).GetField("<Trazas_adicionales>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            Trazas_adicionales.AddAnnotation("Relational:ColumnType", "decimal(5, 2)");
            Trazas_adicionales.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);
            
            // Vigencia_informe_fq and Vigencia_informe_org are nullable datetime columns next to
            // Informe_fq and Informe_org. The model records no rule linking either pair.
            var Vigencia_informe_fq = runtimeEntityType.AddProperty(
                "Vigencia_informe_fq",
                typeof(DateTime?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_Expedientes).GetProperty("Vigencia_informe_fq", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_Expedientes).GetField("<Vigencia_informe_fq>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            Vigencia_informe_fq.AddAnnotation("Relational:ColumnType", "datetime");
            Vigencia_informe_fq.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);
            
            var Vigencia_informe_org = runtimeEntityType.AddProperty(
                "Vigencia_informe_org",
                typeof(DateTime?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_Expedientes).GetProperty("Vigencia_informe_org", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_Expedientes).GetField("<Vigencia_informe_org>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            Vigencia_informe_org.AddAnnotation("Relational:ColumnType", "datetime");
            Vigencia_informe_org.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);
            
            // Volumen and Volumen_granel use decimal(16, 6): ten digits before the point and six
            // after, so the largest value is 9999999999.999999.
            var Volumen = runtimeEntityType.AddProperty(
                "Volumen",
                typeof(decimal?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_Expedientes).GetProperty("Volumen", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_Expedientes).GetField("<Volumen>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            Volumen.AddAnnotation("Relational:ColumnType", "decimal(16, 6)");
            Volumen.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);
            
            var VolumenGranelSerie = runtimeEntityType.AddProperty(
                "VolumenGranelSerie",
                typeof(decimal?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_Expedientes).GetProperty("VolumenGranelSerie", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_Expedientes).GetField("<VolumenGranelSerie>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            // decimal(38, 6) is the widest precision SQL Server offers and allows 32 digits before
            // the point. System.Decimal carries only 28 or 29 significant digits, so a stored
            // value longer than that cannot be represented in the decimal? property. VolumenSerie
            // uses the same type.
            VolumenGranelSerie.AddAnnotation("Relational:ColumnType", "decimal(38, 6)");
            VolumenGranelSerie.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);
            
            var VolumenSerie = runtimeEntityType.AddProperty(
                "VolumenSerie",
                typeof(decimal?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_Expedientes).GetProperty("VolumenSerie", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_Expedientes).GetField("<VolumenSerie>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            VolumenSerie.AddAnnotation("Relational:ColumnType", "decimal(38, 6)");
            VolumenSerie.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);
            
            var Volumen_granel = runtimeEntityType.AddProperty(
                "Volumen_granel",
                typeof(decimal?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_Expedientes).GetProperty("Volumen_granel", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_Expedientes).GetField("<Volumen_granel>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            Volumen_granel.AddAnnotation("Relational:ColumnType", "decimal(16, 6)");
            Volumen_granel.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);
            
            // Only properties and their annotations are set by this point. The view mapping is
            // added separately, when CreateAnnotations receives this returned object.
            return runtimeEntityType;
        }

        /// <summary>
        /// Writes the relational mapping onto the RuntimeEntityType that Create returned; it
        /// annotates that instance and nothing else. Together, the seven annotations say the rows
        /// come from one view and from no table, function or SQL query.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            // A null FunctionName means the type is not read from a database function.
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            // Schema and TableName are null, here and two lines below, so the type has no table
            // mapping for EF Core to read from or write to.
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            // A null SqlQuery means rows come from the view itself, not from a raw SQL query
            // defined in the model.
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            runtimeEntityType.AddAnnotation("Relational:TableName", null);
            // ViewDefinitionSql is null, so the model carries no SQL that creates the view. The
            // view must already exist in the database the context connects to.
            runtimeEntityType.AddAnnotation("Relational:ViewDefinitionSql", null);
            // Queries for this type select from this view name. If the view is renamed in the
            // database, this string must change to match.
            runtimeEntityType.AddAnnotation("Relational:ViewName", "V_Expedientes");
            // With ViewSchema null, the view name is written without a schema prefix, so SQL
            // Server resolves it against the connecting user's default schema.
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
