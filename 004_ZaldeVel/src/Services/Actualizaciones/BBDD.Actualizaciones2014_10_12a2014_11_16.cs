/*
 * Applies a series of dated SQL Server schema changes: each public method carries a
 * FechaActualizacion date string in day/month/year form that matches its name. Each method sends
 * one or more literal T-SQL statements, with no parameters, through db.ExecuteStoreCommand. The
 * methods share only the db member of the partial BBDD class, and none returns a value. Several
 * methods drop, rename or rebuild columns and constraints that an earlier method created, so they
 * must run in date order. Each must also run only once, because repeating an ADD or CREATE fails
 * on an object that already exists.
 */
using Microsoft.Data.SqlClient;

namespace ZaldeVel.Services.Actualizaciones
{
    public partial class BBDD
    {
        /// <summary>
        /// Copies characters 5 to 8 of iban into Entidad for every row of Personas_cuentas, since
        /// there is no WHERE clause. SUBSTRING counts from 1, so "ES9121000418450200051332" yields
        /// "2100". A null iban gives a null Entidad, and an iban of four characters or fewer gives
        /// an empty string.
        /// </summary>
        [FechaActualizacion("12/10/2014")]
        public void Actualizacion_2014_10_12_1()
        {
            string consulta = "update Personas_cuentas set Entidad=SUBSTRING(iban,5,4)";
            this.db.ExecuteStoreCommand(consulta);
        }

        /// <summary>
        /// Creates the lookup table Expediente_estados and links Expediente to it and to
        /// Denom_origen through two new smallint columns. The order matters: the primary key must
        /// exist before a foreign key can reference Codigo, and the Expediente columns must exist
        /// before their constraints.
        /// </summary>
        [FechaActualizacion("13/10/2014")]
        public void Actualizacion_2014_10_13_1()
        {
            string commandText;
            commandText = @"CREATE TABLE Expediente_estados 
                ( 
                Codigo smallint NOT NULL,
	            Descripcion nvarchar(100) NOT NULL)";
            this.db.ExecuteStoreCommand(commandText);

            commandText = "ALTER TABLE Expediente_estados ADD CONSTRAINT PK_Expediente_estados PRIMARY KEY CLUSTERED (Codigo)";
            this.db.ExecuteStoreCommand(commandText);

            // Both columns are nullable, so existing Expediente rows get NULL. Foreign key checks
            // skip NULL values, so the constraints below can be added even while
            // Expediente_estados is still empty.
            commandText = "ALTER TABLE Expediente ADD Fk_estado smallint, Fk_do smallint";
            this.db.ExecuteStoreCommand(commandText);

            // WITH CHECK validates existing rows when the constraint is created. From then on, any
            // non-null Fk_estado must already exist in Expediente_estados.Codigo.
            commandText = @"ALTER TABLE [dbo].[Expediente]  WITH CHECK ADD  CONSTRAINT [FK_Expediente_Expediente_estados] FOREIGN KEY([Fk_estado])
            REFERENCES [dbo].[Expediente_estados] ([Codigo])";
            this.db.ExecuteStoreCommand(commandText);

            // Marks the constraint as enabled for later inserts and updates.
            commandText = "ALTER TABLE [dbo].[Expediente] CHECK CONSTRAINT [FK_Expediente_Expediente_estados]";
            this.db.ExecuteStoreCommand(commandText);

            // Denom_origen is not created here, so it must already exist with a Codigo column this
            // key can reference.
            commandText = @"ALTER TABLE [dbo].[Expediente]  WITH CHECK ADD  CONSTRAINT [FK_Expediente_Denom_origen] FOREIGN KEY([Fk_do])
            REFERENCES [dbo].[Denom_origen] ([Codigo])";
            this.db.ExecuteStoreCommand(commandText);

            commandText = "ALTER TABLE [dbo].[Expediente] CHECK CONSTRAINT [FK_Expediente_Denom_origen]";
            this.db.ExecuteStoreCommand(commandText);
        }

        /// <summary>
        /// Adds two nullable datetime columns; existing tasks get NULL for both.
        /// </summary>
        [FechaActualizacion("14/10/2014")]
        public void Actualizacion_2014_10_14_1()
        {
            string consulta = "ALTER TABLE Expediente_tarea ADD Fecha_apertura datetime, Fecha_cierre datetime";
            this.db.ExecuteStoreCommand(consulta);
        }

        /// <summary>
        /// SerieTipoDoc holds at most two characters. Both new columns start as NULL on existing
        /// rows.
        /// </summary>
        [FechaActualizacion("15/10/2014")]
        public void Actualizacion_2014_10_15_1()
        {
            string consulta = "ALTER TABLE Documentacion ADD Fecha_caducidad datetime, SerieTipoDoc nvarchar(2)";
            this.db.ExecuteStoreCommand(consulta);
        }

