/*
 * Extends the partial BBDD class with a run of dated schema-change methods. Each method carries a
 * FechaActualizacion date in day/month/year form and passes one or more SQL Server DDL statements
 * to db.ExecuteStoreCommand; db is the member shared across the partial class. Some methods alter
 * objects that an earlier-dated method creates, so they can only succeed when applied in date
 * order. None of the statements checks whether a column, table or constraint already exists, so
 * each method succeeds only against a schema that does not yet hold its changes. Several dated
 * methods issue no statement at all.
 */
using SolrelorNetCoreFunciones;
using Microsoft.EntityFrameworkCore;

using RestSharp;


namespace ZaldeVel.Services.Actualizaciones
{
    public partial class BBDD
    {

        /// <summary>
        /// Adds a bigint Numero_remesa to both the sales and purchase invoice tables; as a NULL
        /// column, every existing invoice row reads NULL there until a value is written.
        /// </summary>
        [FechaActualizacion("27/02/2019")]
        public void Actualizacion_2019_02_27()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Facturas_venta ADD Numero_remesa bigint NULL");
            // Runs as a separate command, so if the first ALTER fails this one is never reached
            // and the two tables end up out of step.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Fac_compra ADD Numero_remesa bigint NULL");
        }

        [FechaActualizacion("28/02/2019")]
        public void Actualizacion_2019_02_28()
        {
            // tinyint holds 0 to 255, so any port number stored here must fit that range; existing
            // machines get NULL.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Maquinas ADD Puerto_COM tinyint NULL");

        }
        [FechaActualizacion("01/03/2019")]
        public void Actualizacion_2019_03_01()
        {
            // The int threshold column starts as NULL for every existing Maquinas row.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Maquinas ADD Umbral_recepcion_datos int NULL");
        }
        
