/*
 * Schema migrations for a SQL Server database, one public method per day, each tagged with a
 * FechaActualizacion attribute that carries its date as a dd/MM/yyyy string. Each method sends raw
 * T-SQL through db.ExecuteStoreCommand, one statement at a time, with no existence checks. Running
 * a method twice makes SQL Server reject the repeated ADD or CREATE. The methods build on one
 * another: later ones rename, drop or reference columns, constraints and tables that earlier-dated
 * ones create. Each expects the schema left by the earlier dates. No method catches exceptions, so
 * a failing statement stops its method and the statements after it do not run.
 */
using Microsoft.Win32;
using Renci.SshNet.Sftp;
using ZaldeVel.Services.Actualizaciones;

namespace ZaldeVel.Services.Actualizaciones
{
    public partial class BBDD
    {
        [FechaActualizacion("26/01/2016")]
        public void Actualizacion_2016_01_26()
        {
            //Parametros
            //URL_Expedientes
            string query = "ALTER TABLE dbo.Parametros ADD URL_Expedientes nchar(100) NULL";
            // URL_Expedientes is nchar, which is fixed length, so stored values come back padded
            // with trailing spaces up to 100 characters.
            db.ExecuteStoreCommand(query);
            //Recepciones
            //Volumen
            query = "ALTER TABLE dbo.Expediente_marca ADD Volumen decimal(18, 2) NULL";
            db.ExecuteStoreCommand(query);
            // The default applies only to rows inserted from now on. The column is nullable and
            // the constraint has no WITH VALUES, so existing Expediente_marca rows keep NULL. The
            // named constraint stays attached to the column through the rename on 05/02, and its
            // name does not change with it.
            query = "ALTER TABLE dbo.Expediente_marca ADD CONSTRAINT DF_Expediente_marca_Volumen DEFAULT 0 FOR Volumen";
            db.ExecuteStoreCommand(query);
        }

        [FechaActualizacion("27/01/2016")]
        public void Actualizacion_2016_01_27()
        {
            //Artículos
            //Dias_cobertura_estoc_max
            string query = "ALTER TABLE dbo.Articulos ADD Dias_cobertura_estoc_max int NULL";
            db.ExecuteStoreCommand(query);
        }

        [FechaActualizacion("29/01/2016")]
        public void Actualizacion_2016_01_29()
        {
            //Personas
            //Mostrar_añada_documentos - Mostrar_grado_documentos
            string query = "ALTER TABLE dbo.Personas ADD Mostrar_añada_documentos BIT NOT NULL DEFAULT(0),Mostrar_grado_documentos BIT NOT NULL DEFAULT(0)";
            // Because each new column is NOT NULL with a default, SQL Server fills every existing
            // Personas row with 0. These defaults are unnamed, so the server generates their
            // constraint names, and removing them later means looking those names up.
            db.ExecuteStoreCommand(query);
        }

        [FechaActualizacion("30/01/2016")]
        public void Actualizacion_2016_01_30()
        {
            //Personas
            //Dias_entrega
            string query = "ALTER TABLE dbo.Personas ADD Dias_entrega int NULL";
            db.ExecuteStoreCommand(query);
        }

        [FechaActualizacion("01/02/2016")]
        public void Actualizacion_2016_02_01()
        {
            //Ped_venta
            //Desc_incoterm_extension
            string query = "ALTER TABLE dbo.Ped_venta ADD Desc_incoterm_extension nvarchar(50) NULL";
            db.ExecuteStoreCommand(query);
            //Alb_venta
            //Desc_incoterm_extension
            //Contenedores
            //Precintos
            query = "ALTER TABLE dbo.Alb_venta ADD Desc_incoterm_extension nvarchar(50) NULL,Contenedores nvarchar(30) NULL,Precintos nvarchar(30) NULL";
            // Both this statement and the one for Facturas_venta add the same three columns with
            // the same sizes, so values copied from a delivery note to an invoice fit without
            // truncation.
            db.ExecuteStoreCommand(query);
            //Facturas_venta
            //Desc_incoterm_extension
            //Contenedores
            //Precintos
            query = "ALTER TABLE dbo.Facturas_venta ADD Desc_incoterm_extension nvarchar(50) NULL,Contenedores nvarchar(30) NULL,Precintos nvarchar(30) NULL";
            db.ExecuteStoreCommand(query);
            //Empresas
            //Logo_pie_largo
            query = "ALTER TABLE dbo.Empresas ADD Logo_pie_largo image NULL";
            db.ExecuteStoreCommand(query);
        }

