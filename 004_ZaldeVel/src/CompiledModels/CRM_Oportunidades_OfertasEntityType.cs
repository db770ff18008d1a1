/*
 * Builds the Entity Framework Core runtime metadata for the CRM_Oportunidades_Ofertas entity:
 * seven scalar properties, a primary key, three indexes, three foreign keys with navigations on
 * both ends, and the table mapping. Create registers the entity type and its properties on the
 * RuntimeModel. It must run before CreateForeignKey1, CreateForeignKey2 and CreateForeignKey3,
 * because those look up properties by name on the type it returns. Each foreign-key method also
 * needs its principal entity type already built with the key it searches for. CreateAnnotations
 * then adds the relational table mapping to that same RuntimeEntityType.
 */
#pragma warning disable 219, 612, 618
#nullable disable

namespace ZaldeVel.CompiledModels
{
    /// <summary>
    /// The attribute marks the class as framework-internal API, so EF Core analyzers warn when
    /// application code uses it directly.
    /// </summary>
    [global::Microsoft.EntityFrameworkCore.Infrastructure.EntityFrameworkInternal]
    public class CRM_Oportunidades_OfertasEntityType
    {
        /// <summary>
        /// Adds the entity type to the model, then declares its properties, key and indexes, and
        /// returns the type so the caller can wire foreign keys and annotations onto it.
        /// baseEntityType is passed straight to AddEntityType; it stays null when the entity has no
        /// mapped base type.
        /// </summary>
        public static global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType Create(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeModel model, global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType baseEntityType = null)
        {
            // These counts size the entity's metadata collections and agree with what this class
            // adds: seven AddProperty calls, three navigations and three foreign keys on this
            // side, one unnamed and two named indexes, and one key. Keep them in step with any
            // property, index or relationship you add or remove.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.CRM_Oportunidades_Ofertas",
                typeof(global::ZaldeVel.DataModels.CRM_Oportunidades_Ofertas),
                baseEntityType,
                propertyCount: 7,
                navigationCount: 3,
                foreignKeyCount: 3,
                unnamedIndexCount: 1,
                namedIndexCount: 2,
                keyCount: 1);

            // Id is read and written through its backing field (PreferField). It is generated on
            // insert, and 0 is its sentinel: an entity added with Id 0 is treated as having no
            // value yet. afterSaveBehavior Throw makes EF raise an error if a saved entity's Id is
            // changed and saved again.
            var Id = runtimeEntityType.AddProperty(
                "Id",
                typeof(long),
                propertyInfo: typeof(global::ZaldeVel.DataModels.CRM_Oportunidades_Ofertas).GetProperty("Id", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.CRM_Oportunidades_Ofertas).GetField("<Id>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                afterSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Throw,
                valueGenerated: global::Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.OnAdd,
                sentinel: 0L,
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField);
            // Marks Id as a SQL Server IDENTITY column, so the database supplies the value and EF
            // reads it back after the insert.
            Id.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.IdentityColumn);

