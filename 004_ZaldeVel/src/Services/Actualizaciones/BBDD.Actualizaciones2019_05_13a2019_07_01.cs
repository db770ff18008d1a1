/*
 * Applies a series of SQL Server schema changes, each in its own public method tagged with a
 * FechaActualizacion attribute that holds a day/month/year string. Every method hands literal
 * T-SQL text to db.ExecuteStoreCommand with an empty parameter array, so no values are bound and
 * each statement runs exactly as written. Within a method the statements run in source order, and
 * several depend on it: a column must exist before a constraint references it, and a constraint
 * must go before the column or table it ties together. Some methods also rely on earlier ones, for
 * example Actualizacion_2019_05_30 widening columns that Actualizacion_2019_05_29 adds. Most
 * statements create columns, constraints or tables, and SQL Server rejects creating any of these a
 * second time, so such a method is expected to run once per database.
 */
using SolrelorNetCoreFunciones.Exceptions;
using System.Security.Cryptography;
using System.Xml.XPath;

namespace ZaldeVel.Services.Actualizaciones
{
    public partial class BBDD
    {
        /// <summary>
        /// The attribute value is a day-first string, so "13/05" means day 13 of month 5. Each
        /// method in this class carries one, and most method names repeat the same date.
        /// </summary>
        [FechaActualizacion("13/05/2019")]
        public void Actualizacion_2019_05_13()
        {
	        // Adds five nullable nvarchar(15) columns to Personas, one command each. Because every
	        // column is NULL, SQL Server can add it to a table that already has rows without a
	        // default value.
	        db.ExecuteStoreCommand(
	            @"ALTER TABLE dbo.Personas ADD Portal_DefRepresentante nvarchar(15) NULL",
	            new object[] { }
	        );
	        db.ExecuteStoreCommand(
	            @"ALTER TABLE dbo.Personas ADD Portal_DefEmpresa nvarchar(15) NULL",
	            new object[] { }
	        );
	        db.ExecuteStoreCommand(
	            @"ALTER TABLE dbo.Personas ADD Portal_DefCliente nvarchar(15) NULL",
	            new object[] { }
	        );
            db.ExecuteStoreCommand(
                @"ALTER TABLE dbo.Personas ADD Portal_DefBBDD nvarchar(15) NULL",
                new object[] { }
                );
            db.ExecuteStoreCommand(
                @"ALTER TABLE dbo.Personas ADD Portal_DefBBDD_Aux nvarchar(15) NULL",
                new object[] { }
                );
        }

        /// <summary>
        /// Adds two reference columns to Centros and then ties each one to its lookup table.
        /// </summary>
        [FechaActualizacion("14/05/2019")]
        public void Actualizacion_2019_05_14()
        {
            // Both columns are added in a single ALTER TABLE with comma-separated definitions.
            // They must exist before the next command, which builds foreign keys on them.
            db.ExecuteStoreCommand(
                @"ALTER TABLE dbo.Centros ADD
                                    Fk_serie_alb_liq nvarchar(6) NULL,
                                    Fk_seccion int NULL",
                new object[] { }
            );
            // Two ALTER TABLE statements, separated by a semicolon, are sent as one batch. ON
            // DELETE NO ACTION means a row in Series_albaranes_liq or Secciones cannot be deleted
            // while a Centros row still points to it. Existing Centros rows hold NULL in the new
            // columns, and SQL Server does not check NULL foreign key values, so the constraints
            // can be created without touching existing data.
            db.ExecuteStoreCommand(
                @"ALTER TABLE dbo.Centros ADD CONSTRAINT

                                    FK_Centros_Series_albaranes_liq FOREIGN KEY

                                    (
                                    Fk_serie_alb_liq

                                    ) REFERENCES dbo.Series_albaranes_liq

                                    (
                                    Serie

                                    ) ON UPDATE NO ACTION
                                     ON DELETE NO ACTION

                                ;
                                ALTER TABLE dbo.Centros ADD CONSTRAINT
                                    FK_Centros_Secciones FOREIGN KEY

                                    (
                                    Fk_seccion

                                    ) REFERENCES dbo.Secciones

                                    (
                                    Codigo

                                    ) ON UPDATE NO ACTION
                                     ON DELETE NO ACTION
                                ",
                new object[] { }
            );
            
        }

        /// <summary>
        /// Adds credential-style columns for an outside mailing service to Parametros and an
        /// integer identifier column to Personas.
        /// </summary>
        [FechaActualizacion("15/05/2019")]
        public void Actualizacion_2019_05_15()
        {
            // The two columns go into one ALTER TABLE. Each holds at most 50 characters, and
            // longer values are rejected on insert or update.
            db.ExecuteStoreCommand(
                @"ALTER TABLE dbo.Parametros ADD MailJet_ClaveAPI nvarchar(50) NULL, MailJet_ClaveSecreta nvarchar(50) NULL",
                new object[] { }
            ); 
            db.ExecuteStoreCommand(
                @"ALTER TABLE dbo.Personas ADD MailJetID int NULL",
                new object[] { }
            );
        }

        /// <summary>
        /// Adds lot and expiry related columns to Inventario_linea. Every column is nullable, so
        /// existing inventory lines simply read NULL for them.
        /// </summary>
        [FechaActualizacion("16/05/2019")]
        public void Actualizacion_2019_05_16()
        {
            db.ExecuteStoreCommand(
                @"ALTER TABLE dbo.Inventario_linea ADD
                                    Fecha_caducidad datetime NULL,
                                    Fecha_consumo_pref datetime NULL,
                                    Fk_cliente nvarchar(15) NULL,
                                    Fk_proveedor nvarchar(15) NULL,
                                    Fecha_alta_lote datetime NULL",
                new object[] { }
            );
        }