        [FechaActualizacion("02/02/2016")]
        public void Actualizacion_2016_02_02()
        {
            //Lotes
            //Fecha_caducidad
            //Fecha_consumo_preferente
            string query = "ALTER TABLE dbo.Lotes ADD Fecha_caducidad Datetime NULL,Fecha_consumo_preferente Datetime NULL";
            // Datetime keeps a time of day as well as the date. Comparisons against a plain date
            // at midnight can therefore exclude rows stamped later that day.
            db.ExecuteStoreCommand(query);
        }

        [FechaActualizacion("05/02/2016")]
        public void Actualizacion_2016_02_05()
        {
            //Renombrar Classe Expediente_marca campo Volumen
            string query = @"EXECUTE sp_rename N'dbo.Expediente_marca.Volumen', N'Tmp_Volumen_expediente_3', 'COLUMN' ";
            // This is the column added on 26/01, together with its DF_Expediente_marca_Volumen
            // default. The first call fails if Tmp_Volumen_expediente_3 already exists as a column
            // on the table.
            db.ExecuteStoreCommand(query);
            // After this second rename the column is Volumen_expediente. Any later SQL or mapping
            // must use that name, not Volumen.
            query = @"EXECUTE sp_rename N'dbo.Expediente_marca.Tmp_Volumen_expediente_3', N'Volumen_expediente', 'COLUMN'  ";
            db.ExecuteStoreCommand(query);
        }

        [FechaActualizacion("06/02/2016")]
        public void Actualizacion_2016_02_06()
        {
            //Empresas
            //Datos_registro
            string query = @"ALTER TABLE dbo.Empresas ADD
	            Datos_registro nvarchar(1000) NULL";
            // nvarchar(1000) holds up to 1000 characters. Longer text is rejected on insert or
            // update, not silently cut.
            db.ExecuteStoreCommand(query);
        }

        [FechaActualizacion("07/02/2016")]
        public void Actualizacion_2016_02_07()
        {
            //Lotes_variedades
            string query = @"ALTER TABLE dbo.Lotes_variedades ADD
						Fk_articulo nvarchar(15) NULL,
						Proporcion decimal(5, 2) NULL;
						ALTER TABLE dbo.Lotes_variedades ADD CONSTRAINT
						FK_Lotes_variedades_Articulos FOREIGN KEY
						(
						Fk_articulo
						) REFERENCES dbo.Articulos
						(
						Codigo
						) ON UPDATE  NO ACTION 
						 ON DELETE  NO ACTION;
						ALTER TABLE dbo.Lotes_variedades
						DROP COLUMN Cantidad;
						ALTER TABLE dbo.Lotes_variedades SET (LOCK_ESCALATION = TABLE)";
            db.ExecuteStoreCommand(query);
        }

        [FechaActualizacion("08/02/2016")]
        public void Actualizacion_2016_02_08()
        {
            //Cambiar Proporcion Lotes_variedades
            string query = @"ALTER TABLE dbo.Lotes_variedades DROP COLUMN Proporcion";
            // Proporcion was added as decimal(5,2) the day before. Dropping it and adding it again
            // as smallint loses every stored value, so all rows have NULL afterwards instead of a
            // converted number.
            db.ExecuteStoreCommand(query);
            query = @"ALTER TABLE dbo.Lotes_variedades ADD
						Proporcion smallint NULL";
            db.ExecuteStoreCommand(query);
        }

