/*
 * Extends the partial BBDD class with dated schema changes for a SQL Server database. There is one
 * public method per date, and each carries a FechaActualizacion attribute whose day/month/year
 * string matches the date in its name. Every method builds T-SQL text and passes it to
 * db.ExecuteStoreCommand, so db must be ready before any of them is called. Later methods depend
 * on tables and columns created by earlier ones, such as Irpf_externos and the N43Files tables, so
 * they must run in date order and only once per database. None of the statements checks whether an
 * object already exists, and SQL Server rejects adding a column, table or constraint that is
 * already there.
 */
using AgrocoopNetCoreFunciones;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Microsoft.IdentityModel.Tokens;
using RestSharp;
using System.Data.Common;
using System.Dynamic;
using System.Linq.Expressions;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Security;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Transactions;

namespace ZaldeVel.Services.Actualizaciones
{
    public partial class BBDD
    {

        /// <summary>
        /// Adds a nullable nvarchar(15) column to Ped_venta_previo. Because it allows NULL,
        /// existing rows simply get NULL and no default is needed. No foreign key is declared for
        /// it, so the database does not check its values.
        /// </summary>
        [FechaActualizacion("25/04/2020")]
        public void Actualizacion_2020_04_25()
        {
            db.ExecuteStoreCommand("ALTER TABLE dbo.Ped_venta_previo ADD Fk_contacto_admin nvarchar(15) NULL");
        }

