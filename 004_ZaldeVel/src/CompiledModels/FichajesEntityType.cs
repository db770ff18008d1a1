/*
 * Builds the Entity Framework Core runtime metadata for the Fichajes entity, so the model can be
 * used without being built from conventions at startup. Create registers all 36 properties, the
 * primary key on id and five indexes on one entity type. Each CreateForeignKeyN then links one Fk_
 * column to the key of another entity type and adds a navigation on both ends. CreateForeignKeyN
 * needs the principal type to be built with its key already in place. CreateAnnotations maps the
 * entity to the Fichajes table.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using ZaldeVel.DataModels;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;

namespace ZaldeVel.CompiledModels
{
    [EntityFrameworkInternal]
    public class FichajesEntityType
    {
        /// <summary>
        /// Matches public instance properties declared on the class itself, not inherited ones, so
        /// a property with the same name on a base class is not picked up.
        /// </summary>
        private const BindingFlags PublicMember = BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly;
        /// <summary>
        /// Matches the non-public backing field that each auto-property gets, so values can be read
        /// and written without going through the property accessors.
        /// </summary>
        private const BindingFlags BackingField = BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly;

        /// <summary>
        /// Registers the entity type and its columns on the given model and returns it. The foreign
        /// keys are added later by the CreateForeignKeyN methods, which look up these properties by
        /// name.
        /// </summary>
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType? baseEntityType = null)
        {
            // The counts match what is added below: 36 properties, the five navigations added in
            // CreateForeignKey1 to CreateForeignKey5, five foreign keys, four unnamed indexes plus
            // one named index, and the single primary key.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Fichajes",
                typeof(Fichajes),
                baseEntityType,
                propertyCount: 36,
                navigationCount: 5,
                foreignKeyCount: 5,
                unnamedIndexCount: 4,
                namedIndexCount: 1,
                keyCount: 1);

            // The key is a non-nullable Guid. Guid.Empty is the sentinel, so an entity whose id is
            // still Guid.Empty counts as having no key value set. Throw makes any change to the
            // key after the row has been saved raise an error.
            var id = runtimeEntityType.AddProperty(
                "id",
                typeof(Guid),
                propertyInfo: typeof(Fichajes).GetProperty("id", PublicMember),
                fieldInfo: typeof(Fichajes).GetField("<id>k__BackingField", BackingField),
                afterSaveBehavior: PropertySaveBehavior.Throw,
                sentinel: Guid.Empty);
            // None means SQL Server does not generate this column's value, so every id must be
            // supplied before the entity is saved. The same annotation is repeated on each
            // property below.
            id.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Each AddNullable call maps a nullable column whose name matches the Fichajes
            // property, so renaming a property here without renaming it on the class leaves the
            // lookup empty.
            var cerrado = AddNullable(runtimeEntityType, "Cerrado", typeof(bool?));
            cerrado.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var fecha_creacion = AddNullable(runtimeEntityType, "Fecha_creacion", typeof(DateTime?));
            // Forces the SQL Server datetime type rather than a wider date type. The same type is
            // set on every Fecha_ column below.
            fecha_creacion.AddAnnotation("Relational:ColumnType", "datetime");
            fecha_creacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var fecha_entrada = AddNullable(runtimeEntityType, "Fecha_entrada", typeof(DateTime?));
            fecha_entrada.AddAnnotation("Relational:ColumnType", "datetime");
            fecha_entrada.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var fecha_entrada_ofi = AddNullable(runtimeEntityType, "Fecha_entrada_ofi", typeof(DateTime?));
            fecha_entrada_ofi.AddAnnotation("Relational:ColumnType", "datetime");
            fecha_entrada_ofi.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var fecha_modificacion = AddNullable(runtimeEntityType, "Fecha_modificacion", typeof(DateTime?));
            fecha_modificacion.AddAnnotation("Relational:ColumnType", "datetime");
            fecha_modificacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var fecha_salida = AddNullable(runtimeEntityType, "Fecha_salida", typeof(DateTime?));
            fecha_salida.AddAnnotation("Relational:ColumnType", "datetime");
            fecha_salida.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var fecha_salida_ofi = AddNullable(runtimeEntityType, "Fecha_salida_ofi", typeof(DateTime?));
            fecha_salida_ofi.AddAnnotation("Relational:ColumnType", "datetime");
            fecha_salida_ofi.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var fk_centro = AddNullable(runtimeEntityType, "Fk_centro", typeof(int?));
            fk_centro.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The length limits given here (5, 10, 10, 15) match string codes in other tables,
            // since these columns are the dependent ends of the foreign keys added below.
            var fk_concepto = AddNullable(runtimeEntityType, "Fk_concepto", typeof(string), maxLength: 5);
            fk_concepto.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var fk_operario = AddNullable(runtimeEntityType, "Fk_operario", typeof(string), maxLength: 10);
            fk_operario.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var fk_perfil_calculo = AddNullable(runtimeEntityType, "Fk_perfil_calculo", typeof(string), maxLength: 10);
            fk_perfil_calculo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var fk_persona = AddNullable(runtimeEntityType, "Fk_persona", typeof(string), maxLength: 15);
            fk_persona.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var gps_estado_e = AddNullable(runtimeEntityType, "Gps_estado_e", typeof(byte?));
            gps_estado_e.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var gps_estado_s = AddNullable(runtimeEntityType, "Gps_estado_s", typeof(byte?));
            gps_estado_s.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Unlike the other flags, Incidencia is a non-nullable bool with false as its
            // sentinel, so an unset value and false cannot be told apart.
            var incidencia = runtimeEntityType.AddProperty(
                "Incidencia",
                typeof(bool),
                propertyInfo: typeof(Fichajes).GetProperty("Incidencia", PublicMember),
                fieldInfo: typeof(Fichajes).GetField("<Incidencia>k__BackingField", BackingField),
                sentinel: false);
            // Only the name of the database default constraint is recorded; no default value is
            // set for this property in this model.
            incidencia.AddAnnotation("Relational:DefaultConstraintName", "DF_Fichaje_Incidencia");
            incidencia.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var incidencia_historica = AddNullable(runtimeEntityType, "Incidencia_historica", typeof(bool?));
            incidencia_historica.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var latitud_e = AddNullable(runtimeEntityType, "Latitud_e", typeof(decimal?));
            // decimal(9, 6) keeps six digits after the point and three before it, so a value such
            // as 43.263012 fits and the range is ±999.999999. That covers latitude (±90) and
            // longitude (±180). The same type is used for the three coordinate columns below.
            latitud_e.AddAnnotation("Relational:ColumnType", "decimal(9, 6)");
            latitud_e.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var latitud_s = AddNullable(runtimeEntityType, "Latitud_s", typeof(decimal?));
            latitud_s.AddAnnotation("Relational:ColumnType", "decimal(9, 6)");
            latitud_s.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var longitud_e = AddNullable(runtimeEntityType, "Longitud_e", typeof(decimal?));
            longitud_e.AddAnnotation("Relational:ColumnType", "decimal(9, 6)");
            longitud_e.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var longitud_s = AddNullable(runtimeEntityType, "Longitud_s", typeof(decimal?));
            longitud_s.AddAnnotation("Relational:ColumnType", "decimal(9, 6)");
            longitud_s.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var maquina_e = AddNullable(runtimeEntityType, "Maquina_e", typeof(string), maxLength: 20);
            maquina_e.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var maquina_s = AddNullable(runtimeEntityType, "Maquina_s", typeof(string), maxLength: 20);
            maquina_s.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var metodo_fichaje = AddNullable(runtimeEntityType, "Metodo_fichaje", typeof(int?));
            metodo_fichaje.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var metodo_fichaje_s = AddNullable(runtimeEntityType, "Metodo_fichaje_s", typeof(int?));
            metodo_fichaje_s.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var observaciones = AddNullable(runtimeEntityType, "Observaciones", typeof(string), maxLength: 500);
            observaciones.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var origen = AddNullable(runtimeEntityType, "Origen", typeof(byte?));
            origen.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var origen_huella = AddNullable(runtimeEntityType, "Origen_huella", typeof(bool?));
            origen_huella.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var origen_s = AddNullable(runtimeEntityType, "Origen_s", typeof(byte?));
            origen_s.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var precision_e = AddNullable(runtimeEntityType, "Precision_e", typeof(int?));
            precision_e.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var precision_s = AddNullable(runtimeEntityType, "Precision_s", typeof(int?));
            precision_s.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var salida_obligada = AddNullable(runtimeEntityType, "Salida_obligada", typeof(bool?));
            salida_obligada.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // OnAdd, together with the default value false below, lets the database fill this
            // column on insert. When the property is still null, its sentinel, the column is left
            // out of the INSERT and the table default applies.
            var supervisado = AddNullable(runtimeEntityType, "Supervisado", typeof(bool?), valueGenerated: ValueGenerated.OnAdd);
            supervisado.AddAnnotation("Relational:DefaultConstraintName", "DF_Fichajes_supervisado");
            supervisado.AddAnnotation("Relational:DefaultValue", false);
            supervisado.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var tipo_incidencia = AddNullable(runtimeEntityType, "Tipo_incidencia", typeof(byte?));
            tipo_incidencia.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var usuario_creacion = AddNullable(runtimeEntityType, "Usuario_creacion", typeof(string), maxLength: 50);
            usuario_creacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var usuario_modificacion = AddNullable(runtimeEntityType, "Usuario_modificacion", typeof(string), maxLength: 50);
            usuario_modificacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The primary key is id alone. Foreign keys from other types that point at Fichajes
            // would target this key.
            var key = runtimeEntityType.AddKey(new[] { id });
            runtimeEntityType.SetPrimaryKey(key);

            // Four indexes cover Fk_centro, Fk_concepto, Fk_perfil_calculo and Fk_persona.
            // Fk_operario has no index of its own, but it is the leading column of the named
            // composite index below.
            runtimeEntityType.AddIndex(new[] { fk_centro });
            runtimeEntityType.AddIndex(new[] { fk_concepto });
            runtimeEntityType.AddIndex(new[] { fk_perfil_calculo });
            runtimeEntityType.AddIndex(new[] { fk_persona });
            // The composite index is ordered operario, centro, then entry time. A query filtering
            // on operario and centro can therefore seek and then read rows in Fecha_entrada order.
            runtimeEntityType.AddIndex(
                new[] { fk_operario, fk_centro, fecha_entrada },
                name: "IX_Fichajes_Operario_Centro_Fecha");

            return runtimeEntityType;
        }

        /// <summary>
        /// Shared helper for every nullable column. It resolves the public property and its backing
        /// field by name. maxLength applies only to strings and stays null for the other types.
        /// valueGenerated defaults to Never unless the caller sets it, as Supervisado does.
        /// </summary>
        private static RuntimeProperty AddNullable(
            RuntimeEntityType runtimeEntityType,
            string name,
            Type clrType,
            int? maxLength = null,
            ValueGenerated valueGenerated = ValueGenerated.Never)
        {
            return runtimeEntityType.AddProperty(
                name,
                clrType,
                propertyInfo: typeof(Fichajes).GetProperty(name, PublicMember),
                fieldInfo: typeof(Fichajes).GetField("<" + name + ">k__BackingField", BackingField),
                nullable: true,
                valueGenerated: valueGenerated,
                maxLength: maxLength);
        }

        /// <summary>
        /// Links Fk_centro to the key on Codigo of the principal type, which is Centros given the
        /// navigation types used below. The principal must already have a key on Codigo. The !
        /// operators do not check for null.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey1(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(
                new[] { declaringEntityType.FindProperty("Fk_centro")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!,
                principalEntityType);

            // Dependent-side reference from a Fichajes row to its centre. It needs a public
            // auto-property named Fk_centroNavigation declared on Fichajes.
            declaringEntityType.AddNavigation("Fk_centroNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Centros),
                propertyInfo: typeof(Fichajes).GetProperty("Fk_centroNavigation", PublicMember),
                fieldInfo: typeof(Fichajes).GetField("<Fk_centroNavigation>k__BackingField", BackingField));

            // Principal-side collection with the same foreign key. Loading a centre's Fichajes
            // collection is driven by Fk_centro values.
            principalEntityType.AddNavigation("Fichajes",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Fichajes>),
                propertyInfo: typeof(Centros).GetProperty("Fichajes", PublicMember),
                fieldInfo: typeof(Centros).GetField("<Fichajes>k__BackingField", BackingField));

            // Fixes the constraint name used in the database instead of a name derived by
            // convention.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Fichajes_Centros");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Same pattern as CreateForeignKey1, for Fk_concepto against the Codigo key of
        /// Conceptos_control_presencia. The column length of 5 set in Create has to fit that key.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey2(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(
                new[] { declaringEntityType.FindProperty("Fk_concepto")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!,
                principalEntityType);

            declaringEntityType.AddNavigation("Fk_conceptoNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Conceptos_control_presencia),
                propertyInfo: typeof(Fichajes).GetProperty("Fk_conceptoNavigation", PublicMember),
                fieldInfo: typeof(Fichajes).GetField("<Fk_conceptoNavigation>k__BackingField", BackingField));

            principalEntityType.AddNavigation("Fichajes",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Fichajes>),
                propertyInfo: typeof(Conceptos_control_presencia).GetProperty("Fichajes", PublicMember),
                fieldInfo: typeof(Conceptos_control_presencia).GetField("<Fichajes>k__BackingField", BackingField));

            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Fichajes_Conceptos_control_presencia");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Same pattern, for Fk_operario against the Codigo key of Operarios. A null Fk_operario
        /// leaves the row without an operario, since the column is nullable.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey3(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(
                new[] { declaringEntityType.FindProperty("Fk_operario")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!,
                principalEntityType);

            declaringEntityType.AddNavigation("Fk_operarioNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Operarios),
                propertyInfo: typeof(Fichajes).GetProperty("Fk_operarioNavigation", PublicMember),
                fieldInfo: typeof(Fichajes).GetField("<Fk_operarioNavigation>k__BackingField", BackingField));

            principalEntityType.AddNavigation("Fichajes",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Fichajes>),
                propertyInfo: typeof(Operarios).GetProperty("Fichajes", PublicMember),
                fieldInfo: typeof(Operarios).GetField("<Fichajes>k__BackingField", BackingField));

            // The constraint name is given exactly as it stands in the database; changing the
            // string would no longer match the existing constraint.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Fichajes_Opearios");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Unlike the other four keys, this one targets a property named Id rather than Codigo on
        /// Perfiles_jornadas. The principal must already have a key on that property.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey4(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(
                new[] { declaringEntityType.FindProperty("Fk_perfil_calculo")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Id")! })!,
                principalEntityType);

            declaringEntityType.AddNavigation("Fk_perfil_calculoNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Perfiles_jornadas),
                propertyInfo: typeof(Fichajes).GetProperty("Fk_perfil_calculoNavigation", PublicMember),
                fieldInfo: typeof(Fichajes).GetField("<Fk_perfil_calculoNavigation>k__BackingField", BackingField));

            principalEntityType.AddNavigation("Fichajes",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Fichajes>),
                propertyInfo: typeof(Perfiles_jornadas).GetProperty("Fichajes", PublicMember),
                fieldInfo: typeof(Perfiles_jornadas).GetField("<Fichajes>k__BackingField", BackingField));

            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Fichajes_Perfiles_jornadas");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Same pattern, for Fk_persona against the Codigo key of Personas. The column is limited
        /// to 15 characters in Create.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey5(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(
                new[] { declaringEntityType.FindProperty("Fk_persona")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!,
                principalEntityType);

            declaringEntityType.AddNavigation("Fk_personaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Personas),
                propertyInfo: typeof(Fichajes).GetProperty("Fk_personaNavigation", PublicMember),
                fieldInfo: typeof(Fichajes).GetField("<Fk_personaNavigation>k__BackingField", BackingField));

            principalEntityType.AddNavigation("Fichajes",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Fichajes>),
                propertyInfo: typeof(Personas).GetProperty("Fichajes", PublicMember),
                fieldInfo: typeof(Personas).GetField("<Fichajes>k__BackingField", BackingField));

            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Fichajes_Personas");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Maps the entity only to a table. The null function, query and view entries leave it
        /// without those mappings.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            // A null schema means the connection's default schema is used for the Fichajes table.
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            runtimeEntityType.AddAnnotation("Relational:TableName", "Fichajes");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
