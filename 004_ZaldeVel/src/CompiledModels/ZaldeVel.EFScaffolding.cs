/*
 * Builds the Entity Framework Core runtime metadata for the Previsiones entity and maps it to the
 * SQL Server table Previsiones. Create registers the entity type with its 17 scalar properties, a
 * composite primary key on Serie and Numero, and four single-column indexes. The five
 * CreateForeignKey methods each link one of those properties to a principal entity and add a
 * navigation on both sides. They look properties and keys up by name, so Create must already have
 * run on the declaring type and the principal type's key on Codigo or Serie must exist.
 * CreateAnnotations then sets the table-level mapping.
 */
namespace ZaldeVel.CompiledModels {
    /// <summary>
    /// Static holder for the Previsiones metadata builders; it keeps no state, and each method
    /// works only on the RuntimeModel or RuntimeEntityType instances passed to it. The
    /// EntityFrameworkInternal attribute marks it as tied to Entity Framework Core internals rather
    /// than public API.
    /// </summary>
    [Microsoft.EntityFrameworkCore.Infrastructure.EntityFrameworkInternalAttribute]
    public class PrevisionesEntityType {
        /// <summary>
        /// Adds the entity type to the model and then adds, in order, every property, the primary
        /// key and the indexes, returning the type so the foreign key and annotation methods can
        /// extend it. When baseEntityType is null, Previsiones has no base type in the model.
        /// </summary>
        public static Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType Create(Microsoft.EntityFrameworkCore.Metadata.RuntimeModel model, Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType baseEntityType = null) {
            // The counts passed here match what this method and the CreateForeignKey methods add:
            // 17 properties, 5 navigations on Previsiones, 5 foreign keys, 4 unnamed indexes and 1
            // key. Adding or removing a member below means changing the matching count too.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Previsiones",
                typeof(ZaldeVel.DataModels.Previsiones),
                baseEntityType,
                propertyCount: 17,
                navigationCount: 5,
                foreignKeyCount: 5,
                unnamedIndexCount: 4,
                keyCount: 1);
            // Serie holds up to 4 characters and is half of the primary key.
            // PropertySaveBehavior.Throw makes Entity Framework throw if its value is changed on
            // an entity that has already been saved, because a key value cannot be rewritten in
            // place. Each property binds both the public property and its auto-property backing
            // field, so values can be read and written without going through the setter.
            var Serie = runtimeEntityType.AddProperty(
                "Serie",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.Previsiones).GetProperty("Serie", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Previsiones).GetField("<Serie>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                afterSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Throw,
                maxLength: 4);
            // Setting the SQL Server value generation strategy to None, here and on every other
            // property, keeps the provider from applying identity or sequence generation to the
            // column.
            Serie.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);
            // Numero is the second key column and, like Serie, throws if changed after save.
            // Nothing in this model generates it, so the caller must supply a number that,
            // together with Serie, is unique; for example Serie "A" with Numero 1 and Serie "A"
            // with Numero 2 are two distinct rows.
            var Numero = runtimeEntityType.AddProperty(
                "Numero",
                typeof(long),
                propertyInfo: typeof(ZaldeVel.DataModels.Previsiones).GetProperty("Numero", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Previsiones).GetField("<Numero>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                afterSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Throw,
                sentinel: 0L);
            Numero.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);
            // Bloqueo is the optimistic concurrency token. Both save behaviors are Ignore, so the
            // value is never sent on insert or update, and OnAddOrUpdate makes Entity Framework
            // read the database value back after each save. Because it is a concurrency token,
            // updates and deletes include the loaded value in their WHERE clause. If another
            // writer has changed the row in the meantime, no row matches and SaveChanges reports a
            // concurrency conflict.
            var Bloqueo = runtimeEntityType.AddProperty(
                "Bloqueo",
                typeof(byte[]),
                propertyInfo: typeof(ZaldeVel.DataModels.Previsiones).GetProperty("Bloqueo", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Previsiones).GetField("<Bloqueo>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true,
                valueGenerated: Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.OnAddOrUpdate,
                concurrencyToken: true,
                afterSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Ignore,
                beforeSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Ignore);
            // Even on the concurrency column the SQL Server strategy stays None, so the database
            // itself, not an identity setting, must produce the new value on each write.
            Bloqueo.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);
            // Campo_filtro is an optional string of at most 20 characters. A null sentinel means a
            // null value counts as unset.
            var Campo_filtro = runtimeEntityType.AddProperty(
                "Campo_filtro",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.Previsiones).GetProperty("Campo_filtro", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Previsiones).GetField("<Campo_filtro>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true,
                sentinel: null,
                maxLength: 20);
            Campo_filtro.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);
            // Codigo_cliente is optional, holds at most 15 characters and is the dependent column
            // of CreateForeignKey1. It therefore has to match the length of the principal's Codigo
            // values it points to.
            var Codigo_cliente = runtimeEntityType.AddProperty(
                "Codigo_cliente",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.Previsiones).GetProperty("Codigo_cliente", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Previsiones).GetField("<Codigo_cliente>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true,
                sentinel: null,
                maxLength: 15);
            Codigo_cliente.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);
            // Compra_venta is a required byte with no value generation, so an entity that never
            // sets it is saved with 0.
            var Compra_venta = runtimeEntityType.AddProperty(
                "Compra_venta",
                typeof(byte),
                propertyInfo: typeof(ZaldeVel.DataModels.Previsiones).GetProperty("Compra_venta", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Previsiones).GetField("<Compra_venta>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                sentinel: (byte)0);
            Compra_venta.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);
            // Fecha_creacion is an optional timestamp. A null value is stored as NULL and is not
            // replaced by any database default in this model.
            var Fecha_creacion = runtimeEntityType.AddProperty(
                "Fecha_creacion",
                typeof(System.Nullable<System.DateTime>),
                propertyInfo: typeof(ZaldeVel.DataModels.Previsiones).GetProperty("Fecha_creacion", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Previsiones).GetField("<Fecha_creacion>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true,
                sentinel: null);
            // Forcing the SQL Server datetime type instead of the provider's default datetime2
            // gives a narrower range and a coarser precision. A DateTime outside that range fails
            // when written, and fractional seconds are rounded when stored.
            Fecha_creacion.AddAnnotation("Relational:ColumnType", "datetime");
            Fecha_creacion.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);
            // Fecha_hora is optional and mapped exactly like Fecha_creacion, including the
            // datetime column type set below.
            var Fecha_hora = runtimeEntityType.AddProperty(
                "Fecha_hora",
                typeof(System.Nullable<System.DateTime>),
                propertyInfo: typeof(ZaldeVel.DataModels.Previsiones).GetProperty("Fecha_hora", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Previsiones).GetField("<Fecha_hora>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true,
                sentinel: null);
            Fecha_hora.AddAnnotation("Relational:ColumnType", "datetime");
            Fecha_hora.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);
            // Fecha_hora_real follows the same optional, datetime-typed mapping as the two
            // timestamps above.
            var Fecha_hora_real = runtimeEntityType.AddProperty(
                "Fecha_hora_real",
                typeof(System.Nullable<System.DateTime>),
                propertyInfo: typeof(ZaldeVel.DataModels.Previsiones).GetProperty("Fecha_hora_real", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Previsiones).GetField("<Fecha_hora_real>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true,
                sentinel: null);
            Fecha_hora_real.AddAnnotation("Relational:ColumnType", "datetime");
            Fecha_hora_real.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);
            // Fk_centro is the required dependent column of CreateForeignKey2.
            // ValueGenerated.OnAdd together with a sentinel of 0 means that, on insert, a value
            // still at 0 is left out of the INSERT so the database default applies, while any
            // other value is sent as given.
            var Fk_centro = runtimeEntityType.AddProperty(
                "Fk_centro",
                typeof(int),
                propertyInfo: typeof(ZaldeVel.DataModels.Previsiones).GetProperty("Fk_centro", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Previsiones).GetField("<Fk_centro>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                valueGenerated: Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.OnAdd,
                sentinel: 0);
            // Declares a column default of 1. Worked case: a new Previsiones saved with Fk_centro
            // left at 0 is stored with 1 and linked to the centro whose Codigo is 1. That row must
            // exist for the foreign key constraint to accept the insert.
            Fk_centro.AddAnnotation("Relational:DefaultValue", 1);
            Fk_centro.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);
            // Id is a non-nullable Guid that is not part of the primary key. OnAdd with the
            // sentinel given here means an Id left unset on insert is omitted and filled in by the
            // database, while an explicitly assigned Id is written as is.
            var Id = runtimeEntityType.AddProperty(
                "Id",
                typeof(System.Guid),
                propertyInfo: typeof(ZaldeVel.DataModels.Previsiones).GetProperty("Id", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Previsiones).GetField("<Id>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                nullable: false,
                valueGenerated: Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.OnAdd,
                sentinel: new System.Guid("00000000-0000-0000-0000-000000000000"));
            // Names the default constraint so the database object created for Id's default has the
            // fixed name DF_Previsiones_Id.
            Id.AddAnnotation("Relational:DefaultConstraintName", "DF_Previsiones_Id");
            // The default SQL calls newid(), so the server assigns a fresh random Guid to each
            // inserted row that did not supply one. Entity Framework reads it back after the
            // insert.
            Id.AddAnnotation("Relational:DefaultValueSql", "(newid())");
            Id.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);
            // Notas_factura is optional text capped at 1000 characters, the largest string limit
            // in this entity.
            var Notas_factura = runtimeEntityType.AddProperty(
                "Notas_factura",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.Previsiones).GetProperty("Notas_factura", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Previsiones).GetField("<Notas_factura>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true,
                sentinel: null,
                maxLength: 1000);
            Notas_factura.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);
            // Representante1 is an optional 15-character code and the dependent column of
            // CreateForeignKey3, which points at the same Personas key as Codigo_cliente.
            var Representante1 = runtimeEntityType.AddProperty(
                "Representante1",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.Previsiones).GetProperty("Representante1", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Previsiones).GetField("<Representante1>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true,
                sentinel: null,
                maxLength: 15);
            Representante1.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);
            // Representante2 mirrors Representante1 and is the dependent column of
            // CreateForeignKey4, a third independent link to Personas.
            var Representante2 = runtimeEntityType.AddProperty(
                "Representante2",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.Previsiones).GetProperty("Representante2", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Previsiones).GetField("<Representante2>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true,
                sentinel: null,
                maxLength: 15);
            Representante2.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);
            // Total_factura is an optional decimal. Null means no total has been stored.
            var Total_factura = runtimeEntityType.AddProperty(
                "Total_factura",
                typeof(System.Nullable<decimal>),
                propertyInfo: typeof(ZaldeVel.DataModels.Previsiones).GetProperty("Total_factura", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Previsiones).GetField("<Total_factura>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true,
                sentinel: null);
            // decimal(20, 6) keeps 20 significant digits with 6 after the point, leaving 14 before
            // it. For example, 1234.5678 is stored exactly, while 1.2345678 is rounded to six
            // decimal places when written.
            Total_factura.AddAnnotation("Relational:ColumnType", "decimal(20, 6)");
            Total_factura.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);
            // Usuario_creacion is optional and capped at 30 characters. No value is generated for
            // it, so whatever the caller sets is stored as is.
            var Usuario_creacion = runtimeEntityType.AddProperty(
                "Usuario_creacion",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.Previsiones).GetProperty("Usuario_creacion", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Previsiones).GetField("<Usuario_creacion>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true,
                sentinel: null,
                maxLength: 30);
            Usuario_creacion.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);
            // Usuario_modificacion has the same 30-character optional mapping. No property in this
            // model updates it automatically.
            var Usuario_modificacion = runtimeEntityType.AddProperty(
                "Usuario_modificacion",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.Previsiones).GetProperty("Usuario_modificacion", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Previsiones).GetField("<Usuario_modificacion>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true,
                sentinel: null,
                maxLength: 30);
            Usuario_modificacion.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);
            // The primary key combines Serie and Numero in that order. Every tracked Previsiones
            // instance is identified by that pair, and the model gives Id no key role.
            var key = runtimeEntityType.AddKey(
                new[] { Serie, Numero });
            // The key must first be added to the entity type before it can be marked as primary.
            // Identity resolution and the FindKey lookups use this composite key.
            runtimeEntityType.SetPrimaryKey(key);
            // These four unnamed indexes cover the single-column dependent sides of four foreign
            // keys: Codigo_cliente, Fk_centro, Representante1 and Representante2. Serie has no
            // separate index here because it already leads the primary key.
            var index = runtimeEntityType.AddIndex(
                new[] { Codigo_cliente });
            var index0 = runtimeEntityType.AddIndex(
                new[] { Fk_centro });
            var index1 = runtimeEntityType.AddIndex(
                new[] { Representante1 });
            var index2 = runtimeEntityType.AddIndex(
                new[] { Representante2 });
            return runtimeEntityType;
        }

        /// <summary>
        /// Links Codigo_cliente to the principal's key on its Codigo property, with Previsiones as
        /// the dependent. The principal passed in must be the Personas entity type, matching the
        /// navigation types below. It must already have a key on Codigo, and Create must already
        /// have added Codigo_cliente to the declaring type.
        /// </summary>
        public static Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey1(Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType) {
            // Because no required flag is passed, the relationship is optional. A Previsiones
            // whose Codigo_cliente is null has no client and is still valid.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Codigo_cliente") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType);

            // Adds the reference navigation on the dependent side, so a Previsiones loaded with
            // this relationship exposes its single Personas through Codigo_clienteNavigation.
            var personasCodigo_clienteNavigation = declaringEntityType.AddNavigation("Codigo_clienteNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(ZaldeVel.DataModels.Personas),
                propertyInfo: typeof(ZaldeVel.DataModels.Previsiones).GetProperty("Codigo_clienteNavigation", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Previsiones).GetField("<Codigo_clienteNavigation>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly));

            // Adds the inverse collection on Personas. One person can own many Previsiones as
            // client, and each entry's Codigo_cliente equals that person's Codigo.
            var previsionesCodigo_clienteNavigation = principalEntityType.AddNavigation("PrevisionesCodigo_clienteNavigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(System.Collections.Generic.ICollection<ZaldeVel.DataModels.Previsiones>),
                propertyInfo: typeof(ZaldeVel.DataModels.Personas).GetProperty("PrevisionesCodigo_clienteNavigation", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Personas).GetField("<PrevisionesCodigo_clienteNavigation>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly));
            // Sets the database constraint name, FK_Previsiones_Personas, used for this foreign
            // key in the relational model.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Previsiones_Personas");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Fk_centro to the Codigo key of the Centros entity type. required: true makes the
        /// relationship mandatory, so every Previsiones must reference an existing centro.
        /// </summary>
        public static Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey2(Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType) {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_centro") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                required: true);

            // The dependent navigation Fk_centroNavigation exposes the single Centros row that
            // Fk_centro points to.
            var fk_centroNavigation = declaringEntityType.AddNavigation("Fk_centroNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(ZaldeVel.DataModels.Centros),
                propertyInfo: typeof(ZaldeVel.DataModels.Previsiones).GetProperty("Fk_centroNavigation", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Previsiones).GetField("<Fk_centroNavigation>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly));

            // The inverse collection on Centros is named Previsiones. That name does not clash
            // with the navigation of the same name in CreateForeignKey5, because that one lives on
            // a different principal type.
            var previsiones = principalEntityType.AddNavigation("Previsiones",
                runtimeForeignKey,
                onDependent: false,
                typeof(System.Collections.Generic.ICollection<ZaldeVel.DataModels.Previsiones>),
                propertyInfo: typeof(ZaldeVel.DataModels.Centros).GetProperty("Previsiones", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Centros).GetField("<Previsiones>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly));
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Previsiones_centros");
            return runtimeForeignKey;
        }

        /// <summary>
        /// A second link from Previsiones to Personas through Representante1, optional like the
        /// client link. It uses its own navigation names on both ends, so Entity Framework keeps
        /// the three Personas relationships apart.
        /// </summary>
        public static Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey3(Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType) {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Representante1") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType);

            // Representante1Navigation loads the Personas row whose Codigo equals Representante1.
            var representante1Navigation = declaringEntityType.AddNavigation("Representante1Navigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(ZaldeVel.DataModels.Personas),
                propertyInfo: typeof(ZaldeVel.DataModels.Previsiones).GetProperty("Representante1Navigation", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Previsiones).GetField("<Representante1Navigation>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly));

            // On Personas, this collection gathers the Previsiones that name the person as first
            // representative, separate from PrevisionesCodigo_clienteNavigation.
            var previsionesRepresentante1Navigation = principalEntityType.AddNavigation("PrevisionesRepresentante1Navigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(System.Collections.Generic.ICollection<ZaldeVel.DataModels.Previsiones>),
                propertyInfo: typeof(ZaldeVel.DataModels.Personas).GetProperty("PrevisionesRepresentante1Navigation", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Personas).GetField("<PrevisionesRepresentante1Navigation>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly));
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Previsiones_Representante1");
            return runtimeForeignKey;
        }

        /// <summary>
        /// The third optional link to Personas, through Representante2. A single person can appear
        /// in all three roles on one Previsiones and shows up in each matching collection.
        /// </summary>
        public static Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey4(Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType) {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Representante2") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType);

            // Representante2Navigation loads the Personas row whose Codigo equals Representante2.
            var representante2Navigation = declaringEntityType.AddNavigation("Representante2Navigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(ZaldeVel.DataModels.Personas),
                propertyInfo: typeof(ZaldeVel.DataModels.Previsiones).GetProperty("Representante2Navigation", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Previsiones).GetField("<Representante2Navigation>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly));

            // On Personas, this collection holds the Previsiones that name the person as second
            // representative.
            var previsionesRepresentante2Navigation = principalEntityType.AddNavigation("PrevisionesRepresentante2Navigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(System.Collections.Generic.ICollection<ZaldeVel.DataModels.Previsiones>),
                propertyInfo: typeof(ZaldeVel.DataModels.Personas).GetProperty("PrevisionesRepresentante2Navigation", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Personas).GetField("<PrevisionesRepresentante2Navigation>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly));
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Previsiones_Representante2");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Serie to the Serie key of Series_previsiones. Serie is also the first column of
        /// this entity's primary key, so it is both identifying and a mandatory reference to an
        /// existing series.
        /// </summary>
        public static Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey5(Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType) {
            // required: true, together with Serie being a non-null key column, means every
            // Previsiones belongs to exactly one series row. A serie code missing from
            // Series_previsiones is rejected by the FK_Previsiones_Series_Previsiones constraint.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Serie") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Serie") }),
                principalEntityType,
                required: true);

            // SerieNavigation gives each Previsiones its Series_previsiones row.
            var serieNavigation = declaringEntityType.AddNavigation("SerieNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(ZaldeVel.DataModels.Series_previsiones),
                propertyInfo: typeof(ZaldeVel.DataModels.Previsiones).GetProperty("SerieNavigation", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Previsiones).GetField("<SerieNavigation>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly));

            // The inverse collection on Series_previsiones lists every Previsiones numbered within
            // that series.
            var previsiones = principalEntityType.AddNavigation("Previsiones",
                runtimeForeignKey,
                onDependent: false,
                typeof(System.Collections.Generic.ICollection<ZaldeVel.DataModels.Previsiones>),
                propertyInfo: typeof(ZaldeVel.DataModels.Series_previsiones).GetProperty("Previsiones", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Series_previsiones).GetField("<Previsiones>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly));
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Previsiones_Series_Previsiones");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Adds the relational mapping for the entity as a whole. It should run after Create on the
        /// same entity type.
        /// </summary>
        public static void CreateAnnotations(Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType runtimeEntityType) {
            // Null function, SQL query and view annotations mean Previsiones is read from and
            // written to its table only, not through a table-valued function, raw SQL query or
            // view.
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            // A null schema leaves the table in the connection's default schema.
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            // Maps the entity to the table named Previsiones. Changing this string redirects every
            // query and update for this entity to a different table.
            runtimeEntityType.AddAnnotation("Relational:TableName", "Previsiones");
            // With no view name and no view schema, no separate read-only view mapping is set up.
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