        /// <summary>
        /// Adds ordering and enabling columns to three tables, and a web user name to Personas. It
        /// then creates Fincas_parcelas_operaciones, gives it a primary key and links it to five
        /// other tables. The statements are sent one at a time, in an order that matters: the table
        /// must exist before its key, and every foreign key column must exist before its
        /// constraint.
        /// </summary>
        [FechaActualizacion("26/04/2020")]
        public void Actualizacion_2020_04_26()
        {
            db.ExecuteStoreCommand("ALTER TABLE dbo.Expediente_tareas_generales ADD Orden_cuaderno_carga int NULL");
            db.ExecuteStoreCommand("ALTER TABLE dbo.Maquinas ADD Orden_cuaderno_carga int NULL");
            db.ExecuteStoreCommand("ALTER TABLE dbo.Articulos ADD Habilitado_cuaderno_carga bit NULL");
            db.ExecuteStoreCommand("ALTER TABLE dbo.Personas ADD Usuario_web nvarchar(25) NULL");
            // Each row records one operation on a parcel of a farm. Only the identifiers, the date
            // and the creation audit fields are NOT NULL; the task, operator, machine, article,
            // quantity and time may be left empty. Cantidad is decimal(15, 6), so it holds up to 9
            // digits before the point and 6 after, for example 123456789.123456.
            db.ExecuteStoreCommand(@"CREATE TABLE dbo.Fincas_parcelas_operaciones
	            (
	            Id_finca int NOT NULL,
	            Id_parcela int NOT NULL,
	            Id_operacion uniqueidentifier NOT NULL,
	            Fecha date NOT NULL,
	            Fk_tarea bigint NULL,
	            Fk_operario nvarchar(10) NULL,
	            Fk_maquina nvarchar(10) NULL,
	            Fk_articulo nvarchar(15) NULL,
	            Cantidad decimal(15, 6) NULL,
	            TiempoMinutos int NULL,
	            Notas nvarchar(1000) NULL,
	            Fk_usuario_creacion nvarchar(15) NOT NULL,
	            Fecha_creacion datetime NOT NULL
	            ) ON [PRIMARY]");
            // The clustered key combines farm, parcel and a uniqueidentifier. This lets one parcel
            // hold any number of operations, even several on the same Fecha, as long as each row
            // has its own Id_operacion. IGNORE_DUP_KEY = OFF makes an insert with an existing
            // triple fail instead of being silently dropped.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Fincas_parcelas_operaciones ADD CONSTRAINT
	            PK_Fincas_parcelas_operaciones PRIMARY KEY CLUSTERED 
	            (
	                Id_finca,
	                Id_parcela,
	                Id_operacion
	            ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]");
            // WITH CHECK validates existing rows, and the table was created empty just above, so
            // the check cannot fail here. ON UPDATE CASCADE means that if an
            // Expediente_tareas_generales.Id changes, the matching Fk_tarea values change with it.
            // NULL in Fk_tarea is never checked against the referenced table.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Fincas_parcelas_operaciones WITH CHECK ADD CONSTRAINT [FK_Fincas_parcelas_operaciones_tarea] FOREIGN KEY(Fk_tarea)
                REFERENCES dbo.Expediente_tareas_generales (Id) ON UPDATE CASCADE");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Fincas_parcelas_operaciones WITH CHECK ADD CONSTRAINT [FK_Fincas_parcelas_operaciones_operario] FOREIGN KEY(Fk_operario)
                REFERENCES dbo.Operarios (Codigo) ON UPDATE CASCADE");
            // Unlike the other four links, this one has no ON UPDATE clause, so it takes the
            // default NO ACTION. Changing the Codigo of a machine that any operation still
            // references is rejected, rather than carried over as with operators, articles, tasks
            // and users.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Fincas_parcelas_operaciones WITH CHECK ADD CONSTRAINT [FK_Fincas_parcelas_operaciones_maquina] FOREIGN KEY(Fk_maquina)
                REFERENCES dbo.Maquinas (Codigo)");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Fincas_parcelas_operaciones WITH CHECK ADD CONSTRAINT [FK_Fincas_parcelas_operaciones_articulo] FOREIGN KEY(Fk_articulo)
                REFERENCES dbo.Articulos (Codigo) ON UPDATE CASCADE");
            // Fk_usuario_creacion is NOT NULL, so every operation row must name an existing
            // Personas.Codigo. A new row with a code that is not in Personas fails on insert.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Fincas_parcelas_operaciones WITH CHECK ADD CONSTRAINT [FK_Fincas_parcelas_operaciones_usuario_creacion] FOREIGN KEY(Fk_usuario_creacion)
                REFERENCES dbo.Personas (Codigo) ON UPDATE CASCADE");
        }

        [FechaActualizacion("27/04/2020")]
        public void Actualizacion_2020_04_27()
        {
        }

        /// <summary>
        /// Adds a nullable Fk_proceso_tiquet column to Incidencia and links it to
        /// Procesos_tiquets.Numero. Both steps go in one command separated by a semicolon. The
        /// column statement comes first because the constraint names that column.
        /// </summary>
        [FechaActualizacion("28/04/2020")]
        public void Actualizacion_2020_04_28()
        {
            // Existing Incidencia rows get NULL in the new column, so the foreign key accepts
            // them. ON UPDATE and ON DELETE NO ACTION stop a Procesos_tiquets row from being
            // deleted, or its Numero changed, while any incident still points to it.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Incidencia ADD
                                Fk_proceso_tiquet bigint NULL
                            ;
                            ALTER TABLE dbo.Incidencia ADD CONSTRAINT
                                FK_Incidencia_Procesos_tiquets FOREIGN KEY
                                (
                                Fk_proceso_tiquet

                                ) REFERENCES dbo.Procesos_tiquets
                                (
                                Numero
                                ) ON UPDATE  NO ACTION
                                 ON DELETE  NO ACTION");
        }

        [FechaActualizacion("29/04/2020")]
        public void Actualizacion_2020_04_29()
        {
            // Adds three nullable columns to Liquidaciones in a single ALTER TABLE. The bigint for
            // Numero_fac_proveedor allows numbers up to 9223372036854775807. Serie_fac_proveedor
            // holds at most 4 characters.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Liquidaciones ADD
	                        Su_referencia nvarchar(50) NULL,
	                        Serie_fac_proveedor nvarchar(4) NULL,
	                        Numero_fac_proveedor bigint NULL");
        }

        [FechaActualizacion("30/04/2020")]
        public void Actualizacion_2020_04_30()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Liquidaciones ADD Id_filtro nvarchar(4) NULL");
        }

        [FechaActualizacion("01/05/2020")]
        public void Actualizacion_2020_05_01()
        {
            // Both new Traspasos_lineas columns are added in one statement, so they are created
            // together or not at all.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Traspasos_lineas ADD Lote_destino nvarchar(20) NULL, Lote_etiqueta_destino nvarchar(20) NULL");
        }

        [FechaActualizacion("02/05/2020")]
        public void Actualizacion_2020_05_02()
        {
        }