        /// <summary>
        /// Adds the same flag column to seven tax tables, covering both sales and purchase
        /// documents. NOT NULL with DEFAULT(0) lets the ALTER succeed on tables that already hold
        /// rows, because SQL Server fills every existing row with 0. Each table has its own
        /// statement, so if one fails, the tables before it stay changed and the later ones are not
        /// reached.
        /// </summary>
        [FechaActualizacion("16/10/2014")]
        public void Actualizacion_2014_10_16_1()
        {
            string consulta = "ALTER TABLE Facturas_venta_impuestos ADD Repercutir_total_documento  BIT NOT NULL DEFAULT(0)";
            this.db.ExecuteStoreCommand(consulta);

            consulta = "ALTER TABLE Alb_venta_impuestos ADD Repercutir_total_documento  BIT NOT NULL DEFAULT(0)";
            this.db.ExecuteStoreCommand(consulta);

            consulta = "ALTER TABLE Ped_venta_impuestos ADD Repercutir_total_documento  BIT NOT NULL DEFAULT(0)";
            this.db.ExecuteStoreCommand(consulta);

            consulta = "ALTER TABLE Pres_venta_impuestos ADD Repercutir_total_documento  BIT NOT NULL DEFAULT(0)";
            this.db.ExecuteStoreCommand(consulta);

            consulta = "ALTER TABLE Ped_compra_impuestos ADD Repercutir_total_documento  BIT NOT NULL DEFAULT(0)";
            this.db.ExecuteStoreCommand(consulta);

            consulta = "ALTER TABLE Alb_compra_impuestos ADD Repercutir_total_documento  BIT NOT NULL DEFAULT(0)";
            this.db.ExecuteStoreCommand(consulta);

            consulta = "ALTER TABLE Fac_compra_impuestos ADD Repercutir_total_documento  BIT NOT NULL DEFAULT(0)";
            this.db.ExecuteStoreCommand(consulta);
        }

        /// <summary>
        /// Articulo_descripcion allows up to 200 characters and starts as NULL.
        /// </summary>
        [FechaActualizacion("17/10/2014")]
        public void Actualizacion_2014_10_17_1()
        {
            string consulta = "ALTER TABLE Alb_liq_lin ADD Articulo_descripcion nvarchar(200)";
            this.db.ExecuteStoreCommand(consulta);
        }

        /// <summary>
        /// Adds a nullable setting of up to 100 characters to Parametros.
        /// </summary>
        [FechaActualizacion("18/10/2014")]
        public void Actualizacion_2014_10_18_1()
        {
            string consulta = "ALTER TABLE Parametros ADD Portal_web_titulo_inicial nvarchar(100)";
            this.db.ExecuteStoreCommand(consulta);
        }

        /// <summary>
        /// Adds four nullable columns in one statement: the subject pair allows 100 characters and
        /// the message pair 200. The next method drops the two task columns again, so this method
        /// must run first.
        /// </summary>
        [FechaActualizacion("19/10/2014")]
        public void Actualizacion_2014_10_19_1()
        {
            string consulta = @"ALTER TABLE Parametros ADD Portal_asunto_email_tarea nvarchar(100),
                        Portal_asunto_email_comentario nvarchar(100),
                        Portal_mensaje_email_tarea nvarchar(200),
                        Portal_mensaje_email_comentario nvarchar(200)";
            this.db.ExecuteStoreCommand(consulta);
        }

        /// <summary>
        /// Depends on the previous method, because dropping a column that does not exist fails. The
        /// comment pair is kept, and the task pair is replaced by a document pair of the same
        /// sizes. The new pair starts as NULL, since nothing copies values across.
        /// </summary>
        [FechaActualizacion("20/10/2014")]
        public void Actualizacion_2014_10_20_1()
        {
            string consulta = @"ALTER TABLE Parametros DROP COLUMN Portal_asunto_email_tarea";
            this.db.ExecuteStoreCommand(consulta);

            consulta = "ALTER TABLE Parametros DROP COLUMN Portal_mensaje_email_tarea";
            this.db.ExecuteStoreCommand(consulta);

            consulta = @"ALTER TABLE Parametros ADD 
                        Portal_asunto_email_documento nvarchar(100),
                        Portal_mensaje_email_documento nvarchar(200)";
            this.db.ExecuteStoreCommand(consulta);
        }

        /// <summary>
        /// Moves FK_Parametros_Divisas onto the Divisa column. The old constraint is dropped first
        /// because SQL Server rejects a second constraint with the same name, and Divisa_empresa is
        /// dropped before the new constraint is added. The new constraint is checked against
        /// existing rows, so every non-null Parametros.Divisa must match a Divisas.Codigo or the
        /// last statement fails.
        /// </summary>
        [FechaActualizacion("21/10/2014")]
        public void Actualizacion_2014_10_21_1()
        {
            string consulta = "ALTER TABLE Parametros DROP CONSTRAINT FK_Parametros_Divisas";
            this.db.ExecuteStoreCommand(consulta);

            consulta = "ALTER TABLE Parametros DROP COLUMN Divisa_empresa";
            this.db.ExecuteStoreCommand(consulta);

            consulta = @"ALTER TABLE Parametros ADD CONSTRAINT
	                    FK_Parametros_Divisas FOREIGN KEY
	                    (
	                    Divisa
	                    ) REFERENCES dbo.Divisas
	                    (
	                    Codigo
	                    ) ON UPDATE  NO ACTION 
	                     ON DELETE  NO ACTION";
            this.db.ExecuteStoreCommand(consulta);
        }

