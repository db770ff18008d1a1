
/*
 * Applies a run of schema and data changes to a SQL Server database, one public method per step.
 * Each method carries a FechaActualizacion attribute and passes raw T-SQL to ExecuteStoreCommand
 * on db. The methods take no input and return nothing, and the only state they share is the
 * database itself. Later steps rely on what earlier ones built or removed: a table is created in
 * one step, keyed in the next and filled in a third, and a foreign key added in one step is
 * dropped in the next so its column can go, so the steps depend on their listed order. Only three
 * steps guard their statements with existence checks, so running any other step twice, or against
 * a differing schema, makes SQL Server raise an error for that command.
 */
namespace ZaldeVel.Services.Actualizaciones
{
    public partial class BBDD
    {
        #region Actualizaciones de la base de datos
        [FechaActualizacion("18/02/2017")]
        public void Actualizacion_2017_02_18()
        {
            // The column is nullable, so existing Marcajes rows start with NULL here;
            // Actualizacion_2017_03_05 and Actualizacion_2017_03_07 later fill only rows whose
            // value is still NULL or empty.
            string sql = @"ALTER TABLE Marcajes
                ADD Id_auxiliar nvarchar(15) NULL";
            db.ExecuteStoreCommand(sql);
        }

        [FechaActualizacion("19/02/2017")]
        public void Actualizacion_2017_02_19()
        {
            // The columns are added in their own command before the constraint, because the
            // foreign key below can only name Fk_FT_articulos once that column exists.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Inventario_linea ADD
	            Codigo_barras nvarchar(75) NULL,
	            Fk_FT_articulos nvarchar(15) NULL");

            // With NO ACTION on update and delete, an FT_articulos row still referenced by an
            // inventory line can be neither deleted nor given a new Codigo_FT. A NULL
            // Fk_FT_articulos is not checked.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Inventario_linea ADD CONSTRAINT
	            FK_Inventario_linea_FT_articulos FOREIGN KEY
	            (
	            Fk_FT_articulos
	            ) REFERENCES dbo.FT_articulos
	            (
	            Codigo_FT
	            ) ON UPDATE  NO ACTION 
	             ON DELETE  NO ACTION ");
        }

