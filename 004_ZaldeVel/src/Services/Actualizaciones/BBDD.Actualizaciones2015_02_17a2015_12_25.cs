/*
 * Changes a SQL Server schema one step at a time. Each public method carries a FechaActualizacion
 * attribute with a date string. It builds T-SQL in the local consulta and hands each statement to
 * db.ExecuteStoreCommand in turn. The steps build on one another, so they must run in date order:
 * later steps fill, rename or constrain columns and tables that earlier steps create. No statement
 * tests whether its table, column or constraint already exists, so running most steps a second
 * time would fail on the duplicate object.
 */
namespace ZaldeVel.Services.Actualizaciones;

public partial class BBDD
{
    #region 2015

    /// <summary>
    /// Creates Persona_socio first and adds its three foreign keys afterwards as separate commands,
    /// so each constraint names a table that already exists. Id has no default, so every insert
    /// must supply its own uniqueidentifier.
    /// </summary>
    [FechaActualizacion("17/02/2015")]
    public void Actualizacion_2015_02_17()
    {
        //Tabla de vinculación de personas
        var consulta = @"CREATE TABLE [dbo].[Persona_socio](
               [Id] [uniqueidentifier] NOT NULL,
               [Fk_persona] [nvarchar](15) NOT NULL,
               [Fk_persona_relacionada] [nvarchar](15) NULL,
               [Num_socio] [nvarchar](20) NULL,
               [Fk_seccion] [int] NOT NULL,
               [Tipo_socio] [tinyint] NULL,
               [Importe_aportacion] [decimal](15, 6) NULL,
               [Fecha_alta] [datetime] NULL,
               [Fecha_baja] [datetime] NULL,
               [Motivo_baja] [tinyint] NULL,
               [Notas] [nvarchar](500) NULL
            CONSTRAINT [PK_Persona_socio] PRIMARY KEY CLUSTERED 
           (
               [Id] ASC
           )WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]
           ) ON [PRIMARY]";
        db.ExecuteStoreCommand(consulta);

        consulta = @"ALTER TABLE dbo.Persona_socio ADD CONSTRAINT
	            FK_Persona_socio_persona FOREIGN KEY (Fk_persona) REFERENCES dbo.Personas (Codigo) ON DELETE CASCADE";
        // With ON DELETE CASCADE, deleting a person in Personas also deletes that person's
        // Persona_socio rows.
        db.ExecuteStoreCommand(consulta);
        consulta = @"ALTER TABLE dbo.Persona_socio ADD CONSTRAINT
	            FK_Persona_socio_persona_relacionada FOREIGN KEY (Fk_persona_relacionada) REFERENCES dbo.Personas (Codigo)";
        // This key has no cascade, so deleting a person still referenced as Fk_persona_relacionada
        // is rejected. A NULL value needs no matching person.
        db.ExecuteStoreCommand(consulta);
        consulta = @"ALTER TABLE [dbo].[Persona_socio]  WITH CHECK ADD  CONSTRAINT [FK_Persona_socio_Secciones] FOREIGN KEY([Fk_seccion]) REFERENCES [dbo].[Secciones] ([Codigo])";
        // WITH CHECK validates existing rows, and the new table has none yet. Fk_seccion is NOT
        // NULL, so every row must name an existing section.
        db.ExecuteStoreCommand(consulta);
    }

    [FechaActualizacion("18/02/2015")]
    public void Actualizacion_2015_02_18()
    {
        //Añadir reparto obligatorio en cuentas contables de asiento
        var consulta = @"ALTER TABLE Asientos_Cuentas_contables
                ADD Reparto_obligatorio BIT NOT NULL DEFAULT(0)";
        // Because the column is NOT NULL with DEFAULT(0), SQL Server fills every existing row with
        // 0 instead of rejecting the change.
        db.ExecuteStoreCommand(consulta);
    }

    [FechaActualizacion("19/02/2015")]
    public void Actualizacion_2015_02_19()
    {
        //Añadir tarifa iva incluido a tablas Ped_compra, Albarán , etc
        var consulta = @"ALTER TABLE Ped_compra
                ADD Tarifa_iva_incluido BIT NOT NULL DEFAULT(0)";
        // The same NOT NULL DEFAULT(0) flag goes to six document tables, one command each, so
        // every existing document starts at 0.
        db.ExecuteStoreCommand(consulta);

        consulta = @"ALTER TABLE Alb_compra
                ADD Tarifa_iva_incluido BIT NOT NULL DEFAULT(0)";
        db.ExecuteStoreCommand(consulta);

        consulta = @"ALTER TABLE Pres_venta
                ADD Tarifa_iva_incluido BIT NOT NULL DEFAULT(0)";
        db.ExecuteStoreCommand(consulta);

        consulta = @"ALTER TABLE Ped_venta
                ADD Tarifa_iva_incluido BIT NOT NULL DEFAULT(0)";
        db.ExecuteStoreCommand(consulta);

        consulta = @"ALTER TABLE Alb_venta
                ADD Tarifa_iva_incluido BIT NOT NULL DEFAULT(0)";
        db.ExecuteStoreCommand(consulta);

        consulta = @"ALTER TABLE Facturas_venta
                ADD Tarifa_iva_incluido BIT NOT NULL DEFAULT(0)";
        db.ExecuteStoreCommand(consulta);
    }
    [FechaActualizacion("20/02/2015")]
    public void Actualizacion_2015_02_20()
    {
        //Añadir tarifa iva incluido en parámetros para el cálculo de la factura de compra de las liquidaciones
        var consulta = @"ALTER TABLE [dbo].[Parametros] ADD 
                    Tarifa1_compra_iva_incluido bit NULL DEFAULT 0, 
                    Tarifa2_compra_iva_incluido bit NULL DEFAULT 0";
        // These flags are nullable, so existing Parametros rows get NULL. The 0 default applies
        // only to later inserts that omit the columns, so readers must also handle NULL.
        db.ExecuteStoreCommand(consulta);

        consulta = @"ALTER TABLE dbo.Parametros ADD Desc_tarifa_compra_1 nvarchar(100) NULL,
                        Desc_tarifa_compra_2 nvarchar(100) NULL
                            ";
        db.ExecuteStoreCommand(consulta);
    }
    [FechaActualizacion("21/02/2015")]
    public void Actualizacion_2015_02_21()
    {
        //Añadir tarifa iva incluido a la tabla Fac_compra
        var consulta = @"ALTER TABLE Fac_compra
                ADD Tarifa_iva_incluido BIT NOT NULL DEFAULT(0)";
        // Fac_compra gets the same NOT NULL DEFAULT(0) flag as the other document tables, so
        // existing purchase invoices read 0.
        db.ExecuteStoreCommand(consulta);
    }
    [FechaActualizacion("22/02/2015")]
    public void Actualizacion_2015_02_22()
    {
        //Añadir auxiliar en retenciones para usar como tipo %RIE%
        var consulta = @"ALTER TABLE Retenciones
                ADD AuxCodigo nvarchar(30) NULL";
        // AuxCodigo is nullable with no default, so existing retention rows hold NULL.
        db.ExecuteStoreCommand(consulta);
    }
    [FechaActualizacion("23/02/2015")]
    public void Actualizacion_2015_02_23()
    {
        //Añadir unidades en retenciones par calculo de ret por unidades
        var consulta = @"ALTER TABLE Retenciones
                ADD Unidades smallint NULL";
        // Unidades is a nullable smallint, so existing rows hold NULL and any stored count must
        // fit the smallint range of -32768 to 32767.
        db.ExecuteStoreCommand(consulta);
    }
    [FechaActualizacion("24/02/2015")]
    public void Actualizacion_2015_02_24()
    {
        // Series get a NOT NULL Regimen_ss filled with 0. The same-named column added to
        // Liquidaciones below is nullable with no default, so existing liquidations hold NULL
        // there.
        var consulta = @"ALTER TABLE Series_liquidaciones ADD Regimen_ss tinyint NOT NULL DEFAULT(0)";
        db.ExecuteStoreCommand(consulta);

        consulta = @"alter table Liquidaciones ADD 
                Serie_fac_proveedor nvarchar(6) NULL,
                Numero_fac_proveedor bigint NULL,
                Regimen_ss tinyint NULL,
                Num_liq_importada bigint NULL";
        // All four columns arrive in one ALTER and are nullable, so existing liquidations keep
        // NULL in each of them.
        db.ExecuteStoreCommand(consulta);
    }

    [FechaActualizacion("25/02/2015")]
    public void Actualizacion_2015_02_25()
    {
        var consulta = @"alter table Liquidaciones ADD Fecha_recepcion Datetime NULL";

        db.ExecuteStoreCommand(consulta);
    }

    [FechaActualizacion("26/02/2015")]
    public void Actualizacion_2015_02_26_1()
    {
        var consulta = @"ALTER TABLE dbo.Parametros ADD
	        Fk_cc_dto_esp nvarchar(12) NULL";
        // The account column is added in its own command before its foreign key, because the
        // constraint can only name a column that already exists.
        db.ExecuteStoreCommand(consulta);

        consulta = @"ALTER TABLE dbo.Parametros ADD CONSTRAINT
	        FK_Parametros_cc_dto_esp_Asientos_cuentas_contables FOREIGN KEY
	        (
	        Fk_cc_dto_esp
	        ) REFERENCES dbo.Asientos_cuentas_contables
	        (
	        Codigo
	        ) ON UPDATE  NO ACTION 
	         ON DELETE  NO ACTION";
        // With NO ACTION, an account still referenced from Parametros cannot be deleted or have
        // its Codigo changed. A NULL Fk_cc_dto_esp needs no matching account.
        db.ExecuteStoreCommand(consulta);

        consulta = @"ALTER TABLE dbo.Parametros ADD
	        Fk_cc_dto_pp nvarchar(12) NULL";
        db.ExecuteStoreCommand(consulta);

        consulta = @"ALTER TABLE dbo.Parametros ADD CONSTRAINT
	        FK_Parametros_cc_dto_pp_Asientos_cuentas_contables FOREIGN KEY
	        (
	        Fk_cc_dto_pp
	        ) REFERENCES dbo.Asientos_cuentas_contables
	        (
	        Codigo
	        ) ON UPDATE  NO ACTION 
	         ON DELETE  NO ACTION";
        // The second account column follows the same add-then-constrain order and the same NO
        // ACTION rules as the first.
        db.ExecuteStoreCommand(consulta);
    }

    [FechaActualizacion("27/02/2015")]
    public void Actualizacion_2015_02_27_1()
    {
        // The table is created without a key, and the next command adds the composite primary key.
        var consulta = @"CREATE TABLE dbo.Liquidaciones_asociadas
	(
	Fk_liquidacion bigint NOT NULL,
	Fk_liq_asociada bigint NOT NULL
	)  ON [PRIMARY]";
        db.ExecuteStoreCommand(consulta);


        consulta = @"ALTER TABLE dbo.Liquidaciones_asociadas ADD CONSTRAINT
	PK_Liquidaciones_asociadas PRIMARY KEY CLUSTERED 
	(
	Fk_liquidacion,
	Fk_liq_asociada
	) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";
        // The composite key allows each pair only once. For example, inserting (5, 9) twice fails,
        // while (9, 5) is a separate row.
        db.ExecuteStoreCommand(consulta);


        consulta = @"ALTER TABLE dbo.Liquidaciones_asociadas ADD CONSTRAINT
	FK_Liquidaciones_asociadas_LiqPrincipal FOREIGN KEY
	(
	Fk_liquidacion
	) REFERENCES dbo.Liquidaciones
	(
	Id
	) ON UPDATE  NO ACTION 
	 ON DELETE  CASCADE";
        // Deleting a principal liquidation removes its link rows through ON DELETE CASCADE.
        db.ExecuteStoreCommand(consulta);


        consulta = @"ALTER TABLE dbo.Liquidaciones_asociadas ADD CONSTRAINT
	FK_Liquidaciones_asociadas_LiqAsociada FOREIGN KEY
	(
	Fk_liq_asociada
	) REFERENCES dbo.Liquidaciones
	(
	Id
	) ON UPDATE  NO ACTION 
	 ON DELETE  NO ACTION";
        // This second key uses NO ACTION, so a liquidation still linked as an associated one
        // cannot be deleted. SQL Server would reject a second cascading path from Liquidaciones
        // into this table.
        db.ExecuteStoreCommand(consulta);

        //Para bloquear la integración de la factura
        consulta = @"ALTER TABLE dbo.Series_facturas_venta ADD No_integrar BIT NOT NULL DEFAULT(0)";
        db.ExecuteStoreCommand(consulta);

        //Para bloquear la integración de la factura
        consulta = @"ALTER TABLE dbo.Series_facturas_compra ADD No_integrar BIT NOT NULL DEFAULT(0)";
        // Both series tables get the flag as NOT NULL DEFAULT(0), so every existing series reads
        // 0.
        db.ExecuteStoreCommand(consulta);
    }

    [FechaActualizacion("28/02/2015")]
    public void Actualizacion_2015_02_28()
    {
        var consulta = @"ALTER TABLE dbo.Pagos_cuenta_lineas
	DROP CONSTRAINT FK_Pagos_cuenta_lineas_cartera_vencimientos";
        // The old foreign key must be dropped before a version with different delete behaviour can
        // be added. Between the two commands, Pagos_cuenta_lineas has no constraint on
        // Fk_vencimiento.
        db.ExecuteStoreCommand(consulta);

        consulta = @"ALTER TABLE dbo.Pagos_cuenta_lineas ADD CONSTRAINT
	FK_Pagos_cuenta_lineas_cartera_vencimientos1 FOREIGN KEY
	(
	Fk_vencimiento
	) REFERENCES dbo.cartera_vencimientos
	(
	id
	) ON UPDATE  NO ACTION 
	 ON DELETE  CASCADE";
        // The replacement key has a new name and ON DELETE CASCADE, so deleting a
        // cartera_vencimientos row now deletes its payment lines. Existing lines are checked
        // against cartera_vencimientos when the key is added.
        db.ExecuteStoreCommand(consulta);
    }

    [FechaActualizacion("01/03/2015")]
    public void Actualizacion_2015_03_01()
    {
        var consulta = @"ALTER TABLE Articulos ADD Seleccion_lotes_compras tinyint DEFAULT(0)";
        // Seleccion_lotes_compras is nullable with DEFAULT(0), so existing articles hold NULL, not
        // 0, until a later update sets them.
        db.ExecuteStoreCommand(consulta);

        consulta = @"ALTER TABLE Articulos ADD Lote_por_defecto_compras nvarchar(20) NULL";
        // Lote_por_defecto_compras is nullable with no default, so existing articles start with no
        // lot.
        db.ExecuteStoreCommand(consulta);
    }

    [FechaActualizacion("02/03/2015")]
    public void Actualizacion_2015_03_02()
    {
        //Traspaso de lotes del global a los artículos
        var consulta = @"IF EXISTS(SELECT Lote_automatico_entradas FROM Parametros WHERE Lote_automatico_entradas=1) 
 update Articulos SET Seleccion_lotes_compras=1";
        // This step relies on the column added by the previous method. If any Parametros row has
        // Lote_automatico_entradas=1, every article gets Seleccion_lotes_compras=1. Otherwise no
        // row changes and articles keep the NULL left by the previous step.
        db.ExecuteStoreCommand(consulta);
    }
    [FechaActualizacion("03/03/2015")]
    public void Actualizacion_2015_03_03()
    {
        var consulta = @"ALTER TABLE Pagos_cuenta ALTER COLUMN Fecha_pago datetime NULL";
        // Fecha_pago becomes nullable, so code reading Pagos_cuenta must afterwards accept a
        // payment without a date.
        db.ExecuteStoreCommand(consulta);
    }
    [FechaActualizacion("04/03/2015")]
    public void Actualizacion_2015_03_04()
    {
        var consulta = @"ALTER TABLE Series_liquidaciones ADD No_integrar BIT NOT NULL DEFAULT(0)";
        // Adds the same NOT NULL DEFAULT(0) flag used on the sales and purchase invoice series, so
        // existing liquidation series read 0.
        db.ExecuteStoreCommand(consulta);
    }
    [FechaActualizacion("05/03/2015")]
    public void Actualizacion_2015_03_05()
    {
        var consulta = @"ALTER TABLE dbo.Liquidaciones ADD CONSTRAINT
	FK_Liquidaciones_Series_liquidaciones FOREIGN KEY
	(
	Serie
	) REFERENCES dbo.Series_liquidaciones
	(
	Serie
	) ON UPDATE  CASCADE 
	 ON DELETE  NO ACTION";
        // Adding the key checks existing Liquidaciones, so any Serie value without a matching
        // series makes the command fail. Series_liquidaciones.Serie must be a primary key or
        // unique. ON UPDATE CASCADE carries series code renames into Liquidaciones, and NO ACTION
        // blocks deleting a series still in use.
        db.ExecuteStoreCommand(consulta);
    }
    [FechaActualizacion("06/03/2015")]
    public void Actualizacion_2015_03_06()
    {
        var consulta = @"ALTER TABLE Expediente ADD 
                    Fecha_contracte_us_marca datetime, 
                    Fecha_comite_certificacion datetime, 
                    Fecha_plan_auditoria datetime";
        // The three dates are added in one ALTER without defaults, so existing Expediente rows
        // have no value in them.
        db.ExecuteStoreCommand(consulta);
    }
    [FechaActualizacion("07/03/2015")]
    public void Actualizacion_2015_03_07()
    {
        var consulta = @"ALTER TABLE Movimientos ADD Fecha_consolidacion_inventario date NULL";
        // Adds the same nullable date column to seven tables, one command each. The date type
        // keeps no time of day, and existing rows hold NULL.
        db.ExecuteStoreCommand(consulta);

        consulta = @"ALTER TABLE Alb_venta ADD Fecha_consolidacion_inventario date NULL";
        db.ExecuteStoreCommand(consulta);

        consulta = @"ALTER TABLE Alb_compra ADD Fecha_consolidacion_inventario date NULL";
        db.ExecuteStoreCommand(consulta);

        consulta = @"ALTER TABLE Facturas_venta ADD Fecha_consolidacion_inventario date NULL";
        db.ExecuteStoreCommand(consulta);

        consulta = @"ALTER TABLE Fac_compra ADD Fecha_consolidacion_inventario date NULL";
        db.ExecuteStoreCommand(consulta);

        consulta = @"ALTER TABLE Alb_liq ADD Fecha_consolidacion_inventario date NULL";
        db.ExecuteStoreCommand(consulta);

        consulta = @"ALTER TABLE Facturas_simpl_cabecera ADD Fecha_consolidacion_inventario date NULL";
        db.ExecuteStoreCommand(consulta);
    }
    [FechaActualizacion("08/03/2015")]
    public void Actualizacion_2015_03_08()
    {
        var consulta = @"ALTER TABLE Divisas ADD Decimales_pvp Tinyint NULL";
        // Decimales_pvp starts as NULL for every currency, and the next step fills it.
        db.ExecuteStoreCommand(consulta);
    }
    [FechaActualizacion("09/03/2015")]
    public void Actualizacion_2015_03_09()
    {
        //Inicializar los datos en nulo del campo Decimales_pvp
        var consulta = @"UPDATE Divisas SET Decimales_pvp=Decimales_precio WHERE Decimales_pvp IS NULL";
        // Only rows still NULL get Decimales_precio copied in. For example, a currency with
        // Decimales_precio 2 gets Decimales_pvp 2. Rows already set stay as they are, so a rerun
        // changes nothing.
        db.ExecuteStoreCommand(consulta);
    }
    [FechaActualizacion("10/03/2015")]
    public void Actualizacion_2015_03_10()
    {
        var consulta = @"ALTER TABLE Movimientos ALTER COLUMN SerieTipoDoc nvarchar(4)";
        // SQL Server rejects this change if any stored SerieTipoDoc value is longer than four
        // characters.
        db.ExecuteStoreCommand(consulta);
    }
    [FechaActualizacion("11/03/2015")]
    public void Actualizacion_2015_03_11_1()
    {
        //Tabla para almacenar la última consolidación de inventario
        var consulta = @"CREATE TABLE dbo.Consolidacion_inventario
	                (
	                Id uniqueidentifier NOT NULL,
	                Fecha_consolidacion_inentario date NULL,
	                Observaciones nvarchar(1000) NULL
	                )  ON [PRIMARY]";
        // The table is created without a key, and the next command adds the clustered primary key
        // on Id. Id has no default, so inserts must supply it.
        db.ExecuteStoreCommand(consulta);

        consulta = @"ALTER TABLE dbo.Consolidacion_inventario ADD CONSTRAINT
	            PK_Consolidacion_inventario PRIMARY KEY CLUSTERED 
	            (
	            Id
	            ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";
        db.ExecuteStoreCommand(consulta);
    }

    [FechaActualizacion("12/03/2015")]
    public void Actualizacion_2015_03_12_1()
    {
        //Corregir el nombre del campo de fecha de consolidación de inventario
        var consulta = @"ALTER TABLE dbo.Consolidacion_inventario DROP COLUMN Fecha_consolidacion_inentario";
        // The column is dropped and then added again as Fecha_consolidacion_inventario. Any date
        // it held does not carry over, so existing rows start at NULL in the new column.
        db.ExecuteStoreCommand(consulta);

        consulta = @"ALTER TABLE dbo.Consolidacion_inventario ADD Fecha_consolidacion_inventario date NULL";
        db.ExecuteStoreCommand(consulta);
    }
    [FechaActualizacion("13/03/2015")]
    public void Actualizacion_2015_03_13_1()
    {
        //En la interfaz se ha puesto el campo en 15 minutos y se ha estado mostrando el campo directamente
        //ahora habrá que dividir entre 4 ese 
        var consulta = @"UPDATE Expediente set Tiempo_estimado = Tiempo_estimado/4";
        // Divides every row, and NULL values stay NULL. For example, a stored 8 becomes 2. Each
        // run divides again, so the step must run exactly once.
        db.ExecuteStoreCommand(consulta);
    }
    [FechaActualizacion("14/03/2015")]
    public void Actualizacion_2015_03_14_1()
    {
        //Añadir Fk_representante en cartera_vencimientos
        var consulta = @"ALTER TABLE dbo.cartera_vencimientos ADD
	        Fk_representante nvarchar(15) NULL";
        // The column is added in its own command so it exists before the constraint and the fill
        // below refer to it.
        db.ExecuteStoreCommand(consulta);

        consulta = @"ALTER TABLE dbo.cartera_vencimientos ADD CONSTRAINT
	        FK_cartera_vencimientos_Representante FOREIGN KEY
	        (
	        Fk_representante
	        ) REFERENCES dbo.Personas
	        (
	        Codigo
	        ) ON UPDATE  CASCADE 
	         ON DELETE  NO ACTION ";
        // ON UPDATE CASCADE carries a change to a person's Codigo into Fk_representante. NO ACTION
        // on delete blocks removing a person still referenced here.
        db.ExecuteStoreCommand(consulta);

        consulta = @"update cartera_vencimientos
            set Fk_representante=f.Representante1
            FROM cartera_vencimientos v
            INNER JOIN Facturas_venta f
            ON v.serie_documento=f.Serie
            AND v.numero_documento=f.Numero
            AND v.SerieTipoDoc='FV'
            ";
        // The fill runs after the foreign key exists, so each copied Representante1 must exist in
        // Personas or be NULL. Only vencimientos with SerieTipoDoc 'FV' that match a
        // Facturas_venta row on serie and number get a value. All others stay NULL.
        db.ExecuteStoreCommand(consulta);
    }

    [FechaActualizacion("16/03/2015")]
    public void Actualizacion_2015_03_16_1()
    {
        //Añadir Fk_representante2 en cartera_vencimientos
        var consulta = @"ALTER TABLE dbo.cartera_vencimientos ADD
	        Fk_representante2 nvarchar(15) NULL";
        db.ExecuteStoreCommand(consulta);

        consulta = @"ALTER TABLE dbo.cartera_vencimientos ADD CONSTRAINT
	        FK_cartera_vencimientos_Representante2 FOREIGN KEY
	        (
	        Fk_representante2
	        ) REFERENCES dbo.Personas
	        (
	        Codigo
	        ) ON UPDATE   NO ACTION 
	         ON DELETE  NO ACTION ";
        // Unlike the first representative key, this one uses NO ACTION on update, so changing the
        // Codigo of a person referenced here is rejected. No step fills this column, so existing
        // rows hold NULL.
        db.ExecuteStoreCommand(consulta);
    }
    [FechaActualizacion("17/03/2015")]
    public void Actualizacion_2015_03_17()
    {
        var consulta = @"ALTER TABLE dbo.Articulos ADD
						Tipo_recuperacion_precio tinyint NULL";
        // The column is nullable with no default, so existing articles hold NULL.
        db.ExecuteStoreCommand(consulta);
    }
    [FechaActualizacion("18/03/2015")]
    public void Actualizacion_2015_03_18()
    {
        //Añadir campos para contabilización de existenncias
        var consulta = @"ALTER TABLE dbo.Articulos ADD
							Fk_cc_existencias nvarchar(12) NULL,
							Fk_cc_var_existencias nvarchar(12) NULL,
							Fk_cc_activo nvarchar(12) NULL,
							Fk_cc_amort_acumulada nvarchar(12) NULL,
							Fk_cc_deterioro nvarchar(12) NULL";
        // All five account columns arrive in one nullable ALTER, and their constraints follow in
        // the next command once the columns exist.
        db.ExecuteStoreCommand(consulta);
        consulta = @"ALTER TABLE dbo.Articulos ADD CONSTRAINT
						FK_Articulos_cc_existencias FOREIGN KEY
						(
						Fk_cc_existencias
						) REFERENCES dbo.Asientos_cuentas_contables
						(
						Codigo
						) ON UPDATE  NO ACTION 
						 ON DELETE  NO ACTION;
						ALTER TABLE dbo.Articulos ADD CONSTRAINT
						FK_Articulos_cc_var_existencias FOREIGN KEY
						(
						Fk_cc_var_existencias
						) REFERENCES dbo.Asientos_cuentas_contables
						(
						Codigo
						) ON UPDATE  NO ACTION 
						 ON DELETE  NO ACTION;
						ALTER TABLE dbo.Articulos ADD CONSTRAINT
						FK_Articulos_cc_activo FOREIGN KEY
						(
						Fk_cc_activo
						) REFERENCES dbo.Asientos_cuentas_contables
						(
						Codigo
						) ON UPDATE  NO ACTION 
							ON DELETE  NO ACTION;
						ALTER TABLE dbo.Articulos ADD CONSTRAINT
						FK_Articulos_cc_amort_acumulada FOREIGN KEY
						(
						Fk_cc_amort_acumulada
						) REFERENCES dbo.Asientos_cuentas_contables
						(
						Codigo
						) ON UPDATE  NO ACTION 
						 ON DELETE  NO ACTION;
						ALTER TABLE dbo.Articulos ADD CONSTRAINT
						FK_Articulos_cc_deterioro FOREIGN KEY
						(
						Fk_cc_deterioro
						) REFERENCES dbo.Asientos_cuentas_contables
						(
						Codigo
						) ON UPDATE  NO ACTION 
						 ON DELETE  NO ACTION";
        // The five ADD CONSTRAINT statements go in a single command separated by semicolons. Each
        // links one column to Asientos_cuentas_contables and blocks deleting or renaming an
        // account that is referenced.
        db.ExecuteStoreCommand(consulta);
    }

    [FechaActualizacion("23/12/2015")]
    public void Actualizacion_2015_12_23()
    {
        //Crear tabla Denom_origen_variedad
        var consulta = @"CREATE TABLE dbo.Denom_origen_variedad
							(
							Codigo nvarchar(10) NOT NULL,
							Descripcion nvarchar(1000) NULL
							CONSTRAINT
							PK_Denom_origen_variedad PRIMARY KEY CLUSTERED 
							(
							Codigo
							) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
						)  ON [PRIMARY]";
        // Denom_origen_variedad is created first because the Articulos key and the limits table
        // below both reference its Codigo.
        db.ExecuteStoreCommand(consulta);

        consulta = @"ALTER TABLE dbo.Articulos ADD
						Fk_denom_origen_variedad nvarchar(10) NULL";
        // The variety column on Articulos is nullable, so existing articles have no variety until
        // one is assigned.
        db.ExecuteStoreCommand(consulta);

        consulta = @"ALTER TABLE dbo.Articulos ADD CONSTRAINT
						FK_Denom_origen_variedad FOREIGN KEY
						(
						Fk_denom_origen_variedad
						) REFERENCES dbo.Denom_origen_variedad
						(
						Codigo
						) ON UPDATE  NO ACTION 
						 ON DELETE  NO ACTION ";
        db.ExecuteStoreCommand(consulta);

        consulta = @"CREATE TABLE dbo.Denom_origen_variedad_limites
						(
						Id uniqueidentifier,
						Fk_denom_origen smallint NOT NULL,
						Fk_denom_origen_variedad nvarchar(10) NOT NULL,
						Quilos_hectarea decimal(15, 2) NULL,
						CONSTRAINT
							PK_Denom_origen_variedad_limites PRIMARY KEY CLUSTERED 
							(
							Id
							) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
						)  ON [PRIMARY]";
        // Id has no NOT NULL clause, but as a primary key column SQL Server makes it NOT NULL. It
        // has no default, so inserts must supply it. Nothing makes (Fk_denom_origen,
        // Fk_denom_origen_variedad) unique, so one origin and variety pair can have several limit
        // rows.
        db.ExecuteStoreCommand(consulta);

        consulta = @"ALTER TABLE dbo.Denom_origen_variedad_limites ADD CONSTRAINT
						FK_Cantidad_variedad_denom_origen_Denom_origen FOREIGN KEY
						(
						Fk_denom_origen
						) REFERENCES dbo.Denom_origen
						(
						Codigo
						) ON UPDATE  NO ACTION 
						 ON DELETE  NO ACTION ";
        // Requires an existing Denom_origen table whose Codigo is compatible with smallint.
        // Otherwise this constraint fails.
        db.ExecuteStoreCommand(consulta);

        consulta = @"ALTER TABLE dbo.Denom_origen_variedad_limites ADD CONSTRAINT
					FK_Denom_origen_variedad_limites_Denom_origen_variedad FOREIGN KEY
					(
					Fk_denom_origen_variedad
					) REFERENCES dbo.Denom_origen_variedad
					(
					Codigo
					) ON UPDATE  NO ACTION 
					 ON DELETE  NO ACTION";
        // A variety still used by a limit row cannot be deleted or have its Codigo changed.
        db.ExecuteStoreCommand(consulta);
    }

    [FechaActualizacion("24/12/2015")]
    public void Actualizacion_2015_12_24()
    {
        // NOT NULL DEFAULT(0) fills every existing label row with 0.
        db.ExecuteStoreCommand("ALTER TABLE dbo.Etiquetas_palets ADD palet_caja_otros tinyint NOT NULL DEFAULT(0)");
    }

    [FechaActualizacion("25/12/2015")]
    public void Actualizacion_2015_12_25()
    {
        // The column is nullable with no default, so existing label rows hold NULL for the number
        // of boxes.
        db.ExecuteStoreCommand("ALTER TABLE dbo.Etiquetas_palets ADD Numero_cajas int NULL");
    }
    #endregion
}