        [FechaActualizacion("09/02/2016")]
        public void Actualizacion_2016_02_09()
        {
            //Eliminar Lotes_variedades_lineas
            string query = @"DROP TABLE dbo.Lotes_variedades_lineas";
            // DROP TABLE removes the table and all its rows. It fails while any foreign key in
            // another table still references Lotes_variedades_lineas.
            db.ExecuteStoreCommand(query);
        }

        [FechaActualizacion("10/02/2016")]
        public void Actualizacion_2016_02_10()
        {
            //Alb_liq_lin
            //Fk_copage_linea
            string query = @"ALTER TABLE dbo.Alb_liq_lin ADD
	Fk_copage_linea uniqueidentifier NULL";
            db.ExecuteStoreCommand(query);
            // With ON DELETE SET NULL, deleting a Copages_lineas row clears Fk_copage_linea in the
            // lines that point to it instead of blocking the delete. ON UPDATE CASCADE carries a
            // changed Id through to those lines. The method dated 14/02 removes this constraint
            // and the column again.
            query = @"ALTER TABLE dbo.Alb_liq_lin ADD CONSTRAINT
	FK_Alb_liq_lin_Copages_lineas FOREIGN KEY
	(
	Fk_copage_linea
	) REFERENCES dbo.Copages_lineas
	(
	Id
	) ON UPDATE  CASCADE 
	 ON DELETE  SET NULL ";
            db.ExecuteStoreCommand(query);
        }

        [FechaActualizacion("11/02/2016")]
        public void Actualizacion_2016_02_11()
        {
            //Articulos
            //Sistema_Control_Lotes
            string query = @"ALTER TABLE dbo.Articulos ADD Sistema_Control_Lotes tinyint NULL";
            // tinyint holds 0 to 255, so any code value outside that range is rejected by the
            // server.
            db.ExecuteStoreCommand(query);
        }

        [FechaActualizacion("12/02/2016")]
        public void Actualizacion_2016_02_12()
        {
            //Personas
            //Tercero
            string query = @"ALTER TABLE dbo.Personas ADD Tercero bit NULL";
            db.ExecuteStoreCommand(query);

            //Personas_terceros
            query = @"CREATE TABLE dbo.Personas_terceros
					(
					Id uniqueidentifier NOT NULL,
					Fk_persona nvarchar(15) NOT NULL,
					Fk_tercero nvarchar(15) NOT NULL,
					Fecha_alta datetime NULL,
					Fecha_baja datetime NULL
					)  ON [PRIMARY]";
            db.ExecuteStoreCommand(query);

            // The primary key on Id has to exist before the later constraint that makes
            // Personas_terceros_articulos reference Personas_terceros.Id. SQL Server only accepts
            // a foreign key against a primary or unique key.
            query = @"ALTER TABLE dbo.Personas_terceros ADD CONSTRAINT
					PK_Personas_terceros PRIMARY KEY CLUSTERED 
					(
					Id
					) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";
            db.ExecuteStoreCommand(query);
            // This and the next constraint both point at Personas.Codigo, one for each column.
            // Because of NO ACTION, deleting a Personas row fails while it appears in either
            // Fk_persona or Fk_tercero.
            query = @"ALTER TABLE dbo.Personas_terceros ADD CONSTRAINT
					FK_Personas_terceros_Personas FOREIGN KEY
					(
					Fk_persona
					) REFERENCES dbo.Personas
					(
					Codigo
					) ON UPDATE  NO ACTION 
					 ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(query);
            query = @"ALTER TABLE dbo.Personas_terceros ADD CONSTRAINT
					FK_Personas_terceros_Terceros FOREIGN KEY
					(
					Fk_tercero
					) REFERENCES dbo.Personas
					(
					Codigo
					) ON UPDATE  NO ACTION 
						ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(query);

            //Personas_terceros_articulos
            query = @"CREATE TABLE dbo.Personas_terceros_articulos
					(
					Id uniqueidentifier NOT NULL,
					Fk_personas_terceros uniqueidentifier NULL,
					Fk_articulo varchar(15) NULL,
					Cantidad decimal(10, 2) NULL,
					Fecha_alta datetime NULL,
					Fecha_baja datetime NULL
					)  ON [PRIMARY]";
            db.ExecuteStoreCommand(query);

            query = @"ALTER TABLE dbo.Personas_terceros_articulos ADD CONSTRAINT
					PK_Personas_terceros_articulos PRIMARY KEY CLUSTERED 
					(
					Id
					) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";
            db.ExecuteStoreCommand(query);
            query = @"ALTER TABLE dbo.Personas_terceros_articulos ADD CONSTRAINT
					FK_Personas_terceros_articulos_Personas_terceros FOREIGN KEY
					(
					Fk_personas_terceros
					) REFERENCES dbo.Personas_terceros
					(
					Id
					) ON UPDATE  NO ACTION 
					 ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(query);
        }

