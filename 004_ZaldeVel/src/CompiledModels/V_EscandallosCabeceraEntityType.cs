/*
 * Builds the Entity Framework Core runtime metadata for the V_EscandallosCabecera data class,
 * mapping its 28 scalar properties onto the database view of the same name. Create registers the
 * entity type on a RuntimeModel, adds each property with its CLR type, reflected property and
 * backing field, nullability, length limit and SQL Server column details, and returns the type.
 * CreateAnnotations takes that returned RuntimeEntityType and attaches the relational mapping that
 * points it at the view instead of a table, function or SQL query, so Create has to run first.
 * Neither method declares keys, navigations, foreign keys or indexes, and the two share no state
 * beyond the entity type passed between them.
 */
namespace ZaldeVel.CompiledModels {
    using System;
    using System.Reflection;
    using Microsoft.EntityFrameworkCore;
    using Microsoft.EntityFrameworkCore.Infrastructure;
    using Microsoft.EntityFrameworkCore.Metadata;
    
    [EntityFrameworkInternal()]
    public class V_EscandallosCabeceraEntityType {
        
        /// <summary>
        /// Registers the entity type under the full name of the data class and returns it with all
        /// 28 properties attached. baseEntityType is forwarded unchanged to AddEntityType; with the
        /// default null the type is added with no base entity type. The returned object carries no
        /// view or table mapping until CreateAnnotations is called on it.
        /// </summary>
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType? baseEntityType = null) {
            // The counts declare zero derived types, navigations, skip navigations, foreign keys
            // and unnamed indexes, and 28 properties, which matches the 28 AddProperty calls
            // below. Adding or removing a property on the data class means adding or removing its
            // block here and changing propertyCount with it.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.V_EscandallosCabecera", 
                typeof(global::ZaldeVel.DataModels.V_EscandallosCabecera), 
                baseEntityType, 
                derivedTypesCount: 0, 
                propertyCount: 28, 
                navigationCount: 0, 
                skipNavigationCount: 0, 
                foreignKeyCount: 0, 
                unnamedIndexCount: 0);
            
            // Every property block follows this pattern: the property name, its CLR type, the
            // public instance property and its auto-property backing field found by reflection,
            // and PreferField, under which EF Core reads and writes the backing field directly
            // rather than going through the getter and setter. DeclaredOnly limits both lookups to
            // members declared on V_EscandallosCabecera itself, so a property moved to a base
            // class, or given a differently named field, would no longer be found here.
            var dato_referencia = runtimeEntityType.AddProperty(
                "Dato_referencia", 
                typeof(Nullable<decimal>), 
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_EscandallosCabecera).GetProperty("Dato_referencia", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_EscandallosCabecera).GetField("<Dato_referencia>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            // decimal(15, 6) allows 15 digits with 6 after the point, leaving nine before it:
            // 123456789.123456 fits, while 1234567890 needs ten integer digits and does not.
            dato_referencia.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            // None tells the SQL Server provider that this column is not an IDENTITY column or
            // otherwise generated by EF Core. Every property in this class carries the same
            // annotation.
            dato_referencia.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);
            