            // The sentinel is default(DateTime), 0001-01-01. An entity added with that value
            // leaves the column to the database default. Any other value is sent explicitly,
            // because the property is flagged ValueGenerated.OnAdd.
            var Fecha_creacion = runtimeEntityType.AddProperty(
                "Fecha_creacion",
                typeof(global::System.DateTime),
                propertyInfo: typeof(global::ZaldeVel.DataModels.CRM_Oportunidades_Ofertas).GetProperty("Fecha_creacion", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.CRM_Oportunidades_Ofertas).GetField("<Fecha_creacion>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                valueGenerated: global::Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.OnAdd,
                sentinel: new global::System.DateTime(1, 1, 1, 0, 0, 0, 0, global::System.DateTimeKind.Unspecified),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField);
            // Maps to SQL Server datetime, which has lower precision than .NET DateTime, so
            // fractional seconds may be rounded when stored.
            Fecha_creacion.AddAnnotation("Relational:ColumnType", "datetime");
            Fecha_creacion.AddAnnotation("Relational:DefaultConstraintName", "DF_CRM_Oportunidades_Ofertas_Fecha_creacion");
            // The default getdate() and its named constraint fill the column on insert when the
            // sentinel rule above leaves it unset.
            Fecha_creacion.AddAnnotation("Relational:DefaultValueSql", "(getdate())");
            Fecha_creacion.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Non-nullable long that holds the required link to the parent record (see
            // CreateForeignKey1). With no value generation, 0 is just an ordinary unset value that
            // the caller must replace with a real parent key.
            var Fk_oportunidad = runtimeEntityType.AddProperty(
                "Fk_oportunidad",
                typeof(long),
                propertyInfo: typeof(global::ZaldeVel.DataModels.CRM_Oportunidades_Ofertas).GetProperty("Fk_oportunidad", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.CRM_Oportunidades_Ofertas).GetField("<Fk_oportunidad>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                sentinel: 0L,
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField);
            Fk_oportunidad.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Declared as int? with nullable: true, so an offer can exist without a user. This is
            // what makes the relationship in CreateForeignKey2 optional.
            var Fk_usuario = runtimeEntityType.AddProperty(
                "Fk_usuario",
                typeof(int?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.CRM_Oportunidades_Ofertas).GetProperty("Fk_usuario", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.CRM_Oportunidades_Ofertas).GetField("<Fk_usuario>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true,
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField);
            Fk_usuario.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Numero has no value generation, so the application must assign it. Together with
            // Serie it forms both the unique index and the composite foreign key in
            // CreateForeignKey3.
            var Numero = runtimeEntityType.AddProperty(
                "Numero",
                typeof(long),
                propertyInfo: typeof(global::ZaldeVel.DataModels.CRM_Oportunidades_Ofertas).GetProperty("Numero", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.CRM_Oportunidades_Ofertas).GetField("<Numero>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                sentinel: 0L,
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField);
            Numero.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // maxLength 4 caps Serie at four characters. Because nullable is not set, the property
            // is required, which the required composite foreign key in CreateForeignKey3 also
            // depends on.
            var Serie = runtimeEntityType.AddProperty(
                "Serie",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.CRM_Oportunidades_Ofertas).GetProperty("Serie", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.CRM_Oportunidades_Ofertas).GetField("<Serie>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                maxLength: 4,
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField);
            Serie.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Optional string limited to 50 characters. It has no default value or generation, so
            // it holds whatever the application assigns.
            var Usuario_creacion = runtimeEntityType.AddProperty(
                "Usuario_creacion",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.CRM_Oportunidades_Ofertas).GetProperty("Usuario_creacion", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.CRM_Oportunidades_Ofertas).GetField("<Usuario_creacion>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 50,
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField);
            Usuario_creacion.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // The primary key is the single Id column. CreateForeignKey1 looks up the principal's
            // key through the same FindKey-on-Id pattern.
            var key = runtimeEntityType.AddKey(
                new[] { Id });
            runtimeEntityType.SetPrimaryKey(key);

            // Unnamed index on Fk_usuario, counted by unnamedIndexCount above, supporting lookups
            // by the optional user link.
            var index = runtimeEntityType.AddIndex(
                new[] { Fk_usuario });

            // Named index on Fk_oportunidad supporting joins from an offer to its parent row.
            var index0 = runtimeEntityType.AddIndex(
                new[] { Fk_oportunidad },
                name: "IX_CRM_Oportunidades_Ofertas_Oportunidad");

            // Unique index on Serie plus Numero. It keeps the one-to-one relationship in
            // CreateForeignKey3 consistent at the database level: two offers with Serie "A" and
            // Numero 5 would violate it.
            var index1 = runtimeEntityType.AddIndex(
                new[] { Serie, Numero },
                name: "UQ_CRM_Oportunidades_Ofertas_Presupuesto",
                unique: true);

            return runtimeEntityType;
        }

        /// <summary>
        /// Builds the required many-to-one link from Fk_oportunidad to the principal's Id key.
        /// declaringEntityType must be the type returned by Create; principalEntityType must
        /// already have a key on a property named Id, otherwise FindKey yields nothing to attach
        /// to.
        /// </summary>
        public static global::Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey1(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
        {
            // Cascade plus required: deleting the parent row deletes its offers, and every offer
            // must reference an existing parent.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_oportunidad") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Id") }),
                principalEntityType,
                deleteBehavior: global::Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade,
                required: true);

            // Reference navigation on the offer side, typed as CRM_Oportunidades, that lets code
            // reach the parent from an offer.
            var Fk_oportunidadNavigation = declaringEntityType.AddNavigation("Fk_oportunidadNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(global::ZaldeVel.DataModels.CRM_Oportunidades),
                propertyInfo: typeof(global::ZaldeVel.DataModels.CRM_Oportunidades_Ofertas).GetProperty("Fk_oportunidadNavigation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.CRM_Oportunidades_Ofertas).GetField("<Fk_oportunidadNavigation>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly));

            // Collection navigation added to the principal type, so a CRM_Oportunidades instance
            // exposes all its offers through an ICollection backed by its own auto-property field.
            var CRM_Oportunidades_Ofertas = principalEntityType.AddNavigation("CRM_Oportunidades_Ofertas",
                runtimeForeignKey,
                onDependent: false,
                typeof(global::System.Collections.Generic.ICollection<global::ZaldeVel.DataModels.CRM_Oportunidades_Ofertas>),
                propertyInfo: typeof(global::ZaldeVel.DataModels.CRM_Oportunidades).GetProperty("CRM_Oportunidades_Ofertas", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.CRM_Oportunidades).GetField("<CRM_Oportunidades_Ofertas>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly));

            // Sets the constraint name used in the database for this relationship.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_CRM_Oportunidades_Ofertas_Oportunidad");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Builds the optional link from Fk_usuario to the principal's key on Codigo, so the
        /// principal must already declare a key on that property. Because required is not passed
        /// and Fk_usuario is nullable, an offer may have no user.
        /// </summary>
        public static global::Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey2(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
        {
            // ClientSetNull: when a user is deleted, EF sets Fk_usuario to null only on offers it
            // is tracking. Offers not loaded in the context are not changed by EF, so the database
            // constraint decides what happens to them.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_usuario") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: global::Microsoft.EntityFrameworkCore.DeleteBehavior.ClientSetNull);

            // Reference navigation from the offer to its Users row. It stays null when Fk_usuario
            // is null.
            var Fk_usuarioNavigation = declaringEntityType.AddNavigation("Fk_usuarioNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(global::ZaldeVel.DataModels.Users),
                propertyInfo: typeof(global::ZaldeVel.DataModels.CRM_Oportunidades_Ofertas).GetProperty("Fk_usuarioNavigation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.CRM_Oportunidades_Ofertas).GetField("<Fk_usuarioNavigation>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly));

            // Collection navigation on Users listing every offer whose Fk_usuario matches that
            // user's Codigo.
            var CRM_Oportunidades_Ofertas = principalEntityType.AddNavigation("CRM_Oportunidades_Ofertas",
                runtimeForeignKey,
                onDependent: false,
                typeof(global::System.Collections.Generic.ICollection<global::ZaldeVel.DataModels.CRM_Oportunidades_Ofertas>),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Users).GetProperty("CRM_Oportunidades_Ofertas", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Users).GetField("<CRM_Oportunidades_Ofertas>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly));

            // Database name of the user foreign-key constraint.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_CRM_Oportunidades_Ofertas_Usuario");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Builds a required one-to-one link from the offer's composite Serie plus Numero to a
        /// matching key on the principal. The principal must already have a key on those two
        /// properties, in the same order.
        /// </summary>
        public static global::Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey3(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
        {
            // unique: true makes this a one-to-one relationship, matching the unique index from
            // Create. Cascade means deleting the principal record also deletes its offer.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Serie"), declaringEntityType.FindProperty("Numero") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Serie"), principalEntityType.FindProperty("Numero") }),
                principalEntityType,
                deleteBehavior: global::Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade,
                unique: true,
                required: true);

            // Reference navigation from the offer to the principal record sharing its Serie and
            // Numero.
            var Pres_venta = declaringEntityType.AddNavigation("Pres_venta",
                runtimeForeignKey,
                onDependent: true,
                typeof(global::ZaldeVel.DataModels.Pres_venta),
                propertyInfo: typeof(global::ZaldeVel.DataModels.CRM_Oportunidades_Ofertas).GetProperty("Pres_venta", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.CRM_Oportunidades_Ofertas).GetField("<Pres_venta>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly));

            // Because the relationship is unique, the principal's navigation is a single
            // CRM_Oportunidades_Ofertas reference rather than a collection, unlike the two
            // relationships above.
            var CRM_Oportunidades_Ofertas = principalEntityType.AddNavigation("CRM_Oportunidades_Ofertas",
                runtimeForeignKey,
                onDependent: false,
                typeof(global::ZaldeVel.DataModels.CRM_Oportunidades_Ofertas),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Pres_venta).GetProperty("CRM_Oportunidades_Ofertas", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Pres_venta).GetField("<CRM_Oportunidades_Ofertas>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly));

            // Database name of the composite-key constraint.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_CRM_Oportunidades_Ofertas_Presupuesto");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Adds the relational mapping to the entity type returned by Create. It does not depend on
        /// the foreign-key methods, so it can run before or after them.
        /// </summary>
        public static void CreateAnnotations(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType runtimeEntityType)
        {
            // Null function name, SQL query, view name and view schema mean the entity maps only
            // to a table, not to a function, raw query or view.
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            // A null schema leaves the table in the connection's default schema.
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            // Table name used in generated SQL. It must match the existing table for queries and
            // saves to work.
            runtimeEntityType.AddAnnotation("Relational:TableName", "CRM_Oportunidades_Ofertas");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