        /// <summary>
        /// Creates Irpf_externos with a uniqueidentifier key and links it to Personas, Secciones
        /// and Campañas. All five statements go in one command, and their order matters: the key
        /// and the three foreign keys need the table and its columns to exist first. Every business
        /// column is nullable, so a row can be saved with only its Id.
        /// </summary>
        [FechaActualizacion("03/05/2020")]
        public void Actualizacion_2020_05_03()
        {
            // Iva and Irpf are decimal(5, 2), which caps them at 999.99, while the amount columns
            // are decimal(15, 2), with up to 13 digits before the point. M190_clave holds one
            // character and M190_subclave two.
            db.ExecuteStoreCommand(@"CREATE TABLE dbo.Irpf_externos
	                                (
	                                Id uniqueidentifier NOT NULL,
	                                Fecha datetime NULL,
	                                Fk_persona nvarchar(15) NULL,
	                                Fk_seccion int NULL,
	                                Fk_campaña int NULL,
	                                Serie nvarchar(4) NULL,
	                                Documento nvarchar(15) NULL,
	                                Importe_base decimal(15, 2) NULL,
	                                Iva decimal(5, 2) NULL,
	                                Importe_iva decimal(15, 2) NULL,
	                                Irpf decimal(5, 2) NULL,
	                                Importe_irpf decimal(15, 2) NULL,
	                                Retencion_ss decimal(15, 2) NULL,
	                                M190_clave nvarchar(1) NULL,
	                                M190_subclave nvarchar(2) NULL,
	                                Observaciones nvarchar(200) NULL
	                                )  ON [PRIMARY]
                                ;
                                ALTER TABLE dbo.Irpf_externos ADD CONSTRAINT
	                                PK_Irpf_externos PRIMARY KEY CLUSTERED 
	                                (
	                                Id
	                                ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]

                                ;
                                ALTER TABLE dbo.Irpf_externos ADD CONSTRAINT
	                                FK_Irpf_externos_Personas FOREIGN KEY
	                                (
	                                Fk_persona
	                                ) REFERENCES dbo.Personas
	                                (
	                                Codigo
	                                ) ON UPDATE  NO ACTION 
	                                 ON DELETE  NO ACTION 
	
                                ;
                                ALTER TABLE dbo.Irpf_externos ADD CONSTRAINT
	                                FK_Irpf_externos_Secciones FOREIGN KEY
	                                (
	                                Fk_seccion
	                                ) REFERENCES dbo.Secciones
	                                (
	                                Codigo
	                                ) ON UPDATE  NO ACTION 
	                                 ON DELETE  NO ACTION 
	
                                ;
                                ALTER TABLE dbo.Irpf_externos ADD CONSTRAINT
	                                FK_Irpf_externos_Campañas FOREIGN KEY
	                                (
	                                Fk_campaña
	                                ) REFERENCES dbo.Campañas
	                                (
	                                Codigo
	                                ) ON UPDATE  NO ACTION 
	                                 ON DELETE  NO ACTION ");
        }

        /// <summary>
        /// Changes the Irpf_externos table created the day before, so it depends on
        /// Actualizacion_2020_05_03 having run first. Each change is sent as its own command.
        /// </summary>
        [FechaActualizacion("04/05/2020")]
        public void Actualizacion_2020_05_04()
        {
            // Dropping Documento deletes whatever it held. Nothing here copies those values into
            // the new Numero column, so rows that already existed start with Numero set to NULL.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Irpf_externos DROP COLUMN Documento");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Irpf_externos ADD Numero bigint NULL");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Irpf_externos ADD Importe_base_irpf decimal(15,2) NULL");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Irpf_externos ADD Importe_final decimal(15,2) NULL");
        }

        /// <summary>
        /// Widens SSCCs to nvarchar(MAX) in two tables, and these tables are named without a
        /// schema. SQL Server therefore resolves them in the default schema of the connection user,
        /// unlike most statements here, which name dbo explicitly.
        /// </summary>
        [FechaActualizacion("05/05/2020")]
        public void Actualizacion_2020_05_05()
        {
            // Widening to MAX keeps every existing value. The column stays nullable, so rows
            // without a value are unaffected.
            db.ExecuteStoreCommand(@"ALTER TABLE Hoja_carga_linea ALTER COLUMN SSCCs nvarchar(MAX) NULL");
            db.ExecuteStoreCommand(@"ALTER TABLE Alb_venta_lineas ALTER COLUMN SSCCs nvarchar(MAX) NULL");
        }

        [FechaActualizacion("06/05/2020")]
        public void Actualizacion_2020_05_06()
        {
            // Adds weight, country, destination and carrier columns to Etiquetas_palets, then
            // links Fk_transportista to Personas.Codigo, all in one command. Peso_bruto is
            // decimal(15, 3), so a gross weight such as 1234.567 keeps all three decimals.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Etiquetas_palets ADD
	                                Peso_bruto decimal(15, 3) NULL,
	                                Dir_pais nvarchar(100) NULL,
	                                Almacen_destino nvarchar(50) NULL,
	                                Fk_transportista nvarchar(15) NULL,
	                                Nombre_transportista nvarchar(100) NULL
                                ;
                                ALTER TABLE dbo.Etiquetas_palets ADD CONSTRAINT
	                                FK_Etiquetas_palets_transportista FOREIGN KEY
	                                (
	                                Fk_transportista
	                                ) REFERENCES dbo.Personas
	                                (
	                                Codigo
	                                ) ON UPDATE  NO ACTION 
	                                 ON DELETE  NO ACTION ");
        }

        [FechaActualizacion("07/05/2020")]
        public void Actualizacion_2020_05_07()
        {
            // Adds Peso_neto with the same decimal(15, 3) precision as Peso_bruto, so the two
            // weights on a label are stored at the same scale.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Etiquetas_palets ADD
	                                Peso_neto decimal(15, 3) NULL");
        }

        [FechaActualizacion("08/05/2020")]
        public void Actualizacion_2020_05_08()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Etiquetas_palets ADD
	                                Logistica nvarchar(50) NULL");
        }