        /// <summary>
        /// SQL Server cannot change a foreign key's rules in place, so the constraint is dropped
        /// and recreated under the same name with cascading rules.
        /// </summary>
        [FechaActualizacion("23/10/2014")]
        public void Actualizacion_2014_10_23_1()
        {
            string consulta = @" ALTER TABLE dbo.Facturas_venta_impuestos
	DROP CONSTRAINT FK_Facturas_venta_impuestos_Facturas_venta";
            this.db.ExecuteStoreCommand(consulta);

            // The key spans Serie and Numero together. With CASCADE, renumbering an invoice in
            // Facturas_venta updates its tax rows, and deleting the invoice deletes them.
            consulta = @"ALTER TABLE dbo.Facturas_venta_impuestos ADD CONSTRAINT
	FK_Facturas_venta_impuestos_Facturas_venta FOREIGN KEY
	(
	Serie,
	Numero
	) REFERENCES dbo.Facturas_venta
	(
	Serie,
	Numero
	) ON UPDATE  CASCADE 
	 ON DELETE  CASCADE";
            this.db.ExecuteStoreCommand(consulta);
        }

        /// <summary>
        /// Creates Marca and two link tables, Persona_marca and Expediente_marca, each keyed by the
        /// pair of ids it joins. Marca is created and keyed first because both link tables
        /// reference Marca.Codigo. Codigo is a plain int with no identity, so every insert must
        /// supply it.
        /// </summary>
        [FechaActualizacion("24/10/2014")]
        public void Actualizacion_2014_10_24_1()
        {
            string commandText;
            commandText = @"CREATE TABLE Marca 
                ( 
                Codigo int NOT NULL,
	            Descripcion nvarchar(200) NOT NULL,
                Num_registro_marca nvarchar(20),
                Fecha_alta datetime,
                Fk_do smallint,
                Notas nvarchar(500))";
            this.db.ExecuteStoreCommand(commandText);

            commandText = "ALTER TABLE Marca ADD CONSTRAINT PK_Marca PRIMARY KEY CLUSTERED (Codigo)";
            this.db.ExecuteStoreCommand(commandText);

            // Fk_do is nullable, so a brand without a Denom_origen is allowed.
            commandText = @"ALTER TABLE [dbo].[Marca]  WITH CHECK ADD  CONSTRAINT [FK_Marca_Denom_origen] FOREIGN KEY([Fk_do])
            REFERENCES [dbo].[Denom_origen] ([Codigo])";
            this.db.ExecuteStoreCommand(commandText);

            commandText = "ALTER TABLE [dbo].[Expediente] CHECK CONSTRAINT [FK_Expediente_Denom_origen]";
            this.db.ExecuteStoreCommand(commandText);

            // The composite primary key added next allows each person and brand pair only once; a
            // duplicate insert is rejected.
            commandText = @"CREATE TABLE Persona_marca 
                (
                Fk_persona nvarchar(15) NOT NULL,
	            Fk_marca int NOT NULL)";
            this.db.ExecuteStoreCommand(commandText);

            commandText = "ALTER TABLE Persona_marca ADD CONSTRAINT PK_Persona_marca PRIMARY KEY CLUSTERED (Fk_persona, Fk_marca)";
            this.db.ExecuteStoreCommand(commandText);

            commandText = @"ALTER TABLE [dbo].[Persona_marca]  WITH CHECK ADD  CONSTRAINT [FK_Persona_marca_persona] FOREIGN KEY([Fk_persona])
            REFERENCES [dbo].[Personas] ([Codigo])";
            this.db.ExecuteStoreCommand(commandText);

            commandText = "ALTER TABLE [dbo].[Persona_marca] CHECK CONSTRAINT [FK_Persona_marca_persona]";
            this.db.ExecuteStoreCommand(commandText);

            commandText = @"ALTER TABLE [dbo].[Persona_marca]  WITH CHECK ADD  CONSTRAINT [FK_Persona_marca_marca] FOREIGN KEY([Fk_marca])
            REFERENCES [dbo].[Marca] ([Codigo])";
            this.db.ExecuteStoreCommand(commandText);

            commandText = "ALTER TABLE [dbo].[Persona_marca] CHECK CONSTRAINT [FK_Persona_marca_marca]";
            this.db.ExecuteStoreCommand(commandText);

            commandText = @"CREATE TABLE Expediente_marca 
                (
                Fk_expediente uniqueidentifier NOT NULL,
	            Fk_marca int NOT NULL)";
            this.db.ExecuteStoreCommand(commandText);

            commandText = "ALTER TABLE Expediente_marca ADD CONSTRAINT PK_Expediente_marca PRIMARY KEY CLUSTERED (Fk_expediente, Fk_marca)";
            this.db.ExecuteStoreCommand(commandText);

            // Expediente is keyed by its uniqueidentifier Id, which matches the type of
            // Fk_expediente.
            commandText = @"ALTER TABLE [dbo].[Expediente_marca]  WITH CHECK ADD  CONSTRAINT [FK_Expediente_marca_expediente] FOREIGN KEY([Fk_expediente])
            REFERENCES [dbo].[Expediente] ([Id])";
            this.db.ExecuteStoreCommand(commandText);

            commandText = "ALTER TABLE [dbo].[Expediente_marca] CHECK CONSTRAINT [FK_Expediente_marca_expediente]";
            this.db.ExecuteStoreCommand(commandText);

            commandText = @"ALTER TABLE [dbo].[Expediente_marca]  WITH CHECK ADD  CONSTRAINT [FK_Expediente_marca_marca] FOREIGN KEY([Fk_marca])
            REFERENCES [dbo].[Marca] ([Codigo])";
            this.db.ExecuteStoreCommand(commandText);

            commandText = "ALTER TABLE [dbo].[Expediente_marca] CHECK CONSTRAINT [FK_Expediente_marca_marca]";
            this.db.ExecuteStoreCommand(commandText);
        }

