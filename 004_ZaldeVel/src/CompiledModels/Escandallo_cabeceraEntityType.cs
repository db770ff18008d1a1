/*
 * Builds the Entity Framework Core runtime metadata for the Escandallo_cabecera entity and its
 * mapping to the SQL Server table of the same name. Create registers the 18 scalar properties with
 * their column facets, the Guid primary key, five single-column indexes and one filtered unique
 * composite index, then returns the entity type. Each CreateForeignKeyN links one Fk_ property to
 * a key on a principal entity and adds the navigation on both sides, and CreateAnnotations sets
 * the table mapping. Create has to run before the foreign-key methods, which look up its
 * properties by name. The principal types must already hold their Codigo or Codigo_FT keys. The
 * only shared state is the RuntimeModel and RuntimeEntityType objects passed in.
 */
#pragma warning disable 219, 612, 618
#nullable disable

namespace ZaldeVel.CompiledModels
{
    /// <summary>
    /// The attribute marks this class as EF Core infrastructure rather than application API, so
    /// calling it directly from application code draws the EF internal-usage analyzer warning.
    /// </summary>
    [global::Microsoft.EntityFrameworkCore.Infrastructure.EntityFrameworkInternal]
    public class Escandallo_cabeceraEntityType
    {
        /// <summary>
        /// Registers the entity type in the given model and fills it in. A null baseEntityType
        /// makes it a root type with no inheritance parent, which matches derivedTypesCount 0. The
        /// returned object is what the caller later passes as declaringEntityType to
        /// CreateForeignKey1 through CreateForeignKey6 and to CreateAnnotations.
        /// </summary>
        public static global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType Create(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeModel model, global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType baseEntityType = null)
        {
            // The counts tell EF how many members to expect. They must stay in step with the body
            // if a property, index or foreign key is added or removed. The 18 properties match the
            // 18 AddProperty calls. The single key, the five unnamed indexes and the one named
            // index match the calls below. The six foreign keys match the six CreateForeignKey
            // methods.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Escandallo_cabecera",
                typeof(global::ZaldeVel.DataModels.Escandallo_cabecera),
                baseEntityType,
                sharedClrType: false,
                indexerPropertyInfo: null,
                propertyBag: false,
                derivedTypesCount: 0,
                propertyCount: 18,
                navigationCount: 9,
                complexPropertyCount: 0,
                foreignKeyCount: 6,
                unnamedIndexCount: 5,
                namedIndexCount: 1,
                keyCount: 1);

