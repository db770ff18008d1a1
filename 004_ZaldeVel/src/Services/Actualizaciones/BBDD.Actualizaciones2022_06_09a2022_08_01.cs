/*
 * Applies schema and data changes to a SQL Server database through the partial class BBDD. Each
 * step is a public parameterless method tagged with a FechaActualizacion date string, and each
 * sends raw T-SQL through db.ExecuteStoreCommand, ignoring the affected-row count. The steps add
 * nullable columns, restate column sizes, create tables with clustered primary keys and foreign
 * keys, drop indexes, and backfill new columns from existing rows. Several steps rely on earlier
 * ones: a column added in one step is dropped in a later one, and a foreign key is replaced. So
 * they have to run in tag order, and most of them only once, because adding an existing column or
 * dropping a missing one fails.
 */
using ZaldeVel.DataModels;

namespace ZaldeVel.Services.Actualizaciones
{
    /// <summary>
    /// Realiza alterción de las tablas SQL para que estas cumplan con el modelo de datos
    /// utilizado por el sistema .soldeVel2014
    /// </summary>
    public partial class BBDD
    {
        #region Actualizaciones

        /// <summary>
        /// Campañas tipo liquida en pagos por cuenta
        /// </summary>
        [FechaActualizacion("09/06/2022")]
        public void Actualizacion_2022_06_09()
        {
            // Fills the section and campaign of account payments from the settlement their lines
            // point to. The INNER JOIN keeps only payments that have lines. The LEFT OUTER JOIN
            // lets lines with no Liquidaciones row write NULL, so such payments stay unset. The
            // WHERE needs both columns NULL, so a payment with either one already set is skipped,
            // and a rerun touches only payments still lacking both. Example: a payment whose line
            // points to a settlement with section 2 and campaign 5 ends with Fk_seccion 2 and
            // Fk_campanya 5.
            db.ExecuteStoreCommand(@"update PC
                                    SET PC.Fk_seccion=L.Fk_Seccion,PC.Fk_campanya=L.Fk_Campaña
                                    FROM Pagos_cuenta PC INNER JOIN Pagos_cuenta_lineas PCL ON PC.Id=PCL.Fk_pago
                                    LEFT OUTER JOIN Liquidaciones L ON PCL.Fk_liquidacion=L.Id
                                    WHERE PC.Fk_seccion IS NULL AND PC.Fk_campanya IS NULL");
        }
        /// <summary>
        /// Actualizar cuenta contable en pagos (y así generar contabilidad de los mismos), as' como la tipologia de liquidación del pago
        /// </summary>
        [FechaActualizacion("10/06/2022")]
        public void Actualizacion_2022_06_10()
        {
            // Existing payment methods get NULL in the new code column.
            db.ExecuteStoreCommand("ALTER TABLE Formas_de_pago ADD Codigo_icg nvarchar(20) NULL");
            // The column is added in a call of its own, before the UPDATE below. SQL Server
            // resolves column names when it compiles a batch, so an UPDATE naming Tipo_liquidacion
            // could not compile in the same batch as its ADD.
            db.ExecuteStoreCommand("ALTER TABLE Pagos_cuenta ADD Tipo_liquidacion smallint NULL");
            // Copies the settlement type reached through each payment's lines, only where the new
            // column is still NULL. Payments without lines are not reached, and lines without a
            // matching settlement write NULL.
            db.ExecuteStoreCommand(
                @"update PC
                                    SET PC.Tipo_liquidacion=L.Tipo_liquidacion
                                    FROM Pagos_cuenta PC INNER JOIN Pagos_cuenta_lineas PCL ON PC.Id=PCL.Fk_pago
                                    LEFT OUTER JOIN Liquidaciones L ON PCL.Fk_liquidacion=L.Id
                                    WHERE PC.Tipo_liquidacion IS NULL");
            // Runs after the copy above so it takes precedence: every payment whose Tipo is 1 gets
            // Tipo_liquidacion 3, whatever the join wrote. This includes payments without lines,
            // which the previous statement never touched.
            db.ExecuteStoreCommand(
                @"update PC
                                    SET PC.Tipo_liquidacion=3
                                    FROM Pagos_cuenta PC 
                                    WHERE PC.Tipo=1");
        }
        /// <summary>
        /// Cuenta contable retención
        /// </summary>
        [FechaActualizacion("11/06/2022")]
        public void Actualizacion_2022_06_11()
        {
            // A nullable tinyint holds 0 to 255 or NULL; existing accounting-account rows get
            // NULL.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Asientos_cuentas_contables ADD Tipo_retencion_renta tinyint NULL");
        }
        /// <summary>
        /// Creación de tabla personas_grupos_articulos
        /// </summary>
        [FechaActualizacion("12/06/2022")]
        public void Actualizacion_2022_06_12()
        {
            // Creates a link table between persons and article groups in one batch. The statements
            // run in order, so the table exists before its primary key and foreign keys name it.
            // Id has no default, so every insert must supply a GUID. Fk_persona must match a
            // Personas.Codigo and Fk_grupo_articulo an Articulos_grupos.Codigo, or be NULL. No
            // constraint stops the same person and group pair from appearing in several rows. NO
            // ACTION blocks deleting or recoding a referenced person or group.
            db.ExecuteStoreCommand(@"CREATE TABLE dbo.Personas_grupos_articulos
	                                    (
	                                    Id uniqueidentifier NOT NULL,
	                                    Fk_persona nvarchar(15) NULL,
	                                    Fk_grupo_articulo int NULL
	                                    )  ON [PRIMARY]
                                    ;
                                    ALTER TABLE dbo.Personas_grupos_articulos ADD CONSTRAINT
	                                    PK_Personas_grupos_articulos PRIMARY KEY CLUSTERED 
	                                    (
	                                    Id
	                                    ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]

                                    ;
                                    ALTER TABLE dbo.Personas_grupos_articulos ADD CONSTRAINT
	                                    FK_Personas_grupos_articulos_Personas FOREIGN KEY
	                                    (
	                                    Fk_persona
	                                    ) REFERENCES dbo.Personas
	                                    (
	                                    Codigo
	                                    ) ON UPDATE  NO ACTION 
	                                     ON DELETE  NO ACTION 
	
                                    ;
                                    ALTER TABLE dbo.Personas_grupos_articulos ADD CONSTRAINT
	                                    FK_Personas_grupos_articulos_Articulos_grupos FOREIGN KEY
	                                    (
	                                    Fk_grupo_articulo
	                                    ) REFERENCES dbo.Articulos_grupos
	                                    (
	                                    Codigo
	                                    ) ON UPDATE  NO ACTION 
	                                     ON DELETE  NO ACTION ");
        }

        /// <summary>
        /// Creates a table holding one location per document type series. Serie_tipo_doc is the
        /// clustered primary key, so inserting a second row for the same series fails instead of
        /// adding another path. Ubicacion may be NULL.
        /// </summary>
        [FechaActualizacion("13/06/2022")]
        public void Actualizacion_2022_06_13()
        {
            db.ExecuteStoreCommand(
                @"CREATE TABLE dbo.Paths_exp_pdf_docs
	                                    (
	                                    Serie_tipo_doc nvarchar(4) NOT NULL,
	                                    Ubicacion nvarchar(260) NULL,
	                                    )  ON [PRIMARY]
                                    ;
                                    ALTER TABLE dbo.Paths_exp_pdf_docs 
                                    ADD CONSTRAINT PK_Paths_exp_pdf_docs PRIMARY KEY CLUSTERED (Serie_tipo_doc) 
                                    WITH (STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]");
        }
        [FechaActualizacion("14/06/2022")]
        public void Actualizacion_2022_06_14()
        {
        }
        [FechaActualizacion("15/06/2022")]
        public void Actualizacion_2022_06_15()
        {
            // Adds the auxiliary parcel code in a call of its own, because the UPDATE below could
            // not compile in the same batch as the ADD.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Fincas_parcelas ADD Aux_codigo nvarchar(40) NULL");
            // Builds the code by joining the farm id, the section type and the parcel number with
            // hyphens; for example, text values 'F01' and 'R' with parcel 7 give 'F01-R-7'.
            // Parcels with no matching Fincas row keep NULL. Under SQL Server's default null
            // handling, a NULL in any part makes the whole code NULL. The result must fit the 40
            // characters of Aux_codigo.
            db.ExecuteStoreCommand(@"update P 
                                    SET P.Aux_codigo=F.Id_finca + '-' + P.Tipo_seccion +'-'+ CAST(P.Id_parcela as nvarchar)
                                    FROM Fincas_parcelas P INNER JOIN Fincas F ON P.Id_finca=F.Codigo
                                    ");
        }
        [FechaActualizacion("16/06/2022")]
        public void Actualizacion_2022_06_16()
        {
            // The column has the same name on both tables but a different type. On Articulos it is
            // a tinyint holding 0 to 255; on Articulos_grupos, below, it is a bit holding only 0,
            // 1 or NULL.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Articulos ADD Estadistica_powerbi tinyint NULL");
            db.ExecuteStoreCommand("ALTER TABLE dbo.Articulos_grupos ADD Estadistica_powerbi bit NULL");
        }
        [FechaActualizacion("17/06/2022")]
        public void Actualizacion_2022_06_17()
        {
            // The same nullable Km0 flag goes on lots here and on purchase delivery-note lot lines
            // below. Existing rows get NULL, which readers have to tell apart from 0.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Lotes ADD Km0 BIT NULL");
            db.ExecuteStoreCommand("ALTER TABLE dbo.Alb_compra_lineas_lotes ADD Km0 BIT NULL");
        }
        [FechaActualizacion("18/06/2022")]
        public void Actualizacion_2022_06_18()
        {
        }
        [FechaActualizacion("19/06/2022")]
        public void Actualizacion_2022_06_19()
        {
            // Existing persons get NULL for the new priority flag.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Personas ADD Lote_km0_prioritario BIT NULL");
        }
        [FechaActualizacion("20/06/2022")]
        public void Actualizacion_2022_06_20()
        {
            // ALTER COLUMN restates type and nullability together, and the explicit NULL keeps the
            // column nullable. The statement fails if any stored description is longer than 200
            // characters.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Documentacion ALTER COLUMN Descripcion nvarchar(200) NULL");
        }

        [FechaActualizacion("21/06/2022")]
        public void Actualizacion_2022_06_21()
        {
            // The two columns go to different tables in separate calls. Both start as NULL on
            // existing rows.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Parametros ADD Calculo_peso_bruto_art_por_escandallo bit NULL");
            db.ExecuteStoreCommand("ALTER TABLE dbo.Articulos ADD Peso_bruto_desde_escandallo_recalculado datetime NULL");
        }

        [FechaActualizacion("22/06/2022")]
        public void Actualizacion_2022_06_22()
        {
            // Restates the column as nullable nvarchar(300); it fails if any stored value is
            // longer.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Facturas_venta ALTER COLUMN Dev_descripcion nvarchar(300) NULL");
        }
        [FechaActualizacion("23/06/2022")]
        public void Actualizacion_2022_06_23()
        {
            // nvarchar(MAX) puts no character limit on the per-article text; existing articles get
            // NULL.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Articulos ADD Texto_alb_fac nvarchar(MAX) NULL");
        }

        [FechaActualizacion("24/06/2022")]
        public void Actualizacion_2022_06_24()
        {
            // Existing previous sales orders get NULL for the destination document.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Ped_venta_previo ADD Doc_destino nvarchar(50) NULL");
        }
        [FechaActualizacion("25/06/2022")]
        public void Actualizacion_2022_06_25()
        {
            // Existing incidents get NULL, not 0, for the deletion flag.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Incidencia ADD Eliminada bit NULL");
        }
        [FechaActualizacion("26/06/2022")]
        public void Actualizacion_2022_06_26()
        {
            // Parametros gains a nullable bit; existing rows get NULL.
            db.ExecuteStoreCommand("ALTER TABLE Parametros ADD Control_borrar_copages_password BIT NULL");
        }
        [FechaActualizacion("27/06/2022")]
        public void Actualizacion_2022_06_27()
        {
            // nvarchar(MAX) lets each audit row keep text of any length in ObjetoJson.
            db.ExecuteStoreCommand("ALTER TABLE Auditoria ADD ObjetoJson nvarchar(MAX) NULL");
        }
        [FechaActualizacion("28/06/2022")]
        public void Actualizacion_2022_06_28()
        {
            // Adds a nullable centre reference to both purchase and sales delivery-note series,
            // each with a foreign key to Centros.Codigo. In each pair the column is added before
            // the constraint that names it. Existing series get NULL, which the constraints
            // accept. NO ACTION blocks deleting or recoding a centre that a series points to.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Series_albaranes_compra ADD
	                                    Fk_centro int NULL
                                    ;
                                    ALTER TABLE dbo.Series_albaranes_compra ADD CONSTRAINT
	                                    FK_Series_albaranes_compra_Centros FOREIGN KEY
	                                    (
	                                    Fk_centro
	                                    ) REFERENCES dbo.Centros
	                                    (
	                                    Codigo
	                                    ) ON UPDATE  NO ACTION 
	                                     ON DELETE  NO ACTION 	
                                    ;
                                    ALTER TABLE dbo.Series_albaranes_venta ADD
	                                    Fk_centro int NULL
                                    ;
                                    ALTER TABLE dbo.Series_albaranes_venta ADD CONSTRAINT
	                                    FK_Series_albaranes_venta_Centros FOREIGN KEY
	                                    (
	                                    Fk_centro
	                                    ) REFERENCES dbo.Centros
	                                    (
	                                    Codigo
	                                    ) ON UPDATE  NO ACTION 
	                                     ON DELETE  NO ACTION ");

        }

        [FechaActualizacion("29/06/2022")]
        public void Actualizacion_2022_06_29()
        {
            // Existing Op rows get NULL for the label visibility flag.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Op ADD Visible_etiquetas bit NULL");
        }

        [FechaActualizacion("30/06/2022")]
        public void Actualizacion_2022_06_30()
        {
            // Both user columns of cash closings are restated as nullable nvarchar(30) in separate
            // calls. Each fails if a stored value is longer than 30 characters.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Cierres_caja ALTER COLUMN Usuario_inicia nvarchar(30) NULL");
            db.ExecuteStoreCommand("ALTER TABLE dbo.Cierres_caja ALTER COLUMN Usuario_cierra nvarchar(30) NULL");
        }

        [FechaActualizacion("01/07/2022")]
        public void Actualizacion_2022_07_01()
        {
            // Adds three independent nullable columns. The Articulos column is dropped again by a
            // later step below, which needs this step to have run first.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Personas ADD No_facturar BIT NULL");
            db.ExecuteStoreCommand("ALTER TABLE dbo.Articulos ADD No_decimales_entrada_salida BIT NULL");
            db.ExecuteStoreCommand("ALTER TABLE dbo.Personas ADD Tarifas_permitidas nvarchar(50) NULL");
        }

        [FechaActualizacion("03/07/2022")]
        public void Actualizacion_2022_07_03()
        {
            // DROP COLUMN fails if the column does not exist, and any values stored in it are
            // discarded.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Articulos DROP COLUMN No_decimales_entrada_salida");
        }

        [FechaActualizacion("04/07/2022")]
        public void Actualizacion_2022_07_04()
        {
            // Creates a per-invoice breakdown by payment method. The composite key (Serie, Numero,
            // Fk_forma_pago) allows one row per invoice and method, so an invoice paid two ways
            // gets two rows, each with its Importe. decimal(20,6) keeps 14 digits before the point
            // and 6 after; for example, 1234.5 is stored as 1234.500000. The invoice foreign key
            // created here with NO ACTION is replaced by a later step below.
            db.ExecuteStoreCommand(@"CREATE TABLE dbo.Facturas_venta_fp
	                                (
	                                Serie nvarchar(4) NOT NULL,
	                                Numero bigint NOT NULL,
	                                Fk_forma_pago int NOT NULL,
	                                Importe decimal(20, 6) NULL
	                                )  ON [PRIMARY]
                                ;
                                ALTER TABLE dbo.Facturas_venta_fp ADD CONSTRAINT
	                                PK_Facturas_venta_fp PRIMARY KEY CLUSTERED 
	                                (
	                                Serie,
	                                Numero,
	                                Fk_forma_pago
	                                ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
                                ;
                                ALTER TABLE dbo.Facturas_venta_fp ADD CONSTRAINT
	                                FK_Facturas_venta_fp_Facturas_venta FOREIGN KEY
	                                (
	                                Serie,
	                                Numero
	                                ) REFERENCES dbo.Facturas_venta
	                                (
	                                Serie,
	                                Numero
	                                ) ON UPDATE  NO ACTION 
	                                 ON DELETE  NO ACTION 
                                ;
                                ALTER TABLE dbo.Facturas_venta_fp ADD CONSTRAINT
	                                FK_Facturas_venta_fp_Formas_de_pago FOREIGN KEY
	                                (
	                                Fk_forma_pago
	                                ) REFERENCES dbo.Formas_de_pago
	                                (
	                                Codigo
	                                ) ON UPDATE  NO ACTION 
	                                 ON DELETE  NO ACTION ");
        }


        [FechaActualizacion("05/07/2022")]
        public void Actualizacion_2022_07_05()
        {
            // Keys the table by document type series, document series and number, so each document
            // has at most one row, with the time of its last export. Fecha_ultima_exp is NOT NULL
            // with no default, so inserts must supply it. A repeat export of the same document has
            // to update its row, because a second insert hits the primary key.
            db.ExecuteStoreCommand(
                @"CREATE TABLE dbo.Exportaciones_pdf_docs
	                                    (
	                                    Serie_tipo_doc nvarchar(4) NOT NULL,
                                        Serie_doc nvarchar(4) NOT NULL,
                                        Numero_doc bigint NOT NULL,
	                                    Fecha_ultima_exp datetime NOT NULL,
	                                    )  ON [PRIMARY]
                                    ;
                                    ALTER TABLE dbo.Exportaciones_pdf_docs 
                                    ADD CONSTRAINT PK_Exportaciones_pdf_docs PRIMARY KEY CLUSTERED (Serie_tipo_doc, Serie_doc, Numero_doc) 
                                    WITH (STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]");
        }

        [FechaActualizacion("06/07/2022")]
        public void Actualizacion_2022_07_06()
        {
            // Existing persons get NULL for the web password change time.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Personas ADD Fecha_cambio_pw_web datetime NULL");
        }
        [FechaActualizacion("07/07/2022")]
        public void Actualizacion_2022_07_07()
        {
        }

        [FechaActualizacion("08/07/2022")]
        public void Actualizacion_2022_07_08()
        {
            // Replaces the invoice foreign key of Facturas_venta_fp. The old constraint is dropped
            // first because the new one reuses its name, and the drop fails if it is absent. With
            // CASCADE, deleting an invoice deletes its payment-method rows, and changing its Serie
            // or Numero rewrites them; NO ACTION blocked both.
            db.ExecuteStoreCommand(
                @"
                                    ALTER TABLE dbo.Facturas_venta_fp
	                                    DROP CONSTRAINT FK_Facturas_venta_fp_Facturas_venta
                                    
                                    ALTER TABLE dbo.Facturas_venta_fp ADD CONSTRAINT
	                                    FK_Facturas_venta_fp_Facturas_venta FOREIGN KEY
	                                    (
	                                    Serie,
	                                    Numero
	                                    ) REFERENCES dbo.Facturas_venta
	                                    (
	                                    Serie,
	                                    Numero
	                                    ) ON UPDATE  CASCADE 
	                                     ON DELETE  CASCADE ");
            // Restates internal invoice notes as nvarchar(MAX), removing the length limit.
            db.ExecuteStoreCommand("ALTER TABLE Facturas_venta ALTER COLUMN Notas_internas nvarchar(MAX) NULL");
        }
        [FechaActualizacion("09/07/2022")]
        public void Actualizacion_2022_07_09()
        {
        }
        [FechaActualizacion("10/07/2022")]
        public void Actualizacion_2022_07_10()
        {
        }
        [FechaActualizacion("11/07/2022")]
        public void Actualizacion_2022_07_11()
        {
            // The prefix column allows up to 10 characters and starts as NULL.
            db.ExecuteStoreCommand("ALTER TABLE Parametros ADD Prefijo_cc_socios_cliente nvarchar(10) NULL");
        }
        [FechaActualizacion("12/07/2022")]
        public void Actualizacion_2022_07_12()
        {
            // Restates the lot column of simplified invoice lines as nullable nvarchar(20); it
            // fails if a stored value is longer.
            db.ExecuteStoreCommand("ALTER TABLE Facturas_simpl_lineas ALTER COLUMN Lote nvarchar(20) NULL");
        }

        [FechaActualizacion("13/07/2022")]
        public void Actualizacion_2022_07_13()
        {
            // Adds three columns for posting wallet movements and links the entry column to
            // Asientos_cabecera.id. ON UPDATE CASCADE follows a changed entry id. ON DELETE SET
            // NULL clears only Fk_asiento_contabilizacion when the entry is deleted. The posting
            // time and user keep their values, so on their own they do not show that a movement is
            // still posted.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Movs_monedero ADD
	                                    Fk_asiento_contabilizacion uniqueidentifier NULL
                                        ,Fecha_hora_contabilizacion datetime NULL
	                                    ,Usuario_contabilizacion nvarchar(30) NULL
                                    ;
                                    ALTER TABLE dbo.Movs_monedero ADD CONSTRAINT
	                                    FK_Movs_monedero_Asientos_cabecera FOREIGN KEY
	                                    (
	                                    Fk_asiento_contabilizacion
	                                    ) REFERENCES dbo.Asientos_cabecera
	                                    (
	                                    id
	                                    ) ON UPDATE  CASCADE 
	                                     ON DELETE  SET NULL ");
        }

        [FechaActualizacion("14/07/2022")]
        public void Actualizacion_2022_07_14()
        {
            // Restates the user column of simplified invoice headers as nullable nvarchar(30); it
            // fails if a stored value is longer.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Facturas_simpl_cabecera ALTER COLUMN Usuario nvarchar(30) NULL");
        }
        [FechaActualizacion("15/07/2022")]
        public void Actualizacion_2022_07_15()
        {
            // Op gains the same nullable Km0 flag already added to lots.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Op ADD Km0 BIT NULL");
        }
        [FechaActualizacion("16/07/2022")]
        public void Actualizacion_2022_07_16()
        {
            // Both proposed-lot columns are added in one statement as nullable nvarchar(20).
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Copages ADD
	                            Lote_propuesto nvarchar(20) NULL,
	                            Lote_etiqueta_propuesto nvarchar(20) NULL");
        }
        [FechaActualizacion("17/07/2022")]
        public void Actualizacion_2022_07_17()
        {
        }

        [FechaActualizacion("18/07/2022")]
        public void Actualizacion_2022_07_18()
        {
        }
        [FechaActualizacion("19/07/2022")]
        public void Actualizacion_2022_07_19()
        {
        }
        [FechaActualizacion("20/07/2022")]
        public void Actualizacion_2022_07_20()
        {
        }
        [FechaActualizacion("21/07/2022")]
        public void Actualizacion_2022_07_21()
        {
        }
        [FechaActualizacion("22/07/2022")]
        public void Actualizacion_2022_07_22()
        {
            // One batch adds three separate groups of columns. The two dates added to
            // Expediente_tarea are dropped by the next step, whose DROP COLUMN needs them to
            // exist. Propuesta_analisis_desviacion uses the text type.
            db.ExecuteStoreCommand(
                @"ALTER TABLE dbo.Accion ADD
	                                Info_accion_correctora nvarchar(1500) NULL,
	                                Info_analisis_desviacion nvarchar(1500) NULL
                                    ;
                                    ALTER TABLE dbo.Expediente_no_conformidad_accion_correctora ADD Propuesta_analisis_desviacion text NULL
                                    ;   
                                    ALTER TABLE dbo.Expediente_tarea ADD Fecha_envio_cliente datetime NULL,Fecha_respuesta_cliente datetime NULL
                                    ");
        }

        [FechaActualizacion("23/07/2022")]
        public void Actualizacion_2022_07_23()
        {
            // Drops the two task date columns first and then creates Expediente_tarea_fechas. Each
            // row there holds one send date, one reply date and notes, so a task can have any
            // number of date pairs. No statement copies the dropped values, so any dates stored in
            // them are gone. Fk_cabecera references Expediente_tarea.Id with CASCADE, so deleting
            // a task deletes its date rows.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Expediente_tarea DROP COLUMN Fecha_envio_cliente
                                    ;
                                    ALTER TABLE dbo.Expediente_tarea DROP COLUMN Fecha_respuesta_cliente
                                    ;
                                    CREATE TABLE dbo.Expediente_tarea_fechas
	                                    (
	                                    Id uniqueidentifier NOT NULL,
	                                    Fk_cabecera bigint NULL,
	                                    Fecha_envio_cliente datetime NULL,
	                                    Fecha_respuesta_cliente datetime NULL,
	                                    Observaciones nvarchar(1000) NULL
	                                    )  ON [PRIMARY]
                                    ;
                                    ALTER TABLE dbo.Expediente_tarea_fechas ADD CONSTRAINT
	                                    PK_Expediente_tarea_fechas PRIMARY KEY CLUSTERED 
	                                    (
	                                    Id
	                                    ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]

                                    ;
                                    ALTER TABLE dbo.Expediente_tarea_fechas ADD CONSTRAINT
	                                    FK_Expediente_tarea_fechas_Expediente_tarea FOREIGN KEY
	                                    (
	                                    Fk_cabecera
	                                    ) REFERENCES dbo.Expediente_tarea
	                                    (
	                                    Id
	                                    ) ON UPDATE  CASCADE 
	                                     ON DELETE  CASCADE 
                                    ");


            // Fills the supplier of lots that have none. A lot is matched to purchase
            // delivery-note lot lines with the same lot code and article, and it receives the
            // person code of the note header reached through the line's Serie and Numero. Only
            // lots whose Fk_proveedor is NULL are touched. Lots never received through a purchase
            // note stay NULL.
            db.ExecuteStoreCommand(@" update L
                                     SET L.Fk_proveedor=C.Codigo_persona
                                     FROM 
                                     Alb_compra_lineas_lotes linLotes 
                                     INNER JOIN Alb_compra_lineas lin ON linlotes.fk_Id_linea=lin.Id 
                                     INNER JOIN Alb_compra C ON lin.Serie=C.Serie AND lin.Numero=C.Numero 
                                     INNER JOIN Lotes L ON L.Fk_articulo=lin.Fk_articulo AND L.Lote=linLotes.Lote
                                     WHERE L.Fk_proveedor IS NULL");
        }

        [FechaActualizacion("24/07/2022")]
        public void Actualizacion_2022_07_24()
        {
        }
        [FechaActualizacion("25/07/2022")]
        public void Actualizacion_2022_07_25()
        {
            // Adds two unrelated nullable columns in separate calls.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Personas_grupos ADD Estadistica_powerbi bit NULL");
            db.ExecuteStoreCommand("ALTER TABLE dbo.Incidencia ADD Remesa bigint NULL");
        }
        [FechaActualizacion("26/07/2022")]
        public void Actualizacion_2022_07_26()
        {
            // Added in a call of its own so the UPDATE below can compile against the new column.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Movs_monedero ADD Fecha_valor datetime NULL");
            // Backfills the value date with the movement date on rows still NULL, so a rerun
            // changes nothing already set. Rows whose Fecha is NULL stay NULL, and rows inserted
            // later are not covered.
            db.ExecuteStoreCommand("UPDATE dbo.Movs_monedero SET Fecha_valor=Fecha FROM dbo.Movs_monedero WHERE Fecha_valor Is Null");
        }
        [FechaActualizacion("27/07/2022")]
        public void Actualizacion_2022_07_27()
        {
            // Drops the date index of seven document tables, one call each. Each drop is guarded
            // by IF EXISTS on sys.indexes, so a missing index is skipped instead of failing. For a
            // missing table, object_id returns NULL, the condition is false, and nothing runs. A
            // rerun of the step does nothing.
            db.ExecuteStoreCommand(
                "IF EXISTS(SELECT * FROM sys.indexes WHERE object_id = object_id('dbo.Pres_venta') AND NAME = 'IX_Pres_venta_fecha') DROP INDEX[IX_Pres_venta_fecha] ON dbo.Pres_venta");
            db.ExecuteStoreCommand(
                "IF EXISTS(SELECT * FROM sys.indexes WHERE object_id = object_id('dbo.Ped_venta') AND NAME = 'IX_Ped_venta_fecha') DROP INDEX[IX_Ped_venta_fecha] ON dbo.Ped_venta");
            db.ExecuteStoreCommand(
                "IF EXISTS(SELECT * FROM sys.indexes WHERE object_id = object_id('dbo.Alb_venta') AND NAME = 'IX_Alb_venta_fecha') DROP INDEX[IX_Alb_venta_fecha] ON dbo.Alb_venta");
            db.ExecuteStoreCommand(
                "IF EXISTS(SELECT * FROM sys.indexes WHERE object_id = object_id('dbo.Facturas_venta') AND NAME = 'IX_Facturas_venta_fecha') DROP INDEX[IX_Facturas_venta_fecha] ON dbo.Facturas_venta");
            db.ExecuteStoreCommand(
                "IF EXISTS(SELECT * FROM sys.indexes WHERE object_id = object_id('dbo.Ped_compra') AND NAME = 'IX_Ped_compra_fecha') DROP INDEX[IX_Ped_compra_fecha] ON dbo.Ped_compra");
            db.ExecuteStoreCommand(
                "IF EXISTS(SELECT * FROM sys.indexes WHERE object_id = object_id('dbo.Alb_compra') AND NAME = 'IX_Alb_compra_fecha') DROP INDEX[IX_Alb_compra_fecha] ON dbo.Alb_compra");
            db.ExecuteStoreCommand(
                "IF EXISTS(SELECT * FROM sys.indexes WHERE object_id = object_id('dbo.Fac_compra') AND NAME = 'IX_Fac_compra_fecha') DROP INDEX[IX_Fac_compra_fecha] ON dbo.Fac_compra");
        }
        [FechaActualizacion("28/07/2022")]
        public void Actualizacion_2022_07_28()
        {
            // Lets an incident point to another incident through Fk_incidencia, a bigint
            // referencing Incidencia.Id. NO ACTION means an incident that others point to cannot
            // be deleted until their Fk_incidencia is cleared.
            db.ExecuteStoreCommand(
                @"ALTER TABLE dbo.Incidencia ADD
	                                Fk_incidencia bigint NULL
                                ;
                                ALTER TABLE dbo.Incidencia ADD CONSTRAINT
	                                FK_Incidencia_Incidencia FOREIGN KEY
	                                (
	                                Fk_incidencia
	                                ) REFERENCES dbo.Incidencia
	                                (
	                                Id
	                                ) ON UPDATE  NO ACTION 
	                                 ON DELETE  NO ACTION ");
        }
        [FechaActualizacion("29/07/2022")]
        public void Actualizacion_2022_07_29()
        {
        }

        [FechaActualizacion("30/07/2022")]
        public void Actualizacion_2022_07_30()
        {
            // Creates the table of documents to sign and links digital signatures to it, in one
            // batch where order matters: Docs_firmar and its primary key must exist before
            // Firmas_digitales_docs can reference its Id. Section, campaign and article references
            // follow code changes (UPDATE CASCADE) but block deleting a referenced row (DELETE NO
            // ACTION). Deleting a document sets Fk_doc_firmar of its signatures to NULL instead of
            // deleting them. Deleting a person referenced by a signature is blocked.
            db.ExecuteStoreCommand(
                @"CREATE TABLE dbo.Docs_firmar
	                                (
	                                Id uniqueidentifier NOT NULL,
	                                Descripcion nvarchar(200) NULL,
	                                Fk_seccion int NULL,
	                                Fk_campaña int NULL,
	                                Fk_articulo nvarchar(15) NULL,
	                                Nombre_rpt nvarchar(200) NULL,
	                                Fecha_desde datetime NULL,
	                                Fecha_hasta datetime NULL,
	                                Cosechas bit NULL
	                                )  ON [PRIMARY]
                                ;
                                ALTER TABLE dbo.Docs_firmar ADD CONSTRAINT
	                                PK_Docs_firmar PRIMARY KEY CLUSTERED 
	                                (
	                                Id
	                                ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]

                                ;
                                ALTER TABLE dbo.Docs_firmar ADD CONSTRAINT
	                                FK_Docs_firmar_Secciones FOREIGN KEY
	                                (
	                                Fk_seccion
	                                ) REFERENCES dbo.Secciones
	                                (
	                                Codigo
	                                ) ON UPDATE  CASCADE 
	                                 ON DELETE  NO ACTION 
	
                                ;
                                ALTER TABLE dbo.Docs_firmar ADD CONSTRAINT
	                                FK_Docs_firmar_Campañas FOREIGN KEY
	                                (
	                                Fk_campaña
	                                ) REFERENCES dbo.Campañas
	                                (
	                                Codigo
	                                ) ON UPDATE  CASCADE 
	                                 ON DELETE  NO ACTION 
	
                                ;
                                ALTER TABLE dbo.Docs_firmar ADD CONSTRAINT
	                                FK_Docs_firmar_Articulos FOREIGN KEY
	                                (
	                                Fk_articulo
	                                ) REFERENCES dbo.Articulos
	                                (
	                                Codigo
	                                ) ON UPDATE  CASCADE 
	                                 ON DELETE  NO ACTION 
                                    ;
                                    ALTER TABLE dbo.Firmas_digitales_docs ADD
	                                    Fk_doc_firmar uniqueidentifier NULL,
	                                    Fk_persona nvarchar(15) NULL
                                    ;
                                    ALTER TABLE dbo.Firmas_digitales_docs ADD CONSTRAINT
	                                    FK_Firmas_digitales_docs_Docs_firmar FOREIGN KEY
	                                    (
	                                    Fk_doc_firmar
	                                    ) REFERENCES dbo.Docs_firmar
	                                    (
	                                    Id
	                                    ) ON UPDATE  CASCADE 
	                                     ON DELETE  SET NULL 
	
                                    ;
                                    ALTER TABLE dbo.Firmas_digitales_docs ADD CONSTRAINT
	                                    FK_Firmas_digitales_docs_Personas FOREIGN KEY
	                                    (
	                                    Fk_persona
	                                    ) REFERENCES dbo.Personas
	                                    (
	                                    Codigo
	                                    ) ON UPDATE  CASCADE 
	                                     ON DELETE  NO ACTION 
	
	                                ");
        }
        [FechaActualizacion("01/08/2022")]
        public void Actualizacion_2022_08_01()
        {
            // Parametros gains a nullable bit; existing rows get NULL rather than 0.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Parametros ADD Activar_gestion_documentos_firmar BIT NULL");
        }
    }
        #endregion
}
