/*
 * Brings a SQL Server schema forward one step per method. Each public method carries a
 * FechaActualizacion attribute and passes T-SQL text to db.ExecuteStoreCommand to add or drop
 * columns, tables and foreign keys, in a few cases deleting rows first. The db member is the only
 * state the methods share, and it comes from another part of this partial class. Several methods
 * depend on others here, because they drop or redefine columns and constraints an earlier method
 * created, and the last one constrains tables made by the one before it. Running most methods a
 * second time fails, since SQL Server rejects adding an existing column or constraint name and
 * dropping a missing one.
 */
using ZaldeVel.Services.Licencias;
using Microsoft.Data.SqlClient.DataClassification;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.Extensions.Options;
using Microsoft.VisualBasic;
using Renci.SshNet;
using RestSharp;
using RestSharp.Serializers;
using System.Diagnostics.Metrics;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Security.Principal;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace ZaldeVel.Services.Actualizaciones;

public partial class BBDD
{

    /// <summary>
    /// Adds the nullable Forma_pago_TPV column to Personas and then links it to
    /// Formas_de_pago.Codigo. These are two commands in this order because the constraint names a
    /// column that must already exist. Every existing person gets NULL in the new column, so the
    /// check SQL Server runs when it creates the foreign key passes. With NO ACTION, SQL Server
    /// refuses to delete a Formas_de_pago row, or change its Codigo, while any person still points
    /// at it.
    /// </summary>
    [FechaActualizacion("11/10/2017")]
    public void Actualizacion_2017_10_11()
    {
        db.ExecuteStoreCommand(@"ALTER TABLE dbo.Personas ADD
	                                 Forma_pago_TPV int NULL");
        db.ExecuteStoreCommand(@"ALTER TABLE dbo.Personas ADD CONSTRAINT
	                                FK_Personas_Formas_de_pago FOREIGN KEY
	                                (
	                                Forma_pago_TPV
	                                ) REFERENCES dbo.Formas_de_pago
	                                (
	                                Codigo
	                                ) ON UPDATE  NO ACTION 
	                                    ON DELETE  NO ACTION 
	                                ");
    }

    /// <summary>
    /// Makes Articulos refer to itself: Fk_art_agrup_autoconsumo holds the Codigo of another
    /// article row. Its nvarchar(15) matches the referenced key, and both statements share one
    /// command text separated by a semicolon. NO ACTION blocks deleting an article that other
    /// articles still name in this column, and it blocks changing that article's Codigo.
    /// </summary>
    [FechaActualizacion("14/10/2017")]
    public void Actualizacion_2017_10_14()
    {
        db.ExecuteStoreCommand(@"ALTER TABLE dbo.Articulos ADD
	                                    Fk_art_agrup_autoconsumo nvarchar(15) NULL;

                                    ALTER TABLE dbo.Articulos ADD CONSTRAINT
	                                    FK_Articulos_Art_agrup_autoconsumo FOREIGN KEY
	                                    (
	                                    Fk_art_agrup_autoconsumo
	                                    ) REFERENCES dbo.Articulos
	                                    (
	                                    Codigo
	                                    ) ON UPDATE  NO ACTION 
	                                     ON DELETE  NO ACTION ");
    }

    /// <summary>
    /// Existing bank rows get NULL in S_credito. After this the column accepts 0, 1 or NULL.
    /// </summary>
    [FechaActualizacion("15/10/2017")]
    public void Actualizacion_2017_10_15()
    {
        db.ExecuteStoreCommand(@"ALTER TABLE dbo.Entidades_bancarias ADD S_credito bit NULL");
    }


    /// <summary>
    /// Both columns use decimal(15, 2), which allows 13 digits before the point and 2 after, so the
    /// largest value is 9999999999999.99. A value such as 12.345 is stored rounded to two places,
    /// as 12.35. A later method in this file drops both columns again, so a database that runs both
    /// ends up without them.
    /// </summary>
    [FechaActualizacion("16/10/2017")]
    public void Actualizacion_2017_10_16()
    {
        db.ExecuteStoreCommand(@"ALTER TABLE dbo.Liquidaciones_lineas ADD
                                    Cantidad_autoconsumo decimal (15, 2) NULL,
	                                Cantidad_neta_final decimal (15, 2) NULL");
    }

    /// <summary>
    /// Changes only the length of Ruta_transporte to 50 characters. If any existing row holds a
    /// longer value, SQL Server stops with a truncation error and the column keeps its old
    /// definition.
    /// </summary>
    [FechaActualizacion("17/10/2017")]
    public void Actualizacion_2017_10_17()
    {
        db.ExecuteStoreCommand(@"ALTER TABLE dbo.Personas ALTER COLUMN Ruta_transporte nvarchar(50)");
    }

    /// <summary>
    /// Adds a smallint column and a foreign key from it to Ivas.Codigo in one command text, with
    /// the column added before the constraint that names it. A later method drops this constraint
    /// and then this column, and replaces them with a reference to Ivas_grupos_articulos.
    /// </summary>
    [FechaActualizacion("18/10/2017")]
    public void Actualizacion_2017_10_18()
    {
        db.ExecuteStoreCommand(@"ALTER TABLE dbo.Articulos ADD
                                    Fk_codigo_iva_autoconsumo smallint NULL;
                                    ALTER TABLE dbo.Articulos ADD CONSTRAINT
                                    FK_Articulos_Codigo_iva_autoconsumo FOREIGN KEY
                                    (
                                    Fk_codigo_iva_autoconsumo

                                    ) REFERENCES dbo.Ivas
                                    (
                                    Codigo
                                    ) ON UPDATE  NO ACTION
                                     ON DELETE  NO ACTION");
    }

    /// <summary>
    /// Removes the two columns that an earlier method added to Liquidaciones_lineas, using one
    /// command per column. If either column is already missing, its command fails, and the second
    /// command does not run if the first throws.
    /// </summary>
    [FechaActualizacion("19/10/2017")]
    public void Actualizacion_2017_10_19()
    {
        db.ExecuteStoreCommand(@"ALTER TABLE dbo.Liquidaciones_lineas DROP COLUMN Cantidad_autoconsumo");

        db.ExecuteStoreCommand(@"ALTER TABLE dbo.Liquidaciones_lineas DROP COLUMN Cantidad_neta_final");
    }

    /// <summary>
    /// The foreign key is dropped first because SQL Server refuses ALTER COLUMN on columns that
    /// take part in a constraint. The three albaran columns are then made nullable, and the key is
    /// re-created over the same (serie, numero, linea) triple. When the key is re-created, SQL
    /// Server checks every existing row that has all three values set against Alb_liq_lin. With
    /// nullable columns, a row that has any of the three set to NULL is no longer checked.
    /// </summary>
    [FechaActualizacion("20/10/2017")]
    public void Actualizacion_2017_10_20()
    {
        db.ExecuteStoreCommand(@"ALTER TABLE Liquidaciones_lineas DROP CONSTRAINT FK_Liquidaciones_lineas_Alb_liq_lin;
                                    ALTER TABLE Liquidaciones_lineas ALTER COLUMN Albaran_numero bigint NULL;
                                    ALTER TABLE Liquidaciones_lineas ALTER COLUMN Albaran_serie nvarchar(6) NULL;
                                    ALTER TABLE Liquidaciones_lineas ALTER COLUMN Albaran_linea smallint NULL;
                                    ALTER TABLE dbo.Liquidaciones_lineas ADD CONSTRAINT
	                                    FK_Liquidaciones_lineas_Alb_liq_lin FOREIGN KEY
	                                    (
	                                    Albaran_serie,
	                                    Albaran_numero,
	                                    Albaran_linea
	                                    ) REFERENCES dbo.Alb_liq_lin
	                                    (
	                                    Serie,
	                                    Numero,
	                                    Linea
	                                    ) ON UPDATE  NO ACTION 
	                                     ON DELETE  NO ACTION ");
    }

    /// <summary>
    /// Creates a header table keyed by Codigo and a lines table keyed by a uniqueidentifier, then
    /// links the two. The statements must run in this order: both tables and their primary keys
    /// must exist before a foreign key can reference them. Deleting a template deletes its lines,
    /// and changing a template's Codigo rewrites Fk_cabecera in its lines. Deleting a referenced
    /// Parametros_analisis row is refused, but changing its Codigo cascades. Pc_desde and Pc_hasta
    /// are decimal(5, 2), so they range up to 999.99.
    /// </summary>
    [FechaActualizacion("21/10/2017")]
    public void Actualizacion_2017_10_21()
    {
        db.ExecuteStoreCommand(@"CREATE TABLE dbo.Plantillas_homologacion
	                                (
	                                Codigo nvarchar(15) NOT NULL,
	                                Descripcion nvarchar(200) NULL
	                                )  ON [PRIMARY];
                                ALTER TABLE dbo.Plantillas_homologacion ADD CONSTRAINT
	                                PK_Plantillas_homologacion PRIMARY KEY CLUSTERED 
	                                (
	                                Codigo
	                                ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY];

                                CREATE TABLE dbo.Plantillas_hom_lineas
	                                (
	                                Id uniqueidentifier NOT NULL,
	                                Fk_cabecera nvarchar(15) NULL,
	                                Fk_parametro int NULL,
	                                Pc_desde decimal(5, 2) NULL,
	                                Pc_hasta decimal(5, 2) NULL,
	                                Num_puntos int NULL
	                                )  ON [PRIMARY];

                                ALTER TABLE dbo.Plantillas_hom_lineas ADD CONSTRAINT
	                                PK_Plantillas_hom_lineas PRIMARY KEY CLUSTERED 
	                                (
	                                Id
	                                ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY];

                                ALTER TABLE dbo.Plantillas_hom_lineas ADD CONSTRAINT
	                                FK_Plantillas_hom_lineas_Plantillas_homologacion FOREIGN KEY
	                                (
	                                Fk_cabecera
	                                ) REFERENCES dbo.Plantillas_homologacion
	                                (
	                                Codigo
	                                ) ON UPDATE  CASCADE 
	                                 ON DELETE  CASCADE ;
	
                                ALTER TABLE dbo.Plantillas_hom_lineas ADD CONSTRAINT
	                                FK_Plantillas_hom_lineas_Parametros_analisis FOREIGN KEY
	                                (
	                                Fk_parametro
	                                ) REFERENCES dbo.Parametros_analisis
	                                (
	                                Codigo
	                                ) ON UPDATE  CASCADE 
	                                 ON DELETE  NO ACTION 
	                                ");
    }

    /// <summary>
    /// Swaps the autoconsumo VAT link from Ivas to Ivas_grupos_articulos. The order is required.
    /// The old constraint goes first because SQL Server will not drop a column that a constraint
    /// still uses. The new column and its key come next, and the old column is dropped last. Values
    /// in the old column are not copied to the new one, so every article starts with NULL in
    /// Fk_grupo_iva_autoconsumo.
    /// </summary>
    [FechaActualizacion("22/10/2017")]
    public void Actualizacion_2017_10_22()
    {
        db.ExecuteStoreCommand(@"ALTER TABLE dbo.Articulos
	                                    DROP CONSTRAINT FK_Articulos_Codigo_iva_autoconsumo
                                    ;
                                    ALTER TABLE dbo.Articulos ADD
	                                    Fk_grupo_iva_autoconsumo smallint NULL
                                    ;
                                    ALTER TABLE dbo.Articulos ADD CONSTRAINT
	                                    FK_Articulos_Ivas_grupos_articulos_art_autoconsumo FOREIGN KEY
	                                    (
	                                    Fk_grupo_iva_autoconsumo
	                                    ) REFERENCES dbo.Ivas_grupos_articulos
	                                    (
	                                    Codigo
	                                    ) ON UPDATE  NO ACTION 
	                                     ON DELETE  NO ACTION 
	                                ;
                                    ALTER TABLE dbo.Articulos
	                                    DROP COLUMN Fk_codigo_iva_autoconsumo
	                                ");
    }

    /// <summary>
    /// Existing Mensaje rows get NULL in Liquidacion.
    /// </summary>
    [FechaActualizacion("23/10/2017")]
    public void Actualizacion_2017_10_23()
    {
        db.ExecuteStoreCommand(@"ALTER TABLE dbo.Mensaje ADD Liquidacion bit NULL");
    }

    /// <summary>
    /// Adds a nullable binary column of type image to the single Parametros table. Existing rows
    /// start with NULL.
    /// </summary>
    [FechaActualizacion("24/10/2017")]
    public void Actualizacion_2017_10_24()
    {
        db.ExecuteStoreCommand(@"ALTER TABLE dbo.Parametros ADD Firma image NULL");
    }

    /// <summary>
    /// Widens Ivas.Descripcion to 100 characters and adds a nullable date column to
    /// Cartera_vencimientos. The two commands are independent, and each one alone can fail.
    /// </summary>
    [FechaActualizacion("25/10/2017")]
    public void Actualizacion_2017_10_25()
    {
        db.ExecuteStoreCommand(@"ALTER TABLE Ivas ALTER COLUMN Descripcion nvarchar(100) NULL");
        db.ExecuteStoreCommand(@"ALTER TABLE Cartera_vencimientos ADD Fecha_scredit DateTime NULL");
    }

    /// <summary>
    /// Adds eight nullable nvarchar(150) columns in one statement. Each surname field for both the
    /// person and the representative appears twice, once plain and once with an _old suffix. If any
    /// of the eight names already exists, the whole ALTER is rejected and none of the columns is
    /// added.
    /// </summary>
    [FechaActualizacion("26/10/2017")]
    public void Actualizacion_2017_10_26()
    {
        db.ExecuteStoreCommand(@"ALTER TABLE dbo.Fincas_propuesta_modificacion ADD
	                                Apellido1_persona_old nvarchar(150) NULL,
	                                Apellido1_persona nvarchar(150) NULL,
	                                Apellido2_persona_old nvarchar(150) NULL,
	                                Apellido2_persona nvarchar(150) NULL,
                                    Apellido1_representante_old nvarchar(150) NULL,
	                                Apellido1_representante nvarchar(150) NULL,
	                                Apellido2_representante_old nvarchar(150) NULL,
	                                Apellido2_representante nvarchar(150) NULL
            ");
    }

    /// <summary>
    /// Documentacion is tinyint, which holds 0 to 255. Campaña_DUN contains a non-ASCII letter, so
    /// any code that names this column has to spell it with that character.
    /// </summary>
    [FechaActualizacion("27/10/2017")]
    public void Actualizacion_2017_10_27()
    {
        db.ExecuteStoreCommand(@"ALTER TABLE dbo.Fincas_propuesta_modificacion ADD
	                                Documentacion tinyint NULL,
	                                Campaña_DUN int NULL,
	                                Documentacion_otros nvarchar(150) NULL");
    }

    /// <summary>
    /// Both foreign keys are dropped first and then re-created under the same names, because SQL
    /// Server cannot change the actions of an existing constraint. After this, deleting an
    /// Alb_venta_lineas row also deletes its repartos and impuestos rows. Changing a line's Id
    /// rewrites the matching fk_linea or fk_Id_linea values.
    /// </summary>
    [FechaActualizacion("28/10/2017")]
    public void Actualizacion_2017_10_28()
    {
        db.ExecuteStoreCommand(@"ALTER TABLE dbo.Alb_venta_lineas_impuestos DROP CONSTRAINT FK_Alb_venta_lineas_impuestos_Alb_venta_lineas
                                    ;
                                    ALTER TABLE dbo.Alb_venta_repartos DROP CONSTRAINT FK_Alb_venta_repartos_Alb_venta_lineas
                                    ;
                                    ALTER TABLE dbo.Alb_venta_repartos ADD CONSTRAINT
                                        FK_Alb_venta_repartos_Alb_venta_lineas FOREIGN KEY
                                        (
                                        fk_linea
                                        ) REFERENCES dbo.Alb_venta_lineas
                                        (
                                        Id
                                        ) ON UPDATE CASCADE
                                         ON DELETE  CASCADE
                                    ;
                                    ALTER TABLE dbo.Alb_venta_lineas_impuestos ADD CONSTRAINT
                                        FK_Alb_venta_lineas_impuestos_Alb_venta_lineas FOREIGN KEY
                                        (
                                        fk_Id_linea
                                        ) REFERENCES dbo.Alb_venta_lineas
                                        (
                                        Id
                                        ) ON UPDATE CASCADE
                                         ON DELETE  CASCADE");
    }

    /// <summary>
    /// Rows with no line are deleted first because ALTER COLUMN to NOT NULL fails if any row still
    /// holds NULL. For example, a lot row whose fk_Id_linea is NULL would stop the third statement.
    /// The constraint is dropped before the column is altered, and re-added afterwards with
    /// cascading update and delete. Deleting a sales line then removes its lots.
    /// </summary>
    [FechaActualizacion("29/10/2017")]
    public void Actualizacion_2017_10_29()
    {
        db.ExecuteStoreCommand(@"DELETE from alb_Venta_lineas_lotes where fk_Id_linea is null
                                    ;
                                    ALTER TABLE dbo.Alb_venta_lineas_lotes	DROP CONSTRAINT FK_Alb_venta_lineas_lotes_Alb_venta_lineas
                                    ;
                                    ALTER TABLE dbo.Alb_venta_lineas_lotes  ALTER COLUMN fk_id_linea uniqueidentifier NOT NULL
                                    ;
                                    ALTER TABLE dbo.Alb_venta_lineas_lotes ADD CONSTRAINT
                                        FK_Alb_venta_lineas_lotes_Alb_venta_lineas FOREIGN KEY
                                        (
                                        fk_Id_linea
                                        ) REFERENCES dbo.Alb_venta_lineas
                                        (
                                        Id
                                        ) ON UPDATE CASCADE
                                         ON DELETE  CASCADE");
    }

    /// <summary>
    /// Applies the same delete, drop, alter and re-add sequence to the sales-line tax rows. It
    /// re-creates the constraint that an earlier method in this file already rebuilt with cascades,
    /// and keeps those cascades. Tax rows without a line are removed for good.
    /// </summary>
    [FechaActualizacion("30/10/2017")]
    public void Actualizacion_2017_10_30()
    {
        db.ExecuteStoreCommand(@"DELETE from alb_Venta_lineas_impuestos where fk_Id_linea is null
                                    ;
                                    ALTER TABLE dbo.alb_Venta_lineas_impuestos	DROP CONSTRAINT FK_Alb_venta_lineas_impuestos_Alb_venta_lineas
                                    ;
                                    ALTER TABLE dbo.alb_Venta_lineas_impuestos  ALTER COLUMN fk_id_linea uniqueidentifier NOT NULL
                                    ;
                                    ALTER TABLE dbo.alb_Venta_lineas_impuestos ADD CONSTRAINT
                                        FK_Alb_venta_lineas_impuestos_Alb_venta_lineas FOREIGN KEY
                                        (
                                        fk_Id_linea
                                        ) REFERENCES dbo.Alb_venta_lineas
                                        (
                                        Id
                                        ) ON UPDATE CASCADE
                                         ON DELETE  CASCADE");
    }

    /// <summary>
    /// Re-points this constraint to a two-column key on Personas_contactos. Fk_persona and
    /// Fk_contacto must match a contact row as a pair. When the constraint is re-created, every
    /// existing cargo row must match such a pair, or SQL Server refuses to add it. Deleting a
    /// contact deletes its cargos, and changing the contact's key pair rewrites them.
    /// </summary>
    [FechaActualizacion("31/10/2017")]
    public void Actualizacion_2017_10_31()
    {
        db.ExecuteStoreCommand(@"ALTER TABLE dbo.Personas_contactos_cargos DROP CONSTRAINT FK_Personas_contactos_cargos_Personas_contactos_cargos
                                    ;
                                    ALTER TABLE dbo.Personas_contactos_cargos ADD CONSTRAINT
	                                    FK_Personas_contactos_cargos_Personas_contactos_cargos FOREIGN KEY
	                                    (
	                                    Fk_persona,
	                                    Fk_contacto
	                                    ) REFERENCES dbo.Personas_contactos
	                                    (
	                                    Fk_persona,
	                                    Fk_contacto
	                                    ) ON UPDATE  CASCADE 
	                                     ON DELETE  CASCADE ");
    }

    /// <summary>
    /// Adds Fk_prepedido and its foreign key as two commands, with the column added before the
    /// constraint that names it. With ON DELETE CASCADE as written here, deleting a
    /// Ped_venta_previo row would delete every Pres_venta row that points to it. The next method
    /// replaces this behaviour.
    /// </summary>
    [FechaActualizacion("01/11/2017")]
    public void Actualizacion_2017_11_01()
    {
        db.ExecuteStoreCommand(@"ALTER TABLE dbo.Pres_venta ADD Fk_prepedido uniqueidentifier NULL");

        db.ExecuteStoreCommand(@"ALTER TABLE dbo.Pres_venta ADD CONSTRAINT
	                                FK_Pres_venta_Ped_venta_previo FOREIGN KEY
	                                (
	                                Fk_prepedido
	                                ) REFERENCES dbo.Ped_venta_previo
	                                (
	                                Id
	                                ) ON UPDATE  CASCADE 
	                                 ON DELETE  CASCADE ");
    }

    /// <summary>
    /// The constraint is dropped and re-added under the same name because its delete action cannot
    /// be changed in place. Now, deleting a Ped_venta_previo row sets Fk_prepedido to NULL in the
    /// linked Pres_venta rows instead of deleting them. Changing its Id still cascades.
    /// </summary>
    [FechaActualizacion("02/11/2017")]
    public void Actualizacion_2017_11_02()
    {
        db.ExecuteStoreCommand(@"ALTER TABLE dbo.Pres_venta DROP CONSTRAINT FK_Pres_venta_Ped_venta_previo");

        db.ExecuteStoreCommand(@"ALTER TABLE dbo.Pres_venta ADD CONSTRAINT
	                                FK_Pres_venta_Ped_venta_previo FOREIGN KEY
	                                (
	                                Fk_prepedido
	                                ) REFERENCES dbo.Ped_venta_previo
	                                (
	                                Id
	                                ) ON UPDATE  CASCADE 
	                                    ON DELETE  SET NULL ");
    }

    [FechaActualizacion("03/11/2017")]
    public void Actualizacion_2017_11_03()
    {
        // Purchase-side counterpart of the sales-lot change. Orphan rows are deleted first so the
        // NOT NULL change succeeds, and the constraint is dropped before the column it covers is
        // altered.
        db.ExecuteStoreCommand(@"DELETE from Alb_compra_lineas_lotes where fk_Id_linea is null
                                    ;
                                    ALTER TABLE dbo.Alb_compra_lineas_lotes	DROP CONSTRAINT FK_Alb_compra_lineas_lotes_Alb_compra_lineas
                                    ;
                                    ALTER TABLE dbo.Alb_compra_lineas_lotes  ALTER COLUMN fk_id_linea uniqueidentifier NOT NULL
                                    ;
                                    ALTER TABLE dbo.Alb_compra_lineas_lotes ADD CONSTRAINT
                                        FK_Alb_compra_lineas_lotes_Alb_compra_lineas FOREIGN KEY
                                        (
                                        fk_Id_linea
                                        ) REFERENCES dbo.Alb_compra_lineas
                                        (
                                        Id
                                        ) ON UPDATE CASCADE
                                         ON DELETE  CASCADE");
        // Same sequence for purchase-line taxes, as a separate command. If this one fails, the
        // lots change above has already been sent.
        db.ExecuteStoreCommand(@"DELETE from Alb_compra_lineas_impuestos where fk_Id_linea is null
                                    ;
                                    ALTER TABLE dbo.Alb_compra_lineas_impuestos	DROP CONSTRAINT FK_Alb_compra_lineas_impuestos_Alb_compra_lineas
                                    ;
                                    ALTER TABLE dbo.Alb_compra_lineas_impuestos  ALTER COLUMN fk_id_linea uniqueidentifier NOT NULL
                                    ;
                                    ALTER TABLE dbo.Alb_compra_lineas_impuestos ADD CONSTRAINT
                                        FK_Alb_compra_lineas_impuestos_Alb_compra_lineas FOREIGN KEY
                                        (
                                        fk_Id_linea
                                        ) REFERENCES dbo.Alb_compra_lineas
                                        (
                                        Id
                                        ) ON UPDATE CASCADE
                                         ON DELETE  CASCADE");
    }

    /// <summary>
    /// Existing Op rows get NULL in Ultimo_cierre_parcial.
    /// </summary>
    [FechaActualizacion("04/11/2017")]
    public void Actualizacion_2017_11_04()
    {
        db.ExecuteStoreCommand(@"ALTER TABLE Op ADD Ultimo_cierre_parcial BIT NULL");
    }

    /// <summary>
    /// No NULL or NOT NULL is given, so the new column's nullability follows the connection's ANSI
    /// null default setting.
    /// </summary>
    [FechaActualizacion("05/11/2017")]
    public void Actualizacion_2017_11_05()
    {
        db.ExecuteStoreCommand("ALTER TABLE Precios_campañas ADD Id_auxiliar nvarchar(10)");
    }

    /// <summary>
    /// Gives both purchase and sales albaranes an optional link to Cargas_descargas, adding each
    /// column before its constraint. With SET NULL, deleting a Cargas_descargas row leaves the
    /// albaranes in place and clears their Fk_carga_descarga. Changing its Id cascades to them.
    /// </summary>
    [FechaActualizacion("06/11/2017")]
    public void Actualizacion_2017_11_06()
    {
        db.ExecuteStoreCommand(@"ALTER TABLE dbo.Alb_compra ADD Fk_carga_descarga uniqueidentifier NULL");

        db.ExecuteStoreCommand(@"ALTER TABLE dbo.Alb_compra ADD CONSTRAINT
                                    FK_Alb_compra_Cargas_descargas FOREIGN KEY
                                    (
                                    Fk_carga_descarga

                                    ) REFERENCES dbo.Cargas_descargas
                                    (
                                    Id

                                    ) ON UPDATE  CASCADE
                                     ON DELETE SET NULL");

        db.ExecuteStoreCommand(@"ALTER TABLE dbo.Alb_venta ADD Fk_carga_descarga uniqueidentifier NULL");

        db.ExecuteStoreCommand(@"ALTER TABLE dbo.Alb_venta ADD CONSTRAINT
                                    FK_Alb_venta_Cargas_descargas FOREIGN KEY
                                    (
                                    Fk_carga_descarga

                                    ) REFERENCES dbo.Cargas_descargas
                                    (
                                    Id

                                    ) ON UPDATE  CASCADE
                                     ON DELETE SET NULL");
    }

    [FechaActualizacion("07/11/2017")]
    public void Actualizacion_2017_11_07()
    {
        // Lets Parametros name one article. Deleting that article clears the reference to NULL.
        // Changing the article's Codigo is refused while Parametros still points at it, because
        // updates use NO ACTION.
        db.ExecuteStoreCommand(@"ALTER TABLE dbo.Parametros ADD
	                                    Fk_articulo_gasoil_bonificado nvarchar(15) NULL
                                    ;
                                    ALTER TABLE dbo.Parametros ADD CONSTRAINT
	                                    FK_Parametros_Articulo_gasoil_bonificado FOREIGN KEY
	                                    (
	                                    Fk_articulo_gasoil_bonificado
	                                    ) REFERENCES dbo.Articulos
	                                    (
	                                    Codigo
	                                    ) ON UPDATE  NO ACTION 
	                                     ON DELETE  SET NULL ");

        // Caducidad_MMAA holds at most four characters. The database does not check the format of
        // the value.
        db.ExecuteStoreCommand(@"ALTER TABLE dbo.Personas_tarjetas ADD Caducidad_MMAA nvarchar(4) NULL");

        // Remesa_gasoil is bigint and has no foreign key, so the database does not check its
        // values against any table.
        db.ExecuteStoreCommand(@"ALTER TABLE dbo.Alb_venta_lineas ADD Remesa_gasoil bigint NULL");
    }




    [FechaActualizacion("08/11/2017")]
    public void Actualizacion_2017_11_08()
    {
        // Adds a nullable nvarchar(30) Gtin column to each tariff row. Existing rows start with
        // NULL.
        db.ExecuteStoreCommand(@"ALTER TABLE dbo.Tarifas_articulo_persona ADD
	                                    Gtin nvarchar(30) NULL");
    }

    [FechaActualizacion("09/11/2017")]
    public void Actualizacion_2017_11_09()
    {
    }

    [FechaActualizacion("10/11/2017")]
    public void Actualizacion_2017_11_10()
    {
        // Creates the pre-order header table with its primary key declared inline. Fecha_hora,
        // Fk_persona, Estado and Tramitar are NOT NULL, so every insert must supply them. Foreign
        // keys to Personas and Empresas are not created here, because the next method adds them.
        db.ExecuteStoreCommand(@"CREATE TABLE [dbo].[Ped_compra_previo](
	                                [Id] [uniqueidentifier] NOT NULL,
	                                [Fecha_hora] [datetime] NOT NULL,
	                                [Fk_persona] [nvarchar](15) NOT NULL,
	                                [Observaciones] [nvarchar](200) NULL,
	                                [Estado] [smallint] NOT NULL,
	                                [Tramitar] [bit] NOT NULL,
	                                [Pedido_proveedor] [nvarchar](50) NULL,
	                                [Fk_empresa] [int] NULL,
                                 CONSTRAINT [PK_Ped_compra_previo] PRIMARY KEY CLUSTERED 
                                (
	                                [Id] ASC
                                )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
                                ) ON [PRIMARY]");

        // Creates the lines table with only its primary key. Its foreign keys come in the next
        // method. Precio is decimal(15, 6), which allows 9 integer digits and 6 decimals, so
        // 123.4567891 is stored as 123.456789.
        db.ExecuteStoreCommand(@"
                        CREATE TABLE [dbo].[Ped_compra_previo_lineas](
	                        [Id] [uniqueidentifier] NOT NULL,
	                        [Fk_ped_compra_previo] [uniqueidentifier] NOT NULL,
	                        [Fk_articulo] [nvarchar](15) NOT NULL,
	                        [Cantidad] [decimal](15, 2) NOT NULL,
	                        [Dto] [decimal](15, 2) NULL,
	                        [Observaciones] [nvarchar](500) NULL,
	                        [Precio] [decimal](15, 6) NULL,
	                        [Cajas] [int] NULL,
	                        [Promocion] [bit] NULL,
	                        [Dto_adic1] [decimal](15, 2) NULL,
	                        [Dto_adic2] [decimal](15, 2) NULL,
	                        [Num_linea] [int] NULL,
                         CONSTRAINT [PK_Ped_compra_previo_lineas] PRIMARY KEY CLUSTERED 
                        (
	                        [Id] ASC
                        )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
                        ) ON [PRIMARY]");
    }

    [FechaActualizacion("11/11/2017")]
    public void Actualizacion_2017_11_11()
    {
        // Constrains the two tables created by the previous method, so it fails if they do not
        // exist yet. Every existing row must match its referenced row when the keys are added. All
        // four keys use NO ACTION. Deleting a header that still has lines is refused, so its lines
        // have to be deleted first.
        db.ExecuteStoreCommand(@"
                    ALTER TABLE dbo.Ped_compra_previo ADD CONSTRAINT
	                    FK_Ped_compra_previo_Personas FOREIGN KEY
	                    (
	                    Fk_persona
	                    ) REFERENCES dbo.Personas
	                    (
	                    Codigo
	                    ) ON UPDATE  NO ACTION 
	                     ON DELETE  NO ACTION;
                    ALTER TABLE dbo.Ped_compra_previo ADD CONSTRAINT
	                    FK_Ped_compra_previo_Empresas FOREIGN KEY
	                    (
	                    Fk_empresa
	                    ) REFERENCES dbo.Empresas
	                    (
	                    Codigo
	                    ) ON UPDATE  NO ACTION 
	                     ON DELETE  NO ACTION ;
                    ALTER TABLE dbo.Ped_compra_previo_lineas ADD CONSTRAINT
	                    FK_Ped_compra_previo_lineas_Articulos FOREIGN KEY
	                    (
	                    Fk_articulo
	                    ) REFERENCES dbo.Articulos
	                    (
	                    Codigo
	                    ) ON UPDATE  NO ACTION 
	                     ON DELETE  NO ACTION;
                    ALTER TABLE dbo.Ped_compra_previo_lineas ADD CONSTRAINT
	                    FK_Ped_compra_previo_lineas_Ped_compra_previo FOREIGN KEY
	                    (
	                    Fk_ped_compra_previo
	                    ) REFERENCES dbo.Ped_compra_previo
	                    (
	                    Id
	                    ) ON UPDATE  NO ACTION 
	                     ON DELETE  NO ACTION;
	                                    ");
        // Adds two nullable columns to Alb_liq_lin_param. Existing rows get NULL in both, and the
        // database does not fill them on later changes.
        db.ExecuteStoreCommand(@"
                    ALTER TABLE dbo.Alb_liq_lin_param ADD
	                    Fecha_modif datetime NULL,
	                    Usuario_modif nvarchar(50) NULL");

        // Creates the inventory header table and then its primary key in the same command. The
        // lines table below references this key, so this command has to run first.
        db.ExecuteStoreCommand(@"CREATE TABLE dbo.Inventario_previo_cabecera
	                    (
	                    Id uniqueidentifier NOT NULL,
	                    Fecha datetime NULL
	                    )  ON [PRIMARY];
                        ALTER TABLE dbo.Inventario_previo_cabecera ADD CONSTRAINT
	                        PK_Inventario_previo_cabecera PRIMARY KEY CLUSTERED 
	                        (
	                        Id
	                        ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
                        ");
        // Fk_inventario_previo_cabecera is NOT NULL, so every line must belong to a header once
        // the foreign key below exists. Fk_articulo may be NULL.
        db.ExecuteStoreCommand(@"CREATE TABLE dbo.Inventario_previo_lineas
	                    (
	                    Id uniqueidentifier NOT NULL,
	                    Fk_inventario_previo_cabecera uniqueidentifier NOT NULL,
	                    Fk_articulo nvarchar(15) NULL,
	                    Cantidad nchar(10) NULL
	                    )  ON [PRIMARY];
                        ALTER TABLE dbo.Inventario_previo_lineas ADD CONSTRAINT
	                        PK_Inventario_previo_lineas PRIMARY KEY CLUSTERED 
	                        (
	                        Id
	                        ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
                        ");
        // Links lines to Articulos. A line whose Fk_articulo is NULL is not checked. Deleting an
        // article, or changing its Codigo, is refused while a line refers to it.
        db.ExecuteStoreCommand(@"ALTER TABLE dbo.Inventario_previo_lineas ADD CONSTRAINT
	                    FK_Inventario_previo_lineas_Articulos FOREIGN KEY
	                    (
	                    Fk_articulo
	                    ) REFERENCES dbo.Articulos
	                    (
	                    Codigo
	                    ) ON UPDATE  NO ACTION 
	                        ON DELETE  NO ACTION ");

        // Deleting an inventory header deletes all of its lines. Changing its Id rewrites
        // Fk_inventario_previo_cabecera in those lines. The pre-order tables above use NO ACTION
        // instead.
        db.ExecuteStoreCommand(@"ALTER TABLE dbo.Inventario_previo_lineas ADD CONSTRAINT
	                    FK_Inventario_previo_lineas_Inventario_previo_cabecera FOREIGN KEY
	                    (
	                    Fk_inventario_previo_cabecera
	                    ) REFERENCES dbo.Inventario_previo_cabecera
	                    (
	                    Id  
	                    ) ON UPDATE CASCADE  
	                        ON DELETE  CASCADE");
    }
}