        [FechaActualizacion("20/02/2017")]
        public void Actualizacion_2017_02_20()
        {
            // The trigger body runs only when the UPDATE statement targets Articulo, Lote,
            // Fecha_hora or Precio. It walks the old rows in deleted and then the new rows in
            // inserted, and calls sp_ResaldaPMPLoteDesde once per row with that row's article, lot
            // and date. Processing both sides means that moving a row from lot A to lot B
            // recalculates from A's old date and from B's new date. The cursor name Tb can be
            // declared a second time only because the first cursor is deallocated before that.
            db.ExecuteStoreCommand(@"ALTER TRIGGER [dbo].[Movimientos_RecalculaPmpLoteUpdate] ON [dbo].[Movimientos] FOR UPDATE AS 
IF (UPDATE(Articulo) OR UPDATE(Lote) OR UPDATE(Fecha_hora) OR UPDATE(Precio))
BEGIN 
	SET NOCOUNT ON 
	DECLARE @Articulo varchar(15), @Lote nvarchar(20), @Fecha datetime
	/*lot esborrat*/
	DECLARE Tb CURSOR LOCAL FAST_FORWARD  FOR 
										SELECT Articulo, Lote, Fecha_hora
										FROM deleted 
	OPEN Tb FETCH NEXT FROM Tb INTO @Articulo, @Lote, @Fecha
	WHILE @@FETCH_STATUS = 0 
		BEGIN 
			EXECUTE sp_ResaldaPMPLoteDesde @Articulo=@Articulo, @Lote=@Lote, @Fecha=@Fecha
			--INSERT INTO AAAA SELECT ''UPDATE DELETE '' + @Articulo + '' '' +  @Lote + '' '' +  CAST(@Fecha as varchar)
			FETCH NEXT FROM Tb INTO @Articulo, @Lote, @Fecha
		END 
	CLOSE Tb 
	DEALLOCATE Tb 
	/*lot insertat*/
	DECLARE Tb CURSOR LOCAL FAST_FORWARD  FOR 
										SELECT Articulo, Lote, Fecha_hora
										FROM inserted 
	OPEN Tb FETCH NEXT FROM Tb INTO @Articulo, @Lote, @Fecha
	WHILE @@FETCH_STATUS = 0 
		BEGIN 
			EXECUTE sp_ResaldaPMPLoteDesde @Articulo=@Articulo, @Lote=@Lote, @Fecha=@Fecha
			--INSERT INTO AAAA SELECT ''UPDATE INSERT '' +@Articulo + '' '' +  @Lote + '' '' +  CAST(@Fecha as varchar)
			FETCH NEXT FROM Tb INTO @Articulo, @Lote, @Fecha
		END 
	CLOSE Tb 
	DEALLOCATE Tb 
END");
        }

        [FechaActualizacion("21/02/2017")]
        public void Actualizacion_2017_02_21()
        {
            // Both statements are sent as one command separated by a semicolon, whereas
            // Actualizacion_2017_02_19 adds its column and foreign key in two calls.
            // Fk_persona_tercero stays nullable, and rows left NULL are not checked against
            // Personas.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Fac_compra_lineas ADD
	            Fk_persona_tercero nvarchar(15) NULL;
                ALTER TABLE dbo.Fac_compra_lineas ADD CONSTRAINT
	            FK_Fac_compra_lineas_Personas FOREIGN KEY
	            (
	            Fk_persona_tercero
	            ) REFERENCES dbo.Personas
	            (
	            Codigo
	            ) ON UPDATE  NO ACTION 
	             ON DELETE  NO ACTION ");
        }

        [FechaActualizacion("23/02/2017")]
        public void Actualizacion_2017_02_23()
        {
            // Estado_SII and Mencion_factura are NOT NULL, which an existing table only accepts
            // with a default, so every current Fac_compra row receives 0. The defaults are given
            // explicit names so a later step can drop them by name.
            string sql = @"ALTER TABLE Fac_compra
                ADD Fecha_operacion Datetime NULL,
                Fecha_ultimo_envio Datetime NULL,
                Estado_SII tinyint NOT NULL CONSTRAINT DF_Fac_compra_Estado_SII DEFAULT(0),
                Justificante_SII nvarchar(20) NULL,
                Mencion_factura tinyint NOT NULL CONSTRAINT DF_Fac_compra_Mencion_factura DEFAULT(0)";
            db.ExecuteStoreCommand(sql);

            // Facturas_venta receives the same columns except Mencion_factura. Its default gets
            // its own name because constraint names must be unique within the schema.
            sql = @"ALTER TABLE Facturas_venta
                ADD Fecha_operacion Datetime NULL,
                Fecha_ultimo_envio Datetime NULL,
                Estado_SII tinyint NOT NULL CONSTRAINT DF_Facturas_venta_Estado_SII DEFAULT(0),
                Justificante_SII nvarchar(20) NULL";
            db.ExecuteStoreCommand(sql);
        }

        [FechaActualizacion("24/02/2017")]
        public void Actualizacion_2017_02_24()
        {
            //TRIGGERS*********
            db.ExecuteStoreCommand(@"DROP TRIGGER[dbo].[Alb_compra_RecalculaPmpLoteDeleted]");
            // This method drops thirteen triggers, one per command, on the Alb_compra and
            // Alb_venta tables, their lot line tables and Movimientos. Among them is
            // Movimientos_RecalculaPmpLoteUpdate, redefined in Actualizacion_2017_02_20. No
            // statement checks that its trigger exists, so if one is absent that command raises an
            // error and the drops after it in this method are not reached.
            db.ExecuteStoreCommand(@"DROP TRIGGER[dbo].[Alb_compra_RecalculaPmpLoteUpdate]");
            db.ExecuteStoreCommand(@"DROP TRIGGER[dbo].[Alb_compra_lineas_lotes_RecalculaPmpLoteDeleted]");
            db.ExecuteStoreCommand(@"DROP TRIGGER[dbo].[Alb_compra_lineas_lotes_RecalculaPmpLoteInsert]");
            db.ExecuteStoreCommand(@"DROP TRIGGER[dbo].[Alb_compra_lineas_lotes_RecalculaPmpLoteUpdate]");
            db.ExecuteStoreCommand(@"DROP TRIGGER[dbo].[Alb_venta_RecalculaPmpLoteDeleted]");
            db.ExecuteStoreCommand(@"DROP TRIGGER[dbo].[Alb_venta_RecalculaPmpLoteUpdate]");
            db.ExecuteStoreCommand(@"DROP TRIGGER[dbo].[Alb_venta_lineas_lotes_RecalculaPmpLoteDeleted]");
            db.ExecuteStoreCommand(@"DROP TRIGGER[dbo].[Alb_venta_lineas_lotes_RecalculaPmpLoteInsert]");
            db.ExecuteStoreCommand(@"DROP TRIGGER[dbo].[Alb_venta_lineas_lotes_RecalculaPmpLoteUpdate]");
            db.ExecuteStoreCommand(@"DROP TRIGGER[dbo].[Movimientos_RecalculaPmpLoteDeleted]");
            db.ExecuteStoreCommand(@"DROP TRIGGER[dbo].[Movimientos_RecalculaPmpLoteInsert]");
            db.ExecuteStoreCommand(@"DROP TRIGGER[dbo].[Movimientos_RecalculaPmpLoteUpdate]");
        }

        [FechaActualizacion("25/02/2017")]
        public void Actualizacion_2017_02_25()
        {
            // All eight columns are nullable, so existing Liquidaciones rows need no defaults.
            // They are added in a single command before the three constraint commands below, each
            // of which names one of these columns.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Liquidaciones ADD
                                    Codigo_transportista nvarchar(15) NULL,
                                    Matricula nvarchar(15) NULL,
                                    Notas_internas nvarchar(1000) NULL,
                                    Notas_factura nvarchar(1000) NULL,
                                    Porte nvarchar(8) NULL,
                                    Forma_envio int NULL,
                                    Observaciones nvarchar(MAX) NULL,
                                    Observaciones_internas nvarchar(MAX) NULL");

            // Codigo_transportista points at Personas.Codigo, the same target used for
            // Fk_persona_tercero in Actualizacion_2017_02_21.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Liquidaciones ADD CONSTRAINT
	                                FK_Liquidaciones_Personas1 FOREIGN KEY
	                                (
	                                Codigo_transportista
	                                ) REFERENCES dbo.Personas
	                                (
	                                Codigo
	                                ) ON UPDATE  NO ACTION 
	                                 ON DELETE  NO ACTION");

            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Liquidaciones ADD CONSTRAINT
	                                FK_Liquidaciones_Portes FOREIGN KEY
	                                (
	                                Porte
	                                ) REFERENCES dbo.Portes
	                                (
	                                Codigo
	                                ) ON UPDATE  NO ACTION 
	                                 ON DELETE  NO ACTION");

            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Liquidaciones ADD CONSTRAINT
	                                FK_Liquidaciones_Formas_envio FOREIGN KEY
	                                (
	                                Forma_envio
	                                ) REFERENCES dbo.Formas_envio
	                                (
	                                Codigo
	                                ) ON UPDATE  NO ACTION 
	                                 ON DELETE  NO ACTION");
        }

        [FechaActualizacion("26/02/2017")]
        public void Actualizacion_2017_02_26()
        {
            // Because the new bit is NOT NULL with a named default of 0, every existing
            // Personas_direcciones row is stored with 0.
            db.ExecuteStoreCommand(@"ALTER TABLE Personas_direcciones ADD Inactiva BIT NOT NULL CONSTRAINT DF_Personas_direcciones_inactiva DEFAULT(0) ");
        }

        [FechaActualizacion("27/02/2017")]
        public void Actualizacion_2017_02_27()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Copages_lineas ADD
	                                Fk_cc nvarchar(12) NULL,
	                                Fk_reparto uniqueidentifier NULL");

            // This constraint states only ON UPDATE NO ACTION. SQL Server then applies its default
            // NO ACTION on delete as well, so the effect matches the constraint below.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Copages_lineas ADD CONSTRAINT
	                                FK_Copages_lineas_Asientos_cuentas_contables FOREIGN KEY
	                                (
	                                Fk_cc
	                                ) REFERENCES dbo.Asientos_cuentas_contables
	                                (
	                                Codigo
	                                ) ON UPDATE  NO ACTION ");

            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Copages_lineas ADD CONSTRAINT
	                                FK_Copages_lineas_Asientos_reparto FOREIGN KEY
	                                (
	                                Fk_reparto
	                                ) REFERENCES dbo.Asientos_reparto
	                                (
	                                id
	                                ) ON UPDATE  NO ACTION 
	                                 ON DELETE  NO ACTION ");

            // Every ivas row with Subclase_iva 3 is set to 0, and rows with other values are left
            // alone. After this statement no row holds 3, so a rerun changes nothing.
            db.ExecuteStoreCommand(@"update ivas set Subclase_iva=0 WHERE Subclase_iva=3");
        }