        /// <summary>
        /// The bit column is NOT NULL with a default of 0, which fills existing rows, while Notas
        /// and Volumen start as NULL. decimal(16, 6) keeps six decimals and ten integer digits, so
        /// its largest value is 9999999999.999999.
        /// </summary>
        [FechaActualizacion("25/10/2014")]
        public void Actualizacion_2014_10_25_1()
        {
            string consulta = "ALTER TABLE [dbo].[Expediente] ADD Notas nvarchar(500), Volumen decimal(16, 6), Tiene_otras_referencias bit not null default 0";
            this.db.ExecuteStoreCommand(consulta);
        }

        /// <summary>
        /// Both columns are nullable, and Id_alternativo takes up to 15 characters.
        /// </summary>
        [FechaActualizacion("26/10/2014")]
        public void Actualizacion_2014_10_26_1()
        {
            string consulta = "ALTER TABLE [dbo].[Expediente] ADD Notas_internas nvarchar(500), Id_alternativo nvarchar(15)";
            this.db.ExecuteStoreCommand(consulta);
        }

        /// <summary>
        /// Creates Persona_certificado_do, which holds one certificate number per person and
        /// Denom_origen pair. It also adds a nullable Numero_certificado to Expediente. In the new
        /// table Numero_certificado is NOT NULL, so every insert must supply it.
        /// </summary>
        [FechaActualizacion("27/10/2014")]
        public void Actualizacion_2014_10_27_1()
        {
            string commandText;
            commandText = @"CREATE TABLE Persona_certificado_do 
                ( 
                Fk_persona nvarchar(15) NOT NULL,
	            Fk_do smallint NOT NULL,
                Numero_certificado nvarchar(20) NOT NULL)";
            this.db.ExecuteStoreCommand(commandText);

            // Because the key is (Fk_persona, Fk_do), a second certificate for the same pair is
            // rejected rather than stored beside the first.
            commandText = "ALTER TABLE Persona_certificado_do ADD CONSTRAINT PK_Persona_certificado_do PRIMARY KEY CLUSTERED (Fk_persona, Fk_do)";
            this.db.ExecuteStoreCommand(commandText);

            commandText = @"ALTER TABLE [dbo].[Persona_certificado_do]  WITH CHECK ADD  CONSTRAINT [FK_Persona_certificado_do_Persona] FOREIGN KEY([Fk_persona])
            REFERENCES [dbo].[Personas] ([Codigo])";
            this.db.ExecuteStoreCommand(commandText);

            commandText = "ALTER TABLE [dbo].[Persona_certificado_do] CHECK CONSTRAINT [FK_Persona_certificado_do_Persona]";
            this.db.ExecuteStoreCommand(commandText);

            commandText = @"ALTER TABLE [dbo].[Persona_certificado_do]  WITH CHECK ADD  CONSTRAINT [FK_Persona_certificado_do_Denom_origen] FOREIGN KEY([Fk_do])
            REFERENCES [dbo].[Denom_origen] ([Codigo])";
            this.db.ExecuteStoreCommand(commandText);

            commandText = "ALTER TABLE [dbo].[Persona_certificado_do] CHECK CONSTRAINT [FK_Persona_certificado_do_Denom_origen]";
            this.db.ExecuteStoreCommand(commandText);

            commandText = @"ALTER TABLE [dbo].[Expediente] ADD Numero_certificado nvarchar(20)";
            this.db.ExecuteStoreCommand(commandText);
        }