        /// <summary>
        /// Adds a list-price column and a promotion flag to simplified invoice lines.
        /// </summary>
        [FechaActualizacion("17/05/2019")]
        public void Actualizacion_2019_05_17()
        {
            // decimal(15,6) keeps six places after the point and nine before it, so the largest
            // storable value is 999999999.999999. Promocion is a nullable bit, so existing lines
            // hold NULL rather than 0.
            db.ExecuteStoreCommand(
                @"ALTER TABLE dbo.Facturas_simpl_lineas ADD
                                    Precio_tarifa decimal(15,6) NULL,
                                    Promocion BIT NULL",
                new object[] { }
            );
        }

        /// <summary>
        /// Removes the RVC variety link from Articulos, drops the variety table itself, and adds
        /// personal and mailing fields to Contacto.
        /// </summary>
        [FechaActualizacion("18/05/2019")]
        public void Actualizacion_2019_05_18()
        {
	        // The foreign key has to be dropped first. SQL Server refuses to drop a column that a
	        // constraint still uses, and refuses to drop a table that another table still
	        // references.
	        db.ExecuteStoreCommand(
	            @"ALTER TABLE dbo.Articulos DROP CONSTRAINT FK_Articulos_Variedades_rvc",
	            new object[] { }
	        );
	        // Dropping Codigo_RVC discards every stored value in it. Only after this step is the
	        // column gone.
	        db.ExecuteStoreCommand(
	            @"ALTER TABLE dbo.Articulos DROP COLUMN Codigo_RVC",
	            new object[] { }
	        );
	        db.ExecuteStoreCommand(
	            @"ALTER TABLE dbo.Articulos DROP COLUMN Entrada_inventario_web",
	            new object[] { }
	        );
	        // This can only succeed once FK_Articulos_Variedades_rvc is gone, which the first
	        // command of this method ensures.
	        db.ExecuteStoreCommand(
	            @"DROP TABLE dbo.Variedades_rvc",
	            new object[] { }
	        );
	        // Sexo_codigo is a tinyint, so it holds whole numbers from 0 to 255.
	        db.ExecuteStoreCommand(
                @"ALTER TABLE dbo.Contacto ADD Fecha_nacimiento datetime NULL, Sexo_codigo tinyint NULL, MailJetID int NULL",
                new object[] { }
            );
        }

        /// <summary>
        /// Adds a free-text province and a country reference to Contacto, then links the country to
        /// Paises.
        /// </summary>
        [FechaActualizacion("19/05/2019")]
        public void Actualizacion_2019_05_19()
        {
            db.ExecuteStoreCommand(
                @"ALTER TABLE dbo.Contacto ADD Provincia nvarchar(100) NULL, Fk_pais smallint NULL",
                new object[] { }
            );
            // The constraint references Paises.Id_isonum and is created right after Fk_pais
            // exists. Existing contacts hold NULL there, and NULL is not checked against the
            // referenced table.
            db.ExecuteStoreCommand(
                @"ALTER TABLE dbo.Contacto ADD CONSTRAINT
                                    FK_Contacto_Paises FOREIGN KEY (Fk_pais) 
                                    REFERENCES dbo.Paises (Id_isonum) 
                                    ON UPDATE  NO ACTION
                                    ON DELETE  NO ACTION ",
                new object[] { }
            );
        }

        /// <summary>
        /// The statement text is placed in a local variable first and then passed on. The effect is
        /// the same as passing the literal directly.
        /// </summary>
        [FechaActualizacion("20/05/2019")]
        public void Actualizacion_2019_05_20()
        {
            // image is the legacy SQL Server type for large binary data, and it is nullable here,
            // so existing companies start with no label logo.
            string cmd = "ALTER TABLE dbo.Empresas ADD Logo_etiqueta_palet image NULL";
            db.ExecuteStoreCommand(
                cmd,
                new object[] { }
            );
        }