        [FechaActualizacion("13/02/2016")]
        public void Actualizacion_2016_02_13()
        {
            //Revisamos Personas Procedencias notNULL mal
            db.ExecuteStoreCommand("UPDATE Personas SET Tarifa_habitual=null FROM Personas where Tarifa_habitual=0");
            db.ExecuteStoreCommand("UPDATE Personas SET Tarifa_habitual_compras=null FROM Personas where Tarifa_habitual_compras=0");
        }

        [FechaActualizacion("14/02/2016")]
        public void Actualizacion_2016_02_14()
        {
            //Se ha cambiado el sentido de relación con el copage
            string query = @"ALTER TABLE dbo.Alb_liq_lin DROP CONSTRAINT
	FK_Alb_liq_lin_Copages_lineas";
            // The constraint must be dropped before the column, because SQL Server refuses to drop
            // a column that a foreign key still uses.
            db.ExecuteStoreCommand(query);
            query = @"ALTER TABLE Alb_liq_lin DROP COLUMN Fk_copage_linea ";
            db.ExecuteStoreCommand(query);

            // The link now runs from Copages_lineas to Alb_liq_lin. The old Fk_copage_linea values
            // were dropped just before this, without being copied, so every existing row starts
            // with NULL here. No foreign key is created for the new column.
            query = @"ALTER TABLE dbo.Copages_lineas ADD
	Fk_alb_liq_lin uniqueidentifier NULL";
            db.ExecuteStoreCommand(query);

            // The index is on Alb_liq_lin.Id, the column the new Copages_lineas.Fk_alb_liq_lin
            // values point to. DROP_EXISTING = OFF means the statement fails if IX_Alb_liq_lin
            // already exists.
            query = @"CREATE NONCLUSTERED INDEX [IX_Alb_liq_lin] ON [dbo].[Alb_liq_lin]
            (
	            [Id] ASC
            )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, SORT_IN_TEMPDB = OFF, DROP_EXISTING = OFF, ONLINE = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";
            db.ExecuteStoreCommand(query);
        }

        [FechaActualizacion("16/02/2016")]
        public void Actualizacion_2016_02_16()
        {
            //Se añaden Totales de pedido
            string query = @"ALTER TABLE dbo.Ped_venta ADD Total_pales int NULL,Total_bultos int NULL,Total_cantidad decimal(15,6) NULL";
            // decimal(15,6) stores 9 digits before the point and 6 after. For example,
            // 123456789.123456 fits, but 1234567890 overflows. The same three columns go to
            // orders, delivery notes and invoices in that order.
            db.ExecuteStoreCommand(query);
            query = @"ALTER TABLE dbo.Alb_venta ADD Total_pales int NULL,Total_bultos int NULL,Total_cantidad decimal(15,6) NULL";
            db.ExecuteStoreCommand(query);
            query = @"ALTER TABLE dbo.Facturas_venta ADD Total_pales int NULL,Total_bultos int NULL,Total_cantidad decimal(15,6) NULL";
            db.ExecuteStoreCommand(query);
        }

        [FechaActualizacion("17/02/2016")]
        public void Actualizacion_2016_02_17()
        {
            //Se añade Excluir_de_excel_prod en la tabla Almacenes
            string query = @"ALTER TABLE dbo.Almacenes ADD Excluir_de_excel_prod bit NULL";
            db.ExecuteStoreCommand(query);
        }

