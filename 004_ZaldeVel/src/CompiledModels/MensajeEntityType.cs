/*
 * Builds the Entity Framework Core runtime metadata for the Mensaje data class by filling a
 * RuntimeModel directly, not by running model-building configuration. Create registers the entity
 * type with its 25 scalar properties, a single-column primary key on Codigo and one index on
 * Fk_empresa. CreateForeignKey1 then links Fk_empresa to the Codigo key of the Empresas entity and
 * adds the navigations on both sides. It finds those members by name, so Create must already have
 * run for Mensaje and Empresas must already have its key. CreateAnnotations maps the type to the
 * Mensaje table. The methods share no state of their own; everything they build lives in the
 * RuntimeModel and RuntimeEntityType objects passed in.
 */
#pragma warning disable 219, 612, 618
#nullable disable

namespace ZaldeVel.CompiledModels
{
    /// <summary>
    /// The attribute marks the class as Entity Framework Core internal API, which the EF Core
    /// analyzer reports as a warning wherever application code references it.
    /// </summary>
    [global::Microsoft.EntityFrameworkCore.Infrastructure.EntityFrameworkInternal]
    public class MensajeEntityType
    {
        /// <summary>
        /// Returns the new entity type once its properties, key and index are in place. Because
        /// baseEntityType defaults to null, Mensaje is registered as a root type with no
        /// inheritance parent. The properties are added before the key and index because AddKey and
        /// AddIndex take the property objects that AddProperty returns.
        /// </summary>
        public static global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType Create(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeModel model, global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType baseEntityType = null)
        {
            // The type is registered under its full CLR name along with the expected member
            // counts. Exactly 25 AddProperty calls follow in this method. One key is made of
            // Codigo and one unnamed index of Fk_empresa. The foreign key and the navigations are
            // added later, in CreateForeignKey1.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Mensaje",
                typeof(global::ZaldeVel.DataModels.Mensaje),
                baseEntityType,
                propertyCount: 25,
                navigationCount: 2,
                foreignKeyCount: 1,
                unnamedIndexCount: 1,
                keyCount: 1);