        /// <summary>
        /// Widens Parcela_vitivinicola in two tables, then fills each table's empty
        /// Parcela_vitivinicola or Codigo_pv_rvc from the other one.
        /// </summary>
        [FechaActualizacion("21/05/2019")]
        public void Actualizacion_2019_05_21()
        {
            // ALTER COLUMN restates NULL so the column stays nullable, and it resizes the column
            // to 30 characters before any data is copied into it.
            db.ExecuteStoreCommand(
                @"ALTER TABLE Fincas ALTER COLUMN Parcela_vitivinicola nvarchar(30) NULL",
                new object[] { }
            );
            db.ExecuteStoreCommand(
                @"ALTER TABLE Fincas_parcelas ALTER COLUMN Parcela_vitivinicola nvarchar(30) NULL",
                new object[] { }
            );

            // ISNULL(x,'')='' treats NULL and the empty string as the same "missing" value.
            // Example: with Codigo_pv_rvc NULL and Parcela_vitivinicola 'A1', this row gets
            // Codigo_pv_rvc 'A1'. The next statement then sees Parcela_vitivinicola is already
            // filled and leaves the row alone.
            db.ExecuteStoreCommand(
                "update Fincas set Codigo_pv_rvc=Parcela_vitivinicola where ISNULL(Codigo_pv_rvc,'')='' AND ISNULL(Parcela_vitivinicola,'')<>''",
               new object[] { }
           );
            // This is the reverse direction. It fills Parcela_vitivinicola only where it is
            // missing and Codigo_pv_rvc has a value. A row where both columns already hold
            // different values is changed by neither statement, and a row where both are missing
            // stays empty.
            db.ExecuteStoreCommand(
                "update Fincas set Parcela_vitivinicola=Codigo_pv_rvc where ISNULL(Parcela_vitivinicola,'')='' AND ISNULL(Codigo_pv_rvc,'')<>''",
               new object[] { }
           );
            // This pair repeats the same two-way fill on Fincas_parcelas, with the same condition
            // order and the same outcome per row as the Fincas pair above.
            db.ExecuteStoreCommand(
                "update Fincas_parcelas set Codigo_pv_rvc=Parcela_vitivinicola where ISNULL(Codigo_pv_rvc,'')='' AND ISNULL(Parcela_vitivinicola,'')<>''",
               new object[] { }
           );
            db.ExecuteStoreCommand(
                "update Fincas_parcelas set Parcela_vitivinicola=Codigo_pv_rvc where ISNULL(Parcela_vitivinicola,'')='' AND ISNULL(Codigo_pv_rvc,'')<>''",
               new object[] { }
           );
        }

        /// <summary>
        /// Creates an options table that belongs to analysis parameters, in three statements sent
        /// as one batch.
        /// </summary>
        [FechaActualizacion("22/05/2019")]
        public void Actualizacion_2019_05_22()
        {
	        // The statements run as table, then primary key, then foreign key, because each needs
	        // the previous one. The composite key (Fk_parametro, Codigo_opcion) lets a parameter
	        // hold many options but each option code only once. With IGNORE_DUP_KEY = OFF,
	        // inserting a repeated pair raises an error instead of being silently skipped. The
	        // foreign key rejects options whose Fk_parametro has no matching
	        // Parametros_analisis.Codigo.
	        db.ExecuteStoreCommand(
	            @"CREATE TABLE dbo.Param_analisis_opciones
                                        (
                                        Fk_parametro int NOT NULL,
	                                    Codigo_opcion nvarchar(10) NOT NULL,
                                        Descripcion nvarchar(50) NULL
	                                    )  ON[PRIMARY]
                                    ;
                                    ALTER TABLE dbo.Param_analisis_opciones ADD CONSTRAINT
                                        PK_Param_analisis_opciones PRIMARY KEY CLUSTERED
                                        (
                                        Fk_parametro,
                                        Codigo_opcion

                                        ) WITH(STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]

                                    ;
                                    ALTER TABLE dbo.Param_analisis_opciones ADD CONSTRAINT
                                        FK_Param_analisis_opciones_Parametros_analisis FOREIGN KEY
                                        (
                                        Fk_parametro

                                        ) REFERENCES dbo.Parametros_analisis
                                        (
                                        Codigo

                                        ) ON UPDATE  NO ACTION

                                         ON DELETE  NO ACTION",
	            new object[] { }
	        );
        }

        /// <summary>
        /// Clears the Bloqueado flag on one analysis parameter selected by its code.
        /// </summary>
        [FechaActualizacion("23/05/2019")]
        public void Actualizacion_2019_05_23()
        {
	        // Unlike the schema changes, this UPDATE can run any number of times. If no row has
	        // that code, it changes nothing and raises no error.
	        db.ExecuteStoreCommand(
	            @"UPDATE Parametros_analisis SET Bloqueado=0 WHERE Codigo=1018",
	            new object[] { }
	        );
        }

        /// <summary>
        /// The body is empty, so invoking this method leaves the database unchanged.
        /// </summary>
        [FechaActualizacion("24/05/2019")]
        public void Actualizacion_2019_05_24()
        {
        }

        /// <summary>
        /// Adds a nullable datetime to settlement delivery-note lines. Existing lines read NULL
        /// until it is written.
        /// </summary>
        [FechaActualizacion("26/05/2019")]
        public void Actualizacion_2019_05_26()
        {
	        db.ExecuteStoreCommand(
	            "ALTER TABLE dbo.Alb_liq_lin ADD Fecha_ult_envio_rvc Datetime NULL",
	            new object[] { }
	        );
        }

        /// <summary>
        /// Adds two 20-character note-number columns to Alb_liq and a small code column to
        /// Fincas_parcelas.
        /// </summary>
        [FechaActualizacion("27/05/2019")]
        public void Actualizacion_2019_05_27()
        {
	        db.ExecuteStoreCommand(
	            @"ALTER TABLE dbo.Alb_liq ADD
	                                    Volante_eco nvarchar(20) NULL,
	                                    Volante_otros nvarchar(20) NULL",
	            new object[] { }
	        );
            // tinyint limits Destino_uva to whole numbers from 0 to 255.
            db.ExecuteStoreCommand(
                "ALTER TABLE dbo.Fincas_parcelas ADD Destino_uva tinyint NULL",
                new object[] { }
            );
        }

        /// <summary>
        /// The body is empty and has no effect on the database.
        /// </summary>
        [FechaActualizacion("28/05/2019")]
        public void Actualizacion_2019_05_28()
        {
        }

