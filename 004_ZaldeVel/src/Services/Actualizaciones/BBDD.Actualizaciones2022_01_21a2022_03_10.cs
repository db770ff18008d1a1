/*
 * Applies step-by-step schema and data changes to a SQL Server database. Each public method of
 * this part of BBDD has a FechaActualizacion attribute whose day/month/year string matches the
 * date in the method's name, and it sends raw T-SQL through db.ExecuteStoreCommand. The methods
 * take no input and return nothing; the db context is the only state they share, and each method's
 * statements run in the order written. Later methods rely on earlier ones having run, for example
 * an UPDATE on a flag column added by the previous method. Most ALTER TABLE ADD statements fail
 * when the column or constraint already exists, so each method can succeed only once per database.
 */
namespace ZaldeVel.Services.Actualizaciones;

public partial class BBDD
{
    /// <summary>
    /// Only nullable columns are added, with no defaults, so no existing data changes and every
    /// existing row reads NULL in the new columns.
    /// </summary>
    [FechaActualizacion("21/01/2022")]
    public void Actualizacion_2022_01_21()
    {
        // decimal(15, 6) keeps 6 digits after the point and 9 before it, so the largest cost it
        // can hold is 999999999.999999.
        db.ExecuteStoreCommand(@"ALTER TABLE dbo.Op_cierres ADD
                                    Coste_minimo decimal (15, 6) NULL,
	                                Coste_maximo decimal (15, 6) NULL");

        // A BIT NULL column has three states: 1, 0 and NULL. The next method sets 1 for one
        // article type, and every other article stays NULL.
        db.ExecuteStoreCommand(@"ALTER TABLE dbo.Articulos ADD
                                    No_incluir_packing_list BIT NULL");

        // The same pair of nvarchar(100) box and pallet label name columns goes onto Personas,
        // Articulos and Articulos_referencia_persona here, and onto Parametros in the next method.
        db.ExecuteStoreCommand(@"ALTER TABLE dbo.Personas ADD
                                     Nombre_etiqueta_caja nvarchar(100) NULL
                                    ,Nombre_etiqueta_palet nvarchar(100) NULL");

        db.ExecuteStoreCommand(@"ALTER TABLE dbo.Articulos ADD
                                     Nombre_etiqueta_caja nvarchar(100) NULL
                                    ,Nombre_etiqueta_palet nvarchar(100) NULL");

        db.ExecuteStoreCommand(@"ALTER TABLE dbo.Articulos_referencia_persona ADD
                                     Nombre_etiqueta_caja nvarchar(100) NULL
                                    ,Nombre_etiqueta_palet nvarchar(100) NULL");

    }


    /// <summary>
    /// This method must run after the previous one, because its UPDATE writes to
    /// No_incluir_packing_list, which the previous method created.
    /// </summary>
    [FechaActualizacion("22/01/2022")]
    public void Actualizacion_2022_01_22()
    {
        db.ExecuteStoreCommand(@"ALTER TABLE dbo.Parametros ADD
                                     Nombre_etiqueta_caja nvarchar(100) NULL
                                    ,Nombre_etiqueta_palet nvarchar(100) NULL");

        // Only articles whose Fk_articulo_tipo is 9 get 1, and all other articles keep NULL.
        // Running the statement again gives the same result.
        db.ExecuteStoreCommand(@"update articulos set No_incluir_packing_list = 1 WHERE articulos.Fk_articulo_tipo = 9");
    }

    [FechaActualizacion("23/01/2022")]
    public void Actualizacion_2022_01_23()
    {
        // Adds seven Venta_deposito_* columns to Alb_liq. The line number is smallint, so values
        // above 32767 cannot be stored. The serie and section codes are limited to 2 and 1
        // characters.
        db.ExecuteStoreCommand(@"ALTER TABLE dbo.Alb_liq ADD
                                     Venta_deposito_serie nvarchar(2) NULL
                                    ,Venta_deposito_numero int NULL
                                    ,Venta_deposito_seccion_albaran nvarchar(1) NULL
                                    ,Venta_deposito_numero_albaran int NULL
                                    ,Venta_deposito_numero_linea_albaran smallint NULL
                                    ,Venta_deposito_fecha_almacen datetime NULL
                                    ,Venta_deposito_almacen bit NULL
                                    ");


    }
    /// <summary>
    /// Contains no statements, so calling it leaves the database as it was.
    /// </summary>
    [FechaActualizacion("24/01/2022")]
    public void Actualizacion_2022_01_24()
    {

    }

    [FechaActualizacion("25/01/2022")]
    public void Actualizacion_2022_01_25()
    {
        // Adds a nullable flag to Parametros. Existing parameter rows read NULL rather than 0
        // until something sets the flag.
        db.ExecuteStoreCommand(@"ALTER TABLE dbo.Parametros ADD
                                     Tipo_sec_bodega_brutos_igual_netos BIT NULL");
    }

    [FechaActualizacion("26/01/2022")]
    public void Actualizacion_2022_01_26()
    {
        // Both statements go in one batch, and the column is added first because the constraint
        // that follows names it. ON UPDATE CASCADE copies a changed Maquinas.Codigo into each
        // matching Fk_maquina. ON DELETE SET NULL clears Fk_maquina instead of blocking the
        // deletion of a machine.
        db.ExecuteStoreCommand(@"
                                    ALTER TABLE dbo.Escandallo_cabecera ADD
	                                    Fk_maquina nvarchar(10) NULL
                                    ;
                                    ALTER TABLE dbo.Escandallo_cabecera ADD CONSTRAINT
	                                    FK_Escandallo_cabecera_Maquinas FOREIGN KEY
	                                    (
	                                    Fk_maquina
	                                    ) REFERENCES dbo.Maquinas
	                                    (
	                                    Codigo
	                                    ) ON UPDATE  CASCADE 
	                                     ON DELETE  SET NULL ");
    }

    [FechaActualizacion("27/01/2022")]
    public void Actualizacion_2022_01_27()
    {
        // Tara decimal(15, 3) allows 12 digits before the point and 3 after, e.g. 1250.125. With
        // NO ACTION, deleting or renumbering a Unidades code that a warehouse still uses fails.
        // Existing rows pass the new check because their Fk_unidad_tara is NULL, and NULL foreign
        // keys are not checked.
        db.ExecuteStoreCommand(@"ALTER TABLE dbo.Almacenes ADD
	                                    Tara decimal(15, 3) NULL,
	                                    Fk_unidad_tara smallint NULL
                                    ;
                                    ALTER TABLE dbo.Almacenes ADD CONSTRAINT
	                                    FK_Almacenes_Unidades FOREIGN KEY
	                                    (
	                                    Fk_unidad_tara
	                                    ) REFERENCES dbo.Unidades
	                                    (
	                                    Codigo
	                                    ) ON UPDATE  NO ACTION 
	                                     ON DELETE  NO ACTION ");
        // Estado is tinyint, so it holds only 0 to 255. Valoracion_responsable_it is
        // nvarchar(MAX), so its declaration sets no length limit.
        db.ExecuteStoreCommand(@"ALTER TABLE dbo.Procesos_tiquets ADD
	                                    Referencia_1 nvarchar(40) NULL,
	                                    Estado tinyint NULL,
	                                    Valoracion_responsable_it nvarchar(MAX) NULL");
    }

    [FechaActualizacion("28/01/2022")]
    public void Actualizacion_2022_01_28()
    {
        // decimal(15, 2) keeps two decimals, so a rate such as 37.5 units per hour is stored as
        // 37.50.
        db.ExecuteStoreCommand(@"ALTER TABLE dbo.Maquinas ADD Produccion_por_hora decimal (15, 2) NULL");

        // Id has no default, so every insert into Articulos_maquinas must supply the
        // uniqueidentifier itself. Deleting an article deletes its machine rows through the
        // cascade. Deleting a machine that still has rows fails under NO ACTION. Both foreign key
        // columns are nullable, so a row may name neither.
        db.ExecuteStoreCommand(@"CREATE TABLE dbo.Articulos_maquinas
                    (
                    Id uniqueidentifier NOT NULL,
	                Fk_articulo nvarchar(15) NULL,
	                Fk_maquina nvarchar(10) NULL,
                    Produccion_por_hora decimal(15,2) NULL
	                )  ON[PRIMARY];

                ALTER TABLE dbo.Articulos_maquinas ADD CONSTRAINT
                    PK_Articulos_maquinas PRIMARY KEY CLUSTERED
                    (
                    Id

                    ) WITH(STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY];

                ALTER TABLE dbo.Articulos_maquinas ADD CONSTRAINT
                    FK_Articulos_maquinas_Articulos FOREIGN KEY
                    (
                    Fk_articulo

                    ) REFERENCES dbo.Articulos
                    (
                    Codigo

                    ) ON UPDATE  CASCADE
                     ON DELETE CASCADE;



                ALTER TABLE dbo.Articulos_maquinas ADD CONSTRAINT
                    FK_Articulos_maquinas_Maquinas FOREIGN KEY

                    (
                    Fk_maquina

                    ) REFERENCES dbo.Maquinas

                    (
                    Codigo

                    ) ON UPDATE CASCADE

                     ON DELETE  NO ACTION;
                ");

    }

    /// <summary>
    /// Runs no SQL, so the database is unchanged after it.
    /// </summary>
    [FechaActualizacion("29/01/2022")]
    public void Actualizacion_2022_01_29()
    {
    }

    [FechaActualizacion("30/01/2022")]
    public void Actualizacion_2022_01_30()
    {
        // Adds three nullable text columns for the yes, no and not-applicable answers of each
        // Accion row.
        db.ExecuteStoreCommand(@"ALTER TABLE dbo.Accion ADD
                        Respuesta_si text NULL,
	                    Respuesta_no text NULL,
	                    Respuesta_na text NULL ");

        // The table and its primary key are created in one call. The two foreign keys follow in
        // separate calls, which need the table to exist first.
        db.ExecuteStoreCommand(@"CREATE TABLE[dbo].[Denom_origen_acciones](
                        [Id][uniqueidentifier] NOT NULL,
                        [Fk_Do] [smallint] NOT NULL,
                        [Fk_accion] [bigint] NOT NULL,
                        CONSTRAINT[PK_Denom_origen_acciones] PRIMARY KEY CLUSTERED
                        ([Id] ASC)
                        WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) 
                        ON[PRIMARY]
                        ) ON[PRIMARY]");

        // Deleting a Denom_origen row also deletes its action links, and a changed Codigo is
        // copied into Fk_Do.
        db.ExecuteStoreCommand(@"ALTER TABLE dbo.Denom_origen_acciones ADD CONSTRAINT
                        FK_Denom_origen_acciones_Denom_origen FOREIGN KEY
                        (Fk_Do) 
                        REFERENCES dbo.Denom_origen
                        (Codigo) 
                         ON UPDATE  CASCADE
                         ON DELETE CASCADE");

        // With NO ACTION, an Accion row that is still linked here cannot be deleted and its Id
        // cannot be changed.
        db.ExecuteStoreCommand(@"ALTER TABLE dbo.Denom_origen_acciones ADD CONSTRAINT
                        FK_Denom_origen_acciones_Accion FOREIGN KEY
                        (Fk_accion) 
                        REFERENCES dbo.Accion
                        (Id) 
                        ON UPDATE  NO ACTION
                        ON DELETE  NO ACTION");

    }

    /// <summary>
    /// Adds a free-text note of up to 1000 characters per offer line. Existing lines read NULL.
    /// </summary>
    [FechaActualizacion("01/02/2022")]
    public void Actualizacion_2022_02_01()
    {
        db.ExecuteStoreCommand(@"ALTER TABLE dbo.Ofertas_lineas ADD	Observaciones nvarchar(1000) NULL");
    }

    [FechaActualizacion("02/02/2022")]
    public void Actualizacion_2022_02_02()
    {
        // No constraint is added, so values in SerieTipoDoc and Serie are not checked against any
        // other table.
        db.ExecuteStoreCommand(@"ALTER TABLE dbo.Operaciones ADD
	                                    SerieTipoDoc nvarchar(4) NULL,
	                                    Serie nvarchar(6) NULL");
    }

    /// <summary>
    /// This method must run after the one that creates Denom_origen_acciones, because its second
    /// statement alters that table.
    /// </summary>
    [FechaActualizacion("03/02/2022")]
    public void Actualizacion_2022_02_03()
    {
        db.ExecuteStoreCommand(@"ALTER TABLE dbo.Accion ADD
                                        Info_valoracion nvarchar(1500) NULL,
	                                    Info_tipificacion nvarchar(1500) NULL");

        // Existing links get NULL in Fecha_baja; only rows given a date later will have one.
        db.ExecuteStoreCommand(@"ALTER TABLE dbo.Denom_origen_acciones ADD Fecha_baja datetime NULL");
    }

    [FechaActualizacion("04/02/2022")]
    public void Actualizacion_2022_02_04()
    {
        // Adds a nullable bit to Parametros. Rows that were already there read NULL, not 0.
        db.ExecuteStoreCommand(@"ALTER TABLE dbo.Parametros ADD FilterEvaluationTriggerOnEnterKeyOrLeaveCell bit NULL");
    }

    /// <summary>
    /// Empty; it issues no statement.
    /// </summary>
    [FechaActualizacion("05/02/2022")]
    public void Actualizacion_2022_02_05()
    {
    }

    [FechaActualizacion("06/02/2022")]
    public void Actualizacion_2022_02_06()
    {
    }

    [FechaActualizacion("07/02/2022")]
    public void Actualizacion_2022_02_07()
    {
        // The carrier is stored as a Personas code, so any value in Fk_transportista must already
        // exist in Personas.Codigo. NO ACTION blocks deleting such a person.
        db.ExecuteStoreCommand(@"ALTER TABLE dbo.Ped_venta_previo ADD
	                                Fk_transportista nvarchar(15) NULL
                                ;
                                ALTER TABLE dbo.Ped_venta_previo ADD CONSTRAINT
	                                FK_Ped_venta_previo_Transportista FOREIGN KEY
	                                (
	                                Fk_transportista
	                                ) REFERENCES dbo.Personas
	                                (
	                                Codigo
	                                ) ON UPDATE  NO ACTION 
	                                 ON DELETE  NO ACTION ");

        // This constraint has no ON UPDATE or ON DELETE clause, so SQL Server applies NO ACTION to
        // both.
        db.ExecuteStoreCommand(@"ALTER TABLE dbo.Parametros ADD
	                    Fk_libros_tipo_mov_traspasos nvarchar(4) NULL
                            ;
                             ALTER TABLE dbo.Parametros ADD CONSTRAINT
	                                                FK_Parametros_Libros_tipos_movimientos_traspasos FOREIGN KEY
	                                                (
	                                                Fk_libros_tipo_mov_traspasos
	                                                ) REFERENCES dbo.Libros_tipos_movimientos
	                                                (
	                                                Codigo
	                                                ) 
	

                                                ;");
    }

    [FechaActualizacion("08/02/2022")]
    public void Actualizacion_2022_02_08()
    {
        // Adds two bit flags, two 30-character codes and a tinyint Estado (0 to 255) to
        // Hist_fpte_lin. All start as NULL.
        db.ExecuteStoreCommand(@"ALTER TABLE dbo.Hist_fpte_lin ADD
	                                CGS_finca bit NULL,
	                                CGS_parcela bit NULL,
	                                Codigo_pv_rvc_finca nvarchar(30) NULL,
	                                Codigo_pv_rvc_parcela nvarchar(30) NULL,
	                                Estado tinyint NULL");
    }
    [FechaActualizacion("09/02/2022")]
    public void Actualizacion_2022_02_09()
    {
        // Adds creation and modification user and time columns. Nothing in this method fills them,
        // so existing rows keep NULL.
        db.ExecuteStoreCommand(@"ALTER TABLE dbo.Hist_fpte_lin ADD
	                                Usuario_creacion nvarchar(30) NULL,
	                                Usuario_modificacion nvarchar(30) NULL,
                                    Fecha_creacion datetime NULL,
                                    Fecha_modificacion datetime NULL
                                    ");
    }

    [FechaActualizacion("10/02/2022")]
    public void Actualizacion_2022_02_10()
    {

    }

    /// <summary>
    /// Adds a bigint column, whose range is wider than int's limit of 2147483647.
    /// </summary>
    [FechaActualizacion("11/02/2022")]
    public void Actualizacion_2022_02_11()
    {
        db.ExecuteStoreCommand(@"ALTER TABLE dbo.Alb_liq_lin ADD Rvc_numero_pesada bigint NULL");
    }

    [FechaActualizacion("12/02/2022")]
    public void Actualizacion_2022_02_12()
    {
    }

    [FechaActualizacion("13/02/2022")]
    public void Actualizacion_2022_02_13()
    {
        // The table name has no dbo schema here, so it resolves through the connection's default
        // schema.
        db.ExecuteStoreCommand(@"ALTER TABLE Articulos ADD Recoger_peso_bascula BIT NULL");
    }

    [FechaActualizacion("14/02/2022")]
    public void Actualizacion_2022_02_14()
    {
    }

    [FechaActualizacion("15/02/2022")]
    public void Actualizacion_2022_02_15()
    {
        // The explicit NULL keeps Portal_DefRepresentante nullable. The change fails if any stored
        // value is longer than 300 characters.
        db.ExecuteStoreCommand(@"ALTER TABLE dbo.Personas ALTER COLUMN Portal_DefRepresentante nvarchar(300) NULL");
    }

    [FechaActualizacion("16/02/2022")]
    public void Actualizacion_2022_02_16()
    {
    }

    [FechaActualizacion("17/02/2022")]
    public void Actualizacion_2022_02_17()
    {
        // The table and its primary key are created in this call, and the foreign key follows in
        // the next call. Contador is tinyint (0 to 255). Añada and the audit codes are nullable.
        db.ExecuteStoreCommand(@"CREATE TABLE [dbo].[Expediente_marca_trazas](
	                                [Id] [uniqueidentifier] NOT NULL,
	                                [Fk_expediente] [uniqueidentifier] NOT NULL,
	                                [Fk_marca] [int] NOT NULL,
	                                [Numero_muestra] [nvarchar](50) NULL,
	                                [Añada] [int] NULL,
	                                [Lote] [nvarchar](25) NULL,
	                                [Contador] [tinyint] NULL,
	                                [Codigo_auditoria] [nvarchar](15) NULL,
	                                [Codigo_auditor] [nvarchar](15) NULL,
                                 CONSTRAINT [PK_Espediente_marca_trazas] PRIMARY KEY CLUSTERED 
                                (
	                                [Id] ASC
                                )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
                                ) ON [PRIMARY]");

        // A composite foreign key needs (Fk_expediente, Fk_marca) to be the primary key or a
        // unique key of Expediente_marca. Both columns here are NOT NULL, so every trace row must
        // match an existing pair.
        db.ExecuteStoreCommand(@"ALTER TABLE dbo.Expediente_marca_trazas ADD CONSTRAINT
	                                    FK_Expediente_marca_trazas_Expediente_marca FOREIGN KEY
	                                    (
	                                    Fk_expediente,
	                                    Fk_marca
	                                    ) REFERENCES dbo.Expediente_marca
	                                    (
	                                    Fk_expediente,
	                                    Fk_marca
	                                    ) ON UPDATE  NO ACTION 
	                                     ON DELETE  NO ACTION");
    }

    [FechaActualizacion("18/02/2022")]
    public void Actualizacion_2022_02_18()
    {
        // Numero_EMCS holds up to 30 characters and starts as NULL on existing Alb_liq rows.
        db.ExecuteStoreCommand(@"ALTER TABLE dbo.Alb_liq ADD Numero_EMCS nvarchar(30) NULL");
    }

    [FechaActualizacion("19/02/2022")]
    public void Actualizacion_2022_02_19()
    {
        // The new column is added before the constraint that references it. Each non-NULL value
        // must match a Series_albaranes_venta.Serie.
        db.ExecuteStoreCommand(@"ALTER TABLE dbo.Formas_de_pago ADD
	                                Fk_serie_alb_venta_tpv nvarchar(4) NULL
                                ;
                                ALTER TABLE dbo.Formas_de_pago ADD CONSTRAINT
	                                FK_Formas_de_pago_Series_albaranes_venta FOREIGN KEY
	                                (
	                                Fk_serie_alb_venta_tpv
	                                ) REFERENCES dbo.Series_albaranes_venta
	                                (
	                                Serie
	                                ) ON UPDATE  NO ACTION 
	                                 ON DELETE  NO ACTION ");
    }

    /// <summary>
    /// Adds a nullable 100-character description to Alb_liq_lin. No existing row is filled.
    /// </summary>
    [FechaActualizacion("20/02/2022")]
    public void Actualizacion_2022_02_20()
    {
        db.ExecuteStoreCommand(@"ALTER TABLE dbo.Alb_liq_lin ADD Desc_aux_finca nvarchar(100) NULL");
    }

    [FechaActualizacion("21/02/2022")]
    public void Actualizacion_2022_02_21()
    {
    }

    [FechaActualizacion("22/02/2022")]
    public void Actualizacion_2022_02_22()
    {
        // The constraint is dropped before it is re-added because the name is reused, and two
        // constraints cannot share a name. By default the re-added constraint checks existing
        // rows, so any tax line without a matching Ped_venta_lineas Id makes it fail. After this,
        // deleting an order line deletes its tax rows.
        db.ExecuteStoreCommand(@"ALTER TABLE dbo.Ped_venta_lineas_impuestos
	                                DROP CONSTRAINT FK_Ped_venta_lineas_impuestos_Ped_venta_lineas
                                ;
                                
                                ALTER TABLE dbo.Ped_venta_lineas_impuestos ADD CONSTRAINT
	                                FK_Ped_venta_lineas_impuestos_Ped_venta_lineas FOREIGN KEY
	                                (
	                                fk_Id_linea
	                                ) REFERENCES dbo.Ped_venta_lineas
	                                (
	                                Id
	                                ) ON UPDATE  CASCADE 
	                                 ON DELETE  CASCADE ");
    }

    [FechaActualizacion("23/02/2022")]
    public void Actualizacion_2022_02_23()
    {
        // Same drop-and-re-add pattern on the order header, keyed by the pair Serie and Numero.
        // With CASCADE, renumbering or deleting a Ped_venta row now carries through to its tax
        // rows instead of being blocked.
        db.ExecuteStoreCommand(@"ALTER TABLE dbo.Ped_venta_impuestos
	                                DROP CONSTRAINT FK_Ped_venta_impuestos_Ped_venta
                                ;
                                ALTER TABLE dbo.Ped_venta_impuestos ADD CONSTRAINT
	                            FK_Ped_venta_impuestos_Ped_venta FOREIGN KEY
	                            (
	                            Serie,
	                            Numero
	                            ) REFERENCES dbo.Ped_venta
	                            (
	                            Serie,
	                            Numero
	                            ) ON UPDATE  CASCADE 
	                             ON DELETE  CASCADE ");
    }

    /// <summary>
    /// Adds a nullable 50-character column to FT_articulos. No existing row is changed.
    /// </summary>
    [FechaActualizacion("24/02/2022")]
    public void Actualizacion_2022_02_24()
    {
        db.ExecuteStoreCommand(@"ALTER TABLE dbo.FT_articulos ADD Formato_label_caducidad nvarchar(50) NULL");
    }

    [FechaActualizacion("25/02/2022")]
    public void Actualizacion_2022_02_25()
    {
        // Dias_aviso_LOPD is a nullable int, so existing parameter rows hold NULL rather than a
        // number of days.
        db.ExecuteStoreCommand(@"ALTER TABLE dbo.Parametros ADD Dias_aviso_LOPD int NULL");
    }

    [FechaActualizacion("26/02/2022")]
    public void Actualizacion_2022_02_26()
    {
        // These statements run in order: the columns on Procesos_tiquets must exist before the two
        // constraints that reference them.
        db.ExecuteStoreCommand(@"ALTER TABLE dbo.Tipo_incidencia ADD Enable_tiquets bit NULL");
        db.ExecuteStoreCommand(@"ALTER TABLE dbo.Departamentos ADD Enable_tiquets bit NULL");
        db.ExecuteStoreCommand(@"ALTER TABLE dbo.Procesos_tiquets ADD Fk_departamento nvarchar(10) NULL, Fk_tipo_incidencia nvarchar(4) NULL");
        // Renaming a Tipo_incidencia code updates the tickets that use it. Deleting an incident
        // type still used by a ticket fails.
        db.ExecuteStoreCommand(@"ALTER TABLE dbo.Procesos_tiquets ADD CONSTRAINT
                                    FK_Procesos_tiquets_Tipo_incidencia 
                                    FOREIGN KEY (Fk_tipo_incidencia) 
                                    REFERENCES dbo.Tipo_incidencia (Codigo)
                                    ON UPDATE  CASCADE
                                    ON DELETE NO ACTION");
        
        // The link goes to Departamentos.Id, not a Codigo column. Deleting a department still
        // named by a ticket fails under NO ACTION.
        db.ExecuteStoreCommand(@"ALTER TABLE dbo.Procesos_tiquets ADD CONSTRAINT
                                    FK_Procesos_tiquets_Departamentos 
                                    FOREIGN KEY (Fk_departamento) 
                                    REFERENCES dbo.Departamentos (Id) 
                                    ON UPDATE  CASCADE
                                    ON DELETE NO ACTION");


        
    }

    /// <summary>
    /// No statements; calling it has no effect.
    /// </summary>
    [FechaActualizacion("27/02/2022")]
    public void Actualizacion_2022_02_27()
    {

    }

    [FechaActualizacion("28/02/2022")]
    public void Actualizacion_2022_02_28()
    {
        // Three statements in one batch: the two columns first, then one constraint each.
        // Fk_forma_pago must match Formas_de_pago.Codigo, and Fk_vencimiento must match
        // cartera_vencimientos.id. NO ACTION blocks deleting a payment method or a due date that a
        // cash movement still uses.
        db.ExecuteStoreCommand(@"ALTER TABLE dbo.Movimientos_caja ADD
	                                    Fk_forma_pago int NULL,
	                                    Fk_vencimiento uniqueidentifier NULL
                                    ;
                                    ALTER TABLE dbo.Movimientos_caja ADD CONSTRAINT
	                                    FK_Movimientos_caja_Formas_de_pago FOREIGN KEY
	                                    (
	                                    Fk_forma_pago
	                                    ) REFERENCES dbo.Formas_de_pago
	                                    (
	                                    Codigo
	                                    ) ON UPDATE  NO ACTION 
	                                     ON DELETE  NO ACTION 
	
                                    ;
                                    ALTER TABLE dbo.Movimientos_caja ADD CONSTRAINT
	                                    FK_Movimientos_caja_cartera_vencimientos FOREIGN KEY
	                                    (
	                                    Fk_vencimiento
	                                    ) REFERENCES dbo.cartera_vencimientos
	                                    (
	                                    id
	                                    ) ON UPDATE  NO ACTION 
	                                     ON DELETE  NO ACTION 	
                                    ");
    }

    /// <summary>
    /// Contains no SQL and changes nothing.
    /// </summary>
    [FechaActualizacion("01/03/2022")]
    public void Actualizacion_2022_03_01()
    {

    }

    [FechaActualizacion("02/03/2022")]
    public void Actualizacion_2022_03_02()
    {
        // Three independent column additions, one per call, on Liquidaciones, Alb_liq and
        // Visitantes. Each column is nullable and starts empty.
        db.ExecuteStoreCommand(@"ALTER TABLE dbo.Liquidaciones ADD Id_gen_otra_empresa nvarchar(50) NULL");
        db.ExecuteStoreCommand(@"ALTER TABLE dbo.Alb_liq ADD Id_gen_otra_empresa nvarchar(50) NULL");
        db.ExecuteStoreCommand(@"ALTER TABLE dbo.Visitantes ADD Email nvarchar(100) NULL");
    }

    [FechaActualizacion("03/03/2022")]
    public void Actualizacion_2022_03_03()
    {
        // Replaces each numeric Codigo_rvc with a two-letter code. Rows with any other value are
        // left alone. No new code equals an old code, so the order of the twelve updates does not
        // matter, and a second run matches no rows.
        db.ExecuteStoreCommand(@"UPDATE Denom_origen SET Codigo_rvc='AL' WHERE Codigo_rvc='51'");
        db.ExecuteStoreCommand(@"UPDATE Denom_origen SET Codigo_rvc='CB' WHERE Codigo_rvc='57'");
        db.ExecuteStoreCommand(@"UPDATE Denom_origen SET Codigo_rvc='CS' WHERE Codigo_rvc='59'");
        db.ExecuteStoreCommand(@"UPDATE Denom_origen SET Codigo_rvc='EM' WHERE Codigo_rvc='52'");
        db.ExecuteStoreCommand(@"UPDATE Denom_origen SET Codigo_rvc='MO' WHERE Codigo_rvc='77'");
        db.ExecuteStoreCommand(@"UPDATE Denom_origen SET Codigo_rvc='PE' WHERE Codigo_rvc='50'");
        db.ExecuteStoreCommand(@"UPDATE Denom_origen SET Codigo_rvc='PB' WHERE Codigo_rvc='70'");
        db.ExecuteStoreCommand(@"UPDATE Denom_origen SET Codigo_rvc='PR' WHERE Codigo_rvc='53'");
        db.ExecuteStoreCommand(@"UPDATE Denom_origen SET Codigo_rvc='TR' WHERE Codigo_rvc='56'");
        db.ExecuteStoreCommand(@"UPDATE Denom_origen SET Codigo_rvc='TA' WHERE Codigo_rvc='54'");
        db.ExecuteStoreCommand(@"UPDATE Denom_origen SET Codigo_rvc='CT' WHERE Codigo_rvc='80'");
        db.ExecuteStoreCommand(@"UPDATE Denom_origen SET Codigo_rvc='CV' WHERE Codigo_rvc='99'");

    }

    [FechaActualizacion("04/03/2022")]
    public void Actualizacion_2022_03_04()
    {
        // Cantidad_preparada uses decimal(15, 6), the same precision as the cost bounds on
        // Op_cierres, so 12.5 is stored as 12.500000.
        db.ExecuteStoreCommand(@"ALTER TABLE dbo.Hoja_carga_linea ADD Cantidad_preparada decimal(15,6) NULL");        
    }

    [FechaActualizacion("05/03/2022")]
    public void Actualizacion_2022_03_05()
    {
        // Adds a nullable datetime to Visitantes, next to the Email column added two methods
        // earlier.
        db.ExecuteStoreCommand(@"ALTER TABLE dbo.Visitantes ADD	Fecha_firma_LOPD datetime NULL");
    }

    [FechaActualizacion("06/03/2022")]
    public void Actualizacion_2022_03_06()
    {
        // Adds creation and modification audit columns to Procesos_tiquets. Existing tickets keep
        // NULL in all four.
        db.ExecuteStoreCommand(@"ALTER TABLE dbo.Procesos_tiquets ADD
	                                    Usuario_creacion nvarchar(30) NULL,
	                                    Fecha_creacion datetime NULL,
	                                    Usuario_modificacion nvarchar(30) NULL,
	                                    Fecha_modificacion datetime NULL");
    }

    [FechaActualizacion("07/03/2022")]
    public void Actualizacion_2022_03_07()
    {
        // Each ALTER COLUMN keeps the column nullable. Each one fails if a stored value is longer
        // than 300 characters.
        db.ExecuteStoreCommand(@"ALTER TABLE dbo.Documentacion ALTER COLUMN Ruta_parcial nvarchar(300) NULL
                                ;
                                ALTER TABLE dbo.Documentacion ALTER COLUMN Nombre nvarchar(300) NULL"); 
    }

    [FechaActualizacion("08/03/2022")]
    public void Actualizacion_2022_03_08()
    {
        // Adds a second pair of box and pallet label name columns, with the suffix seen below, to
        // the same four tables that received Nombre_etiqueta_caja and Nombre_etiqueta_palet.
        db.ExecuteStoreCommand(@"ALTER TABLE dbo.Personas ADD
                                     Nombre_etiqueta_caja_clarisoft nvarchar(100) NULL
                                    ,Nombre_etiqueta_palet_clarisoft nvarchar(100) NULL");

        db.ExecuteStoreCommand(@"ALTER TABLE dbo.Articulos ADD
                                     Nombre_etiqueta_caja_clarisoft nvarchar(100) NULL
                                    ,Nombre_etiqueta_palet_clarisoft nvarchar(100) NULL");

        db.ExecuteStoreCommand(@"ALTER TABLE dbo.Articulos_referencia_persona ADD
                                     Nombre_etiqueta_caja_clarisoft nvarchar(100) NULL
                                    ,Nombre_etiqueta_palet_clarisoft nvarchar(100) NULL");

        db.ExecuteStoreCommand(@"ALTER TABLE dbo.Parametros ADD
                                     Nombre_etiqueta_caja_clarisoft nvarchar(100) NULL
                                    ,Nombre_etiqueta_palet_clarisoft nvarchar(100) NULL");
    }

    [FechaActualizacion("09/03/2022")]
    public void Actualizacion_2022_03_09()
    {
        // The columns are added first, then the two constraints in the same batch. Fk_seccion must
        // match Secciones.Codigo and Fk_campanya must match Campañas.Codigo. The table name
        // Campañas contains a non-ASCII letter, which the nvarchar-based SQL text carries through
        // the Unicode C# string.
        db.ExecuteStoreCommand(@"ALTER TABLE Contratos_compra ADD  Fk_seccion int NULL,
                                    Fk_campanya int NULL
                                    ;
                                    ALTER TABLE dbo.Contratos_compra ADD CONSTRAINT

                                    Contratos_compra_Secciones FOREIGN KEY

                                    (
                                    Fk_seccion

                                    ) REFERENCES dbo.Secciones

                                    (
                                    Codigo

                                    ) ON UPDATE NO ACTION
                                    ON DELETE NO ACTION

                                    ;
                                    ALTER TABLE dbo.Contratos_compra ADD CONSTRAINT
                                    Contratos_compra_Campanyas FOREIGN KEY

                                    (
                                    Fk_campanya

                                    ) REFERENCES dbo.Campañas

                                    (
                                    Codigo

                                    ) ON UPDATE NO ACTION
                                    ON DELETE NO ACTION

                                    ;");
    }

    [FechaActualizacion("10/03/2022")]
    public void Actualizacion_2022_03_10()
    {
        // Same pattern as the previous method, applied to Pagos_cuenta. NO ACTION blocks deleting
        // a section or campaign that a payment on account still references.
        db.ExecuteStoreCommand(@"ALTER TABLE Pagos_cuenta ADD  Fk_seccion int NULL,
                                    Fk_campanya int NULL
                                    ;
                                    ALTER TABLE dbo.Pagos_cuenta ADD CONSTRAINT

                                    FKPagos_cuenta_Secciones FOREIGN KEY

                                    (
                                    Fk_seccion

                                    ) REFERENCES dbo.Secciones

                                    (
                                    Codigo

                                    ) ON UPDATE NO ACTION
                                    ON DELETE NO ACTION

                                    ;
                                    ALTER TABLE dbo.Pagos_cuenta ADD CONSTRAINT
                                    FKPagos_cuenta_Campanyas FOREIGN KEY

                                    (
                                    Fk_campanya

                                    ) REFERENCES dbo.Campañas

                                    (
                                    Codigo

                                    ) ON UPDATE NO ACTION
                                    ON DELETE NO ACTION

                                    ;");
    }
}
