/*
 * A run of SQL Server schema changes for one database. Every method is a parameterless public
 * method of the partial class BBDD with a FechaActualizacion attribute, and the T-SQL strings the
 * methods pass to db.ExecuteStoreCommand create tables with their primary and foreign keys, add
 * columns, and in a few places drop, retype or re-key existing objects. No state is kept in C#;
 * everything between methods lives in the database. Later methods therefore need objects made by
 * earlier ones: Mensajes_edi is created by one method and altered by three later ones, and
 * Op_lotes_cargados by two. Every column added to an existing table is declared NULL, so the
 * ALTERs succeed on tables that already hold rows.
 */
using Microsoft.EntityFrameworkCore;
using System.Transactions;
using Microsoft.EntityFrameworkCore.Metadata;
using System.Xml.Serialization;
using Dapper;
using Microsoft.Data.SqlClient;

namespace ZaldeVel.Services.Actualizaciones
{
    public partial class BBDD
    {
        [FechaActualizacion("19/02/2020")]
        public void Actualizacion_2020_02_19()
        {
            // Creates Lotes_añadas and then, after the semicolon in the same string, its foreign
            // key to Lotes; the key must follow the CREATE because it names the new table. With ON
            // DELETE CASCADE, deleting a Lotes row deletes every Lotes_añadas row whose Fk_id_lote
            // holds that Id, and ON UPDATE CASCADE carries a changed Lotes.Id into those rows.
            // Proporcion is decimal(5,2): five digits, two after the point, so values run from
            // -999.99 to 999.99, and 12.345 is stored rounded to 12.35.
            db.ExecuteStoreCommand(@"CREATE TABLE[dbo].[Lotes_añadas]
                                            (
                                       [Id][uniqueidentifier] NOT NULL,
                                       [Fk_id_lote] [uniqueidentifier]
                                            NOT NULL,
                                       [Añada] [int] NULL,
	                                    [Proporcion] [decimal](5, 2) NULL,
                                     CONSTRAINT[PK_Lotes_añadas] PRIMARY KEY CLUSTERED
                                    (
                                       [Id] ASC
                                    )WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]
                                    ) ON[PRIMARY]
                                    ;
                                    ALTER TABLE[dbo].[Lotes_añadas] WITH CHECK ADD CONSTRAINT[FK_Lotes_añadas_Lotes] FOREIGN KEY([Fk_id_lote])
                                    REFERENCES[dbo].[Lotes]
                                            ([Id])
                                    ON UPDATE CASCADE
                                    ON DELETE CASCADE");

        }

        [FechaActualizacion("20/02/2020")]
        public void Actualizacion_2020_02_20()
        {
            // Removes only Copages_lineas rows with no header (Fk_cabecera IS NULL); rows that
            // have a header are untouched, and when nothing matches the statement changes nothing.
            db.ExecuteStoreCommand("DELETE FROM Copages_lineas WHERE Fk_cabecera IS NULL");
            // DROP COLUMN fails if the column is absent or if a constraint or index still depends
            // on it, so this line relies on neither being the case.
            db.ExecuteStoreCommand("ALTER TABLE Parametros DROP COLUMN Control_integracion_analitica_alralia");
            // The four audit columns are nullable, which lets the ALTER succeed on a table that
            // already has rows; those rows read NULL in all four until written.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Hoja_carga_cabecera ADD
                                    Usuario_creacion nvarchar(30) NULL,
                                    Usuario_modificacion nvarchar(30) NULL,
                                    Fecha_creacion datetime NULL,
                                    Fecha_modificacion datetime NULL");

        }

        [FechaActualizacion("21/02/2020")]
        public void Actualizacion_2020_02_21()
        {
            // Existing Articulos rows read NULL in the new bit column, which is neither 0 nor 1,
            // so code reading the flag sees three states.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Articulos ADD No_imprimir_cant_precios_componentes bit NULL");
        }