        /// <summary>
        /// Adds contact-scheduling preferences to Personas and a subset of the same fields to
        /// Contacto.
        /// </summary>
        [FechaActualizacion("29/05/2019")]
        public void Actualizacion_2019_05_29()
        {

            // The hour columns are tinyint, which holds 0 to 255. Comment fields use varchar(MAX),
            // which is non-Unicode, while the shorter text fields are nvarchar. The two
            // Dia_preferente columns start at 10 characters and are widened by
            // Actualizacion_2019_05_30.
            db.ExecuteStoreCommand(
                @"ALTER TABLE dbo.Personas ADD
	                                    Dias_cierre_semanal nvarchar(50) NULL,
	                                    Dia_preferente_visita_comercial nvarchar(10) NULL,
	                                    Hora_preferente_visita_comercial_1 tinyint NULL,
	                                    Hora_preferente_visita_comercial_2 tinyint NULL,
	                                    Ampliacion_horario_visita_comercial nvarchar(300) NULL,
	                                    Frecuencia_preferente_visita_comercial int NULL,
	                                    Comentarios_visita_comercial varchar(MAX) NULL,
	                                    Dia_preferente_preventa_telf nvarchar(10) NULL,
	                                    Hora_preferente_preventa_telf_1 tinyint NULL,
	                                    Hora_preferente_preventa_telf_2 tinyint NULL,
	                                    Ampliacion_horario_preventa_telf nvarchar(300) NULL,
	                                    Frecuencia_preferente_preventa_telf int NULL,
	                                    Comentarios_preventa_telf varchar(MAX) NULL",
                new object[] { }
            );

            // Contacto gets only the hour and extended-hours columns. The day, frequency and
            // comment columns added to Personas above are not added here.
            db.ExecuteStoreCommand(
                @"ALTER TABLE dbo.Contacto ADD
	                                    Hora_preferente_visita_comercial_1 tinyint NULL,
	                                    Hora_preferente_visita_comercial_2 tinyint NULL,
	                                    Ampliacion_horario_visita_comercial nvarchar(300) NULL,
	                                    Hora_preferente_preventa_telf_1 tinyint NULL,
	                                    Hora_preferente_preventa_telf_2 tinyint NULL,
	                                    Ampliacion_horario_preventa_telf nvarchar(300) NULL",
                new object[] { }
            );

        }

        /// <summary>
        /// Depends on Actualizacion_2019_05_29 having created both columns. ALTER COLUMN on a
        /// column that does not exist raises an error.
        /// </summary>
        [FechaActualizacion("30/05/2019")]
        public void Actualizacion_2019_05_30()
        {
            // Going from nvarchar(10) to nvarchar(50) only lengthens the column, so existing
            // values fit unchanged.
            db.ExecuteStoreCommand(
                @"ALTER TABLE dbo.Personas ALTER COLUMN Dia_preferente_visita_comercial nvarchar(50) NULL",
                new object[] { }
            );

            db.ExecuteStoreCommand(
                @"ALTER TABLE dbo.Personas ALTER COLUMN Dia_preferente_preventa_telf nvarchar(50) NULL",
                new object[] { }
            );
        }

        /// <summary>
        /// Adds an RVC sending flag to Centros and a company reference to Liquidaciones.
        /// </summary>
        [FechaActualizacion("31/05/2019")]
        public void Actualizacion_2019_05_31()
        {
	        // A NOT NULL column can only be added to a table with rows if it has a default. SQL
	        // Server fills every existing row with 0. The default is given a fixed name,
	        // DF_Centros_Envio_rvc, so it can be addressed by that name later.
	        db.ExecuteStoreCommand(
	            @"ALTER TABLE dbo.Centros ADD Envio_rvc bit NOT NULL CONSTRAINT DF_Centros_Envio_rvc DEFAULT 0",
	            new object[] { }
	        );

	        db.ExecuteStoreCommand(
	            @"ALTER TABLE dbo.Liquidaciones ADD Fk_empresa int NULL",
	            new object[] { }
	        );
	        // Existing Liquidaciones rows hold NULL in Fk_empresa, so creating the constraint does
	        // not fail on old data. NO ACTION blocks deleting an Empresas row that is still
	        // referenced.
	        db.ExecuteStoreCommand(
	            @"ALTER TABLE dbo.Liquidaciones ADD CONSTRAINT FK_Liquidaciones_Empresas 
                                        FOREIGN KEY (Fk_empresa) REFERENCES dbo.Empresas (Codigo) 
                                        ON UPDATE  NO ACTION 
	                                    ON DELETE  NO ACTION ",
	            new object[] { }
	        );
        }