        /// <summary>
        /// Adds a nullable Importe_neto to the line tables of seven document types. decimal(15,6)
        /// leaves nine integer digits, so 123456789.5 fits but 1000000000 overflows.
        /// </summary>
        [FechaActualizacion("28/10/2014")]
        public void Actualizacion_2014_10_28_1()
        {
            string consulta = @"ALTER TABLE Facturas_venta_lineas ADD Importe_neto decimal(15,6) NULL";
            this.db.ExecuteStoreCommand(consulta);

            consulta = @"ALTER TABLE Fac_compra_lineas ADD Importe_neto decimal(15,6) NULL";
            this.db.ExecuteStoreCommand(consulta);

            consulta = @"ALTER TABLE Alb_compra_lineas ADD Importe_neto decimal(15,6) NULL";
            this.db.ExecuteStoreCommand(consulta);

            consulta = @"ALTER TABLE Alb_venta_lineas ADD Importe_neto decimal(15,6) NULL";
            this.db.ExecuteStoreCommand(consulta);

            consulta = @"ALTER TABLE Ped_venta_lineas ADD Importe_neto decimal(15,6) NULL";
            this.db.ExecuteStoreCommand(consulta);

            consulta = @"ALTER TABLE Ped_compra_lineas ADD Importe_neto decimal(15,6) NULL";
            this.db.ExecuteStoreCommand(consulta);

            consulta = @"ALTER TABLE Pres_venta_lineas ADD Importe_neto decimal(15,6) NULL";
            this.db.ExecuteStoreCommand(consulta);
        }

        /// <summary>
        /// Recreates three foreign keys from the 24/10 and 27/10 methods with ON DELETE CASCADE, so
        /// it must run after them. Each old constraint is dropped first because the new one reuses
        /// its name. Afterwards, deleting a Personas row deletes its Persona_certificado_do and
        /// Persona_marca rows, and deleting an Expediente deletes its Expediente_marca rows. The
        /// keys toward Marca and Denom_origen keep the default rule, so deleting a brand or origin
        /// that is still referenced fails.
        /// </summary>
        [FechaActualizacion("29/10/2014")]
        public void Actualizacion_2014_10_29_1()
        {
            string commandText;
            commandText = @"ALTER TABLE [dbo].[Persona_certificado_do]  DROP CONSTRAINT [FK_Persona_certificado_do_Persona]";
            this.db.ExecuteStoreCommand(commandText);

            commandText = @"ALTER TABLE [dbo].[Expediente_marca]  DROP CONSTRAINT [FK_Expediente_marca_expediente]";
            this.db.ExecuteStoreCommand(commandText);

            commandText = @"ALTER TABLE [dbo].[Persona_marca]  DROP CONSTRAINT [FK_Persona_marca_persona]";
            this.db.ExecuteStoreCommand(commandText);

            commandText = @"ALTER TABLE [dbo].[Persona_certificado_do]  WITH CHECK ADD  CONSTRAINT [FK_Persona_certificado_do_Persona] FOREIGN KEY([Fk_persona])
            REFERENCES [dbo].[Personas] ([Codigo]) ON DELETE CASCADE";
            this.db.ExecuteStoreCommand(commandText);

            commandText = "ALTER TABLE [dbo].[Persona_certificado_do] CHECK CONSTRAINT [FK_Persona_certificado_do_Persona]";
            this.db.ExecuteStoreCommand(commandText);

            commandText = @"ALTER TABLE [dbo].[Expediente_marca]  WITH CHECK ADD  CONSTRAINT [FK_Expediente_marca_expediente] FOREIGN KEY([Fk_expediente])
            REFERENCES [dbo].[Expediente] ([Id]) ON DELETE CASCADE";
            this.db.ExecuteStoreCommand(commandText);

            commandText = "ALTER TABLE [dbo].[Expediente_marca] CHECK CONSTRAINT [FK_Expediente_marca_expediente]";
            this.db.ExecuteStoreCommand(commandText);

            commandText = @"ALTER TABLE [dbo].[Persona_marca]  WITH CHECK ADD  CONSTRAINT [FK_Persona_marca_persona] FOREIGN KEY([Fk_persona])
            REFERENCES [dbo].[Personas] ([Codigo]) ON DELETE CASCADE";
            this.db.ExecuteStoreCommand(commandText);

            commandText = "ALTER TABLE [dbo].[Persona_marca] CHECK CONSTRAINT [FK_Persona_marca_persona]";
            this.db.ExecuteStoreCommand(commandText);
        }

        /// <summary>
        /// Renames Importe_bruto to Importe_neto in seven *_ivas tables; these are separate from
        /// the *_lineas tables that gained Importe_neto on 28/10. Each call fails if the table
        /// lacks Importe_bruto or already has Importe_neto. Views or queries written with the old
        /// name no longer find the column.
        /// </summary>
        [FechaActualizacion("30/10/2014")]
        public void Actualizacion_2014_10_30_1()
        {
            string consulta = "EXECUTE sp_rename N'dbo.Facturas_venta_ivas.Importe_bruto', N'Importe_neto', 'COLUMN' ";
            this.db.ExecuteStoreCommand(consulta);

            consulta = "EXECUTE sp_rename N'dbo.Fac_compra_ivas.Importe_bruto', N'Importe_neto', 'COLUMN' ";
            this.db.ExecuteStoreCommand(consulta);
            
            consulta = "EXECUTE sp_rename N'dbo.Alb_compra_ivas.Importe_bruto', N'Importe_neto', 'COLUMN' ";
            this.db.ExecuteStoreCommand(consulta);
            
            consulta = "EXECUTE sp_rename N'dbo.Alb_venta_ivas.Importe_bruto', N'Importe_neto', 'COLUMN' ";
            this.db.ExecuteStoreCommand(consulta);

            consulta = "EXECUTE sp_rename N'dbo.Ped_venta_ivas.Importe_bruto', N'Importe_neto', 'COLUMN' ";
            this.db.ExecuteStoreCommand(consulta);

            consulta = "EXECUTE sp_rename N'dbo.Ped_compra_ivas.Importe_bruto', N'Importe_neto', 'COLUMN' ";
            this.db.ExecuteStoreCommand(consulta);

            consulta = "EXECUTE sp_rename N'dbo.Pres_venta_ivas.Importe_bruto', N'Importe_neto', 'COLUMN' ";
            this.db.ExecuteStoreCommand(consulta);
        }