        [FechaActualizacion("22/02/2020")]
        public void Actualizacion_2020_02_22()
        {
            // Mensajes_edi is created without a key, and the clustered primary key on Id is added
            // by the second statement in the same string. Id is a uniqueidentifier with no
            // default, so each insert must supply it. TEXTIMAGE_ON places the nvarchar(MAX)
            // Mensaje data in the PRIMARY filegroup. Later methods here drop Tipo_doc and add
            // Serie_doc, Id_mensaje and Usuario_envio, and they fail unless this one has run
            // first.
            db.ExecuteStoreCommand(@"CREATE TABLE dbo.Mensajes_edi
                                    (
                                    Id uniqueidentifier NOT NULL,
                                    Fecha datetime NULL,
                                    Tipo tinyint NULL,
                                    SerieTipoDoc nvarchar(4) NULL,
                                    Tipo_doc nchar(4) NULL,
                                    Numero_doc bigint NULL,
                                    Fecha_doc datetime NULL,
                                    Mensaje nvarchar(MAX) NULL,
                                    Fecha_presentacion datetime NULL,
                                    Estado tinyint NULL
                                    )  ON[PRIMARY]
                                     TEXTIMAGE_ON[PRIMARY]
                                ;
                                ALTER TABLE dbo.Mensajes_edi ADD CONSTRAINT

                                    PK_Mensajes_edi PRIMARY KEY CLUSTERED

                                    (
                                    Id

                                    ) WITH(STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]");
        }

        [FechaActualizacion("23/02/2020")]
        public void Actualizacion_2020_02_23()
        {
            // The index is dropped and created again under the same name, now UNIQUE over
            // Fk_articulo, Fk_ficha_tecnica and Fk_centro_habitual. The CREATE fails if two
            // existing rows share all three values; a unique index counts NULLs as equal, so two
            // rows with the same article and sheet and both centres NULL also block it. FILLFACTOR
            // = 80 fills leaf pages to 80 percent, leaving about a fifth free for later inserts.
            db.ExecuteStoreCommand(@"DROP INDEX IX_Escandallo_cabecera_articulo ON dbo.Escandallo_cabecera
                                    ;
                                    CREATE UNIQUE NONCLUSTERED INDEX IX_Escandallo_cabecera_articulo ON dbo.Escandallo_cabecera
                                        (
                                        Fk_articulo,
                                        Fk_ficha_tecnica,
                                        Fk_centro_habitual
                                        ) WITH(PAD_INDEX = OFF, FILLFACTOR = 80, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]
                                    ");
        }

        [FechaActualizacion("24/02/2020")]
        public void Actualizacion_2020_02_24()
        {
            // Creates Op_lotes_cargados with two foreign keys. The key to Articulos(Codigo) has no
            // cascade, so deleting an article still referenced here fails; the key to Op deletes
            // these rows along with their Op. Fk_op and Fk_articulo_componente are NOT NULL, so
            // every row must name both. Cantidad is decimal(15,2), allowing up to thirteen digits
            // before the point.
            db.ExecuteStoreCommand(@"CREATE TABLE [dbo].[Op_lotes_cargados](
	                                [Id] [uniqueidentifier] NOT NULL,
	                                [Fk_op] [uniqueidentifier] NOT NULL,
	                                [Fk_articulo_componente] [nvarchar](15) NOT NULL,
	                                [SSCC] nvarchar(18) NULL,
	                                [Cantidad] [decimal](15, 2) NULL,
	                                [Lote] nvarchar(30) NULL,
	                                Fecha_hora datetime NULL
                                 CONSTRAINT [PK_Op_lotes_cargados] PRIMARY KEY CLUSTERED 
                                (
	                                [Id] ASC
                                )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
                                ) ON [PRIMARY]
                                ;
                                ALTER TABLE [dbo].[Op_lotes_cargados]  WITH CHECK ADD  CONSTRAINT [FK_Op_lotes_cargados_Articulos] FOREIGN KEY([Fk_articulo_componente])
                                REFERENCES [dbo].[Articulos] ([Codigo])
                                ;
                                ALTER TABLE [dbo].[Op_lotes_cargados]  WITH CHECK ADD  CONSTRAINT [FK_Op_lotes_cargados_Op] FOREIGN KEY([Fk_op])
                                REFERENCES [dbo].[Op] ([Id])
                                ON DELETE CASCADE");
        }
        [FechaActualizacion("25/02/2020")]
        public void Actualizacion_2020_02_25()
        {
            // Fk_almacen is added as nullable and then tied to Almacenes(Codigo). Rows that keep
            // NULL are not checked by the key, and with NO ACTION a warehouse that is still
            // referenced cannot be deleted or have its Codigo changed.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Op_lotes_cargados ADD
	                                Fk_almacen nvarchar(15) NULL
                                ;
                                ALTER TABLE dbo.Op_lotes_cargados ADD CONSTRAINT
	                                FK_Op_lotes_cargados_Almacenes FOREIGN KEY
	                                (
	                                Fk_almacen
	                                ) REFERENCES dbo.Almacenes
	                                (
	                                Codigo
	                                ) ON UPDATE  NO ACTION 
	                                 ON DELETE  NO ACTION ");
        }


        [FechaActualizacion("26/02/2020")]
        public void Actualizacion_2020_02_26()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Articulos ADD No_imprimir_componentes bit NULL");
        }
        [FechaActualizacion("27/02/2020")]
        public void Actualizacion_2020_02_27()
        {
            // The drop and the add run as two separate statements. Tipo_doc's data is discarded,
            // and Serie_doc starts as NULL on every row; nothing copies values across.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Mensajes_edi DROP COLUMN Tipo_doc");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Mensajes_edi ADD Serie_doc nvarchar(4) NULL");
        }

        [FechaActualizacion("28/02/2020")]
        public void Actualizacion_2020_02_28()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Alb_venta ADD Fecha_prevista_entrega datetime NULL");
        }