        [FechaActualizacion("09/05/2020")]
        public void Actualizacion_2020_05_09()
        {
            // BIT NULL gives this flag three states: 1, 0 and NULL for rows that existed before
            // this change. Code reading it has to decide how NULL is treated.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Articulos ADD
	                                Marcador_emcs_obligatorio BIT NULL");
        }

        [FechaActualizacion("10/05/2020")]
        public void Actualizacion_2020_05_10()
        {
        }

        [FechaActualizacion("11/05/2020")]
        public void Actualizacion_2020_05_11()
        {
            // Adds a tinyint column to Irpf_externos, which accepts whole numbers from 0 to 255.
            // It depends on that table having been created by Actualizacion_2020_05_03.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Irpf_externos ADD  Regimen_ss tinyint NULL");
        }

        [FechaActualizacion("12/05/2020")]
        public void Actualizacion_2020_05_12()
        {
            // Like the SSCCs changes, this statement names Centros without a schema, so it
            // resolves against the connection user's default schema.
            db.ExecuteStoreCommand(@"ALTER TABLE Centros ADD Codigo_ropo nvarchar(20) NULL");
        }

        [FechaActualizacion("13/05/2020")]
        public void Actualizacion_2020_05_13()
        {
            // Adds the same nvarchar(20) Telefono column that Actualizacion_2020_05_14 adds to
            // Alb_venta, so a phone number copied between the two tables fits in both.
            db.ExecuteStoreCommand(@"ALTER TABLE Facturas_simpl_cabecera ADD Telefono nvarchar(20) NULL");
        }

        [FechaActualizacion("14/05/2020")]
        public void Actualizacion_2020_05_14()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE Alb_venta ADD Telefono nvarchar(20) NULL");
        }

        [FechaActualizacion("15/05/2020")]
        public void Actualizacion_2020_05_15()
        {
            // Palets gets a nullable datetime, so pallets created before this change have no
            // Fecha_caducidad until one is written.
            db.ExecuteStoreCommand(@"ALTER TABLE Palets ADD Fecha_caducidad datetime NULL");
        }

        [FechaActualizacion("16/06/2020")]
        public void Actualizacion_2020_06_16()
        {
            // Alb_compra gets the same Id_filtro nvarchar(4) column that Actualizacion_2020_04_30
            // added to Liquidaciones.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Alb_compra ADD Id_filtro nvarchar(4) NULL");
        }

        [FechaActualizacion("17/06/2020")]
        public void Actualizacion_2020_06_17()
        {
            db.ExecuteStoreCommand("ALTER TABLE dbo.Facturas_simpl_lineas ADD Lote_manual bit NULL");
        }

        [FechaActualizacion("18/06/2020")]
        public void Actualizacion_2020_06_18()
        {
            // Adds a nullable int and a decimal(5, 2) column to Config_sec_camp_art in one
            // statement. The decimal caps stored values at 999.99. No foreign key is declared for
            // the int column, so its values are not checked.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Config_sec_camp_art ADD
                                    Fk_param_correc_penal_maxima int NULL,
                                    Pc_penal_maxima decimal(5, 2) NULL");
        }

        [FechaActualizacion("19/06/2020")]
        public void Actualizacion_2020_06_19()
        {
        }

        [FechaActualizacion("20/06/2020")]
        public void Actualizacion_2020_06_20()
        {
            // Alb_venta gets a nullable datetime, so every existing delivery note starts with NULL
            // in Fecha_integracion.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Alb_venta ADD
                                    Fecha_integracion datetime NULL");
        }

