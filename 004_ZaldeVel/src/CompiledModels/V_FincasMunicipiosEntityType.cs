/*
 * Builds precompiled Entity Framework Core metadata for the V_FincasMunicipios class, so the model
 * does not have to be discovered through reflection and conventions at startup. Create registers
 * the entity type on the supplied RuntimeModel and adds 46 scalar properties. Each property is
 * bound to its public property and to the backing field the compiler generates for it, and carries
 * its nullability, length, Unicode and column-type facets. CreateAnnotations must then receive the
 * same RuntimeEntityType that Create returned. It attaches the relational mapping, which points
 * the type at the V_FincasMunicipios view rather than at a table. Create declares no key and no
 * navigations.
 */
namespace ZaldeVel.CompiledModels {
    using ZaldeVel;
    using ZaldeVel.DataModels;
    using System;
    using System.Reflection;
    using Microsoft.EntityFrameworkCore;
    using Microsoft.EntityFrameworkCore.Infrastructure;
    using Microsoft.EntityFrameworkCore.Metadata;
    using Microsoft.EntityFrameworkCore.Metadata.Internal;
    using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
    
    /// <summary>
    /// Marks the class as part of Entity Framework Core's internal metadata surface. Its members
    /// are meant to be called while a compiled model is assembled, not from ordinary application
    /// code.
    /// </summary>
    [EntityFrameworkInternalAttribute()]
    public class V_FincasMunicipiosEntityType {
        
