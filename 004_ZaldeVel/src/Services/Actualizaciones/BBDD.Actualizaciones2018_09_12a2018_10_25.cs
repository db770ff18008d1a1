/*
 * Extends the partial class BBDD with schema-update methods, each tagged with FechaActualizacion,
 * that pass hand-written T-SQL to db.ExecuteStoreCommand to change a SQL Server database in place.
 * Several methods build on earlier ones. Actualizacion_2018_09_16 drops a column that
 * Actualizacion_2018_09_12 added, the OP_control_pesos_ops columns need the table created in
 * Actualizacion_2018_10_15, and Operarios can reference Departamentos only once that table exists.
 * The methods therefore have to run in the order of their tags. Apart from the guarded
 * Fk_liquidacion drop, no statement checks whether its change is already present, so each method
 * expects a schema that lacks what it adds.
 */
using System.Linq;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.Services.Actualizaciones
{
    public partial class BBDD
    {
        /// <summary>
        /// Adds eight nullable columns and a foreign key to Incidencia, adds a tinyint column to
        /// Tipo_incidencia, and then fills Tipo_registro. Until the UPDATE runs, existing
        /// Incidencia rows read NULL in every new column.
        /// </summary>
        [FechaActualizacion("12/09/2018")]
        public void Actualizacion_2018_09_12()
        {
            // Three statements go as one semicolon-separated batch. Cantidad and Bultos as
            // decimal(15, 2) hold 13 digits before the point and 2 after, so up to
            // 9999999999999.99. The key is NO ACTION on update and delete, so a Tipo_incidencia
            // row whose Codigo is used by any Incidencia.Fk_tipo_resolucion can be neither deleted
            // nor re-keyed.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Incidencia ADD
                                        Tipo_registro tinyint NULL,
                                        SerieTipoDoc nvarchar(4) NULL,
                                        Tipo_doc nvarchar(4) NULL,
                                        Numero_doc bigint NULL,
                                        Resolucion nvarchar(1000) NULL,
                                        Fk_tipo_resolucion nvarchar(4) NULL,
                                        Cantidad decimal(15, 2) NULL,
                                        Bultos decimal(15,2) NULL
                                        ;
                                        ALTER TABLE dbo.Incidencia ADD CONSTRAINT
	                                        FK_Tipo_resolucion_Tipo_incidencia FOREIGN KEY
	                                        (
	                                        Fk_tipo_resolucion
	                                        ) REFERENCES dbo.Tipo_incidencia
	                                        (
	                                        Codigo
	                                        ) ON UPDATE  NO ACTION 
	                                            ON DELETE  NO ACTION 
                                        ;
                                        ALTER TABLE dbo.Tipo_incidencia ADD
	                                        Clase_indicencia tinyint NULL");

            // This is a separate command because SQL Server compiles a whole batch before running
            // it, so an UPDATE naming Tipo_registro in the same batch as its ADD would fail with
            // an invalid column name. There is no WHERE clause, so every existing Incidencia row
            // ends up with 0.
            db.ExecuteStoreCommand("UPDATE Incidencia SET Tipo_registro=0");
        }
        [FechaActualizacion("13/09/2018")]
        public void Actualizacion_2018_09_13()
        {
         
        }
        /// <summary>
        /// Adds Clase_incidencia and sets it to 0 on every Tipo_incidencia row. The ADD and the
        /// UPDATE are sent as two commands for the same batch-compilation reason as the
        /// Tipo_registro update.
        /// </summary>
        [FechaActualizacion("14/09/2018")]
        public void Actualizacion_2018_09_14()
        {
            db.ExecuteStoreCommand("ALTER TABLE Tipo_incidencia ADD Clase_incidencia tinyint NULL");
            db.ExecuteStoreCommand("UPDATE Tipo_incidencia SET Clase_incidencia=0");
        }
        [FechaActualizacion("16/09/2018")]
        public void Actualizacion_2018_09_16()
        {
            // Drops the Clase_indicencia column created by Actualizacion_2018_09_12, so that
            // method must already have run or this DROP fails. The Clase_incidencia column from
            // Actualizacion_2018_09_14 is left as it is.
            db.ExecuteStoreCommand("ALTER TABLE Tipo_incidencia DROP COLUMN Clase_indicencia");
            db.ExecuteStoreCommand("ALTER TABLE Tipo_incidencia ADD Inci_o_res tinyint NULL");
            // Runs after the ADD in its own command and sets Inci_o_res to 0 on every row,
            // replacing the NULL that existing rows would otherwise hold.
            db.ExecuteStoreCommand("UPDATE Tipo_incidencia SET Inci_o_res=0");
        }
        [FechaActualizacion("17/09/2018")]
        public void Actualizacion_2018_09_17()
        {
            // Adds a nullable column only, so existing Personas_direcciones rows read NULL and
            // need no backfill.
            db.ExecuteStoreCommand("ALTER TABLE Personas_direcciones ADD Codigo_chep nvarchar(20) NULL");


        }
        [FechaActualizacion("18/09/2018")]
        public void Actualizacion_2018_09_18()
        {


        }
        [FechaActualizacion("19/09/2018")]
        public void Actualizacion_2018_09_19()
        {
            // Both audit columns are added in one ALTER statement, so either both appear or, if
            // the statement fails, neither does.
            db.ExecuteStoreCommand("ALTER TABLE Incidencia ADD Usuario_creacion nvarchar(20) NULL,Usuario_modificacion nvarchar(20) NULL");
        }
        [FechaActualizacion("20/09/2018")]
        public void Actualizacion_2018_09_20()
        {
            // Starts the Fichajes additions that continue in the next two methods. All are
            // nullable, so existing fichaje rows keep their data and read NULL in the new columns.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Fichajes ADD Metodo_fichaje int NULL");
        }
        [FechaActualizacion("21/09/2018")]
        public void Actualizacion_2018_09_21()
        {
            // Adds the companions Origen_s and Metodo_fichaje_s in one statement, which is atomic
            // like the other multi-column ADDs.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Fichajes ADD Origen_s tinyint NULL, Metodo_fichaje_s int NULL");
        }
        [FechaActualizacion("22/09/2018")]
        public void Actualizacion_2018_09_22()
        {
            // Maquina_e and Maquina_s are nvarchar(20), so each accepts at most 20 characters;
            // longer values are rejected with a truncation error.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Fichajes ADD Maquina_e nvarchar(20) NULL, Maquina_s nvarchar(20) NULL");
        }
        [FechaActualizacion("23/09/2018")]
        public void Actualizacion_2018_09_23()
        {
            // The column is added in its own command before the constraint that names it.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Maquinas ADD Fk_centro int NULL");

            // NO ACTION blocks deleting or re-keying a Centros row that any Maquinas.Fk_centro
            // still points to. Rows whose Fk_centro is NULL are not checked.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Maquinas 
                                    ADD CONSTRAINT FK_Maquinas_Centros 
                                    FOREIGN KEY (Fk_centro) 
                                    REFERENCES dbo.Centros (Codigo) 
                                    ON UPDATE  NO ACTION 
                                    ON DELETE  NO ACTION ");
        }
        [FechaActualizacion("24/09/2018")]
        public void Actualizacion_2018_09_24()
        {
            // Creates Incidencia_acciones with a uniqueidentifier primary key that has no default,
            // so every insert must supply its own Id. Both foreign keys are NO ACTION, so an
            // Incidencia or Tipo_incidencia row still referenced here cannot be deleted until its
            // action rows are removed. Incidencia and Tipo_incidencia must already exist for the
            // batch to succeed.
            db.ExecuteStoreCommand(@"CREATE TABLE dbo.Incidencia_acciones
                                    (
                                    Id uniqueidentifier NOT NULL,
                                    Fk_incidencia bigint NULL,
                                    Fk_tipo_incidencia nvarchar(4) NULL
                                    )  ON[PRIMARY]
                                ;
                                ALTER TABLE dbo.Incidencia_acciones ADD CONSTRAINT
                                    PK_Incidencia_acciones PRIMARY KEY CLUSTERED
                                    (
                                    Id

                                    ) WITH(STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]

                                ;
                                ALTER TABLE dbo.Incidencia_acciones ADD CONSTRAINT
                                    FK_Incidencia_acciones_Tipo_incidencia FOREIGN KEY
                                    (
                                    Fk_tipo_incidencia

                                    ) REFERENCES dbo.Tipo_incidencia
                                    (
                                    Codigo

                                    ) ON UPDATE  NO ACTION

                                     ON DELETE  NO ACTION
                                ;
                                ALTER TABLE dbo.Incidencia_acciones ADD CONSTRAINT

                                    FK_Incidencia_acciones_Incidencia FOREIGN KEY

                                    (
                                    Fk_incidencia

                                    ) REFERENCES dbo.Incidencia

                                    (
                                    Id

                                    ) ON UPDATE NO ACTION
                                     ON DELETE NO ACTION");

        }
        [FechaActualizacion("25/09/2018")]
        public void Actualizacion_2018_09_25()
        {
            // Each statement checks INFORMATION_SCHEMA.COLUMNS and acts only while
            // Asientos_cabecera still has Fk_liquidacion, so on a database where the column is
            // gone both commands do nothing. The constraint is dropped first because SQL Server
            // refuses to drop a column that a foreign key still uses.
            db.ExecuteStoreCommand(@"IF EXISTS(SELECT * FROM   INFORMATION_SCHEMA.COLUMNS WHERE  TABLE_NAME = 'Asientos_cabecera'
                 AND COLUMN_NAME = 'Fk_liquidacion') ALTER TABLE dbo.Asientos_cabecera DROP CONSTRAINT FK_Asientos_cabecera_Liquidaciones");
            // Queries the column list again rather than reusing the first result. The constraint
            // drop does not remove the column, so this condition holds whenever the first one did.
            db.ExecuteStoreCommand(@"IF EXISTS(SELECT * FROM   INFORMATION_SCHEMA.COLUMNS WHERE  TABLE_NAME = 'Asientos_cabecera'
                 AND COLUMN_NAME = 'Fk_liquidacion') ALTER TABLE dbo.Asientos_cabecera DROP COLUMN Fk_liquidacion");


        }
        [FechaActualizacion("26/09/2018")]
        public void Actualizacion_2018_09_26()
        {
            // Adds a bigint column, so values up to 9223372036854775807 fit. Existing Operarios
            // rows read NULL.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Operarios ADD Card_id_fichaje bigint NULL");
        }
        [FechaActualizacion("27/09/2018")]
        public void Actualizacion_2018_09_27()
        {
            // Adds a nullable nvarchar(200) setting. Every existing Parametros row reads NULL
            // until it is written.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Parametros ADD Direccion_web_portal nvarchar(200) NULL");
        }

        [FechaActualizacion("28/09/2018")]
        public void Actualizacion_2018_09_28()
        {
            db.ExecuteStoreCommand("ALTER TABLE dbo.Maquinas ADD Ip nvarchar(15) NULL");
        }
        [FechaActualizacion("30/09/2018")]
        public void Actualizacion_2018_09_30()
        {
            // The order matters. Rows with NULL fk_codigo_reparto are permanently deleted because
            // the NOT NULL change fails while any NULL remains. The foreign key is dropped because
            // a column used by a constraint cannot have its definition altered. The key is then
            // recreated WITH CHECK, which validates every remaining row against
            // Asientos_codigos_reparto, and with ON UPDATE CASCADE, so changing an
            // Asientos_codigos_reparto.codigo rewrites the matching fk_codigo_reparto values.
            db.ExecuteStoreCommand(@" delete from Facturas_venta_repartos where fk_codigo_reparto IS NULL;
                                    ALTER TABLE Facturas_venta_repartos DROP CONSTRAINT FK_Fac_venta_repartos_codigos_reparto1;
                                    ALTER TABLE Facturas_venta_repartos ALTER COLUMN fk_codigo_reparto smallint NOT NULL;
                                    ALTER TABLE[dbo].[Facturas_venta_repartos] WITH CHECK ADD CONSTRAINT[FK_Fac_venta_repartos_codigos_reparto1] FOREIGN KEY([fk_codigo_reparto])
                                                REFERENCES[dbo].[Asientos_codigos_reparto]
                                            ([codigo])
                                               ON UPDATE CASCADE");
            // The drop must come before the add because both use the same constraint name.
            db.ExecuteStoreCommand("ALTER TABLE Facturas_venta_repartos DROP CONSTRAINT FK_Fac_venta_repartos_Fac_venta_lineas");
            // The recreated link cascades on both actions. Deleting a Facturas_venta_lineas row
            // now deletes its Facturas_venta_repartos rows, and changing its id rewrites fk_linea.
            // WITH CHECK validates the existing rows when the constraint is added.
            db.ExecuteStoreCommand(@"ALTER TABLE [dbo].Facturas_venta_repartos  WITH CHECK ADD  CONSTRAINT [FK_Fac_venta_repartos_Fac_venta_lineas] FOREIGN KEY([fk_linea])
                    REFERENCES [dbo].Facturas_venta_lineas ([id])
                    ON DELETE CASCADE ON UPDATE CASCADE");


        }
        [FechaActualizacion("01/10/2018")]
        public void Actualizacion_2018_10_01()
        {
            // BIT NULL gives each Parametros row three states: NULL for rows that already exist,
            // then 0 or 1 once set.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Parametros ADD Fac_venta_numero_por_serie_año BIT NULL");
        }
        [FechaActualizacion("02/10/2018")]
        public void Actualizacion_2018_10_02()
        {
            // Drops the constraint by name with no existence check, so the command fails if
            // Operarios has no constraint called IX_Operarios_id_fichaje.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Operarios DROP CONSTRAINT IX_Operarios_id_fichaje");
        }
        [FechaActualizacion("03/10/2018")]
        public void Actualizacion_2018_10_03()
        {
            // Adds a nullable serie column and a bit flag to Series_albaranes_liq. Existing series
            // read NULL in both.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Series_albaranes_liq ADD
                                    Fk_serie_variedad_pri nvarchar(6) NULL,
                                    Variedad_pri bit NULL");
            // Adds two serie/numero pairs to Alb_liq. Of these four columns, only
            // Fk_serie_variedad_pri gets a foreign key, in the next command.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Alb_liq ADD
                                Fk_serie_variedad_pri nvarchar(6) NULL,
	                            Fk_numero_variedad_pri bigint NULL,
	                            Fk_serie_variedad_ori nvarchar(6) NULL,
	                            Fk_numero_variedad_ori bigint NULL");
            // Sent after the ADD so that Fk_serie_variedad_pri exists. From then on, a non-NULL
            // value must match a Series_albaranes_liq.Serie, and a Serie still referenced cannot
            // be deleted or changed.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Alb_liq ADD CONSTRAINT
                FK_Alb_liq_Series_albaranes_varidad_pri FOREIGN KEY
                (
                Fk_serie_variedad_pri

                ) REFERENCES dbo.Series_albaranes_liq
                (
                Serie
                ) ON UPDATE  NO ACTION

                 ON DELETE  NO ACTION");
        }
        [FechaActualizacion("04/10/2018")]
        public void Actualizacion_2018_10_04()
        {

            // Campaña is the clustered primary key, so Hist_fpte_cab holds one header row per
            // campaign. Usuario and Fecha are optional.
            db.ExecuteStoreCommand(@"CREATE TABLE [dbo].[Hist_fpte_cab](
	                    [Campaña] [int] NOT NULL,
	                    [Usuario] [nvarchar](50) NULL,
	                    [Fecha] [datetime] NULL,
                     CONSTRAINT [PK_Hist_fpte_cab] PRIMARY KEY CLUSTERED(
	                        [Campaña] ASC
                        )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
                        ) ON [PRIMARY]");

            // Lines are keyed by the uniqueidentifier IdAuto, so the same Codigo may repeat within
            // and across campaigns, and only Fk_campaña ties a line to its header. Sup_total as
            // decimal(16, 4) reaches 999999999999.9999, Dif_catastro_sup_total as decimal(17, 4)
            // has one more integer digit, and Diff as decimal(15, 6) allows only nine integer
            // digits, up to 999999999.999999.
            db.ExecuteStoreCommand(@"CREATE TABLE [dbo].[Hist_fpte_lin](
	                    [Fk_campaña] [int] NOT NULL,
	                    [IdAuto] [uniqueidentifier] NOT NULL,
	                    [Codigo_provincia] [nvarchar](4) NULL,
	                    [Codigo] [int] NOT NULL,
	                    [Sup_sumar_facturar] [decimal](16, 4) NULL,
	                    [Dif_catastro_sup_total] [decimal](17, 4) NULL,
	                    [Sup_catastro] [decimal](15, 4) NULL,
	                    [Sup_secano] [decimal](15, 4) NULL,
	                    [Sup_regadio] [decimal](15, 4) NULL,
	                    [Sup_total] [decimal](16, 4) NULL,
	                    [SuperficiePersona] [decimal](10, 4) NULL,
	                    [SuperficieParcela] [decimal](10, 4) NULL,
	                    [Id_finca] [nvarchar](20) NULL,
	                    [Descripcion] [nvarchar](100) NULL,
	                    [Paraje] [nvarchar](100) NULL,
	                    [Fecha_baja] [date] NULL,
	                    [Observaciones] [nvarchar](500) NULL,
	                    [Poligono] [nvarchar](10) NULL,
	                    [Parcela] [nvarchar](10) NULL,
	                    [Ref_catastral_urbana] [nvarchar](20) NULL,
	                    [Direccion_sigpac] [nvarchar](200) NULL,
	                    [Codigo_municipio] [uniqueidentifier] NULL,
	                    [Codigo_postal] [nvarchar](10) NULL,
	                    [DescMunicipio] [nvarchar](100) NULL,
	                    [Ine] [nvarchar](6) NULL,
	                    [Sigpac] [nvarchar](30) NULL,
	                    [Id_parcela] [int] NULL,
	                    [Tipo_seccion] [nvarchar](2) NULL,
	                    [Desc_parcela] [nvarchar](100) NULL,
	                    [Fk_persona] [nvarchar](15) NULL,
	                    [Regimen_tenencia] [tinyint] NULL,
	                    [NombreCompleto] [nvarchar](402) NULL,
	                    [IdentificacionPersona] [nvarchar](20) NULL,
	                    [Fk_entidad] [nvarchar](15) NULL,
	                    [NombreCompletoEntidad] [nvarchar](402) NULL,
	                    [IdentificacionEntidad] [nvarchar](20) NULL,
	                    [Desc_variedad] [nvarchar](100) NULL,
	                    [Fk_variedad] [nvarchar](15) NULL,
	                    [Particion] [decimal](5, 2) NULL,
	                    [Fk_entidad2] [nvarchar](15) NULL,
	                    [NombreCompletoEntidad2] [nvarchar](402) NULL,
	                    [IdentificacionEntidad2] [nvarchar](20) NULL,
	                    [Tipo_agricultura] [tinyint] NULL,
	                    [Persona_juridica] [bit] NULL,
	                    [Declara_DUN] [bit] NULL,
	                    [Id_recinto] [nvarchar](50) NULL,
	                    [Sexo_codigo] [tinyint] NULL,
	                    [Fk_representante1] [nvarchar](15) NULL,
	                    [NombreRepresentante] [nvarchar](402) NULL,
	                    [Nombre] [nvarchar](200) NULL,
	                    [Apellido1] [nvarchar](100) NULL,
	                    [Apellido2] [nvarchar](100) NULL,
	                    [Codigo_catastral] [nvarchar](5) NULL,
	                    [Año_plantacion_finca] [int] NULL,
	                    [Año_plantacion_parcela] [int] NULL,
	                    [Diff] [decimal](15, 6) NULL,
                     CONSTRAINT [PK_Hist_fpte_lin] PRIMARY KEY CLUSTERED 
                    (
	                    [IdAuto] ASC
                    )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
                    ) ON [PRIMARY]");

            // Created after both tables exist. ON DELETE CASCADE removes every Hist_fpte_lin row
            // of a campaign when its Hist_fpte_cab row is deleted. With no ON UPDATE clause,
            // changing a Campaña that still has lines is refused.
            db.ExecuteStoreCommand(@"ALTER TABLE [dbo].[Hist_fpte_lin]  WITH CHECK ADD  CONSTRAINT [FK_Hist_fpte_lin_Hist_fpte_cab] FOREIGN KEY([Fk_campaña])
                    REFERENCES [dbo].[Hist_fpte_cab] ([Campaña])
                    ON DELETE CASCADE");
        }


        [FechaActualizacion("05/10/2018")]
        public void Actualizacion_2018_10_05()
        {

            // Renames the column in two sp_rename calls through the intermediate name
            // Tmp_Fk_campana, ending as Fk_campana, while the header column Campaña keeps its
            // name. sp_rename keeps the foreign key added by the previous method attached to the
            // column, but any SQL text that still says Fk_campaña no longer resolves.
            db.ExecuteStoreCommand(@"EXECUTE sp_rename N'dbo.Hist_fpte_lin.Fk_campaña', N'Tmp_Fk_campana', 'COLUMN'
                            ;
                            EXECUTE sp_rename N'dbo.Hist_fpte_lin.Tmp_Fk_campana', N'Fk_campana', 'COLUMN'");
        }
        [FechaActualizacion("06/10/2018")]
        public void Actualizacion_2018_10_06()
        {
            // Adds an int upper bound to Validacion_control_pesos. Existing rows read NULL.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Validacion_control_pesos ADD Cantidad_lote_hasta int NULL");
            // The new table stores a nominal range as two int bounds, with Porcentaje as
            // decimal(5, 2), up to 999.99, and Gramos as decimal(15, 2). The primary key on the
            // uniqueidentifier Id is added in the same batch, right after the CREATE.
            db.ExecuteStoreCommand(@"CREATE TABLE dbo.Tolerancias_control_pesos
	        (
	        Id uniqueidentifier NOT NULL,
	        Cantidad_nominal_desde int NULL,
	        Cantidad_nominal_hasta int NULL,
	        Porcentaje decimal(5, 2) NULL,
	        Gramos decimal(15, 2) NULL
	        )  ON [PRIMARY]
        ;
        ALTER TABLE dbo.Tolerancias_control_pesos ADD CONSTRAINT
	        PK_Tolerancias_control_pesos PRIMARY KEY CLUSTERED 
	        (
	        Id
	        ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]");


        }
        [FechaActualizacion("07/10/2018")]
        public void Actualizacion_2018_10_07()
        {
            // Valor_t_raiz here and Valor_s_control_pesos on Maquinas are decimal(15, 6), which
            // keeps six decimal places with at most nine digits before the point.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Validacion_control_pesos ADD Criterio_rechazo int NULL,Valor_t_raiz decimal(15,6) NULL");
            db.ExecuteStoreCommand("ALTER TABLE dbo.Maquinas ADD Valor_s_control_pesos decimal(15,6) NULL");
        }
        [FechaActualizacion("08/10/2018")]
        public void Actualizacion_2018_10_08()
        {
            // Adds Fk_empresa and its foreign key in one batch. NO ACTION keeps any Empresas row
            // that an Alb_liq still references from being deleted or re-keyed.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Alb_liq ADD Fk_empresa int NULL
                        ;
                        ALTER TABLE dbo.Alb_liq ADD CONSTRAINT
						FK_Alb_liq_Empresas FOREIGN KEY
						(
						Fk_empresa
						) REFERENCES dbo.Empresas
						(
						Codigo
						) ON UPDATE  NO ACTION 
						 ON DELETE  NO ACTION ");
            // Adds four nullable decimal(15, 2) quantity columns in one atomic statement.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Alb_liq_lin ADD Cantidad_finca_1 decimal(15,2) NULL,Cantidad_finca_2 decimal(15,2) NULL,Cantidad_finca_3 decimal(15,2) NULL,Cantidad_finca_4 decimal(15,2) NULL");
        }
        [FechaActualizacion("09/10/2018")]
        public void Actualizacion_2018_10_09()
        {
            // The header table is created first because the foreign key on the lines table names
            // it.
            db.ExecuteStoreCommand(@"CREATE TABLE[dbo].[Calendarios_operarios]
                                        (

                                   [Id][uniqueidentifier] NOT NULL,

                                   [Fk_operario] [nvarchar] (10) NULL,
	                                [Anyo] [int] NULL,
                                 CONSTRAINT[PK_Calendarios_operarios] PRIMARY KEY CLUSTERED
                                (
                                   [Id] ASC
                                )WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]
                                ) ON[PRIMARY]");
            // Fk_cabecera is NOT NULL, so every line belongs to a calendar. With the cascades,
            // deleting a Calendarios_operarios row deletes its lines and changing its Id rewrites
            // their Fk_cabecera. The NO ACTION key to Perfiles_jornadas refuses to delete a
            // profile that any line uses, and that table must already exist with an Id column.
            db.ExecuteStoreCommand(@"CREATE TABLE dbo.Calendarios_operarios_lineas
	                                (
	                                Id uniqueidentifier NOT NULL,
	                                Fk_cabecera uniqueidentifier NOT NULL,
	                                Fecha datetime NULL,
	                                Fk_perfil_jornada nvarchar(10) NULL
	                                )  ON [PRIMARY]
                                ;
                                ALTER TABLE dbo.Calendarios_operarios_lineas ADD CONSTRAINT
	                                PK_Calendarios_operarios_lineas PRIMARY KEY CLUSTERED 
	                                (
	                                Id
	                                ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]

                                ;
                                ALTER TABLE dbo.Calendarios_operarios_lineas ADD CONSTRAINT
	                                FK_Calendarios_operarios_lineas_Calendarios_operarios FOREIGN KEY
	                                (
	                                Fk_cabecera
	                                ) REFERENCES dbo.Calendarios_operarios
	                                (
	                                Id
	                                ) ON UPDATE   CASCADE 
	                                 ON DELETE   CASCADE 
	
                                ;
                                ALTER TABLE dbo.Calendarios_operarios_lineas ADD CONSTRAINT
	                                FK_Calendarios_operarios_lineas_Perfiles_jornadas FOREIGN KEY
	                                (
	                                Fk_perfil_jornada
	                                ) REFERENCES dbo.Perfiles_jornadas
	                                (
	                                Id
	                                ) ON UPDATE  NO ACTION 
	                                 ON DELETE  NO ACTION ");
        }
        [FechaActualizacion("10/10/2018")]
        public void Actualizacion_2018_10_10()
        {
            // Adds four nullable audit columns to the calendar headers created in the previous
            // method, so that method must have run first.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Calendarios_operarios ADD
                                    Usuario_creacion nvarchar(20) NULL,
	                                Usuario_modificacion nvarchar(20) NULL,
	                                Fecha_creacion datetime NULL,
	                                Fecha_modificacion datetime NULL");
        }
        [FechaActualizacion("11/10/2018")]
        public void Actualizacion_2018_10_11()
        {
            // Adds four nullable columns in one statement. Existing Op_control_pesos_linea rows
            // read NULL in all of them.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Op_control_pesos_linea ADD
                                    Rechazo_total BIT NULL,
                                    Usuario_modificacion nvarchar(20) NULL,
                                    Fecha_modificacion Datetime NULL,
                                    Obs_modificacion nvarchar(200) NULL");
        }
        [FechaActualizacion("12/10/2018")]
        public void Actualizacion_2018_10_12()
        {
            
        }
        [FechaActualizacion("13/10/2018")]
        public void Actualizacion_2018_10_13()
        {
            // Adds an nvarchar(10) column, so values longer than 10 characters are rejected.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Perfiles_jornadas ADD Color_referencia nvarchar(10) NULL");
        }
        [FechaActualizacion("14/10/2018")]
        public void Actualizacion_2018_10_14()
        {
            
        }
        [FechaActualizacion("15/10/2018")]
        public void Actualizacion_2018_10_15()
        {
            // Creates OP_control_pesos_ops and its primary key. Deleting an
            // OP_control_pesos_cabecera row removes its ops rows, and changing its Id rewrites
            // Fk_op_control_pesos_cab. An Op row still listed here cannot be deleted. Both
            // referenced tables must exist before this batch runs.
            db.ExecuteStoreCommand(@" CREATE TABLE dbo.OP_control_pesos_ops
                                    (
                                    Id uniqueidentifier NOT NULL,
	                                Fk_op_control_pesos_cab uniqueidentifier NULL,
	                                Fk_op uniqueidentifier NULL
	                                )  ON[PRIMARY]
                                ;
                                ALTER TABLE dbo.OP_control_pesos_ops ADD CONSTRAINT
                                    PK_OP_control_pesos_ops PRIMARY KEY CLUSTERED
                                    (
                                    Id

                                    ) WITH(STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY];
                                ALTER TABLE dbo.OP_control_pesos_ops ADD CONSTRAINT
	                                FK_OP_control_pesos_ops_cabecera FOREIGN KEY
	                                (
	                                Fk_op_control_pesos_cab
	                                ) REFERENCES dbo.OP_control_pesos_cabecera
	                                (
	                                Id
	                                ) ON UPDATE  CASCADE
	                                 ON DELETE  CASCADE
                                    ;
                                    ALTER TABLE dbo.OP_control_pesos_ops ADD CONSTRAINT
	                                FK_OP_control_pesos_ops_op FOREIGN KEY
	                                (
	                                Fk_op
	                                ) REFERENCES dbo.Op
	                                (
	                                Id
	                                ) ON UPDATE  NO ACTION 
	                                    ON DELETE  NO ACTION");
        }
        [FechaActualizacion("16/10/2018")]
        public void Actualizacion_2018_10_16()
        {
            // Adds a nullable nvarchar(500) column, so existing OP_control_pesos_cabecera rows
            // read NULL.
            db.ExecuteStoreCommand(@"ALTER TABLE OP_control_pesos_cabecera ADD Observaciones nvarchar(500) NULL");
        }
        [FechaActualizacion("17/10/2018")]
        public void Actualizacion_2018_10_17()
        {
            // This and the next two methods extend the table created in Actualizacion_2018_10_15,
            // so that method must have run first.
            db.ExecuteStoreCommand(@"ALTER TABLE OP_control_pesos_ops ADD Serie nvarchar(4) NULL,Numero bigint NULL");
        }
        [FechaActualizacion("18/10/2018")]
        public void Actualizacion_2018_10_18()
        {
            // decimal(15, 2) holds up to 9999999999999.99.
            db.ExecuteStoreCommand(@"ALTER TABLE OP_control_pesos_ops ADD Cantidad decimal(15,2) NULL");
        }
        [FechaActualizacion("19/10/2018")]
        public void Actualizacion_2018_10_19()
        {
            // Articulo is nvarchar(15). It has no foreign key, so its value is not checked against
            // any other table.
            db.ExecuteStoreCommand(@"ALTER TABLE OP_control_pesos_ops ADD Articulo nvarchar(15) NULL");
        }
        [FechaActualizacion("20/10/2018")]
        public void Actualizacion_2018_10_20()
        {
            string usql = @"ALTER TABLE dbo.OP_control_pesos_cabecera ADD Fk_maquina_envasadora nvarchar(10) NULL";
            // The column is added in its own command before the constraint that names it.
            db.ExecuteStoreCommand(usql);
            usql = @"ALTER TABLE [dbo].[OP_control_pesos_cabecera]  WITH CHECK ADD  CONSTRAINT [FK_OP_control_pesos_cabecera_Maquina_envasadora] FOREIGN KEY([Fk_maquina_envasadora])
                REFERENCES [dbo].[Maquinas] ([Codigo])";
            // The constraint has no ON clauses, so it defaults to NO ACTION for both delete and
            // update. WITH CHECK passes at once because every existing row holds NULL in the new
            // column.
            db.ExecuteStoreCommand(usql);
            // Adds a separate Parametros flag in the same method. Existing rows read NULL.
            db.ExecuteStoreCommand(@"ALTER TABLE Parametros ADD Paso_factura_solo_desde_alb BIT NULL");

        }
        [FechaActualizacion("21/10/2018")]
        public void Actualizacion_2018_10_21()
        {
            // tinyint limits the new column to whole values from 0 to 255.
            db.ExecuteStoreCommand("ALTER TABLE Articulos ADD Tipo_control_pesos_generar tinyint NULL");
        }
        [FechaActualizacion("22/10/2018")]
        public void Actualizacion_2018_10_22()
        {
        }
        [FechaActualizacion("23/10/2018")]
        public void Actualizacion_2018_10_23()
        {
        }
        [FechaActualizacion("24/10/2018")]
        public void Actualizacion_2018_10_24()
        {
            string usql = @"ALTER TABLE dbo.Alb_liq ADD
	        Usuario_creacion nvarchar(30) NULL,
            Usuario_modificacion nvarchar(30) NULL,
            Fecha_creacion datetime null,
            Fecha_modificacion Datetime NULL";
            // Adds the four audit columns from the string above in one atomic statement.
            db.ExecuteStoreCommand(usql);

            
        }
        [FechaActualizacion("25/10/2018")]
        public void Actualizacion_2018_10_25()
        {
            string usql = @"ALTER TABLE Perfiles_jornadas ADD Desc_abreviada nvarchar(15) NULL,Tipo_perfil tinyint NULL";
            // Adds two nullable columns to Perfiles_jornadas, which the calendar lines already
            // reference.
            db.ExecuteStoreCommand(usql);
            usql = @"ALTER TABLE Parametros ADD Inicio_horario_nocturno timestamp  NULL";
            db.ExecuteStoreCommand(usql);
            // Departamentos must be created before the Operarios constraint in this method
            // references it. Id is its clustered primary key, so department ids are unique.
            db.ExecuteStoreCommand(@" CREATE TABLE dbo.Departamentos
                                    (
                                    Id nvarchar(10) NOT NULL,
                                    Descripcion nvarchar(100) NULL,
	                                Margen_superior_horas_extras int,
                                    Marge_inferior_horas_extras int
	                                )  ON[PRIMARY]
                                ;
                                ALTER TABLE dbo.Departamentos ADD CONSTRAINT
                                    PK_Departamentos PRIMARY KEY CLUSTERED
                                    (
                                    Id)");
            // nvarchar(10) matches the type of Departamentos.Id, the column it will reference.
            db.ExecuteStoreCommand(@"ALTER TABLE Operarios ADD Fk_departamento nvarchar(10) NULL");
            // ON UPDATE CASCADE rewrites Operarios.Fk_departamento when a department Id changes.
            // ON DELETE NO ACTION refuses to delete a department that any operario still points
            // to.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Operarios ADD CONSTRAINT
                                    FK_Operarios_departamentos FOREIGN KEY
                                    (
                                    Fk_departamento

                                    ) REFERENCES dbo.Departamentos
                                    (
                                    Id
                                    ) ON UPDATE  CASCADE
                                     ON DELETE NO ACTION
                                    ");


        }
    }
}
