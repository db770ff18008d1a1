/*
 * Builds the Entity Framework Core runtime metadata for the Empresas entity on SQL Server: its 63
 * mapped columns, the Codigo primary key, six foreign-key indexes, six relationships and its table
 * mapping. Create registers the type in a RuntimeModel, adds each property with its getter,
 * backing field, length and nullability, then adds the key and indexes and returns the new type.
 * Each CreateForeignKeyN takes that returned type plus one principal type, finds the column and
 * the principal's key by name, and wires a reference on Empresas and an Empresas collection on the
 * principal. CreateAnnotations then maps the type to its table. Because the foreign-key methods
 * look members up by name, Create must run first, and each principal must already hold the key it
 * names.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;

#pragma warning disable 219, 612, 618
#nullable disable

namespace ZaldeVel.CompiledModels
{
    /// <summary>
    /// Marks the class as Entity Framework Core internal surface, so EF's analyzers flag any direct
    /// use of it from application code. All of its methods are static and keep no state of their
    /// own: everything they build is stored in the RuntimeModel and RuntimeEntityType objects
    /// passed in.
    /// </summary>
    [EntityFrameworkInternal]
    public class EmpresasEntityType
    {
        /// <summary>
        /// Returns the new RuntimeEntityType, which the CreateForeignKeyN methods receive as
        /// declaringEntityType and CreateAnnotations receives as its argument. baseEntityType
        /// defaults to null, which registers Empresas as a root type with no base. The locals
        /// holding each RuntimeProperty let the key and index calls at the end use the same objects
        /// instead of looking them up again by name.
        /// </summary>
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            // The counts size the type's member collections up front. propertyCount equals the 63
            // AddProperty calls below, keyCount the single Codigo key, foreignKeyCount the six
            // CreateForeignKeyN methods and unnamedIndexCount the six AddIndex calls. Adding or
            // removing any of these means changing the matching number. The name string is the CLR
            // type's full name, as for any entity type that is not shared.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Empresas",
                typeof(ZaldeVel.DataModels.Empresas),
                baseEntityType,
                propertyCount: 63,
                navigationCount: 47,
                skipNavigationCount: 0,
                keyCount: 1,
                foreignKeyCount: 6,
                unnamedIndexCount: 6);

            // Codigo becomes the primary key further down. afterSaveBehavior Throw makes EF reject
            // any change to it once the entity has been saved. With no valueGenerated argument
            // nothing produces it, so a new Empresas must carry its own Codigo. Two new entities
            // both left at the sentinel 0 would collide in the change tracker as duplicate keys.
            var codigo = runtimeEntityType.AddProperty(
                "Codigo",
                typeof(int),
                propertyInfo: typeof(ZaldeVel.DataModels.Empresas).GetProperty("Codigo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Empresas).GetField("<Codigo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                afterSaveBehavior: PropertySaveBehavior.Throw,
                sentinel: 0);
            // With Strategy None, SQL Server does not treat this single int key as an IDENTITY
            // column, which EF's convention would otherwise do. The database therefore never
            // assigns Codigo either, and every insert sends the value held by the entity.
            codigo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Activo is marked ValueGenerated.OnAdd with sentinel true, and that pair decides what
            // an insert sends. When the value equals the sentinel, EF leaves the column out and
            // the database default fills it; any other value is written as is. For example, Activo
            // = true is omitted and the default supplies true, while Activo = false is sent as
            // false. Either way the row ends with the value the entity held.
            var activo = runtimeEntityType.AddProperty(
                "Activo",
                typeof(bool),
                propertyInfo: typeof(ZaldeVel.DataModels.Empresas).GetProperty("Activo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Empresas).GetField("<Activo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                valueGenerated: ValueGenerated.OnAdd,
                sentinel: true);
            // Gives the column's default constraint a fixed name, rather than leaving the database
            // to choose one.
            activo.AddAnnotation("Relational:DefaultConstraintName", "DF_Empresas_Activo");
            // A database default of true for Activo. This default is what fills the column when an
            // insert omits it because the value matched the sentinel. If this default and the
            // sentinel are changed apart from each other, values matching the sentinel are no
            // longer saved as the entity held them.
            activo.AddAnnotation("Relational:DefaultValue", true);
            // Activo is also kept out of SQL Server identity generation, so its OnAdd behaviour
            // rests on the column default alone.
            activo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Each property passes its public instance getter, found with DeclaredOnly so it must
            // be declared on Empresas itself and not inherited. It also passes the auto-property's
            // backing field, which EF reads and writes directly by default. If the property is
            // given a hand-written body, the field lookup returns null and EF falls back to going
            // through the property.
            var aragones_codigo_remitente = runtimeEntityType.AddProperty(
                "Aragones_codigo_remitente",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.Empresas).GetProperty("Aragones_codigo_remitente", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Empresas).GetField("<Aragones_codigo_remitente>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 20);
            // maxLength 20 with nullable true maps to an optional string of at most 20 characters,
            // which is nvarchar(20) NULL on SQL Server. A longer value is rejected by the database
            // when it is saved.
            aragones_codigo_remitente.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var aragones_num_empresa = runtimeEntityType.AddProperty(
                "Aragones_num_empresa",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.Empresas).GetProperty("Aragones_num_empresa", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Empresas).GetField("<Aragones_num_empresa>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 20);
            aragones_num_empresa.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Like most properties here, this one only sets a length and allows null. Its value is
            // stored exactly as the entity holds it: nothing in the model generates it, defaults
            // it, indexes it or relates it to another type.
            var cCPAE = runtimeEntityType.AddProperty(
                "CCPAE",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.Empresas).GetProperty("CCPAE", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Empresas).GetField("<CCPAE>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 20);
            // This strategy annotation is repeated on every property, including strings and byte
            // arrays where SQL Server identity could never apply. On such columns it only records
            // that no identity or sequence is used.
            cCPAE.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var cIF_SII = runtimeEntityType.AddProperty(
                "CIF_SII",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.Empresas).GetProperty("CIF_SII", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Empresas).GetField("<CIF_SII>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 20);
            cIF_SII.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var cif = runtimeEntityType.AddProperty(
                "Cif",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.Empresas).GetProperty("Cif", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Empresas).GetField("<Cif>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 20);
            cif.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // This is the only property capped at 15 characters. A maxLength change has to be
            // matched by the database column, or the save fails on values that pass the new limit.
            var codigo_autorizacion_eco = runtimeEntityType.AddProperty(
                "Codigo_autorizacion_eco",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.Empresas).GetProperty("Codigo_autorizacion_eco", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Empresas).GetField("<Codigo_autorizacion_eco>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 15);
            codigo_autorizacion_eco.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Codigo_comarca is the foreign-key column that CreateForeignKey1 points at the
            // principal's Codigo key. It is a string of at most 4 characters, so only principal
            // keys within that length can be referenced. Null means the row has no linked
            // principal, which this optional relationship allows.
            var codigo_comarca = runtimeEntityType.AddProperty(
                "Codigo_comarca",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.Empresas).GetProperty("Codigo_comarca", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Empresas).GetField("<Codigo_comarca>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 4);
            codigo_comarca.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // This nullable Guid is the foreign key that CreateForeignKey2 matches against the
            // principal's Id key. It is the only foreign key here that is not a string or a short.
            var codigo_municipio = runtimeEntityType.AddProperty(
                "Codigo_municipio",
                typeof(Guid?),
                propertyInfo: typeof(ZaldeVel.DataModels.Empresas).GetProperty("Codigo_municipio", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Empresas).GetField("<Codigo_municipio>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            codigo_municipio.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // This short? column is matched against the principal's Id_isonum key in
            // CreateForeignKey3. Because the type is nullable, an unset reference is stored as
            // NULL rather than 0.
            var codigo_pais = runtimeEntityType.AddProperty(
                "Codigo_pais",
                typeof(short?),
                propertyInfo: typeof(ZaldeVel.DataModels.Empresas).GetProperty("Codigo_pais", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Empresas).GetField("<Codigo_pais>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            codigo_pais.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A postal code is kept as a string of up to 10 characters, not a number, so any
            // leading zeros survive.
            var codigo_postal = runtimeEntityType.AddProperty(
                "Codigo_postal",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.Empresas).GetProperty("Codigo_postal", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Empresas).GetField("<Codigo_postal>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 10);
            codigo_postal.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The foreign-key column for CreateForeignKey4 has the same 4-character shape as
            // Codigo_comarca and likewise targets a principal key named Codigo.
            var codigo_provincia = runtimeEntityType.AddProperty(
                "Codigo_provincia",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.Empresas).GetProperty("Codigo_provincia", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Empresas).GetField("<Codigo_provincia>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 4);
            codigo_provincia.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Being a nullable short, the absence of a value is stored as NULL rather than 0.
            var codigo_sage = runtimeEntityType.AddProperty(
                "Codigo_sage",
                typeof(short?),
                propertyInfo: typeof(ZaldeVel.DataModels.Empresas).GetProperty("Codigo_sage", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Empresas).GetField("<Codigo_sage>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            codigo_sage.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var codigo_sociedad_SAP = runtimeEntityType.AddProperty(
                "Codigo_sociedad_SAP",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.Empresas).GetProperty("Codigo_sociedad_SAP", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Empresas).GetField("<Codigo_sociedad_SAP>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 10);
            codigo_sociedad_SAP.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // This free-text column of up to 100 characters sits beside the Codigo_comarca foreign
            // key. Nothing in this model ties the two together, so keeping them consistent is left
            // to the code that writes them.
            var comarca = runtimeEntityType.AddProperty(
                "Comarca",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.Empresas).GetProperty("Comarca", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Empresas).GetField("<Comarca>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 100);
            comarca.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Capped at 12 characters, the same limit as the Fk_cuenta_banco_empresa foreign key
            // below.
            var cuenta_contable_liquidaciones_generica = runtimeEntityType.AddProperty(
                "Cuenta_contable_liquidaciones_generica",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.Empresas).GetProperty("Cuenta_contable_liquidaciones_generica", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Empresas).GetField("<Cuenta_contable_liquidaciones_generica>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 12);
            cuenta_contable_liquidaciones_generica.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // At 1000 characters this is the longest bounded string on the entity.
            var datos_registro = runtimeEntityType.AddProperty(
                "Datos_registro",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.Empresas).GetProperty("Datos_registro", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Empresas).GetField("<Datos_registro>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 1000);
            datos_registro.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Descripcion is the only string property without nullable: true, so the model treats
            // it as required. A null Descripcion is rejected by the NOT NULL column at save time,
            // and the value is capped at 100 characters.
            var descripcion = runtimeEntityType.AddProperty(
                "Descripcion",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.Empresas).GetProperty("Descripcion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Empresas).GetField("<Descripcion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                maxLength: 100);
            descripcion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Capped at 50 characters, unlike the 100 allowed for Municipio, Provincia and Pais.
            var direccion = runtimeEntityType.AddProperty(
                "Direccion",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.Empresas).GetProperty("Direccion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Empresas).GetField("<Direccion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 50);
            direccion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // This nullable bool has no default and no generated value, so an unset value is
            // stored as NULL. Code that reads it has to treat null separately from false.
            var efact_entorno_pruebas = runtimeEntityType.AddProperty(
                "Efact_entorno_pruebas",
                typeof(bool?),
                propertyInfo: typeof(ZaldeVel.DataModels.Empresas).GetProperty("Efact_entorno_pruebas", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Empresas).GetField("<Efact_entorno_pruebas>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            efact_entorno_pruebas.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Email1 and Email2 have the same shape: optional, at most 100 characters.
            var email1 = runtimeEntityType.AddProperty(
                "Email1",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.Empresas).GetProperty("Email1", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Empresas).GetField("<Email1>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 100);
            email1.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var email2 = runtimeEntityType.AddProperty(
                "Email2",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.Empresas).GetProperty("Email2", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Empresas).GetField("<Email2>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 100);
            email2.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // At 6 characters this is one of the shortest string columns, after Codigo_comarca and
            // Codigo_provincia (4), Via_publica (5) and alralia_codigo_empresa (2).
            var emcs_autoridad_fiscal = runtimeEntityType.AddProperty(
                "Emcs_autoridad_fiscal",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.Empresas).GetProperty("Emcs_autoridad_fiscal", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Empresas).GetField("<Emcs_autoridad_fiscal>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 6);
            emcs_autoridad_fiscal.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var fDA = runtimeEntityType.AddProperty(
                "FDA",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.Empresas).GetProperty("FDA", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Empresas).GetField("<FDA>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 30);
            fDA.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // At 255 characters this is longer than the two plain email columns, which allow 100.
            var face_email_notificaciones = runtimeEntityType.AddProperty(
                "Face_email_notificaciones",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.Empresas).GetProperty("Face_email_notificaciones", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Empresas).GetField("<Face_email_notificaciones>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 255);
            face_email_notificaciones.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // This is a second nullable bool of the same shape as Efact_entorno_pruebas: no
            // default, so NULL, false and true are three distinct stored states.
            var face_entorno_pruebas = runtimeEntityType.AddProperty(
                "Face_entorno_pruebas",
                typeof(bool?),
                propertyInfo: typeof(ZaldeVel.DataModels.Empresas).GetProperty("Face_entorno_pruebas", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Empresas).GetField("<Face_entorno_pruebas>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            face_entorno_pruebas.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var face_nombre_certificado = runtimeEntityType.AddProperty(
                "Face_nombre_certificado",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.Empresas).GetProperty("Face_nombre_certificado", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Empresas).GetField("<Face_nombre_certificado>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 100);
            face_nombre_certificado.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // At 500 characters this is the second-longest bounded string, after Datos_registro.
            var face_ruta_ficheros = runtimeEntityType.AddProperty(
                "Face_ruta_ficheros",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.Empresas).GetProperty("Face_ruta_ficheros", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Empresas).GetField("<Face_ruta_ficheros>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 500);
            face_ruta_ficheros.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var fax = runtimeEntityType.AddProperty(
                "Fax",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.Empresas).GetProperty("Fax", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Empresas).GetField("<Fax>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 20);
            fax.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // This is the string foreign key of up to 12 characters that CreateForeignKey5 joins
            // to the principal's Codigo key. It is indexed below like the other five foreign-key
            // columns.
            var fk_cuenta_banco_empresa = runtimeEntityType.AddProperty(
                "Fk_cuenta_banco_empresa",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.Empresas).GetProperty("Fk_cuenta_banco_empresa", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Empresas).GetField("<Fk_cuenta_banco_empresa>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 12);
            fk_cuenta_banco_empresa.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Binary data in a nullable byte[] with no maxLength, so the size is bounded only by
            // the store type set below.
            var logo = runtimeEntityType.AddProperty(
                "Logo",
                typeof(byte[]),
                propertyInfo: typeof(ZaldeVel.DataModels.Empresas).GetProperty("Logo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Empresas).GetField("<Logo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // Pins the store type to SQL Server's image type instead of the varbinary(max) that
            // byte[] maps to by convention. All four logo properties carry this annotation, so a
            // new binary column meant to match them needs it too.
            logo.AddAnnotation("Relational:ColumnType", "image");
            logo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // This is the same mapping as Logo: an optional byte[] stored as image.
            var logo_etiqueta_palet = runtimeEntityType.AddProperty(
                "Logo_etiqueta_palet",
                typeof(byte[]),
                propertyInfo: typeof(ZaldeVel.DataModels.Empresas).GetProperty("Logo_etiqueta_palet", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Empresas).GetField("<Logo_etiqueta_palet>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            logo_etiqueta_palet.AddAnnotation("Relational:ColumnType", "image");
            logo_etiqueta_palet.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var logo_largo = runtimeEntityType.AddProperty(
                "Logo_largo",
                typeof(byte[]),
                propertyInfo: typeof(ZaldeVel.DataModels.Empresas).GetProperty("Logo_largo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Empresas).GetField("<Logo_largo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            logo_largo.AddAnnotation("Relational:ColumnType", "image");
            logo_largo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var logo_pie_largo = runtimeEntityType.AddProperty(
                "Logo_pie_largo",
                typeof(byte[]),
                propertyInfo: typeof(ZaldeVel.DataModels.Empresas).GetProperty("Logo_pie_largo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Empresas).GetField("<Logo_pie_largo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            logo_pie_largo.AddAnnotation("Relational:ColumnType", "image");
            logo_pie_largo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Phone-style columns here (Movil, Fax, Telefono_1, Telefono_2) are all strings of up
            // to 20 characters, so formatting characters are kept as typed.
            var movil = runtimeEntityType.AddProperty(
                "Movil",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.Empresas).GetProperty("Movil", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Empresas).GetField("<Movil>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 20);
            movil.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var municipio = runtimeEntityType.AddProperty(
                "Municipio",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.Empresas).GetProperty("Municipio", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Empresas).GetField("<Municipio>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 100);
            municipio.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // This is a nullable bool flag with no database default, so rows that never set it
            // hold NULL rather than false.
            var no_calcular_otros_impuestos_pv = runtimeEntityType.AddProperty(
                "No_calcular_otros_impuestos_pv",
                typeof(bool?),
                propertyInfo: typeof(ZaldeVel.DataModels.Empresas).GetProperty("No_calcular_otros_impuestos_pv", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Empresas).GetField("<No_calcular_otros_impuestos_pv>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            no_calcular_otros_impuestos_pv.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var num_serie_cert_aeat = runtimeEntityType.AddProperty(
                "Num_serie_cert_aeat",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.Empresas).GetProperty("Num_serie_cert_aeat", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Empresas).GetField("<Num_serie_cert_aeat>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 100);
            num_serie_cert_aeat.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Numero is a string of up to 10 characters, not a number, so values with letters or
            // leading zeros keep their exact form.
            var numero = runtimeEntityType.AddProperty(
                "Numero",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.Empresas).GetProperty("Numero", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Empresas).GetField("<Numero>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 10);
            numero.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Because this is a nullable int, an absent value is NULL rather than 0. It takes part
            // in no key or index in this model.
            var odoo_id_empresa = runtimeEntityType.AddProperty(
                "Odoo_id_empresa",
                typeof(int?),
                propertyInfo: typeof(ZaldeVel.DataModels.Empresas).GetProperty("Odoo_id_empresa", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Empresas).GetField("<Odoo_id_empresa>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            odoo_id_empresa.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var pais = runtimeEntityType.AddProperty(
                "Pais",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.Empresas).GetProperty("Pais", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Empresas).GetField("<Pais>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 100);
            pais.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Piso and Puerta share the same 10-character optional shape.
            var piso = runtimeEntityType.AddProperty(
                "Piso",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.Empresas).GetProperty("Piso", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Empresas).GetField("<Piso>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 10);
            piso.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var provincia = runtimeEntityType.AddProperty(
                "Provincia",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.Empresas).GetProperty("Provincia", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Empresas).GetField("<Provincia>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 100);
            provincia.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var puerta = runtimeEntityType.AddProperty(
                "Puerta",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.Empresas).GetProperty("Puerta", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Empresas).GetField("<Puerta>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 10);
            puerta.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Capped at 30 characters, the same as FDA.
            var punto_operacional = runtimeEntityType.AddProperty(
                "Punto_operacional",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.Empresas).GetProperty("Punto_operacional", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Empresas).GetField("<Punto_operacional>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 30);
            punto_operacional.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var razon_social_SII = runtimeEntityType.AddProperty(
                "Razon_social_SII",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.Empresas).GetProperty("Razon_social_SII", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Empresas).GetField("<Razon_social_SII>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 100);
            razon_social_SII.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var redur_codigo_remitente = runtimeEntityType.AddProperty(
                "Redur_codigo_remitente",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.Empresas).GetProperty("Redur_codigo_remitente", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Empresas).GetField("<Redur_codigo_remitente>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 12);
            redur_codigo_remitente.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var registro_oficial_materia_vegetal = runtimeEntityType.AddProperty(
                "Registro_oficial_materia_vegetal",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.Empresas).GetProperty("Registro_oficial_materia_vegetal", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Empresas).GetField("<Registro_oficial_materia_vegetal>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 20);
            registro_oficial_materia_vegetal.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var registro_productores_producto = runtimeEntityType.AddProperty(
                "Registro_productores_producto",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.Empresas).GetProperty("Registro_productores_producto", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Empresas).GetField("<Registro_productores_producto>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 50);
            registro_productores_producto.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // This is the only column capped at 35 characters.
            var sepa_id_acreedor = runtimeEntityType.AddProperty(
                "Sepa_id_acreedor",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.Empresas).GetProperty("Sepa_id_acreedor", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Empresas).GetField("<Sepa_id_acreedor>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 35);
            sepa_id_acreedor.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The four ftp_* columns that follow are plain optional values with no relationship or
            // index. The host, password and user are strings of up to 100 characters. The port is
            // int?, so an unset port is NULL rather than 0.
            var seres_ftp_host = runtimeEntityType.AddProperty(
                "Seres_ftp_host",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.Empresas).GetProperty("Seres_ftp_host", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Empresas).GetField("<Seres_ftp_host>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 100);
            seres_ftp_host.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var seres_ftp_password = runtimeEntityType.AddProperty(
                "Seres_ftp_password",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.Empresas).GetProperty("Seres_ftp_password", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Empresas).GetField("<Seres_ftp_password>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 100);
            seres_ftp_password.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable int; nothing in the model restricts its range beyond that of int.
            var seres_ftp_port = runtimeEntityType.AddProperty(
                "Seres_ftp_port",
                typeof(int?),
                propertyInfo: typeof(ZaldeVel.DataModels.Empresas).GetProperty("Seres_ftp_port", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Empresas).GetField("<Seres_ftp_port>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            seres_ftp_port.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var seres_ftp_usuario = runtimeEntityType.AddProperty(
                "Seres_ftp_usuario",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.Empresas).GetProperty("Seres_ftp_usuario", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Empresas).GetField("<Seres_ftp_usuario>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 100);
            seres_ftp_usuario.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // This is a non-nullable byte with sentinel 0 but no valueGenerated, so EF writes the
            // CLR value on every insert, 0 included. Unlike Activo, it has no DefaultValue
            // annotation. The default constraint named below therefore matters only to inserts
            // that leave the column out, which EF does not do for this property.
            var sistema_recuperacion_cebe_ceco_SAP = runtimeEntityType.AddProperty(
                "Sistema_recuperacion_cebe_ceco_SAP",
                typeof(byte),
                propertyInfo: typeof(ZaldeVel.DataModels.Empresas).GetProperty("Sistema_recuperacion_cebe_ceco_SAP", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Empresas).GetField("<Sistema_recuperacion_cebe_ceco_SAP>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: (byte)0);
            // Gives the default constraint on this column a fixed name, as is done for Activo.
            sistema_recuperacion_cebe_ceco_SAP.AddAnnotation("Relational:DefaultConstraintName", "DF_Empresas_Sistema_recuperacion_cebe_ceco_SAP");
            sistema_recuperacion_cebe_ceco_SAP.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var telefono_1 = runtimeEntityType.AddProperty(
                "Telefono_1",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.Empresas).GetProperty("Telefono_1", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Empresas).GetField("<Telefono_1>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 20);
            telefono_1.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var telefono_2 = runtimeEntityType.AddProperty(
                "Telefono_2",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.Empresas).GetProperty("Telefono_2", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Empresas).GetField("<Telefono_2>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 20);
            telefono_2.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // This is a nullable Guid like Codigo_municipio, but here it takes part in no foreign
            // key or index.
            var verifactu_empresa_id = runtimeEntityType.AddProperty(
                "Verifactu_empresa_id",
                typeof(Guid?),
                propertyInfo: typeof(ZaldeVel.DataModels.Empresas).GetProperty("Verifactu_empresa_id", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Empresas).GetField("<Verifactu_empresa_id>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            verifactu_empresa_id.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var verifactu_nombre_certificado1 = runtimeEntityType.AddProperty(
                "Verifactu_nombre_certificado1",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.Empresas).GetProperty("Verifactu_nombre_certificado1", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Empresas).GetField("<Verifactu_nombre_certificado1>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 100);
            verifactu_nombre_certificado1.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Together with Verifactu_nombre_certificado1, this is an optional string of up to 100
            // characters. The model places no rule on how the two relate.
            var verifactu_nombre_certificado_predeterminado = runtimeEntityType.AddProperty(
                "Verifactu_nombre_certificado_predeterminado",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.Empresas).GetProperty("Verifactu_nombre_certificado_predeterminado", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Empresas).GetField("<Verifactu_nombre_certificado_predeterminado>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 100);
            verifactu_nombre_certificado_predeterminado.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // This is the foreign-key column that CreateForeignKey6 joins to the principal's
            // Codigo key. It is a string of at most 5 characters.
            var via_publica = runtimeEntityType.AddProperty(
                "Via_publica",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.Empresas).GetProperty("Via_publica", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Empresas).GetField("<Via_publica>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 5);
            via_publica.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // This is the one property whose name starts in lower case. The name string, the
            // GetProperty lookup and the backing-field name must all keep that exact casing,
            // because these reflection lookups are case-sensitive. Values are capped at 2
            // characters.
            var alralia_codigo_empresa = runtimeEntityType.AddProperty(
                "alralia_codigo_empresa",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.Empresas).GetProperty("alralia_codigo_empresa", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Empresas).GetField("<alralia_codigo_empresa>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 2);
            alralia_codigo_empresa.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // AddKey builds a single-column key from the codigo property object created above, and
            // SetPrimaryKey makes it the entity's identity. The change tracker uses this key to
            // tell rows apart.
            var key = runtimeEntityType.AddKey(
                new[] { codigo });
            runtimeEntityType.SetPrimaryKey(key);

            // One non-unique index per foreign-key column, in the same order as CreateForeignKeyN
            // 1 to 6: Codigo_comarca, Codigo_municipio, Codigo_pais, Codigo_provincia,
            // Fk_cuenta_banco_empresa and Via_publica. Because they are not unique, many Empresas
            // rows can share the same referenced value, which is what these many-to-one
            // relationships need. Having no explicit names, they take the convention's names.
            var index = runtimeEntityType.AddIndex(
                new[] { codigo_comarca });

            var index0 = runtimeEntityType.AddIndex(
                new[] { codigo_municipio });

            var index1 = runtimeEntityType.AddIndex(
                new[] { codigo_pais });

            var index2 = runtimeEntityType.AddIndex(
                new[] { codigo_provincia });

            var index3 = runtimeEntityType.AddIndex(
                new[] { fk_cuenta_banco_empresa });

            var index4 = runtimeEntityType.AddIndex(
                new[] { via_publica });

            // The returned type has its properties, key and indexes, but no relationships or table
            // mapping yet. Those are added by the CreateForeignKeyN methods and CreateAnnotations.
            return runtimeEntityType;
        }

        /// <summary>
        /// Links Codigo_comarca on declaringEntityType to the Codigo key of principalEntityType and
        /// adds both navigations. declaringEntityType must be the type Create returned, since
        /// FindProperty looks the column up by name. principalEntityType must already have a key on
        /// its Codigo property, or FindKey returns nothing to build on. Restrict means deleting a
        /// principal that still has dependent Empresas is refused, rather than cascading or
        /// clearing the column.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey1(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // Because Codigo_comarca is nullable, the relationship is optional and an Empresas can
            // be saved without a comarca. When the column is set, the database constraint requires
            // a matching principal Codigo.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Codigo_comarca") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.Restrict);

            // None of the six references is loaded unless a query includes it.
            var codigo_comarcaNavigation = declaringEntityType.AddNavigation("Codigo_comarcaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(ZaldeVel.DataModels.Comarcas),
                propertyInfo: typeof(ZaldeVel.DataModels.Empresas).GetProperty("Codigo_comarcaNavigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Empresas).GetField("<Codigo_comarcaNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                eagerLoaded: false);

            // The inverse collection on Comarcas.
            var empresas = principalEntityType.AddNavigation("Empresas",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<ZaldeVel.DataModels.Empresas>),
                propertyInfo: typeof(ZaldeVel.DataModels.Comarcas).GetProperty("Empresas", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Comarcas).GetField("<Empresas>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                eagerLoaded: false);

            // Fixes the constraint name instead of the one EF's convention would derive from the
            // table and column names.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Empresas_comarcas");

            return runtimeForeignKey;
        }

        /// <summary>
        /// Built the same way as CreateForeignKey1, but it joins the Guid? Codigo_municipio to the
        /// principal's Id key. The principal must have a key made of exactly that one Id property,
        /// or FindKey returns null.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey2(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Codigo_municipio") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Id") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.Restrict);

            // Reference to the municipality.
            var codigo_municipioNavigation = declaringEntityType.AddNavigation("Codigo_municipioNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(ZaldeVel.DataModels.Municipios),
                propertyInfo: typeof(ZaldeVel.DataModels.Empresas).GetProperty("Codigo_municipioNavigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Empresas).GetField("<Codigo_municipioNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                eagerLoaded: false);

            // Inverse collection on Municipios.
            var empresas = principalEntityType.AddNavigation("Empresas",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<ZaldeVel.DataModels.Empresas>),
                propertyInfo: typeof(ZaldeVel.DataModels.Municipios).GetProperty("Empresas", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Municipios).GetField("<Empresas>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                eagerLoaded: false);

            // Each relationship carries its own constraint name, and the six names are spelled
            // differently from one another.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Empresas_Municipios");

            return runtimeForeignKey;
        }

        /// <summary>
        /// Pairs the short? Codigo_pais with the principal's Id_isonum key. This is the one
        /// relationship here whose principal key is named neither Codigo nor Id.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey3(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Codigo_pais") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Id_isonum") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.Restrict);

            // onDependent true places Codigo_paisNavigation on Empresas as a single reference.
            // Assigning it and saving lets EF set Codigo_pais from the referenced principal's key.
            var codigo_paisNavigation = declaringEntityType.AddNavigation("Codigo_paisNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(ZaldeVel.DataModels.Paises),
                propertyInfo: typeof(ZaldeVel.DataModels.Empresas).GetProperty("Codigo_paisNavigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Empresas).GetField("<Codigo_paisNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                eagerLoaded: false);

            // Inverse collection on Paises.
            var empresas = principalEntityType.AddNavigation("Empresas",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<ZaldeVel.DataModels.Empresas>),
                propertyInfo: typeof(ZaldeVel.DataModels.Paises).GetProperty("Empresas", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Paises).GetField("<Empresas>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                eagerLoaded: false);

            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Empresas_paises");

            return runtimeForeignKey;
        }

        /// <summary>
        /// This is the twin of CreateForeignKey1: the string Codigo_provincia joined to a principal
        /// key named Codigo, with Restrict on delete.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey4(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Codigo_provincia") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.Restrict);

            var codigo_provinciaNavigation = declaringEntityType.AddNavigation("Codigo_provinciaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(ZaldeVel.DataModels.Provincias),
                propertyInfo: typeof(ZaldeVel.DataModels.Empresas).GetProperty("Codigo_provinciaNavigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Empresas).GetField("<Codigo_provinciaNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                eagerLoaded: false);

            // Every principal exposes its dependents under the same property name, Empresas, typed
            // as ICollection. The property lookup includes NonPublic, so a non-public collection
            // is still found. The field lookup expects the auto-property backing field.
            var empresas = principalEntityType.AddNavigation("Empresas",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<ZaldeVel.DataModels.Empresas>),
                propertyInfo: typeof(ZaldeVel.DataModels.Provincias).GetProperty("Empresas", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Provincias).GetField("<Empresas>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                eagerLoaded: false);

            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Empresas_provincias");

            return runtimeForeignKey;
        }

        /// <summary>
        /// Joins the 12-character Fk_cuenta_banco_empresa column to the principal's Codigo key,
        /// with both navigations and Restrict on delete, like the other five.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey5(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_cuenta_banco_empresa") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.Restrict);

            // This reference is named after its foreign-key column with Navigation appended, the
            // pattern all six references on Empresas follow.
            var fk_cuenta_banco_empresaNavigation = declaringEntityType.AddNavigation("Fk_cuenta_banco_empresaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(ZaldeVel.DataModels.Cuentas_banco_empresa),
                propertyInfo: typeof(ZaldeVel.DataModels.Empresas).GetProperty("Fk_cuenta_banco_empresaNavigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Empresas).GetField("<Fk_cuenta_banco_empresaNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                eagerLoaded: false);

            var empresas = principalEntityType.AddNavigation("Empresas",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<ZaldeVel.DataModels.Empresas>),
                propertyInfo: typeof(ZaldeVel.DataModels.Cuentas_banco_empresa).GetProperty("Empresas", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Cuentas_banco_empresa).GetField("<Empresas>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                eagerLoaded: false);

            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_empresas_Cuentas_banco_empresa");

            return runtimeForeignKey;
        }

        /// <summary>
        /// Joins the 5-character Via_publica column to the principal's Codigo key. This is the last
        /// of the six relationships, and it mirrors the others in optionality and delete behaviour.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey6(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Via_publica") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.Restrict);

            var via_publicaNavigation = declaringEntityType.AddNavigation("Via_publicaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(ZaldeVel.DataModels.vias_publicas),
                propertyInfo: typeof(ZaldeVel.DataModels.Empresas).GetProperty("Via_publicaNavigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Empresas).GetField("<Via_publicaNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                eagerLoaded: false);

            // On this principal too, the inverse collection is named Empresas. Only the
            // principal's type differs from the other five relationships.
            var empresas = principalEntityType.AddNavigation("Empresas",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<ZaldeVel.DataModels.Empresas>),
                propertyInfo: typeof(ZaldeVel.DataModels.vias_publicas).GetProperty("Empresas", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.vias_publicas).GetField("<Empresas>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                eagerLoaded: false);

            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Empresas_vias_publicas");

            return runtimeForeignKey;
        }

        /// <summary>
        /// Adds only type-level relational annotations to the type Create returned, so it can run
        /// once the properties and keys exist. The null function, SQL query and view entries mean
        /// the type is read neither from a function, a raw query nor a view. The null schema leaves
        /// the table in the connection's default schema.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            runtimeEntityType.AddAnnotation("Relational:FunctionName", (string)null);
            runtimeEntityType.AddAnnotation("Relational:Schema", (string)null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", (string)null);
            // Every query and save for Empresas targets this table name, so renaming the table
            // means changing this string.
            runtimeEntityType.AddAnnotation("Relational:TableName", "Empresas");
            runtimeEntityType.AddAnnotation("Relational:ViewName", (string)null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", (string)null);
        }
    }
}