        [FechaActualizacion("28/02/2017")]
        public void Actualizacion_2017_02_28()
        {
            // SQL Server will not drop a column that a constraint still references. The foreign
            // key that Actualizacion_2017_02_27 put on Fk_reparto therefore has to go first, and
            // the column itself is dropped last, after its replacement and that replacement's key
            // exist.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Copages_lineas DROP CONSTRAINT FK_Copages_lineas_Asientos_reparto");

            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Copages_lineas ADD Fk_codigo_reparto smallint NULL");

            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Copages_lineas ADD CONSTRAINT
	                                FK_Copages_lineas_Asientos_codigos_reparto FOREIGN KEY
	                                (
	                                Fk_codigo_reparto
	                                ) REFERENCES dbo.Asientos_codigos_reparto
	                                (
	                                codigo
	                                ) ON UPDATE  NO ACTION 
	                                 ON DELETE  NO ACTION ");
            // Any values held in Fk_reparto are discarded with the column; the statements above do
            // not copy them into Fk_codigo_reparto.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Copages_lineas DROP COLUMN Fk_reparto");
        }

        [FechaActualizacion("01/03/2017")]
        public void Actualizacion_2017_03_01()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE Alb_venta ADD Terminal smallint NULL");
        }

        [FechaActualizacion("02/03/2017")]
        public void Actualizacion_2017_03_02()
        {
            // The column is nullable, so existing Parametros rows hold NULL until set elsewhere.
            // The same holds for the Parametros columns added in the next two steps.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Parametros ADD rpt_copages nvarchar(100) NULL");
        }