        /// <summary>
        /// Adds a centre reference to Liquidaciones in the same column-then-constraint order as the
        /// company reference above.
        /// </summary>
        [FechaActualizacion("01/06/2019")]
        public void Actualizacion_2019_06_01()
        {
	        db.ExecuteStoreCommand(
	            @"ALTER TABLE dbo.Liquidaciones ADD Fk_centro int NULL",
	            new object[] { }
	        );
	        // Dropping this constraint later requires its name, FK_Liquidaciones_Centros. Deleting
	        // a Centros row fails while any settlement points to it.
	        db.ExecuteStoreCommand(
	            @"ALTER TABLE dbo.Liquidaciones ADD CONSTRAINT FK_Liquidaciones_Centros 
                                        FOREIGN KEY (Fk_centro) REFERENCES dbo.Centros (Codigo) 
                                        ON UPDATE  NO ACTION 
	                                    ON DELETE  NO ACTION ",
	            new object[] { }
	        );
        }
        /// <summary>
        /// Adds a default-company column to Series_albaranes_liq, a two-character code to Empresas,
        /// and ten absolute margin columns to Articulos.
        /// </summary>
        [FechaActualizacion("02/06/2019")]
        public void Actualizacion_2019_06_02()
        {
            // Empresa_habitual is a plain int with no foreign key, so SQL Server does not check
            // that it matches an Empresas code.
            db.ExecuteStoreCommand(
                @"ALTER TABLE dbo.Series_albaranes_liq ADD Empresa_habitual int NULL",
                new object[] { }
            );
            db.ExecuteStoreCommand(
                @"ALTER TABLE dbo.Empresas ADD alralia_codigo_empresa nvarchar(2) NULL",
                new object[] { }
            );
            // decimal(6,2) keeps two places after the point and four before it, so values run from
            // -9999.99 to 9999.99.
            db.ExecuteStoreCommand(
                @"ALTER TABLE dbo.Articulos ADD
                                        Margen_absoluto1 decimal(6, 2) NULL,
	                                    Margen_absoluto2 decimal(6, 2) NULL,
	                                    Margen_absoluto3 decimal(6, 2) NULL,
                                        Margen_absoluto4 decimal(6, 2) NULL,
                                        Margen_absoluto5 decimal(6, 2) NULL,
                                        Margen_absoluto6 decimal(6, 2) NULL,
                                        Margen_absoluto7 decimal(6, 2) NULL,
                                        Margen_absoluto8 decimal(6, 2) NULL,
                                        Margen_absoluto9 decimal(6, 2) NULL,
                                        Margen_absoluto10 decimal(6, 2) NULL",
                new object[] { }
            );
        }
        /// <summary>
        /// Adds two 20-character non-Unicode columns to Parametros, one command each.
        /// </summary>
        [FechaActualizacion("03/06/2019")]
        public void Actualizacion_2019_06_03()
        {
	        db.ExecuteStoreCommand(
	            @"ALTER TABLE dbo.Parametros ADD BDD_Alta_Clientes VARCHAR(20) NULL",
	            new object[] { }
	        );
	        db.ExecuteStoreCommand(
	            @"ALTER TABLE dbo.Parametros ADD BDD_Alta_Articulos VARCHAR(20) NULL",
	            new object[] { }
	        );
        }