            // String properties pass maxLength, the largest number of characters the mapping
            // allows, here 100. No Relational:ColumnType is given for strings, so the provider
            // derives the store type from the CLR type and this length.
            var desc_articulo_agrupacion = runtimeEntityType.AddProperty(
                "Desc_articulo_agrupacion", 
                typeof(string), 
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_EscandallosCabecera).GetProperty("Desc_articulo_agrupacion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_EscandallosCabecera).GetField("<Desc_articulo_agrupacion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 100);
            desc_articulo_agrupacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);
            
            // Same 100-character limit as Desc_articulo_agrupacion and Desc_grupo_escandallo.
            var desc_centro = runtimeEntityType.AddProperty(
                "Desc_centro", 
                typeof(string), 
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_EscandallosCabecera).GetProperty("Desc_centro", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_EscandallosCabecera).GetField("<Desc_centro>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 100);
            desc_centro.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);
            
            // Limited to 50 characters, the same as Desc_seccion and Desc_unidad.
            var desc_do = runtimeEntityType.AddProperty(
                "Desc_do", 
                typeof(string), 
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_EscandallosCabecera).GetProperty("Desc_do", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_EscandallosCabecera).GetField("<Desc_do>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 50);
            desc_do.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);
            
            // Limited to 150 characters, while the matching Fk_ficha_tecnica code below allows
            // only 20.
            var desc_ficha_tecnica = runtimeEntityType.AddProperty(
                "Desc_ficha_tecnica", 
                typeof(string), 
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_EscandallosCabecera).GetProperty("Desc_ficha_tecnica", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_EscandallosCabecera).GetField("<Desc_ficha_tecnica>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 150);
            desc_ficha_tecnica.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);
            
            // Shares the 100-character limit used by most of the Desc_ properties.
            var desc_grupo_escandallo = runtimeEntityType.AddProperty(
                "Desc_grupo_escandallo", 
                typeof(string), 
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_EscandallosCabecera).GetProperty("Desc_grupo_escandallo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_EscandallosCabecera).GetField("<Desc_grupo_escandallo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 100);
            desc_grupo_escandallo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);
            
            // Allows 150 characters for the description, against 10 for the Fk_maquina value
            // further down.
            var desc_maquina = runtimeEntityType.AddProperty(
                "Desc_maquina", 
                typeof(string), 
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_EscandallosCabecera).GetProperty("Desc_maquina", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_EscandallosCabecera).GetField("<Desc_maquina>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 150);
            desc_maquina.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);
            
            // 50 characters; the related Fk_seccion is an integer, so it has no length limit.
            var desc_seccion = runtimeEntityType.AddProperty(
                "Desc_seccion", 
                typeof(string), 
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_EscandallosCabecera).GetProperty("Desc_seccion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_EscandallosCabecera).GetField("<Desc_seccion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 50);
            desc_seccion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);
            
            // 50 characters, the same as Desc_do.
            var desc_unidad = runtimeEntityType.AddProperty(
                "Desc_unidad", 
                typeof(string), 
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_EscandallosCabecera).GetProperty("Desc_unidad", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_EscandallosCabecera).GetField("<Desc_unidad>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 50);
            desc_unidad.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);
            
            // At 200 characters this is the second-longest string limit in the class, after
            // Observaciones at 500.
            var descripcion = runtimeEntityType.AddProperty(
                "Descripcion", 
                typeof(string), 
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_EscandallosCabecera).GetProperty("Descripcion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_EscandallosCabecera).GetField("<Descripcion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 200);
            descripcion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);
            
            // Separate from Descripcion above, with its own limit of 100 characters.
            var descripcionArticulo = runtimeEntityType.AddProperty(
                "DescripcionArticulo", 
                typeof(string), 
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_EscandallosCabecera).GetProperty("DescripcionArticulo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_EscandallosCabecera).GetField("<DescripcionArticulo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 100);
            descripcionArticulo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);
            
            // Nullable<DateTime>, so a row with no date reads back as null rather than
            // DateTime.MinValue.
            var fecha_revision = runtimeEntityType.AddProperty(
                "Fecha_revision", 
                typeof(Nullable<System.DateTime>), 
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_EscandallosCabecera).GetProperty("Fecha_revision", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_EscandallosCabecera).GetField("<Fecha_revision>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            // SQL Server datetime covers the years 1753 to 9999 and stores time in steps of about
            // 3.33 ms, so a value of 12:00:00.001 reads back as 12:00:00.000 and a DateTime before
            // 1753 cannot be stored in this column.
            fecha_revision.AddAnnotation("Relational:ColumnType", "datetime");
            fecha_revision.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);
            
            // Although named like a foreign key, Fk_articulo is a plain string property: Create
            // declares no foreign key or navigation, so EF Core sees no relationship from it. It
            // allows up to 22 characters.
            var fk_articulo = runtimeEntityType.AddProperty(
                "Fk_articulo", 
                typeof(string), 
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_EscandallosCabecera).GetProperty("Fk_articulo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_EscandallosCabecera).GetField("<Fk_articulo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 22);
            fk_articulo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);
            
            // Same 22-character limit as Fk_articulo, and equally just a scalar with no
            // relationship declared.
            var fk_articulo_agrupacion = runtimeEntityType.AddProperty(
                "Fk_articulo_agrupacion", 
                typeof(string), 
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_EscandallosCabecera).GetProperty("Fk_articulo_agrupacion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_EscandallosCabecera).GetField("<Fk_articulo_agrupacion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 22);
            fk_articulo_agrupacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);
            
            // Unlike the string Fk_ properties, this one is a nullable int, so it carries no
            // maxLength and null stands for an empty value.
            var fk_centro_habitual = runtimeEntityType.AddProperty(
                "Fk_centro_habitual", 
                typeof(Nullable<int>), 
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_EscandallosCabecera).GetProperty("Fk_centro_habitual", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_EscandallosCabecera).GetField("<Fk_centro_habitual>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            fk_centro_habitual.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);
            
            // Limited to 20 characters, the same limit as Num_revision.
            var fk_ficha_tecnica = runtimeEntityType.AddProperty(
                "Fk_ficha_tecnica", 
                typeof(string), 
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_EscandallosCabecera).GetProperty("Fk_ficha_tecnica", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_EscandallosCabecera).GetField("<Fk_ficha_tecnica>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 20);
            fk_ficha_tecnica.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);
            
            // Nullable int, like Fk_centro_habitual and Fk_seccion.
            var fk_grupo_escandallo = runtimeEntityType.AddProperty(
                "Fk_grupo_escandallo", 
                typeof(Nullable<int>), 
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_EscandallosCabecera).GetProperty("Fk_grupo_escandallo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_EscandallosCabecera).GetField("<Fk_grupo_escandallo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            fk_grupo_escandallo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);
            
            // The shortest string limit in the class, 10 characters.
            var fk_maquina = runtimeEntityType.AddProperty(
                "Fk_maquina", 
                typeof(string), 
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_EscandallosCabecera).GetProperty("Fk_maquina", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_EscandallosCabecera).GetField("<Fk_maquina>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 10);
            fk_maquina.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);
            
            // Nullable int; the matching description is Desc_seccion.
            var fk_seccion = runtimeEntityType.AddProperty(
                "Fk_seccion", 
                typeof(Nullable<int>), 
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_EscandallosCabecera).GetProperty("Fk_seccion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_EscandallosCabecera).GetField("<Fk_seccion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            fk_seccion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);
            
            // Guid is a non-nullable value type and no nullable argument is passed, so the mapped
            // column is required. Despite the name, Create adds no key for Id; the entity type
            // built here has no key of its own.
            var id = runtimeEntityType.AddProperty(
                "Id", 
                typeof(System.Guid), 
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_EscandallosCabecera).GetProperty("Id", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_EscandallosCabecera).GetField("<Id>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                sentinel: new System.Guid("00000000-0000-0000-0000-000000000000"));
            // As elsewhere, no value generation is configured, so EF Core does not create Guid
            // values for this property on insert.
            id.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);
            
            // Kept as a string of up to 20 characters rather than a number.
            var num_revision = runtimeEntityType.AddProperty(
                "Num_revision", 
                typeof(string), 
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_EscandallosCabecera).GetProperty("Num_revision", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_EscandallosCabecera).GetField("<Num_revision>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 20);
            num_revision.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);
            
            // The longest string limit in the class, 500 characters.
            var observaciones = runtimeEntityType.AddProperty(
                "Observaciones", 
                typeof(string), 
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_EscandallosCabecera).GetProperty("Observaciones", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_EscandallosCabecera).GetField("<Observaciones>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 500);
            observaciones.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);
            
            // Nullable decimal mapped as decimal(5, 2): five digits with two after the point, so
            // values run from -999.99 to 999.99 and 12.5 is stored as 12.50.
            var pc_margen_desv_alerta_prod_hora = runtimeEntityType.AddProperty(
                "Pc_margen_desv_alerta_prod_hora", 
                typeof(Nullable<decimal>), 
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_EscandallosCabecera).GetProperty("Pc_margen_desv_alerta_prod_hora", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_EscandallosCabecera).GetField("<Pc_margen_desv_alerta_prod_hora>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            // Without this column type the provider would fall back to its default decimal
            // precision instead of (5, 2).
            pc_margen_desv_alerta_prod_hora.AddAnnotation("Relational:ColumnType", "decimal(5, 2)");
            pc_margen_desv_alerta_prod_hora.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);
            
            // A second margin value with the same type and the same decimal(5, 2) limits as
            // Pc_margen_desv_alerta_prod_hora.
            var pc_margen_desv_alerta_prod_hora_pers = runtimeEntityType.AddProperty(
                "Pc_margen_desv_alerta_prod_hora_pers", 
                typeof(Nullable<decimal>), 
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_EscandallosCabecera).GetProperty("Pc_margen_desv_alerta_prod_hora_pers", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_EscandallosCabecera).GetField("<Pc_margen_desv_alerta_prod_hora_pers>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            // Same column type as the property above, so both margin values hold identical ranges.
            pc_margen_desv_alerta_prod_hora_pers.AddAnnotation("Relational:ColumnType", "decimal(5, 2)");
            pc_margen_desv_alerta_prod_hora_pers.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);
            
            // Nullable int with no column type annotation, so the provider's default int mapping
            // applies.
            var personas_necesarias = runtimeEntityType.AddProperty(
                "Personas_necesarias", 
                typeof(Nullable<int>), 
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_EscandallosCabecera).GetProperty("Personas_necesarias", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_EscandallosCabecera).GetField("<Personas_necesarias>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            personas_necesarias.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);
            
            // Nullable int; the mapping carries no unit, only the integer value.
            var tiempo_preparacion = runtimeEntityType.AddProperty(
                "Tiempo_preparacion", 
                typeof(Nullable<int>), 
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_EscandallosCabecera).GetProperty("Tiempo_preparacion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_EscandallosCabecera).GetField("<Tiempo_preparacion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            tiempo_preparacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);
            
            // Tipo is the only property that passes nullable: false explicitly, and apart from Id
            // the only non-nullable value type. A byte holds 0 to 255, and the SQL Server provider
            // maps byte to tinyint by default. The sentinel (byte)0, the CLR default for byte, is
            // the value EF Core treats as not set for this property.
            var tipo = runtimeEntityType.AddProperty(
                "Tipo", 
                typeof(byte), 
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_EscandallosCabecera).GetProperty("Tipo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_EscandallosCabecera).GetField("<Tipo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: false,
                sentinel: (byte)0);
            tipo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);
            
            // Nullable int, the last of the 28 properties counted in AddEntityType.
            var unidades_hora = runtimeEntityType.AddProperty(
                "Unidades_hora", 
                typeof(Nullable<int>), 
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_EscandallosCabecera).GetProperty("Unidades_hora", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_EscandallosCabecera).GetField("<Unidades_hora>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            unidades_hora.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);
            
            // The type leaves here without relational annotations; CreateAnnotations must be
            // called with this same object to give it its view mapping.
            return runtimeEntityType;
        }
        
        /// <summary>
        /// Marks the entity as mapped to a view: ViewName is set and every other mapping target is
        /// set to null, so EF Core builds queries against V_EscandallosCabecera rather than a
        /// table, a database function or a raw SQL query. It only adds annotations and changes
        /// nothing that Create set up.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType) {
            // Null means the entity is not mapped to a database function.
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            // Null table schema, consistent with TableName also being null below.
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            // Null means queries are not built from a stored SQL query string.
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            // Null means the entity has no table mapping; the view named below is its only
            // database object.
            runtimeEntityType.AddAnnotation("Relational:TableName", null);
            // No view body is stored in the model, so the model itself holds only the view's name
            // and cannot describe how the view is defined.
            runtimeEntityType.AddAnnotation("Relational:ViewDefinitionSql", null);
            // This string must match the database view's name exactly, because queries for this
            // entity select from it; renaming the view means changing this value.
            runtimeEntityType.AddAnnotation("Relational:ViewName", "V_EscandallosCabecera");
            // A null view schema leaves the name to be resolved against the default schema.
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
