/*
 * Builds Entity Framework Core runtime metadata for the Marca entity: its seventeen scalar
 * properties, primary key and indexes, six foreign keys to other entity types with navigations on
 * both ends, one many-to-many skip navigation, and its table mapping. Create must run first,
 * because every other method looks up Marca's properties and key by name on the entity type it
 * returns. Each foreign-key method also needs its principal entity type already built with a key
 * on Codigo. The skip-navigation method needs the join entity type's foreign key on Fk_marca to
 * exist already. CreateAnnotations only adds mapping annotations and can run once the type exists.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using ZaldeVel.DataModels;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Storage;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

namespace ZaldeVel.CompiledModels
{
    /// <summary>
    /// Marks the class as Entity Framework internal API, meant for the framework's model-building
    /// path rather than for direct calls from application code.
    /// </summary>
    [EntityFrameworkInternal]
    public class MarcaEntityType
    {
        /// <summary>
        /// Registers Marca on the model and returns the new entity type, which the other methods of
        /// this class then receive as their declaring entity type. baseEntityType stays null unless
        /// Marca is placed under a parent in an inheritance hierarchy.
        /// </summary>
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            // The counts size the entity's member collections up front. Most line up with what
            // this class adds: seventeen AddProperty calls below, one key, six unnamed indexes,
            // six CreateForeignKey methods and one skip navigation. They should be kept in step
            // when members are added or removed.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Marca",
                typeof(Marca),
                baseEntityType,
                propertyCount: 17,
                navigationCount: 8,
                skipNavigationCount: 1,
                foreignKeyCount: 6,
                unnamedIndexCount: 6,
                keyCount: 1);

            // Codigo is the primary key (see AddKey below). With Throw as the after-save behavior,
            // EF raises an error if Codigo is changed on an entity that is already saved. Sentinel
            // 0 is the value EF reads as "no key set yet". PreferField makes EF read and write the
            // auto-property's backing field named in fieldInfo, bypassing the property's accessors
            // where it can.
            var codigo = runtimeEntityType.AddProperty(
                "Codigo",
                typeof(int),
                propertyInfo: typeof(Marca).GetProperty("Codigo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Marca).GetField("<Codigo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                afterSaveBehavior: PropertySaveBehavior.Throw,
                sentinel: 0,
                propertyAccessMode: PropertyAccessMode.PreferField);
            // With strategy None, SQL Server supplies no identity value for Codigo, so the
            // application has to assign each Codigo itself before saving.
            codigo.AddAnnotation("SqlServer:ValueGenerationStrategy", 
                         SqlServerValueGenerationStrategy.None);

            // Descripcion is the one string property here without nullable: true, so it is
            // required and maps to a non-null column. maxLength 200 sizes that column to 200
            // characters.
            var descripcion = runtimeEntityType.AddProperty(
                "Descripcion",
                typeof(string),
                propertyInfo: typeof(Marca).GetProperty("Descripcion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Marca).GetField("<Descripcion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                maxLength: 200,
                sentinel: null,
                propertyAccessMode: PropertyAccessMode.PreferField);
            descripcion.AddAnnotation("SqlServer:ValueGenerationStrategy", 
                         SqlServerValueGenerationStrategy.None);

            // Like every string property below it, Envejecimiento is optional; its column holds at
            // most 20 characters.
            var envejecimiento = runtimeEntityType.AddProperty(
                "Envejecimiento",
                typeof(string),
                propertyInfo: typeof(Marca).GetProperty("Envejecimiento", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Marca).GetField("<Envejecimiento>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 20,
                sentinel: null,
                propertyAccessMode: PropertyAccessMode.PreferField);
            envejecimiento.AddAnnotation("SqlServer:ValueGenerationStrategy", 
                         SqlServerValueGenerationStrategy.None);

            // Fecha_alta and Fecha_baja are both nullable, so a Marca can exist with neither date
            // set.
            var fecha_alta = runtimeEntityType.AddProperty(
                "Fecha_alta",
                typeof(DateTime?),
                propertyInfo: typeof(Marca).GetProperty("Fecha_alta", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Marca).GetField("<Fecha_alta>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                sentinel: null,
                propertyAccessMode: PropertyAccessMode.PreferField);
            // This forces the SQL Server datetime type instead of the provider's default
            // datetime2. The column therefore keeps datetime's range, starting in year 1753. It
            // also rounds times to steps of about 3 milliseconds, so a value read back may differ
            // slightly from the DateTime that was saved.
            fecha_alta.AddAnnotation("Relational:ColumnType", 
                         "datetime");
            fecha_alta.AddAnnotation("SqlServer:ValueGenerationStrategy", 
                         SqlServerValueGenerationStrategy.None);

            var fecha_baja = runtimeEntityType.AddProperty(
                "Fecha_baja",
                typeof(DateTime?),
                propertyInfo: typeof(Marca).GetProperty("Fecha_baja", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Marca).GetField("<Fecha_baja>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                sentinel: null,
                propertyAccessMode: PropertyAccessMode.PreferField);
            fecha_baja.AddAnnotation("Relational:ColumnType", 
                         "datetime");
            fecha_baja.AddAnnotation("SqlServer:ValueGenerationStrategy", 
                         SqlServerValueGenerationStrategy.None);

            // The four Fk_ properties hold the foreign keys used by CreateForeignKey1 to
            // CreateForeignKey4. The three string ones are capped at two characters, so each can
            // only reference a principal Codigo of at most that length.
            var fk_categoria_producto = runtimeEntityType.AddProperty(
                "Fk_categoria_producto",
                typeof(string),
                propertyInfo: typeof(Marca).GetProperty("Fk_categoria_producto", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Marca).GetField("<Fk_categoria_producto>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 2,
                sentinel: null,
                propertyAccessMode: PropertyAccessMode.PreferField);
            fk_categoria_producto.AddAnnotation("SqlServer:ValueGenerationStrategy", 
                         SqlServerValueGenerationStrategy.None);

            var fk_color = runtimeEntityType.AddProperty(
                "Fk_color",
                typeof(string),
                propertyInfo: typeof(Marca).GetProperty("Fk_color", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Marca).GetField("<Fk_color>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 2,
                sentinel: null,
                propertyAccessMode: PropertyAccessMode.PreferField);
            fk_color.AddAnnotation("SqlServer:ValueGenerationStrategy", 
                         SqlServerValueGenerationStrategy.None);

            // Fk_do is a nullable short rather than a string; CreateForeignKey3 matches it against
            // the principal's Codigo key. A null value leaves the Marca without that link.
            var fk_do = runtimeEntityType.AddProperty(
                "Fk_do",
                typeof(short?),
                propertyInfo: typeof(Marca).GetProperty("Fk_do", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Marca).GetField("<Fk_do>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                sentinel: null,
                propertyAccessMode: PropertyAccessMode.PreferField);
            fk_do.AddAnnotation("SqlServer:ValueGenerationStrategy", 
                         SqlServerValueGenerationStrategy.None);

            var fk_tipo_producto = runtimeEntityType.AddProperty(
                "Fk_tipo_producto",
                typeof(string),
                propertyInfo: typeof(Marca).GetProperty("Fk_tipo_producto", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Marca).GetField("<Fk_tipo_producto>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 2,
                sentinel: null,
                propertyAccessMode: PropertyAccessMode.PreferField);
            fk_tipo_producto.AddAnnotation("SqlServer:ValueGenerationStrategy", 
                         SqlServerValueGenerationStrategy.None);

            // Marca_propia is a nullable bool, so it has three states: true, false and null for
            // unset.
            var marca_propia = runtimeEntityType.AddProperty(
                "Marca_propia",
                typeof(bool?),
                propertyInfo: typeof(Marca).GetProperty("Marca_propia", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Marca).GetField("<Marca_propia>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                sentinel: null,
                propertyAccessMode: PropertyAccessMode.PreferField);
            marca_propia.AddAnnotation("SqlServer:ValueGenerationStrategy", 
                         SqlServerValueGenerationStrategy.None);

            var notas = runtimeEntityType.AddProperty(
                "Notas",
                typeof(string),
                propertyInfo: typeof(Marca).GetProperty("Notas", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Marca).GetField("<Notas>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 500,
                sentinel: null,
                propertyAccessMode: PropertyAccessMode.PreferField);
            notas.AddAnnotation("SqlServer:ValueGenerationStrategy", 
                         SqlServerValueGenerationStrategy.None);

            var num_registro_marca = runtimeEntityType.AddProperty(
                "Num_registro_marca",
                typeof(string),
                propertyInfo: typeof(Marca).GetProperty("Num_registro_marca", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Marca).GetField("<Num_registro_marca>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 20,
                sentinel: null,
                propertyAccessMode: PropertyAccessMode.PreferField);
            num_registro_marca.AddAnnotation("SqlServer:ValueGenerationStrategy", 
                         SqlServerValueGenerationStrategy.None);

            // Persona_envasadora and Persona_propietaria are fifteen-character foreign keys, and
            // both point at Personas through CreateForeignKey5 and CreateForeignKey6. One Marca
            // can therefore link to two different persons, or to the same person through both
            // columns.
            var persona_envasadora = runtimeEntityType.AddProperty(
                "Persona_envasadora",
                typeof(string),
                propertyInfo: typeof(Marca).GetProperty("Persona_envasadora", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Marca).GetField("<Persona_envasadora>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 15,
                sentinel: null,
                propertyAccessMode: PropertyAccessMode.PreferField);
            persona_envasadora.AddAnnotation("SqlServer:ValueGenerationStrategy", 
                         SqlServerValueGenerationStrategy.None);

            var persona_propietaria = runtimeEntityType.AddProperty(
                "Persona_propietaria",
                typeof(string),
                propertyInfo: typeof(Marca).GetProperty("Persona_propietaria", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Marca).GetField("<Persona_propietaria>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 15,
                sentinel: null,
                propertyAccessMode: PropertyAccessMode.PreferField);
            persona_propietaria.AddAnnotation("SqlServer:ValueGenerationStrategy", 
                         SqlServerValueGenerationStrategy.None);

            var titular = runtimeEntityType.AddProperty(
                "Titular",
                typeof(string),
                propertyInfo: typeof(Marca).GetProperty("Titular", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Marca).GetField("<Titular>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 100,
                sentinel: null,
                propertyAccessMode: PropertyAccessMode.PreferField);
            titular.AddAnnotation("SqlServer:ValueGenerationStrategy", 
                         SqlServerValueGenerationStrategy.None);

            var variedad = runtimeEntityType.AddProperty(
                "Variedad",
                typeof(string),
                propertyInfo: typeof(Marca).GetProperty("Variedad", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Marca).GetField("<Variedad>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 50,
                sentinel: null,
                propertyAccessMode: PropertyAccessMode.PreferField);
            variedad.AddAnnotation("SqlServer:ValueGenerationStrategy", 
                         SqlServerValueGenerationStrategy.None);

            // Volumen is optional; a null value means no volume is recorded.
            var volumen = runtimeEntityType.AddProperty(
                "Volumen",
                typeof(decimal?),
                propertyInfo: typeof(Marca).GetProperty("Volumen", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Marca).GetField("<Volumen>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                sentinel: null,
                propertyAccessMode: PropertyAccessMode.PreferField);
            // decimal(15, 6) stores 15 digits with 6 after the point, leaving 9 before it. For
            // example, 123456789.123456 fits, while 1234567890 has ten whole digits and exceeds
            // the column.
            volumen.AddAnnotation("Relational:ColumnType", 
                         "decimal(15, 6)");
            volumen.AddAnnotation("SqlServer:ValueGenerationStrategy", 
                         SqlServerValueGenerationStrategy.None);

            // The key is Codigo alone. Every CreateForeignKey method locates the principal's key
            // the same way, through FindKey on Codigo. CreateSkipNavigation1 finds this key by
            // that lookup, so the key must exist before that method runs.
            var key = runtimeEntityType.AddKey(
                new[] { codigo });
            // Adding a key does not by itself make it primary. SetPrimaryKey marks it as the
            // entity's identity, which EF uses for tracking and as the target of the join entity's
            // Fk_marca foreign key.
            runtimeEntityType.SetPrimaryKey(key);

            // Each foreign-key column gets its own single-column index, in the same order as the
            // foreign keys. index to index2 cover the lookup keys, then the Fk_tipo_producto index
            // and the two person keys follow. None is given a name, which matches
            // unnamedIndexCount 6.
            var index = runtimeEntityType.AddIndex(
                new[] { fk_categoria_producto });

            var index0 = runtimeEntityType.AddIndex(
                new[] { fk_color });

            var index1 = runtimeEntityType.AddIndex(
                new[] { fk_do });

            var index2 = runtimeEntityType.AddIndex(
                new[] { fk_tipo_producto });

            var index3 = runtimeEntityType.AddIndex(
                new[] { persona_envasadora });

            var index4 = runtimeEntityType.AddIndex(
                new[] { persona_propietaria });

            // The caller passes this entity type on to the other methods of this class.
            return runtimeEntityType;
        }

        /// <summary>
        /// Links Marca.Fk_categoria_producto to the Codigo key of the principal, which the
        /// navigation types show is Libros_categorias, and adds a navigation on each end. It
        /// requires Create to have run for Marca and the principal to have a key on Codigo. It
        /// returns the new foreign key.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey1(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // Under ClientSetNull, deleting a tracked principal makes EF set Fk_categoria_producto
            // to null on Marca entities it has loaded. The database constraint is not set to
            // cascade or set null, so rows EF has not loaded are left to the database's own
            // constraint check.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_categoria_producto") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull);

            // Because onDependent is true, this reference navigation sits on Marca and leads from
            // one Marca to its single principal.
            var fk_categoria_productoNavigation = declaringEntityType.AddNavigation("Fk_categoria_productoNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Libros_categorias),
                propertyInfo: typeof(Marca).GetProperty("Fk_categoria_productoNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Marca).GetField("<Fk_categoria_productoNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField);

            // The inverse is a collection named Marca on the principal type. It gathers every
            // Marca whose foreign key holds that principal's Codigo. The principals of
            // CreateForeignKey1 to CreateForeignKey4 each use this same collection name.
            var marca = principalEntityType.AddNavigation("Marca",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Marca>),
                propertyInfo: typeof(Libros_categorias).GetProperty("Marca", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Libros_categorias).GetField("<Marca>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField);
            // Sets the database constraint name. Each foreign key in this class gets a distinct
            // name.
            runtimeForeignKey.AddAnnotation("Relational:Name", 
                         "FK_Marca_Libros_categorias");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Has the same shape as CreateForeignKey1, for Fk_color and the principal type
        /// Libros_color.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey2(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_color") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull);

            var fk_colorNavigation = declaringEntityType.AddNavigation("Fk_colorNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Libros_color),
                propertyInfo: typeof(Marca).GetProperty("Fk_colorNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Marca).GetField("<Fk_colorNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField);

            var marca = principalEntityType.AddNavigation("Marca",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Marca>),
                propertyInfo: typeof(Libros_color).GetProperty("Marca", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Libros_color).GetField("<Marca>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField);
            runtimeForeignKey.AddAnnotation("Relational:Name", 
                         "FK_Marca_Libros_color");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Has the same shape as CreateForeignKey1, for Fk_do and Denom_origen. Here the foreign
        /// key is the nullable short column, and EF requires its type to be compatible with the
        /// principal's Codigo key found below.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey3(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_do") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull);

            var fk_doNavigation = declaringEntityType.AddNavigation("Fk_doNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Denom_origen),
                propertyInfo: typeof(Marca).GetProperty("Fk_doNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Marca).GetField("<Fk_doNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField);

            var marca = principalEntityType.AddNavigation("Marca",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Marca>),
                propertyInfo: typeof(Denom_origen).GetProperty("Marca", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Denom_origen).GetField("<Marca>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField);
            runtimeForeignKey.AddAnnotation("Relational:Name", 
                         "FK_Marca_Denom_origen");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Has the same shape as CreateForeignKey1, for Fk_tipo_producto and Libros_tipo_producto.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey4(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_tipo_producto") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull);

            var fk_tipo_productoNavigation = declaringEntityType.AddNavigation("Fk_tipo_productoNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Libros_tipo_producto),
                propertyInfo: typeof(Marca).GetProperty("Fk_tipo_productoNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Marca).GetField("<Fk_tipo_productoNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField);

            var marca = principalEntityType.AddNavigation("Marca",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Marca>),
                propertyInfo: typeof(Libros_tipo_producto).GetProperty("Marca", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Libros_tipo_producto).GetField("<Marca>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField);
            runtimeForeignKey.AddAnnotation("Relational:Name", 
                         "FK_Marca_Libros_tipo_producto");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Persona_envasadora to the Codigo key of Personas, with the same delete behavior
        /// and navigation layout as the earlier foreign keys.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey5(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Persona_envasadora") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull);

            var persona_envasadoraNavigation = declaringEntityType.AddNavigation("Persona_envasadoraNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Personas),
                propertyInfo: typeof(Marca).GetProperty("Persona_envasadoraNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Marca).GetField("<Persona_envasadoraNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField);

            // Personas is the principal of two foreign keys from Marca, so its two collections
            // need distinct names. This one gathers Marca rows by Persona_envasadora, and
            // CreateForeignKey6's collection gathers them by Persona_propietaria. Reusing the name
            // "Marca" here would put two navigations with one name on Personas.
            var marcaPersona_envasadoraNavigation = principalEntityType.AddNavigation("MarcaPersona_envasadoraNavigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Marca>),
                propertyInfo: typeof(Personas).GetProperty("MarcaPersona_envasadoraNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Personas).GetField("<MarcaPersona_envasadoraNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField);
            runtimeForeignKey.AddAnnotation("Relational:Name", 
                         "FK_Marca_Personas");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Mirrors CreateForeignKey5 for the Persona_propietaria column, giving a second,
        /// independent link from Marca to Personas.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey6(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Persona_propietaria") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull);

            var persona_propietariaNavigation = declaringEntityType.AddNavigation("Persona_propietariaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Personas),
                propertyInfo: typeof(Marca).GetProperty("Persona_propietariaNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Marca).GetField("<Persona_propietariaNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField);

            var marcaPersona_propietariaNavigation = principalEntityType.AddNavigation("MarcaPersona_propietariaNavigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Marca>),
                propertyInfo: typeof(Personas).GetProperty("MarcaPersona_propietariaNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Personas).GetField("<MarcaPersona_propietariaNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField);
            // The suffix 1 keeps this constraint name distinct from FK_Marca_Personas, since both
            // constraints join the same two tables.
            runtimeForeignKey.AddAnnotation("Relational:Name", 
                         "FK_Marca_Personas1");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Adds the Fk_persona collection on Marca, a many-to-many link to Personas through a join
        /// entity. It pairs that collection with its inverse on the target when the inverse already
        /// exists. The join type must already carry its foreign key on Fk_marca to Marca's Codigo
        /// key, because the lookup below finds that key rather than creating it.
        /// </summary>
        public static RuntimeSkipNavigation CreateSkipNavigation1(RuntimeEntityType declaringEntityType, RuntimeEntityType targetEntityType, RuntimeEntityType joinEntityType)
        {
            // FindForeignKey picks out the join entity's foreign key from Fk_marca to Marca's
            // Codigo key, which is the half of each join row that points back at the declaring
            // Marca. onDependent is false because Marca is the principal of that join foreign key.
            var runtimeSkipNavigation = declaringEntityType.AddSkipNavigation("Fk_persona",
                targetEntityType,
                joinEntityType.FindForeignKey(new[] { joinEntityType.FindProperty("Fk_marca") },
                    declaringEntityType.FindKey(new[] { declaringEntityType.FindProperty("Codigo") }),
                    declaringEntityType),
                collection: true,
                onDependent: false,
                typeof(ICollection<Personas>),
                propertyInfo: typeof(Marca).GetProperty("Fk_persona", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Marca).GetField("<Fk_persona>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField);

            // If Personas has no Fk_marca skip navigation yet, nothing is linked here, and the
            // link has to be made from the Personas side when that side is built.
            var skipNavigation = targetEntityType.FindSkipNavigation("Fk_marca");
            if (skipNavigation != null)
            {
                // Both directions are set so that each navigation knows its counterpart. Setting
                // only one would leave the pair half-linked.
                runtimeSkipNavigation.Inverse = skipNavigation;
                skipNavigation.Inverse = runtimeSkipNavigation;
            }
            return runtimeSkipNavigation;
        }

        /// <summary>
        /// Records how Marca maps to the database: a plain table, with no function, raw SQL query
        /// or view mapping.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            // The null function, SQL query, view and view schema annotations state that none of
            // these mappings is used for Marca.
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            // A null schema leaves the table in the model's default schema.
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            // Rows are read from and written to the table named Marca.
            runtimeEntityType.AddAnnotation("Relational:TableName", 
                         "Marca");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
