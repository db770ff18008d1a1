/*
 * Builds the Entity Framework Core runtime metadata for the Calidad_lineas entity: its sixteen
 * scalar properties, its primary key, its six indexes, six foreign-key relationships with a
 * navigation on each end, and its relational table mapping. Create must run first on a
 * RuntimeModel, because every CreateForeignKeyN method looks up columns by name on the entity type
 * that Create returns. Each CreateForeignKeyN also needs a principal entity type that already has
 * the keyed property it references, either Codigo or Id. The methods share no fields; the model
 * and the entity types pass between them only as parameters and return values. CreateAnnotations
 * then attaches the table mapping to the finished entity type.
 */
namespace ZaldeVel.CompiledModels
{
    using System;
    using System.Collections.Generic;
    using System.Reflection;
    using Microsoft.EntityFrameworkCore;
    using Microsoft.EntityFrameworkCore.Infrastructure;
    using Microsoft.EntityFrameworkCore.Metadata;
    using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

    [EntityFrameworkInternal]
    #pragma warning disable 219, 612, 618
    public class Calidad_lineasEntityType
    {
        /// <summary>
        /// Registers the entity type on the model and returns it, so that the caller can pass it as
        /// declaringEntityType to each CreateForeignKeyN method. baseEntityType defaults to null,
        /// which means no base type unless the caller supplies one.
        /// </summary>
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            // The counts must stay equal to what is actually added, here and in the foreign-key
            // methods. There are 16 AddProperty calls below. There are 6 dependent-side
            // navigations and 6 foreign keys, one of each per CreateForeignKeyN. There are 5
            // indexes without a name, 1 named index and 1 key. Adding or removing a column, index
            // or relationship means updating the matching count.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Calidad_lineas",
                typeof(global::ZaldeVel.DataModels.Calidad_lineas),
                baseEntityType,
                propertyCount: 16,
                navigationCount: 6,
                foreignKeyCount: 6,
                unnamedIndexCount: 5,
                namedIndexCount: 1,
                keyCount: 1);