        [FechaActualizacion("01/03/2020")]
        public void Actualizacion_2020_03_01()
        {
            // Each of the three tables gets its column in its own command. SSCCs is
            // nvarchar(1000), holding up to 1000 characters per row.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Articulos ADD Tipo_palet_edi tinyint NULL");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Hoja_carga_linea ADD SSCCs nvarchar(1000) NULL");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Alb_venta_lineas ADD SSCCs nvarchar(1000) NULL");
        }
        [FechaActualizacion("02/03/2020")]
        public void Actualizacion_2020_03_02()
        {
            // Adds Anexo_x_listado as BIT; the next method drops it and adds it again as datetime.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Alb_liq_lin ADD Anexo_x_listado BIT NULL ");
        }
        [FechaActualizacion("03/03/2020")]
        public void Actualizacion_2020_03_03()
        {
            // The BIT column has to be dropped before a column of the same name can be added,
            // because a table cannot hold two columns with one name. Any values it held are lost,
            // and the new datetime column starts as NULL.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Alb_liq_lin DROP COLUMN Anexo_x_listado");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Alb_liq_lin ADD Anexo_x_listado datetime NULL ");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Alb_compra_lineas ADD Anexo_x_listado datetime NULL ");
        }
        [FechaActualizacion("04/03/2020")]
        public void Actualizacion_2020_03_04()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Mensajes_edi ADD Id_mensaje bigint NULL");
            // Every row that existed before the previous statement now holds NULL in Id_mensaje. A
            // SQL Server unique index treats NULLs as equal, so this index only covers rows whose
            // Id_mensaje is not NULL.
            db.ExecuteStoreCommand(@"CREATE UNIQUE NONCLUSTERED INDEX IX_Mensajes_edi ON dbo.Mensajes_edi ( Id_mensaje) WHERE Id_mensaje IS NOT NULL WITH(STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]");
        }
        [FechaActualizacion("05/03/2020")]
        public void Actualizacion_2020_03_05()
        {
            // The three FTP columns are added in a single ALTER statement, so they appear together
            // or not at all. The next command adds Usuario_envio to Mensajes_edi, which needs the
            // table from an earlier method.
            string sql_alter = @"alter table Parametros ADD 
                Seres_ftp_host nvarchar(100) NULL,
                Seres_ftp_usuario nvarchar(100) NULL,
                Seres_ftp_password nvarchar(100) NULL";

            db.ExecuteStoreCommand(sql_alter);
            db.ExecuteStoreCommand(@"ALTER TABLE Mensajes_edi ADD Usuario_envio nvarchar(30) NULL");
        }