        [FechaActualizacion("18/02/2016")]
        public void Actualizacion_2016_02_18()
        {
            //Se añade en las previsiones la cuenta contable
            string query = @"ALTER TABLE Previsiones_lineas ADD Fk_cuenta_contable nvarchar(12) NULL";
            db.ExecuteStoreCommand(query);
            query = @"ALTER TABLE dbo.Previsiones_lineas ADD CONSTRAINT
            FK_Previsiones_lineas_cuenta_contable FOREIGN KEY
            (
            Fk_cuenta_contable
            ) REFERENCES dbo.Asientos_cuentas_contables
            (
            Codigo
            ) ON UPDATE  NO ACTION 
            ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(query);
        }
        [FechaActualizacion("19/02/2016")]
        public void Actualizacion_2016_02_19()
        {
            //Se añade a albaranes y facturas de venta
            string query = @"ALTER TABLE Alb_venta ADD Persona_identificacion nvarchar(20) NULL,num_carnet_aplicador nvarchar(20) NULL";
            // This statement and the next two add identical columns to delivery notes, invoices
            // and Facturas_simpl_cabecera. Values can therefore move between them without
            // resizing.
            db.ExecuteStoreCommand(query);
            query = @"ALTER TABLE Facturas_venta ADD Persona_identificacion nvarchar(20) NULL,num_carnet_aplicador nvarchar(20) NULL";
            db.ExecuteStoreCommand(query);
            query = @"ALTER TABLE Facturas_simpl_cabecera ADD Persona_identificacion nvarchar(20) NULL,num_carnet_aplicador nvarchar(20) NULL";
            db.ExecuteStoreCommand(query);
        }


        [FechaActualizacion("20/02/2016")]
        public void Actualizacion_2016_02_20()
        {
            //Se añade en las liquidaciones la cuenta contable
            string query = @"ALTER TABLE Liquidaciones_lineas ADD Fk_cuenta_contable nvarchar(12) NULL";
            // This mirrors the 18/02 change on Previsiones_lineas: an nvarchar(12) column
            // constrained to Asientos_cuentas_contables.Codigo with NO ACTION. With NO ACTION, an
            // account still used by a line cannot be deleted.
            db.ExecuteStoreCommand(query);
            query = @"ALTER TABLE dbo.Liquidaciones_lineas ADD CONSTRAINT
            FK_Liquidaciones_lineas_cuenta_contable FOREIGN KEY
            (
            Fk_cuenta_contable
            ) REFERENCES dbo.Asientos_cuentas_contables
            (
            Codigo
            ) ON UPDATE  NO ACTION 
            ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(query);

            //Añadimos la fecja de cerrado al albarán de liquidación
            query = @"ALTER TABLE Alb_liq ADD Fecha_cerrado date null";
            db.ExecuteStoreCommand(query);
        }

