/*
 * Builds the EF Core runtime metadata for the class ZaldeVel.DataModels.V_FincasCultivos and maps
 * it to a database view named V_FincasCultivos. Create registers the type on a RuntimeModel and
 * then adds its 50 scalar properties one at a time. Each property is bound both to its public
 * property and to that auto-property's private backing field, and each gets SQL Server annotations
 * such as a column type and the None value-generation strategy. CreateAnnotations then takes the
 * RuntimeEntityType that Create returned and records the relational mapping: a view name, with the
 * table, function, raw-query and schema entries left null. The two methods share no state other
 * than that returned object, so Create has to run before CreateAnnotations.
 */
#pragma warning disable 219, 612, 618
#nullable disable

namespace ZaldeVel.CompiledModels
{
    /// <summary>
    /// The attribute marks the class as part of EF Core's internal API surface rather than ordinary
    /// application API. The class holds no fields, and everything it does happens in its two static
    /// methods.
    /// </summary>
    [global::Microsoft.EntityFrameworkCore.Infrastructure.EntityFrameworkInternal]
    public class V_FincasCultivosEntityType
    {
	    /// <summary>
	    /// Adds the entity type to model and returns it, fully populated with properties. Passing a
	    /// non-null baseEntityType registers this type as derived from that one, while the default
	    /// null leaves it a root type. Every property name below is a plain string that reflection
	    /// must match exactly against the C# member. GetProperty and GetField return null when
	    /// nothing matches, so renaming a property on V_FincasCultivos means changing the matching
	    /// strings here.
	    /// </summary>
	    public static global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType Create(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeModel model, global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType baseEntityType = null)
        {
            // The type is registered under its full CLR name. The capacity arguments are set to
            // match the calls that follow: there are 50 AddProperty calls, and no foreign keys or
            // unnamed indexes are added. Keep propertyCount equal to the number of AddProperty
            // calls when adding or removing one.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.V_FincasCultivos",
                typeof(global::ZaldeVel.DataModels.V_FincasCultivos),
                baseEntityType,
                propertyCount: 50,
                foreignKeyCount: 0,
                unnamedIndexCount: 0);