        [FechaActualizacion("06/03/2020")]
        public void Actualizacion_2020_03_06()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE Op ADD Cierre_planificacion datetime NULL");
            db.ExecuteStoreCommand(@"ALTER TABLE Op ADD Usuario_cierre_planificacion nvarchar(30) NULL");
        }
        [FechaActualizacion("07/03/2020")]
        public void Actualizacion_2020_03_07()
        {
            // Fk_Centro is added first so the constraint on the next line has a column to name.
            // WITH CHECK validates every existing row, but the column was just added and every row
            // holds NULL, which a foreign key does not check, so the validation cannot fail.
            db.ExecuteStoreCommand(@"ALTER TABLE Personas ADD Fk_Centro INT NULL");
            db.ExecuteStoreCommand(@"ALTER TABLE Personas WITH CHECK ADD CONSTRAINT [FK_Personas_Centro] FOREIGN KEY(Fk_Centro) REFERENCES Centros (Codigo)");
            db.ExecuteStoreCommand(@"ALTER TABLE Articulos ADD WebPuestasDisposicion BIT NULL");
            // Adds five nullable columns in one ALTER; existing contract lines read NULL in each.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Contratos_compra_lineas ADD
	            TinaAlmacenaje nvarchar(15) NULL,
	            NumCualificacion nvarchar(15) NULL,
	            SistemaExtraccion tinyint NULL,
	            Procedencia tinyint NULL,
	            OtrosBaixos bit NULL");
        }

        [FechaActualizacion("08/03/2020")]
        public void Actualizacion_2020_03_08()
        {
            // The old key on Fk_op is dropped and an equivalent one is added under a new name,
            // still with ON DELETE CASCADE toward Op. WITH CHECK re-validates all rows, so the add
            // fails if any Fk_op no longer matches an Op Id.
            db.ExecuteStoreCommand(@"ALTER TABLE Op_lotes_cargados DROP CONSTRAINT FK_Op_lotes_cargados_Op
                                ;
                                ALTER TABLE [dbo].[Op_lotes_cargados]  WITH CHECK ADD  CONSTRAINT [FK_Op_lotes_carg_tabla_Op] FOREIGN KEY([Fk_op])
                                REFERENCES [dbo].[Op] ([Id])
                                ON DELETE CASCADE");
        }
        [FechaActualizacion("09/03/2020")]
        public void Actualizacion_2020_03_09()
        {
            // decimal(5,2) limits Rendimiento to -999.99 through 999.99; the next method gives
            // Copages_lineas a column of the same name and type.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Lotes ADD  Rendimiento decimal (5, 2) NULL");
        }
        [FechaActualizacion("10/03/2020")]
        public void Actualizacion_2020_03_10()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Copages_lineas ADD  Rendimiento decimal (5, 2) NULL");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Lotes ADD  Observaciones_internas nvarchar(1000) NULL");
        }

        [FechaActualizacion("11/03/2020")]
        public void Actualizacion_2020_03_11()
        {
        }

        [FechaActualizacion("12/03/2020")]
        public void Actualizacion_2020_03_12()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Previsiones_lineas ADD Añada int NULL");
        }


        [FechaActualizacion("13/03/2020")]
        public void Actualizacion_2020_03_13()
        {
        }

        [FechaActualizacion("14/03/2020")]
        public void Actualizacion_2020_03_14()
        {
        }

        [FechaActualizacion("15/03/2020")]
        public void Actualizacion_2020_03_15()
        {
        }

        [FechaActualizacion("16/03/2020")]
        public void Actualizacion_2020_03_16()
        {
            // ALTER COLUMN to nvarchar(6) fails if any stored Serie value is longer than six
            // characters; values that fit are kept as they are.
            db.ExecuteStoreCommand(@"ALTER TABLE Firmas_digitales_docs ALTER COLUMN Serie nvarchar(6) NULL");
        }
        [FechaActualizacion("17/03/2020")]
        public void Actualizacion_2020_03_17()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE Liquidaciones_lineas_repartos ADD Porcentaje decimal(5,2) NULL");
        }

        [FechaActualizacion("18/03/2020")]
        public void Actualizacion_2020_03_18()
        {
            // Applies the same six-character resize to Serie_doc_asociado, with the same failure
            // if a longer value is stored.
            db.ExecuteStoreCommand(@"ALTER TABLE Libros_movimientos ALTER COLUMN Serie_doc_asociado nvarchar(6) NULL");
        }

        [FechaActualizacion("19/03/2020")]
        public void Actualizacion_2020_03_19()
        {
            // Numero is bigint NOT NULL with no IDENTITY, so the inserting code must choose each
            // number, and the primary key added by the second statement rejects a repeated one.
            // Fk_proyecto refers to Proyecto(Codigo); NULL is allowed and skips that check.
            db.ExecuteStoreCommand(@"CREATE TABLE dbo.Procesos_tiquets
                                    (
                                    Numero bigint NOT NULL,
                                    Descripcion nvarchar(200) NULL,
                                    Notas nvarchar(MAX) NULL,
                                    Fecha_propuesta datetime NULL,
                                    Fecha_vencimiento datetime NULL,
                                    Fecha_completado datetime NULL,
                                    Fk_proyecto nvarchar(20) NULL,
	                                    Tags nvarchar(MAX) NULL
	                                    )  ON [PRIMARY]
	                                     TEXTIMAGE_ON [PRIMARY]
                                    ;
                                    ALTER TABLE dbo.Procesos_tiquets ADD CONSTRAINT
	                                    PK_Procesos_tiquets PRIMARY KEY CLUSTERED 
	                                    (
	                                    Numero
	                                    ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]

                                    ;
                                    ALTER TABLE dbo.Procesos_tiquets ADD CONSTRAINT
	                                    FK_Procesos_tiquets_Proyecto FOREIGN KEY
	                                    (
	                                    Fk_proyecto
	                                    ) REFERENCES dbo.Proyecto
	                                    (
	                                    Codigo
	                                    ) ON UPDATE  NO ACTION 
	                                     ON DELETE  NO ACTION");

        }
        [FechaActualizacion("20/03/2020")]
        public void Actualizacion_2020_03_20()
        {
            // SQL Server refuses ALTER COLUMN while a default constraint or user-created
            // statistics depend on the column. For that reason the stored procedure is called with
            // the table and column names, and the guarded DROP STATISTICS runs, both before the
            // type change. The IF EXISTS guard turns the drop into a no-op when those statistics
            // are not on Op.
            db.ExecuteStoreCommand(@"EXEC[dbo].[RemoveDefaultConstraints] N'[dbo].[Op]', N'Prioridad'");
            db.ExecuteStoreCommand(@"IF EXISTS (SELECT 1 FROM sys.stats WHERE name = '_dta_stat_14623095_26_3_2' AND object_id = OBJECT_ID('[dbo].[Op]'))
            DROP STATISTICS [dbo].[Op].[_dta_stat_14623095_26_3_2];");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Op ALTER COLUMN Prioridad int");
            // After the type change, DF_Op_Prioridad supplies 0 for inserts that omit Prioridad,
            // and the statistics dropped above are created again under the same name over
            // Prioridad, Numero and Fk_serie.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Op ADD CONSTRAINT DF_Op_Prioridad DEFAULT 0 FOR Prioridad");
            db.ExecuteStoreCommand(@"CREATE STATISTICS[_dta_stat_14623095_26_3_2] ON[dbo].[Op]([Prioridad], [Numero], [Fk_serie]);");
        }
        [FechaActualizacion("21/03/2020")]
        public void Actualizacion_2020_03_21()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE Personas ADD Generar_edi_hoja_carga BIT NULL");
        }
        [FechaActualizacion("22/03/2020")]
        public void Actualizacion_2020_03_22()
        {
            // Both tables get Codigo_ropo as nvarchar(20); a later method adds the same column
            // with the same type to three document tables.
            db.ExecuteStoreCommand(@"ALTER TABLE Parametros ADD Codigo_ropo nvarchar(20) NULL");
            db.ExecuteStoreCommand(@"ALTER TABLE Personas ADD Codigo_ropo nvarchar(20) NULL");
        }
        [FechaActualizacion("23/03/2020")]
        public void Actualizacion_2020_03_23()
        {
            // Each command adds two columns to one table. The prices are decimal(15,6), with nine
            // digits before the point and six after; the margins are decimal(5,2), from -999.99 to
            // 999.99.
            db.ExecuteStoreCommand(@"ALTER TABLE Alb_compra_lineas ADD Precio_fac_venta decimal(15,6) NULL,Margen_fac_venta decimal(5,2) NULL");
            db.ExecuteStoreCommand(@"ALTER TABLE Fac_compra_lineas ADD Precio_fac_venta decimal(15,6) NULL,Margen_fac_venta decimal(5,2) NULL");
        }

        [FechaActualizacion("24/03/2020")]
        public void Actualizacion_2020_03_24()
        {
        }

        [FechaActualizacion("25/03/2020")]
        public void Actualizacion_2020_03_25()
        {
            // The string is not verbatim, so \t becomes a real tab inside the SQL, which the
            // server treats as white space between the two column definitions.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Firmas_digitales_docs ADD Fecha_invalidacion datetime NULL,\tUsuario_invalidacion nvarchar(20) NULL");
        }

        [FechaActualizacion("26/03/2020")]
        public void Actualizacion_2020_03_26()
        {
            // The column is added before the constraint that names it. A new constraint is checked
            // against existing rows by default, and every row holds NULL in Fk_persona at that
            // moment, so the check passes.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Previsiones_lineas ADD Fk_persona nvarchar(15) NULL");

            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Previsiones_lineas ADD CONSTRAINT
                                    FK_Previsiones_lineas_Personas FOREIGN KEY
                                    (
                                    Fk_persona

                                    ) REFERENCES dbo.Personas
                                    (
                                    Codigo

                                    ) ON UPDATE  NO ACTION
                                     ON DELETE  NO ACTION
                                    ");
        }

        [FechaActualizacion("27/03/2020")]
        public void Actualizacion_2020_03_27()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Personas_direcciones ADD Id_numero int NULL");
        }

        [FechaActualizacion("28/03/2020")]
        public void Actualizacion_2020_03_28()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Contratos_compra_lineas ADD OtrosOlivaMorta bit NULL, OtrosCorrecte bit NULL");
        }

        [FechaActualizacion("29/03/2020")]
        public void Actualizacion_2020_03_29()
        {
            // Adds four nullable columns to four tables. Codigo_sage on Paises and on Empresas is
            // smallint, which ranges from -32768 to 32767.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Hoja_carga_cabecera ADD Estado_control_carga tinyint NULL");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Parametros ADD Activar_control_carga_fisica BIT NULL");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Paises ADD Codigo_sage smallint NULL");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Empresas ADD Codigo_sage smallint NULL");
        }

        [FechaActualizacion("30/03/2020")]
        public void Actualizacion_2020_03_30()
        {
        }

        [FechaActualizacion("01/04/2020")]
        public void Actualizacion_2020_04_01()
        {
            // nvarchar(1) holds at most one character.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Unidades ADD Codigo_unidad_reto nvarchar(1) NULL");
        }

        [FechaActualizacion("02/04/2020")]
        public void Actualizacion_2020_04_02()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Parametros ADD Alb_compra_su_referencia_obligatoria bit NULL");
        }

        [FechaActualizacion("03/04/2020")]
        public void Actualizacion_2020_04_03()
        {
            // sql_alter is reused for three separate commands that add the same nvarchar(20)
            // Codigo_ropo column, matching the type given to it on Parametros and Personas.
            string sql_alter = @"ALTER TABLE Alb_venta ADD Codigo_ropo nvarchar(20) NULL";
            db.ExecuteStoreCommand(sql_alter);
            sql_alter = @"ALTER TABLE Facturas_venta ADD Codigo_ropo nvarchar(20) NULL";
            db.ExecuteStoreCommand(sql_alter);
            sql_alter = @"ALTER TABLE Facturas_simpl_cabecera ADD Codigo_ropo nvarchar(20) NULL";
            db.ExecuteStoreCommand(sql_alter);
        }
        [FechaActualizacion("04/04/2020")]
        public void Actualizacion_2020_04_04()
        {
            string sql_alter = @"ALTER TABLE Parametros ADD Permitir_borrar_traspasos BIT NULL";
            db.ExecuteStoreCommand(sql_alter);
        }
        [FechaActualizacion("05/04/2020")]
        public void Actualizacion_2020_04_05()
        {
            // Adds two columns in one ALTER, an int and an nvarchar(20), so neither appears
            // without the other.
            string sql_alter = @"ALTER TABLE Proyecto ADD Filtro_numerico int NULL,Filtro_texto nvarchar(20) NULL";
            db.ExecuteStoreCommand(sql_alter);
        }
        [FechaActualizacion("06/04/2020")]
        public void Actualizacion_2020_04_06()
        {
        }
        [FechaActualizacion("07/04/2020")]
        public void Actualizacion_2020_04_07()
        {
            // The same flag name goes to two tables in two commands.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Articulos ADD No_incluir_en_calculo_horas_crm bit NULL");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Tipo_incidencia ADD No_incluir_en_calculo_horas_crm bit NULL");
        }
        [FechaActualizacion("08/04/2020")]
        public void Actualizacion_2020_04_08()
        {
            // The two columns are added first, then both foreign keys in one string separated by a
            // semicolon. With NO ACTION, a referenced centre or section cannot be deleted or have
            // its Codigo changed.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Series_albaranes_liq ADD Fk_centro_habitual int NULL, Fk_seccion_habitual int NULL");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Series_albaranes_liq ADD CONSTRAINT
                                    FK_Series_albaranes_liq_Centros FOREIGN KEY
                                    (
                                    Fk_centro_habitual

                                    ) REFERENCES dbo.Centros
                                    (
                                    Codigo
                                    ) ON UPDATE NO ACTION
                                     ON DELETE NO ACTION
                                    ;
                                    ALTER TABLE dbo.Series_albaranes_liq ADD CONSTRAINT
                                    FK_Series_albaranes_liq_Secciones FOREIGN KEY
                                    (
                                    Fk_seccion_habitual

                                    ) REFERENCES dbo.Secciones

                                    (
                                    Codigo

                                    ) ON UPDATE NO ACTION
                                     ON DELETE NO ACTION");
        }

        [FechaActualizacion("09/04/2020")]
        public void Actualizacion_2020_04_09()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Portal_WebLog ADD IP char(15) NULL, Origen tinyint NULL");
        }
        [FechaActualizacion("10/04/2020")]
        public void Actualizacion_2020_04_10()
        {
            // Adds the same nullable Fecha_reto column to two tables; the next method adds it to
            // Alb_compra.
            string sql_alter = @"ALTER TABLE Alb_venta ADD Fecha_reto Datetime NULL";
            db.ExecuteStoreCommand(sql_alter);
            sql_alter = @"ALTER TABLE Facturas_simpl_cabecera ADD Fecha_reto Datetime NULL";
            db.ExecuteStoreCommand(sql_alter);
        }
        [FechaActualizacion("11/04/2020")]
        public void Actualizacion_2020_04_11()
        {
            string sql_alter = @"ALTER TABLE Alb_compra ADD Fecha_reto Datetime NULL";
            db.ExecuteStoreCommand(sql_alter);
        }
        [FechaActualizacion("12/04/2020")]
        public void Actualizacion_2020_04_12()
        {
            // This string is not verbatim, so \t and \r\n become a tab and a line break inside the
            // SQL, which the server reads as white space.
            db.ExecuteStoreCommand("ALTER TABLE Accion ADD\tOrden int NULL, \r\n                 Fk_expediente_tareas_generales int NULL");
            // Id is IDENTITY(1, 1): the server numbers rows from 1 upward in steps of 1, so
            // inserts leave Id out unless IDENTITY_INSERT is turned on. LOCK_ESCALATION = TABLE
            // lets SQL Server escalate many row or page locks on this table into one table lock.
            db.ExecuteStoreCommand(@"CREATE TABLE Expediente_accion_respuesta
                (
                Id int NOT NULL IDENTITY(1, 1),
                Fk_expediente uniqueidentifier NOT NULL,
                Fk_accion int NOT NULL,
                Valor nvarchar(50) NULL,
                Evidencia nvarchar(500) NULL,
                Notas_auditor nvarchar(500) NULL,
                Fk_accion_opciones bigint NULL
                )  ON [PRIMARY]
                ;
                ALTER TABLE Expediente_accion_respuesta ADD CONSTRAINT
                PK_Expediente_accion_respuesta_1 PRIMARY KEY CLUSTERED
                (
                Id
                ) WITH(STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]
                ;
                ALTER TABLE Expediente_accion_respuesta SET(LOCK_ESCALATION = TABLE)
                ;");
        }
        [FechaActualizacion("13/04/2020")]
        public void Actualizacion_2020_04_13()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE Expediente_seccion ADD Orden int NULL");
            // Expediente_accion_respuesta must already exist from the previous method; Fk_persona
            // and FechaGuardado are added together in one ALTER.
            db.ExecuteStoreCommand(@"ALTER TABLE Expediente_accion_respuesta ADD Fk_persona nvarchar(15) NULL, FechaGuardado datetime NULL");
        }
        [FechaActualizacion("15/04/2020")]
        public void Actualizacion_2020_04_15()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE Personas ADD Tipo_etiqueta_palet tinyint NULL");
        }
        [FechaActualizacion("16/04/2020")]
        public void Actualizacion_2020_04_16()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Documentacion ADD Lote nvarchar(20) NULL");
        }
        [FechaActualizacion("18/04/2020")]
        public void Actualizacion_2020_04_18()
        {
            // Adds seven nullable columns to Articulos in one ALTER, so they appear together; the
            // nvarchar(150) ones hold up to 150 characters each.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Articulos ADD
                                    Es_articulo_merma BIT NULL,
	                                Reto_formulado nvarchar(150) NULL,
	                                Reto_fecha_cancelacion datetime NULL,
	                                Reto_fecha_limite_venta datetime NULL,
	                                Reto_fecha_limite_almacenamiento datetime NULL,
	                                Reto_nombre_oficial nvarchar(150) NULL,
	                                Reto_titular nvarchar(150) NULL
                               ");
        }
        [FechaActualizacion("19/04/2020")]
        public void Actualizacion_2020_04_19()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Articulos ADD
                                    Cerrar_op_sin_lote BIT NULL
                               ");
        }

        [FechaActualizacion("20/04/2020")]
        public void Actualizacion_2020_04_20()
        {
        }

        [FechaActualizacion("21/04/2020")]
        public void Actualizacion_2020_04_21()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Personas ADD Usuario_intranet BIT NULL");
        }
        [FechaActualizacion("22/04/2020")]
        public void Actualizacion_2020_04_22()
        {
            // Fk_contacto_admin points back to Personas itself, so one person row can name another
            // person's Codigo. The column is added before the key, and WITH CHECK passes because
            // every row holds NULL at that point. With no ON DELETE clause, a person still named
            // in another row's Fk_contacto_admin cannot be deleted.
            string sql_alter = @"ALTER TABLE [dbo].[Personas] ADD Fk_contacto_admin nvarchar(15) NULL";
            db.ExecuteStoreCommand(sql_alter);
            sql_alter = @"ALTER TABLE [dbo].[Personas]  WITH CHECK ADD  CONSTRAINT [FK_Personas_Contacto_admin] FOREIGN KEY([Fk_contacto_admin])
                REFERENCES [dbo].[Personas] ([Codigo])";
            db.ExecuteStoreCommand(sql_alter);
        }
        [FechaActualizacion("23/04/2020")]
        public void Actualizacion_2020_04_23()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Alb_compra_previo_lineas ADD NumPalets int NULL");
        }
        [FechaActualizacion("24/04/2020")]
        public void Actualizacion_2020_04_24()
        {
            // Adds six nullable columns in one ALTER: Anyada and Lote are nvarchar(15), and the
            // other four are nvarchar(150).
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Ped_venta_previo ADD
	            Envase nvarchar(150) NULL,
	            Etiqueta nvarchar(150) NULL,
	            Capsula nvarchar(150) NULL,
	            Tap nvarchar(150) NULL,
	            Anyada nvarchar(15) NULL,
	            Lote nvarchar(15) NULL");
        }
    }
}