        /// <summary>
        /// The @ prefix on the attribute string changes nothing, since the text has no escape
        /// sequences.
        /// </summary>
        [FechaActualizacion(@"04/06/2019")]
        public void Actualizacion04_06_2019()
        {
            // Extends the ten-slot price scheme on Articulos to twenty slots. Each slot 11 to 20
            // gets a price, an update date, a purchase margin decimal(5,2) (at most 999.99) and an
            // absolute margin decimal(6,2) (at most 9999.99). All forty columns are added in one
            // ALTER TABLE statement.
            string cmd = @"ALTER TABLE dbo.Articulos ADD
                        Tarifa11 decimal(15,6) NULL,
                        Tarifa12 decimal(15,6) NULL,
                        Tarifa13 decimal(15,6) NULL,
                        Tarifa14 decimal(15,6) NULL,
                        Tarifa15 decimal(15,6) NULL,
                        Tarifa16 decimal(15,6) NULL,
                        Tarifa17 decimal(15,6) NULL,
                        Tarifa18 decimal(15,6) NULL,
                        Tarifa19 decimal(15,6) NULL,
                        Tarifa20 decimal(15,6) NULL,
                        Fecha_act_tarifa11 datetime NULL,
                        Fecha_act_tarifa12 datetime NULL,
                        Fecha_act_tarifa13 datetime NULL,
                        Fecha_act_tarifa14 datetime NULL,
                        Fecha_act_tarifa15 datetime NULL,
                        Fecha_act_tarifa16 datetime NULL,
                        Fecha_act_tarifa17 datetime NULL,
                        Fecha_act_tarifa18 datetime NULL,
                        Fecha_act_tarifa19 datetime NULL,
                        Fecha_act_tarifa20 datetime NULL,
                        Margen_compra_tarifa11 decimal(5,2) NULL,
                        Margen_compra_tarifa12 decimal(5,2) NULL,
                        Margen_compra_tarifa13 decimal(5,2) NULL,
                        Margen_compra_tarifa14 decimal(5,2) NULL,
                        Margen_compra_tarifa15 decimal(5,2) NULL,
                        Margen_compra_tarifa16 decimal(5,2) NULL,
                        Margen_compra_tarifa17 decimal(5,2) NULL,
                        Margen_compra_tarifa18 decimal(5,2) NULL,
                        Margen_compra_tarifa19 decimal(5,2) NULL,
                        Margen_compra_tarifa20 decimal(5,2) NULL,
                        Margen_absoluto11 decimal(6,2) NULL,
                        Margen_absoluto12 decimal(6,2) NULL,
                        Margen_absoluto13 decimal(6,2) NULL,
                        Margen_absoluto14 decimal(6,2) NULL,
                        Margen_absoluto15 decimal(6,2) NULL,
                        Margen_absoluto16 decimal(6,2) NULL,
                        Margen_absoluto17 decimal(6,2) NULL,
                        Margen_absoluto18 decimal(6,2) NULL,
                        Margen_absoluto19 decimal(6,2) NULL,
                        Margen_absoluto20 decimal(6,2) NULL
                        ";
            db.ExecuteStoreCommand(cmd,
                new object[] { }
            );

            // These defaults are declared without WITH VALUES, so rows already in Parametros get
            // NULL in the new bit columns. Only rows inserted later without a value get 0. The
            // default constraints are unnamed, so SQL Server generates their names.
            cmd = @"ALTER TABLE [dbo].[Parametros] ADD 
                    Tarifa11_iva_incluido bit NULL DEFAULT 0, 
                    Tarifa12_iva_incluido bit NULL DEFAULT 0, 
                    Tarifa13_iva_incluido bit NULL DEFAULT 0, 
                    Tarifa14_iva_incluido bit NULL DEFAULT 0, 
                    Tarifa15_iva_incluido bit NULL DEFAULT 0, 
                    Tarifa16_iva_incluido bit NULL DEFAULT 0, 
                    Tarifa17_iva_incluido bit NULL DEFAULT 0, 
                    Tarifa18_iva_incluido bit NULL DEFAULT 0, 
                    Tarifa19_iva_incluido bit NULL DEFAULT 0, 
                    Tarifa20_iva_incluido bit NULL DEFAULT 0,
                    Desc_tarifa_11 nvarchar(100) NULL,
                    Desc_tarifa_12 nvarchar(100) NULL,
                    Desc_tarifa_13 nvarchar(100) NULL,
                    Desc_tarifa_14 nvarchar(100) NULL,
                    Desc_tarifa_15 nvarchar(100) NULL,
                    Desc_tarifa_16 nvarchar(100) NULL,
                    Desc_tarifa_17 nvarchar(100) NULL,
                    Desc_tarifa_18 nvarchar(100) NULL,
                    Desc_tarifa_19 nvarchar(100) NULL,
                    Desc_tarifa_20 nvarchar(100) NULL";
            db.ExecuteStoreCommand(cmd,
                new object[] { }
            );
        }
        /// <summary>
        /// Drops Tarifa11 to Tarifa20 from Articulos one by one, then adds them back with the same
        /// decimal(15,6) NULL type. This requires Actualizacion04_06_2019 to have added the
        /// columns, or the first DROP fails.
        /// </summary>
        [FechaActualizacion(@"05/06/2019")]
        public void Actualizacion05_06_2019()
        {
	        // Each DROP COLUMN discards that price column's stored values. The trailing spaces in
	        // the following commands have no effect on SQL Server.
	        db.ExecuteStoreCommand(
	            "ALTER TABLE dbo.Articulos DROP COLUMN Tarifa11",
	            new object[] { }
	        );
	        db.ExecuteStoreCommand(
	            "ALTER TABLE dbo.Articulos DROP COLUMN Tarifa12 ",
	            new object[] { }
	        );
	        db.ExecuteStoreCommand(
	            "ALTER TABLE dbo.Articulos DROP COLUMN Tarifa13 ",
	            new object[] { }
	        );
	        db.ExecuteStoreCommand(
	            "ALTER TABLE dbo.Articulos DROP COLUMN Tarifa14 ",
	            new object[] { }
	        );
	        db.ExecuteStoreCommand(
	            "ALTER TABLE dbo.Articulos DROP COLUMN Tarifa15 ",
	            new object[] { }
	        );
	        db.ExecuteStoreCommand(
	            "ALTER TABLE dbo.Articulos DROP COLUMN Tarifa16 ",
	            new object[] { }
	        );
	        db.ExecuteStoreCommand(
	            "ALTER TABLE dbo.Articulos DROP COLUMN Tarifa17 ",
	            new object[] { }
	        );
	        db.ExecuteStoreCommand(
	            "ALTER TABLE dbo.Articulos DROP COLUMN Tarifa18 ",
	            new object[] { }
	        );
	        db.ExecuteStoreCommand(
	            "ALTER TABLE dbo.Articulos DROP COLUMN Tarifa19 ",
	            new object[] { }
	        );
	        db.ExecuteStoreCommand(
	            "ALTER TABLE dbo.Articulos DROP COLUMN Tarifa20 ",
	            new object[] { }
	        );
	        // The re-added columns are empty, so every article reads NULL for prices 11 to 20
	        // afterwards. They also move to the end of the table's column order. The Fecha_act and
	        // Margen columns from Actualizacion04_06_2019 are untouched.
	        db.ExecuteStoreCommand(
	            @"ALTER TABLE dbo.Articulos
                        ADD Tarifa11 decimal(15,6) NULL,                        
                        Tarifa12 decimal(15,6) NULL,
                        Tarifa13 decimal(15,6) NULL,
                        Tarifa14 decimal(15,6) NULL,
                        Tarifa15 decimal(15,6) NULL,
                        Tarifa16 decimal(15,6) NULL,
                        Tarifa17 decimal(15,6) NULL,
                        Tarifa18 decimal(15,6) NULL,
                        Tarifa19 decimal(15,6) NULL,
                        Tarifa20 decimal(15,6) NULL",
                new object[] { }
            );
        }

        /// <summary>
        /// This method and the next two have empty bodies and leave the database unchanged.
        /// </summary>
        [FechaActualizacion("06/06/2019")]
        public void Actualizacion06_06_2019()
        {
        }

        [FechaActualizacion("07/06/2019")]
        public void Actualizacion07_06_2019()
        {
        }

        [FechaActualizacion("08/06/2019")]
        public void Actualizacion08_06_2019()
        {
        }