        [FechaActualizacion("03/03/2017")]
        public void Actualizacion_2017_03_03()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Parametros ADD ISO_copages nvarchar(190) NULL");
        }

        [FechaActualizacion("04/03/2017")]
        public void Actualizacion_2017_03_04()
        {
            // One step changes two tables, in two commands. If the first one fails, the Series_op
            // column is not added.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Parametros ADD Estado_copage_defecto tinyint NULL");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Series_op ADD Codigo_centro int NULL");
        }

        [FechaActualizacion("05/03/2017")]
        public void Actualizacion_2017_03_05()
        {
            // The IF covers only the UPDATE that follows it, and skips it on databases that lack
            // the view. ISNULL(...,'')='' matches both NULL and empty values. Example: a Marcajes
            // row with Id_auxiliar NULL and Fk_op_operaciones 42 takes the Id_auxiliar of the view
            // row whose Id_op_operaciones is 42. A row that already has a value keeps it.
            db.ExecuteStoreCommand(@"IF  EXISTS (SELECT * FROM sys.views WHERE object_id = OBJECT_ID(N'[dbo].[V_OpOperacionesEstado]')) 
UPDATE R 
SET R.Id_auxiliar=p.Id_auxiliar
FROM dbo.Marcajes AS R
INNER JOIN dbo.V_OpOperacionesEstado AS P 
       ON R.Fk_op_operaciones=P.Id_op_operaciones
WHERE ISNULL(R.Id_auxiliar,'')=''");
        }

        [FechaActualizacion("06/03/2017")]
        public void Actualizacion_2017_03_06()
        {
            // The information_schema lookup makes this step tolerant of databases where
            // Copages_lineas already has Precio: the ALTER runs only when the column is missing.
            // The lookup filters by table name only, not by schema.
            db.ExecuteStoreCommand(@"if not exists (select * from information_schema.columns 
                       where table_name = 'Copages_lineas' 
                       and column_name = 'Precio')
                       begin
                        ALTER TABLE dbo.Copages_lineas ADD Precio decimal(15, 6) NULL
                       end");
        }

        [FechaActualizacion("07/03/2017")]
        public void Actualizacion_2017_03_07()
        {
            // The text matches Actualizacion_2017_03_05. Because the WHERE clause picks only rows
            // that are still NULL or empty, a second pass fills only rows left blank, for example
            // rows added since the first pass, and leaves filled rows untouched.
            db.ExecuteStoreCommand(@"IF  EXISTS (SELECT * FROM sys.views WHERE object_id = OBJECT_ID(N'[dbo].[V_OpOperacionesEstado]'))  
UPDATE R 
SET R.Id_auxiliar=p.Id_auxiliar
FROM dbo.Marcajes AS R
INNER JOIN dbo.V_OpOperacionesEstado AS P 
       ON R.Fk_op_operaciones=P.Id_op_operaciones
WHERE ISNULL(R.Id_auxiliar,'')=''");
        }

        [FechaActualizacion("08/03/2017")]
        public void Actualizacion_2017_03_08()
        {
            // The table is created without a key; Actualizacion_2017_03_09 adds one on Id, which
            // is declared NOT NULL so that it can become the key. TEXTIMAGE_ON names where the
            // nvarchar(MAX) Texto data is stored.
            db.ExecuteStoreCommand(@"CREATE TABLE dbo.Expedientes_pliegos_condiciones
	            (
	            Id uniqueidentifier NOT NULL,
	            Fk_DO smallint NULL,
	            Fecha_inicio datetime NULL,
	            Texto nvarchar(MAX) NULL
	            )  ON [PRIMARY]
	             TEXTIMAGE_ON [PRIMARY]");
        }

        [FechaActualizacion("09/03/2017")]
        public void Actualizacion_2017_03_09()
        {
            // The key makes Id unique, so inserts into this table, such as the copy in
            // Actualizacion_2017_03_11, must supply distinct Id values.
            db.ExecuteStoreCommand(@"ALTER TABLE Expedientes_pliegos_condiciones ADD CONSTRAINT PK_Expedientes_pliegos_condiciones PRIMARY KEY (Id)");
        }

        [FechaActualizacion("10/03/2017")]
        public void Actualizacion_2017_03_10()
        {
            // The constraint is dropped before it is recreated under the same name, since two
            // constraints cannot share a name. The new definition states NO ACTION explicitly for
            // both update and delete.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Copages_lineas
                DROP CONSTRAINT FK_Copages_lineas_Movimientos");

            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Copages_lineas ADD CONSTRAINT

                FK_Copages_lineas_Movimientos FOREIGN KEY

                (
                Fk_movimiento

                ) REFERENCES dbo.Movimientos

                (
                Id

                ) ON UPDATE NO ACTION
                 ON DELETE NO ACTION");
        }

        [FechaActualizacion("11/03/2017")]
        public void Actualizacion_2017_03_11()
        {
            // This inserts one row per Denom_origen row. Codigo goes into Fk_do,
            // pliego_condiciones into Texto and a fixed date literal into Fecha_inicio, with Id
            // taken from NEWID(). It relies on the table and key from the two previous steps.
            db.ExecuteStoreCommand(@"insert into Expedientes_pliegos_condiciones (Id,Fk_do, Fecha_inicio, Texto) select (SELECT NEWID() ), Codigo, '01/01/2000', pliego_condiciones FROM Denom_origen");
        }

        [FechaActualizacion("12/03/2017")]
        public void Actualizacion_2017_03_12()
        {
            // As with Expedientes_pliegos_condiciones, the table is created first and then keyed
            // in a second command on the NOT NULL Id column. Here the key is clustered.
            db.ExecuteStoreCommand(@"CREATE TABLE dbo.Personas_direcciones_DOs
	                                (
	                                Id uniqueidentifier NOT NULL,
	                                Fk_personas_direcciones uniqueidentifier NULL,
	                                Fk_DO smallint NULL
	                                )  ON [PRIMARY]");

            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Personas_direcciones_DOs ADD CONSTRAINT
	                                    PK_Personas_direcciones_DOs PRIMARY KEY CLUSTERED 
	                                    (
	                                    Id
	                                    ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
                                    ");
        }

        [FechaActualizacion("13/03/2017")]
        public void Actualizacion_2017_03_13()
        {
            // The order matters. SQL Server refuses to drop a column that a constraint still
            // references, and refuses to drop a table that a foreign key still points to. So each
            // constraint drop precedes its column drop, and FT_Tipos_Palets is dropped only after
            // Fk_codigo_tipo_palet is gone. Data in the dropped columns and table is lost.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.FT_articulos DROP COLUMN Altura_envase, Diametro_envase, Peso_neto_envase, Peso_bruto_envase");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.FT_articulos DROP CONSTRAINT FK_FT_articulos_FT_Tipos_Palets");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.FT_articulos DROP COLUMN Fk_codigo_tipo_palet");
            db.ExecuteStoreCommand(@"DROP TABLE dbo.FT_Tipos_Palets");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.FT_articulos DROP CONSTRAINT FK_FT_articulos_Articulos10");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.FT_articulos DROP COLUMN Fk_articulo_tipo_palet");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.FT_articulos DROP COLUMN Codigo_barras_contra, Codigo_barras_caja");
        }

        [FechaActualizacion("14/03/2017")]
        public void Actualizacion_2017_03_14()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Personas ADD  Fk_pais smallint NULL");

            // Fk_pais refers to Paises.Id_isonum rather than a Codigo column, and it is added just
            // before this constraint so that the constraint can name it.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Personas ADD CONSTRAINT
            FK_Personas_Paises FOREIGN KEY
            (
            Fk_pais
            ) REFERENCES dbo.Paises
            (
            Id_isonum
            ) ON UPDATE  NO ACTION

             ON DELETE  NO ACTION ");

            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Personas_terceros ADD
                Notas nvarchar(MAX) NULL,
                Motivo nvarchar(1000) NULL");

            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Articulos ADD
	        Desviacion_estandard_control_pesos decimal(15, 3) NULL,
	        Peso_bruto_minimo decimal(15, 3) NULL,
	        Peso_bruto_maximo decimal(15, 3) NULL,
	        Producto_supervisor bit NOT NULL CONSTRAINT DF_Articulos_Producto_supervisor DEFAULT (0)");

            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Escandallo_cabecera ADD Fk_ficha_tecnica nvarchar(15) NULL");

            // Unlike the NO ACTION keys elsewhere in these steps, this one cascades. Deleting an
            // FT_articulos row deletes the Escandallo_cabecera rows that point to it, and changing
            // its Codigo_FT rewrites their Fk_ficha_tecnica.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Escandallo_cabecera ADD CONSTRAINT
    FK_Escandallo_cabecera_FT_articulos FOREIGN KEY
    (
    Fk_ficha_tecnica

    ) REFERENCES dbo.FT_articulos
    (
    Codigo_FT
    ) ON UPDATE  CASCADE
     ON DELETE CASCADE");

            // Tipo_cantidad and its default DF_Escandallo_linea_Tipo_cantidad are taken out again
            // by Actualizacion_2017_03_15.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Escandallo_linea ADD Tipo_cantidad tinyint NOT NULL CONSTRAINT DF_Escandallo_linea_Tipo_cantidad DEFAULT(0)");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Fincas ADD Sigpac nvarchar(30) NULL,Recinto nvarchar(10) NULL");
        }

        [FechaActualizacion("15/03/2017")]
        public void Actualizacion_2017_03_15()
        {
            // SQL Server will not drop a column that is still bound to a default constraint, and
            // Tipo_cantidad has one from Actualizacion_2017_03_14. The procedure is therefore
            // called with the table and column before the DROP COLUMN that follows.
            db.ExecuteStoreCommand(@"EXEC[dbo].[RemoveDefaultConstraints] N'[dbo].[Escandallo_linea]', N'Tipo_cantidad'");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Escandallo_linea DROP COLUMN Tipo_cantidad");
        }

        [FechaActualizacion("16/03/2017")]
        public void Actualizacion_2017_03_16()
        {
            // The table is built in three stages: creation, then a clustered key on Codigo, then
            // four foreign keys. Codigo is the only NOT NULL column, so it is the only one that
            // can carry the key. Every other column is nullable, and the foreign keys check only
            // non-NULL values.
            db.ExecuteStoreCommand(@"CREATE TABLE dbo.Archivo_RVC
	                                (
	                                Codigo nvarchar(10) NOT NULL,
	                                Codigo_interno nvarchar(10) NULL,
	                                Bodega nvarchar(150) NULL,
	                                NIF nvarchar(10) NULL,
	                                Variedad nvarchar(50) NULL,
	                                Aptitud nvarchar(100) NULL,
	                                Peso decimal(15, 6) NULL,
	                                Grado decimal(15, 6) NULL,
	                                Fecha_hora datetime NULL,
	                                Correcta bit NULL,
	                                Partida nvarchar(50) NULL,
	                                Recibido_DO bit NULL,
	                                Hl decimal(15, 6) NULL,
	                                Fk_campaña int NULL,
	                                Fk_centro int NULL,
	                                Id_articulo nvarchar(15) NULL,
	                                DO1_entrada nvarchar(50) NULL,
	                                DO2_entrada nvarchar(50) NULL,
	                                DO3_entrada nvarchar(50) NULL,
	                                DO_asignada nvarchar(50) NULL,
	                                Kilos_grado decimal(15, 6) NULL,
	                                Kilos_grado_1a decimal(15, 6) NULL,
	                                Kilos_grado_2a decimal(15, 6) NULL,
	                                Lote nvarchar(20) NULL,
	                                Variedad_cava bit NULL,
	                                Tina nvarchar(15) NULL,
	                                Serie nvarchar(4) NULL,
	                                Numero bigint NULL,
	                                Fecha_hora_importacion datetime NULL,
	                                Usuario_importacion nvarchar(50) NULL,
	                                Id_importacion uniqueidentifier NULL
	                                )  ON [PRIMARY]");

            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Archivo_RVC ADD CONSTRAINT
	                                PK_Archivo_RVC PRIMARY KEY CLUSTERED 
	                                (
	                                Codigo
	                                ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
                                ");

            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Archivo_RVC ADD CONSTRAINT
	                                FK_Archivo_RVC_Articulos FOREIGN KEY
	                                (
	                                Id_articulo
	                                ) REFERENCES dbo.Articulos
	                                (
	                                Codigo
	                                ) ON UPDATE  NO ACTION 
	                                 ON DELETE  NO ACTION ");

            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Archivo_RVC ADD CONSTRAINT
	                                FK_Archivo_RVC_Campañas FOREIGN KEY
	                                (
	                                Fk_campaña
	                                ) REFERENCES dbo.Campañas
	                                (
	                                Codigo
	                                ) ON UPDATE  NO ACTION 
	                                 ON DELETE  NO ACTION ");

            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Archivo_RVC ADD CONSTRAINT
	                                FK_Archivo_RVC_Centros FOREIGN KEY
	                                (
	                                Fk_centro
	                                ) REFERENCES dbo.Centros
	                                (
	                                Codigo
	                                ) ON UPDATE  NO ACTION 
	                                 ON DELETE  NO ACTION ");

            // The Tina column is checked against Almacenes.Codigo, so each non-NULL Tina must
            // match an existing Almacenes code.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Archivo_RVC ADD CONSTRAINT
	                                FK_Archivo_RVC_Almacenes FOREIGN KEY
	                                (
	                                Tina
	                                ) REFERENCES dbo.Almacenes
	                                (
	                                Codigo
	                                ) ON UPDATE  NO ACTION 
	                                 ON DELETE  NO ACTION ");

            // Articulos receives a nullable Variedad_cava column of the same type as the one in
            // Archivo_RVC, and existing articles get NULL.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Articulos ADD Variedad_cava bit NULL");
        }

        [FechaActualizacion("17/03/2017")]
        public void Actualizacion_2017_03_17()
        {
            // Dun is NOT NULL with a named default, so every existing Fincas row is stored with 0.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Fincas ADD Dun bit NOT NULL CONSTRAINT DF_Fincas_Dun DEFAULT 0");
        }

        [FechaActualizacion("18/03/2017")]
        public void Actualizacion_2017_03_18()
        {
            // Any data in Fecha_desde and Fecha_hasta is lost. The command fails if either column
            // is still bound to a constraint, as with the default handled in
            // Actualizacion_2017_03_15.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Escandallo_cabecera  DROP COLUMN Fecha_desde, Fecha_hasta");
        }

        [FechaActualizacion("19/03/2017")]
        public void Actualizacion_2017_03_19()
        {
            // Correcta is nullable, so existing OP_control_pesos_cabecera rows hold NULL rather
            // than a false value.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.OP_control_pesos_cabecera ADD Correcta bit NULL");
        }
        #endregion

    }
}