        [FechaActualizacion("21/02/2016")]
        public void Actualizacion_2016_02_21()
        {
            //Se añade en las observaciones (em blanc) de liquidaciones_lineas para pasar al movimiento contable
            string query = @"ALTER TABLE Liquidaciones_lineas ADD Observaciones nvarchar(500) NULL";
            db.ExecuteStoreCommand(query);
        }
        /// <summary>
        /// The method name follows a different pattern from its neighbours, but its attribute
        /// carries a date in the same format.
        /// </summary>
        [FechaActualizacion("22/02/2016")]
        public void Actualizacion22_02_2016_1()
        {
            //Se añade la base del IRPF en las tablas de IVAs
            string query = @"ALTER TABLE Facturas_venta_ivas ADD Importe_base_irpf decimal(15,6) NULL";
            // One statement per tax table, eight in total. If one table is missing, the exception
            // ends the method, and the later tables in the list get no column.
            db.ExecuteStoreCommand(query);
            query = @"ALTER TABLE Fac_compra_ivas ADD Importe_base_irpf decimal(15,6) NULL";
            db.ExecuteStoreCommand(query);
            query = @"ALTER TABLE Alb_compra_ivas ADD Importe_base_irpf decimal(15,6) NULL";
            db.ExecuteStoreCommand(query);
            query = @"ALTER TABLE Alb_venta_ivas ADD Importe_base_irpf decimal(15,6) NULL";
            db.ExecuteStoreCommand(query);
            query = @"ALTER TABLE Ped_venta_ivas ADD Importe_base_irpf decimal(15,6) NULL";
            db.ExecuteStoreCommand(query);
            query = @"ALTER TABLE Ped_compra_ivas ADD Importe_base_irpf decimal(15,6) NULL";
            db.ExecuteStoreCommand(query);
            query = @"ALTER TABLE Pres_venta_ivas ADD Importe_base_irpf decimal(15,6) NULL";
            db.ExecuteStoreCommand(query);
            query = @"ALTER TABLE Liquidaciones_ivas ADD Importe_base_irpf decimal(15,6) NULL";
            db.ExecuteStoreCommand(query);
        }


        [FechaActualizacion("23/02/2016")]
        public void Actualizacion_2016_02_23()
        {
            //Añadimos columnas a lineas de escandallo
            db.ExecuteStoreCommand("ALTER TABLE Escandallo_linea ADD fecha_modificacion datetime NULL, usuario_modificacion nvarchar(30) NULL");
        }