        /// <summary>
        /// Adds a nullable bit to Parametros. The table name has no dbo prefix, so it resolves
        /// through the connection's default schema.
        /// </summary>
        [FechaActualizacion("09/06/2019")]
        public void Actualizacion09_06_2019()
        {
            db.ExecuteStoreCommand(
                @"ALTER TABLE Parametros ADD Modif_alb_cosecha_con_liqs BIT NULL",
                new object[] { }
            );
        }

        /// <summary>
        /// The body is empty, so the method has no effect.
        /// </summary>
        [FechaActualizacion("10/06/2019")]
        public void Actualizacion10_06_2019()
        {
        }

        /// <summary>
        /// Adds a nullable bit to Parametros. Existing rows read NULL, not 0.
        /// </summary>
        [FechaActualizacion("11/06/2019")]
        public void Actualizacion11_06_2019()
        {
            db.ExecuteStoreCommand(
                @"ALTER TABLE Parametros ADD Alralia64 BIT NULL",
                new object[] { }
            );
        }

        /// <summary>
        /// Adds a 30-character connection-name column to Parametros.
        /// </summary>
        [FechaActualizacion("12/06/2019")]
        public void Actualizacion12_06_2019()
        {
            db.ExecuteStoreCommand(
                @"ALTER TABLE Parametros ADD Alralia_nombre_conexion nvarchar(30) NULL",
                new object[] { }
            );
        }


        /// <summary>
        /// Adds a user and a credential column to Parametros. The second column's name contains a
        /// non-ASCII letter, so SQL that reads it must spell it the same way.
        /// </summary>
        [FechaActualizacion("13/06/2019")]
        public void Actualizacion13_06_2019()
        {
            db.ExecuteStoreCommand(
                @"ALTER TABLE Parametros ADD Alralia_usuario nvarchar(50) NULL",
                new object[] { }
            );
            db.ExecuteStoreCommand(
                @"ALTER TABLE Parametros ADD Alralia_contraseña nvarchar(50) NULL",
                new object[] { }
            );
        }

        /// <summary>
        /// tinyint restricts Tipo_dto_venta_intranet to 0 to 255.
        /// </summary>
        [FechaActualizacion("14/06/2019")]
        public void Actualizacion14_06_2019()
        {
            db.ExecuteStoreCommand(
                @"ALTER TABLE dbo.Parametros ADD Tipo_dto_venta_intranet tinyint NULL",
                new object[] { }
            );
        }

        /// <summary>
        /// Adds a nullable net-price column with the same decimal(15,6) precision used for tariff
        /// prices.
        /// </summary>
        [FechaActualizacion("15/06/2019")]
        public void Actualizacion15_06_2019()
        {
            db.ExecuteStoreCommand(
                @"ALTER TABLE dbo.Ped_venta_previo_lineas ADD Precio_neto decimal(15, 6) NULL",
                new object[] { }
            );
        }

        /// <summary>
        /// Adds a non-null flag to Personas and a nullable default flag to Parametros.
        /// </summary>
        [FechaActualizacion("16/06/2019")]
        public void Actualizacion16_06_2019()
        {
	        // This follows the same pattern as DF_Centros_Envio_rvc. The named default is needed
	        // for a NOT NULL column on an existing table, and every existing person gets 0.
	        db.ExecuteStoreCommand(
	            @"ALTER TABLE dbo.Personas ADD Representante_master bit NOT NULL CONSTRAINT DF_Personas_Representante_master DEFAULT 0",
	            new object[] { }
	        );
	        db.ExecuteStoreCommand(
	            @"ALTER TABLE dbo.Parametros ADD Perm_liquidar_alb_ya_liquidado_def bit NULL",
	            new object[] { }
	        );
        }

        /// <summary>
        /// Creates a table keyed by a GUID that stores a binary list per form, then adds its
        /// clustered primary key in the same batch.
        /// </summary>
        [FechaActualizacion("18/06/2019")]
        public void Actualizacion18_06_2019()
        {
	        // TEXTIMAGE_ON [PRIMARY] places the varbinary(MAX) data in the PRIMARY filegroup
	        // alongside the rows. The primary key is created after the table, in the same command
	        // text. Duplicate Id values raise an error because IGNORE_DUP_KEY is OFF.
	        db.ExecuteStoreCommand(
	            @"CREATE TABLE dbo.Controles_pantallas
	                                    (
	                                    Id uniqueidentifier NOT NULL,
	                                    Nombre_form nvarchar(100) NOT NULL,
	                                    Descripcion nvarchar(100) NOT NULL,
	                                    Lista_controles varbinary(MAX) NULL
	                                    )  ON [PRIMARY]
	                                     TEXTIMAGE_ON [PRIMARY]
                                   ;
                                    ALTER TABLE dbo.Controles_pantallas ADD CONSTRAINT
	                                    PK_Controles_pantallas PRIMARY KEY CLUSTERED 
	                                    (
	                                    Id
	                                    ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]",
	            new object[] { }
	        );
        }

        /// <summary>
        /// smallint holds -32768 to 32767. Existing Parametros rows read NULL.
        /// </summary>
        [FechaActualizacion("19/06/2019")]
        public void Actualizacion19_06_2019()
        {
	        db.ExecuteStoreCommand(
	            @"ALTER TABLE dbo.Parametros ADD Alta_cliente_grupo_iva smallint NULL",
	            new object[] { }
	        );
        }