        [FechaActualizacion("22/06/2020")]
        public void Actualizacion_2020_06_22()
        {
            // Adds four coded columns to Series_copages and a column to each of Copages and
            // Articulos. The three commands touch different tables and are independent of one
            // another. Actualizacion_2020_07_08 later adds the same four columns, with the same
            // types, to Series_op.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Series_copages ADD
	                                Fk_tipo_mov_libros tinyint NULL,
	                                Fk_silicie_tipo_mov_salida nvarchar(3) NULL,
	                                Fk_silicie_tipo_mov_entrada nvarchar(3) NULL,
	                                Fk_silicie_regimen_fiscal nvarchar(1) NULL");
            db.ExecuteStoreCommand("ALTER TABLE Copages ADD Numero_doc_certificacion nvarchar(20) NULL");
            db.ExecuteStoreCommand("ALTER TABLE dbo.Articulos ADD No_anotar_en_libros bit NULL");
        }

        [FechaActualizacion("23/06/2020")]
        public void Actualizacion_2020_06_23()
        {
            // Adds a foreign key on a Personas column that already exists. Because no NOCHECK is
            // given, SQL Server checks every existing non-NULL Fk_portes value against
            // Portes.Codigo. The statement fails if any person has a code not found in Portes.
            db.ExecuteStoreCommand(@" ALTER TABLE dbo.Personas ADD CONSTRAINT
                                FK_Personas_Portes FOREIGN KEY
                                (
                                Fk_portes
                                ) REFERENCES dbo.Portes
                                (
                                Codigo
                                ) ON UPDATE  NO ACTION
                                 ON DELETE  NO ACTION");
        }

        [FechaActualizacion("25/06/2020")]
        public void Actualizacion_2020_06_25()
        {
            // Adds the column and its foreign key to Libros_tipos_movimientos in one command,
            // column first. Existing Series_copages rows get NULL, which the constraint accepts.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Series_copages ADD  Fk_libro_tipo_grupo_movimiento nvarchar(4) NULL;
ALTER TABLE dbo.Series_copages ADD CONSTRAINT
	                                    FK_Series_copages_Libros_tipos_movimientos FOREIGN KEY
	                                    (
	                                    Fk_libro_tipo_grupo_movimiento
	                                    ) REFERENCES dbo.Libros_tipos_movimientos
	                                    (
	                                    Codigo
	                                    ) ON UPDATE  NO ACTION 
	                                     ON DELETE  NO ACTION ");
        }


        [FechaActualizacion("26/06/2020")]
        public void Actualizacion_2020_06_26()
        {
            // Portes gets a nullable two-character code. Actualizacion_2020_06_28 and
            // Actualizacion_2020_06_30 add similar short codes to vias_publicas and
            // Series_albaranes_venta.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Portes ADD Codigo_sage nvarchar(2) NULL");
        }

        /// <summary>
        /// Creates N43Files, the parent table for the N43FilesLins, N43FilesRegs11 and
        /// N43FilesRegs22 tables created later. Later methods need it to exist. IDENTITY(1, 1)
        /// numbers rows 1, 2, 3 and so on as they are inserted, so callers do not supply Id.
        /// FileName and Sha256 are both required.
        /// </summary>
        [FechaActualizacion("27/06/2020")]
        public void Actualizacion_2020_06_27()
        {
            string comando = "";
            comando = @"CREATE TABLE[dbo].[N43Files] (
                               [Id][bigint] IDENTITY(1, 1) NOT NULL,
                               [FileName] [nvarchar](500) NOT NULL,
                               [Sha256] [nvarchar](128) NOT NULL,
                            CONSTRAINT[PK_N43FileCab] PRIMARY KEY CLUSTERED
                          ([Id] ASC)                        
                        )";
            db.ExecuteStoreCommand(comando);
        }

