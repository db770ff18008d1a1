
/*
 * Applies a sequence of schema changes and data backfills to a SQL Server database, one public
 * method per step, each tagged with a FechaActualizacion attribute holding a day/month/year
 * string. Every method sends raw T-SQL through db.ExecuteStoreCommand, and no step checks whether
 * its change is already present. Running a step twice fails, because a column or constraint it
 * adds already exists. The steps build on one another: later methods retype, constrain or backfill
 * columns and tables that earlier methods create, so they must run in the listed order. Several
 * methods split related statements into separate calls so that a column exists before a constraint
 * or UPDATE refers to it.
 */
namespace ZaldeVel.Services.Actualizaciones
{
    public partial class BBDD
    {

        #region Actualizaciones bbdd
        /// <summary>
        /// Extends Declaracio_resum_collita with six nullable columns and creates its two child
        /// tables; existing rows get NULL in every new column, since none has a default.
        /// </summary>
        [FechaActualizacion("19/05/2017")]
        public void Actualizacion_2017_05_19()
        {
            // decimal(15, 3) holds up to 12 integer digits and 3 decimals, for example
            // 123456789012.345.
            this.db.ExecuteStoreCommand(@"ALTER TABLE dbo.Declaracio_resum_collita ADD
	                                JP_VE_com decimal(15, 3) NULL,
	                                JP_aux1_com decimal(15, 3) NULL,
	                                JP_aux2_com decimal(15, 3) NULL,
	                                JP_VE_preu decimal(15, 3) NULL,
	                                JP_aux1_preu decimal(15, 3) NULL,
	                                JP_aux2_preu decimal(15, 3) NULL");

            // One command string carries several statements separated by semicolons. Each child
            // table is created, given a clustered primary key on Id, then linked to
            // Declaracio_resum_collita.Id. These keys use NO ACTION, so a parent row with children
            // can't be deleted or have its Id changed until a later step replaces them with
            // cascading keys under the same names. The quantity columns of the _ES table start as
            // nchar(10) and are retyped to decimal further down; only Entrada_socis and
            // Entrada_altres are decimal from the start.
            this.db.ExecuteStoreCommand(@"CREATE TABLE dbo.Declaracio_resum_collita_enviaments_recepcions
	                                (
	                                Id uniqueidentifier NOT NULL,
	                                Declaracio_resum_collita uniqueidentifier NULL,
	                                Data date NULL,
	                                Quilos decimal(15, 3) NULL,
	                                Recepcio_enviament bit NULL
	                                )  ON [PRIMARY];
                                ALTER TABLE dbo.Declaracio_resum_collita_enviaments_recepcions ADD CONSTRAINT
	                                PK_Declaracio_resum_collita_enviaments_recepcions PRIMARY KEY CLUSTERED 
	                                (
	                                Id
	                                ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
                                ;
                                ALTER TABLE dbo.Declaracio_resum_collita_enviaments_recepcions ADD CONSTRAINT
	                                FK_Declaracio_resum_collita_enviaments_recepcions_Declaracio_resum_collita FOREIGN KEY
	                                (
	                                Declaracio_resum_collita
	                                ) REFERENCES dbo.Declaracio_resum_collita
	                                (
	                                Id
	                                ) ON UPDATE  NO ACTION 
	                                 ON DELETE  NO ACTION 
	                                 ;
                                 CREATE TABLE dbo.Declaracio_resum_collita_ES
	                                (
	                                Id uniqueidentifier NOT NULL,
	                                Declaracio_resum_collita uniqueidentifier NULL,
	                                Mes tinyint NULL,
	                                Entrada_socis decimal(15, 3) NULL,
	                                Entrada_altres decimal(15, 3) NULL,
	                                Sortida_cisternes nchar(10) NULL,
	                                Sortida_cisternes_aux nchar(10) NULL,
	                                Sortida_cisternes_DOP nchar(10) NULL,
	                                Sortida_comerc nchar(10) NULL,
	                                Sortida_altres nchar(10) NULL,
	                                Existencies_inici_mes nchar(10) NULL,
	                                Lot nvarchar(50) NULL,
	                                Existencies_fi_mes nchar(10) NULL
	                                )  ON [PRIMARY];
	                                ALTER TABLE dbo.Declaracio_resum_collita_ES ADD CONSTRAINT
	                                PK_Declaracio_resum_collita_ES PRIMARY KEY CLUSTERED 
	                                (
	                                Id
	                                ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]

	                                ;
                                ALTER TABLE dbo.Declaracio_resum_collita_ES ADD CONSTRAINT
	                                FK_Declaracio_resum_collita_ES_Declaracio_resum_collita FOREIGN KEY
	                                (
	                                Declaracio_resum_collita
	                                ) REFERENCES dbo.Declaracio_resum_collita
	                                (
	                                Id
	                                ) ON UPDATE  NO ACTION 
	                                 ON DELETE  NO ACTION ");
        }
        /// <summary>
        /// Adding a NOT NULL column to a populated table needs a default: the named constraint
        /// fills every existing Personas row with 0 (false) and gives later inserts that omit the
        /// column the same value.
        /// </summary>
        [FechaActualizacion("20/05/2017")]
        public void Actualizacion_2017_05_20()
        {
            this.db.ExecuteStoreCommand(
                "ALTER TABLE dbo.Personas ADD ventas_habitual_emcs bit NOT NULL CONSTRAINT DF_Personas_ventas_habitual_EMCS DEFAULT(0)");
        }
        /// <summary>
        /// Backfills with the server's current date and time only the alb_liq rows that have no
        /// Fecha_validacion; rows that already have one keep it.
        /// </summary>
        [FechaActualizacion("21/05/2017")]
        public void Actualizacion_2017_05_21()
        {
            this.db.ExecuteStoreCommand(
                "update alb_liq set Fecha_validacion = getdate() where Fecha_validacion IS NULL");
        }
        /// <summary>
        /// Nullable column, so existing Alb_liq_lin rows get NULL and no existing insert is
        /// affected.
        /// </summary>
        [FechaActualizacion("22/05/2017")]
        public void Actualizacion_2017_05_22()
        {
            this.db.ExecuteStoreCommand(
                "ALTER TABLE dbo.Alb_liq_lin ADD Su_referencia nvarchar(50) NULL");
        }
        /// <summary>
        /// The Op.Lote_granel column added here is the source that a later step copies into Lotes
        /// by article and lot, so this step must run first.
        /// </summary>
        [FechaActualizacion("23/05/2017")]
        public void Actualizacion_2017_05_23()
        {
            this.db.ExecuteStoreCommand(
                "ALTER TABLE dbo.Op ADD Lote_granel nvarchar(50) NULL");
        }
        /// <summary>
        /// Nullable datetime, so existing declarations are left without a Data_validacio value.
        /// </summary>
        [FechaActualizacion("24/05/2017")]
        public void Actualizacion_2017_05_24()
        {
            this.db.ExecuteStoreCommand(
                "ALTER TABLE dbo.Declaracio_resum_collita ADD Data_validacio datetime NULL");
        }
        /// <summary>
        /// Ped_compra and Ped_venta get the same six nullable columns, and Alb_venta and Alb_compra
        /// get the same block later. Each table needs its own statement, because an ALTER TABLE
        /// targets a single table.
        /// </summary>
        [FechaActualizacion("25/05/2017")]
        public void Actualizacion_2017_05_25()
        {
            this.db.ExecuteStoreCommand(@"ALTER TABLE dbo.Ped_compra ADD
	                Acta_m_observaciones nvarchar(1000) NULL,
	                Acta_m_rep_vendedor nvarchar(200) NULL,
	                Acta_m_rep_comprador nvarchar(200) NULL,
	                Acta_m_fecha datetime NULL,
	                Conductor_nombre nvarchar(200) NULL,
	                Conductor_dni nvarchar(20) NULL");

            this.db.ExecuteStoreCommand(@"ALTER TABLE dbo.Ped_venta ADD
	                Acta_m_observaciones nvarchar(1000) NULL,
	                Acta_m_rep_vendedor nvarchar(200) NULL,
	                Acta_m_rep_comprador nvarchar(200) NULL,
	                Acta_m_fecha datetime NULL,
	                Conductor_nombre nvarchar(200) NULL,
	                Conductor_dni nvarchar(20) NULL");
        }
        /// <summary>
        /// The column is added in one call and its foreign key to Almacenes.Codigo in the next, so
        /// the key is built on a column that already exists. Every existing Parametros row holds
        /// NULL there, so the key's check of existing data passes.
        /// </summary>
        [FechaActualizacion("26/05/2017")]
        public void Actualizacion_2017_05_26()
        {
            this.db.ExecuteStoreCommand(@"ALTER TABLE dbo.Parametros ADD Fk_almacen_habitual nvarchar(15) NULL");

            this.db.ExecuteStoreCommand(@"ALTER TABLE dbo.Parametros ADD CONSTRAINT
	                               Parametros_Fk_almacen_habitual_Almacenes FOREIGN KEY
	                                (
	                                Fk_almacen_habitual
	                                ) REFERENCES dbo.Almacenes
	                                (
	                                Codigo
	                                ) ON UPDATE  NO ACTION 
	                                 ON DELETE  NO ACTION");
        }
        /// <summary>
        /// Nullable total on the declaration; existing rows read NULL.
        /// </summary>
        [FechaActualizacion("27/05/2017")]
        public void Actualizacion_2017_05_27()
        {
            this.db.ExecuteStoreCommand(@"ALTER TABLE dbo.Declaracio_resum_collita ADD  CA_total decimal (15, 3) NULL");
        }
        /// <summary>
        /// Retypes the seven nchar(10) columns created with Declaracio_resum_collita_ES, so it
        /// depends on that step having run. SQL Server converts each stored text to decimal(15,3):
        /// NULL stays NULL, and a numeric string such as '12.5' becomes 12.500. Text that isn't a
        /// number makes that ALTER fail. Each column runs as its own command, so a failure leaves
        /// the columns before it already converted.
        /// </summary>
        [FechaActualizacion("29/05/2017")]
        public void Actualizacion_2017_05_29()
        {
            this.db.ExecuteStoreCommand(@"ALTER TABLE Declaracio_resum_collita_ES ALTER COLUMN Sortida_cisternes decimal(15,3) NULL ");
            this.db.ExecuteStoreCommand(@"ALTER TABLE Declaracio_resum_collita_ES ALTER COLUMN Sortida_cisternes_aux decimal(15,3)  NULL");
            this.db.ExecuteStoreCommand(@"ALTER TABLE Declaracio_resum_collita_ES ALTER COLUMN Sortida_cisternes_DOP decimal(15,3)  NULL ");
            this.db.ExecuteStoreCommand(@"ALTER TABLE Declaracio_resum_collita_ES ALTER COLUMN Sortida_comerc decimal(15,3) NULL ");
            this.db.ExecuteStoreCommand(@"ALTER TABLE Declaracio_resum_collita_ES ALTER COLUMN Sortida_altres decimal(15,3)  NULL");
            this.db.ExecuteStoreCommand(@"ALTER TABLE Declaracio_resum_collita_ES ALTER COLUMN Existencies_inici_mes decimal(15,3)  NULL");
            this.db.ExecuteStoreCommand(@"ALTER TABLE Declaracio_resum_collita_ES ALTER COLUMN Existencies_fi_mes decimal(15,3)  NULL");
        }
        /// <summary>
        /// Hoja_carga_linea.Fk_ficha_tecnica is added before its foreign key to
        /// FT_articulos.Codigo_FT. Every existing line starts with NULL, so the key applies without
        /// rejecting any row.
        /// </summary>
        [FechaActualizacion("30/05/2017")]
        public void Actualizacion_2017_05_30()
        {
            this.db.ExecuteStoreCommand(@"ALTER TABLE dbo.Hoja_carga_linea ADD Fk_ficha_tecnica nvarchar(15) NULL");

            this.db.ExecuteStoreCommand(@"ALTER TABLE dbo.Hoja_carga_linea ADD CONSTRAINT
                                FK_Hoja_carga_linea_FT_articulos FOREIGN KEY
                                (
                                Fk_ficha_tecnica

                                ) REFERENCES dbo.FT_articulos
                                (
                                Codigo_FT

                                ) ON UPDATE  NO ACTION

                                 ON DELETE  NO ACTION");
        }
        /// <summary>
        /// Adds a nullable group name to quality template lines, then three Parametros columns in
        /// one ADD.
        /// </summary>
        [FechaActualizacion("31/05/2017")]
        public void Actualizacion_2017_05_31()
        {
            this.db.ExecuteStoreCommand(@"ALTER TABLE dbo.Plantillas_calidad_lineas ADD Nombre_grupo nvarchar(200) NULL");

            // Both bit flags are NOT NULL with named defaults, so existing Parametros rows read 0
            // for each. The nullable template code then gets its key to Plantillas_calidad.Codigo
            // in a separate call, after the column exists.
            this.db.ExecuteStoreCommand(@"ALTER TABLE dbo.Parametros ADD
	                            Control_almacenes_vacios bit NOT NULL CONSTRAINT DF_Parametros_Control_almacenes_vacios DEFAULT 0,
	                            Generar_calidad_almacenes_vacios bit NOT NULL CONSTRAINT DF_Parametros_Generar_calidad_almacenes_vacios DEFAULT 0,
	                            Fk_plantilla_almacenes_vacios nvarchar(15) NULL");


            this.db.ExecuteStoreCommand(@"ALTER TABLE dbo.Parametros ADD CONSTRAINT
	                            FK_Parametros_Plantillas_calidad FOREIGN KEY
	                            (
	                            Fk_plantilla_almacenes_vacios
	                            ) REFERENCES dbo.Plantillas_calidad
	                            (
	                            Codigo
	                            ) ON UPDATE  NO ACTION 
	                             ON DELETE  NO ACTION ");
        }
        /// <summary>
        /// Selects a literal string and changes no table, column or data; the same holds for every
        /// other method whose only statement is a SELECT of a text literal.
        /// </summary>
        [FechaActualizacion("01/06/2017")]
        public void Actualizacion_2017_06_01()
        {
            this.db.ExecuteStoreCommand("SELECT 'Actualizo vistas'");
        }
        [FechaActualizacion("02/06/2017")]
        public void Actualizacion_2017_06_02()
        {
            this.db.ExecuteStoreCommand("SELECT 'Modificacion vistas'");
        }
        [FechaActualizacion("03/06/2017")]
        public void Actualizacion_2017_06_03()
        {
            this.db.ExecuteStoreCommand("SELECT 'Modificacion vistas'");
        }
        [FechaActualizacion("04/06/2017")]
        public void Actualizacion_2017_06_04()
        {
            this.db.ExecuteStoreCommand("SELECT 'Modificacion vistas'");
        }
        /// <summary>
        /// Unlike the NOT NULL flags with defaults, this BIT is nullable, so existing rows read
        /// NULL rather than 0, and code reading it sees three possible states.
        /// </summary>
        [FechaActualizacion("05/06/2017")]
        public void Actualizacion_2017_06_05()
        {
            this.db.ExecuteStoreCommand("ALTER TABLE dbo.Parametros ADD Control_integracion_analitica_alralia BIT NULL ");
        }
        /// <summary>
        /// Nullable text up to 500 characters; existing declarations get NULL.
        /// </summary>
        [FechaActualizacion("06/06/2017")]
        public void Actualizacion_2017_06_06()
        {
            this.db.ExecuteStoreCommand("ALTER TABLE dbo.Declaracio_resum_collita ADD Venut_envasat_altres_format nvarchar(500) NULL");
        }
        /// <summary>
        /// Replaces the NO ACTION foreign keys of the three child tables with ON UPDATE CASCADE and
        /// ON DELETE CASCADE keys under the same names. All three drops run first, because a name
        /// can't be reused while the old constraint exists. Afterwards, deleting a
        /// Declaracio_resum_collita row deletes its rows in all three child tables, and changing
        /// its Id rewrites their Declaracio_resum_collita column.
        /// </summary>
        [FechaActualizacion("07/06/2017")]
        public void Actualizacion_2017_06_07()
        {
            this.db.ExecuteStoreCommand(@"ALTER TABLE dbo.Declaracio_resum_collita_enviaments_recepcions
            DROP CONSTRAINT FK_Declaracio_resum_collita_enviaments_recepcions_Declaracio_resum_collita");
            this.db.ExecuteStoreCommand(@"ALTER TABLE dbo.Declaracio_resum_collita_ES
            DROP CONSTRAINT FK_Declaracio_resum_collita_ES_Declaracio_resum_collita");
            this.db.ExecuteStoreCommand(@"ALTER TABLE dbo.Declaracio_resum_collita_entitats
            DROP CONSTRAINT FK_Declaracio_resum_collita_entitats_Declaracio_resum_collita");
            // A new constraint is checked against existing rows, so a child row pointing to a
            // missing parent makes this ADD fail. Each statement is its own command, so such a
            // failure leaves that table without the key.
            this.db.ExecuteStoreCommand(@"ALTER TABLE dbo.Declaracio_resum_collita_entitats ADD CONSTRAINT
            FK_Declaracio_resum_collita_entitats_Declaracio_resum_collita FOREIGN KEY
            (    Declaracio_resum_collita    ) REFERENCES dbo.Declaracio_resum_collita
            (    Id    ) ON UPDATE CASCADE
                ON DELETE  CASCADE");
            this.db.ExecuteStoreCommand(@"ALTER TABLE dbo.Declaracio_resum_collita_ES ADD CONSTRAINT
	        FK_Declaracio_resum_collita_ES_Declaracio_resum_collita FOREIGN KEY
	        (
	        Declaracio_resum_collita
	        ) REFERENCES dbo.Declaracio_resum_collita
	        (
	        Id
	        ) ON UPDATE  CASCADE 
	            ON DELETE  CASCADE ");

            this.db.ExecuteStoreCommand(@"ALTER TABLE dbo.Declaracio_resum_collita_enviaments_recepcions ADD CONSTRAINT
	        FK_Declaracio_resum_collita_enviaments_recepcions_Declaracio_resum_collita FOREIGN KEY
	        (
	        Declaracio_resum_collita
	        ) REFERENCES dbo.Declaracio_resum_collita
	        (
	        Id
	        ) ON UPDATE  CASCADE 
	            ON DELETE  CASCADE");
        }
        /// <summary>
        /// decimal(5,2) allows values from -999.99 to 999.99; the same column name is added to both
        /// Articulos and Parametros, as nullable columns.
        /// </summary>
        [FechaActualizacion("08/06/2017")]
        public void Actualizacion_2017_06_08()
        {
            this.db.ExecuteStoreCommand(@"ALTER TABLE Articulos ADD Pc_mermas_ops decimal(5,2) NULL");
            this.db.ExecuteStoreCommand(@"ALTER TABLE Parametros ADD Pc_mermas_ops decimal(5,2) NULL");
        }

        /// <summary>
        /// Fk_unidad is added as smallint, then given a key to Unidades.Codigo in a second call.
        /// Existing rows are NULL, so the key validates.
        /// </summary>
        [FechaActualizacion("09/06/2017")]
        public void Actualizacion_2017_06_09()
        {
            this.db.ExecuteStoreCommand(@"ALTER TABLE dbo.Parametros_analisis ADD
	        Fk_unidad smallint NULL");

            this.db.ExecuteStoreCommand(@"ALTER TABLE dbo.Parametros_analisis ADD CONSTRAINT
	        FK_Parametros_analisis_Unidades FOREIGN KEY
	        (
	        Fk_unidad
	        ) REFERENCES dbo.Unidades
	        (
	        Codigo
	        ) ON UPDATE  NO ACTION 
	         ON DELETE  NO ACTION ");
        }
        [FechaActualizacion("10/06/2017")]
        public void Actualizacion_2017_06_10()
        {
            this.db.ExecuteStoreCommand(@"ALTER TABLE dbo.Plantillas_calidad_lineas ADD Metodo nvarchar(200) NULL");
            // Redefining Descripcion_breve as nvarchar(10) fails if any stored value is longer
            // than 10 characters. Declaring it NULL makes the column nullable whatever it was
            // before.
            this.db.ExecuteStoreCommand(@"ALTER TABLE Unidades ALTER COLUMN Descripcion_breve nvarchar(10) NULL");
        }
        [FechaActualizacion("11/06/2017")]
        public void Actualizacion_2017_06_11()
        {
            // The $ string is C# interpolation, not SQL parameters: the braces hold int literals,
            // so the command sent is UPDATE Parametros_analisis SET Tipo_valor=0 WHERE
            // Codigo=1005. Only a row with that Codigo changes, and if none exists the update
            // affects zero rows without error.
            this.db.ExecuteStoreCommand($"UPDATE Parametros_analisis SET Tipo_valor={0} WHERE Codigo={1005}");
        }
        [FechaActualizacion("12/06/2017")]
        public void Actualizacion_2017_06_12()
        {
            // Nullable datetime, so existing Declaracion_cosecha_primera rows have no
            // Fecha_validacion until set.
            this.db.ExecuteStoreCommand("ALTER TABLE dbo.Declaracion_cosecha_primera ADD Fecha_validacion datetime NULL");
        }
        [FechaActualizacion("13/06/2017")]
        public void Actualizacion_2017_06_13()
        {
            // Two nullable decimal(15,3) quantity columns; existing declarations read NULL.
            this.db.ExecuteStoreCommand(@"ALTER TABLE dbo.Declaracio_resum_collita ADD
	                                Venut_envasat_3l decimal(15, 3) NULL,
	                                Venut_envasat_250ml decimal(15, 3) NULL");
        }
        [FechaActualizacion("14/06/2017")]
        public void Actualizacion_2017_06_14()
        {
            // Nullable bits, so existing declarations hold NULL for both until set.
            this.db.ExecuteStoreCommand(@"ALTER TABLE dbo.Declaracio_resum_collita ADD
                                     Comerciat_UE bit NULL,
                                     Comerciat_No_UE bit NULL");

            // Cargas_descargas gets only the four Acta_m columns, without the Conductor_nombre and
            // Conductor_dni columns that the order and Alb_ tables receive.
            this.db.ExecuteStoreCommand(@"ALTER TABLE dbo.Cargas_descargas ADD
	                Acta_m_observaciones nvarchar(1000) NULL,
	                Acta_m_rep_vendedor nvarchar(200) NULL,
	                Acta_m_rep_comprador nvarchar(200) NULL,
	                Acta_m_fecha datetime NULL");

            // Same six-column block as Ped_compra and Ped_venta, applied here to Alb_venta and in
            // the next step to Alb_compra.
            this.db.ExecuteStoreCommand(@"ALTER TABLE dbo.Alb_venta ADD
	                Acta_m_observaciones nvarchar(1000) NULL,
	                Acta_m_rep_vendedor nvarchar(200) NULL,
	                Acta_m_rep_comprador nvarchar(200) NULL,
	                Acta_m_fecha datetime NULL,
	                Conductor_nombre nvarchar(200) NULL,
	                Conductor_dni nvarchar(20) NULL");
        }
        [FechaActualizacion("15/06/2017")]
        public void Actualizacion_2017_06_15()
        {
            this.db.ExecuteStoreCommand(@"ALTER TABLE dbo.Alb_compra ADD
	                Acta_m_observaciones nvarchar(1000) NULL,
	                Acta_m_rep_vendedor nvarchar(200) NULL,
	                Acta_m_rep_comprador nvarchar(200) NULL,
	                Acta_m_fecha datetime NULL,
	                Conductor_nombre nvarchar(200) NULL,
	                Conductor_dni nvarchar(20) NULL");
        }
        [FechaActualizacion("16/06/2017")]
        public void Actualizacion_2017_06_16()
        {
            // Extends the Pregunta_ series with six more nullable bit columns on the declaration.
            this.db.ExecuteStoreCommand(@"ALTER TABLE dbo.Declaracio_resum_collita ADD
	                                Pregunta_15 bit NULL,
	                                Pregunta_16 bit NULL,
	                                Pregunta_17 bit NULL,
	                                Pregunta_18 bit NULL,
	                                Pregunta_19 bit NULL,
	                                Pregunta_20 bit NULL");

            // Declaracio_resum_collita_entitats gets three nullable columns; Seccio is tinyint, so
            // it holds 0 to 255.
            this.db.ExecuteStoreCommand(@"ALTER TABLE dbo.Declaracio_resum_collita_entitats ADD
	                                Data date NULL,
	                                Seccio tinyint NULL,
	                                Nom_entitat nvarchar(150) NULL");
        }
        [FechaActualizacion("17/06/2017")]
        public void Actualizacion_2017_06_17()
        {
            // NOT NULL with a default of 0, so existing Parametros rows read false.
            // Palets.Fecha_hora_registrada below is nullable and stays NULL for existing Palets
            // rows.
            this.db.ExecuteStoreCommand("ALTER TABLE dbo.Parametros ADD Activar_tactil_ops BIT NOT NULL CONSTRAINT DF_Activar_tactil_ops DEFAULT(0)");

            this.db.ExecuteStoreCommand("ALTER TABLE Palets ADD Fecha_hora_registrada datetime NULL");
        }
        [FechaActualizacion("18/06/2017")]
        public void Actualizacion_2017_06_18()
        {
            // One more nullable question flag and two decimal(15,3) totals; nothing fills them for
            // existing rows.
            this.db.ExecuteStoreCommand(@"ALTER TABLE dbo.Declaracio_resum_collita ADD
	                                Pregunta_21 bit NULL,
	                                Total_oli_entregat_no_inscrita decimal(15, 3) NULL,
	                                Total_olives_entregades_no_inscrita decimal(15, 3) NULL");
        }
        [FechaActualizacion("19/06/2017")]
        public void Actualizacion_2017_06_19()
        {
            this.db.ExecuteStoreCommand("SELECT 'Modificacion vistas'");
        }
        [FechaActualizacion("20/06/2017")]
        public void Actualizacion_2017_06_20()
        {
            // Num_decimales is tinyint, so it accepts 0 to 255. Valor_por_defecto is stored as
            // text of up to 200 characters, whatever the parameter's Tipo_valor is.
            this.db.ExecuteStoreCommand(@"ALTER TABLE dbo.Parametros_analisis ADD
	                                Num_decimales tinyint NULL,
	                                Valor_por_defecto nvarchar(200) NULL");
        }
        [FechaActualizacion("21/06/2017")]
        public void Actualizacion_2017_06_21()
        {
            // Num_eti_desde and Num_eti_hasta are bigint, and nothing in the schema requires desde
            // to be less than or equal to hasta.
            this.db.ExecuteStoreCommand(@"ALTER TABLE dbo.Copages_lineas ADD
	                                Num_eti_desde bigint NULL,
	                                Num_eti_hasta bigint NULL");
        }
        [FechaActualizacion("23/06/2017")]
        public void Actualizacion_2017_06_23()
        {
            // Nullable bit, so existing templates read NULL rather than false.
            this.db.ExecuteStoreCommand(@"ALTER TABLE dbo.Plantillas_calidad ADD  Imprimir_junto_a_docs bit NULL");
        }
        [FechaActualizacion("24/06/2017")]
        public void Actualizacion_2017_06_24()
        {
            // The column gets its own command before the UPDATE that fills it. SQL Server compiles
            // a batch before running it and rejects a reference to a column that only the same
            // batch adds.
            this.db.ExecuteStoreCommand("ALTER TABLE dbo.Lotes ADD Lote_granel nvarchar(50) NULL");

            // Copies Op.Lote_granel into every Lotes row that has none and matches an Op row on
            // both Fk_articulo and Lote; lots with no matching Op stay NULL. If several Op rows
            // match one lot, SQL Server takes the value from one of them with no defined choice.
            this.db.ExecuteStoreCommand(@"update L
                                    SET L.Lote_granel = Op.Lote_granel
                                    FROM Lotes L INNER JOIN Op ON op.Fk_articulo = L.Fk_articulo AND Op.Lote = L.Lote
                                    WHERE L.Lote_granel IS NULL");
        }
        [FechaActualizacion("25/06/2017")]
        public void Actualizacion_2017_06_25()
        {
            // The default has no constraint name, so SQL Server generates one, and dropping or
            // changing this default later means looking up that name first. Existing rows get 0.
            this.db.ExecuteStoreCommand(@"alter table Parametros ADD Mostrar_solo_articulos_activos bit  NOT NULL DEFAULT(0)");
        }
        [FechaActualizacion("26/06/2017")]
        public void Actualizacion_2017_06_26()
        {
            // The named default gives every existing Articulos row 0, so caducidad printing stays
            // as before for them.
            this.db.ExecuteStoreCommand(@"ALTER TABLE dbo.Articulos ADD No_imprimir_caducidad_docs bit NOT NULL CONSTRAINT DF_Articulos_No_imprimir_caducidad_docs DEFAULT(0)");
        }
        [FechaActualizacion("27/06/2017")]
        public void Actualizacion_2017_06_27()
        {
            // Uses the same join as the Lote_granel backfill: Lotes rows with no Fecha_lote take
            // Op.Fecha_fin_real from the matching Op. If that Op has no Fecha_fin_real, the lot
            // stays NULL.
            this.db.ExecuteStoreCommand("update L SET L.Fecha_lote = op.Fecha_fin_real FROM Lotes L INNER JOIN Op ON op.Fk_articulo = L.Fk_articulo AND Op.Lote = L.Lote WHERE Fecha_lote IS NULL");

            // Four nullable creation and modification columns; existing Marcajes rows get NULL,
            // and this step does not fill them.
            this.db.ExecuteStoreCommand(@"ALTER TABLE dbo.Marcajes ADD
	        Usuario_creacion nvarchar(30) NULL,
            Usuario_modificacion nvarchar(30) NULL,
            Fecha_creacion datetime null,Fecha_modificacion datetime null");
        }
        [FechaActualizacion("28/06/2017")]
        public void Actualizacion_2017_06_28()
        {
            // Nullable text of up to 1000 characters on Previsiones.
            this.db.ExecuteStoreCommand(@"ALTER TABLE dbo.Previsiones ADD Notas_factura nvarchar(1000) NULL");
        }
        [FechaActualizacion("29/06/2017")]
        public void Actualizacion_2017_06_29()
        {
            // Nullable text of up to 500 characters; existing declarations read NULL.
            this.db.ExecuteStoreCommand("ALTER TABLE dbo.Declaracio_resum_collita ADD comentaris nvarchar(500) NULL");
        }
        [FechaActualizacion("30/06/2017")]
        public void Actualizacion_2017_06_30()
        {
            // Builds a new table in four commands: create it, add a clustered primary key on Id,
            // then add foreign keys to Articulos_grupos.Codigo and Idiomas.Codigo. The table is
            // empty when the keys are added, so their checks can't fail on data.
            this.db.ExecuteStoreCommand(@"CREATE TABLE dbo.Articulos_grupos_desc_idioma
	                                (
	                                Id uniqueidentifier NOT NULL,
	                                Fk_articulos_grupos int NULL,
	                                Fk_idioma nvarchar(10) NULL,
	                                Traduccion nvarchar(100) NULL
	                                )  ON [PRIMARY]");

            this.db.ExecuteStoreCommand(@"ALTER TABLE dbo.Articulos_grupos_desc_idioma ADD CONSTRAINT
	                                PK_Articulos_grupos_desc_idioma PRIMARY KEY CLUSTERED 
	                                (
	                                Id
	                                ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]");

            // Both keys use NO ACTION, so a group or language still referenced by a translation
            // row can't be deleted, and its Codigo can't be changed.
            this.db.ExecuteStoreCommand(@"ALTER TABLE dbo.Articulos_grupos_desc_idioma ADD CONSTRAINT
	                                FK_Articulos_grupos_desc_idioma_Articulos_grupos FOREIGN KEY
	                                (
	                                Fk_articulos_grupos
	                                ) REFERENCES dbo.Articulos_grupos
	                                (
	                                Codigo
	                                ) ON UPDATE  NO ACTION 
	                                 ON DELETE  NO ACTION ");

            this.db.ExecuteStoreCommand(@"ALTER TABLE dbo.Articulos_grupos_desc_idioma ADD CONSTRAINT
	                                FK_Articulos_grupos_desc_idioma_Idiomas FOREIGN KEY
	                                (
	                                Fk_idioma
	                                ) REFERENCES dbo.Idiomas
	                                (
	                                Codigo
	                                ) ON UPDATE  NO ACTION 
	                                 ON DELETE  NO ACTION ");
        }
        [FechaActualizacion("01/07/2017")]
        public void Actualizacion_2017_07_01()
        {
            // A column referenced by a foreign key can't be altered, so the key is dropped first,
            // then Fk_seccion becomes a nullable int, and then the key is re-added under the same
            // name.
            this.db.ExecuteStoreCommand(@"ALTER TABLE dbo.Persona_socio DROP CONSTRAINT FK_Persona_socio_Secciones");

            this.db.ExecuteStoreCommand(@"ALTER TABLE dbo.Persona_socio ALTER COLUMN Fk_seccion int NULL");

            // WITH CHECK validates every existing row: NULL passes, but any Fk_seccion value
            // missing from Secciones.Codigo makes this command fail and leaves Persona_socio
            // without the key.
            this.db.ExecuteStoreCommand(@"ALTER TABLE [dbo].[Persona_socio]  WITH CHECK ADD  CONSTRAINT [FK_Persona_socio_Secciones] FOREIGN KEY([Fk_seccion]) REFERENCES [dbo].[Secciones] ([Codigo])");
        }
        [FechaActualizacion("04/07/2017")]
        public void Actualizacion_2017_07_04()
        {
            // Ped_venta_previo_lineas gains Dto and Observaciones here, and Precio and Cajas in
            // the next steps. Dto and Precio are decimal(15,2): up to 13 integer digits and 2
            // decimals.
            this.db.ExecuteStoreCommand(@"ALTER TABLE dbo.Ped_venta_previo_lineas ADD
	                                Dto decimal(15, 2) NULL,
	                                Observaciones nvarchar(500) NULL");

            // Nullable bit, so existing Articulos rows read NULL rather than false.
            this.db.ExecuteStoreCommand(@"ALTER TABLE dbo.Articulos ADD
	                                Pedidos_web bit NULL");
        }
        [FechaActualizacion("05/07/2017")]
        public void Actualizacion_2017_07_05()
        {
            this.db.ExecuteStoreCommand("SELECT 'Modificacion vistas'");
        }
        [FechaActualizacion("06/07/2017")]
        public void Actualizacion_2017_07_06()
        {
            // Nullable decimal(15,2), so existing lines have no Precio until set.
            this.db.ExecuteStoreCommand(@"ALTER TABLE dbo.Ped_venta_previo_lineas ADD
	                                Precio decimal(15, 2) NULL
	                               ");
        }
        [FechaActualizacion("07/07/2017")]
        public void Actualizacion_2017_07_07()
        {
            // Nullable int, so existing lines read NULL for Cajas.
            this.db.ExecuteStoreCommand(@"ALTER TABLE dbo.Ped_venta_previo_lineas ADD
	                                Cajas int NULL
	                               ");
        }
        [FechaActualizacion("08/07/2017")]
        public void Actualizacion_2017_07_08()
        {
            // Named NOT NULL default, so every existing Parametros row reads 0 for
            // Mostrar_estoc_ped_venta.
            this.db.ExecuteStoreCommand(@"ALTER TABLE dbo.Parametros ADD	Mostrar_estoc_ped_venta bit NOT NULL CONSTRAINT DF_Parametros_Mostrar_estoc_ped_venta DEFAULT (0)");
        }
        [FechaActualizacion("10/07/2017")]
        public void Actualizacion_2017_07_10()
        {
            // Nullable, so declarations that existed before this step read NULL rather than false.
            this.db.ExecuteStoreCommand(@"ALTER TABLE dbo.Declaracio_resum_collita ADD Provisional bit NULL");
        }
        #endregion
    }
}