        /// <summary>
        /// Adds a nullable bit to Parametros.
        /// </summary>
        [FechaActualizacion("20/06/2019")]
        public void Actualizacion20_06_2019()
        {
	        db.ExecuteStoreCommand(
	            @"ALTER TABLE dbo.Parametros ADD Ejecutar_daconex_lanzador_en_local BIT NULL",
	            new object[] { }
	        );
        }

        /// <summary>
        /// The statement is built across two source lines. The embedded line break is ordinary
        /// whitespace to SQL Server.
        /// </summary>
        [FechaActualizacion("21/06/2019")]
        public void Actualizacion21_06_2019()
        {
	        string cmd = @"ALTER TABLE dbo.Parametros ADD
            rpt_carga_descarga nvarchar(100) NULL";
	        db.ExecuteStoreCommand(cmd,
	            new object[] { }
	        );
        }

        /// <summary>
        /// Adds a nullable bit flag to Articulos. Existing articles read NULL.
        /// </summary>
        [FechaActualizacion("22/06/2019")]
        public void Actualizacion22_06_2019()
        {
	        db.ExecuteStoreCommand(
	            @"ALTER TABLE dbo.Articulos ADD disponible_est_repre bit NULL",
	            new object[] { }
	        );
        }

        /// <summary>
        /// Adds a local-execution flag to Parametros and per-person mail server settings to
        /// Personas.
        /// </summary>
        [FechaActualizacion("23/06/2019")]
        public void Actualizacion23_06_2019()
        {
            db.ExecuteStoreCommand(
                @"ALTER TABLE Parametros ADD Alralia_ejecucion_local BIT NULL",
                new object[] { }
            );
            // Mail_port is smallint, which holds -32768 to 32767. Mail_servidor_conexion_segura is
            // a nullable bit, so it can be true, false or unset.
            db.ExecuteStoreCommand(
                @"ALTER TABLE dbo.Personas ADD
    Mail_port smallint NULL,
    Mail_host nvarchar(100) NULL,
    Mail_username nvarchar(100) NULL,
    Mail_password nvarchar(100) NULL,
    Mail_servidor_conexion_segura bit NULL,
    Mails_envio_prepedidos_online nvarchar(300) NULL",
                new object[] { }
            );
        }

        /// <summary>
        /// Adds a nullable smallint document type to Ped_venta_previo.
        /// </summary>
        [FechaActualizacion("24/06/2019")]
        public void Actualizacion24_06_2019()
        {
            string cmd = "ALTER TABLE dbo.Ped_venta_previo ADD Tipo_documento smallint NULL";
            db.ExecuteStoreCommand(
                cmd,
                new object[] { }
            );
        }

        /// <summary>
        /// The body is empty, so invoking it changes nothing.
        /// </summary>
        [FechaActualizacion("25/06/2019")]
        public void Actualizacion25_06_2019()
        {
        }

        /// <summary>
        /// Adds a nullable bit to Articulos.
        /// </summary>
        [FechaActualizacion("26/06/2019")]
        public void Actualizacion26_06_2019()
        {
	        db.ExecuteStoreCommand(
	            "ALTER TABLE dbo.Articulos ADD Pedidos_tienda_online bit NULL",
	            new object[] { }
	        );
        }

        /// <summary>
        /// Adds a two-character nullable column to Inventario_cabecera.
        /// </summary>
        [FechaActualizacion("27/06/2019")]
        public void Actualizacion27_06_2019()
        {
	        db.ExecuteStoreCommand(
	            "ALTER TABLE dbo.Inventario_cabecera ADD Id_filtro nvarchar(2) NULL",
	            new object[] { }
	        );
        }

        /// <summary>
        /// Adds a 15-character column to Parametros, the same length as the Portal_Def columns on
        /// Personas.
        /// </summary>
        [FechaActualizacion("28/06/2019")]
        public void Actualizacion28_06_2019()
        {
            db.ExecuteStoreCommand(
                @"ALTER TABLE dbo.Parametros ADD Plantilla_cliente_alta nvarchar(15) NULL",
                new object[] { }
            );
        }

        /// <summary>
        /// Adds a nullable datetime to Liquidaciones_lineas. Existing lines read NULL.
        /// </summary>
        [FechaActualizacion("29/06/2019")]
        public void Actualizacion29_06_2019()
        {
	            db.ExecuteStoreCommand(
	                "ALTER TABLE dbo.Liquidaciones_lineas ADD Albaran_fecha DATETIME NULL",
	                new object[] { }
	            );
	        
        }

        /// <summary>
        /// Adds a nullable delivery datetime to Contratos_venta_lineas.
        /// </summary>
        [FechaActualizacion("30/06/2019")]
        public void Actualizacion30_06_2019()
        {
            db.ExecuteStoreCommand(
                @"ALTER TABLE dbo.Contratos_venta_lineas ADD Fecha_entrega DATETIME NULL",
                new object[] { }
            );
        }

        /// <summary>
        /// Adds a nullable datetime to Copages_lineas. Rows that exist before this runs keep NULL
        /// there.
        /// </summary>
        [FechaActualizacion("01/07/2019")]
        public void Actualizacion01_07_2019()
        {
	        db.ExecuteStoreCommand(
	            @"ALTER TABLE dbo.Copages_lineas ADD Fecha_hora datetime NULL",
	            new object[] { }
	        );
        }
    }
}
