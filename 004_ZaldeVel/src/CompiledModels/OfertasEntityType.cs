/*
 * Describes the Ofertas entity to Entity Framework Core's runtime model so it can be mapped to a
 * SQL Server table. Create registers the type with its 19 scalar properties, its primary key and
 * four indexes, and returns the entity type that the other methods need. Each of the four
 * CreateForeignKey methods links one Ofertas column to a principal entity's key and wires a
 * navigation on both sides. CreateAnnotations then maps the type to the Ofertas table. Create must
 * run before the foreign-key methods, because they look properties up by name on the type it
 * built, and each principal entity type must already hold its Codigo or Serie key.
 */
using ZaldeVel.DataModels;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.ChangeTracking;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Microsoft.EntityFrameworkCore.ValueGeneration;
using System;
using System.Collections.Generic;
using System.Reflection;

#pragma warning disable 219, 612, 618
#nullable disable

namespace ZaldeVel.CompiledModels
{
    /// <summary>
    /// The attribute marks the class as part of Entity Framework's internal surface, so calling it
    /// from ordinary application code is flagged as internal API use.
    /// </summary>
    [EntityFrameworkInternal]
    public class OfertasEntityType
    {
        /// <summary>
        /// Passing no baseEntityType registers Ofertas as a root type with no inheritance parent;
        /// the caller keeps the returned type to hand to the CreateForeignKey methods and
        /// CreateAnnotations.
        /// </summary>
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            // The counts declare how many members this method and the foreign-key methods add: 19
            // properties, 4 navigations, 4 foreign keys, 3 unnamed indexes, 1 named index and 1
            // key. They match the code below and must be changed together with it when a member is
            // added or removed.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Ofertas",
                typeof(Ofertas),
                baseEntityType,
                sharedClrType: false,
                indexerPropertyInfo: null,
                propertyCount: 19,
                navigationCount: 4,
                skipNavigationCount: 0,
                foreignKeyCount: 4,
                unnamedIndexCount: 3,
                namedIndexCount: 1,
                keyCount: 1)
            ;