        [FechaActualizacion("24/02/2016")]
        public void Actualizacion_2016_02_24()
        {
            //Se añade mano de obra al escandallo de coste
            string query = @"CREATE TABLE dbo.Operaciones
            (
            Codigo nvarchar(10) NOT NULL,
            Descripcion nvarchar(100) NULL
            )  ON [PRIMARY]";
            // Operaciones and Operarios are both keyed by an nvarchar(10) Codigo. The Fk_operacion
            // and Fk_operario columns created below use the same size.
            db.ExecuteStoreCommand(query);
            query = @"ALTER TABLE dbo.Operaciones ADD CONSTRAINT
            PK_Operaciones PRIMARY KEY CLUSTERED 
            (
            Codigo
            ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";
            db.ExecuteStoreCommand(query);

            query = @"CREATE TABLE dbo.Operarios
            (
            Codigo nvarchar(10) NOT NULL,
            Nombre nvarchar(200) NULL,
            Matricula nvarchar(20) NULL,
            Fecha_antiguedad datetime NULL,
            Identificacion nvarchar(20) NULL
            )  ON [PRIMARY]";
            db.ExecuteStoreCommand(query);
            query = @"ALTER TABLE dbo.Operarios ADD CONSTRAINT
            PK_Operarios PRIMARY KEY CLUSTERED 
            (
            Codigo
            ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";
            db.ExecuteStoreCommand(query);

            // Operarios_operaciones is a join table between workers and operations. Both foreign
            // key columns are nullable, so a row may name only one side, and nothing here stops
            // the same pair from appearing twice.
            query = @"CREATE TABLE dbo.Operarios_operaciones
            (
            Id uniqueidentifier NOT NULL,
            Fk_operario nvarchar(10) NULL,
            Fk_operacion nvarchar(10) NULL
            )  ON [PRIMARY]";
            db.ExecuteStoreCommand(query);
            query = @"ALTER TABLE dbo.Operarios_operaciones ADD CONSTRAINT
            PK_Operarios_operaciones PRIMARY KEY CLUSTERED 
            (
            Id
            ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";
            db.ExecuteStoreCommand(query);
            // Both primary keys on Codigo must exist before this and the next constraint. The
            // foreign keys reference those keys, which is why the CREATE and PRIMARY KEY steps for
            // both tables come first.
            query = @"ALTER TABLE dbo.Operarios_operaciones ADD CONSTRAINT
            FK_Operarios_operaciones_Operarios FOREIGN KEY
            (
            Fk_operario
            ) REFERENCES dbo.Operarios
            (
            Codigo
            ) ON UPDATE  NO ACTION 
            ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(query);
            query = @"ALTER TABLE dbo.Operarios_operaciones ADD CONSTRAINT
            FK_Operarios_operaciones_Operaciones FOREIGN KEY
            (
            Fk_operacion
            ) REFERENCES dbo.Operaciones
            (
            Codigo
            ) ON UPDATE  NO ACTION 
            ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(query);
        }


        [FechaActualizacion("25/02/2016")]
        public void Actualizacion_2016_02_25()
        {
            //Se añade mano de obra al escandallo de coste
            string query = @"CREATE TABLE dbo.Escandallo_operaciones
            (
            Id uniqueidentifier NOT NULL,
            Fk_escandallo_cabecera uniqueidentifier NULL,
            Fk_operacion nvarchar(10) NULL,
            Desc_escandallo_operacion nvarchar(100) NULL,
            Orden smallint NULL,
            Observaciones nvarchar(300) NULL,
            Minutos int NULL,
            Tipo_tiempo tinyint NULL,
            Fecha_modificacion datetime NULL,
            Usuario_modificacion nvarchar(30) NULL
            )  ON [PRIMARY]";
            db.ExecuteStoreCommand(query);
            query = @"ALTER TABLE dbo.Escandallo_operaciones ADD CONSTRAINT
            PK_Escandallo_operaciones PRIMARY KEY CLUSTERED 
            (
            Id
            ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";
            db.ExecuteStoreCommand(query);
            // ON DELETE CASCADE chains through both new tables. Deleting an Escandallo_cabecera
            // row deletes its Escandallo_operaciones rows, and those in turn delete their
            // Escandallo_oper_comp rows through the cascade added below.
            query = @"ALTER TABLE dbo.Escandallo_operaciones ADD CONSTRAINT
            FK_Escandallo_operaciones_Escandallo_cabecera FOREIGN KEY
            (
            Fk_escandallo_cabecera
            ) REFERENCES dbo.Escandallo_cabecera
            (
            Id
            ) ON UPDATE  NO ACTION 
            ON DELETE  CASCADE ";
            db.ExecuteStoreCommand(query);

            query = @"CREATE TABLE dbo.Escandallo_oper_comp
            (
            Id uniqueidentifier NOT NULL,
            Fk_escandallo_operaciones uniqueidentifier NULL,
            Fk_articulo_operacion nvarchar(15) NULL,
            Cantidad decimal(15, 6) NULL,
            Orden smallint NULL,
            Observaciones nvarchar(300) NULL
            )  ON [PRIMARY]";
            db.ExecuteStoreCommand(query);
            // This primary key has to exist before any other table can reference
            // Escandallo_oper_comp.Id. The constraints that follow point outward from this table
            // to its parents.
            query = @"ALTER TABLE dbo.Escandallo_oper_comp ADD CONSTRAINT
            PK_Escandallo_oper_comp PRIMARY KEY CLUSTERED 
            (
            Id
            ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";
            db.ExecuteStoreCommand(query);
            query = @"ALTER TABLE dbo.Escandallo_oper_comp ADD CONSTRAINT
            FK_Escandallo_oper_comp_Escandallo_operaciones FOREIGN KEY
            (
            Fk_escandallo_operaciones
            ) REFERENCES dbo.Escandallo_operaciones
            (
            Id
            ) ON UPDATE  NO ACTION 
            ON DELETE  CASCADE ";
            db.ExecuteStoreCommand(query);
            // With NO ACTION, deleting an Articulos row fails while any operation component still
            // references it. This differs from the cascading links to the cost-breakdown tables.
            query = @"ALTER TABLE dbo.Escandallo_oper_comp ADD CONSTRAINT
            FK_Escandallo_oper_comp_Articulos FOREIGN KEY
            (
            Fk_articulo_operacion
            ) REFERENCES dbo.Articulos
            (
            Codigo
            ) ON UPDATE  NO ACTION 
            ON DELETE  NO ACTION 
            ";
            db.ExecuteStoreCommand(query);
        }
    }
}