            // Id is the Guid primary key. DeclaredOnly means the property and the hidden field of
            // the auto-property must be declared on Escandallo_cabecera itself, not inherited. If
            // Id becomes a hand-written property, the "<Id>k__BackingField" lookup returns null.
            // afterSaveBehavior Throw makes EF throw if the key of an already saved entity is
            // modified. The sentinel Guid.Empty is the value EF treats as "not set" for this
            // property.
            var idProperty = runtimeEntityType.AddProperty(
                "Id",
                typeof(global::System.Guid),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Escandallo_cabecera).GetProperty("Id", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Escandallo_cabecera).GetField("<Id>k__BackingField", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.DeclaredOnly),
                afterSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Throw,
                sentinel: new global::System.Guid("00000000-0000-0000-0000-000000000000"));
            // Tells the SQL Server provider to use no IDENTITY or sequence strategy for this
            // column. Every one of the 18 properties in this method carries the same annotation,
            // so none of them is database-generated through that mechanism.
            idProperty.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Dato_referencia is an optional decimal, so a null in the column reads back as a null
            // decimal? rather than as zero.
            var datoreferenciaProperty = runtimeEntityType.AddProperty(
                "Dato_referencia",
                typeof(decimal?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Escandallo_cabecera).GetProperty("Dato_referencia", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Escandallo_cabecera).GetField("<Dato_referencia>k__BackingField", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true);
            // decimal(15, 6) allows 15 digits in total, 6 of them after the point, which leaves 9
            // before it. For example, 123456789.123456 fits, but 1234567890 exceeds the column's
            // precision and SQL Server rejects it.
            datoreferenciaProperty.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            datoreferenciaProperty.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Descripcion is optional text limited to 200 characters. With no explicit column
            // type, the SQL Server provider maps a string with a max length to nvarchar(200).
            var descripcionProperty = runtimeEntityType.AddProperty(
                "Descripcion",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Escandallo_cabecera).GetProperty("Descripcion", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Escandallo_cabecera).GetField("<Descripcion>k__BackingField", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 200);
            descripcionProperty.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Fecha_revision is an optional DateTime. Null means no value rather than
            // DateTime.MinValue.
            var fecharevisionProperty = runtimeEntityType.AddProperty(
                "Fecha_revision",
                typeof(global::System.DateTime?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Escandallo_cabecera).GetProperty("Fecha_revision", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Escandallo_cabecera).GetField("<Fecha_revision>k__BackingField", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true);
            // The SQL Server datetime type has a narrower range than .NET DateTime and rounds to
            // roughly 1/300 of a second. DateTime.MinValue therefore cannot be stored, and
            // milliseconds written may come back slightly different.
            fecharevisionProperty.AddAnnotation("Relational:ColumnType", "datetime");
            fecharevisionProperty.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Fk_articulo is the nullable string that CreateForeignKey1 uses as the dependent side
            // of the link to Articulos. Its 22-character limit caps the codes that can be stored
            // here. It gets no single-column index below, but it is the leading column of the
            // filtered unique index IX_Escandallo_cabecera_articulo.
            var fkarticuloProperty = runtimeEntityType.AddProperty(
                "Fk_articulo",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Escandallo_cabecera).GetProperty("Fk_articulo", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Escandallo_cabecera).GetField("<Fk_articulo>k__BackingField", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 22);
            fkarticuloProperty.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Fk_centro_habitual is the nullable int that CreateForeignKey2 links to the Codigo
            // key of Centros. It also takes part in the composite unique index and its filter.
            var fkcentrohabitualProperty = runtimeEntityType.AddProperty(
                "Fk_centro_habitual",
                typeof(int?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Escandallo_cabecera).GetProperty("Fk_centro_habitual", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Escandallo_cabecera).GetField("<Fk_centro_habitual>k__BackingField", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true);
            fkcentrohabitualProperty.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Fk_ficha_tecnica is the nullable string, of at most 20 characters, that
            // CreateForeignKey3 links to the Codigo_FT key of FT_articulos. It is the only foreign
            // key here configured with SetNull on delete.
            var fkfichatecnicaProperty = runtimeEntityType.AddProperty(
                "Fk_ficha_tecnica",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Escandallo_cabecera).GetProperty("Fk_ficha_tecnica", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Escandallo_cabecera).GetField("<Fk_ficha_tecnica>k__BackingField", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 20);
            fkfichatecnicaProperty.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Fk_grupo_escandallo is the nullable int that CreateForeignKey4 links to the Codigo
            // key of Escandallo_grupos.
            var fkgrupoescandalloProperty = runtimeEntityType.AddProperty(
                "Fk_grupo_escandallo",
                typeof(int?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Escandallo_cabecera).GetProperty("Fk_grupo_escandallo", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Escandallo_cabecera).GetField("<Fk_grupo_escandallo>k__BackingField", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true);
            fkgrupoescandalloProperty.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Fk_maquina is the nullable string, of at most 10 characters, that CreateForeignKey5
            // links to the Codigo key of Maquinas, whose delete behavior is Restrict.
            var fkmaquinaProperty = runtimeEntityType.AddProperty(
                "Fk_maquina",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Escandallo_cabecera).GetProperty("Fk_maquina", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Escandallo_cabecera).GetField("<Fk_maquina>k__BackingField", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 10);
            fkmaquinaProperty.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Fk_seccion is the nullable int that CreateForeignKey6 links to the Codigo key of
            // Secciones.
            var fkseccionProperty = runtimeEntityType.AddProperty(
                "Fk_seccion",
                typeof(int?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Escandallo_cabecera).GetProperty("Fk_seccion", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Escandallo_cabecera).GetField("<Fk_seccion>k__BackingField", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true);
            fkseccionProperty.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Num_revision is stored as text of up to 20 characters, not as a number. Ordering by
            // it is therefore string ordering, so "10" sorts before "9".
            var numrevisionProperty = runtimeEntityType.AddProperty(
                "Num_revision",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Escandallo_cabecera).GetProperty("Num_revision", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Escandallo_cabecera).GetField("<Num_revision>k__BackingField", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 20);
            numrevisionProperty.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Observaciones is optional free text capped at 500 characters, which maps to
            // nvarchar(500).
            var observacionesProperty = runtimeEntityType.AddProperty(
                "Observaciones",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Escandallo_cabecera).GetProperty("Observaciones", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Escandallo_cabecera).GetField("<Observaciones>k__BackingField", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 500);
            observacionesProperty.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Pc_margen_desv_alerta_prod_hora is an optional decimal whose column facets are set
            // just below.
            var pcmargendesvalertaprodhoraProperty = runtimeEntityType.AddProperty(
                "Pc_margen_desv_alerta_prod_hora",
                typeof(decimal?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Escandallo_cabecera).GetProperty("Pc_margen_desv_alerta_prod_hora", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Escandallo_cabecera).GetField("<Pc_margen_desv_alerta_prod_hora>k__BackingField", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true);
            // decimal(5, 2) holds at most 3 digits before the point and 2 after. For example, 12.5
            // is stored as 12.50 and 999.99 is the largest value, while 1000 or more is rejected
            // by SQL Server.
            pcmargendesvalertaprodhoraProperty.AddAnnotation("Relational:ColumnType", "decimal(5, 2)");
            pcmargendesvalertaprodhoraProperty.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Pc_margen_desv_alerta_prod_hora_pers has the same type and decimal(5, 2) column as
            // the previous property, so the same 999.99 ceiling applies.
            var pcmargendesvalertaprodhorapersProperty = runtimeEntityType.AddProperty(
                "Pc_margen_desv_alerta_prod_hora_pers",
                typeof(decimal?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Escandallo_cabecera).GetProperty("Pc_margen_desv_alerta_prod_hora_pers", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Escandallo_cabecera).GetField("<Pc_margen_desv_alerta_prod_hora_pers>k__BackingField", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true);
            pcmargendesvalertaprodhorapersProperty.AddAnnotation("Relational:ColumnType", "decimal(5, 2)");
            pcmargendesvalertaprodhorapersProperty.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Personas_necesarias is an optional int mapped to a plain int column with no facets.
            var personasnecesariasProperty = runtimeEntityType.AddProperty(
                "Personas_necesarias",
                typeof(int?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Escandallo_cabecera).GetProperty("Personas_necesarias", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Escandallo_cabecera).GetField("<Personas_necesarias>k__BackingField", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true);
            personasnecesariasProperty.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Tiempo_preparacion is an optional int, and the model records no unit or range for
            // it.
            var tiempopreparacionProperty = runtimeEntityType.AddProperty(
                "Tiempo_preparacion",
                typeof(int?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Escandallo_cabecera).GetProperty("Tiempo_preparacion", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Escandallo_cabecera).GetField("<Tiempo_preparacion>k__BackingField", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true);
            tiempopreparacionProperty.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Tipo is the only required scalar besides Id. As a byte it maps to SQL Server
            // tinyint, range 0 to 255. The sentinel 0 is the value EF treats as "not set". It is
            // the last column of the composite unique index.
            var tipoProperty = runtimeEntityType.AddProperty(
                "Tipo",
                typeof(byte),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Escandallo_cabecera).GetProperty("Tipo", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Escandallo_cabecera).GetField("<Tipo>k__BackingField", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: false,
                sentinel: (byte)0);
            tipoProperty.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Unidades_hora is an optional int with no column facets.
            var unidadeshoraProperty = runtimeEntityType.AddProperty(
                "Unidades_hora",
                typeof(int?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Escandallo_cabecera).GetProperty("Unidades_hora", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Escandallo_cabecera).GetField("<Unidades_hora>k__BackingField", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true);
            unidadeshoraProperty.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // The key contains only Id. SetPrimaryKey then makes it the primary key that EF uses
            // for identity resolution and change tracking.
            var key = runtimeEntityType.AddKey(
                new[] { idProperty });
            runtimeEntityType.SetPrimaryKey(key);

            // Each of the five unnamed indexes covers one foreign key column, so lookups by
            // centro, ficha técnica, grupo, máquina or sección can use an index. Fk_articulo is
            // left out here.
            var index = runtimeEntityType.AddIndex(
                new[] { fkcentrohabitualProperty });

            var index0 = runtimeEntityType.AddIndex(
                new[] { fkfichatecnicaProperty });

            var index1 = runtimeEntityType.AddIndex(
                new[] { fkgrupoescandalloProperty });

            var index2 = runtimeEntityType.AddIndex(
                new[] { fkmaquinaProperty });

            var index3 = runtimeEntityType.AddIndex(
                new[] { fkseccionProperty });

            // The named index is unique across the four columns Fk_articulo, Fk_ficha_tecnica,
            // Fk_centro_habitual and Tipo. For example, two rows with the same article, ficha and
            // centro but Tipo 1 and 2 are allowed. Two rows sharing all four values conflict.
            var index4 = runtimeEntityType.AddIndex(
                new[] { fkarticuloProperty, fkfichatecnicaProperty, fkcentrohabitualProperty, tipoProperty },
                name: "IX_Escandallo_cabecera_articulo",
                unique: true);
            // The filter limits uniqueness to rows whose three foreign keys are all non-null. For
            // example, two rows with the same article, ficha and Tipo whose Fk_centro_habitual is
            // null in both do not conflict. Tipo is absent from the filter because it cannot be
            // null.
            index4.AddAnnotation("Relational:Filter", "[Fk_articulo] IS NOT NULL AND [Fk_ficha_tecnica] IS NOT NULL AND [Fk_centro_habitual] IS NOT NULL");

            // Returns the populated type so the caller can pass it to the foreign-key and
            // annotation methods, which find properties such as "Fk_articulo" by name.
            return runtimeEntityType;
        }

        /// <summary>
        /// Builds the many-to-one link from Escandallo_cabecera to Articulos. declaringEntityType
        /// must be the type returned by Create, and principalEntityType must be the Articulos type
        /// already carrying a key on Codigo.
        /// </summary>
        public static global::Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey1(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
        {
            // FindProperty and FindKey resolve by name, so renaming Fk_articulo or Codigo without
            // updating these strings leaves the lookup empty. unique false lets many cabeceras
            // share one article. With ClientSetNull, deleting an article makes EF set Fk_articulo
            // to null on tracked dependents.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_articulo") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: global::Microsoft.EntityFrameworkCore.DeleteBehavior.ClientSetNull,
                unique: false);

            // The navigation on the dependent side exposes the single Articulos row referenced by
            // Fk_articulo. Its hidden auto-property field is located the same way as for the
            // scalar properties.
            var fkarticuloNavigation = declaringEntityType.AddNavigation("Fk_articuloNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(global::ZaldeVel.DataModels.Articulos),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Escandallo_cabecera).GetProperty("Fk_articuloNavigation", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Escandallo_cabecera).GetField("<Fk_articuloNavigation>k__BackingField", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.DeclaredOnly));

            // The inverse navigation on Articulos is a collection of all cabeceras pointing at
            // that article. Its name, Escandallo_cabecera, is reused on every principal in this
            // file.
            var escandallo_cabecera = principalEntityType.AddNavigation("Escandallo_cabecera",
                runtimeForeignKey,
                onDependent: false,
                typeof(global::System.Collections.Generic.ICollection<global::ZaldeVel.DataModels.Escandallo_cabecera>),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Articulos).GetProperty("Escandallo_cabecera", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Articulos).GetField("<Escandallo_cabecera>k__BackingField", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.DeclaredOnly));

            // Gives the relationship the database constraint name that relational operations use
            // for this foreign key.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Escandallo_cabecera_Articulos");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Fk_centro_habitual to the Codigo key of Centros the same way CreateForeignKey1
        /// links articles, with ClientSetNull handling on delete.
        /// </summary>
        public static global::Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey2(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
        {
            // Because Fk_centro_habitual is also part of the filtered unique index, nulling it on
            // delete moves the row out of that index's uniqueness check.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_centro_habitual") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: global::Microsoft.EntityFrameworkCore.DeleteBehavior.ClientSetNull,
                unique: false);

            // The dependent-side navigation to the referenced Centros entity.
            var fkcentrohabitualNavigation = declaringEntityType.AddNavigation("Fk_centro_habitualNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(global::ZaldeVel.DataModels.Centros),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Escandallo_cabecera).GetProperty("Fk_centro_habitualNavigation", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Escandallo_cabecera).GetField("<Fk_centro_habitualNavigation>k__BackingField", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.DeclaredOnly));

            // The collection on Centros gathering every cabecera whose Fk_centro_habitual matches.
            var escandallo_cabecera = principalEntityType.AddNavigation("Escandallo_cabecera",
                runtimeForeignKey,
                onDependent: false,
                typeof(global::System.Collections.Generic.ICollection<global::ZaldeVel.DataModels.Escandallo_cabecera>),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Centros).GetProperty("Escandallo_cabecera", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Centros).GetField("<Escandallo_cabecera>k__BackingField", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.DeclaredOnly));

            // This is the constraint name for the Centros relationship.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Escandallo_cabecera_Centros");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Fk_ficha_tecnica to FT_articulos through the Codigo_FT property rather than
        /// Codigo, so FT_articulos must have a key on Codigo_FT.
        /// </summary>
        public static global::Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey3(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
        {
            // SetNull, unlike ClientSetNull, also describes the database constraint as setting the
            // column to null, so untracked dependents are cleared when a ficha is deleted.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_ficha_tecnica") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo_FT") }),
                principalEntityType,
                deleteBehavior: global::Microsoft.EntityFrameworkCore.DeleteBehavior.SetNull,
                unique: false);

            // The dependent-side navigation to the referenced FT_articulos entity.
            var fkfichatecnicaNavigation = declaringEntityType.AddNavigation("Fk_ficha_tecnicaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(global::ZaldeVel.DataModels.FT_articulos),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Escandallo_cabecera).GetProperty("Fk_ficha_tecnicaNavigation", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Escandallo_cabecera).GetField("<Fk_ficha_tecnicaNavigation>k__BackingField", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.DeclaredOnly));

            // The collection on FT_articulos of cabeceras referencing that ficha.
            var escandallo_cabecera = principalEntityType.AddNavigation("Escandallo_cabecera",
                runtimeForeignKey,
                onDependent: false,
                typeof(global::System.Collections.Generic.ICollection<global::ZaldeVel.DataModels.Escandallo_cabecera>),
                propertyInfo: typeof(global::ZaldeVel.DataModels.FT_articulos).GetProperty("Escandallo_cabecera", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.FT_articulos).GetField("<Escandallo_cabecera>k__BackingField", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.DeclaredOnly));

            // This is the constraint name for the FT_articulos relationship.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Escandallo_cabecera_FT_articulos");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Fk_grupo_escandallo to the Codigo key of Escandallo_grupos, with ClientSetNull
        /// handling of tracked dependents on delete.
        /// </summary>
        public static global::Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey4(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_grupo_escandallo") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: global::Microsoft.EntityFrameworkCore.DeleteBehavior.ClientSetNull,
                unique: false);

            // The dependent-side navigation to the referenced Escandallo_grupos entity.
            var fkgrupoescandalloNavigation = declaringEntityType.AddNavigation("Fk_grupo_escandalloNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(global::ZaldeVel.DataModels.Escandallo_grupos),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Escandallo_cabecera).GetProperty("Fk_grupo_escandalloNavigation", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Escandallo_cabecera).GetField("<Fk_grupo_escandalloNavigation>k__BackingField", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.DeclaredOnly));

            // The collection on Escandallo_grupos of the cabeceras in that group.
            var escandallo_cabecera = principalEntityType.AddNavigation("Escandallo_cabecera",
                runtimeForeignKey,
                onDependent: false,
                typeof(global::System.Collections.Generic.ICollection<global::ZaldeVel.DataModels.Escandallo_cabecera>),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Escandallo_grupos).GetProperty("Escandallo_cabecera", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Escandallo_grupos).GetField("<Escandallo_cabecera>k__BackingField", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.DeclaredOnly));

            // This is the constraint name for the Escandallo_grupos relationship.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Escandallo_cabecera_Escandallo_grupos");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Fk_maquina to the Codigo key of Maquinas. This is the only relationship here using
        /// Restrict.
        /// </summary>
        public static global::Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey5(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
        {
            // With Restrict, EF does not null Fk_maquina on tracked dependents. Deleting a machine
            // that cabeceras still reference is therefore left to fail at the database instead of
            // clearing the link.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_maquina") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: global::Microsoft.EntityFrameworkCore.DeleteBehavior.Restrict,
                unique: false);

            // The dependent-side navigation to the referenced Maquinas entity.
            var fkmaquinaNavigation = declaringEntityType.AddNavigation("Fk_maquinaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(global::ZaldeVel.DataModels.Maquinas),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Escandallo_cabecera).GetProperty("Fk_maquinaNavigation", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Escandallo_cabecera).GetField("<Fk_maquinaNavigation>k__BackingField", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.DeclaredOnly));

            // The collection on Maquinas of the cabeceras assigned to that machine.
            var escandallo_cabecera = principalEntityType.AddNavigation("Escandallo_cabecera",
                runtimeForeignKey,
                onDependent: false,
                typeof(global::System.Collections.Generic.ICollection<global::ZaldeVel.DataModels.Escandallo_cabecera>),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Maquinas).GetProperty("Escandallo_cabecera", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Maquinas).GetField("<Escandallo_cabecera>k__BackingField", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.DeclaredOnly));

            // This is the constraint name for the Maquinas relationship.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Escandallo_cabecera_Maquinas");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Fk_seccion to the Codigo key of Secciones, again with ClientSetNull handling on
        /// delete.
        /// </summary>
        public static global::Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey6(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_seccion") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: global::Microsoft.EntityFrameworkCore.DeleteBehavior.ClientSetNull,
                unique: false);

            // The dependent-side navigation to the referenced Secciones entity.
            var fkseccionNavigation = declaringEntityType.AddNavigation("Fk_seccionNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(global::ZaldeVel.DataModels.Secciones),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Escandallo_cabecera).GetProperty("Fk_seccionNavigation", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Escandallo_cabecera).GetField("<Fk_seccionNavigation>k__BackingField", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.DeclaredOnly));

            // The collection on Secciones of the cabeceras in that section.
            var escandallo_cabecera = principalEntityType.AddNavigation("Escandallo_cabecera",
                runtimeForeignKey,
                onDependent: false,
                typeof(global::System.Collections.Generic.ICollection<global::ZaldeVel.DataModels.Escandallo_cabecera>),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Secciones).GetProperty("Escandallo_cabecera", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Secciones).GetField("<Escandallo_cabecera>k__BackingField", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.DeclaredOnly));

            // This is the constraint name for the Secciones relationship.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Escandallo_cabecera_Secciones");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Sets the relational mapping annotations on the type returned by Create. The type then
        /// maps to a table and to no function, view or raw SQL query.
        /// </summary>
        public static void CreateAnnotations(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType runtimeEntityType)
        {
            // A null function name means the entity is not mapped to a table-valued function.
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            // A null schema leaves the table in the connection's default schema.
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            // A null SQL query means EF reads the entity from the table rather than from a custom
            // query.
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            // The table name equals the entity name. Renaming the table means changing this
            // string, which the relational provider uses in every SQL statement for this entity.
            runtimeEntityType.AddAnnotation("Relational:TableName", "Escandallo_cabecera");
            // With no view name, the entity is mapped only to the table above, with no view used
            // for reads.
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            // View schema is null because no view is mapped.
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