        /// <summary>
        /// Adds the entity type to model and returns it with every property attached.
        /// propertyCount: 46 is the expected number of properties and matches the 46 AddProperty
        /// calls below. navigationCount: 0 matches the absence of navigations. Adding or removing a
        /// property therefore means changing this count in step. baseEntityType defaults to null,
        /// so the type has no base type unless a caller passes one.
        /// </summary>
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null) {
            // The name string is the full CLR name of V_FincasMunicipios. If the class is renamed
            // or moved to another namespace, the string and the typeof argument must change
            // together.
            RuntimeEntityType runtimeEntityType = model.AddEntityType("ZaldeVel.DataModels.V_FincasMunicipios", typeof(V_FincasMunicipios), baseEntityType, propertyCount: 46, navigationCount: 0);
            // Every property below follows one pattern. The name must match a public instance
            // property declared on V_FincasMunicipios itself; DeclaredOnly excludes inherited
            // properties. The field lookup uses the compiler's naming for an auto-property backing
            // field, <Name>k__BackingField. PreferField makes EF Core read and write that field
            // directly instead of going through the setter. If a property is rewritten with a
            // hand-written field, GetField finds nothing under this name and the field binding is
            // lost. nullable: true mirrors the int? type.
            RuntimeProperty año_plantacion = runtimeEntityType.AddProperty("Año_plantacion", typeof(Nullable<int>), propertyInfo: typeof(V_FincasMunicipios).GetProperty("Año_plantacion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly), fieldInfo: typeof(V_FincasMunicipios).GetField("<Año_plantacion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly), propertyAccessMode: PropertyAccessMode.PreferField, nullable: true);
            // Every property receives SqlServerValueGenerationStrategy.None, so no column of this
            // type is configured as an identity or sequence column.
            año_plantacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);
            // A nullable bool, mapped by the SQL Server provider to a bit column that also allows
            // NULL.
            RuntimeProperty cava_guarda_superior = runtimeEntityType.AddProperty("Cava_guarda_superior", typeof(Nullable<bool>), propertyInfo: typeof(V_FincasMunicipios).GetProperty("Cava_guarda_superior", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly), fieldInfo: typeof(V_FincasMunicipios).GetField("<Cava_guarda_superior>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly), propertyAccessMode: PropertyAccessMode.PreferField, nullable: true);
            cava_guarda_superior.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);
            // Codigo is a non-nullable int. Instead of nullable: true it carries a sentinel of 0,
            // the CLR default, which EF Core treats as the "not set" value when deciding whether a
            // value was supplied.
            RuntimeProperty codigo = runtimeEntityType.AddProperty("Codigo", typeof(int), propertyInfo: typeof(V_FincasMunicipios).GetProperty("Codigo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly), fieldInfo: typeof(V_FincasMunicipios).GetField("<Codigo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly), propertyAccessMode: PropertyAccessMode.PreferField, sentinel: 0);
            codigo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);
            // A nullable Guid, which the SQL Server provider maps to uniqueidentifier.
            RuntimeProperty codigo_municipio = runtimeEntityType.AddProperty("Codigo_municipio", typeof(Nullable<Guid>), propertyInfo: typeof(V_FincasMunicipios).GetProperty("Codigo_municipio", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly), fieldInfo: typeof(V_FincasMunicipios).GetField("<Codigo_municipio>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly), propertyAccessMode: PropertyAccessMode.PreferField, nullable: true);
            codigo_municipio.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);
            // maxLength: 10 limits Codigo_postal to 10 characters. No unicode argument is given,
            // so the string keeps the provider's default Unicode mapping, nvarchar(10) on SQL
            // Server.
            RuntimeProperty codigo_postal = runtimeEntityType.AddProperty("Codigo_postal", typeof(string), propertyInfo: typeof(V_FincasMunicipios).GetProperty("Codigo_postal", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly), fieldInfo: typeof(V_FincasMunicipios).GetField("<Codigo_postal>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly), propertyAccessMode: PropertyAccessMode.PreferField, nullable: true, maxLength: 10);
            codigo_postal.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);
            RuntimeProperty codigo_pv_rvc = runtimeEntityType.AddProperty("Codigo_pv_rvc", typeof(string), propertyInfo: typeof(V_FincasMunicipios).GetProperty("Codigo_pv_rvc", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly), fieldInfo: typeof(V_FincasMunicipios).GetField("<Codigo_pv_rvc>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly), propertyAccessMode: PropertyAccessMode.PreferField, nullable: true, maxLength: 30);
            codigo_pv_rvc.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);
            // DescMunicipio is listed before Descripcion because the calls follow ordinal order of
            // the property names, where the uppercase M sorts before the lowercase r.
            RuntimeProperty descMunicipio = runtimeEntityType.AddProperty("DescMunicipio", typeof(string), propertyInfo: typeof(V_FincasMunicipios).GetProperty("DescMunicipio", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly), fieldInfo: typeof(V_FincasMunicipios).GetField("<DescMunicipio>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly), propertyAccessMode: PropertyAccessMode.PreferField, nullable: true, maxLength: 100);
            descMunicipio.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);
            RuntimeProperty descripcion = runtimeEntityType.AddProperty("Descripcion", typeof(string), propertyInfo: typeof(V_FincasMunicipios).GetProperty("Descripcion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly), fieldInfo: typeof(V_FincasMunicipios).GetField("<Descripcion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly), propertyAccessMode: PropertyAccessMode.PreferField, nullable: true, maxLength: 100);
            descripcion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);
            RuntimeProperty dif_sup_catastro_parcela = runtimeEntityType.AddProperty("Dif_sup_catastro_parcela", typeof(Nullable<decimal>), propertyInfo: typeof(V_FincasMunicipios).GetProperty("Dif_sup_catastro_parcela", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly), fieldInfo: typeof(V_FincasMunicipios).GetField("<Dif_sup_catastro_parcela>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly), propertyAccessMode: PropertyAccessMode.PreferField, nullable: true);
            // Relational:ColumnType fixes the store type instead of leaving precision to a
            // default. decimal(38, 4) holds 38 digits, 4 of them after the point, which leaves 34
            // before it. A value such as 12.34567 therefore cannot be stored exactly, because it
            // has five decimals.
            dif_sup_catastro_parcela.AddAnnotation("Relational:ColumnType", "decimal(38, 4)");
            dif_sup_catastro_parcela.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);
            // Same store type and nullability as Dif_sup_catastro_parcela: up to 34 integer digits
            // and 4 decimals.
            RuntimeProperty dif_sup_catastro_persona = runtimeEntityType.AddProperty("Dif_sup_catastro_persona", typeof(Nullable<decimal>), propertyInfo: typeof(V_FincasMunicipios).GetProperty("Dif_sup_catastro_persona", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly), fieldInfo: typeof(V_FincasMunicipios).GetField("<Dif_sup_catastro_persona>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly), propertyAccessMode: PropertyAccessMode.PreferField, nullable: true);
            dif_sup_catastro_persona.AddAnnotation("Relational:ColumnType", "decimal(38, 4)");
            dif_sup_catastro_persona.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);
            // The longest of the address-like strings, capped at 200 characters.
            RuntimeProperty direccion_sigpac = runtimeEntityType.AddProperty("Direccion_sigpac", typeof(string), propertyInfo: typeof(V_FincasMunicipios).GetProperty("Direccion_sigpac", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly), fieldInfo: typeof(V_FincasMunicipios).GetField("<Direccion_sigpac>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly), propertyAccessMode: PropertyAccessMode.PreferField, nullable: true, maxLength: 200);
            direccion_sigpac.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);
            // Dun is a plain bool, so its sentinel is false. For EF Core's default-value handling,
            // a stored false cannot be told apart from a value that was never set.
            RuntimeProperty dun = runtimeEntityType.AddProperty("Dun", typeof(bool), propertyInfo: typeof(V_FincasMunicipios).GetProperty("Dun", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly), fieldInfo: typeof(V_FincasMunicipios).GetField("<Dun>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly), propertyAccessMode: PropertyAccessMode.PreferField, sentinel: false);
            dun.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);
            // The (byte) cast makes the boxed sentinel a byte rather than an int, so it has the
            // same CLR type as the property's values. A non-nullable byte maps to tinyint, giving
            // the range 0 to 255.
            RuntimeProperty estado = runtimeEntityType.AddProperty("Estado", typeof(byte), propertyInfo: typeof(V_FincasMunicipios).GetProperty("Estado", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly), fieldInfo: typeof(V_FincasMunicipios).GetField("<Estado>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly), propertyAccessMode: PropertyAccessMode.PreferField, sentinel: (byte)0);
            estado.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);
            // Unlike Estado, this byte is nullable, so it has no sentinel and allows NULL.
            RuntimeProperty estado_bodega = runtimeEntityType.AddProperty("Estado_bodega", typeof(Nullable<byte>), propertyInfo: typeof(V_FincasMunicipios).GetProperty("Estado_bodega", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly), fieldInfo: typeof(V_FincasMunicipios).GetField("<Estado_bodega>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly), propertyAccessMode: PropertyAccessMode.PreferField, nullable: true);
            estado_bodega.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);
            RuntimeProperty fecha_baja = runtimeEntityType.AddProperty("Fecha_baja", typeof(Nullable<DateTime>), propertyInfo: typeof(V_FincasMunicipios).GetProperty("Fecha_baja", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly), fieldInfo: typeof(V_FincasMunicipios).GetField("<Fecha_baja>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly), propertyAccessMode: PropertyAccessMode.PreferField, nullable: true);
            // The date type keeps only the calendar day, so any time of day assigned to Fecha_baja
            // does not reach the column. Fecha_creacion and Fecha_modificacion use datetime and
            // keep the time.
            fecha_baja.AddAnnotation("Relational:ColumnType", "date");
            fecha_baja.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);
            RuntimeProperty fecha_creacion = runtimeEntityType.AddProperty("Fecha_creacion", typeof(Nullable<DateTime>), propertyInfo: typeof(V_FincasMunicipios).GetProperty("Fecha_creacion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly), fieldInfo: typeof(V_FincasMunicipios).GetField("<Fecha_creacion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly), propertyAccessMode: PropertyAccessMode.PreferField, nullable: true);
            // datetime keeps both date and time of day, unlike the date type used for Fecha_baja.
            fecha_creacion.AddAnnotation("Relational:ColumnType", "datetime");
            fecha_creacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);
            RuntimeProperty fecha_modificacion = runtimeEntityType.AddProperty("Fecha_modificacion", typeof(Nullable<DateTime>), propertyInfo: typeof(V_FincasMunicipios).GetProperty("Fecha_modificacion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly), fieldInfo: typeof(V_FincasMunicipios).GetField("<Fecha_modificacion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly), propertyAccessMode: PropertyAccessMode.PreferField, nullable: true);
            fecha_modificacion.AddAnnotation("Relational:ColumnType", "datetime");
            fecha_modificacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);
            // Fk_entidad is an ordinary nullable string of at most 15 characters. Create adds no
            // foreign key or navigation for it.
            RuntimeProperty fk_entidad = runtimeEntityType.AddProperty("Fk_entidad", typeof(string), propertyInfo: typeof(V_FincasMunicipios).GetProperty("Fk_entidad", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly), fieldInfo: typeof(V_FincasMunicipios).GetField("<Fk_entidad>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly), propertyAccessMode: PropertyAccessMode.PreferField, nullable: true, maxLength: 15);
            fk_entidad.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);
            // Id_finca sorts before IdentificacionEntidad in ordinal order, because the underscore
            // in "Id_" comes before the lowercase e in "Ide".
            RuntimeProperty id_finca = runtimeEntityType.AddProperty("Id_finca", typeof(string), propertyInfo: typeof(V_FincasMunicipios).GetProperty("Id_finca", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly), fieldInfo: typeof(V_FincasMunicipios).GetField("<Id_finca>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly), propertyAccessMode: PropertyAccessMode.PreferField, nullable: true, maxLength: 20);
            id_finca.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);
            RuntimeProperty identificacionEntidad = runtimeEntityType.AddProperty("IdentificacionEntidad", typeof(string), propertyInfo: typeof(V_FincasMunicipios).GetProperty("IdentificacionEntidad", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly), fieldInfo: typeof(V_FincasMunicipios).GetField("<IdentificacionEntidad>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly), propertyAccessMode: PropertyAccessMode.PreferField, nullable: true, maxLength: 20);
            identificacionEntidad.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);
            RuntimeProperty nombreCompletoEntidad = runtimeEntityType.AddProperty("NombreCompletoEntidad", typeof(string), propertyInfo: typeof(V_FincasMunicipios).GetProperty("NombreCompletoEntidad", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly), fieldInfo: typeof(V_FincasMunicipios).GetField("<NombreCompletoEntidad>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly), propertyAccessMode: PropertyAccessMode.PreferField, nullable: true, maxLength: 403);
            nombreCompletoEntidad.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);
            // The widest string column in this type, at most 500 characters.
            RuntimeProperty observaciones = runtimeEntityType.AddProperty("Observaciones", typeof(string), propertyInfo: typeof(V_FincasMunicipios).GetProperty("Observaciones", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly), fieldInfo: typeof(V_FincasMunicipios).GetField("<Observaciones>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly), propertyAccessMode: PropertyAccessMode.PreferField, nullable: true, maxLength: 500);
            observaciones.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);
            RuntimeProperty paraje = runtimeEntityType.AddProperty("Paraje", typeof(string), propertyInfo: typeof(V_FincasMunicipios).GetProperty("Paraje", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly), fieldInfo: typeof(V_FincasMunicipios).GetField("<Paraje>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly), propertyAccessMode: PropertyAccessMode.PreferField, nullable: true, maxLength: 100);
            paraje.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);
            RuntimeProperty paraje2 = runtimeEntityType.AddProperty("Paraje2", typeof(string), propertyInfo: typeof(V_FincasMunicipios).GetProperty("Paraje2", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly), fieldInfo: typeof(V_FincasMunicipios).GetField("<Paraje2>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly), propertyAccessMode: PropertyAccessMode.PreferField, nullable: true, maxLength: 100);
            paraje2.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);
            RuntimeProperty parcela = runtimeEntityType.AddProperty("Parcela", typeof(string), propertyInfo: typeof(V_FincasMunicipios).GetProperty("Parcela", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly), fieldInfo: typeof(V_FincasMunicipios).GetField("<Parcela>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly), propertyAccessMode: PropertyAccessMode.PreferField, nullable: true, maxLength: 10);
            parcela.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);
            RuntimeProperty parcela_vitivinicola = runtimeEntityType.AddProperty("Parcela_vitivinicola", typeof(string), propertyInfo: typeof(V_FincasMunicipios).GetProperty("Parcela_vitivinicola", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly), fieldInfo: typeof(V_FincasMunicipios).GetField("<Parcela_vitivinicola>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly), propertyAccessMode: PropertyAccessMode.PreferField, nullable: true, maxLength: 30);
            parcela_vitivinicola.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);
            RuntimeProperty poligono = runtimeEntityType.AddProperty("Poligono", typeof(string), propertyInfo: typeof(V_FincasMunicipios).GetProperty("Poligono", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly), fieldInfo: typeof(V_FincasMunicipios).GetField("<Poligono>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly), propertyAccessMode: PropertyAccessMode.PreferField, nullable: true, maxLength: 10);
            poligono.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);
            RuntimeProperty recinto = runtimeEntityType.AddProperty("Recinto", typeof(string), propertyInfo: typeof(V_FincasMunicipios).GetProperty("Recinto", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly), fieldInfo: typeof(V_FincasMunicipios).GetField("<Recinto>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly), propertyAccessMode: PropertyAccessMode.PreferField, nullable: true, maxLength: 10);
            recinto.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);
            RuntimeProperty ref_catastral_urbana = runtimeEntityType.AddProperty("Ref_catastral_urbana", typeof(string), propertyInfo: typeof(V_FincasMunicipios).GetProperty("Ref_catastral_urbana", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly), fieldInfo: typeof(V_FincasMunicipios).GetField("<Ref_catastral_urbana>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly), propertyAccessMode: PropertyAccessMode.PreferField, nullable: true, maxLength: 20);
            ref_catastral_urbana.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);
            // unicode: false, maxLength: 1 and the IsFixedLength annotation on the next line
            // together map Secano_regadio to char(1): exactly one single-byte character per row. A
            // longer string does not fit the column.
            RuntimeProperty secano_regadio = runtimeEntityType.AddProperty("Secano_regadio", typeof(string), propertyInfo: typeof(V_FincasMunicipios).GetProperty("Secano_regadio", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly), fieldInfo: typeof(V_FincasMunicipios).GetField("<Secano_regadio>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly), propertyAccessMode: PropertyAccessMode.PreferField, nullable: true, maxLength: 1, unicode: false);
            secano_regadio.AddAnnotation("Relational:IsFixedLength", true);
            secano_regadio.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);
            RuntimeProperty sigpac = runtimeEntityType.AddProperty("Sigpac", typeof(string), propertyInfo: typeof(V_FincasMunicipios).GetProperty("Sigpac", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly), fieldInfo: typeof(V_FincasMunicipios).GetField("<Sigpac>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly), propertyAccessMode: PropertyAccessMode.PreferField, nullable: true, maxLength: 30);
            sigpac.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);
            // decimal(38, 2) keeps only two decimals, leaving 36 digits before the point. A value
            // of 33.335 therefore cannot be stored exactly here, while the decimal(38, 4) columns
            // could hold it.
            RuntimeProperty suma_pc_particiones = runtimeEntityType.AddProperty("Suma_pc_particiones", typeof(Nullable<decimal>), propertyInfo: typeof(V_FincasMunicipios).GetProperty("Suma_pc_particiones", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly), fieldInfo: typeof(V_FincasMunicipios).GetField("<Suma_pc_particiones>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly), propertyAccessMode: PropertyAccessMode.PreferField, nullable: true);
            suma_pc_particiones.AddAnnotation("Relational:ColumnType", "decimal(38, 2)");
            suma_pc_particiones.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);
            // Same decimal(38, 4) store type as the two Dif_sup_catastro columns.
            RuntimeProperty suma_sup_parcelas = runtimeEntityType.AddProperty("Suma_sup_parcelas", typeof(Nullable<decimal>), propertyInfo: typeof(V_FincasMunicipios).GetProperty("Suma_sup_parcelas", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly), fieldInfo: typeof(V_FincasMunicipios).GetField("<Suma_sup_parcelas>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly), propertyAccessMode: PropertyAccessMode.PreferField, nullable: true);
            suma_sup_parcelas.AddAnnotation("Relational:ColumnType", "decimal(38, 4)");
            suma_sup_parcelas.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);
            RuntimeProperty suma_sup_personas = runtimeEntityType.AddProperty("Suma_sup_personas", typeof(Nullable<decimal>), propertyInfo: typeof(V_FincasMunicipios).GetProperty("Suma_sup_personas", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly), fieldInfo: typeof(V_FincasMunicipios).GetField("<Suma_sup_personas>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly), propertyAccessMode: PropertyAccessMode.PreferField, nullable: true);
            suma_sup_personas.AddAnnotation("Relational:ColumnType", "decimal(38, 4)");
            suma_sup_personas.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);
            // decimal(15, 4) allows 11 integer digits and 4 decimals, so the largest value it can
            // hold is 99,999,999,999.9999.
            RuntimeProperty sup_catastro = runtimeEntityType.AddProperty("Sup_catastro", typeof(Nullable<decimal>), propertyInfo: typeof(V_FincasMunicipios).GetProperty("Sup_catastro", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly), fieldInfo: typeof(V_FincasMunicipios).GetField("<Sup_catastro>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly), propertyAccessMode: PropertyAccessMode.PreferField, nullable: true);
            sup_catastro.AddAnnotation("Relational:ColumnType", "decimal(15, 4)");
            sup_catastro.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);
            // Same decimal(15, 4) store type as Sup_catastro: 11 integer digits and 4 decimals.
            RuntimeProperty sup_regadio = runtimeEntityType.AddProperty("Sup_regadio", typeof(Nullable<decimal>), propertyInfo: typeof(V_FincasMunicipios).GetProperty("Sup_regadio", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly), fieldInfo: typeof(V_FincasMunicipios).GetField("<Sup_regadio>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly), propertyAccessMode: PropertyAccessMode.PreferField, nullable: true);
            sup_regadio.AddAnnotation("Relational:ColumnType", "decimal(15, 4)");
            sup_regadio.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);
            RuntimeProperty sup_secano = runtimeEntityType.AddProperty("Sup_secano", typeof(Nullable<decimal>), propertyInfo: typeof(V_FincasMunicipios).GetProperty("Sup_secano", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly), fieldInfo: typeof(V_FincasMunicipios).GetField("<Sup_secano>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly), propertyAccessMode: PropertyAccessMode.PreferField, nullable: true);
            sup_secano.AddAnnotation("Relational:ColumnType", "decimal(15, 4)");
            sup_secano.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);
            // A nullable byte, mapped to a tinyint column that allows NULL, so its values range
            // from 0 to 255.
            RuntimeProperty tarifa_riego = runtimeEntityType.AddProperty("Tarifa_riego", typeof(Nullable<byte>), propertyInfo: typeof(V_FincasMunicipios).GetProperty("Tarifa_riego", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly), fieldInfo: typeof(V_FincasMunicipios).GetField("<Tarifa_riego>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly), propertyAccessMode: PropertyAccessMode.PreferField, nullable: true);
            tarifa_riego.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);
            RuntimeProperty tipoIdentificacionEntidad = runtimeEntityType.AddProperty("TipoIdentificacionEntidad", typeof(string), propertyInfo: typeof(V_FincasMunicipios).GetProperty("TipoIdentificacionEntidad", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly), fieldInfo: typeof(V_FincasMunicipios).GetField("<TipoIdentificacionEntidad>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly), propertyAccessMode: PropertyAccessMode.PreferField, nullable: true, maxLength: 20);
            tipoIdentificacionEntidad.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);
            // Second non-nullable byte with a (byte)0 sentinel, handled the same way as Estado.
            RuntimeProperty tipo_agricultura = runtimeEntityType.AddProperty("Tipo_agricultura", typeof(byte), propertyInfo: typeof(V_FincasMunicipios).GetProperty("Tipo_agricultura", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly), fieldInfo: typeof(V_FincasMunicipios).GetField("<Tipo_agricultura>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly), propertyAccessMode: PropertyAccessMode.PreferField, sentinel: (byte)0);
            tipo_agricultura.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);
            RuntimeProperty tipo_riego = runtimeEntityType.AddProperty("Tipo_riego", typeof(Nullable<byte>), propertyInfo: typeof(V_FincasMunicipios).GetProperty("Tipo_riego", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly), fieldInfo: typeof(V_FincasMunicipios).GetField("<Tipo_riego>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly), propertyAccessMode: PropertyAccessMode.PreferField, nullable: true);
            tipo_riego.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);
            // Unlike every other string here, Tipo_riego_desc omits nullable: true, so the model
            // treats the column as required. unicode: false with maxLength: 17 maps it to
            // varchar(17).
            RuntimeProperty tipo_riego_desc = runtimeEntityType.AddProperty("Tipo_riego_desc", typeof(string), propertyInfo: typeof(V_FincasMunicipios).GetProperty("Tipo_riego_desc", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly), fieldInfo: typeof(V_FincasMunicipios).GetField("<Tipo_riego_desc>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly), propertyAccessMode: PropertyAccessMode.PreferField, maxLength: 17, unicode: false);
            tipo_riego_desc.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);
            RuntimeProperty ultima_lectura_contador = runtimeEntityType.AddProperty("Ultima_lectura_contador", typeof(Nullable<decimal>), propertyInfo: typeof(V_FincasMunicipios).GetProperty("Ultima_lectura_contador", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly), fieldInfo: typeof(V_FincasMunicipios).GetField("<Ultima_lectura_contador>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly), propertyAccessMode: PropertyAccessMode.PreferField, nullable: true);
            // decimal(15, 3) leaves 12 integer digits and 3 decimals, so the largest value it can
            // hold is 999,999,999,999.999.
            ultima_lectura_contador.AddAnnotation("Relational:ColumnType", "decimal(15, 3)");
            ultima_lectura_contador.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);
            // Usuario_creacion and Usuario_modificacion share the same 30-character nullable
            // mapping.
            RuntimeProperty usuario_creacion = runtimeEntityType.AddProperty("Usuario_creacion", typeof(string), propertyInfo: typeof(V_FincasMunicipios).GetProperty("Usuario_creacion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly), fieldInfo: typeof(V_FincasMunicipios).GetField("<Usuario_creacion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly), propertyAccessMode: PropertyAccessMode.PreferField, nullable: true, maxLength: 30);
            usuario_creacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);
            RuntimeProperty usuario_modificacion = runtimeEntityType.AddProperty("Usuario_modificacion", typeof(string), propertyInfo: typeof(V_FincasMunicipios).GetProperty("Usuario_modificacion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly), fieldInfo: typeof(V_FincasMunicipios).GetField("<Usuario_modificacion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly), propertyAccessMode: PropertyAccessMode.PreferField, nullable: true, maxLength: 30);
            usuario_modificacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);
            // Last of the 46 properties; the calls run in ordinal order of property name.
            RuntimeProperty zona_vitinicola = runtimeEntityType.AddProperty("Zona_vitinicola", typeof(string), propertyInfo: typeof(V_FincasMunicipios).GetProperty("Zona_vitinicola", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly), fieldInfo: typeof(V_FincasMunicipios).GetField("<Zona_vitinicola>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly), propertyAccessMode: PropertyAccessMode.PreferField, nullable: true, maxLength: 10);
            zona_vitinicola.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);
            // The returned type has no relational mapping yet. That is why CreateAnnotations has
            // to be run on this same object afterwards.
            return runtimeEntityType;
        }
        
        /// <summary>
        /// Attaches the relational mapping to the type that Create returned. Only ViewName is given
        /// a value. TableName, SqlQuery and FunctionName are set to null, so the type maps to the
        /// V_FincasMunicipios view alone and not to a table, a raw query or a database function.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType) {
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            runtimeEntityType.AddAnnotation("Relational:TableName", null);
            // A null ViewDefinitionSql means the model carries no SQL text for the body of the
            // view.
            runtimeEntityType.AddAnnotation("Relational:ViewDefinitionSql", null);
            // This name must match the view's name in the database. Because ViewSchema on the next
            // line is null, the view is looked up in the database's default schema.
            runtimeEntityType.AddAnnotation("Relational:ViewName", "V_FincasMunicipios");
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