            // Public | Instance | DeclaredOnly finds only a public instance property declared on
            // V_FincasCultivos itself, not one inherited from a base class. The field lookup uses
            // NonPublic because an auto-property's backing field is private and is named
            // <Id>k__BackingField. Id is a non-nullable Guid, and the sentinel is the value EF
            // Core treats as unset for it.
            var id = runtimeEntityType.AddProperty(
                "Id",
                typeof(global::System.Guid),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_FincasCultivos).GetProperty("Id", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_FincasCultivos).GetField("<Id>k__BackingField", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                sentinel: new global::System.Guid("00000000-0000-0000-0000-000000000000"));
            // With the None strategy, the SQL Server provider neither treats Id as an identity
            // column nor generates its value, so Id keeps whatever value the row holds. Every
            // property in this method gets this same annotation.
            id.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // IdAuto is a nullable string of at most 160 characters. PreferField makes EF Core
            // read and write <IdAuto>k__BackingField directly, so any logic placed in the
            // property's getter or setter is bypassed when rows are materialized.
            var idAuto = runtimeEntityType.AddProperty(
                "IdAuto",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_FincasCultivos).GetProperty("IdAuto", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_FincasCultivos).GetField("<IdAuto>k__BackingField", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 160);
            // Strings get the None strategy too, so the provider never selects any generation
            // strategy for a column of this view, whatever its type.
            idAuto.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // The locals carry the names of their properties, capitalization included. Each local
            // exists only to receive its AddAnnotation call and is not used after that. Article
            // allows up to 22 characters, the same limit as Fk_variedad further down.
            var Article = runtimeEntityType.AddProperty(
                "Article",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_FincasCultivos).GetProperty("Article", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_FincasCultivos).GetField("<Article>k__BackingField", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 22);
            // This annotation sits on the property object returned by AddProperty, not on the
            // entity type. Adding a property therefore takes two steps: the AddProperty call and
            // then this annotation on its result.
            Article.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Año_plantacion_finca is an int? with nullable: true. A NULL returned by the view
            // therefore materializes as a null int?, which a plain int property could not hold.
            var Año_plantacion_finca = runtimeEntityType.AddProperty(
                "Año_plantacion_finca",
                typeof(int?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_FincasCultivos).GetProperty("Año_plantacion_finca", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_FincasCultivos).GetField("<Año_plantacion_finca>k__BackingField", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true);
            // No Relational:ColumnType annotation is set for this int?, so the provider's default
            // integer mapping applies.
            Año_plantacion_finca.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Año_plantacion_parcela has the same shape as Año_plantacion_finca: a nullable int
            // with no explicit column type.
            var Año_plantacion_parcela = runtimeEntityType.AddProperty(
                "Año_plantacion_parcela",
                typeof(int?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_FincasCultivos).GetProperty("Año_plantacion_parcela", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_FincasCultivos).GetField("<Año_plantacion_parcela>k__BackingField", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true);
            Año_plantacion_parcela.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Cava_guarda_superior_finca is a bool? with nullable: true, so a value read from the
            // view can be true, false or null.
            var Cava_guarda_superior_finca = runtimeEntityType.AddProperty(
                "Cava_guarda_superior_finca",
                typeof(bool?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_FincasCultivos).GetProperty("Cava_guarda_superior_finca", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_FincasCultivos).GetField("<Cava_guarda_superior_finca>k__BackingField", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true);
            Cava_guarda_superior_finca.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Cava_guarda_superior_parcela mirrors Cava_guarda_superior_finca, and null stays
            // distinct from false. For example, `value == true` evaluates to false both for a
            // stored false and for a stored NULL.
            var Cava_guarda_superior_parcela = runtimeEntityType.AddProperty(
                "Cava_guarda_superior_parcela",
                typeof(bool?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_FincasCultivos).GetProperty("Cava_guarda_superior_parcela", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_FincasCultivos).GetField("<Cava_guarda_superior_parcela>k__BackingField", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true);
            Cava_guarda_superior_parcela.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Clon is a nullable string capped at 50 characters, the same cap used by
            // Desc_tipo_terreno and Pie.
            var Clon = runtimeEntityType.AddProperty(
                "Clon",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_FincasCultivos).GetProperty("Clon", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_FincasCultivos).GetField("<Clon>k__BackingField", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 50);
            // Because the strategy is None, a Clon value is only ever what the view returns; EF
            // Core supplies none of its own.
            Clon.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Codigo is the first value-type property after Id that explicitly passes nullable:
            // false, so a NULL from the view cannot be materialized into it. Its sentinel of 0 is
            // the value EF Core treats as unset for this int.
            var Codigo = runtimeEntityType.AddProperty(
                "Codigo",
                typeof(int),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_FincasCultivos).GetProperty("Codigo", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_FincasCultivos).GetField("<Codigo>k__BackingField", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: false,
                sentinel: 0);
            // Codigo is required and has no generation strategy, so nothing in this metadata fills
            // in a value when one is absent.
            Codigo.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Codigo_municipio is a nullable Guid, unlike Id. A NULL from the view becomes a null
            // Guid? rather than the Guid default.
            var Codigo_municipio = runtimeEntityType.AddProperty(
                "Codigo_municipio",
                typeof(global::System.Guid?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_FincasCultivos).GetProperty("Codigo_municipio", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_FincasCultivos).GetField("<Codigo_municipio>k__BackingField", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true);
            // As with Id, the None strategy means no value is generated for this Guid? column.
            Codigo_municipio.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Codigo_postal is mapped as a string of at most 10 characters rather than as a
            // number. A value such as "01001" therefore keeps its leading zero, which an int would
            // drop.
            var Codigo_postal = runtimeEntityType.AddProperty(
                "Codigo_postal",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_FincasCultivos).GetProperty("Codigo_postal", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_FincasCultivos).GetField("<Codigo_postal>k__BackingField", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 10);
            // The same None annotation applies here as to every other property in this method.
            Codigo_postal.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Codigo_pv_rvc allows up to 30 characters, the same limit as Sigpac.
            var Codigo_pv_rvc = runtimeEntityType.AddProperty(
                "Codigo_pv_rvc",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_FincasCultivos).GetProperty("Codigo_pv_rvc", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_FincasCultivos).GetField("<Codigo_pv_rvc>k__BackingField", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 30);
            // The annotation key is the provider-specific name SqlServer:ValueGenerationStrategy,
            // so it only affects the SQL Server provider.
            Codigo_pv_rvc.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Codigos_persona passes no maxLength, so no length limit is recorded for it. Only
            // this property and Nombres_persona are strings left unbounded in this method.
            var Codigos_persona = runtimeEntityType.AddProperty(
                "Codigos_persona",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_FincasCultivos).GetProperty("Codigos_persona", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_FincasCultivos).GetField("<Codigos_persona>k__BackingField", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true);
            // The None strategy applies to this unbounded string just as it does to the bounded
            // ones.
            Codigos_persona.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Declara_DUN is a nullable bool. Compare Ha_anejos below, which is a non-nullable
            // bool with the sentinel false.
            var Declara_DUN = runtimeEntityType.AddProperty(
                "Declara_DUN",
                typeof(bool?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_FincasCultivos).GetProperty("Declara_DUN", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_FincasCultivos).GetField("<Declara_DUN>k__BackingField", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true);
            // The None strategy follows the same pattern as the other nullable bools.
            Declara_DUN.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Desc_articulo_cultivo shares its 100-character limit with Desc_variedad, Descripcion
            // and Paraje.
            var Desc_articulo_cultivo = runtimeEntityType.AddProperty(
                "Desc_articulo_cultivo",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_FincasCultivos).GetProperty("Desc_articulo_cultivo", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_FincasCultivos).GetField("<Desc_articulo_cultivo>k__BackingField", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 100);
            // Each annotation value is the enum itself, not a string, so the provider reads it
            // back as a SqlServerValueGenerationStrategy.
            Desc_articulo_cultivo.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Desc_tipo_terreno allows 50 characters, while Fk_tipo_terreno further down allows
            // only 4. The two are separate columns with independent limits.
            var Desc_tipo_terreno = runtimeEntityType.AddProperty(
                "Desc_tipo_terreno",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_FincasCultivos).GetProperty("Desc_tipo_terreno", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_FincasCultivos).GetField("<Desc_tipo_terreno>k__BackingField", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 50);
            // No column type is set here, so the 50-character limit and the provider defaults
            // decide this column's store type.
            Desc_tipo_terreno.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Desc_variedad allows 100 characters, while the related-looking Fk_variedad allows
            // 22.
            var Desc_variedad = runtimeEntityType.AddProperty(
                "Desc_variedad",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_FincasCultivos).GetProperty("Desc_variedad", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_FincasCultivos).GetField("<Desc_variedad>k__BackingField", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 100);
            // The same None strategy applies here as everywhere else in this method.
            Desc_variedad.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Descripcion is a nullable string of at most 100 characters.
            var Descripcion = runtimeEntityType.AddProperty(
                "Descripcion",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_FincasCultivos).GetProperty("Descripcion", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_FincasCultivos).GetField("<Descripcion>k__BackingField", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 100);
            // The same None strategy applies here as everywhere else in this method.
            Descripcion.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Direccion_sigpac is the only property with a 200-character limit.
            var Direccion_sigpac = runtimeEntityType.AddProperty(
                "Direccion_sigpac",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_FincasCultivos).GetProperty("Direccion_sigpac", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_FincasCultivos).GetField("<Direccion_sigpac>k__BackingField", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 200);
            // The same None strategy applies here as everywhere else in this method.
            Direccion_sigpac.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Edad is a nullable int with no column type override.
            var Edad = runtimeEntityType.AddProperty(
                "Edad",
                typeof(int?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_FincasCultivos).GetProperty("Edad", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_FincasCultivos).GetField("<Edad>k__BackingField", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true);
            // Because the strategy is None, Edad is never computed by EF Core; it is only read as
            // the view returns it.
            Edad.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Estado is a non-nullable byte, so it holds 0 to 255. The sentinel is written as
            // (byte)0 because it is passed as a boxed object compared against a byte. A plain 0
            // would box as an int, and a boxed int 0 does not Equals a boxed byte 0.
            var Estado = runtimeEntityType.AddProperty(
                "Estado",
                typeof(byte),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_FincasCultivos).GetProperty("Estado", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_FincasCultivos).GetField("<Estado>k__BackingField", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: false,
                sentinel: (byte)0);
            // Estado is required and carries no generation strategy, so a NULL from the view
            // cannot be read into it.
            Estado.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Fecha_baja is a nullable DateTime.
            var Fecha_baja = runtimeEntityType.AddProperty(
                "Fecha_baja",
                typeof(global::System.DateTime?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_FincasCultivos).GetProperty("Fecha_baja", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_FincasCultivos).GetField("<Fecha_baja>k__BackingField", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true);
            // The date column type keeps only the day part. Any time of day on the DateTime is not
            // stored, and values read back carry a time of 00:00.
            Fecha_baja.AddAnnotation("Relational:ColumnType", "date");
            // The column type and the strategy are separate annotations on the same property, and
            // the order in which they are added makes no difference.
            Fecha_baja.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Fecha_plant_desde is a nullable DateTime mapped the same way as Fecha_baja.
            var Fecha_plant_desde = runtimeEntityType.AddProperty(
                "Fecha_plant_desde",
                typeof(global::System.DateTime?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_FincasCultivos).GetProperty("Fecha_plant_desde", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_FincasCultivos).GetField("<Fecha_plant_desde>k__BackingField", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true);
            // This is also a date column, so only the day survives; comparisons against
            // Fecha_plant_hasta are day-level.
            Fecha_plant_desde.AddAnnotation("Relational:ColumnType", "date");
            Fecha_plant_desde.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Fecha_plant_hasta is a nullable DateTime, the upper counterpart of Fecha_plant_desde
            // by name.
            var Fecha_plant_hasta = runtimeEntityType.AddProperty(
                "Fecha_plant_hasta",
                typeof(global::System.DateTime?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_FincasCultivos).GetProperty("Fecha_plant_hasta", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_FincasCultivos).GetField("<Fecha_plant_hasta>k__BackingField", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true);
            // This is a date column as well, so a DateTime with a time component loses that part
            // once stored.
            Fecha_plant_hasta.AddAnnotation("Relational:ColumnType", "date");
            // All three date properties carry the same pair of annotations: the column type first,
            // then the strategy.
            Fecha_plant_hasta.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Despite its Fk_ prefix, Fk_entidad is a plain nullable string of at most 15
            // characters. foreignKeyCount is 0 and no foreign key is added anywhere in this
            // method, so EF Core sees no relationship through it.
            var Fk_entidad = runtimeEntityType.AddProperty(
                "Fk_entidad",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_FincasCultivos).GetProperty("Fk_entidad", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_FincasCultivos).GetField("<Fk_entidad>k__BackingField", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 15);
            // The same None strategy applies here as everywhere else in this method.
            Fk_entidad.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Fk_tipo_terreno holds at most 4 characters and, like the other Fk_ properties,
            // defines no relationship.
            var Fk_tipo_terreno = runtimeEntityType.AddProperty(
                "Fk_tipo_terreno",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_FincasCultivos).GetProperty("Fk_tipo_terreno", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_FincasCultivos).GetField("<Fk_tipo_terreno>k__BackingField", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 4);
            // The same None strategy applies here as everywhere else in this method.
            Fk_tipo_terreno.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Fk_variedad is capped at 22 characters, the same as Article.
            var Fk_variedad = runtimeEntityType.AddProperty(
                "Fk_variedad",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_FincasCultivos).GetProperty("Fk_variedad", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_FincasCultivos).GetField("<Fk_variedad>k__BackingField", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 22);
            // The same None strategy applies here as everywhere else in this method.
            Fk_variedad.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Fk_viticultor is capped at 15 characters, the same as Fk_entidad.
            var Fk_viticultor = runtimeEntityType.AddProperty(
                "Fk_viticultor",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_FincasCultivos).GetProperty("Fk_viticultor", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_FincasCultivos).GetField("<Fk_viticultor>k__BackingField", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 15);
            // The same None strategy applies here as everywhere else in this method.
            Fk_viticultor.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Ha_anejos is a non-nullable bool with the sentinel false, so false is the value EF
            // Core treats as unset. A NULL from the view cannot be materialized into it.
            var Ha_anejos = runtimeEntityType.AddProperty(
                "Ha_anejos",
                typeof(bool),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_FincasCultivos).GetProperty("Ha_anejos", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_FincasCultivos).GetField("<Ha_anejos>k__BackingField", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: false,
                sentinel: false);
            // The same None strategy applies here as everywhere else in this method.
            Ha_anejos.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Id_finca is a string of at most 20 characters, while Id_parcela below is an int?.
            // The two have different CLR types despite their similar names.
            var Id_finca = runtimeEntityType.AddProperty(
                "Id_finca",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_FincasCultivos).GetProperty("Id_finca", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_FincasCultivos).GetField("<Id_finca>k__BackingField", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 20);
            // The same None strategy applies here as everywhere else in this method.
            Id_finca.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Id_parcela is a nullable int, so rows without it read back as null.
            var Id_parcela = runtimeEntityType.AddProperty(
                "Id_parcela",
                typeof(int?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_FincasCultivos).GetProperty("Id_parcela", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_FincasCultivos).GetField("<Id_parcela>k__BackingField", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true);
            // The same None strategy applies here as everywhere else in this method.
            Id_parcela.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Marco_plantacion1 is a double? with no column type, so it holds binary
            // floating-point values. A value such as 0.1 is not exact, unlike the fixed-scale
            // decimal Sup_ properties below.
            var Marco_plantacion1 = runtimeEntityType.AddProperty(
                "Marco_plantacion1",
                typeof(double?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_FincasCultivos).GetProperty("Marco_plantacion1", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_FincasCultivos).GetField("<Marco_plantacion1>k__BackingField", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true);
            // The same None strategy applies here as everywhere else in this method.
            Marco_plantacion1.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Marco_plantacion2 has the same double? mapping as Marco_plantacion1.
            var Marco_plantacion2 = runtimeEntityType.AddProperty(
                "Marco_plantacion2",
                typeof(double?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_FincasCultivos).GetProperty("Marco_plantacion2", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_FincasCultivos).GetField("<Marco_plantacion2>k__BackingField", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true);
            // The same None strategy applies here as everywhere else in this method.
            Marco_plantacion2.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // NombreCompleto allows up to 403 characters, and NombreCultivador uses the same
            // limit.
            var NombreCompleto = runtimeEntityType.AddProperty(
                "NombreCompleto",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_FincasCultivos).GetProperty("NombreCompleto", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_FincasCultivos).GetField("<NombreCompleto>k__BackingField", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 403);
            // The same None strategy applies here as everywhere else in this method.
            NombreCompleto.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // NombreCultivador is a nullable string with the same 403-character limit as
            // NombreCompleto.
            var NombreCultivador = runtimeEntityType.AddProperty(
                "NombreCultivador",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_FincasCultivos).GetProperty("NombreCultivador", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_FincasCultivos).GetField("<NombreCultivador>k__BackingField", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 403);
            // The same None strategy applies here as everywhere else in this method.
            NombreCultivador.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Nombres_persona has no maxLength, the only unbounded string besides Codigos_persona.
            var Nombres_persona = runtimeEntityType.AddProperty(
                "Nombres_persona",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_FincasCultivos).GetProperty("Nombres_persona", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_FincasCultivos).GetField("<Nombres_persona>k__BackingField", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true);
            // The same None strategy applies here as everywhere else in this method.
            Nombres_persona.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Num_elementos is a nullable int.
            var Num_elementos = runtimeEntityType.AddProperty(
                "Num_elementos",
                typeof(int?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_FincasCultivos).GetProperty("Num_elementos", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_FincasCultivos).GetField("<Num_elementos>k__BackingField", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true);
            // The same None strategy applies here as everywhere else in this method.
            Num_elementos.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Observaciones_cultivos has the largest explicit limit in this type, 1000 characters.
            var Observaciones_cultivos = runtimeEntityType.AddProperty(
                "Observaciones_cultivos",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_FincasCultivos).GetProperty("Observaciones_cultivos", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_FincasCultivos).GetField("<Observaciones_cultivos>k__BackingField", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 1000);
            // The same None strategy applies here as everywhere else in this method.
            Observaciones_cultivos.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Paraje is a nullable string of at most 100 characters.
            var Paraje = runtimeEntityType.AddProperty(
                "Paraje",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_FincasCultivos).GetProperty("Paraje", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_FincasCultivos).GetField("<Paraje>k__BackingField", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 100);
            // The same None strategy applies here as everywhere else in this method.
            Paraje.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Parcela is a string of at most 10 characters, the same limit as Poligono and
            // Codigo_postal. It is distinct from the int? Id_parcela.
            var Parcela = runtimeEntityType.AddProperty(
                "Parcela",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_FincasCultivos).GetProperty("Parcela", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_FincasCultivos).GetField("<Parcela>k__BackingField", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 10);
            // The same None strategy applies here as everywhere else in this method.
            Parcela.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Pie is a nullable string capped at 50 characters.
            var Pie = runtimeEntityType.AddProperty(
                "Pie",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_FincasCultivos).GetProperty("Pie", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_FincasCultivos).GetField("<Pie>k__BackingField", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 50);
            // The same None strategy applies here as everywhere else in this method.
            Pie.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Poligono is held as a string of at most 10 characters, not as a number.
            var Poligono = runtimeEntityType.AddProperty(
                "Poligono",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_FincasCultivos).GetProperty("Poligono", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_FincasCultivos).GetField("<Poligono>k__BackingField", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 10);
            // The same None strategy applies here as everywhere else in this method.
            Poligono.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Ref_catastral_urbana allows 20 characters, like Id_finca.
            var Ref_catastral_urbana = runtimeEntityType.AddProperty(
                "Ref_catastral_urbana",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_FincasCultivos).GetProperty("Ref_catastral_urbana", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_FincasCultivos).GetField("<Ref_catastral_urbana>k__BackingField", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 20);
            // The same None strategy applies here as everywhere else in this method.
            Ref_catastral_urbana.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Semana_desde is a short?, so non-null values range from -32768 to 32767.
            var Semana_desde = runtimeEntityType.AddProperty(
                "Semana_desde",
                typeof(short?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_FincasCultivos).GetProperty("Semana_desde", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_FincasCultivos).GetField("<Semana_desde>k__BackingField", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true);
            // The same None strategy applies here as everywhere else in this method.
            Semana_desde.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Semana_hasta is a short? paired by name with Semana_desde and has the same range.
            var Semana_hasta = runtimeEntityType.AddProperty(
                "Semana_hasta",
                typeof(short?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_FincasCultivos).GetProperty("Semana_hasta", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_FincasCultivos).GetField("<Semana_hasta>k__BackingField", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true);
            // The same None strategy applies here as everywhere else in this method.
            Semana_hasta.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Sigpac is a nullable string of at most 30 characters.
            var Sigpac = runtimeEntityType.AddProperty(
                "Sigpac",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_FincasCultivos).GetProperty("Sigpac", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_FincasCultivos).GetField("<Sigpac>k__BackingField", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 30);
            // The same None strategy applies here as everywhere else in this method.
            Sigpac.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Sup_catastro_finca is a nullable decimal, and its precision and scale come only from
            // the column type annotation that follows.
            var Sup_catastro_finca = runtimeEntityType.AddProperty(
                "Sup_catastro_finca",
                typeof(decimal?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_FincasCultivos).GetProperty("Sup_catastro_finca", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_FincasCultivos).GetField("<Sup_catastro_finca>k__BackingField", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true);
            // decimal(15, 4) means 15 digits in total, 4 of them after the point, which leaves 11
            // before it. The largest magnitude is therefore 99999999999.9999.
            Sup_catastro_finca.AddAnnotation("Relational:ColumnType", "decimal(15, 4)");
            // The same None strategy applies here as everywhere else in this method.
            Sup_catastro_finca.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Sup_cultivo is a nullable decimal with a narrower column type than
            // Sup_catastro_finca.
            var Sup_cultivo = runtimeEntityType.AddProperty(
                "Sup_cultivo",
                typeof(decimal?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_FincasCultivos).GetProperty("Sup_cultivo", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_FincasCultivos).GetField("<Sup_cultivo>k__BackingField", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true);
            // decimal(10, 4) leaves 6 digits before the point, so the largest magnitude is
            // 999999.9999. A value such as 1234567.5 does not fit this column.
            Sup_cultivo.AddAnnotation("Relational:ColumnType", "decimal(10, 4)");
            // The same None strategy applies here as everywhere else in this method.
            Sup_cultivo.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Sup_parcela has the same nullable decimal shape as Sup_cultivo.
            var Sup_parcela = runtimeEntityType.AddProperty(
                "Sup_parcela",
                typeof(decimal?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_FincasCultivos).GetProperty("Sup_parcela", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_FincasCultivos).GetField("<Sup_parcela>k__BackingField", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true);
            // This is also decimal(10, 4), so Sup_parcela and Sup_cultivo share a range and both
            // keep four decimal places.
            Sup_parcela.AddAnnotation("Relational:ColumnType", "decimal(10, 4)");
            // The same None strategy applies here as everywhere else in this method.
            Sup_parcela.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Tipo_seccion has the smallest limit in this type, 2 characters.
            var Tipo_seccion = runtimeEntityType.AddProperty(
                "Tipo_seccion",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_FincasCultivos).GetProperty("Tipo_seccion", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_FincasCultivos).GetField("<Tipo_seccion>k__BackingField", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 2);
            // This is the last of the 50 properties, matching the propertyCount passed to
            // AddEntityType.
            Tipo_seccion.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // The returned type has all its properties but no relational mapping yet;
            // CreateAnnotations adds that mapping to this same object.
            return runtimeEntityType;
        }

        /// <summary>
        /// Adds the entity-level relational annotations to a type that Create already built. Each
        /// key is added once. AddAnnotation rejects a name that is already present, so running this
        /// twice on the same object fails at its first call.
        /// </summary>
        public static void CreateAnnotations(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType runtimeEntityType)
        {
            // A null FunctionName means the type is not read through a database function.
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            // A null Schema leaves the table schema unset, which fits TableName also being null.
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            // A null SqlQuery means the type is not defined by a raw SQL query.
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            // A null TableName means no table is mapped, so the view named below is the only
            // database object this type reads from.
            runtimeEntityType.AddAnnotation("Relational:TableName", null);
            // A null ViewDefinitionSql means no SQL text for the view is stored in this model,
            // only the view's name.
            runtimeEntityType.AddAnnotation("Relational:ViewDefinitionSql", null);
            // Queries for V_FincasCultivos read from the view with this name. If the view is
            // renamed in the database, this string has to change with it.
            runtimeEntityType.AddAnnotation("Relational:ViewName", "V_FincasCultivos");
            // A null ViewSchema leaves the view name unqualified, so the database resolves it in
            // the default schema for the connection.
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
