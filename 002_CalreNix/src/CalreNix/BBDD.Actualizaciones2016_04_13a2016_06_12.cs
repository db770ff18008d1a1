/*
 * Updates the SQL Server schema in a series of steps, one per public method of this part of BBDD,
 * each tagged with a DateTime attribute. Each step sends DDL through db.ExecuteStoreCommand to
 * create tables, add columns, primary keys, foreign keys and indexes, and in one case to move
 * existing data. Steps build on each other: a table created in one step is renamed in a later one,
 * and columns added in one step get their foreign keys in another, so a step must not run before
 * the steps it depends on. Most steps reuse one local string m for each statement and run it as
 * its own command. One step instead reads an embedded script and runs it batch by batch. The
 * statements written here do not check whether their change already exists, so running a step that
 * creates or adds something a second time fails.
 */
using System;
using System.Linq;
using System.IO;
using System.Reflection;

namespace CalreNix
{
    // Clase que contiene scripts para actualizar la base de datos.

    public partial class BBDD
    {
        /// <summary>
        /// Añadimos soporte para ficha técnica.
        /// </summary>
        [DateTime("13/04/2016")]
        public void Actualizacion_2016_04_13()
        {
            // The table is created without keys, and its constraints are added by the following
            // statements. Id is NOT NULL because SQL Server accepts only non-null columns in a
            // primary key. The two Fk columns allow NULL, so a row can omit either link.
            string m = @"CREATE TABLE dbo.FT_articulo_foto
            (
            Id uniqueidentifier NOT NULL,
            Fk_codigo_FT nvarchar(15) NULL,
            Fk_documentacion bigint NULL
            )  ON [PRIMARY]";

            // The table must exist before the constraint statements below can run, so this command
            // comes first.
            db.ExecuteStoreCommand(m);

            // The clustered primary key on Id orders the rows by Id. IGNORE_DUP_KEY = OFF makes an
            // insert of a duplicate Id fail instead of being skipped.
            m = @"ALTER TABLE dbo.FT_articulo_foto ADD CONSTRAINT
            PK_FT_articulo_foto PRIMARY KEY CLUSTERED 
            (
            Id
            ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";
            db.ExecuteStoreCommand(m);

            // FT_articulos must already exist with Codigo_FT as its primary key or a unique
            // column, or SQL Server rejects this constraint. With NO ACTION, deleting or re-keying
            // an article that still has photo rows fails.
            m = @"ALTER TABLE dbo.FT_articulo_foto ADD CONSTRAINT
            FK_FT_articulo_foto_FT_articulos FOREIGN KEY
            (
            Fk_codigo_FT
            ) REFERENCES dbo.FT_articulos
            (
            Codigo_FT
            ) ON UPDATE  NO ACTION 
            ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(m);

            // A second foreign key links each photo row to a Documentacion row by Codigo. A NULL
            // Fk_documentacion is not checked.
            m = @"ALTER TABLE dbo.FT_articulo_foto ADD CONSTRAINT
            FK_FT_articulo_foto_Documentacion FOREIGN KEY
            (
            Fk_documentacion
            ) REFERENCES dbo.Documentacion
            (
            Codigo
            ) ON UPDATE  NO ACTION 
            ON DELETE  NO ACTION";
            db.ExecuteStoreCommand(m);

            // The channel link table follows the same pattern as the photo table: a table with a
            // uniqueidentifier Id, then a primary key, then one foreign key per Fk column.
            m = @"CREATE TABLE dbo.FT_articulo_canal
            (
            Id uniqueidentifier NOT NULL,
            Fk_codigo_FT nvarchar(15) NULL,
            Fk_canal nvarchar(4) NULL
            )  ON [PRIMARY]";
            db.ExecuteStoreCommand(m);

            m = @"ALTER TABLE dbo.FT_articulo_canal ADD CONSTRAINT
            PK_FT_articulo_canal PRIMARY KEY CLUSTERED 
            (
            Id
            ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";
            db.ExecuteStoreCommand(m);

            m = @"ALTER TABLE dbo.FT_articulo_canal ADD CONSTRAINT
            FK_FT_articulo_canal_FT_articulos FOREIGN KEY
            (
            Fk_codigo_FT
            ) REFERENCES dbo.FT_articulos
            (
            Codigo_FT
            ) ON UPDATE  NO ACTION 
            ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(m);

            // The link to FT_canales needs that table to exist with Codigo as a key, and Fk_canal
            // is nvarchar(4) to hold its codes.
            m = @"ALTER TABLE dbo.FT_articulo_canal ADD CONSTRAINT
            FK_FT_articulo_canal_FT_canales FOREIGN KEY
            (
            Fk_canal
            ) REFERENCES dbo.FT_canales
            (
            Codigo
            ) ON UPDATE  NO ACTION 
            ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(m);

            // The customer-service link table repeats the same create, key and foreign key
            // sequence for FT_CustServ.
            m = @"CREATE TABLE dbo.FT_articulo_custServ
            (
            Id uniqueidentifier NOT NULL,
            Fk_codigo_FT nvarchar(15) NULL,
            Fk_custServ nvarchar(4) NULL
            )  ON [PRIMARY]";
            db.ExecuteStoreCommand(m);

            m = @"ALTER TABLE dbo.FT_articulo_custServ ADD CONSTRAINT
            PK_FT_articulo_custServ PRIMARY KEY CLUSTERED 
            (
            Id
            ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";
            db.ExecuteStoreCommand(m);

            m = @"ALTER TABLE dbo.FT_articulo_custServ ADD CONSTRAINT
            FK_FT_articulo_custServ_FT_articulos FOREIGN KEY
            (
            Fk_codigo_FT
            ) REFERENCES dbo.FT_articulos
            (
            Codigo_FT
            ) ON UPDATE  NO ACTION 
            ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(m);

            m = @"ALTER TABLE dbo.FT_articulo_custServ ADD CONSTRAINT
            FK_FT_articulo_custServ_FT_CustServ FOREIGN KEY
            (
            Fk_custServ
            ) REFERENCES dbo.FT_CustServ
            (
            Codigo
            ) ON UPDATE  NO ACTION 
            ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(m);
        }

        /// <summary>
        /// Añadimos información adicional a la ficha técnica.
        /// </summary>
        [DateTime("14/04/2016")]
        public void Actualizacion_2016_04_14()
        {
            // The table is created under the name Fk_articulos_identificadores, which a later step
            // renames. The constraint names below keep the Fk_ prefix, because renaming a table
            // does not rename its constraints.
            string m = @"
        CREATE TABLE dbo.Fk_articulos_identificadores
	(
	Id uniqueidentifier NOT NULL,
	Fk_codigo_FT nvarchar(15) NULL,
	Fk_identificador nvarchar(6) NULL,
	Fk_com_on nvarchar(4) NULL,
	Observaciones nvarchar(500) NULL
	)  ON [PRIMARY]";

            db.ExecuteStoreCommand(m);

            m = @"ALTER TABLE dbo.Fk_articulos_identificadores ADD CONSTRAINT
	PK_Fk_articulos_identificadores PRIMARY KEY CLUSTERED 
	(
	Id
	) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";
            db.ExecuteStoreCommand(m);

            // Three foreign keys follow, and each must run after the primary key and the table
            // creation above. A NULL in any Fk column skips that check.
            m = @"ALTER TABLE dbo.Fk_articulos_identificadores ADD CONSTRAINT
	FK_Fk_articulos_identificadores_FT_articulos FOREIGN KEY
	(
	Fk_codigo_FT
	) REFERENCES dbo.FT_articulos
	(
	Codigo_FT
	) ON UPDATE  NO ACTION 
	 ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(m);

            m = @"ALTER TABLE dbo.Fk_articulos_identificadores ADD CONSTRAINT
	FK_Fk_articulos_identificadores_FT_com_ons FOREIGN KEY
	(
	Fk_com_on
	) REFERENCES dbo.FT_com_ons
	(
	Codigo
	) ON UPDATE  NO ACTION 
	 ON DELETE  NO ACTION";
            db.ExecuteStoreCommand(m);

            m = @"ALTER TABLE dbo.Fk_articulos_identificadores ADD CONSTRAINT
	FK_Fk_articulos_identificadores_FT_identificadores FOREIGN KEY
	(
	Fk_identificador
	) REFERENCES dbo.FT_identificadores
	(
	Codigo
	) ON UPDATE  NO ACTION 
	 ON DELETE  NO ACTION";
            db.ExecuteStoreCommand(m);
        }

        /// <summary>
        /// Renombramos una tabla que no se había renombrado primero por error.
        /// </summary>
        [DateTime("16/04/2016")]
        public void Actualizacion_2016_04_16()
        {
            // sp_rename is sent without EXEC, which SQL Server accepts only when it is the first
            // statement of a batch, as it is here. Any statement after this step must use the new
            // name FT_articulos_identificadores.
            string m = @"sp_rename 'Fk_articulos_identificadores', 'FT_articulos_identificadores'";
            db.ExecuteStoreCommand(m);
        }

        /// <summary>
        /// Añadimos información de pesos a los pedidos de venta.
        /// </summary>
        [DateTime("17/04/2016")]
        public void Actualizacion_2016_04_17()
        {
            // Both weight columns are added in one ALTER, so either both are created or the
            // statement fails. Existing rows get NULL weights.
            db.ExecuteStoreCommand("ALTER TABLE [dbo].[Pres_venta]  ADD Peso_bruto decimal(15,3) NULL,Peso_neto decimal(15,3)");
            // The line table gets the same two decimal(15,3) columns, for example 1250.500, so
            // line weights can be compared with header weights.
            db.ExecuteStoreCommand("ALTER TABLE [dbo].[Pres_venta_lineas]  ADD Peso_bruto decimal(15,3) NULL,Peso_neto decimal(15,3) NULL");
        }

        /// <summary>
        /// Añadimos fecha de caducidad para carnet de aplicador en personas.
        /// </summary>
        [DateTime("18/04/2016")]
        public void Actualizacion_2016_04_18()
        {
            // Adding a nullable column needs no default. Every existing person starts with NULL,
            // meaning no expiry date is stored.
            db.ExecuteStoreCommand("ALTER TABLE Personas ADD Fecha_caducidad_carnet_aplicador DATETIME NULL");
        }

        /// <summary>
        /// Modificamos la columna para ahora ser una FK, y añadimos clave primaria al maestro de códigos arancelarios pasándoles a texto plano los existentes.
        /// </summary>
        [DateTime("19/04/2016")]
        public void Actualizacion_2016_04_19()
        {
            // The new master table is keyed by a ten-character code. Articulos points to it
            // through the column added below.
            string m = @"CREATE TABLE dbo.Codigos_arancelarios
            (
            Codigo nvarchar(10) NOT NULL,
            Descripcion nvarchar(200) NULL
            )  ON [PRIMARY]";
            db.ExecuteStoreCommand(m);

            m = @"ALTER TABLE dbo.Codigos_arancelarios ADD CONSTRAINT
            PK_Codigos_arancelarios PRIMARY KEY CLUSTERED 
            (
            Codigo
            ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";
            db.ExecuteStoreCommand(m);

            // The new column is nvarchar(10) so its type matches Codigos_arancelarios.Codigo,
            // which the foreign key below requires.
            m = @"ALTER TABLE dbo.Articulos ADD
            Fk_codigo_arancelario nvarchar(10) NULL";
            db.ExecuteStoreCommand(m);

            // The foreign key exists before any data is copied. Because of this, the UPDATE below
            // succeeds only for values that the INSERT has already placed in the master table.
            m = @"ALTER TABLE dbo.Articulos ADD CONSTRAINT
            FK_Articulos_Codigos_arancelarios FOREIGN KEY
            (
            Fk_codigo_arancelario
            ) REFERENCES dbo.Codigos_arancelarios
            (
            Codigo
            ) ON UPDATE  NO ACTION 
            ON DELETE  NO ACTION";
            db.ExecuteStoreCommand(m);

            // The codes are copied into the new master table and the new column before the old
            // column is dropped. With the order reversed the values would be lost. They are cast to
            // nvarchar(10) to match the key column. Because Codigo is the primary key, each
            // inserted value must be distinct.
            db.ExecuteStoreCommand("INSERT INTO Codigos_arancelarios(Codigo)  SELECT DISTINCT CAST(codigo_arancelario as nvarchar(10)) FROM Articulos WHERE codigo_arancelario IS NOT NULL");
            // Every non-null old code was inserted into the master by the statement above, so each
            // value written here satisfies the foreign key. Rows whose old code is NULL keep a
            // NULL reference.
            db.ExecuteStoreCommand("UPDATE Articulos SET Fk_codigo_arancelario = CAST(codigo_arancelario as nvarchar(10)) WHERE codigo_arancelario IS NOT NULL");
            // Dropping the old column loses its original values for good, so this line must stay
            // after the copy into the new column.
            db.ExecuteStoreCommand("ALTER TABLE Articulos DROP COLUMN Codigo_arancelario");
        }

        /// <summary>
        /// Añadimos cantidad de existencias en el control de pesos.
        /// </summary>
        [DateTime("20/04/2016")]
        public void Actualizacion_2016_04_20()
        {
            // Cantidad holds up to 13 integer digits and 2 decimals, for example 1234.56. Existing
            // headers get NULL.
            string m = @"ALTER TABLE dbo.OP_control_pesos_cabecera ADD
				Cantidad decimal(15, 2) NULL";
            db.ExecuteStoreCommand(m);
        }

        /// <summary>
        /// Cambiamos la precisión de la capacidad del artículo.
        /// </summary>
        [DateTime("22/04/2016")]
        public void Actualizacion_2016_04_21()
        {
            // decimal(10,3) leaves 7 integer digits, for example 1234567.891. If any stored
            // capacity has more integer digits, SQL Server rejects the change with an overflow and
            // the column keeps its old type.
            string m = "ALTER TABLE dbo.Articulos ALTER COLUMN Capacidad decimal(10,3) NULL";
            db.ExecuteStoreCommand(m);
        }

        /// <summary>
        /// Añadimos dirección de envío a la hoja de carga.
        /// </summary>
        [DateTime("23/04/2016")]
        public void Actualizacion_2016_04_23()
        {
            // The column is uniqueidentifier to match Personas_direcciones.Codigo, which the next
            // statement references. It must exist before the constraint is added.
            string m = "ALTER TABLE dbo.Hoja_carga_linea ADD Fk_direccion_envio uniqueidentifier NULL";
            db.ExecuteStoreCommand(m);

            m = "ALTER TABLE dbo.Hoja_carga_linea ADD CONSTRAINT FK_hoja_carga_linea_Personas_direcciones_envio FOREIGN KEY (Fk_direccion_envio) REFERENCES dbo.Personas_direcciones(Codigo) ON UPDATE  NO ACTION ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(m);

            // Parametros gets a nullable text column of up to 100 characters. Existing rows start
            // with NULL.
            m = @"ALTER TABLE dbo.Parametros ADD
	        rpt_hoja_carga nvarchar(100) NULL";
            db.ExecuteStoreCommand(m);
        }

        /// <summary>
        /// Añadimos he visto que tambien filtramos por activa para el control de pesos.
        /// </summary>
        [DateTime("24/04/2016")]
        public void Actualizacion_2016_04_24()
        {
            // Activa is a nullable BIT, so existing weight-control lines hold NULL, neither true
            // nor false, until a value is written.
            string m = "ALTER TABLE dbo.Op_control_pesos_linea ADD Activa BIT NULL";
            db.ExecuteStoreCommand(m);
        }

        /// <summary>
        /// Añadimos la posibildad de crear albaranes de venta a partir de los pedidos.
        /// </summary>
        [DateTime("25/04/2016")]
        public void Actualizacion_2016_04_25()
        {
            // Each sales-order series can name a delivery-note series through this four-character
            // column, which the foreign key below checks against Series_albaranes_venta.Serie.
            string m = @"ALTER TABLE dbo.Series_pedidos_venta ADD
            Fk_serie_alb_venta nvarchar(4) NULL";
            db.ExecuteStoreCommand(m);

            m = @"ALTER TABLE dbo.Series_pedidos_venta ADD CONSTRAINT
            FK_Series_pedidos_venta_Series_albaranes_venta FOREIGN KEY
            (
            Fk_serie_alb_venta
            ) REFERENCES dbo.Series_albaranes_venta
            (
            Serie
            ) ON UPDATE  NO ACTION 
            ON DELETE  NO ACTION";
            db.ExecuteStoreCommand(m);

            // Two nullable columns are added to Empresas in a single ALTER statement.
            m = @"ALTER TABLE dbo.Empresas ADD
	Aragones_num_empresa nvarchar(20) NULL,
	Aragones_codigo_remitente nvarchar(20) NULL";

            db.ExecuteStoreCommand(m);
        }

        /// <summary>
        /// Añadimos la opción de elegir la abreviatura para el operador aragonés.
        /// </summary>
        [DateTime("26/04/2016")]
        public void Actualizacion_2016_04_26()
        {
            // nvarchar(1) stores a single character. A longer value is rejected on write.
            string m = @"ALTER TABLE dbo.Portes ADD
            Abreviatura_aragones nvarchar(1) NULL";
            db.ExecuteStoreCommand(m);
        }

        /// <summary>
        /// Añadimos la opción de elegir un CIF para poner en la etiqueta.
        /// </summary>
        [DateTime("27/04/2016")]
        public void Actualizacion_2016_04_27()
        {
            string m = @"ALTER TABLE dbo.Empresas ADD
            Cif nvarchar(20) NULL";
            db.ExecuteStoreCommand(m);
        }

        /// <summary>
        /// Añadimos la opcion de cerrar para todos los documentos que todavia no teian.
        /// </summary>
        [DateTime("28/04/2016")]
        public void Actualizacion_2016_04_28()
        {
            // The nineteen ALTER statements are joined by semicolons and sent as one command.
            // Every series table gains a nullable Cerrada flag, and existing series rows get NULL.
            string m = @"ALTER TABLE Series_albaranes_compra ADD
						Cerrada bit NULL;
					ALTER TABLE Series_albaranes_liq ADD
						Cerrada bit NULL;
					ALTER TABLE Series_albaranes_venta ADD
						Cerrada bit NULL;
					ALTER TABLE Series_copages ADD
						Cerrada bit NULL;
					ALTER TABLE Series_documentos_pago ADD
						Cerrada bit NULL;
					ALTER TABLE Series_documentos_sepa ADD
						Cerrada bit NULL;
					ALTER TABLE Series_expedientes ADD
						Cerrada bit NULL;
					ALTER TABLE Series_facturas_compra ADD
						Cerrada bit NULL;
					ALTER TABLE Series_facturas_venta ADD
						Cerrada bit NULL;
					ALTER TABLE Series_facturas_venta_simpl ADD
						Cerrada bit NULL;
					ALTER TABLE Series_hojas_carga ADD
						Cerrada bit NULL;
					ALTER TABLE Series_liquidaciones ADD
						Cerrada bit NULL;
					ALTER TABLE Series_op ADD
						Cerrada bit NULL;
					ALTER TABLE Series_otros_documentos ADD
						Cerrada bit NULL;
					ALTER TABLE Series_pedidos_compra ADD
						Cerrada bit NULL;
					ALTER TABLE Series_pedidos_venta ADD
						Cerrada bit NULL;
					ALTER TABLE Series_presupuestos_venta ADD
						Cerrada bit NULL;
					ALTER TABLE Series_previsiones ADD
						Cerrada bit NULL;
					ALTER TABLE Series_traspasos ADD
						Cerrada bit NULL;";
            db.ExecuteStoreCommand(m);
        }

        /// <summary>
        /// Añadimos en parmetros si queremos o no imprimir el resumen de hoja de carga para el transportista.
        /// </summary>
        [DateTime("30/04/2016")]
        public void Actualizacion_2016_04_30()
        {
            // A NOT NULL column added to a table that already has rows needs a default. Here every
            // existing Parametros row is filled with 0.
            string m = @"ALTER TABLE Parametros ADD
						Hoja_carga_no_imprimir_resum_transportista bit NOT NULL DEFAULT(0)";
            db.ExecuteStoreCommand(m);
        }

        /// <summary>
        /// Modifications of database to create indexes to increase performance.
        /// </summary>
        [DateTime("01/05/2016")]
        public void Actualizacion_2016_05_01()
        {
            // The script is read from a resource embedded in the assembly under this exact name.
            // If no resource has that name, GetManifestResourceStream returns null and the
            // StreamReader constructor throws.
            StreamReader reader = new StreamReader(Assembly.GetExecutingAssembly().GetManifestResourceStream("CalreNix.Scripts.Script_indices3.sql"));
            String script = reader.ReadToEnd();
            // The whole text passes through QuitaEspaciosFinal before it is split, and the split
            // below works on the returned string.
            script = QuitaEspaciosFinal(script);

            // GO is a batch separator for client tools and is not T-SQL, so the script is cut at
            // each "GO" followed by CRLF and each piece is sent on its own. For example,
            // "A\r\nGO\r\nB\r\nGO\r\n" gives the commands "A\r\n" and "B\r\n", and
            // RemoveEmptyEntries drops the empty piece after the last GO.
            foreach (string command in script.Split(new string[] { "GO\r\n" }, StringSplitOptions.RemoveEmptyEntries).ToList())
            {
                db.ExecuteStoreCommand(command);
            }

            // The reader, and with it the resource stream, is closed only after every batch has
            // run.
            reader.Close(); reader.Dispose();
        }

        /// <summary>
        /// Afegim ficha tecnica a escandallos.
        /// </summary>
        [DateTime("01/06/2016")]
        public void Actualizacion_2016_06_01()
        {
            // The column is added first so that the following statement can attach a foreign key
            // from it to FT_articulos.Codigo_FT.
            string m = @"ALTER TABLE dbo.Escandallo_linea ADD
	Fk_ft_art_principal nvarchar(15) NULL";

            db.ExecuteStoreCommand(m);


            m = @"
ALTER TABLE dbo.Escandallo_linea ADD CONSTRAINT
	FK_Escandallo_linea_FT_articulos FOREIGN KEY
	(
	Fk_ft_art_principal
	) REFERENCES dbo.FT_articulos
	(
	Codigo_FT
	) ON UPDATE  NO ACTION 
	 ON DELETE  NO ACTION 
	";

            db.ExecuteStoreCommand(m);
        }

        /// <summary>
        /// Añadimios clave recursiva para facturas en facturacion simplificada.
        /// </summary>
        [DateTime("02/06/2016")]
        public void Actualizacion_2016_06_02()
        {
            // These two columns hold the series and number of a related simplified invoice. They
            // get no constraint here. A later step links them back to this same table.
            string m = @"ALTER TABLE dbo.Facturas_simpl_cabecera ADD
							Fk_serie_relacionada nvarchar(4) NULL,
							Fk_numero_relacionada bigint NULL";

            db.ExecuteStoreCommand(m);


            // The same step also links work orders to a technical sheet. The column is created by
            // this statement and constrained by the next one.
            m = @"ALTER TABLE dbo.Op ADD
	                Fk_ficha_tecnica nvarchar(15) NULL";

            db.ExecuteStoreCommand(m);


            m = @"ALTER TABLE dbo.Op ADD CONSTRAINT
	FK_Op_FT_articulos FOREIGN KEY
	(
	Fk_ficha_tecnica
	) REFERENCES dbo.FT_articulos
	(
	Codigo_FT
	) ON UPDATE  NO ACTION 
	 ON DELETE  NO ACTION";

            db.ExecuteStoreCommand(m);
        }

        /// <summary>
        /// Añadimios ficha tecnica a lineas de pedido.
        /// </summary>
        [DateTime("03/06/2016")]
        public void Actualizacion_2016_06_03()
        {
            string m = @"ALTER TABLE dbo.Ped_venta_lineas ADD
	                Fk_ficha_tecnica nvarchar(15) NULL";

            db.ExecuteStoreCommand(m);

            m = @"ALTER TABLE dbo.Ped_venta_lineas ADD CONSTRAINT
	FKPed_venta_lineas_FT_articulos FOREIGN KEY
	(
	Fk_ficha_tecnica
	) REFERENCES dbo.FT_articulos
	(
	Codigo_FT
	) ON UPDATE  NO ACTION 
	 ON DELETE  NO ACTION";

            db.ExecuteStoreCommand(m);


            // The new display flag is NOT NULL with default 0, so every existing person starts
            // with it off.
            m = @"ALTER TABLE dbo.Personas ADD
	                Mostrar_dir_fiscal_facturas BIT NOT NULL DEFAULT(0)";

            db.ExecuteStoreCommand(m);

        }

        /// <summary>
        /// Metemos fk de empresas a hojas de carga linea.
        /// </summary>
        [DateTime("04/06/2016")]
        public void Actualizacion_2016_06_04()
        {
            // Fk_empresa is int to match Empresas.Codigo, which the constraint below references.
            // Existing lines get NULL, which the foreign key accepts.
            string m = @"ALTER TABLE dbo.Hoja_carga_linea ADD Fk_empresa int NULL";
            db.ExecuteStoreCommand(m);


            m = @"ALTER TABLE dbo.Hoja_carga_linea ADD CONSTRAINT
						FK_Hoja_carga_linea_Empresas FOREIGN KEY
						(
						Fk_empresa
						) REFERENCES dbo.Empresas
						(
						Codigo
						) ON UPDATE  NO ACTION 
						 ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(m);
        }

        /// <summary>
        /// Creamos clave recursiva en facturas simplificadas.
        /// </summary>
        [DateTime("05/06/2016")]
        public void Actualizacion_2016_06_05()
        {
            // This self-referencing key needs Serie and Numero to form the primary key or a unique
            // constraint of Facturas_simpl_cabecera. When either related column is NULL, SQL
            // Server does not check the row, so an invoice with no related invoice is allowed.
            string m = @"ALTER TABLE dbo.Facturas_simpl_cabecera ADD CONSTRAINT
				FK_Facturas_simpl_cabecera_Facturas_simpl_cabecera FOREIGN KEY
				(
				Fk_serie_relacionada,
				Fk_numero_relacionada
				) REFERENCES dbo.Facturas_simpl_cabecera
				(
				Serie,
				Numero
				) ON UPDATE  NO ACTION 
				 ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(m);
        }

        /// <summary>
        /// Añadimos el puerto serie.
        /// </summary>
        [DateTime("06/06/2016")]
        public void Actualizacion_2016_06_06()
        {
            // Seven nullable serial-port columns are added in one statement. Bits_parada is
            // decimal(2,1), so it holds one decimal place within ±9.9, for example 1.5.
            string m = @"ALTER TABLE dbo.Maquinas ADD
			Tipo tinyint NULL,
			Regexp nvarchar(150) NULL,
			Baudios int NULL,
			Bits_datos int NULL,
			Paridad tinyint NULL,
			Bits_parada decimal(2, 1) NULL,
			Comentarios nvarchar(500) NULL";

            db.ExecuteStoreCommand(m);
        }

        /// <summary>
        /// Añadimos cuentas contables a cuentas en banco.
        /// </summary>
        [DateTime("07/06/2016")]
        public void Actualizacion_2016_06_07()
        {
            // A second account column is added rather than changing the old one. A later step
            // gives this new column its foreign key.
            string m = @"ALTER TABLE dbo.Cuentas_banco_empresa ADD
			Fk_cuenta_contable2 nvarchar(12) NULL";

            db.ExecuteStoreCommand(m);

            // Changing Fk_cuenta_contable to nvarchar(12) fails if a stored value is longer than
            // 12 characters, or if an index or constraint depends on the column.
            m = @"ALTER TABLE dbo.Cuentas_banco_empresa ALTER COLUMN Fk_cuenta_contable nvarchar(12) NULL";
            db.ExecuteStoreCommand(m);
        }

        /// <summary>
        /// Creamos indice de asientos.
        /// </summary>
        [DateTime("08/06/2016")]
        public void Actualizacion_2016_06_08()
        {
            // The index key lists fecha first, so it serves lookups and sorts by date, and then by
            // entry number and id within a date. Duplicates are allowed because the index is not
            // unique.
            string m = @"CREATE NONCLUSTERED INDEX IX_Asientos_cabecera_2 ON dbo.Asientos_cabecera
                     (
                     fecha,
                     numero_asiento,
                     id
                     ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";
            db.ExecuteStoreCommand(m);
        }

        /// <summary>
        /// Añadimos la fk en base de datos.
        /// </summary>
        [DateTime("09/06/2016")]
        public void Actualizacion_2016_06_09()
        {
            // Fk_cuenta_contable2 must already exist from the earlier step that added it, and
            // Asientos_cuentas_contables.Codigo must be a key of that table.
            string m = @"ALTER TABLE dbo.Cuentas_banco_empresa ADD CONSTRAINT
            FK_Cuentas_banco_empresa_cuenta_contable FOREIGN KEY
            (
            Fk_cuenta_contable2
            ) REFERENCES dbo.Asientos_cuentas_contables
            (
            Codigo
            ) ON UPDATE  NO ACTION 
            ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(m);
        }

        /// <summary>
        /// Añadimos activo en ivas.
        /// </summary>
        [DateTime("10/06/2016")]
        public void Actualizacion_2016_06_10()
        {
            // With DEFAULT(1), every existing VAT rate becomes active when the NOT NULL column is
            // added.
            string m = @"ALTER TABLE dbo.Ivas ADD Activo BIT NOT NULL DEFAULT(1)";
            db.ExecuteStoreCommand(m);
        }

        /// <summary>
        /// Creamos tabla de camiones pesados.
        /// </summary>
        [DateTime("11/06/2016")]
        public void Actualizacion_2016_06_11()
        {
            // The truck weighing table is created without keys. Its primary key and unique
            // constraint come next, and its foreign keys are added in a later step.
            string m = @"CREATE TABLE dbo.Cargas_descargas
							(
							Id uniqueidentifier NOT NULL,
							Serie nvarchar(4) NOT NULL,
							Numero bigint NOT NULL,
							Tara decimal(16, 2) NULL,
							Peso_bruto decimal(16, 2) NULL,
							Fecha_entrada datetime NULL,
							Fecha_salida datetime NULL,
							Fk_articulo nvarchar(15) NULL,
							Fk_maquina nvarchar(10) NULL,
							Tipo tinyint NULL,
							Fk_persona nvarchar(15) NULL,
							Fk_transportista nvarchar(15) NULL,
							Precinto nvarchar(50) NULL,
							Tara_contenedor decimal(16, 2) NULL,
							DNI_conductor nchar(10) NULL,
							Nombre_conductor nvarchar(150) NULL
							)  ON [PRIMARY]";

            db.ExecuteStoreCommand(m);

            m = @"ALTER TABLE dbo.Cargas_descargas ADD CONSTRAINT
							PK_Cargas_descargas PRIMARY KEY CLUSTERED 
							(
							Id
							) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
						";

            db.ExecuteStoreCommand(m);

            // The unique constraint lets each Serie and Numero pair appear at most once, while Id
            // stays the clustered primary key.
            m = @"ALTER TABLE dbo.Cargas_descargas ADD CONSTRAINT
						IX_Cargas_descargas UNIQUE NONCLUSTERED 
						(
						Serie,
						Numero
						) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";

            db.ExecuteStoreCommand(m);

            // TABLE is SQL Server's default lock escalation setting, so this statement sets the
            // table to it explicitly.
            m = @"ALTER TABLE dbo.Cargas_descargas SET (LOCK_ESCALATION = TABLE)";

            db.ExecuteStoreCommand(m);
        }

        /// <summary>
        /// Añadimos las claves foráneas de las cargas y descargas.
        /// </summary>
        [DateTime("12/06/2016")]
        public void Actualizacion_2016_06_12()
        {
            // The four foreign keys of the truck table run in a separate step, so the table
            // created earlier must already exist.
            string m = @"ALTER TABLE dbo.Cargas_descargas ADD CONSTRAINT
			FK_Cargas_descargas_Maquinas FOREIGN KEY
			(
			Fk_maquina
			) REFERENCES dbo.Maquinas
			(
			Codigo
			) ON UPDATE  NO ACTION 
			 ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(m);


            m = @"
			ALTER TABLE dbo.Cargas_descargas ADD CONSTRAINT
			FK_Cargas_descargas_Articulos FOREIGN KEY
			(
			Fk_articulo
			) REFERENCES dbo.Articulos
			(
			Codigo
			) ON UPDATE  NO ACTION 
			 ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(m);


            m = @"
			ALTER TABLE dbo.Cargas_descargas ADD CONSTRAINT
			FK_Cargas_descargas_Personas FOREIGN KEY
			(
			Fk_persona
			) REFERENCES dbo.Personas
			(
			Codigo
			) ON UPDATE  NO ACTION 
			 ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(m);


            // Fk_persona and Fk_transportista both reference Personas.Codigo, so they need
            // distinct constraint names. Here the second one carries the suffix 1.
            m = @"
			ALTER TABLE dbo.Cargas_descargas ADD CONSTRAINT
			FK_Cargas_descargas_Personas1 FOREIGN KEY
			(
			Fk_transportista
			) REFERENCES dbo.Personas
			(
			Codigo
			) ON UPDATE  NO ACTION 
			 ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(m);
        }
    }
}