        [FechaActualizacion("28/06/2020")]
        public void Actualizacion_2020_06_28()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.vias_publicas ADD Codigo_sage nvarchar(5) NULL");
        }

        [FechaActualizacion("29/06/2020")]
        public void Actualizacion_2020_06_29()
        {
            string comando = "";
            comando = @"CREATE TABLE [dbo].[N43FilesLins](
	                    [Num_lin] [int] NOT NULL,
	                    [Fk_id] [bigint] NOT NULL,
	                    [Reg22] [nvarchar](80) NOT NULL,
	                    [Conciliado] [bit] NOT NULL,
                        CONSTRAINT [PK_N43FilesLins] PRIMARY KEY CLUSTERED 
                        ([Num_lin] ASC,	[Fk_id] ASC)
                        )";
            db.ExecuteStoreCommand(comando);

            // This constraint needs N43Files from Actualizacion_2020_06_27. ON DELETE CASCADE
            // removes a file's lines when its N43Files row is deleted, and ON UPDATE CASCADE
            // carries a changed Id down to Fk_id.
            comando = @"ALTER TABLE dbo.N43FilesLins ADD CONSTRAINT
	                FK_N43FilesLins_N43Files FOREIGN KEY
	                (Fk_id) 
                    REFERENCES dbo.N43Files
	                (Id) 
                    ON UPDATE  CASCADE 
	                ON DELETE  CASCADE ";
            db.ExecuteStoreCommand(comando);
        }


        [FechaActualizacion("30/06/2020")]
        public void Actualizacion_2020_06_30()
        {
            // Both Sage-related columns are added to Series_albaranes_venta in one statement.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Series_albaranes_venta ADD Serie_sage nvarchar(2) NULL,Canal_sage nvarchar(3) NULL");
        }

        /// <summary>
        /// Replaces N43FilesLins with two tables that split the file into header records,
        /// N43FilesRegs11, and detail records, N43FilesRegs22. It drops N43FilesLins together with
        /// any rows it held. The steps must run in this order: remove the old table, create Regs11
        /// and its link to N43Files, then create Regs22 and its link to Regs11.
        /// </summary>
        [FechaActualizacion("01/07/2020")]
        public void Actualizacion_2020_07_01()
        {
            string comando = "";
            // The foreign key is dropped first, then the table. If this method runs again after it
            // has succeeded, the first statement fails because the constraint no longer exists.
            comando = "ALTER TABLE dbo.N43FilesLins DROP CONSTRAINT FK_N43FilesLins_N43Files";
            db.ExecuteStoreCommand(comando);
            comando = "DROP TABLE dbo.N43FilesLins";
            db.ExecuteStoreCommand(comando);

            // Each Regs11 row belongs to one N43Files row through Fk_id_cab and has its own
            // identity Id. Amounts are decimal(14, 2), so up to 12 digits before the point.
            // Conciliado is the only non-key column that is NOT NULL, so inserts must always
            // supply it.
            comando = @"CREATE TABLE[dbo].[N43FilesRegs11] (
                                [Id][bigint] IDENTITY(1, 1) NOT NULL,
                                [Fk_id_cab] [bigint] NOT NULL,
                                [NumLinea] [int] NOT NULL,
                                [Entidad] [nvarchar](4) NULL,
                                [Oficina] [nvarchar](4) NULL,
                                [Num_Cuenta] [nvarchar](10) NULL,
                                [Fecha_inicial] [datetime] NULL,
                                [Fecha_final] [datetime] NULL,
                                [Debe_haber] [nvarchar](1) NULL,
                                [Debe_haber_final] [nvarchar](1) NULL,
                                [Importe_Inicial] decimal(14, 2) NULL,
                                [Importe_final] decimal(14, 2) NULL,
                                [Clase_divisa] [nvarchar](3) NULL,
                                [Codigo_modalidad] [nvarchar](1) NULL,
                                [Nombre_abreviado] [nvarchar](26) NULL,
                                [Codigo_cliente] [nvarchar](3) NULL,
                                [Num_apuntes_debe] [int] NULL,
                                [Total_Importes_debe] decimal(14, 2) NULL,
                                [Num_apuntes_haber] [int] NULL,
                                [Total_Importes_haber] decimal(14, 2) NULL,
                                [Codigo_saldo_final] [nvarchar](1) NULL,
                                [Conciliado] [bit] NOT NULL,
                            CONSTRAINT[PK_N43FilesRegs11] PRIMARY KEY CLUSTERED
                          ([Id] ASC)                        
                        )";
            db.ExecuteStoreCommand(comando);
            // With cascading delete, removing an N43Files row deletes all its Regs11 rows. Through
            // the Regs22 link below, that also deletes their Regs22 rows. For example, deleting
            // file 5 removes every Regs11 row with Fk_id_cab = 5, then every Regs22 row whose
            // Fk_id_reg11 matched one of them.
            comando = @"ALTER TABLE dbo.N43FilesRegs11 ADD CONSTRAINT
	                FK_N43FilesRegs11_N43Files FOREIGN KEY
	                (Fk_id_cab) 
                    REFERENCES dbo.N43Files
	                (Id) 
                    ON UPDATE  CASCADE 
	                ON DELETE  CASCADE ";
            db.ExecuteStoreCommand(comando);

            // Regs22 rows point to a Regs11 row, not directly to the file, so they reach N43Files
            // only through Fk_id_reg11. For that reason this table is created after Regs11.
            comando = @"CREATE TABLE[dbo].[N43FilesRegs22] (
                                [Id][bigint] IDENTITY(1, 1) NOT NULL,
                                [Fk_id_reg11] [bigint] NOT NULL,
                                [NumLinea] [int] NOT NULL,
                                [Entidad] [nvarchar](4) NULL,
                                [Oficina] [nvarchar](4) NULL,
                                [Fecha_operacion] [datetime] NULL,
                                [Fecha_valor] [datetime] NULL,
                                [Concepto_comun] [nvarchar](2) NULL,
                                [Concepto_propio] [nvarchar](3) NULL,
                                [Debe_haber] [nvarchar](1) NULL,
                                [Importe] decimal(14, 2) NULL,
                                [Numero_documento] [nvarchar](10) NULL,
                                [Referencia1] [nvarchar](12) NULL,
                                [Referencia2] [nvarchar](16) NULL,
                                [Contrapartida_propuesta] [nvarchar](12) NULL,
                                [Contrapartida_definitiva] [nvarchar](12) NULL,
                                [Cuenta_banco] [nvarchar](12) NULL,
                                [Concepto01_1] [nvarchar](38) NULL,
                                [Concepto01_2] [nvarchar](38) NULL,
                                [Concepto02_1] [nvarchar](38) NULL,
                                [Concepto02_2] [nvarchar](38) NULL,
                                [Concepto03_1] [nvarchar](38) NULL,
                                [Concepto03_2] [nvarchar](38) NULL,
                                [Concepto04_1] [nvarchar](38) NULL,
                                [Concepto04_2] [nvarchar](38) NULL,
                                [Concepto05_1] [nvarchar](38) NULL,
                                [Concepto05_2] [nvarchar](38) NULL,
                                [Conciliado] [bit] NOT NULL,
                            CONSTRAINT[PK_N43FilesRegs22] PRIMARY KEY CLUSTERED
                          ([Id] ASC)                        
                        )";
            db.ExecuteStoreCommand(comando);
            // This link has to come after both CREATE TABLE statements. Its cascades complete the
            // chain from N43Files down to the Regs22 rows.
            comando = @"ALTER TABLE dbo.N43FilesRegs22 ADD CONSTRAINT
	                FK_N43FilesRegs22_N43FilesRegs11 FOREIGN KEY
	                (Fk_id_reg11) 
                    REFERENCES dbo.N43FilesRegs11
	                (Id) 
                    ON UPDATE  CASCADE 
	                ON DELETE  CASCADE ";
            db.ExecuteStoreCommand(comando);
        }

        [FechaActualizacion("02/07/2020")]
        public void Actualizacion_2020_07_02()
        {
            string comando = "";
            // Dropping Codigo_saldo_final deletes any data held in it. This method depends on
            // Actualizacion_2020_07_01 having created N43FilesRegs11.
            comando = @"ALTER TABLE N43FilesRegs11 DROP COLUMN Codigo_saldo_final";
            db.ExecuteStoreCommand(comando);
        }


        [FechaActualizacion("03/07/2020")]
        public void Actualizacion_2020_07_03()
        {
            // Adds a nullable bigint Q_mayor_igual column to Tarifas_articulo_persona, so existing
            // rate rows start with NULL in it.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Tarifas_articulo_persona ADD Q_mayor_igual bigint NULL");
        }


        [FechaActualizacion("04/07/2020")]
        public void Actualizacion_2020_07_04()
        {
            // Adds two nullable columns to Procesos_tiquets and links them to Personas.Codigo and
            // Users.Codigo. Both columns are added before either constraint refers to them, and
            // existing rows get NULL in both, so the two foreign keys accept them.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Procesos_tiquets ADD
	                                    Fk_user int NULL,
	                                    Fk_persona nvarchar(15) NULL
                                    ;
                                    ALTER TABLE dbo.Procesos_tiquets ADD CONSTRAINT
	                                    FK_Procesos_tiquets_Personas FOREIGN KEY
	                                    (
	                                    Fk_persona
	                                    ) REFERENCES dbo.Personas
	                                    (
	                                    Codigo
	                                    ) ON UPDATE  NO ACTION 
	                                     ON DELETE  NO ACTION 
                                    ;
                                    ALTER TABLE dbo.Procesos_tiquets ADD CONSTRAINT
	                                    FK_Procesos_tiquets_Users FOREIGN KEY
	                                    (
	                                    Fk_user
	                                    ) REFERENCES dbo.Users
	                                    (
	                                    Codigo
	                                    ) ON UPDATE  NO ACTION 
	                                     ON DELETE  NO ACTION ");
        }

        [FechaActualizacion("05/07/2020")]
        public void Actualizacion_2020_07_05()
        {
            // Adds Fk_seccion and two foreign keys to Facturas_venta. The new column starts as
            // NULL on every existing invoice. Since no NOCHECK is given, SQL Server checks each
            // existing non-NULL Fk_campana value against Campañas.Codigo when that constraint is
            // added.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Facturas_venta ADD Fk_seccion int NULL
                                    ;
                                    ALTER TABLE dbo.Facturas_venta ADD CONSTRAINT
                                        FK_Facturas_venta_Campañas FOREIGN KEY
                                        (
                                        Fk_campana
                                        ) REFERENCES dbo.Campañas
                                        (
                                        Codigo
                                        ) ON UPDATE NO ACTION
                                         ON DELETE NO ACTION
                                        ;
                                    ALTER TABLE dbo.Facturas_venta ADD CONSTRAINT
                                        FK_Facturas_venta_Secciones FOREIGN KEY
                                        (
                                        Fk_seccion
                                        ) REFERENCES dbo.Secciones
                                        (
                                        Codigo
                                        ) ON UPDATE NO ACTION
                                         ON DELETE NO ACTION");
        }


        [FechaActualizacion("06/07/2020")]
        public void Actualizacion_2020_07_06()
        {
            // Adds a nullable uniqueidentifier Id_doc_asociado to Libros_movimientos. It is not
            // declared as a foreign key, so any GUID value is accepted.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Libros_movimientos ADD Id_doc_asociado uniqueidentifier NULL");
        }

        [FechaActualizacion("07/07/2020")]
        public void Actualizacion_2020_07_07()
        {
            // Gives Series_op the same column and link to Libros_tipos_movimientos that
            // Actualizacion_2020_06_25 gave Series_copages. The column statement comes first
            // because the constraint names it.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Series_op ADD  Fk_libro_tipo_grupo_movimiento nvarchar(4) NULL;
ALTER TABLE dbo.Series_op ADD CONSTRAINT
	                                    FK_Series_op_Libros_tipos_movimientos FOREIGN KEY
	                                    (
	                                    Fk_libro_tipo_grupo_movimiento
	                                    ) REFERENCES dbo.Libros_tipos_movimientos
	                                    (
	                                    Codigo
	                                    ) ON UPDATE  NO ACTION 
	                                     ON DELETE  NO ACTION ");
        }


        [FechaActualizacion("08/07/2020")]
        public void Actualizacion_2020_07_08()
        {
            // Uses the same four column names and types that Actualizacion_2020_06_22 added to
            // Series_copages, so values can move between the two series tables unchanged.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Series_op ADD
	                                Fk_tipo_mov_libros tinyint NULL,
	                                Fk_silicie_tipo_mov_salida nvarchar(3) NULL,
	                                Fk_silicie_tipo_mov_entrada nvarchar(3) NULL,
	                                Fk_silicie_regimen_fiscal nvarchar(1) NULL");
        }

        [FechaActualizacion("09/07/2020")]
        public void Actualizacion_2020_07_09()
        {
            // The two nullable bit flags on Parametros start as NULL, not as 0, so code reading
            // them has to decide how NULL is treated.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Parametros ADD Tarifas_cantidad_compras bit NULL, Tarifas_cantidad_ventas bit NULL");
        }

        [FechaActualizacion("10/07/2020")]
        public void Actualizacion_2020_07_10()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Conceptos_control_presencia ADD Suma_horas_laborables bit NULL");
        }

        [FechaActualizacion("11/07/2020")]
        public void Actualizacion_2020_07_11()
        {
            // Adds Fk_cliente_habitual to Articulos and links it to Personas.Codigo with NO
            // ACTION. A person still named as an article's usual client therefore cannot be
            // deleted, nor can their Codigo be changed.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Articulos ADD
                                Fk_cliente_habitual nvarchar(15) NULL
                            ;
                            ALTER TABLE dbo.Articulos ADD CONSTRAINT
                                FK_Articulos_PersonasClienteHabitual FOREIGN KEY
                                (
                                Fk_cliente_habitual
                                ) REFERENCES dbo.Personas
                                (
                                Codigo
                                ) ON UPDATE  NO ACTION
                                 ON DELETE  NO ACTION");
        }

    }
}
