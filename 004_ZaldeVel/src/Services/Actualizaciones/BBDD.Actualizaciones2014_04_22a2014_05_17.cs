/*
 * Brings a SQL Server database schema forward through a dated series of update steps. Each step is
 * a public method of the partial class BBDD, tagged with a FechaActualizacion date, that runs its
 * statements one at a time through db.ExecuteStoreCommand. Most steps add tables, nullable columns
 * and foreign keys; one rewrites identification-type values in personas. Later steps depend on
 * objects made by earlier ones: the Sepa_cabecera table from 22/04/2014 is referenced on 23/04 and
 * extended on 29/04, 30/04 and 01/05, so a database must receive the steps in date order. Apart
 * from the personas update, no step checks whether its table, column or constraint already exists,
 * so running a step twice makes SQL Server reject the repeated CREATE or ADD.
 */
using System;
using ZaldeVel;
using System.Net.Http;
using System.Net.Http.Headers;
using NLog;
using System.Security.Principal;

namespace ZaldeVel.Services.Actualizaciones
{
    public partial class BBDD
    {
        /// <summary>
        /// Creates the SEPA tables in dependency order. The series table comes first because the
        /// header's foreign key on Serie needs it to exist, then the header with its two foreign
        /// keys, then the XML archive table. The calls run one at a time and nothing in this method
        /// wraps them in a transaction, so if a later statement throws, the tables already created
        /// stay and a rerun fails on the first CREATE TABLE.
        /// </summary>
        [FechaActualizacion("22/04/2014")]
        public void Actualizacion_2014_04_22_1()
        {
            // creo tablas sepa


            String sql =
                @"CREATE TABLE [dbo].[Series_documentos_sepa](
	            [Serie] [nvarchar](4) NOT NULL,
	            [Descripcion] [nvarchar](100) NULL,
	            [Ultimo_numero] [bigint] NULL
             CONSTRAINT [PK_Series_documentos_sepa] PRIMARY KEY CLUSTERED 
            (
	            [Serie] ASC
            )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
            ) ON [PRIMARY]";

            db.ExecuteStoreCommand(sql);

            // Codigo is an identity starting at 1 and stepping by 1, so inserts leave it out and
            // the database assigns 1, 2, 3 and so on; nothing in this table makes Serie plus
            // Numero unique.
            sql = @"CREATE TABLE [dbo].[Sepa_cabecera](
            [Codigo] [bigint] IDENTITY(1,1) NOT NULL,
            [Serie] [nvarchar](4) NOT NULL,
            [Numero] [bigint] NOT NULL,
            [Tipo_documento] [tinyint] NULL,
            [Fk_cuenta_ordenante] [nvarchar](12) NULL,
            [Fecha_operacion] [datetime] NULL,
            [Fecha_valor] [datetime] NULL,
            [Importe_total_enviado] [decimal](20, 6) NULL,
            [Num_total_efectos] [int] NULL,
            CONSTRAINT [PK_Sepa_cabecera] PRIMARY KEY CLUSTERED 
            (
            [Codigo] ASC
            )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
            ) ON [PRIMARY]";

            db.ExecuteStoreCommand(sql);

            // WITH CHECK validates rows already present when the constraint is added; this table
            // is brand new and has none, so the add fails only if Cuentas_banco_empresa or its
            // Codigo column is absent or of an incompatible type.
            sql = @"ALTER TABLE [dbo].[Sepa_cabecera]  WITH CHECK ADD  CONSTRAINT [FK_Sepa_cabecera_Cuentas_banco_empresa] FOREIGN KEY([Fk_cuenta_ordenante])
            REFERENCES [dbo].[Cuentas_banco_empresa] ([Codigo])";

            db.ExecuteStoreCommand(sql);

            // Enables the constraint so that later inserts and updates are checked; the same pair
            // of statements follows each WITH CHECK ADD in this step.
            sql = @"ALTER TABLE [dbo].[Sepa_cabecera] CHECK CONSTRAINT [FK_Sepa_cabecera_Cuentas_banco_empresa]";

            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE [dbo].[Sepa_cabecera]  WITH CHECK ADD  CONSTRAINT [FK_Sepa_cabecera_Series_documentos_sepa] FOREIGN KEY([Serie])
            REFERENCES [dbo].[Series_documentos_sepa] ([Serie])";

            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE [dbo].[Sepa_cabecera] CHECK CONSTRAINT [FK_Sepa_cabecera_Series_documentos_sepa]";

