/*
 * Applies dated SQL Server schema and data changes, one public method per date. Each method is
 * tagged with a FechaActualizacion attribute whose date string matches the date in its name, and
 * it passes raw T-SQL text to the shared db member's ExecuteStoreCommand. The methods depend on
 * one another's order: later ones widen, retype or drop columns that earlier ones created, and one
 * adds columns to a table made the day before. Most statements are plain ALTERs with no existence
 * check, so each method expects the schema its predecessors left behind.
 */
using Microsoft.EntityFrameworkCore;
using NLog.Targets.Wrappers;
using System.ComponentModel.DataAnnotations;
using System.Linq.Expressions;

namespace ZaldeVel.Services.Actualizaciones
{
    public partial class BBDD
    {
        #region *** 07/04/2018 ***
        /// <summary>
        /// Rows link an article to a centre with its own stock limits and usual warehouse;
        /// Actualizacion_2018_04_08 later makes the article and centre pair unique.
        /// </summary>
        [FechaActualizacion("07/04/2018")]
        public void Actualizacion_2018_04_07()
        {
            // The table, its primary key and its three foreign keys go as one batch, so the
            // constraints see the new table. Deleting an article also deletes its rows here.
            // Deleting a warehouse or centre that is still referenced is rejected. A change to any
            // referenced Codigo cascades into these rows. Id is a uniqueidentifier with no
            // default, so inserts must supply it.
            db.ExecuteStoreCommand(@"CREATE TABLE dbo.Articulos_centros
                    (
                    Id uniqueidentifier NOT NULL,
	                Fk_articulo nvarchar(15) NULL,
	                Fk_centro int NULL,
                    No_permitido bit NULL,
                    Estoc_minimo decimal (15, 2) NULL,
	                Estoc_maximo decimal (15, 2) NULL,
	                Fk_almacen_habitual nvarchar(15) NULL
	                )  ON[PRIMARY];

                ALTER TABLE dbo.Articulos_centros ADD CONSTRAINT
                    PK_Articulos_centros PRIMARY KEY CLUSTERED
                    (
                    Id

                    ) WITH(STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY];

                ALTER TABLE dbo.Articulos_centros ADD CONSTRAINT
                    FK_Articulos_centros_Articulos FOREIGN KEY
                    (
                    Fk_articulo

                    ) REFERENCES dbo.Articulos
                    (
                    Codigo

                    ) ON UPDATE  CASCADE
                     ON DELETE CASCADE;

                ALTER TABLE dbo.Articulos_centros ADD CONSTRAINT

                    FK_Articulos_centros_Almacenes FOREIGN KEY

                    (
                    Fk_almacen_habitual

                    ) REFERENCES dbo.Almacenes

                    (
                    Codigo

                    ) ON UPDATE CASCADE

                     ON DELETE  NO ACTION;

                ALTER TABLE dbo.Articulos_centros ADD CONSTRAINT
                    FK_Articulos_centros_Centros FOREIGN KEY

                    (
                    Fk_centro

                    ) REFERENCES dbo.Centros

                    (
                    Codigo

                    ) ON UPDATE CASCADE

                     ON DELETE  NO ACTION;
                ");
        }
        #endregion
        #region *** 08/04/2018 ***
        [FechaActualizacion("08/04/2018")]
        public void Actualizacion_2018_04_08()
        {
            // Allows at most one row per article and centre. SQL Server counts NULL as a value in
            // unique constraints, so only one row may have, for example, article X with a NULL
            // centre. Adding the constraint fails if duplicate pairs already exist.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Articulos_centros ADD CONSTRAINT
                IX_Articulos_centros UNIQUE NONCLUSTERED
                (
                Fk_articulo,
                Fk_centro

                ) WITH(STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]");
        }

        #endregion
        #region *** 09/04/2018 ***
        [FechaActualizacion("09/04/2018")]
        public void Actualizacion_2018_04_09()
        {
            // A single ALTER adds both columns, separated by a comma.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Escandallo_cabecera ADD Num_revision nvarchar(20) NULL,Fecha_revision Datetime NULL");
            db.ExecuteStoreCommand("ALTER TABLE dbo.Ped_compra ADD Fecha_confirm_prov Datetime NULL");
        }
        #endregion
        #region *** 10/04/2018 ***
        [FechaActualizacion("10/04/2018")]
        public void Actualizacion_2018_04_10()
        {
            // Both tables get the same nullable Prioridad column, so existing rows start as NULL.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Hoja_carga_cabecera ADD Prioridad int NULL");
            db.ExecuteStoreCommand("ALTER TABLE dbo.Ped_venta ADD Prioridad int NULL");
        }
        #endregion
        #region *** 11/04/2018 ***
        [FechaActualizacion("11/04/2018")]
        public void Actualizacion_2018_04_11()
        {
            // decimal(15,6) holds up to nine integer digits and six decimals, so the largest
            // loaded quantity is 999999999.999999.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Hoja_carga_linea ADD Cantidad_cargada decimal(15,6) NULL
                                    ,Incidencia nvarchar(200) NULL
                                    ,Lote_original nvarchar(20) NULL
                                    ");
        }
        #endregion
        #region *** 12/04/2018 ***
        [FechaActualizacion("12/04/2018")]
        public void Actualizacion_2018_04_12()
        {
            // SSCC has to exist before the next statement can point a foreign key at it, so these
            // two calls must stay in this order.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Hoja_carga_linea ADD Bultos_cargados decimal(15,2) NULL,SSCC nvarchar(18) NULL");
            // A non-null SSCC must match a pallet in Palets. NULL is still allowed, so lines
            // without a pallet pass.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Hoja_carga_linea ADD CONSTRAINT
	                                FK_Hoja_carga_linea_palets FOREIGN KEY
	                                (
	                                SSCC
	                                ) REFERENCES dbo.Palets
	                                (
	                                SSCC
	                                ) ON UPDATE  NO ACTION 
	                                 ON DELETE  NO ACTION ");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Alb_venta ADD Fecha_control DATETIME NULL");
        }
        #endregion
        #region *** 13/04/2018 ***
        [FechaActualizacion("13/04/2018")]
        public void Actualizacion_2018_04_13()
        {
            // A foreign key added WITH CHECK, the default, fails if any existing row points at a
            // missing address. These two deletes remove such orphan rows first, so the cascading
            // constraints below can be created.
            db.ExecuteStoreCommand(@"DELETE
                                    FROM Personas_direcciones_actividades
                                    WHERE Fk_personas_direcciones NOT IN (SELECT Codigo  FROM Personas_direcciones)");
            db.ExecuteStoreCommand(@"DELETE
                                    FROM Personas_direcciones_DOs
                                    WHERE Fk_personas_direcciones NOT IN (SELECT Codigo  FROM Personas_direcciones)");
            // Cascading both ways means deleting or recoding an address also removes or renumbers
            // its activity rows.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Personas_direcciones_actividades ADD CONSTRAINT
	                                FK_Personas_direcciones_actividades_Personas_direcciones FOREIGN KEY
	                                (
	                                Fk_personas_direcciones
	                                ) REFERENCES dbo.Personas_direcciones
	                                (
	                                Codigo
	                                ) ON UPDATE  CASCADE 
	                                    ON DELETE  CASCADE");
            // No cleanup runs before this constraint. It succeeds only if every non-null
            // Fk_actividades already matches an Actividades code.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Personas_direcciones_actividades ADD CONSTRAINT
	                                FK_Personas_direcciones_actividades_Actividades FOREIGN KEY
	                                (
	                                Fk_actividades
	                                ) REFERENCES dbo.Actividades
	                                (
	                                Codigo
	                                ) ON UPDATE  NO ACTION 
	                                 ON DELETE  NO ACTION");
            // This mirrors the activities constraint: rows for a deleted address go with it, and
            // recoded addresses propagate.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Personas_direcciones_DOs ADD CONSTRAINT
	                                FK_Personas_direcciones_DOs_Personas_direcciones FOREIGN KEY
	                                (
	                                Fk_personas_direcciones
	                                ) REFERENCES dbo.Personas_direcciones
	                                (
	                                Codigo
	                                ) ON UPDATE  CASCADE 
	                                 ON DELETE  CASCADE");
            // As with activities, nothing removes unmatched Fk_DO values first. Any such value
            // makes this statement fail.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Personas_direcciones_DOs ADD CONSTRAINT
	                                FK_Personas_direcciones_DOs_Denom_origen FOREIGN KEY
	                                (
	                                Fk_DO
	                                ) REFERENCES dbo.Denom_origen
	                                (
	                                Codigo
	                                ) ON UPDATE  NO ACTION 
	                                 ON DELETE  NO ACTION");
        }
        #endregion
        #region *** 14/04/2018 ***
        [FechaActualizacion("14/04/2018")]
        public void Actualizacion_2018_04_14()
        {
            db.ExecuteStoreCommand("ALTER TABLE dbo.Parametros ADD Email_alertas nvarchar(200) NULL");
        }
        #endregion
        #region *** 15/04/2018 ***
        [FechaActualizacion("15/04/2018")]
        public void Actualizacion_2018_04_15()
        {
            // The two free-text columns are added together and start NULL on every existing row.
            db.ExecuteStoreCommand("ALTER TABLE dbo.FT_articulos ADD Aux1 nvarchar(200) NULL,Aux2 nvarchar(200) NULL");
        }
        #endregion
        #region *** 16/04/2018 ***
        [FechaActualizacion("16/04/2018")]
        public void Actualizacion_2018_04_16()
        {
            // A bare nvarchar in a column definition is one character wide.
            // Actualizacion_2018_04_17 widens this column to 300.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Articulos ADD Descripcion_caja nvarchar NULL");
        }
        #endregion
        #region *** 17/04/2018 ***
        [FechaActualizacion("17/04/2018")]
        public void Actualizacion_2018_04_17()
        {
            // Widening keeps the existing values and raises the limit to 300 characters.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Articulos ALTER COLUMN Descripcion_caja nvarchar (300) NULL");
        }
        #endregion
        #region *** 18/04/2018 ***
        [FechaActualizacion("18/04/2018")]
        public void Actualizacion_2018_04_18()
        {
            // The column and the foreign key to Users.Codigo go in one batch. A NULL Fk_usuario2
            // is allowed. A non-null value must name an existing user, and deleting that user is
            // blocked.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Incidencia ADD  Fk_usuario2 int NULL
                                    ;
                                    ALTER TABLE dbo.Incidencia ADD CONSTRAINT
	                                    FK_Incidencia_Users2 FOREIGN KEY
	                                    (
	                                    Fk_usuario2
	                                    ) REFERENCES dbo.Users
	                                    (
	                                    Codigo
	                                    ) ON UPDATE  NO ACTION 
	                                     ON DELETE  NO ACTION ");
            // nvarchar(12) matches the width used for the other account-code columns added later
            // in this class.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Parametros ADD Fk_cc_iva_a_compensar nvarchar (12) NULL");
            // The constraint name is kept as written. It ties Fk_cc_iva_a_compensar to
            // Asientos_cuentas_contables.Codigo, and recoding or deleting a referenced account is
            // blocked.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Parametros ADD CONSTRAINT
            FK_Parametros_Asientos_cuentas_ventas FOREIGN KEY
            (
            Fk_cc_iva_a_compensar
            ) REFERENCES dbo.Asientos_cuentas_contables
            (
            Codigo
            ) ON UPDATE  NO ACTION 
            ON DELETE  NO ACTION ");
            // NOT NULL with DEFAULT(0) fills every existing row with 0 and creates a default
            // constraint. Actualizacion_2018_05_03 has to deal with that constraint before it
            // drops this column.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Parametros ADD Sistema_liquidaciones tinyint NOT NULL DEFAULT(0)");
            // All three columns are nullable ints, so existing recipe headers read NULL until they
            // are edited.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Escandallo_cabecera ADD Tiempo_preparacion int NULL,Personas_necesarias int NULL,Unidades_hora int NULL");

        }
        #endregion
        #region *** 19/04/2018 ***
        [FechaActualizacion("19/04/2018")]
        public void Actualizacion_2018_04_19()
        {
            // The same flag is added to incident types and to single incidents. Both start NULL.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Tipo_incidencia ADD No_mostrar_en_calendario BIT NULL");
            db.ExecuteStoreCommand("ALTER TABLE dbo.Incidencia ADD No_mostrar_en_calendario BIT NULL");
        }
        #endregion
        #region *** 20/04/2018 ***
        [FechaActualizacion("20/04/2018")]
        public void Actualizacion_2018_04_20()
        {
            db.ExecuteStoreCommand("ALTER TABLE dbo.Articulos ADD Regularizacion_maxima int NULL");
        }
        #endregion
        #region *** 21/04/2018 ***
        [FechaActualizacion("21/04/2018")]
        public void Actualizacion_2018_04_21()
        {
        }
        #endregion
        #region *** 22/04/2018 ***
        [FechaActualizacion("22/04/2018")]
        public void Actualizacion_2018_04_22()
        {
            // Each ALTER runs only when sys.columns shows no Codigo_pv_rvc column on the table.
            // Running this again, or against a database that already has the column, does nothing
            // instead of raising a duplicate-column error.
            db.ExecuteStoreCommand(@"IF NOT EXISTS (
                                          SELECT * 
                                          FROM   sys.columns 
                                          WHERE  object_id = OBJECT_ID(N'[dbo].[Fincas]') 
                                                 AND name = 'Codigo_pv_rvc'
                                        ) ALTER TABLE dbo.Fincas ADD Codigo_pv_rvc nvarchar(30) NULL");
            db.ExecuteStoreCommand(@"IF NOT EXISTS (
                                          SELECT * 
                                          FROM   sys.columns 
                                          WHERE  object_id = OBJECT_ID(N'[dbo].[Fincas_parcelas]') 
                                                 AND name = 'Codigo_pv_rvc'
                                        )  ALTER TABLE dbo.Fincas_parcelas ADD Codigo_pv_rvc nvarchar(30) NULL");
        }
        #endregion
        #region *** 25/04/2018 ***
        [FechaActualizacion("25/04/2018")]
        public void Actualizacion_2018_04_25()
        {
            // The table name has no schema, so the connection's default schema resolves it.
            db.ExecuteStoreCommand(@"ALTER TABLE Personas ADD Dias_periodicidad_pedidos int NULL");
        }
        #endregion
        #region *** 26/04/2018 ***
        [FechaActualizacion("26/04/2018")]
        public void Actualizacion_2018_04_26()
        {
            // Num_asiento here and Num_asiento2 in Actualizacion_2018_04_28 are both nullable
            // uniqueidentifier columns on Liquidaciones.
            db.ExecuteStoreCommand(@"ALTER TABLE Liquidaciones ADD Num_asiento uniqueidentifier NULL");
        }
        #endregion
        #region *** 27/04/2018 ***
        [FechaActualizacion("27/04/2018")]
        public void Actualizacion_2018_04_27()
        {
            // Every existing liquidation is filled with 0 by the default. Unlike the Parametros
            // column of the same name, nothing in this class drops this one.
            db.ExecuteStoreCommand(@"ALTER TABLE Liquidaciones ADD Sistema_liquidaciones tinyint NOT NULL DEFAULT(0)");
        }
        #endregion
        #region *** 28/04/2018 ***
        [FechaActualizacion("28/04/2018")]
        public void Actualizacion_2018_04_28()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE Liquidaciones ADD Num_asiento2 uniqueidentifier NULL");
        }
        #endregion
        #region *** 29/04/2018 ***
        [FechaActualizacion("29/04/2018")]
        public void Actualizacion_2018_04_29()
        {
            // Adding with DEFAULT(1) fills every existing row with 1 before the UPDATE runs.
            db.ExecuteStoreCommand(@"ALTER TABLE Parametros ADD Control_estoc_temporal_documento BIT NOT NULL DEFAULT(1)");
            // This turns the existing rows back to 0 while the default stays 1. Example: a
            // Parametros row that was already present reads 0 afterwards, while a row inserted
            // later without the column reads 1.
            db.ExecuteStoreCommand(@"UPDATE Parametros SET Control_estoc_temporal_documento=0");

        }
        #endregion
        #region *** 01/05/2018 ***
        [FechaActualizacion("01/05/2018")]
        public void Actualizacion_2018_05_01()
        {
            // Existing rows are filled with 0 because the column is NOT NULL with a default.
            db.ExecuteStoreCommand(@"ALTER TABLE Parametros ADD Validar_estoc_futuro_articulo_global BIT NOT NULL DEFAULT(0)");
        }
        #endregion
        #region *** 02/05/2018 ***
        [FechaActualizacion("02/05/2018")]
        public void Actualizacion_2018_05_02()
        {
            // Actualizacion_2018_05_04 drops this column and adds Decimales_pvp.
            db.ExecuteStoreCommand(@"ALTER TABLE Articulos ADD Decimales_pmp tinyint NULL");
        }
        #endregion
        #region *** 03/05/2018 ***
        [FechaActualizacion("03/05/2018")]
        public void Actualizacion_2018_05_03()
        {
            // Altering to NOT NULL fails if any row already holds NULL in importe. The new scale
            // keeps six decimals.
            db.ExecuteStoreCommand(@"ALTER TABLE Asientos_reparto ALTER COLUMN importe decimal (15,6) NOT NULL");
            // The stored procedure gets the table and the column. SQL Server refuses to drop a
            // column that the DEFAULT(0) constraint from Actualizacion_2018_04_18 is still bound
            // to, so this call must come before the DROP.
            db.ExecuteStoreCommand(@"EXEC[dbo].[RemoveDefaultConstraints] N'[dbo].[Parametros]', N'Sistema_liquidaciones'");
            db.ExecuteStoreCommand(@"ALTER TABLE Parametros DROP COLUMN Sistema_liquidaciones");

        }
        #endregion

        #region *** 04/05/2018 ***
        [FechaActualizacion("04/05/2018")]
        public void Actualizacion_2018_05_04()
        {

            // Decimales_pmp was added without a default, so no constraint blocks this drop, unlike
            // Sistema_liquidaciones the day before. Any values stored in it are lost.
            db.ExecuteStoreCommand(@"ALTER TABLE Articulos DROP COLUMN Decimales_pmp");
            db.ExecuteStoreCommand(@"ALTER TABLE Articulos ADD Decimales_pvp tinyint NULL");
            // Usuario_modificacion is created as Datetime here. Actualizacion_2018_05_12 later
            // changes it to nvarchar(50).
            db.ExecuteStoreCommand(@"ALTER TABLE Contacto ADD Fecha_modificacion Datetime NULL,Usuario_modificacion Datetime NULL");
        }
        #endregion
        #region *** 05/05/2018 ***
        [FechaActualizacion("05/05/2018")]
        public void Actualizacion_2018_05_05()
        {
        }
        #endregion

        #region *** 06/05/2018 ***
        [FechaActualizacion("06/05/2018")]
        public void Actualizacion_2018_05_06()
        {
            // Both prices use six decimals, the same scale as other price columns in this class.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Traspasos_lineas ADD
                                    Precio_origen decimal (15, 6) NULL,
	                                Precio_destino decimal (15, 6) NULL");
        }
        #endregion
        #region *** 07/05/2018 ***
        [FechaActualizacion("07/05/2018")]
        public void Actualizacion_2018_05_07()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Alb_venta ADD
                                    Fecha_presentacion_EMCS datetime NULL");
        }
        #endregion
        #region *** 08/05/2018 ***
        [FechaActualizacion("08/05/2018")]
        public void Actualizacion_2018_05_08()
        {
        }
        #endregion
        #region *** 09/05/2018 ***
        [FechaActualizacion("09/05/2018")]
        public void Actualizacion_2018_05_09()
        {
            // ALTER COLUMN keeps stored text. If stored values are longer than the new limit, SQL
            // Server rejects the change instead of truncating them.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Cartera_vencimientos ALTER COLUMN Observaciones nvarchar(500) NULL");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Cartera_vencimientos ALTER COLUMN concepto nvarchar(200) NULL");
        }
        #endregion
        #region *** 10/05/2018 ***
        [FechaActualizacion("10/05/2018")]
        public void Actualizacion_2018_05_10()
        {
        }
        #endregion
        #region *** 11/05/2018 ***
        [FechaActualizacion("11/05/2018")]
        public void Actualizacion_2018_05_11()
        {
            // nvarchar(20) holds the code of another asset. No foreign key is added, so the value
            // is not checked against Activos.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Activos ADD Fk_activo_relacionado nvarchar(20) NULL");

        }
        #endregion
        #region *** 12/05/2018 ***
        [FechaActualizacion("12/05/2018")]
        public void Actualizacion_2018_05_12()
        {
            // The current value and an _old copy are added to the modification proposals, next to
            // the same column on Fincas.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Fincas ADD Ref_catastral_urbana nvarchar(20) NULL");
            db.ExecuteStoreCommand("ALTER TABLE dbo.Fincas_propuesta_modificacion ADD Ref_catastral_urbana_old nvarchar(20) NULL");
            db.ExecuteStoreCommand("ALTER TABLE dbo.Fincas_propuesta_modificacion ADD Ref_catastral_urbana nvarchar(20) NULL");
            // Changing the type of the column created in Actualizacion_2018_05_04 only succeeds if
            // its stored values can be converted to nvarchar(50).
            db.ExecuteStoreCommand("ALTER TABLE Contacto ALTER COLUMN Usuario_modificacion nvarchar(50) NULL");
        }
        #endregion