            // Id is the primary-key column. ValueGenerated.Never means neither EF nor the database
            // fills it in, so the application must assign a Guid before insert. afterSaveBehavior
            // Throw makes EF throw if the key is changed once the row is saved. PreferField makes
            // EF read and write the auto-property backing field, found by its
            // "<Name>k__BackingField" name, instead of going through the property accessors.
            var id = runtimeEntityType.AddProperty(
                "Id",
                typeof(Guid),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Calidad_lineas).GetProperty("Id", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Calidad_lineas).GetField("<Id>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: false,
                valueGenerated: ValueGenerated.Never,
                afterSaveBehavior: PropertySaveBehavior.Throw,
                sentinel: new Guid("00000000-0000-0000-0000-000000000000"));
            // Setting the SQL Server strategy to None keeps the column from being treated as an
            // identity or sequence column. Every property below carries the same annotation for
            // the same reason.
            id.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Because the CLR type is nullable byte, the column is nullable, and no nullable flag
            // is passed.
            var conformidad = runtimeEntityType.AddProperty(
                "Conformidad",
                typeof(byte?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Calidad_lineas).GetProperty("Conformidad", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Calidad_lineas).GetField("<Conformidad>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField);
            conformidad.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable string key used by CreateForeignKey1 to point at Almacenes.Codigo.
            // maxLength 15 limits the column length that EF assumes for it.
            var fk_almacen = runtimeEntityType.AddProperty(
                "Fk_almacen",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Calidad_lineas).GetProperty("Fk_almacen", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Calidad_lineas).GetField("<Fk_almacen>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                maxLength: 15);
            fk_almacen.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable string key used by CreateForeignKey2 to point at Articulos.Codigo, limited
            // to 22 characters.
            var fk_articulo = runtimeEntityType.AddProperty(
                "Fk_articulo",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Calidad_lineas).GetProperty("Fk_articulo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Calidad_lineas).GetField("<Fk_articulo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                maxLength: 22);
            fk_articulo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Non-nullable Guid that links each line to its parent Calidad row through
            // CreateForeignKey3, the only required relationship here. Unlike Id, both save
            // behaviors are Save, so a line may be moved to another parent after it has been
            // saved.
            var fk_cabecera = runtimeEntityType.AddProperty(
                "Fk_cabecera",
                typeof(Guid),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Calidad_lineas).GetProperty("Fk_cabecera", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Calidad_lineas).GetField("<Fk_cabecera>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: false,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save,
                sentinel: new Guid("00000000-0000-0000-0000-000000000000"));
            fk_cabecera.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable Guid used by CreateForeignKey4 to point at the Id of
            // Plantillas_calidad_lineas. A null value leaves the line without that link.
            var fk_id_plantilla_calidad_lineas = runtimeEntityType.AddProperty(
                "Fk_id_plantilla_calidad_lineas",
                typeof(Guid?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Calidad_lineas).GetProperty("Fk_id_plantilla_calidad_lineas", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Calidad_lineas).GetField("<Fk_id_plantilla_calidad_lineas>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField);
            fk_id_plantilla_calidad_lineas.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable int used by CreateForeignKey5 to point at Parametros_analisis.Codigo.
            var fk_parametro = runtimeEntityType.AddProperty(
                "Fk_parametro",
                typeof(int?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Calidad_lineas).GetProperty("Fk_parametro", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Calidad_lineas).GetField("<Fk_parametro>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField);
            fk_parametro.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable string used by CreateForeignKey6 to point at Plantillas_calidad.Codigo,
            // limited to 15 characters, the same limit as Fk_almacen.
            var fk_plantilla = runtimeEntityType.AddProperty(
                "Fk_plantilla",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Calidad_lineas).GetProperty("Fk_plantilla", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Calidad_lineas).GetField("<Fk_plantilla>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                maxLength: 15);
            fk_plantilla.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Plain nullable columns follow. No relationship in this class refers to them, so they
            // carry only their type and access mode.
            var obligatorio = runtimeEntityType.AddProperty(
                "Obligatorio",
                typeof(bool?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Calidad_lineas).GetProperty("Obligatorio", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Calidad_lineas).GetField("<Obligatorio>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField);
            obligatorio.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Observaciones and Valor below are both limited to 500 characters. A change to either
            // limit has to stay in line with the database column.
            var observaciones = runtimeEntityType.AddProperty(
                "Observaciones",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Calidad_lineas).GetProperty("Observaciones", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Calidad_lineas).GetField("<Observaciones>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                maxLength: 500);
            observaciones.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var orden = runtimeEntityType.AddProperty(
                "Orden",
                typeof(short?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Calidad_lineas).GetProperty("Orden", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Calidad_lineas).GetField("<Orden>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField);
            orden.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var tipo_obligatorio = runtimeEntityType.AddProperty(
                "Tipo_obligatorio",
                typeof(byte?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Calidad_lineas).GetProperty("Tipo_obligatorio", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Calidad_lineas).GetField("<Tipo_obligatorio>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField);
            tipo_obligatorio.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var tipo_plantilla = runtimeEntityType.AddProperty(
                "Tipo_plantilla",
                typeof(byte?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Calidad_lineas).GetProperty("Tipo_plantilla", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Calidad_lineas).GetField("<Tipo_plantilla>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField);
            tipo_plantilla.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var valor = runtimeEntityType.AddProperty(
                "Valor",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Calidad_lineas).GetProperty("Valor", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Calidad_lineas).GetField("<Valor>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                maxLength: 500);
            valor.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // id_linea_doc and num_linea_doc keep their lowercase names exactly as written. The
            // names given to AddProperty, GetProperty and GetField must all match the entity class
            // member and its backing field, or the reflection lookups find nothing.
            var id_linea_doc = runtimeEntityType.AddProperty(
                "id_linea_doc",
                typeof(Guid?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Calidad_lineas).GetProperty("id_linea_doc", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Calidad_lineas).GetField("<id_linea_doc>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField);
            id_linea_doc.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var num_linea_doc = runtimeEntityType.AddProperty(
                "num_linea_doc",
                typeof(short?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Calidad_lineas).GetProperty("num_linea_doc", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Calidad_lineas).GetField("<num_linea_doc>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField);
            num_linea_doc.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The key has the single column Id. SetPrimaryKey has to come after AddKey because it
            // takes the key object that AddKey returns.
            var key = runtimeEntityType.AddKey(
                new[] { id });
            runtimeEntityType.SetPrimaryKey(key);

            // Each foreign-key column gets its own single-column index. Five of them have no name,
            // which matches unnamedIndexCount 5 in the AddEntityType call.
            var index = runtimeEntityType.AddIndex(
                new[] { fk_almacen });

            var index0 = runtimeEntityType.AddIndex(
                new[] { fk_articulo });

            var index1 = runtimeEntityType.AddIndex(
                new[] { fk_id_plantilla_calidad_lineas });

            var index2 = runtimeEntityType.AddIndex(
                new[] { fk_parametro });

            var index3 = runtimeEntityType.AddIndex(
                new[] { fk_plantilla });

            // This is the only index with an explicit name, which matches namedIndexCount 1. Its
            // database name is fixed as IX_Calidad_lineas_Fk_cabecera rather than left to naming
            // conventions.
            var index4 = runtimeEntityType.AddIndex(
                new[] { fk_cabecera },
                name: "IX_Calidad_lineas_Fk_cabecera");

            // The returned entity type has to be the one passed later to the CreateForeignKeyN
            // methods and to CreateAnnotations.
            return runtimeEntityType;
        }

        /// <summary>
        /// Links Fk_almacen to the Codigo key of the principal, which is expected to be Almacenes,
        /// judging by the navigation types. ClientSetNull means that when a principal is deleted,
        /// EF sets Fk_almacen to null only on dependents it is tracking. The relationship is not
        /// required because the column is a nullable string.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey1(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // FindProperty("Fk_almacen") depends on Create having added that property. FindKey
            // depends on the principal having a key made of Codigo alone.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_almacen") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull);

            // Reference navigation on the line, with onDependent true, that loads the related
            // Almacenes object. The backing field is found by its
            // "<Fk_almacenNavigation>k__BackingField" name.
            var almacenes = declaringEntityType.AddNavigation("Fk_almacenNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(global::ZaldeVel.DataModels.Almacenes),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Calidad_lineas).GetProperty("Fk_almacenNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Calidad_lineas).GetField("<Fk_almacenNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // Collection navigation on the principal that lists its lines. All six relationships
            // name this principal-side collection Calidad_lineas, each on a different principal
            // class.
            var calidad_lineas = principalEntityType.AddNavigation("Calidad_lineas",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<global::ZaldeVel.DataModels.Calidad_lineas>),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Almacenes).GetProperty("Calidad_lineas", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Almacenes).GetField("<Calidad_lineas>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // Sets the database constraint name for this relationship instead of using the
            // conventional name.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Calidad_lineas_Almacenes");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Same pattern as CreateForeignKey1. Here Fk_articulo refers to the Codigo key of
        /// Articulos, with ClientSetNull and an optional link.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey2(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_articulo") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull);

            var articulos = declaringEntityType.AddNavigation("Fk_articuloNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(global::ZaldeVel.DataModels.Articulos),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Calidad_lineas).GetProperty("Fk_articuloNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Calidad_lineas).GetField("<Fk_articuloNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // Adds the Calidad_lineas collection to Articulos, read through its backing field.
            var calidad_lineas = principalEntityType.AddNavigation("Calidad_lineas",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<global::ZaldeVel.DataModels.Calidad_lineas>),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Articulos).GetProperty("Calidad_lineas", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Articulos).GetField("<Calidad_lineas>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Calidad_lineas_Articulos");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Fk_cabecera to the Id key of Calidad. This is the one relationship with Cascade
        /// and required: true. Deleting a Calidad row deletes its lines, and every line must have a
        /// parent, which fits the non-nullable Guid column.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey3(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_cabecera") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Id") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.Cascade,
                required: true);

            // Reference navigation from a line to its parent Calidad row.
            var fk_cabeceraNavigation = declaringEntityType.AddNavigation("Fk_cabeceraNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(global::ZaldeVel.DataModels.Calidad),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Calidad_lineas).GetProperty("Fk_cabeceraNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Calidad_lineas).GetField("<Fk_cabeceraNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // Collection of lines on Calidad, the parent side of the cascade relationship.
            var calidad_lineas = principalEntityType.AddNavigation("Calidad_lineas",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<global::ZaldeVel.DataModels.Calidad_lineas>),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Calidad).GetProperty("Calidad_lineas", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Calidad).GetField("<Calidad_lineas>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // The constraint is named FK_Calidad_lineas_Calidad in the database.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Calidad_lineas_Calidad");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Optional link from Fk_id_plantilla_calidad_lineas to the Guid Id key of
        /// Plantillas_calidad_lineas. Because of ClientSetNull, deleting that principal clears the
        /// column only on lines EF is tracking.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey4(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_id_plantilla_calidad_lineas") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Id") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull);

            // Reference navigation to the Plantillas_calidad_lineas row that the nullable Guid
            // points at.
            var fk_id_plantilla_calidad_lineasNavigation = declaringEntityType.AddNavigation("Fk_id_plantilla_calidad_lineasNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(global::ZaldeVel.DataModels.Plantillas_calidad_lineas),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Calidad_lineas).GetProperty("Fk_id_plantilla_calidad_lineasNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Calidad_lineas).GetField("<Fk_id_plantilla_calidad_lineasNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            var calidad_lineas = principalEntityType.AddNavigation("Calidad_lineas",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<global::ZaldeVel.DataModels.Calidad_lineas>),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Plantillas_calidad_lineas).GetProperty("Calidad_lineas", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Plantillas_calidad_lineas).GetField("<Calidad_lineas>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // Sets the database constraint name for this relationship.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Calidad_lineas_Plantillas_calidad_lineas");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Optional link from the int? column Fk_parametro to the Codigo key of
        /// Parametros_analisis. That key has to be an int-compatible property for the foreign key
        /// to match.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey5(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_parametro") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull);

            // Reference navigation to the Parametros_analisis row. It stays unset when
            // Fk_parametro is null.
            var fk_parametroNavigation = declaringEntityType.AddNavigation("Fk_parametroNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(global::ZaldeVel.DataModels.Parametros_analisis),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Calidad_lineas).GetProperty("Fk_parametroNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Calidad_lineas).GetField("<Fk_parametroNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            var calidad_lineas = principalEntityType.AddNavigation("Calidad_lineas",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<global::ZaldeVel.DataModels.Calidad_lineas>),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Parametros_analisis).GetProperty("Calidad_lineas", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Parametros_analisis).GetField("<Calidad_lineas>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // Sets the database constraint name for this relationship.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Calidad_lineas_Parametros_analisis");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Optional link from Fk_plantilla to the Codigo key of Plantillas_calidad, with
        /// ClientSetNull on delete.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey6(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_plantilla") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull);

            // Reference navigation to the Plantillas_calidad row.
            var fk_plantillaNavigation = declaringEntityType.AddNavigation("Fk_plantillaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(global::ZaldeVel.DataModels.Plantillas_calidad),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Calidad_lineas).GetProperty("Fk_plantillaNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Calidad_lineas).GetField("<Fk_plantillaNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            var calidad_lineas = principalEntityType.AddNavigation("Calidad_lineas",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<global::ZaldeVel.DataModels.Calidad_lineas>),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Plantillas_calidad).GetProperty("Calidad_lineas", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Plantillas_calidad).GetField("<Calidad_lineas>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // Sets the database constraint name for this relationship.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Calidad_lineas_Plantillas_calidad");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Maps the entity to the table Calidad_lineas. The null values for function name, SQL
        /// query, view and view schema mean it is mapped to no function, raw query or view. The
        /// null Schema leaves the table in the connection's default schema.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            runtimeEntityType.AddAnnotation("Relational:TableName", "Calidad_lineas");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
    #pragma warning restore 219, 612, 618
}