        /// <summary>
        /// Applies the same pattern to three purchase line tables: add a nullable Fk_articulo2,
        /// then constrain it to dbo.Articulos(Codigo).
        /// </summary>
        [FechaActualizacion("02/03/2019")]
        public void Actualizacion_2019_03_02()
        {
            // Column and constraint travel in one command, with the ADD before the ADD CONSTRAINT
            // so the column exists when the foreign key names it. NO ACTION means an Articulos row
            // cannot be deleted, or have its Codigo changed, while any line still points to it; a
            // NULL Fk_articulo2 is not checked.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Ped_compra_lineas ADD
                                Fk_articulo2 nvarchar(15) NULL
                            ;
                            ALTER TABLE dbo.Ped_compra_lineas ADD CONSTRAINT
                                FK_Ped_compra_lineas_Articulo2 FOREIGN KEY
                                (
                                Fk_articulo2
                                ) REFERENCES dbo.Articulos
                                (
                                Codigo
                                ) ON UPDATE  NO ACTION
                                 ON DELETE  NO ACTION");
            // Same column and constraint as the order lines, with its own constraint name; the
            // three names must differ because constraint names are unique within a schema.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Alb_compra_lineas ADD
                                Fk_articulo2 nvarchar(15) NULL
                            ;
                            ALTER TABLE dbo.Alb_compra_lineas ADD CONSTRAINT
                                FK_Alb_compra_lineas_Articulo2 FOREIGN KEY
                                (
                                Fk_articulo2
                                ) REFERENCES dbo.Articulos
                                (
                                Codigo
                                ) ON UPDATE  NO ACTION
                                 ON DELETE  NO ACTION");
            // Third copy of the pattern; each table is altered in its own command, so a failure
            // here leaves the two earlier tables already changed.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Fac_compra_lineas ADD
                                Fk_articulo2 nvarchar(15) NULL
                            ;
                            ALTER TABLE dbo.Fac_compra_lineas ADD CONSTRAINT
                                FK_Fac_compra_lineas_Articulo2 FOREIGN KEY
                                (
                                Fk_articulo2
                                ) REFERENCES dbo.Articulos
                                (
                                Codigo
                                ) ON UPDATE  NO ACTION
                                 ON DELETE  NO ACTION");

        }
        /// <summary>
        /// Builds a country grouping model: a group table, a link table keyed by country and group,
        /// and the two foreign keys joining them.
        /// </summary>
        [FechaActualizacion("03/03/2019")]
        public void Actualizacion_2019_03_03()
        {
            // Codigo is a NOT NULL int and the clustered primary key; with IGNORE_DUP_KEY = OFF,
            // inserting a Codigo that already exists raises an error rather than being skipped.
            db.ExecuteStoreCommand(@"CREATE TABLE [dbo].[Paises_grupos](
                            [Codigo] [int] NOT NULL,
                            [Descripcion] [nvarchar](100) NULL,
                            CONSTRAINT [PK_GrupoPais] PRIMARY KEY CLUSTERED 
                            (
                            [Codigo] ASC
                            )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
                            ) ON [PRIMARY]");
            // The composite key (Id_isonum, Codigo_grupo) lets one country sit in many groups but
            // only once per group: country 724 in groups 1 and 2 gives two rows, and a second
            // (724, 1) is rejected. FILLFACTOR = 80 leaves about a fifth of each leaf page free
            // when the index is built.
            db.ExecuteStoreCommand(@"CREATE TABLE [dbo].[Paises_agrupaciones](
                            [Id_isonum] [smallint] NOT NULL,
                            [Codigo_grupo] [int] NOT NULL,
                            CONSTRAINT [PK_Paises_agrupaciones] PRIMARY KEY CLUSTERED 
                            (
                            [Id_isonum] ASC,
                            [Codigo_grupo] ASC
                            )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON, FILLFACTOR = 80) ON [PRIMARY]
                            ) ON [PRIMARY]");
            // Must run after the link table exists. WITH CHECK validates current rows, and CASCADE
            // means deleting a Paises row removes its link rows and changing its Id_isonum
            // rewrites them.
            db.ExecuteStoreCommand(@"ALTER TABLE [dbo].[Paises_agrupaciones]  WITH CHECK ADD  CONSTRAINT [FK_Paises_agrupaciones_Paises] FOREIGN KEY([Id_isonum])
                            REFERENCES [dbo].[Paises] ([Id_isonum])
                            ON UPDATE CASCADE
                            ON DELETE CASCADE");
            // No ON clause is given, so both actions default to NO ACTION: a group still
            // referenced by a link row cannot be deleted, unlike the cascading country side.
            db.ExecuteStoreCommand(@"ALTER TABLE [dbo].[Paises_agrupaciones]  WITH CHECK ADD  CONSTRAINT [FK_Paises_agrupaciones_Paises_grupos] FOREIGN KEY([Codigo_grupo])
                            REFERENCES [dbo].[Paises_grupos] ([Codigo])");
        }
        [FechaActualizacion("04/03/2019")]
        public void Actualizacion_2019_03_04()
        {
            // Depends on Actualizacion_2019_03_03, which creates Paises_grupos; run earlier, this
            // ALTER fails because the table is missing.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Paises_grupos ADD Notas nvarchar(500) NULL");
        }
        [FechaActualizacion("05/03/2019")]
        public void Actualizacion_2019_03_05()
        {
            // Creates Aux_mo at nvarchar(10); Actualizacion_2019_03_09 later widens it.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Paises ADD Aux_mo nvarchar(10) NULL");
        }

        [FechaActualizacion("06/03/2019")]
        public void Actualizacion_2019_03_06()
        {
            // Adds the same nullable BIT to two tables in two commands; NULL, 0 and 1 are all
            // possible values.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Movimientos ADD Forzar_precio BIT NULL");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Copages_lineas ADD Forzar_precio BIT NULL");
        }

        [FechaActualizacion("07/03/2019")]
        public void Actualizacion_2019_03_07()
        {
            // Both columns are added in one ALTER. Actualizacion_2019_03_08 drops them again, so
            // this method must have run before that one.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Parametros ADD
    no_regrabar_precios_alb_venta_con_fact bit NULL,
	no_regrabar_precios_alb_compra_con_fact bit NULL");
        }

        /// <summary>
        /// Swaps the two negative flags for positive ones, then extends Activos and Marca with new
        /// columns and foreign keys.
        /// </summary>
        [FechaActualizacion("08/03/2019")]
        public void Actualizacion_2019_03_08()
        {
            // DROP COLUMN discards whatever values the two columns held; nothing copies them into
            // the new columns, so every row's new flag starts as NULL.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Parametros DROP COLUMN no_regrabar_precios_alb_venta_con_fact");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Parametros DROP COLUMN no_regrabar_precios_alb_compra_con_fact");
            // The replacement flags are new columns, not renames, so code reading the old names
            // stops finding them once this runs.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Parametros ADD
    regrabar_precios_alb_venta_con_fact bit NULL,
	regrabar_precios_alb_compra_con_fact bit NULL");
            #region Activos
            // decimal(15, 2) allows up to 13 digits before the point; decimal(5, 2) tops out at
            // 999.99, so a value such as 45.50 fits.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Activos ADD
	Importe_maximo_subvencionable decimal(15, 2) NULL,
	porcentaje_subvencion decimal(5, 2) NULL,
	Id_activo_destino_subvencion nvarchar(20) NULL,
	Entidad_ordenante_subvencion nvarchar(15) NULL");
            // The constraint must follow the ADD of Entidad_ordenante_subvencion above, since it
            // names that column.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Activos ADD CONSTRAINT
    FK_Activos_Personas1 FOREIGN KEY (Entidad_ordenante_subvencion)
    REFERENCES dbo.Personas (Codigo) ON UPDATE NO ACTION ON DELETE NO ACTION");
            // Self-reference: an Activos row may point to another Activos row through
            // Id_activo_destino_subvencion. With NO ACTION, an asset cannot be deleted while
            // another row still points to it, and NULL means no link.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Activos ADD CONSTRAINT
    FK_Activos_Activos FOREIGN KEY (Id_activo_destino_subvencion) 
    REFERENCES dbo.Activos (Codigo) ON UPDATE NO ACTION ON DELETE NO ACTION");

            #endregion

            #region Marca

            // Three nullable columns; Marca_propia can be NULL, 0 or 1 for existing rows.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Marca ADD
    Persona_envasadora nvarchar(15) NULL,
	Persona_propietaria nvarchar(15) NULL,
	Marca_propia bit NULL");
            // The two person columns get separate constraints with distinct names,
            // FK_Marca_Personas and FK_Marca_Personas1, both pointing at dbo.Personas(Codigo).
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Marca ADD CONSTRAINT
    FK_Marca_Personas FOREIGN KEY (Persona_envasadora) 
    REFERENCES dbo.Personas (Codigo) ON UPDATE  NO ACTION ON DELETE  NO ACTION");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Marca ADD CONSTRAINT
    FK_Marca_Personas1 FOREIGN KEY (Persona_propietaria) 
    REFERENCES dbo.Personas (Codigo) ON UPDATE NO ACTION ON DELETE NO ACTION");
            #endregion
        }

        [FechaActualizacion("09/03/2019")]
        public void Actualizacion_2019_03_09()
        {
            // Widens the column added in Actualizacion_2019_03_05 from 10 to 20 characters;
            // existing values are kept because widening cannot truncate. Restating NULL keeps the
            // column nullable rather than leaving it to the session's null default.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Paises ALTER COLUMN Aux_mo nvarchar(20) NULL");

        }
        [FechaActualizacion("10/03/2019")]
        public void Actualizacion_2019_03_10()
        {

        }
        [FechaActualizacion("11/03/2019")]
        public void Actualizacion_2019_03_11()
        {


        }

        [FechaActualizacion("12/03/2019")]
        public void Actualizacion_2019_03_12()
        {

        }
        [FechaActualizacion("13/03/2019")]
        public void Actualizacion_2019_03_13()
        {
            
            // Adds one nullable BIT flag to Parametros.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Parametros ADD Pagos_cuenta_pc_vencimientos BIT NULL");
        }

        [FechaActualizacion("14/03/2019")]
        public void Actualizacion_2019_03_14()
        {

        }
        [FechaActualizacion("15/03/2019")]
        public void Actualizacion_2019_03_15()
        {

        }

        [FechaActualizacion("16/03/2019")]
        public void Actualizacion_2019_03_16()
        {
            // The table name has no dbo prefix, so it resolves against the connection's default
            // schema.
            db.ExecuteStoreCommand("ALTER TABLE Maquinas ADD Confirmacion_peso BIT NULL");
        }

        [FechaActualizacion("17/03/2019")]
        public void Actualizacion_2019_03_17()
        {
            // Adds two nullable columns in one ALTER; both are added together or neither is.
            db.ExecuteStoreCommand("ALTER TABLE Personas ADD Nif_rep_legal nvarchar(20) NULL,Nombre_rep_legal nvarchar(100) NULL");
        }
        [FechaActualizacion("18/03/2019")]
        public void Actualizacion_2019_03_18()
        {

        }

        /// <summary>
        /// Creates the Plantilla_alb_liq_per_sec_camp table, its primary key and all of its foreign
        /// keys in one command text.
        /// </summary>
        [FechaActualizacion("19/03/2019")]
        public void Actualizacion_2019_03_19()
        {
            // The CREATE comes first and each ALTER after it, since each constraint needs the
            // table and its columns. Id is a uniqueidentifier with no default, so every insert
            // must supply it. Up to four Fk_socio_partN / Pc_socio_partN pairs hold a person and a
            // decimal(5, 2) share, such as 25.00 each for four people; the constraints below check
            // only the person codes, not the shares. Fk_finca1 and Fk_finca2 both point at
            // dbo.Fincas, and every key is NO ACTION.
            db.ExecuteStoreCommand(@"CREATE TABLE dbo.Plantilla_alb_liq_per_sec_camp
                                    (
                                    Id uniqueidentifier NOT NULL,
                                    Fk_persona nvarchar(15) NULL,
                                    Fk_seccion int NULL,
                                    Fk_campanya int NULL,
                                    Fk_serie_alb_liq nvarchar(6) NULL,
                                    Tipo_liq smallint NULL,
                                    Fk_empresa int NULL,
                                    Fk_articulo nvarchar(15) NULL,
                                    Fk_finca1 int NULL,
                                    Fk_finca2 int NULL,
                                    Fk_socio_part1 nvarchar(15) NULL,
                                    Pc_socio_part1 decimal(5, 2) NULL,
                                    Fk_socio_part2 nvarchar(15) NULL,
                                    Pc_socio_part2 decimal(5, 2) NULL,
                                    Fk_socio_part3 nvarchar(15) NULL,
                                    Pc_socio_part3 decimal(5, 2) NULL,
                                    Fk_socio_part4 nvarchar(15) NULL,
                                    Pc_socio_part4 decimal(5, 2) NULL
                                    )  ON[PRIMARY]
                                ;
                                ALTER TABLE dbo.Plantilla_alb_liq_per_sec_camp ADD CONSTRAINT
                                    PK_Plantilla_alb_liq_per_sec_camp PRIMARY KEY CLUSTERED
                                    (
                                    Id

                                    ) WITH(STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]

                                ;
                                ALTER TABLE dbo.Plantilla_alb_liq_per_sec_camp ADD CONSTRAINT
                                    FK_Plantilla_alb_liq_per_sec_camp_Personas FOREIGN KEY
                                    (
                                    Fk_persona

                                    ) REFERENCES dbo.Personas
                                    (
                                    Codigo

                                    ) ON UPDATE  NO ACTION

                                     ON DELETE  NO ACTION


                                ;
                                ALTER TABLE dbo.Plantilla_alb_liq_per_sec_camp ADD CONSTRAINT

                                    FK_Plantilla_alb_liq_per_sec_camp_Secciones FOREIGN KEY

                                    (
                                    Fk_seccion

                                    ) REFERENCES dbo.Secciones

                                    (
                                    Codigo

                                    ) ON UPDATE NO ACTION
                                     ON DELETE NO ACTION

                                ;
                                ALTER TABLE dbo.Plantilla_alb_liq_per_sec_camp ADD CONSTRAINT
                                    FK_Plantilla_alb_liq_per_sec_camp_Campanyas FOREIGN KEY

                                    (
                                    Fk_campanya

                                    ) REFERENCES dbo.Campañas

                                    (
                                    Codigo

                                    ) ON UPDATE NO ACTION
                                     ON DELETE NO ACTION

                                ;
                                ALTER TABLE dbo.Plantilla_alb_liq_per_sec_camp ADD CONSTRAINT
                                    FK_Plantilla_alb_liq_per_sec_camp_Series_albaranes_liq FOREIGN KEY

                                    (
                                    Fk_serie_alb_liq

                                    ) REFERENCES dbo.Series_albaranes_liq

                                    (
                                    Serie

                                    ) ON UPDATE NO ACTION
                                     ON DELETE NO ACTION

                                ;
                                ALTER TABLE dbo.Plantilla_alb_liq_per_sec_camp ADD CONSTRAINT
                                    FK_Plantilla_alb_liq_per_sec_camp_Empresas FOREIGN KEY

                                    (
                                    Fk_empresa

                                    ) REFERENCES dbo.Empresas

                                    (
                                    Codigo

                                    ) ON UPDATE NO ACTION
                                     ON DELETE NO ACTION

                                ;
                                ALTER TABLE dbo.Plantilla_alb_liq_per_sec_camp ADD CONSTRAINT
                                    FK_Plantilla_alb_liq_per_sec_camp_Articulos FOREIGN KEY

                                    (
                                    Fk_articulo

                                    ) REFERENCES dbo.Articulos

                                    (
                                    Codigo

                                    ) ON UPDATE NO ACTION
                                     ON DELETE NO ACTION

                                ;
                                ALTER TABLE dbo.Plantilla_alb_liq_per_sec_camp ADD CONSTRAINT
                                    FK_Plantilla_alb_liq_per_sec_camp_Finca1 FOREIGN KEY

                                    (
                                    Fk_finca1

                                    ) REFERENCES dbo.Fincas

                                    (
                                    Codigo

                                    ) ON UPDATE NO ACTION
                                     ON DELETE NO ACTION

                                ;
                                ALTER TABLE dbo.Plantilla_alb_liq_per_sec_camp ADD CONSTRAINT
                                    FK_Plantilla_alb_liq_per_sec_camp_Finca2 FOREIGN KEY

                                    (
                                    Fk_finca2

                                    ) REFERENCES dbo.Fincas

                                    (
                                    Codigo

                                    ) ON UPDATE NO ACTION
                                     ON DELETE NO ACTION
                                ;
                                    ALTER TABLE dbo.Plantilla_alb_liq_per_sec_camp ADD CONSTRAINT
                                    FK_Plantilla_alb_liq_per_sec_camp_Part1 FOREIGN KEY
                                    (
                                    Fk_socio_part1

                                    ) REFERENCES dbo.Personas
                                    (
                                    Codigo

                                    ) ON UPDATE  NO ACTION

                                     ON DELETE  NO ACTION
;
                                    ALTER TABLE dbo.Plantilla_alb_liq_per_sec_camp ADD CONSTRAINT
                                    FK_Plantilla_alb_liq_per_sec_camp_Part2 FOREIGN KEY
                                    (
                                    Fk_socio_part2

                                    ) REFERENCES dbo.Personas
                                    (
                                    Codigo

                                    ) ON UPDATE  NO ACTION

                                     ON DELETE  NO ACTION
;
                                    ALTER TABLE dbo.Plantilla_alb_liq_per_sec_camp ADD CONSTRAINT
                                    FK_Plantilla_alb_liq_per_sec_camp_Part3 FOREIGN KEY
                                    (
                                    Fk_socio_part3

                                    ) REFERENCES dbo.Personas
                                    (
                                    Codigo

                                    ) ON UPDATE  NO ACTION

                                     ON DELETE  NO ACTION
;
                                    ALTER TABLE dbo.Plantilla_alb_liq_per_sec_camp ADD CONSTRAINT
                                    FK_Plantilla_alb_liq_per_sec_camp_Part4 FOREIGN KEY
                                    (
                                    Fk_socio_part4

                                    ) REFERENCES dbo.Personas
                                    (
                                    Codigo

                                    ) ON UPDATE  NO ACTION

                                     ON DELETE  NO ACTION



                            ");
        }

        [FechaActualizacion("20/03/2019")]
        public void Actualizacion_2019_03_20()
        {
            // Depends on Actualizacion_2019_03_19 having created the table; both note columns are
            // capped at 500 characters.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Plantilla_alb_liq_per_sec_camp ADD Notas nvarchar(500) NULL,Notas_internas nvarchar(500) NULL");
        }
        [FechaActualizacion("21/03/2019")]
        public void Actualizacion_2019_03_21()
        {

            // Adds two nullable columns to Fac_compra and then two NO ACTION foreign keys to
            // dbo.Secciones and dbo.Campañas, in the same order as the template table above.
            db.ExecuteStoreCommand(@"ALTER TABLE Fac_compra ADD  Fk_seccion int NULL,
                                    Fk_campanya int NULL
                                    ;
                                    ALTER TABLE dbo.Fac_compra ADD CONSTRAINT

                                    Fac_compra_Secciones FOREIGN KEY

                                    (
                                    Fk_seccion

                                    ) REFERENCES dbo.Secciones

                                    (
                                    Codigo

                                    ) ON UPDATE NO ACTION
                                    ON DELETE NO ACTION

                                    ;
                                    ALTER TABLE dbo.Fac_compra ADD CONSTRAINT
                                    Fac_compra_Campanyas FOREIGN KEY

                                    (
                                    Fk_campanya

                                    ) REFERENCES dbo.Campañas

                                    (
                                    Codigo

                                    ) ON UPDATE NO ACTION
                                    ON DELETE NO ACTION

                                    ;");
        }

        [FechaActualizacion("22/03/2019")]
        public void Actualizacion_2019_03_22()
        {

        }
        [FechaActualizacion("23/03/2019")]
        public void Actualizacion_2019_03_23()
        {

            // Adds a nullable BIT to the accounts table, separately from the Centros change below.
            db.ExecuteStoreCommand(@"ALTER TABLE Asientos_cuentas_contables ADD Asignar_plantilla_centro BIT NULL");

            // Two smallint columns on Centros, each constrained to dbo.Plantilla_repartos(Codigo).
            // The two keys are independent, so a row may set one, both or neither, and both may
            // name the same template.
            db.ExecuteStoreCommand(@" ALTER TABLE dbo.Centros ADD
                                    Fk_plantilla1 smallint NULL,
	                                Fk_plantilla2 smallint NULL
                                ;
                                ALTER TABLE dbo.Centros ADD CONSTRAINT
                                    FK_Centros_Plantilla1_repartos FOREIGN KEY
                                    (
                                    Fk_plantilla1

                                    ) REFERENCES dbo.Plantilla_repartos
                                    (
                                    Codigo

                                    ) ON UPDATE  NO ACTION

                                     ON DELETE  NO ACTION
                                ;
                                ALTER TABLE dbo.Centros ADD CONSTRAINT

                                    FK_Centros_Plantilla2_repartos FOREIGN KEY

                                    (
                                    Fk_plantilla2

                                    ) REFERENCES dbo.Plantilla_repartos

                                    (
                                    Codigo

                                    ) ON UPDATE NO ACTION
                                     ON DELETE NO ACTION");
        }

        [FechaActualizacion("24/03/2019")]
        public void Actualizacion_2019_03_24()
        {


        }
        [FechaActualizacion("25/03/2019")]
        public void Actualizacion_2019_03_25()
        {
        }


        [FechaActualizacion("27/03/2019")]
        public void Actualizacion_2019_03_27()
        {
            // Adds a nullable int to Operarios; existing rows read NULL.
            db.ExecuteStoreCommand("ALTER TABLE Operarios ADD Taquilla int NULL");
        }

        [FechaActualizacion("28/03/2019")]
        public void Actualizacion_2019_03_28()
        {
           
        }

        [FechaActualizacion("29/03/2019")]
        public void Actualizacion_2019_03_29()
        {
            // Adds two nullable BIT flags to Maquinas in one ALTER.
            db.ExecuteStoreCommand("ALTER TABLE Maquinas ADD Bascula_readline BIT NULL,Bascula_discardBuffer BIT NULL");

        }
        [FechaActualizacion("30/03/2019")]
        public void Actualizacion_2019_03_30()
        {
        }

        /// <summary>
        /// Adds a block of Vd_ settings to Parametros and ties most of them to their lookup tables.
        /// </summary>
        [FechaActualizacion("01/04/2019")]
        public void Actualizacion_2019_04_01()
        {
            // Eight columns are added before six constraints, so each foreign key finds its
            // column. Vd_num_tarifa (tinyint, 0 to 255) and Vd_raiz_personas get no constraint.
            // Vd_fp_habitual and Vd_forma_pago_importes both reference dbo.Formas_de_pago, so one
            // payment form can fill both. Vd_serie_pedidos is keyed on Serie, not Codigo.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Parametros ADD
	                                Vd_cc_personas nvarchar(12) NULL,
	                                Vd_fp_habitual int NULL,
	                                Vd_grupo_per_venta_domicilio int NULL,
	                                Vd_serie_pedidos nvarchar(4) NULL,
	                                Vd_num_tarifa tinyint NULL,
	                                Vd_raiz_personas nvarchar(15) NULL,
	                                Vd_art_gastos_envio nvarchar(15) NULL,
	                                Vd_forma_pago_importes int NULL
                                    ;
                                    ALTER TABLE dbo.Parametros ADD CONSTRAINT
	                                    FK_Parametros_Vd_cc_personas FOREIGN KEY
	                                    (
	                                    Vd_cc_personas
	                                    ) REFERENCES dbo.Asientos_cuentas_contables
	                                    (
	                                    Codigo
	                                    ) ON UPDATE  NO ACTION 
	                                     ON DELETE  NO ACTION 
	
                                    ;
                                    ALTER TABLE dbo.Parametros ADD CONSTRAINT
	                                    FK_Parametros_Vd_fp_habitual FOREIGN KEY
	                                    (
	                                    Vd_fp_habitual
	                                    ) REFERENCES dbo.Formas_de_pago
	                                    (
	                                    Codigo
	                                    ) ON UPDATE  NO ACTION 
	                                     ON DELETE  NO ACTION 
	
                                    ;
                                    ALTER TABLE dbo.Parametros ADD CONSTRAINT
	                                    FK_Parametros_Vd_grupo_per_venta_domicilio FOREIGN KEY
	                                    (
	                                    Vd_grupo_per_venta_domicilio
	                                    ) REFERENCES dbo.Personas_grupos
	                                    (
	                                    Codigo
	                                    ) ON UPDATE  NO ACTION 
	                                     ON DELETE  NO ACTION 
	
                                    ;
                                    ALTER TABLE dbo.Parametros ADD CONSTRAINT
	                                    FK_Parametros_Vd_serie_pedidos FOREIGN KEY
	                                    (
	                                    Vd_serie_pedidos
	                                    ) REFERENCES dbo.Series_pedidos_venta
	                                    (
	                                    Serie
	                                    ) ON UPDATE  NO ACTION 
	                                     ON DELETE  NO ACTION 
	
                                    ;
                                    ALTER TABLE dbo.Parametros ADD CONSTRAINT
	                                    FK_Parametros_Vd_art_gastos_envio FOREIGN KEY
	                                    (
	                                    Vd_art_gastos_envio
	                                    ) REFERENCES dbo.Articulos
	                                    (
	                                    Codigo
	                                    ) ON UPDATE  NO ACTION 
	                                     ON DELETE  NO ACTION 
	
                                    ;
                                    ALTER TABLE dbo.Parametros ADD CONSTRAINT
	                                    FK_Parametros_Vd_forma_pago_importes FOREIGN KEY
	                                    (
	                                    Vd_forma_pago_importes
	                                    ) REFERENCES dbo.Formas_de_pago
	                                    (
	                                    Codigo
	                                    ) ON UPDATE  NO ACTION 
	                                     ON DELETE  NO ACTION 

            ");

        }

        [FechaActualizacion("02/04/2019")]
        public void Actualizacion_2019_04_02()
        {
            // Adds a nullable Datetime to Personas; existing rows read NULL.
            db.ExecuteStoreCommand("ALTER TABLE Personas ADD Ult_fecha_firma_LOPD Datetime NULL");
            // No NULL or NOT NULL is written, so this column's nullability follows the
            // connection's ANSI null-default setting.
            db.ExecuteStoreCommand("ALTER TABLE Formas_de_pago ADD Texto_relacion_codigo nvarchar(20)");
        }

        [FechaActualizacion("03/04/2019")]
        public void Actualizacion_2019_04_03()
        {
            // Adds a nullable BIT to the sales invoice series table.
            db.ExecuteStoreCommand("ALTER TABLE Series_facturas_venta ADD Factura_resumen_tpv  BIT NULL");
        }

        [FechaActualizacion("04/04/2019")]
        public void Actualizacion_2019_04_04()
        {
            // The column is added before its foreign key to dbo.FT_canales(Codigo). NO ACTION
            // blocks deleting a channel that any article still uses.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Articulos ADD

                                    Fk_canal nvarchar(4) NULL
                                ;
                                ALTER TABLE dbo.Articulos ADD CONSTRAINT
                                    FK_Articulos_FT_canales FOREIGN KEY
                                    (
                                    Fk_canal

                                    ) REFERENCES dbo.FT_canales
                                    (
                                    Codigo

                                    ) ON UPDATE  NO ACTION

                                     ON DELETE  NO ACTION");
            // Zonas_reparto is created and given its key before Ped_venta gets the column and
            // constraint that reference it; in reverse order the foreign key would have no target.
            // Codigo is nvarchar(10), matching Fk_zona_reparto.
            db.ExecuteStoreCommand(@"CREATE TABLE dbo.Zonas_reparto
	                                    (
	                                    Codigo nvarchar(10) NOT NULL,
	                                    Descripcion nvarchar(100) NULL
	                                    )  ON [PRIMARY]
                                    ;
                                    ALTER TABLE dbo.Zonas_reparto ADD CONSTRAINT
	                                    PK_Zonas_reparto PRIMARY KEY CLUSTERED 
	                                    (
	                                    Codigo
	                                    ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]

                                    ;
                                    ALTER TABLE dbo.Ped_venta ADD
	                                    Fk_zona_reparto nvarchar(10) NULL
                                    ;
                                    ALTER TABLE dbo.Ped_venta ADD CONSTRAINT
	                                    FK_Ped_venta_Zonas_reparto FOREIGN KEY
	                                    (
	                                    Fk_zona_reparto
	                                    ) REFERENCES dbo.Zonas_reparto
	                                    (
	                                    Codigo
	                                    ) ON UPDATE  NO ACTION 
	                                     ON DELETE  NO ACTION ");

        }

        [FechaActualizacion("05/04/2019")]
        public void Actualizacion_2019_04_05()
        {
            // Adds the column in its own command; the constraint below can only succeed after this
            // command has succeeded.
            db.ExecuteStoreCommand(@"ALTER TABLE Parametros ADD Vd_grupo_iva_venta_domicilio  smallint NULL");
            // Ties the new smallint to dbo.Ivas_grupos_personas(Codigo) with NO ACTION; a NULL
            // value is allowed and not checked.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Parametros ADD CONSTRAINT
                                        FK_Parametros_Vd_grupo_iva_venta_domicilio FOREIGN KEY
                                        (
                                        Vd_grupo_iva_venta_domicilio

                                        ) REFERENCES dbo.Ivas_grupos_personas
                                        (
                                        Codigo
                                        ) ON UPDATE  NO ACTION
                                         ON DELETE  NO ACTION
                                    ;");
        }

    }
}