        /// <summary>
        /// Links the sales lines of four document types to Expediente and adds deadline columns to
        /// Expediente, Expediente_tareas_generales and Expediente_tarea. Every column is added
        /// before any constraint is created, since each constraint needs its column to exist.
        /// </summary>
        [FechaActualizacion("31/10/2014")]
        public void Actualizacion_2014_10_31_1()
        {
            // All three columns are nullable, so existing lines get NULL and pass the checked
            // constraints added below.
            string consulta = @"ALTER TABLE Pres_venta_lineas ADD Fk_expediente uniqueidentifier, Serie_expediente nvarchar(4), Numero_expediente bigint";
            this.db.ExecuteStoreCommand(consulta);

            consulta = @"ALTER TABLE Alb_venta_lineas ADD Fk_expediente uniqueidentifier, Serie_expediente nvarchar(4), Numero_expediente bigint";
            this.db.ExecuteStoreCommand(consulta);

            consulta = @"ALTER TABLE Ped_venta_lineas ADD Fk_expediente uniqueidentifier, Serie_expediente nvarchar(4), Numero_expediente bigint";
            this.db.ExecuteStoreCommand(consulta);

            consulta = @"ALTER TABLE Facturas_venta_lineas ADD Fk_expediente uniqueidentifier, Serie_expediente nvarchar(4), Numero_expediente bigint";
            this.db.ExecuteStoreCommand(consulta);

            consulta = @"ALTER TABLE [dbo].[Pres_venta_lineas]  WITH CHECK ADD  CONSTRAINT [FK_Pres_venta_lineas_expediente] FOREIGN KEY([Fk_expediente])
            REFERENCES [dbo].[Expediente] ([Id])";
            this.db.ExecuteStoreCommand(consulta);

            consulta = "ALTER TABLE [dbo].[Pres_venta_lineas] CHECK CONSTRAINT [FK_Pres_venta_lineas_expediente]";
            this.db.ExecuteStoreCommand(consulta);

            consulta = @"ALTER TABLE [dbo].[Alb_venta_lineas]  WITH CHECK ADD  CONSTRAINT [FK_Alb_venta_lineas_expediente] FOREIGN KEY([Fk_expediente])
            REFERENCES [dbo].[Expediente] ([Id])";
            this.db.ExecuteStoreCommand(consulta);

            consulta = "ALTER TABLE [dbo].[Alb_venta_lineas] CHECK CONSTRAINT [FK_Alb_venta_lineas_expediente]";
            this.db.ExecuteStoreCommand(consulta);

            consulta = @"ALTER TABLE [dbo].[Ped_venta_lineas]  WITH CHECK ADD  CONSTRAINT [FK_Ped_venta_lineas_expediente] FOREIGN KEY([Fk_expediente])
            REFERENCES [dbo].[Expediente] ([Id])";
            this.db.ExecuteStoreCommand(consulta);

            consulta = "ALTER TABLE [dbo].[Ped_venta_lineas] CHECK CONSTRAINT [FK_Ped_venta_lineas_expediente]";
            this.db.ExecuteStoreCommand(consulta);

            consulta = @"ALTER TABLE [dbo].[Facturas_venta_lineas]  WITH CHECK ADD  CONSTRAINT [FK_Facturas_venta_lineas_expediente] FOREIGN KEY([Fk_expediente])
            REFERENCES [dbo].[Expediente] ([Id])";
            this.db.ExecuteStoreCommand(consulta);

            consulta = "ALTER TABLE [dbo].[Facturas_venta_lineas] CHECK CONSTRAINT [FK_Facturas_venta_lineas_expediente]";
            this.db.ExecuteStoreCommand(consulta);

            consulta = @"ALTER TABLE [dbo].[Expediente] ADD Fecha_caducidad datetime, Fecha_limite_cierre datetime";
            this.db.ExecuteStoreCommand(consulta);

            // The column is created as Dias_limiete_cierre. The 02/11 method adds
            // Dias_limite_cierre and drops this one, so that method depends on this one having
            // run.
            consulta = @"ALTER TABLE [dbo].[Expediente_tareas_generales] ADD Dias_limiete_cierre smallint";
            this.db.ExecuteStoreCommand(consulta);

            consulta = @"ALTER TABLE [dbo].[Expediente_tarea] ADD Fecha_limite_cierre datetime";
            this.db.ExecuteStoreCommand(consulta);
        }