            // Id is the Guid primary key. No valueGenerated argument is passed, so the key is not
            // marked as generated and callers must set it before insert. The sentinel Guid.Empty
            // is the value treated as "no key yet", so a new Ofertas left with an all-zero Id
            // counts as unset. Throw makes SaveChanges fail if Id is changed after the row is
            // saved.
            var id = runtimeEntityType.AddProperty(
                "Id",
                typeof(Guid),
                propertyInfo: typeof(Ofertas).GetProperty("Id", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(Ofertas).GetField("<Id>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance),
                afterSaveBehavior: PropertySaveBehavior.Throw,
                sentinel: new Guid("00000000-0000-0000-0000-000000000000"));
            // Strategy None on this and every other property means no SQL Server IDENTITY column
            // is used anywhere in this table.
            id.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The nullable decimal maps to decimal(15, 2): 15 digits in total and 2 after the
            // point, so values run from -9,999,999,999,999.99 to 9,999,999,999,999.99.
            var cantidad_consumo_anual_minimo = runtimeEntityType.AddProperty(
                "Cantidad_consumo_anual_minimo",
                typeof(decimal?),
                propertyInfo: typeof(Ofertas).GetProperty("Cantidad_consumo_anual_minimo", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(Ofertas).GetField("<Cantidad_consumo_anual_minimo>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance),
                nullable: true);
            cantidad_consumo_anual_minimo.AddAnnotation("Relational:ColumnType", "decimal(15, 2)");
            cantidad_consumo_anual_minimo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Same decimal(15, 2) mapping and null handling as the annual minimum above.
            var cantidad_por_entrega_minima = runtimeEntityType.AddProperty(
                "Cantidad_por_entrega_minima",
                typeof(decimal?),
                propertyInfo: typeof(Ofertas).GetProperty("Cantidad_por_entrega_minima", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(Ofertas).GetField("<Cantidad_por_entrega_minima>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance),
                nullable: true);
            cantidad_por_entrega_minima.AddAnnotation("Relational:ColumnType", "decimal(15, 2)");
            cantidad_por_entrega_minima.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Estado is a nullable byte, so the only values it can hold are null and 0 through
            // 255.
            var estado = runtimeEntityType.AddProperty(
                "Estado",
                typeof(byte?),
                propertyInfo: typeof(Ofertas).GetProperty("Estado", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(Ofertas).GetField("<Estado>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance),
                nullable: true);
            estado.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Each of the six DateTime? columns maps to SQL Server datetime rather than datetime2.
            // That type starts far later than DateTime.MinValue, so an unset default(DateTime)
            // cannot be stored, and times are rounded to steps of about 3 milliseconds.
            var fecha_aprobacion = runtimeEntityType.AddProperty(
                "Fecha_aprobacion",
                typeof(DateTime?),
                propertyInfo: typeof(Ofertas).GetProperty("Fecha_aprobacion", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(Ofertas).GetField("<Fecha_aprobacion>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance),
                nullable: true);
            fecha_aprobacion.AddAnnotation("Relational:ColumnType", "datetime");
            fecha_aprobacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var fecha_creacion = runtimeEntityType.AddProperty(
                "Fecha_creacion",
                typeof(DateTime?),
                propertyInfo: typeof(Ofertas).GetProperty("Fecha_creacion", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(Ofertas).GetField("<Fecha_creacion>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance),
                nullable: true);
            fecha_creacion.AddAnnotation("Relational:ColumnType", "datetime");
            fecha_creacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var fecha_fin_validez = runtimeEntityType.AddProperty(
                "Fecha_fin_validez",
                typeof(DateTime?),
                propertyInfo: typeof(Ofertas).GetProperty("Fecha_fin_validez", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(Ofertas).GetField("<Fecha_fin_validez>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance),
                nullable: true);
            fecha_fin_validez.AddAnnotation("Relational:ColumnType", "datetime");
            fecha_fin_validez.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var fecha_inicio_validez = runtimeEntityType.AddProperty(
                "Fecha_inicio_validez",
                typeof(DateTime?),
                propertyInfo: typeof(Ofertas).GetProperty("Fecha_inicio_validez", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(Ofertas).GetField("<Fecha_inicio_validez>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance),
                nullable: true);
            fecha_inicio_validez.AddAnnotation("Relational:ColumnType", "datetime");
            fecha_inicio_validez.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var fecha_modificacion = runtimeEntityType.AddProperty(
                "Fecha_modificacion",
                typeof(DateTime?),
                propertyInfo: typeof(Ofertas).GetProperty("Fecha_modificacion", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(Ofertas).GetField("<Fecha_modificacion>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance),
                nullable: true);
            fecha_modificacion.AddAnnotation("Relational:ColumnType", "datetime");
            fecha_modificacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var fecha_propuesta = runtimeEntityType.AddProperty(
                "Fecha_propuesta",
                typeof(DateTime?),
                propertyInfo: typeof(Ofertas).GetProperty("Fecha_propuesta", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(Ofertas).GetField("<Fecha_propuesta>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance),
                nullable: true);
            fecha_propuesta.AddAnnotation("Relational:ColumnType", "datetime");
            fecha_propuesta.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fk_articulo is the optional foreign key used in CreateForeignKey1. Its string type
            // and 22-character limit have to fit the principal's Codigo key for the relationship
            // to hold.
            var fk_articulo = runtimeEntityType.AddProperty(
                "Fk_articulo",
                typeof(string),
                propertyInfo: typeof(Ofertas).GetProperty("Fk_articulo", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(Ofertas).GetField("<Fk_articulo>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance),
                nullable: true,
                maxLength: 22);
            fk_articulo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Optional foreign key to Personas used in CreateForeignKey2, capped at 15 characters.
            var fk_cliente = runtimeEntityType.AddProperty(
                "Fk_cliente",
                typeof(string),
                propertyInfo: typeof(Ofertas).GetProperty("Fk_cliente", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(Ofertas).GetField("<Fk_cliente>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance),
                nullable: true,
                maxLength: 15);
            fk_cliente.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Optional int foreign key to Empresas used in CreateForeignKey3; null means no
            // company is linked.
            var fk_empresa = runtimeEntityType.AddProperty(
                "Fk_empresa",
                typeof(int?),
                propertyInfo: typeof(Ofertas).GetProperty("Fk_empresa", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(Ofertas).GetField("<Fk_empresa>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance),
                nullable: true);
            fk_empresa.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Importe_final uses the same decimal(15, 2) precision as the quantity columns.
            var importe_final = runtimeEntityType.AddProperty(
                "Importe_final",
                typeof(decimal?),
                propertyInfo: typeof(Ofertas).GetProperty("Importe_final", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(Ofertas).GetField("<Importe_final>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance),
                nullable: true);
            importe_final.AddAnnotation("Relational:ColumnType", "decimal(15, 2)");
            importe_final.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Notas is optional free text, capped at 1000 characters.
            var notas = runtimeEntityType.AddProperty(
                "Notas",
                typeof(string),
                propertyInfo: typeof(Ofertas).GetProperty("Notas", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(Ofertas).GetField("<Notas>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance),
                nullable: true,
                maxLength: 1000);
            notas.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Numero is nullable, and a null value exempts the row from the unique (Serie, Numero)
            // index further down.
            var numero = runtimeEntityType.AddProperty(
                "Numero",
                typeof(long?),
                propertyInfo: typeof(Ofertas).GetProperty("Numero", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(Ofertas).GetField("<Numero>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance),
                nullable: true);
            numero.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // No nullable argument is given, so Serie is a required string of at most 4
            // characters. It is also the required foreign key in CreateForeignKey4, so every offer
            // must name an existing series.
            var serie = runtimeEntityType.AddProperty(
                "Serie",
                typeof(string),
                propertyInfo: typeof(Ofertas).GetProperty("Serie", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(Ofertas).GetField("<Serie>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance),
                maxLength: 4);
            serie.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Usuario_Creacion and Usuario_modificacion are optional strings capped at 20
            // characters.
            var usuario_Creacion = runtimeEntityType.AddProperty(
                "Usuario_Creacion",
                typeof(string),
                propertyInfo: typeof(Ofertas).GetProperty("Usuario_Creacion", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(Ofertas).GetField("<Usuario_Creacion>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance),
                nullable: true,
                maxLength: 20);
            usuario_Creacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var usuario_modificacion = runtimeEntityType.AddProperty(
                "Usuario_modificacion",
                typeof(string),
                propertyInfo: typeof(Ofertas).GetProperty("Usuario_modificacion", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(Ofertas).GetField("<Usuario_modificacion>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance),
                nullable: true,
                maxLength: 20);
            usuario_modificacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The single-column key on id becomes the primary key that change tracking uses to
            // tell one Ofertas from another.
            var key = runtimeEntityType.AddKey(
                new[] { id });
            runtimeEntityType.SetPrimaryKey(key);

            // This index and the next two sit on the three optional foreign-key columns. Passing
            // no name counts them under unnamedIndexCount.
            var index = runtimeEntityType.AddIndex(
                new[] { fk_articulo },
                name: null,
                unique: false);

            var index0 = runtimeEntityType.AddIndex(
                new[] { fk_cliente },
                name: null,
                unique: false);

            var index1 = runtimeEntityType.AddIndex(
                new[] { fk_empresa },
                name: null,
                unique: false);

            // The named unique index IX_Ofertas covers (Serie, Numero), so a number cannot repeat
            // within one series.
            var uQ_Ofertas = runtimeEntityType.AddIndex(
                new[] { serie, numero },
                name: "IX_Ofertas",
                unique: true);
            // The filter keeps rows with a null Numero out of the unique index. Two rows ("A", 5)
            // are rejected, but any number of ("A", null) rows are allowed.
            uQ_Ofertas.AddAnnotation("Relational:Filter", "[Numero] IS NOT NULL");

            return runtimeEntityType;
        }

        /// <summary>
        /// Links Fk_articulo to the Codigo key of the principal entity, which is Articulos. FindKey
        /// needs that key to be defined already on the principal. required false matches the
        /// nullable column. ClientSetNull makes EF set Fk_articulo to null on tracked offers when
        /// their article is deleted, without a cascade in the database.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey1(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_articulo") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                required: false);

            // The dependent-side navigation lets an Ofertas reach its Articulos; reflection binds
            // it to the auto-property's backing field.
            var fk_articuloNavigation = declaringEntityType.AddNavigation("Fk_articuloNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Articulos),
                propertyInfo: typeof(Ofertas).GetProperty("Fk_articuloNavigation", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(Ofertas).GetField("<Fk_articuloNavigation>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance));
            // The inverse collection on Articulos lists its offers. It shares the foreign key just
            // created, so fixup keeps both sides in step.
            var ofertas = principalEntityType.AddNavigation("Ofertas",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Ofertas>),
                propertyInfo: typeof(Articulos).GetProperty("Ofertas", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(Articulos).GetField("<Ofertas>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance));
            // Sets the database constraint name used for this relationship.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Ofertas_Articulos");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Same pattern as CreateForeignKey1, tying the optional Fk_cliente to the Codigo key of
        /// Personas, with Fk_clienteNavigation and Personas.Ofertas as the two navigations.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey2(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_cliente") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                required: false);

            var fk_clienteNavigation = declaringEntityType.AddNavigation("Fk_clienteNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Personas),
                propertyInfo: typeof(Ofertas).GetProperty("Fk_clienteNavigation", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(Ofertas).GetField("<Fk_clienteNavigation>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance));
            var ofertas = principalEntityType.AddNavigation("Ofertas",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Ofertas>),
                propertyInfo: typeof(Personas).GetProperty("Ofertas", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(Personas).GetField("<Ofertas>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance));
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Ofertas_Personas");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Ties the optional int Fk_empresa to the Codigo key of Empresas. That key must also be an
        /// int for the lookup and the constraint to line up.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey3(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_empresa") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                required: false);

            var fk_empresaNavigation = declaringEntityType.AddNavigation("Fk_empresaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Empresas),
                propertyInfo: typeof(Ofertas).GetProperty("Fk_empresaNavigation", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(Ofertas).GetField("<Fk_empresaNavigation>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance));
            var ofertas = principalEntityType.AddNavigation("Ofertas",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Ofertas>),
                propertyInfo: typeof(Empresas).GetProperty("Ofertas", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(Empresas).GetField("<Ofertas>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance));
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Ofertas_Empresas");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Ties the required Serie column to the Serie key of Series_otros_documentos. Unlike the
        /// other three, required is true, so a saved offer always points to an existing series row.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey4(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Serie") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Serie") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                required: true);

            // The dependent-side navigation lets an Ofertas reach its series row.
            var serieNavigation = declaringEntityType.AddNavigation("SerieNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Series_otros_documentos),
                propertyInfo: typeof(Ofertas).GetProperty("SerieNavigation", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(Ofertas).GetField("<SerieNavigation>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance));
            // The inverse collection on Series_otros_documentos groups the offers that use each
            // series.
            var ofertas = principalEntityType.AddNavigation("Ofertas",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Ofertas>),
                propertyInfo: typeof(Series_otros_documentos).GetProperty("Ofertas", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(Series_otros_documentos).GetField("<Ofertas>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance));
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Ofertas_Series_otros_documentos");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Maps the entity to the Ofertas table. A null schema leaves it in the model's default
        /// schema. Null function, SQL query and view settings mean it is read and written through
        /// the table itself.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            runtimeEntityType.AddAnnotation("Relational:TableName", "Ofertas");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