            // Each property is bound both to the public instance property and to its
            // compiler-generated auto-property backing field. Both lookups use DeclaredOnly, so
            // only members declared on Mensaje itself match, not inherited ones. PreferField makes
            // EF read and write the backing field directly, which bypasses any property setter
            // logic during materialization. Codigo has no nullable argument, so it is required,
            // and it is limited to 4 characters. afterSaveBehavior Throw makes EF raise an error
            // if the key value is changed on an entity that has already been saved.
            var codigo = runtimeEntityType.AddProperty("Codigo", typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Mensaje).GetProperty("Codigo", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Mensaje).GetField("<Codigo>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                afterSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Throw,
                maxLength: 4);
            // ValueGenerationStrategy None stops the SQL Server provider from treating this column
            // as identity- or sequence-generated, so Codigo values come from the application.
            codigo.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Each local holds the RuntimeProperty that AddProperty returns, so its annotation can
            // be attached on the next statement. Of these locals, only codigo and fk_empresa are
            // used again, for the key and the index. Alb_compra is a bool? flag with nullable
            // true, so null stays distinct from false.
            var alb_compra = runtimeEntityType.AddProperty("Alb_compra", typeof(bool?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Mensaje).GetProperty("Alb_compra", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Mensaje).GetField("<Alb_compra>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true);
            // The same None strategy is attached to every one of the 25 properties in this method,
            // so none of this type's columns is marked as database-generated.
            alb_compra.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            var alb_venta = runtimeEntityType.AddProperty("Alb_venta", typeof(bool?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Mensaje).GetProperty("Alb_venta", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Mensaje).GetField("<Alb_venta>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true);
            alb_venta.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // The _fito and _iiee_vino variants are independent nullable bool columns. The
            // metadata links none of them to Alb_venta, so setting one has no effect on the
            // others.
            var alb_venta_fito = runtimeEntityType.AddProperty("Alb_venta_fito", typeof(bool?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Mensaje).GetProperty("Alb_venta_fito", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Mensaje).GetField("<Alb_venta_fito>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true);
            alb_venta_fito.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            var alb_venta_iiee_vino = runtimeEntityType.AddProperty("Alb_venta_iiee_vino", typeof(bool?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Mensaje).GetProperty("Alb_venta_iiee_vino", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Mensaje).GetField("<Alb_venta_iiee_vino>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true);
            alb_venta_iiee_vino.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Descripcion has no maxLength argument, unlike Descripcion_corta, so the model sets
            // no length limit for it, and nullable true lets it be absent.
            var descripcion = runtimeEntityType.AddProperty("Descripcion", typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Mensaje).GetProperty("Descripcion", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Mensaje).GetField("<Descripcion>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true);
            descripcion.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Descripcion_corta is limited to 100 characters in the metadata and may be null.
            // Changing this limit alters how EF describes the column and its parameters.
            var descripcion_corta = runtimeEntityType.AddProperty("Descripcion_corta", typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Mensaje).GetProperty("Descripcion_corta", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Mensaje).GetField("<Descripcion_corta>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 100);
            descripcion_corta.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // The Fac_ flags follow the same nullable-bool pattern as the Alb_ ones. No default is
            // configured for them, so a newly constructed entity holds null in each until set.
            var fac_compra = runtimeEntityType.AddProperty("Fac_compra", typeof(bool?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Mensaje).GetProperty("Fac_compra", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Mensaje).GetField("<Fac_compra>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true);
            fac_compra.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            var fac_venta = runtimeEntityType.AddProperty("Fac_venta", typeof(bool?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Mensaje).GetProperty("Fac_venta", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Mensaje).GetField("<Fac_venta>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true);
            fac_venta.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            var fac_venta_fito = runtimeEntityType.AddProperty("Fac_venta_fito", typeof(bool?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Mensaje).GetProperty("Fac_venta_fito", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Mensaje).GetField("<Fac_venta_fito>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true);
            fac_venta_fito.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            var fac_venta_iiee_vino = runtimeEntityType.AddProperty("Fac_venta_iiee_vino", typeof(bool?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Mensaje).GetProperty("Fac_venta_iiee_vino", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Mensaje).GetField("<Fac_venta_iiee_vino>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true);
            fac_venta_iiee_vino.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            var fact_simpl = runtimeEntityType.AddProperty("Fact_simpl", typeof(bool?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Mensaje).GetProperty("Fact_simpl", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Mensaje).GetField("<Fact_simpl>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true);
            fact_simpl.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Fk_empresa is an int?, so a Mensaje can exist without a related Empresas row. It is
            // the only property this file uses as a foreign key. CreateForeignKey1 finds it again
            // by the string "Fk_empresa", so renaming it here also requires changing that lookup.
            var fk_empresa = runtimeEntityType.AddProperty("Fk_empresa", typeof(int?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Mensaje).GetProperty("Fk_empresa", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Mensaje).GetField("<Fk_empresa>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true);
            // Even though Fk_empresa is an integer, the None strategy keeps SQL Server from
            // treating it as an identity column. Its value comes from the caller or from
            // relationship fix-up with the related Empresas.
            fk_empresa.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            var hoja_carga = runtimeEntityType.AddProperty("Hoja_carga", typeof(bool?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Mensaje).GetProperty("Hoja_carga", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Mensaje).GetField("<Hoja_carga>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true);
            hoja_carga.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            var lateral_documento = runtimeEntityType.AddProperty("Lateral_documento", typeof(bool?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Mensaje).GetProperty("Lateral_documento", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Mensaje).GetField("<Lateral_documento>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true);
            lateral_documento.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            var liquidacion = runtimeEntityType.AddProperty("Liquidacion", typeof(bool?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Mensaje).GetProperty("Liquidacion", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Mensaje).GetField("<Liquidacion>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true);
            liquidacion.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            var mensaje_impeditivo = runtimeEntityType.AddProperty("Mensaje_impeditivo", typeof(bool?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Mensaje).GetProperty("Mensaje_impeditivo", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Mensaje).GetField("<Mensaje_impeditivo>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true);
            mensaje_impeditivo.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            var op_cerrada = runtimeEntityType.AddProperty("Op_cerrada", typeof(bool?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Mensaje).GetProperty("Op_cerrada", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Mensaje).GetField("<Op_cerrada>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true);
            op_cerrada.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            var op_lanzada = runtimeEntityType.AddProperty("Op_lanzada", typeof(bool?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Mensaje).GetProperty("Op_lanzada", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Mensaje).GetField("<Op_lanzada>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true);
            op_lanzada.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            var ped_compra = runtimeEntityType.AddProperty("Ped_compra", typeof(bool?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Mensaje).GetProperty("Ped_compra", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Mensaje).GetField("<Ped_compra>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true);
            ped_compra.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            var ped_venta = runtimeEntityType.AddProperty("Ped_venta", typeof(bool?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Mensaje).GetProperty("Ped_venta", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Mensaje).GetField("<Ped_venta>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true);
            ped_venta.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            var pie_documento = runtimeEntityType.AddProperty("Pie_documento", typeof(bool?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Mensaje).GetProperty("Pie_documento", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Mensaje).GetField("<Pie_documento>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true);
            pie_documento.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Pres_venta is the only non-nullable bool in this type, so it has no nullable
            // argument and is required. sentinel false tells EF that false is the value meaning
            // "not set" when it decides whether a generated or default value should apply. No
            // default value annotation is attached here.
            var pres_venta = runtimeEntityType.AddProperty("Pres_venta", typeof(bool),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Mensaje).GetProperty("Pres_venta", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Mensaje).GetField("<Pres_venta>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                sentinel: false);
            pres_venta.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            var ps_calidad = runtimeEntityType.AddProperty("Ps_calidad", typeof(bool?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Mensaje).GetProperty("Ps_calidad", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Mensaje).GetField("<Ps_calidad>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true);
            ps_calidad.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            var traspaso_entre_centros = runtimeEntityType.AddProperty("Traspaso_entre_centros", typeof(bool?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Mensaje).GetProperty("Traspaso_entre_centros", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Mensaje).GetField("<Traspaso_entre_centros>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true);
            traspaso_entre_centros.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // The primary key is built from the codigo property object created above, so that
            // property must be added first. A composite key would pass more properties in this
            // array.
            var key = runtimeEntityType.AddKey(
                new[] { codigo });
            // AddKey only registers a key. SetPrimaryKey makes that key the one EF uses to
            // identify tracked Mensaje instances and the one FindPrimaryKey returns.
            runtimeEntityType.SetPrimaryKey(key);

            // AddIndex with no unique argument gives a non-unique index over Fk_empresa, so many
            // Mensaje rows may share the same value, including null.
            var index = runtimeEntityType.AddIndex(
                new[] { fk_empresa });

            // The returned type still lacks its foreign key and table mapping, which
            // CreateForeignKey1 and CreateAnnotations add afterwards.
            return runtimeEntityType;
        }

        /// <summary>
        /// Builds the relationship from Mensaje to Empresas. declaringEntityType is the Mensaje
        /// type, since Fk_empresa and Fk_empresaNavigation are looked up on it. principalEntityType
        /// is the Empresas type. The returned foreign key carries both navigations and the
        /// constraint name.
        /// </summary>
        public static global::Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey1(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
        {
            // The dependent side is found by the property name Fk_empresa, and the principal side
            // by the Empresas key made of its Codigo property, so both types must already contain
            // those members. With ClientSetNull, deleting an Empresas makes EF set Fk_empresa to
            // null only on Mensaje entities it is currently tracking; rows it has not loaded are
            // left to the database. required false matches the nullable int? column, so a Mensaje
            // with no Empresas is valid.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_empresa") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: global::Microsoft.EntityFrameworkCore.DeleteBehavior.ClientSetNull,
                required: false);

            // Fk_empresaNavigation is the reference on the dependent Mensaje, typed as Empresas.
            // onDependent true places it on the side that holds the foreign key. eagerLoaded false
            // means plain queries do not fill it; it gets a value through Include or through
            // fix-up with Empresas entities already tracked.
            var fk_empresaNavigation = declaringEntityType.AddNavigation("Fk_empresaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(global::ZaldeVel.DataModels.Empresas),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Mensaje).GetProperty("Fk_empresaNavigation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Mensaje).GetField("<Fk_empresaNavigation>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                eagerLoaded: false);

            // The inverse navigation sits on Empresas as an ICollection of Mensaje, so one
            // Empresas can be linked to many Mensaje rows. It is bound to the Empresas class's own
            // auto-property backing field with the same DeclaredOnly lookup.
            var mensaje = principalEntityType.AddNavigation("Mensaje",
                runtimeForeignKey,
                onDependent: false,
                typeof(global::System.Collections.Generic.ICollection<global::ZaldeVel.DataModels.Mensaje>),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Empresas).GetProperty("Mensaje", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Empresas).GetField("<Mensaje>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                eagerLoaded: false);

            // Gives the foreign key the constraint name FK_Mensaje_Empresas, which EF uses in
            // place of a name built by its naming conventions.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Mensaje_Empresas");

            return runtimeForeignKey;
        }

        /// <summary>
        /// Completes the type's relational mapping after Create. The null values state explicitly
        /// that no schema, view, function or raw SQL mapping applies.
        /// </summary>
        public static void CreateAnnotations(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType runtimeEntityType)
        {
            // A null function name means the entity is not read from a database function.
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            // A null schema leaves the table in the database user's default schema instead of a
            // named one.
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            // A null SQL query means the entity has no defining raw SQL and is queried from its
            // table.
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            // Reads and writes for Mensaje target the table named Mensaje.
            runtimeEntityType.AddAnnotation("Relational:TableName", "Mensaje");
            // A null view name keeps reads on the table rather than on a view; the following line
            // clears the view schema to match.
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