        /// <summary>
        /// Adds a self-reference in which Fk_expediente_relacionado points at another Expediente
        /// row. Under the default delete rule, deleting a file that another file points at fails.
        /// </summary>
        [FechaActualizacion("01/11/2014")]
        public void Actualizacion_2014_11_01_1()
        {
            string consulta = @"ALTER TABLE [dbo].[Expediente] ADD Fk_expediente_relacionado uniqueidentifier";
            this.db.ExecuteStoreCommand(consulta);

            consulta = @"ALTER TABLE [dbo].[Expediente]  WITH CHECK ADD  CONSTRAINT [FK_Expediente_expediente_relacionado] FOREIGN KEY([Fk_expediente_relacionado])
            REFERENCES [dbo].[Expediente] ([Id])";
            this.db.ExecuteStoreCommand(consulta);

            consulta = "ALTER TABLE [dbo].[Expediente] CHECK CONSTRAINT [FK_Expediente_expediente_relacionado]";
            this.db.ExecuteStoreCommand(consulta);
        }

        /// <summary>
        /// Adds the new column before dropping the old one. The new column starts as NULL on every
        /// row.
        /// </summary>
        [FechaActualizacion("02/11/2014")]
        public void Actualizacion_2014_11_02_1()
        {
            string consulta = @"ALTER TABLE [dbo].[Expediente_tareas_generales] ADD Dias_limite_cierre smallint";
            this.db.ExecuteStoreCommand(consulta);
            
            consulta = @"ALTER TABLE [dbo].[Expediente_tareas_generales] DROP COLUMN Dias_limiete_cierre";
            this.db.ExecuteStoreCommand(consulta);
        }

        /// <summary>
        /// Both tables gain a nullable Usuario_nombre of up to 400 characters.
        /// </summary>
        [FechaActualizacion("03/11/2014")]
        public void Actualizacion_2014_11_03_1()
        {
            string consulta = @"ALTER TABLE [dbo].[Expediente_tarea_comentario] ADD Usuario_nombre nvarchar(400)";
            this.db.ExecuteStoreCommand(consulta);

            consulta = @"ALTER TABLE [dbo].[Expediente_tarea_documento] ADD Usuario_nombre nvarchar(400)";
            this.db.ExecuteStoreCommand(consulta);
        }

        /// <summary>
        /// Adds a nullable Lote_etiqueta of up to 20 characters to Op_componentes_lotes_real; the
        /// next method adds the same column to Op_componentes_lotes.
        /// </summary>
        [FechaActualizacion("04/11/2014")]
        public void Actualizacion_2014_11_04_1()
        {
            string consulta = @"ALTER TABLE dbo.Op_componentes_lotes_real ADD Lote_etiqueta nvarchar(20) NULL";
            this.db.ExecuteStoreCommand(consulta);
        }

        [FechaActualizacion("05/11/2014")]
        public void Actualizacion_2014_11_05_1()
        {
            string consulta = @"ALTER TABLE dbo.Op_componentes_lotes ADD Lote_etiqueta nvarchar(20) NULL";
            this.db.ExecuteStoreCommand(consulta);
        }

        /// <summary>
        /// Makes the three Traspasos dates optional. ALTER COLUMN restates the type as datetime, so
        /// any column that held another type is converted row by row, and the statement fails on a
        /// value that cannot be converted.
        /// </summary>
        [FechaActualizacion("06/11/2014")]
        public void Actualizacion_2014_11_06_1()
        {
            string consulta = @"ALTER TABLE dbo.Traspasos ALTER COLUMN Fecha datetime NULL";
            this.db.ExecuteStoreCommand(consulta);

            consulta = @"ALTER TABLE dbo.Traspasos ALTER COLUMN Fecha_salida datetime NULL";
            this.db.ExecuteStoreCommand(consulta);

            consulta = @"ALTER TABLE dbo.Traspasos ALTER COLUMN Fecha_llegada datetime NULL";
            this.db.ExecuteStoreCommand(consulta);
        }

        /// <summary>
        /// The bit setting is NOT NULL with a default of 0, which fills existing Parametros rows.
        /// Fecha_validacion starts as NULL.
        /// </summary>
        [FechaActualizacion("07/11/2014")]
        public void Actualizacion_2014_11_07_1()
        {
            string consulta = @"ALTER TABLE dbo.Parametros ADD Portal_permitir_comentarios bit not null default 0";
            this.db.ExecuteStoreCommand(consulta);

            consulta = @"ALTER TABLE dbo.Expediente_tarea ADD Fecha_validacion datetime";
            this.db.ExecuteStoreCommand(consulta);
        }

        /// <summary>
        /// SQL Server fills a timestamp column itself and writes a new value whenever a row is
        /// inserted or updated; application code cannot set it. A table can have only one such
        /// column, so this fails if Liquidaciones already has one.
        /// </summary>
        [FechaActualizacion("08/11/2014")]
        public void Actualizacion_2014_11_08_1()
        {
            string consulta = @"ALTER TABLE dbo.Liquidaciones ADD Bloqueo timestamp NULL";
            this.db.ExecuteStoreCommand(consulta);
        }