            db.ExecuteStoreCommand(sql);

            // Keyed on the header code alone, so a header can have at most one stored XML file.
            // The foreign key to Sepa_cabecera is added only in the 01/05/2014 step, so until then
            // a row can name a header that does not exist.
            sql = @"CREATE TABLE [dbo].[Sepa_archivo_csb](
	            [Fk_sepa_cabecera] [bigint] NOT NULL,
	            [Archivo] [xml] NOT NULL,
             CONSTRAINT [PK_Sepa_archivo_csb] PRIMARY KEY CLUSTERED 
            (
	            [Fk_sepa_cabecera] ASC
            )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
            ) ON [PRIMARY]";

            db.ExecuteStoreCommand(sql);

            
        }

        /// <summary>
        /// Links rows in cartera_vencimientos to a SEPA header and depends on Sepa_cabecera from
        /// the 22/04/2014 step. The column is nullable, so existing rows get NULL, and SQL Server
        /// skips NULL values when checking a foreign key, so the WITH CHECK add succeeds whatever
        /// rows the table holds.
        /// </summary>
        [FechaActualizacion("23/04/2014")]
        public void Actualizacion_2014_04_23_1()
        {
            // FK sepa cabecera en cartera vencimientos
            String sql =
            "ALTER TABLE dbo.cartera_vencimientos ADD Fk_sepa_cabecera bigint NULL";

            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE [dbo].[cartera_vencimientos]  WITH CHECK ADD  CONSTRAINT [FK_cartera_vencimientos_Sepa_cabecera] FOREIGN KEY([Fk_sepa_cabecera])
            REFERENCES [dbo].[Sepa_cabecera] ([Codigo])";

            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE [dbo].[cartera_vencimientos] CHECK CONSTRAINT [FK_cartera_vencimientos_Sepa_cabecera]";

            db.ExecuteStoreCommand(sql);
        }

        /// <summary>
        /// Adds the same nullable integer column Añada to two tables. The name contains ñ, which
        /// works because the C# string is Unicode, and any mapping or query code must spell it
        /// identically.
        /// </summary>
        [FechaActualizacion("24/04/2014")]
        public void Actualizacion_2014_04_24_1()
        {
            // añada en lineas de regularización de inventario y cierres de op
            String sql =
           "ALTER TABLE dbo.Inventario_linea ADD Añada int NULL";

            db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE dbo.Op_cierres ADD Añada int NULL";
            
            db.ExecuteStoreCommand(sql);
        }

        /// <summary>
        /// Adds nullable Lote_etiqueta, up to 20 characters, to Inventario_linea; existing rows get
        /// NULL.
        /// </summary>
        [FechaActualizacion("25/04/2014")]
        public void Actualizacion_2014_04_25_1()
        {
            String sql =
            "ALTER TABLE dbo.Inventario_linea ADD Lote_etiqueta nvarchar(20) NULL";

            db.ExecuteStoreCommand(sql);
        }

        /// <summary>
        /// Creates a table keyed by a uniqueidentifier with no default, so every insert must supply
        /// its own GUID. Both foreign keys use ON UPDATE CASCADE: renumbering a Codigo in
        /// Articulos_grupos_dto or Personas_grupos_dto rewrites the matching rows here. Deletes
        /// fall back to NO ACTION and are refused while a row still points at the group. Unlike the
        /// SEPA step, no separate CHECK CONSTRAINT follows these adds.
        /// </summary>
        [FechaActualizacion("26/04/2014")]
        public void Actualizacion_2014_04_26_1()
        {
            String sql =
            @"CREATE TABLE [dbo].[Dtos_grupos_articulo_persona](
	        [Id] [uniqueidentifier] NOT NULL,
	        [Fk_grupo_dto_persona] [smallint] NULL,
	        [Fk_grupo_dto_articulo] [smallint] NULL,
	        [Fecha_desde] [date] NULL,
	        [Fecha_hasta] [date] NULL,
	        [Tipo_dto1] [tinyint] NULL,
	        [Valor_dto1] [decimal](15, 2) NULL,
	        [Importe_dto1] [decimal](15, 2) NULL,
	        [Aplicacion_dto2] [tinyint] NULL,
	        [Tipo_dto2] [tinyint] NULL,
	        [Valor_dto2] [decimal](15, 2) NULL,
	        [Importe_dto2] [decimal](15, 2) NULL,
             CONSTRAINT [PK_Dtos_grupos_articulo_persona] PRIMARY KEY CLUSTERED 
            (
	            [Id] ASC
            )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
            ) ON [PRIMARY]";

            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE [dbo].[Dtos_grupos_articulo_persona]  WITH CHECK ADD  CONSTRAINT [FK_Dtos_grupos_articulo_persona_Articulos_grupos_dto] FOREIGN KEY([Fk_grupo_dto_articulo])
            REFERENCES [dbo].[Articulos_grupos_dto] ([Codigo])
            ON UPDATE CASCADE";

            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE [dbo].[Dtos_grupos_articulo_persona]  WITH CHECK ADD  CONSTRAINT [FK_Dtos_grupos_articulo_persona_Personas_grupos_dto] FOREIGN KEY([Fk_grupo_dto_persona])
            REFERENCES [dbo].[Personas_grupos_dto] ([Codigo])
            ON UPDATE CASCADE";

            db.ExecuteStoreCommand(sql);
        }

        /// <summary>
        /// Adds a nullable tinyint, so existing Personas rows get NULL rather than a value.
        /// </summary>
        [FechaActualizacion("27/04/2014")]
        public void Actualizacion_2014_04_27_1()
        {
            String sql =
            @"ALTER TABLE dbo.Personas ADD Estado_tpv tinyint NULL";

            db.ExecuteStoreCommand(sql);


        }

        /// <summary>
        /// Adds two columns in a single ALTER, so if either already exists neither is added. Both
        /// foreign keys target Articulos_grupos_dto and therefore need distinct constraint names.
        /// With NO ACTION on update and delete, a referenced group code cannot be changed or
        /// removed.
        /// </summary>
        [FechaActualizacion("28/04/2014")]
        public void Actualizacion_2014_04_28_1()
        {
            String sql =
            @"ALTER TABLE dbo.Articulos ADD
	        Fk_grupo_dto_ventas smallint NULL,
	        Fk_grupo_dto_compras smallint NULL";

            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE dbo.Articulos ADD CONSTRAINT
	        FK_Articulos_Articulos_grupos_dtoVentas FOREIGN KEY
	        (
	        Fk_grupo_dto_ventas
	        ) REFERENCES dbo.Articulos_grupos_dto
	        (
	        Codigo
	        ) ON UPDATE  NO ACTION 
	         ON DELETE  NO ACTION";

            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE dbo.Articulos ADD CONSTRAINT
	        FK_Articulos_Articulos_grupos_dtoCompras FOREIGN KEY
	        (
	        Fk_grupo_dto_compras
	        ) REFERENCES dbo.Articulos_grupos_dto
	        (
	        Codigo
	        ) ON UPDATE  NO ACTION 
	         ON DELETE  NO ACTION";

            db.ExecuteStoreCommand(sql);
        }

        /// <summary>
        /// A NOT NULL column can be added to a table that already has rows only because of the
        /// default, which makes SQL Server write 0 into every existing header. The default
        /// constraint is unnamed, so SQL Server generates its name, and dropping the column later
        /// requires looking that name up first.
        /// </summary>
        [FechaActualizacion("29/04/2014")]
        public void Actualizacion_2014_04_29_1()
        {

            String sql =
            @"ALTER TABLE dbo.Sepa_cabecera ADD
	        Estado tinyint NOT NULL default 0";

            db.ExecuteStoreCommand(sql);
        }

        /// <summary>
        /// Nullable path text of up to 200 characters; SQL Server rejects longer values on write.
        /// </summary>
        [FechaActualizacion("30/04/2014")]
        public void Actualizacion_2014_04_30_1()
        {

            String sql =
            @"ALTER TABLE dbo.Sepa_cabecera ADD Ruta_archivo nvarchar(200) NULL";

            db.ExecuteStoreCommand(sql);
        }

        /// <summary>
        /// Adds the archive-to-header foreign key deferred from the 22/04/2014 step.
        /// Sepa_archivo_csb may already hold rows by now, so WITH CHECK makes this add fail if any
        /// Fk_sepa_cabecera value has no matching Sepa_cabecera.Codigo.
        /// </summary>
        [FechaActualizacion("01/05/2014")]
        public void Actualizacion_2014_05_01_1()
        {

            String sql =
            @"ALTER TABLE [dbo].[Sepa_archivo_csb]  WITH CHECK ADD  CONSTRAINT [FK_Sepa_archivo_csb_Sepa_cabecera] FOREIGN KEY([Fk_sepa_cabecera])
            REFERENCES [dbo].[Sepa_cabecera] ([Codigo])";

            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE [dbo].[Sepa_archivo_csb] CHECK CONSTRAINT [FK_Sepa_archivo_csb_Sepa_cabecera]";

            db.ExecuteStoreCommand(sql);
        }

        /// <summary>
        /// Personas gets four nvarchar(15) columns, and Parametros gets the same four plus Cae1.
        /// Each ALTER is one statement, so a column that already exists makes that whole statement
        /// fail. Personas gains Cae3 in the 05/05/2014 step.
        /// </summary>
        [FechaActualizacion("02/05/2014")]
        public void Actualizacion_2014_05_02_1()
        {

            String sql =
            @"ALTER TABLE dbo.Personas ADD
	        Cae2 nvarchar(15) NULL,
            Codigo_autorizacion_eco nvarchar(15) NULL,
            Codigo_autorizacion_ria nvarchar(15) NULL,
            Id_agencia_aceite nvarchar(15) NULL";

            db.ExecuteStoreCommand(sql);


            sql = @"ALTER TABLE dbo.Parametros ADD
            Cae1 nvarchar(15) NULL,
            Cae2 nvarchar(15) NULL,
            Codigo_autorizacion_eco nvarchar(15) NULL,
            Codigo_autorizacion_ria nvarchar(15) NULL,
            Id_agencia_aceite nvarchar(15) NULL";


            db.ExecuteStoreCommand(sql);

        }

        /// <summary>
        /// Adds the same nullable Cae column to Ped_venta, Alb_venta, Facturas_venta and
        /// Pres_venta; the 07/05/2014 step does the same for Ped_compra, Alb_compra and Fac_compra.
        /// </summary>
        [FechaActualizacion("03/05/2014")]
        public void Actualizacion_2014_05_03_1()
        {

            String sql =
            @"ALTER TABLE dbo.Ped_venta ADD
	        Cae nvarchar(15) NULL";

            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE dbo.Alb_venta ADD
	        Cae nvarchar(15) NULL";

            db.ExecuteStoreCommand(sql);


            sql = @"ALTER TABLE dbo.Facturas_venta ADD
	        Cae nvarchar(15) NULL";


            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE dbo.Pres_venta ADD
	        Cae nvarchar(15) NULL";


            db.ExecuteStoreCommand(sql);
        }

        /// <summary>
        /// DEFAULT(0) lets the NOT NULL bit be added to a populated table: every existing person
        /// gets 0.
        /// </summary>
        [FechaActualizacion("04/05/2014")]
        public void Actualizacion_2014_05_04_1()
        {

            String sql =
            @"ALTER TABLE dbo.Personas ADD
	        Albaran_valorado BIT NOT NULL DEFAULT(0)";

            db.ExecuteStoreCommand(sql);



        }

        /// <summary>
        /// Completes the Cae columns on Personas begun with Cae2 on 02/05/2014; existing rows get
        /// NULL.
        /// </summary>
        [FechaActualizacion("05/05/2014")]
        public void Actualizacion_2014_05_05_1()
        {

            String sql =
            @"ALTER TABLE dbo.Personas ADD
	        Cae3 nvarchar(15) NULL";

            db.ExecuteStoreCommand(sql);

        }

        /// <summary>
        /// Adds columns across Parametros, Cuentas_banco_empresa, Personas and
        /// cartera_vencimientos. The lengths fit the formats: 34 is the longest IBAN and 11 the
        /// longest BIC. The new Fk_cuenta_cliente is nullable, so the WITH CHECK foreign key to
        /// Personas_cuentas passes on existing rows, which all hold NULL.
        /// </summary>
        [FechaActualizacion("06/05/2014")]
        public void Actualizacion_2014_05_06_1()
        {

            String sql =
            @"ALTER TABLE dbo.Parametros ADD Sepa_id_acreedor nvarchar(35) NULL";

            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE dbo.Cuentas_banco_empresa ADD 
                Iban nvarchar(34) NULL,
                Swift nvarchar(11) NULL";

            db.ExecuteStoreCommand(sql);


            sql = @"ALTER TABLE dbo.Personas ADD 
                Codigo_mandato nvarchar(35) NULL,
                Fecha_mandato datetime NULL";


            db.ExecuteStoreCommand(sql);


            sql = @"ALTER TABLE dbo.cartera_vencimientos ADD 
                Concepto nvarchar(100) NULL,
                Fk_cuenta_cliente bigint NULL";

            db.ExecuteStoreCommand(sql);



            sql = @"ALTER TABLE [dbo].[cartera_vencimientos]  WITH CHECK ADD  CONSTRAINT [FK_cartera_vencimientos_Personas_cuentas] FOREIGN KEY([Fk_cuenta_cliente])
            REFERENCES [dbo].[Personas_cuentas] ([Codigo])";


            db.ExecuteStoreCommand(sql);


            sql = @"ALTER TABLE [dbo].[cartera_vencimientos] CHECK CONSTRAINT [FK_cartera_vencimientos_Personas_cuentas]";

            db.ExecuteStoreCommand(sql);



        }

        /// <summary>
        /// Adds Cae to the three purchase document tables, then user and creation-date columns to
        /// seven sales and purchase tables. Each table's three columns go in one ALTER and all are
        /// nullable, so existing documents keep NULL for both users and for the creation date.
        /// </summary>
        [FechaActualizacion("07/05/2014")]
        public void Actualizacion_2014_05_07_1()
        {


            String sql =
            @"ALTER TABLE dbo.Ped_compra ADD
	        Cae nvarchar(15) NULL";

            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE dbo.Alb_compra ADD
	        Cae nvarchar(15) NULL";

            db.ExecuteStoreCommand(sql);


            sql = @"ALTER TABLE dbo.Fac_compra ADD
	        Cae nvarchar(15) NULL";


            db.ExecuteStoreCommand(sql);





            // Each ALTER here runs as its own call, so if one table fails, the tables altered
            // before it keep their new columns, and a rerun stops at the first of them.
            sql = @"ALTER TABLE dbo.Pres_venta ADD
	        Usuario_creacion nvarchar(30) NULL,
            Usuario_modificacion nvarchar(30) NULL,
            Fecha_creacion datetime null";



            db.ExecuteStoreCommand(sql);




            sql = @"ALTER TABLE dbo.Ped_venta ADD
	        Usuario_creacion nvarchar(30) NULL,
            Usuario_modificacion nvarchar(30) NULL,
            Fecha_creacion datetime null";



            db.ExecuteStoreCommand(sql);




            sql = @"ALTER TABLE dbo.Alb_venta ADD
	        Usuario_creacion nvarchar(30) NULL,
            Usuario_modificacion nvarchar(30) NULL,
            Fecha_creacion datetime null";



            db.ExecuteStoreCommand(sql);




            sql = @"ALTER TABLE dbo.Facturas_Venta ADD
	        Usuario_creacion nvarchar(30) NULL,
            Usuario_modificacion nvarchar(30) NULL,
            Fecha_creacion datetime null";



            db.ExecuteStoreCommand(sql);





            sql = @"ALTER TABLE dbo.Ped_compra ADD
	        Usuario_creacion nvarchar(30) NULL,
            Usuario_modificacion nvarchar(30) NULL,
            Fecha_creacion datetime null";



            db.ExecuteStoreCommand(sql);




            sql = @"ALTER TABLE dbo.Alb_compra ADD
	        Usuario_creacion nvarchar(30) NULL,
            Usuario_modificacion nvarchar(30) NULL,
            Fecha_creacion datetime null";



            db.ExecuteStoreCommand(sql);




            sql = @"ALTER TABLE dbo.Fac_compra ADD
	        Usuario_creacion nvarchar(30) NULL,
            Usuario_modificacion nvarchar(30) NULL,
            Fecha_creacion datetime null";



            db.ExecuteStoreCommand(sql);
        }

        /// <summary>
        /// Adds rpt_facturas_venta and rpt_albaranes_venta to Parametros as nullable text of up to
        /// 100 characters.
        /// </summary>
        [FechaActualizacion("08/05/2014")]
        public void Actualizacion_2014_05_08_1()
        {


            String sql =
            @"ALTER TABLE dbo.Parametros ADD
	        rpt_facturas_venta nvarchar(100) NULL,
            rpt_albaranes_venta nvarchar(100) NULL";

            db.ExecuteStoreCommand(sql);


        }

        /// <summary>
        /// A data change, not a schema change: it rewrites spelled-out identification types in
        /// personas to a short form. For example, a row holding 'D.N.I.' or 'D.N.I' becomes 'NIF',
        /// and 'C.I.F.' becomes 'CIF'. Rows already holding the short form, or any other value, are
        /// left alone, so unlike the other steps a second run changes nothing and does not fail.
        /// Whether lowercase spellings match depends on the column's collation.
        /// </summary>
        [FechaActualizacion("09/05/2014")]
        public void Actualizacion_2014_05_09_1()
        {

            String sql =
            @"update personas set tipo_identificacion = 'CIF' where tipo_identificacion = 'C.I.F.' OR Tipo_identificacion = 'C.I.F'";

            db.ExecuteStoreCommand(sql);

            // The D.N.I. spellings are mapped to NIF, not to a DNI code.
            sql = "update personas set tipo_identificacion = 'NIF' where tipo_identificacion = 'D.N.I.' OR Tipo_identificacion = 'D.N.I'";

            db.ExecuteStoreCommand(sql);

            sql = "update personas set tipo_identificacion = 'NIE' where tipo_identificacion = 'N.I.E.' OR Tipo_identificacion = 'N.I.E'";

            db.ExecuteStoreCommand(sql);

        }

        /// <summary>
        /// Prioridad is NOT NULL with DEFAULT(0), so every existing Op row gets priority 0; the
        /// three user columns and three date columns are nullable and start as NULL.
        /// </summary>
        [FechaActualizacion("10/05/2014")]
        public void Actualizacion_2014_05_10_1()
        {


            String sql =
            @"ALTER TABLE dbo.Op ADD
	        Prioridad tinyint NOT NULL DEFAULT(0),
            Usuario_propuesta nvarchar(30) NULL,
            Usuario_lanzada nvarchar(30) NULL,
            Usuario_cerrada nvarchar(30) NULL,
            Fecha_propuesta datetime NULL,
            Fecha_lanzada datetime NULL,
            Fecha_cerrada Datetime NULL";

            db.ExecuteStoreCommand(sql);

        }

        /// <summary>
        /// Adds Fk_incoterm and its foreign key to Alb_venta, Ped_venta and Facturas_venta, each
        /// column before its constraint because the constraint names it. NO ACTION on update and
        /// delete means an Incoterm code cannot be changed or deleted while any of these documents
        /// uses it.
        /// </summary>
        [FechaActualizacion("11/05/2014")]
        public void Actualizacion_2014_05_11_1()
        {


            String sql =
            @"ALTER TABLE dbo.Alb_venta ADD
	            Fk_incoterm nvarchar(10) NULL";

            db.ExecuteStoreCommand(sql);


            sql = @"ALTER TABLE dbo.Alb_venta ADD CONSTRAINT
	            FK_Alb_venta_Incoterm FOREIGN KEY
	            (
	            Fk_incoterm
	            ) REFERENCES dbo.Incoterm
	            (
	            Codigo
	            ) ON UPDATE  NO ACTION 
	             ON DELETE  NO ACTION 
	            ";



            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE dbo.Ped_venta ADD
	            Fk_incoterm nvarchar(10) NULL";

            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE dbo.Ped_venta ADD CONSTRAINT
	            FK_Ped_venta_Incoterm FOREIGN KEY
	            (
	            Fk_incoterm
	            ) REFERENCES dbo.Incoterm
	            (
	            Codigo
	            ) ON UPDATE  NO ACTION 
	             ON DELETE  NO ACTION 
	            ";



            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE dbo.Facturas_venta ADD
	            Fk_incoterm nvarchar(10) NULL";

            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE dbo.Facturas_venta ADD CONSTRAINT
	            FK_Facturas_venta_Incoterm FOREIGN KEY
	            (
	            Fk_incoterm
	            ) REFERENCES dbo.Incoterm
	            (
	            Codigo
	            ) ON UPDATE  NO ACTION 
	             ON DELETE  NO ACTION 
	            ";



            db.ExecuteStoreCommand(sql);
        }

        /// <summary>
        /// Repeats the Fk_incoterm column and foreign key for Hoja_carga_cabecera with the same NO
        /// ACTION rules, then adds nullable Datos_registro text of up to 1000 characters to
        /// Parametros.
        /// </summary>
        [FechaActualizacion("12/05/2014")]
        public void Actualizacion_2014_05_12_1()
        {


            String sql =
            @"ALTER TABLE dbo.Hoja_carga_cabecera ADD
	            Fk_incoterm nvarchar(10) NULL";

            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE dbo.Hoja_carga_cabecera ADD CONSTRAINT
	            FK_Hoja_carga_cabecera_Incoterm FOREIGN KEY
	            (
	            Fk_incoterm
	            ) REFERENCES dbo.Incoterm
	            (
	            Codigo
	            ) ON UPDATE  NO ACTION 
	             ON DELETE  NO ACTION";



            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE dbo.Parametros ADD
	            Datos_registro nvarchar(1000) NULL";


            db.ExecuteStoreCommand(sql);
        }

        /// <summary>
        /// Adds seven nullable series columns to Personas in one ALTER, then one foreign key per
        /// column, seven in all, each to the Serie of the matching series table. ON UPDATE CASCADE
        /// means renaming a series code rewrites it in every person that uses it. Deletes default
        /// to NO ACTION and are refused while the series is referenced.
        /// </summary>
        [FechaActualizacion("14/05/2014")]
        public void Actualizacion_2014_05_14_1()
        {


            String sql =
            @"ALTER TABLE Personas ADD                         	                    
	                    [Fk_serie_fac_venta] [nvarchar](4) NULL,	
	                    [Fk_serie_pres_venta] [nvarchar](4) NULL,
	                    [Fk_serie_ped_venta] [nvarchar](4) NULL,
	                    [Fk_serie_alb_venta] [nvarchar](4) NULL,
	                    [Fk_serie_ped_compra] [nvarchar](4) NULL,
	                    [Fk_serie_alb_compra] [nvarchar](4) NULL,
	                    [Fk_serie_fac_compra] [nvarchar](4) NULL";

            db.ExecuteStoreCommand(sql);


            sql = @"ALTER TABLE [dbo].[Personas]  WITH CHECK ADD  CONSTRAINT [FK_Personas_Series_presupuestos_venta] FOREIGN KEY([Fk_serie_pres_venta])
                REFERENCES [dbo].[Series_presupuestos_venta] ([Serie])
                ON UPDATE CASCADE";

            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE [dbo].[Personas]  WITH CHECK ADD  CONSTRAINT [FK_Personas_Series_pedidos_venta] FOREIGN KEY([Fk_serie_ped_venta])
                REFERENCES [dbo].[Series_pedidos_venta] ([Serie])
                ON UPDATE CASCADE";

            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE [dbo].[Personas]  WITH CHECK ADD  CONSTRAINT [FK_Personas_Series_pedidos_compra] FOREIGN KEY([Fk_serie_ped_compra])
                REFERENCES [dbo].[Series_pedidos_compra] ([Serie])
                ON UPDATE CASCADE";

            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE [dbo].[Personas]  WITH CHECK ADD  CONSTRAINT [FK_Personas_Series_facturas_venta] FOREIGN KEY([Fk_serie_fac_venta])
                REFERENCES [dbo].[Series_facturas_venta] ([Serie])
                ON UPDATE CASCADE";

            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE [dbo].[Personas]  WITH CHECK ADD  CONSTRAINT [FK_Personas_Series_facturas_compra] FOREIGN KEY([Fk_serie_fac_compra])
                REFERENCES [dbo].[Series_facturas_compra] ([Serie])
                ON UPDATE CASCADE";

            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE [dbo].[Personas]  WITH CHECK ADD  CONSTRAINT [FK_Personas_Series_albaranes_compra] FOREIGN KEY([Fk_serie_alb_compra])
                REFERENCES [dbo].[Series_albaranes_compra] ([Serie])
                ON UPDATE CASCADE";

            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE [dbo].[Personas]  WITH CHECK ADD  CONSTRAINT [FK_Personas_Series_albaranes_venta] FOREIGN KEY([Fk_serie_alb_venta])
                REFERENCES [dbo].[Series_albaranes_venta] ([Serie])
                ON UPDATE CASCADE";

            db.ExecuteStoreCommand(sql);

        }

        /// <summary>
        /// Adds a NOT NULL bit to Hoja_carga_linea; the default writes 0 into existing rows, which
        /// the NOT NULL requires.
        /// </summary>
        [FechaActualizacion("15/05/2014")]
        public void Actualizacion_2014_05_15an_1()
        {


            String sql =
            @"ALTER TABLE Hoja_carga_linea ADD
	                        Anular_restante bit NOT NULL DEFAULT 0";

            db.ExecuteStoreCommand(sql);
        }

        /// <summary>
        /// Adds Fk_serie_hoja_carga to Personas, Centros and Parametros and ties each to
        /// Series_hojas_carga. These foreign keys have no ON UPDATE CASCADE, unlike the series keys
        /// on Personas from 14/05/2014, so a code in Series_hojas_carga cannot be renamed while any
        /// of the three tables references it.
        /// </summary>
        [FechaActualizacion("16/05/2014")]
        public void Actualizacion_2014_05_16_1()
        {


            String sql =
            @"ALTER TABLE Personas ADD Fk_serie_hoja_carga [nvarchar](4) NULL";

            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE Centros ADD Fk_serie_hoja_carga [nvarchar](4) NULL";

            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE Parametros ADD Fk_serie_hoja_carga [nvarchar](4) NULL";

            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE [dbo].[Personas]  WITH CHECK ADD  CONSTRAINT [FK_Personas_Series_hojas_carga] FOREIGN KEY([Fk_serie_hoja_carga])
                    REFERENCES [dbo].[Series_hojas_carga] ([Serie])";

            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE [dbo].[Personas] CHECK CONSTRAINT [FK_Personas_Series_hojas_carga]";

            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE [dbo].[Centros]  WITH CHECK ADD  CONSTRAINT [FK_Centros_Series_hojas_carga] FOREIGN KEY([Fk_serie_hoja_carga])
                    REFERENCES [dbo].[Series_hojas_carga] ([Serie])";

            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE [dbo].[Centros] CHECK CONSTRAINT [FK_Centros_Series_hojas_carga]";

            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE [dbo].[Parametros]  WITH CHECK ADD  CONSTRAINT [FK_Parametros_Series_hojas_carga] FOREIGN KEY([Fk_serie_hoja_carga])
                    REFERENCES [dbo].[Series_hojas_carga] ([Serie])";

            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE [dbo].[Parametros] CHECK CONSTRAINT [FK_Parametros_Series_hojas_carga]";

            db.ExecuteStoreCommand(sql);
        }

        /// <summary>
        /// Adds nullable Fk_almacen_destino to Traspasos_lineas. Existing lines hold NULL, so the
        /// WITH CHECK foreign key passes, and afterwards any non-null value must be an existing
        /// Almacenes.Codigo, which cannot be changed or deleted while referenced.
        /// </summary>
        [FechaActualizacion("17/05/2014")]
        public void Actualizacion_2014_05_17_1()
        {


            String sql =
            @"ALTER TABLE Traspasos_lineas ADD
	                        Fk_almacen_destino nvarchar(15) NULL";

            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE [dbo].[Traspasos_lineas]  WITH CHECK ADD  CONSTRAINT [FK_Traspasos_lineas_Almacenes_destino] FOREIGN KEY([Fk_almacen_destino])REFERENCES [dbo].[Almacenes] ([Codigo])";

            db.ExecuteStoreCommand(sql);
        }
    }

}