        #region *** 13/05/2018 ***
        [FechaActualizacion("13/05/2018")]
        public void Actualizacion_2018_05_13()
        {
        }
        #endregion
        #region *** 14/05/2018 ***
        [FechaActualizacion("14/05/2018")]
        public void Actualizacion_2018_05_14()
        {
            // The same six-decimal reference value is added to recipe headers and to Op rows.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Escandallo_cabecera ADD Dato_referencia decimal(15,6) NULL");
            db.ExecuteStoreCommand("ALTER TABLE dbo.Op ADD Dato_referencia decimal(15,6) NULL");
            db.ExecuteStoreCommand("ALTER TABLE dbo.Parametros ADD Generar_mov_picos_cerrar_op BIT NULL");
            // The warehouse column has to exist before the constraint below can reference it.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Parametros ADD Fk_almacen_picos nvarchar(15) NULL");
            // A non-null Fk_almacen_picos must be an existing warehouse code. Deleting or recoding
            // that warehouse is blocked.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Parametros ADD CONSTRAINT
            FK_Parametros_Almacen_picos FOREIGN KEY
            (
            Fk_almacen_picos
            ) REFERENCES dbo.Almacenes
            (
            Codigo
            ) ON UPDATE  NO ACTION 
            ON DELETE  NO ACTION ");
        }
        #endregion
        #region *** 15/05/2018 ***
        [FechaActualizacion("15/05/2018")]
        public void Actualizacion_2018_05_15()
        {
            // Each UPDATE matches only the old short description. A second run finds no rows,
            // because the first run already renamed them.
            db.ExecuteStoreCommand("UPDATE Buzon_tipo_documento set Descripcion='Facturas venta' WHERE descripcion='FV'");
            db.ExecuteStoreCommand("UPDATE Buzon_tipo_documento set Descripcion='Liquidaciones' WHERE descripcion='LQ'");
        }
        #endregion
        #region *** 16/05/2018 ***
        [FechaActualizacion("16/05/2018")]
        public void Actualizacion_2018_05_16()
        {

            // Both prices start NULL on existing load-sheet lines.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Hoja_carga_linea ADD
                                    Precio decimal(15, 6) NULL,
                                    Precio_original decimal(15, 6) NULL");
            db.ExecuteStoreCommand("ALTER TABLE Parametros ADD Habilitar_precio_hojas_carga BIT NULL");
            // The column and its foreign key to Series_copages.Serie go in one batch. nvarchar(4)
            // is the same width used for series codes elsewhere in this class.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Parametros ADD Fk_serie_copage_picos nvarchar(4) NULL
                                        ;
                                        ALTER TABLE dbo.Parametros ADD CONSTRAINT
                                        FK_Parametros_Series_copages_picos FOREIGN KEY
                                        ( Fk_serie_copage_picos ) REFERENCES dbo.Series_copages
                                        ( Serie ) ON UPDATE  NO ACTION ON DELETE  NO ACTION");

        }
        #endregion
        #region *** 17/05/2018 ***
        [FechaActualizacion("17/05/2018")]
        public void Actualizacion_2018_05_17()
        {

            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Fincas_propuesta_modificacion ADD
                                    Usuario nvarchar(50) NULL");
        }
        #endregion
        #region *** 18/06/2018 ***
        [FechaActualizacion("18/06/2018")]
        public void Actualizacion_2018_06_18()
        {
            // The LOB data of Objeto varbinary(MAX) goes to the PRIMARY filegroup through
            // TEXTIMAGE_ON. The clustered primary key on Id follows in the same batch. Tipo is a
            // tinyint, so it holds values from 0 to 255.
            db.ExecuteStoreCommand(@"CREATE TABLE dbo.Emcs
                                    (
                                    Id uniqueidentifier NOT NULL,
                                    Tipo tinyint NULL,
	                                SerieTipoDoc nvarchar(4) NULL,
	                                Fk_serie nvarchar(4) NULL,
	                                Numero bigint NULL,
	                                Fecha datetime NULL,
	                                Arc nvarchar(30) NULL,
	                                Objeto varbinary(MAX) NULL
	                                )  ON[PRIMARY]
                                     TEXTIMAGE_ON[PRIMARY]
                                ;
                                ALTER TABLE dbo.Emcs ADD CONSTRAINT

                                    PK_Emcs PRIMARY KEY CLUSTERED

                                    (
                                    Id

                                    ) WITH(STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]");
        }
        #endregion
        /// <summary>
        /// This depends on Emcs, which Actualizacion_2018_06_18 creates.
        /// </summary>
        [FechaActualizacion("19/06/2018")]
        public void Actualizacion_2018_06_19()
        {
            // Both status columns are nullable, so rows stored before this change read NULL.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Emcs
                                    ADD                                 
                                    Estado tinyint NULL,
	                                Fecha_validado datetime NULL");
        }
        #region *** 20/06/2018 ***
        [FechaActualizacion("20/06/2018")]
        public void Actualizacion_2018_06_20()
        {
            // The column holds a report name of up to 100 characters and starts NULL.
            string comando = @"ALTER TABLE dbo.Parametros ADD
	        rpt_ficha_tecnica nvarchar(100) NULL";
            db.ExecuteStoreCommand(comando);
        }
        #endregion
        #region *** 21/06/2018 ***
        [FechaActualizacion("21/06/2018")]
        public void Actualizacion_2018_06_21()
        {
            //COrregir fechas de los componentes de cierre
            string comando = @"update comp
                            set comp.Fecha=C.fecha,comp.Fecha_cierre=C.fecha
                            FROM Op_cierres C INNER JOIN Op_componentes_lotes_real comp
                            ON comp.Fk_cierre=C.Id
                            where comp.Fecha_cierre<>C.Fecha";
            db.ExecuteStoreCommand(comando);
        }
        #endregion
        #region *** 22/06/2018 ***
        [FechaActualizacion("22/06/2018")]
        public void Actualizacion_2018_06_22()
        {
        }
        #endregion
        #region *** 23/06/2018 ***
        [FechaActualizacion("23/06/2018")]
        public void Actualizacion_2018_06_23()
        {
        }
        #endregion
        #region *** 24/06/2018 ***
        [FechaActualizacion("24/06/2018")]
        public void Actualizacion_2018_06_24()
        {
            // The same comando variable is reused for three separate statements, each run before
            // the variable is reassigned.
            string comando = "ALTER TABLE dbo.Proyecto ADD Valoracion_importe decimal(15,2) NULL,Valoracion_horas int NULL";
            db.ExecuteStoreCommand(comando);
            comando = "ALTER TABLE dbo.Fincas ADD Año_plantacion int NULL";
            db.ExecuteStoreCommand(comando);
            comando = "ALTER TABLE dbo.Fincas_parcelas ADD Año_plantacion int NULL";
            db.ExecuteStoreCommand(comando);
        }
        #endregion
        #region *** 25/06/2018 ***
        [FechaActualizacion("25/06/2018")]
        public void Actualizacion_2018_06_25()
        {
            // ON DELETE SET NULL means deleting an operator clears Fk_operario on its users
            // instead of blocking the delete or removing the users. A recoded operator code is
            // copied into Users.
            string comando = @"ALTER TABLE dbo.Users ADD
	                        Fk_operario nvarchar(10) NULL
                        ;
                        ALTER TABLE dbo.Users ADD CONSTRAINT
	                        FK_Users_Operarios FOREIGN KEY
	                        (
	                        Fk_operario
	                        ) REFERENCES dbo.Operarios
	                        (
	                        Codigo
	                        ) ON UPDATE  CASCADE 
	                         ON DELETE  SET NULL ";
            db.ExecuteStoreCommand(comando);
        }
        #endregion
        #region *** 26/06/2018 ***
        [FechaActualizacion("26/06/2018")]
        public void Actualizacion_2018_06_26()
        {
            string comando = @"ALTER TABLE dbo.Empresas ADD
	                        Redur_codigo_remitente nvarchar(12) NULL
                        ";
            db.ExecuteStoreCommand(comando);
        }
        #endregion
        #region *** 27/06/2018 ***
        [FechaActualizacion("27/06/2018")]
        public void Actualizacion_2018_06_27()
        {
        }
        #endregion
        #region *** 28/06/2018 ***
        [FechaActualizacion("28/06/2018")]
        public void Actualizacion_2018_06_28()
        {
            // Two different tables are altered in one batch, separated by a semicolon.
            string comando = @"ALTER TABLE dbo.Op ADD
	                        Ref_numerica int NULL;
                            ALTER TABLE Parametros ADD Ops_ref_numerica_obligatoria BIT NULL
                        ";
            db.ExecuteStoreCommand(comando);
        }

        #endregion
        #region *** 29/06/2018 ***
        [FechaActualizacion("29/06/2018")]
        public void Actualizacion_2018_06_29()
        {
            // The bottle identifier is plain text with no foreign key.
            string comando = @"ALTER TABLE dbo.OP_control_pesos_linea ADD
	                        Id_botella nvarchar(30) NULL";
            db.ExecuteStoreCommand(comando);
        }
        #endregion
        #region *** 30/06/2018 ***
        [FechaActualizacion("30/06/2018")]
        public void Actualizacion_2018_06_30()
        {
        }
        #endregion
        #region *** 01/07/2018 ***
        [FechaActualizacion("01/07/2018")]
        public void Actualizacion_2018_07_01()
        {

            // Existing Parametros rows get 0 through the default.
            db.ExecuteStoreCommand("ALTER TABLE Parametros ADD Tipo_logo_habitual tinyint NOT NULL DEFAULT (0)");

        }
        #endregion
        #region *** 02/07/2018 ***
        [FechaActualizacion("02/07/2018")]
        public void Actualizacion_2018_07_02()
        {
            // All seven columns go in one ALTER, so the foreign keys below can refer to them. Tir
            // as decimal(5,2) holds up to 999.99.
            db.ExecuteStoreCommand(@"ALTER TABLE Activos ADD Importe_comision decimal(15,2) NULL
                                    ,Tipo_calculo_amort_mobiliario tinyint NULL
                                    ,Importe_cupon_corrido decimal (15,2) NULL
                                    ,Tir decimal(5,2) NULL
                                    ,Fk_persona_gestor_activo nvarchar(15) NULL
                                    ,Fk_cc_comisiones nvarchar(12) NULL
                                    ,Fk_cc_cupon_corrido nvarchar(12) NULL
                                    ");
            // WITH CHECK validates existing rows. Every row holds NULL in the column just added,
            // so the check passes. With no ON clauses, deleting or recoding a referenced person is
            // blocked.
            string comando = @"ALTER TABLE [dbo].[Activos]  WITH CHECK ADD  CONSTRAINT 
                [FK_activos_gestor_activo] FOREIGN KEY([Fk_persona_gestor_activo])
                REFERENCES [dbo].[Personas] ([Codigo])";
            db.ExecuteStoreCommand(comando);
            // Both account columns point at Asientos_cuentas_contables.Codigo with NO ACTION, the
            // same as the other account-code links.
            comando = @"ALTER TABLE dbo.Activos ADD CONSTRAINT
            FK_Activos_cc_comisiones FOREIGN KEY (Fk_cc_comisiones) 
            REFERENCES dbo.Asientos_cuentas_contables( Codigo) ON UPDATE  NO ACTION ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(comando);
            comando = @"ALTER TABLE dbo.Activos ADD CONSTRAINT
            FK_Activos_cc_cupon_corrido FOREIGN KEY (Fk_cc_cupon_corrido) 
            REFERENCES dbo.Asientos_cuentas_contables( Codigo) ON UPDATE  NO ACTION ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(comando);
            // The creation user column is named with an accented letter. Actualizacion_2018_07_03
            // replaces it with an unaccented name.
            db.ExecuteStoreCommand(@"ALTER TABLE Op_Control_pesos_cabecera ADD Usuario_creación nvarchar(30),Fecha_creacion Datetime NULL");
            db.ExecuteStoreCommand(@"ALTER TABLE Op_control_pesos_linea ADD Fecha_hora_tara Datetime NULL,Fecha_hora_peso_bruto Datetime NULL");


        }
        #endregion
        #region *** 03/07/2018 ***
        [FechaActualizacion("03/07/2018")]
        public void Actualizacion_2018_07_03()
        {

            // Dropping discards anything stored in the accented column. The unaccented column
            // added next starts NULL on every row.
            db.ExecuteStoreCommand("ALTER TABLE Op_control_pesos_cabecera DROP COLUMN Usuario_creación");
            db.ExecuteStoreCommand("ALTER TABLE Op_Control_pesos_cabecera ADD Usuario_creacion nvarchar(30)");
        }
        #endregion
        #region *** 04/07/2018 ***
        [FechaActualizacion("04/07/2018")]
        public void Actualizacion_2018_07_04()
        {

            // Existing recipe lines are filled with 0 by the default.
            db.ExecuteStoreCommand("ALTER TABLE Escandallo_linea ADD Tipo_valor tinyint NOT NULL DEFAULT(0)");
        }
        #endregion        
        #region *** 05/07/2018 ***
        [FechaActualizacion("05/07/2018")]
        public void Actualizacion_2018_07_05()
        {
            // decimal(5,2) stores values up to 999.99. For example, 13.5 is kept as 13.50.
            db.ExecuteStoreCommand("ALTER TABLE Escandallo_linea ADD Grado  decimal(5,2) NULL");
        }
        #endregion
    }
}