        /// <summary>
        /// Replaces Tipo_producto with Fk_tipo_producto, tied to Articulos_tipos. The drop fails if
        /// an index or constraint still uses Tipo_producto. Values are not carried over: the new
        /// column is NULL on every existing row, which also lets the checked constraint be created.
        /// </summary>
        [FechaActualizacion("09/11/2014")]
        public void Actualizacion_2014_11_09_1()
        {
            string consulta = @"ALTER TABLE dbo.Libros_movimientos DROP COLUMN Tipo_producto";
            this.db.ExecuteStoreCommand(consulta);

            consulta = @"ALTER TABLE dbo.Libros_movimientos ADD Fk_tipo_producto smallint NULL ";
            this.db.ExecuteStoreCommand(consulta);

            consulta = @"ALTER TABLE [dbo].[Libros_movimientos]  WITH CHECK ADD  CONSTRAINT [FK_Libros_movimientos_articulos_tipos] FOREIGN KEY([Fk_tipo_producto])
            REFERENCES [dbo].[Articulos_tipos] ([Codigo])";
            this.db.ExecuteStoreCommand(consulta);
        }

        /// <summary>
        /// Adds a nullable two-character Fk_manipulacion referencing Libros_manipulaciones.Codigo.
        /// The column is NULL on existing rows, so the checked constraint passes.
        /// </summary>
        [FechaActualizacion("10/11/2014")]
        public void Actualizacion_2014_11_10_1()
        {
            string consulta = @"ALTER TABLE dbo.Libros_movimientos ADD Fk_manipulacion nvarchar(2) NULL ";
            this.db.ExecuteStoreCommand(consulta);

            consulta = @"ALTER TABLE [dbo].[Libros_movimientos]  WITH CHECK ADD  CONSTRAINT [FK_Libros_movimientos_libros_manipulaciones] FOREIGN KEY([Fk_manipulacion])
            REFERENCES [dbo].[Libros_manipulaciones] ([Codigo])";
            this.db.ExecuteStoreCommand(consulta);
        }

        /// <summary>
        /// Adds a nullable Fk_formato referencing Libros_formatos.Codigo. Existing rows get NULL,
        /// which the check accepts.
        /// </summary>
        [FechaActualizacion("11/11/2014")]
        public void Actualizacion_2014_11_11_1()
        {
            string consulta = @"ALTER TABLE dbo.Libros_movimientos ADD Fk_formato nvarchar(2) NULL ";
            this.db.ExecuteStoreCommand(consulta);

            consulta = @"ALTER TABLE [dbo].[Libros_movimientos]  WITH CHECK ADD  CONSTRAINT [FK_Libros_movimientos_libros_formatos] FOREIGN KEY([Fk_formato])
            REFERENCES [dbo].[Libros_formatos] ([Codigo])";
            this.db.ExecuteStoreCommand(consulta);
        }

        /// <summary>
        /// tinyint holds 0 to 255, and DEFAULT(0) fills every existing row so the NOT NULL column
        /// can be added.
        /// </summary>
        [FechaActualizacion("13/11/2014")]
        public void Actualizacion_2014_11_13_1()
        {
            string consulta = @"ALTER TABLE dbo.Libros_tipos_movimientos ADD Tipo_entradas_salidas tinyint NOT NULL DEFAULT(0)";
            this.db.ExecuteStoreCommand(consulta);
        }

        /// <summary>
        /// Fails if any existing Representante_visita row has a NULL Fecha, so such rows must be
        /// filled in first.
        /// </summary>
        [FechaActualizacion("14/11/2014")]
        public void Actualizacion_2014_11_14_1()
        {
            string consulta = @"ALTER TABLE dbo.Representante_visita ALTER COLUMN Fecha datetime NOT NULL";
            this.db.ExecuteStoreCommand(consulta);
        }

        /// <summary>
        /// With ON UPDATE CASCADE, changing an Articulos.Codigo rewrites
        /// Fk_articulo_acreedores_generico to the new code. The delete rule is the default, so
        /// deleting the referenced article fails.
        /// </summary>
        [FechaActualizacion("15/11/2014")]
        public void Actualizacion_2014_11_15_1()
        {
            string consulta = @"ALTER TABLE dbo.Parametros ADD Fk_articulo_acreedores_generico nvarchar(15) NULL";
            this.db.ExecuteStoreCommand(consulta);

            consulta = @"ALTER TABLE [dbo].[Parametros]  WITH CHECK ADD  CONSTRAINT [FK_Parametros_Articulos] FOREIGN KEY([Fk_articulo_acreedores_generico])
        REFERENCES [dbo].[Articulos] ([Codigo])
        ON UPDATE CASCADE";
            this.db.ExecuteStoreCommand(consulta);
        }

        /// <summary>
        /// Fecha_recepcion is nullable, so existing Fac_compra rows get NULL.
        /// </summary>
        [FechaActualizacion("16/11/2014")]
        public void Actualizacion_2014_11_16_1()
        {
            string consulta = @"ALTER TABLE dbo.Fac_compra ADD Fecha_recepcion datetime NULL";
            this.db.ExecuteStoreCommand(consulta);
        }
    }
}
