/*
 * Applies a chain of SQL Server schema and data changes, one public method per step, each sending
 * raw T-SQL through the shared `db` context's `ExecuteStoreCommand`. Each method carries a
 * `FechaActualizacion` attribute, and the steps only work in the order they are listed, because
 * later steps assume tables, columns and constraints that earlier ones made. For example, the
 * columns of the harvest-declaration table and the `Series_copages` columns are created in one
 * step and altered or cleared in later ones. Most statements are plain `ADD` or `CREATE`
 * operations with no existence check, so running a step a second time fails with a SQL error.
 */
using NLog;




namespace ZaldeVel.Services.Actualizaciones
{
    public partial class BBDD
    {
        /// <summary>
        /// Turns six role flags on `Personas` into non-null bits that default to 0. For each flag,
        /// one batch calls `RemoveDefaultConstraints` on the column, turns NULLs into 0, changes
        /// the column to NOT NULL and adds a named default. The UPDATE has to come before the
        /// ALTER, because SQL Server rejects NOT NULL while any NULL remains. For example, a row
        /// with `Socio` NULL becomes 0 and the ALTER then succeeds. A column can hold only one
        /// default constraint, so `ADD CONSTRAINT ... DEFAULT` succeeds only if the column has no
        /// default left.
        /// </summary>
        [FechaActualizacion("20/03/2017")]
        public void Actualizacion_2017_03_20()
        {
            db.ExecuteStoreCommand(@"exec RemoveDefaultConstraints 'Personas','Socio';
                                    UPDATE Personas SET Socio=0 WHERE Socio IS NULL;
                                    ALTER TABLE dbo.Personas ALTER COLUMN Socio BIT NOT NULL;
                                    ALTER TABLE [dbo].Personas ADD  CONSTRAINT DF_Personas_socio  DEFAULT ((0)) FOR Socio;");

            // Same four-statement pattern as the `Socio` batch, applied to `Cliente`. The later
            // batches for the other flags repeat it column by column.
            db.ExecuteStoreCommand(@"exec RemoveDefaultConstraints 'Personas','Cliente';
                                    UPDATE Personas SET Cliente=0 WHERE Cliente IS NULL;
                                    ALTER TABLE dbo.Personas ALTER COLUMN Cliente BIT NOT NULL;
                                    ALTER TABLE [dbo].Personas ADD  CONSTRAINT DF_Personas_Cliente  DEFAULT ((0)) FOR Cliente;");

            db.ExecuteStoreCommand(@"exec RemoveDefaultConstraints 'Personas','Proveedor';
                                    UPDATE Personas SET Proveedor=0 WHERE Proveedor IS NULL;
                                    ALTER TABLE dbo.Personas ALTER COLUMN Proveedor BIT NOT NULL;
                                    ALTER TABLE [dbo].Personas ADD  CONSTRAINT DF_Personas_Proveedor  DEFAULT ((0)) FOR Proveedor;");

            db.ExecuteStoreCommand(@"exec RemoveDefaultConstraints 'Personas','Transportista';
                                    UPDATE Personas SET Transportista=0 WHERE Transportista IS NULL;
                                    ALTER TABLE dbo.Personas ALTER COLUMN Transportista BIT NOT NULL;
                                    ALTER TABLE [dbo].Personas ADD  CONSTRAINT DF_Personas_Transportista  DEFAULT ((0)) FOR Transportista;");

            db.ExecuteStoreCommand(@"exec RemoveDefaultConstraints 'Personas','Representante';
                                    UPDATE Personas SET Representante=0 WHERE Representante IS NULL;
                                    ALTER TABLE dbo.Personas ALTER COLUMN Representante BIT NOT NULL;
                                    ALTER TABLE [dbo].Personas ADD  CONSTRAINT DF_Personas_Representante  DEFAULT ((0)) FOR Representante;");

            db.ExecuteStoreCommand(@"exec RemoveDefaultConstraints 'Personas','Cliente_seccion_credito';
                                    UPDATE Personas SET Cliente_seccion_credito=0 WHERE Cliente_seccion_credito IS NULL;
                                    ALTER TABLE dbo.Personas ALTER COLUMN Cliente_seccion_credito BIT NOT NULL;
                                    ALTER TABLE [dbo].Personas ADD  CONSTRAINT DF_Personas_Cliente_seccion_credito  DEFAULT ((0)) FOR Cliente_seccion_credito;");
        }
        /// <summary>
        /// Rebuilds `IX_Escandallo_cabecera_articulo` as a unique index on the pair (`Fk_articulo`,
        /// `Fk_ficha_tecnica`). The index must be dropped first, because a `CREATE` with a name
        /// that already exists fails.
        /// </summary>
        [FechaActualizacion("21/03/2017")]
        public void Actualizacion_2017_03_21()
        {
            db.ExecuteStoreCommand(@" DROP INDEX IX_Escandallo_cabecera_articulo ON dbo.Escandallo_cabecera");
            // The CREATE fails if any two `Escandallo_cabecera` rows share the same article and
            // technical-sheet pair. SQL Server treats NULLs as equal in a unique index, so two
            // rows with the same article and both `Fk_ficha_tecnica` NULL also conflict.
            db.ExecuteStoreCommand(@"CREATE UNIQUE NONCLUSTERED INDEX IX_Escandallo_cabecera_articulo ON dbo.Escandallo_cabecera
                    (
                    Fk_articulo,
                    Fk_ficha_tecnica
                    ) WITH(PAD_INDEX = OFF, FILLFACTOR = 80, STATISTICS_NORECOMPUTE = ON, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]");
        }
        [FechaActualizacion("22/03/2017")]
        public void Actualizacion_2017_03_22()
        {
            // Both new bits are NOT NULL with a default, so SQL Server fills every existing
            // `Motivos_devolucion` row with 0 when the columns are added.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Motivos_devolucion ADD
                                    Habil_marcajes bit NOT NULL CONSTRAINT DF_Motivos_devolucion_Habilitado_marcajes DEFAULT 0,
	                                Habil_devoluciones bit NOT NULL CONSTRAINT DF_Motivos_devolucion_Habil_devoluciones DEFAULT 0");
            // `Fk_motivo` is added as nullable, so existing `Marcajes` rows hold NULL and pass the
            // foreign-key check. With NO ACTION, a `Motivos_devolucion` row cannot be deleted, and
            // its `Codigo` cannot be changed, while a `Marcajes` row points to it. The column is
            // added in this batch, and the constraint that uses it follows in the same batch.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Marcajes ADD Fk_motivo smallint NULL;
                                    ALTER TABLE dbo.Marcajes ADD CONSTRAINT
	                                    FK_Marcajes_Motivos_devolucion FOREIGN KEY
	                                    (
	                                    Fk_motivo
	                                    ) REFERENCES dbo.Motivos_devolucion
	                                    (
	                                    Codigo
	                                    ) ON UPDATE  NO ACTION 
	                                     ON DELETE  NO ACTION ");
        }

        [FechaActualizacion("23/03/2017")]
        public void Actualizacion_2017_03_23()
        {
            // Nullable bits, so existing articles get NULL rather than 0 and code that reads them
            // must handle three states.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.FT_articulos ADD
                                    Capsula bit NULL,
                                	Etiqueta bit NULL");
        }
        [FechaActualizacion("24/03/2017")]
        public void Actualizacion_2017_03_24()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.FT_articulos ADD Contra bit NULL");
            // Unlike `Contra` on the line before, `Utilizar_mapi` is NOT NULL with a named
            // default, so every existing `Parametros` row reads 0.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Parametros ADD Utilizar_mapi bit NOT NULL CONSTRAINT DF_Parametros_Utilizar_mapi DEFAULT(0)");
        }

        [FechaActualizacion("25/03/2017")]
        public void Actualizacion_2017_03_25()
        {
            // The columns are added in one command and the foreign key in the next. The constraint
            // refers to `DO_Vino_General`, so the column has to exist before it is built.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Parametros ADD
	        DO_Vino_General smallint NULL,
	        Expediente_solo_autor_supervisor bit NULL");
            // `DO_Vino_General` starts as NULL on every row, so the constraint is satisfied until
            // a value is written. Any value written later must exist as a `Codigo` in
            // `Denom_origen`.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Parametros ADD CONSTRAINT
	        FK_Parametros_Denom_origen FOREIGN KEY
	        (
	        DO_Vino_General
	        ) REFERENCES dbo.Denom_origen
	        (
	        Codigo
	        ) ON UPDATE  NO ACTION 
	         ON DELETE  NO ACTION");
        }
        [FechaActualizacion("26/03/2017")]
        public void Actualizacion_2017_03_26()
        {
            // Adds the column for the usual work centre. The foreign key to `Centros` is built in
            // a separate command once the column exists.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Escandallo_cabecera ADD
	            Fk_centro_habitual int NULL
            ");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Escandallo_cabecera ADD CONSTRAINT
	            FK_Escandallo_cabecera_Centros FOREIGN KEY
	            (
	            Fk_centro_habitual
	            ) REFERENCES dbo.Centros
	            (
	            Codigo
	            ) ON UPDATE  NO ACTION 
	             ON DELETE  NO ACTION ");
        }

        [FechaActualizacion("27/03/2017")]
        public void Actualizacion_2017_03_28()
        {
            // Drops and rebuilds the same unique index again with a fuller option list
            // (`SORT_IN_TEMPDB`, `ONLINE`, `DROP_EXISTING` all OFF). The keys and the fill factor
            // of 80 stay the same as in the earlier rebuild. `DROP_EXISTING = OFF` is why the
            // explicit DROP is still needed before the CREATE.
            db.ExecuteStoreCommand(@"DROP INDEX [IX_Escandallo_cabecera_articulo] ON [dbo].[Escandallo_cabecera]");
            db.ExecuteStoreCommand(@"CREATE UNIQUE NONCLUSTERED INDEX [IX_Escandallo_cabecera_articulo] ON [dbo].[Escandallo_cabecera]
                                    (
	                                    [Fk_articulo] ASC,
	                                    [Fk_ficha_tecnica] ASC
                                    )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = ON, SORT_IN_TEMPDB = OFF, IGNORE_DUP_KEY = OFF, DROP_EXISTING = OFF, ONLINE = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON, FILLFACTOR = 80) ON [PRIMARY]");
        }

        [FechaActualizacion("29/03/2017")]
        public void Actualizacion_2017_03_29()
        {
            // Adds two nullable day counts to `FT_articulos`, in the same command style as the
            // earlier bit columns.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.FT_articulos ADD
	                                Dias_caducidad int NULL,
	                                Dias_consumo_preferente int NULL");
            // `DROP TABLE` fails if `FT_Articulos_componentes` does not exist or if a foreign key
            // elsewhere still references it. Its rows are gone once this step commits.
            db.ExecuteStoreCommand(@"DROP TABLE[dbo].[FT_Articulos_componentes]");


        }
        [FechaActualizacion("30/03/2017")]
        public void Actualizacion_2017_03_30()
        {
            // Adds a nullable datetime to `Op`. Existing orders stay NULL until code writes a
            // value.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Op ADD
	                                Fecha_consumo_preferente DATETIME NULL");

        }
        [FechaActualizacion("01/04/2017")]
        public void Actualizacion_2017_04_01()
        {
            // Nullable bit, so existing people read NULL rather than 0. This differs from the role
            // flags made NOT NULL earlier in this chain.
            var sql = "ALTER TABLE dbo.Personas ADD Entidad bit NULL";
            db.ExecuteStoreCommand(sql);
        }

        [FechaActualizacion("02/04/2017")]
        public void Actualizacion_2017_04_02()
        {
            // Adds the same pair of nullable date columns to both the purchase and the sales
            // contract tables, so the two tables keep matching columns.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Contratos_compra ADD Fecha_inicio datetime NULL, Fecha_fin datetime NULL");
            db.ExecuteStoreCommand("ALTER TABLE dbo.Contratos_venta ADD Fecha_inicio datetime NULL, Fecha_fin datetime NULL");
        }

        [FechaActualizacion("03/04/2017")]
        public void Actualizacion_2017_04_03()
        {
            db.ExecuteStoreCommand("ALTER TABLE dbo.Series_pedidos_venta ADD Titulo_report nvarchar(300) NULL");
            // Both book columns are added in one command, and each gets its own foreign key to
            // `Libros.Codigo` in the two commands that follow.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Articulos ADD
                                    Fk_libro_entrada_compras int NULL,
                                    Fk_libro_salida_en_ventas int NULL");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Articulos ADD CONSTRAINT

                                    FK_Articulos_Libros_entrada_compras FOREIGN KEY
                                    (
                                    Fk_libro_entrada_compras
                                    ) REFERENCES dbo.Libros
                                    (
                                    Codigo
                                    ) ON UPDATE  NO ACTION

                                     ON DELETE  NO ACTION");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Articulos ADD CONSTRAINT
                                    FK_Articulos_Libros_salida_en_ventas FOREIGN KEY
                                    (
                                    Fk_libro_salida_en_ventas
                                    ) REFERENCES dbo.Libros
                                    (
                                    Codigo
                                    ) ON UPDATE  NO ACTION
                                     ON DELETE  NO ACTION ");
        }

        [FechaActualizacion("04/04/2017")]
        public void Actualizacion_2017_04_04()
        {
            // Sets all four permission flags to 1 on every row of `App_Us_Empresas`, with no WHERE
            // clause, in a database addressed by a three-part name. The step therefore needs that
            // database to exist on the same server and the login to have update rights there.
            db.ExecuteStoreCommand("UPDATE BeldeDex.dbo.App_Us_Empresas SET Añadir=1, Modificar=1, Eliminar=1, Imprimir=1");
        }
        [FechaActualizacion("05/04/2017")]
        public void Actualizacion_2017_04_05()
        {
            // `Fk_entidad` is `nvarchar(15)`, like the other columns in this chain that reference
            // `Personas.Codigo`. The foreign key is added in a separate command after the column
            // exists.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Fincas ADD  Fk_entidad nvarchar(15) NULL");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Fincas ADD CONSTRAINT
                                        FK_Fincas_Personas_Entidad FOREIGN KEY
                                        (
                                        Fk_entidad
                                        ) REFERENCES dbo.Personas
                                        (
                                        Codigo
                                        ) ON UPDATE  NO ACTION

                                         ON DELETE  NO ACTION");
        }

        [FechaActualizacion("06/04/2017")]
        public void Actualizacion_2017_04_06()
        {
            // NOT NULL with a named default, so every existing person gets 0 for
            // `SSCC_Propio_Cliente`.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Personas ADD SSCC_Propio_Cliente bit NOT NULL CONSTRAINT DF_Personas_SSCC_Propio_Cliente DEFAULT(0)");
        }
        [FechaActualizacion("07/04/2017")]
        public void Actualizacion_2017_04_07()
        {
            // `ALTER COLUMN` fails with a truncation error if any existing `GTIN13` value is
            // longer than 20 characters.
            db.ExecuteStoreCommand(@"ALTER TABLE Palets ALTER COLUMN GTIN13 nvarchar(20) NULL");
        }

        [FechaActualizacion("08/04/2017")]
        public void Actualizacion_2017_04_08()
        {
            // Creates the harvest-declaration table, then adds its primary key and its foreign key
            // in that order. `Id` is declared NOT NULL, which the clustered primary key on it
            // requires. A later step adds the campaign column and its key to this table.
            db.ExecuteStoreCommand(@"CREATE TABLE dbo.Declaracion_cosecha_primera
                                    (
                                    Id uniqueidentifier NOT NULL,
                                    Fk_entidad nvarchar(15) NULL,
                                    Fecha date NULL,
                                    Fecha_hora_creacion datetime NULL,
                                    Kg_total_entrada decimal(15, 3) NULL,
                                    Prod_total_aceite decimal(15, 3) NULL,
                                    Existencias_a_fecha decimal(15, 3) NULL,
                                    Estado int NULL,
                                    Fecha_modificacion datetime NULL,
                                    Usuario_modificacion nvarchar(15) NULL
                                    )  ON[PRIMARY]");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Declaracion_cosecha_primera ADD CONSTRAINT
	                                PK_Declaracion_cosecha_primera PRIMARY KEY CLUSTERED 
                                    (
                                    Id
                                    ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
                                ");

            // NO ACTION blocks deleting or renaming a `Personas` row while a declaration
            // references it.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Declaracion_cosecha_primera ADD CONSTRAINT
                                    FK_Declaracion_cosecha_primera_Personas FOREIGN KEY
                                    (
                                    Fk_entidad
                                    ) REFERENCES dbo.Personas
                                    (
                                    Codigo
                                    ) ON UPDATE  NO ACTION
                                     ON DELETE  NO ACTION ");


        }
        [FechaActualizacion("09/04/2017")]
        public void Actualizacion_2017_04_09()
        {
            // Every existing `Op` row gets `Tipo_op` 0 from the default.
            db.ExecuteStoreCommand(@"ALTER TABLE Op ADD Tipo_op tinyint NOT NULL CONSTRAINT DF_Op_tipo_op DEFAULT(0)");
        }
        [FechaActualizacion("11/04/2017")]
        public void Actualizacion_2017_04_11()
        {
            // The DEFAULT here has no constraint name, so SQL Server generates one. Removing it
            // later means finding that generated name first.
            var sql = "ALTER TABLE dbo.Parametros ADD Tipo_agrup_hoja_carga_albaran tinyint NOT NULL DEFAULT(0)";
            db.ExecuteStoreCommand(sql);
        }
        [FechaActualizacion("12/04/2017")]
        public void Actualizacion_2017_04_12()
        {
            var sql = "ALTER TABLE dbo.Parametros ADD Formato_propuesta_lote_etiqueta_cierre_op TINYINT NOT NULL CONSTRAINT DF_Parametros_Formato_propuesta_lote_etiqueta_cierre_op DEFAULT (0) ";
            db.ExecuteStoreCommand(sql);
        }
        [FechaActualizacion("13/04/2017")]
        public void Actualizacion_2017_04_13()
        {
            // Starts `Formato_propuesta_lote` as NOT NULL with default 0. A later step makes it
            // nullable and then sets it to NULL on every row.
            var sql = "ALTER TABLE dbo.Series_copages ADD Formato_propuesta_lote TINYINT NOT NULL CONSTRAINT DF_Series_copages_propuesta_lote DEFAULT (0) ";
            db.ExecuteStoreCommand(sql);
        }
        [FechaActualizacion("14/04/2017")]
        public void Actualizacion_2017_04_14()
        {
            var sql = "ALTER TABLE dbo.Series_copages ADD Texto_propuesta_lote nvarchar(4) NULL,Texto_propuesta_lote_etiqueta nvarchar(4) NULL";
            db.ExecuteStoreCommand(sql);
        }
        [FechaActualizacion("15/04/2017")]
        public void Actualizacion_2017_04_15()
        {
            // Depends on the step that creates `Declaracion_cosecha_primera` having run. The
            // foreign key to `Campañas.Codigo` is added only after the column exists.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Declaracion_cosecha_primera ADD Fk_campaña int NULL");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Declaracion_cosecha_primera ADD CONSTRAINT
                                    FK_Declaracion_cosecha_primera_Campañas FOREIGN KEY
                                    (
                                    Fk_campaña
                                    ) REFERENCES dbo.Campañas
                                    (
                                    Codigo
                                    ) ON UPDATE  NO ACTION 
                                     ON DELETE  NO ACTION ");
        }
        [FechaActualizacion("16/04/2017")]
        public void Actualizacion_2017_04_16()
        {
            var sql = "ALTER TABLE dbo.Palets ADD Num_grupo tinyint NULL";
            db.ExecuteStoreCommand(sql);
        }
        [FechaActualizacion("17/04/2017")]
        public void Actualizacion_2017_04_17()
        {
            // No NULL or NOT NULL is given, so the column's nullability afterwards follows the
            // session's ANSI null default instead of its previous setting. `decimal(10,2)` holds
            // at most 99,999,999.99, so any larger existing value makes the ALTER fail.
            db.ExecuteStoreCommand("ALTER TABLE Articulos ALTER COLUMN  Cantidad_por_bulto decimal(10,2)");
        }
        [FechaActualizacion("18/04/2017")]
        public void Actualizacion_2017_04_18()
        {
            // The three new `Palets` columns are nullable. Only `Fk_cliente` gets a foreign key,
            // which is added in the next command. The two name columns are plain text with no link
            // to `Personas`.
            db.ExecuteStoreCommand("ALTER TABLE Palets ADD Fk_cliente nvarchar(15) NULL,Nombre_cliente nvarchar(300) NULL,Nombre_articulo nvarchar(300) NULL");
            // The SQL here is written as a regular string with `\r\n` escapes instead of a
            // verbatim one. The line breaks make no difference to the statement.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Palets ADD CONSTRAINT\r\n\r\n                        FK_Palets_Personas FOREIGN KEY\r\n                        (\r\n                        Fk_cliente\r\n                        ) REFERENCES dbo.Personas\r\n                        (\r\n                        Codigo\r\n                        ) ON UPDATE  NO ACTION\r\n\r\n                         ON DELETE  NO ACTION");
        }
        [FechaActualizacion("19/04/2017")]
        public void Actualizacion_2017_04_19()
        {
            // Drops the foreign key from `Op` to `Ped_venta_lineas` first, then adds serie, numero
            // and linea columns and copies them from the linked sales-order line. The UPDATE runs
            // as its own command because SQL Server rejects, at compile time, a batch that names
            // columns added earlier in that same batch.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Op DROP CONSTRAINT FK_Op_Ped_venta_lineas");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Op ADD
    Ped_venta_serie nvarchar(4) NULL,
	Ped_venta_numero bigint NULL,
	Ped_venta_linea smallint NULL");
            // Copies the sales-order key parts onto `Op` through an inner join on
            // `Fk_ped_venta_linea`. For example, an order linked to a line with serie A, numero 10
            // and linea 3 gets those three values. Orders whose link is NULL or matches no line
            // keep NULL in all three columns.
            db.ExecuteStoreCommand("UPDATE R \r\nSET R.Ped_venta_serie =P.Serie,r.Ped_venta_numero=p.Numero,Ped_venta_linea=p.Linea\r\nFROM dbo.Op AS R\r\nINNER JOIN dbo.Ped_venta_lineas AS P \r\n       ON R.Fk_ped_venta_linea = P.id ");

        }
        [FechaActualizacion("20/04/2017")]
        public void Actualizacion_2017_04_20()
        {
            // Widens both SSCC bounds to `nvarchar(22)` with no NULL clause, so their nullability
            // afterwards follows the session's ANSI null default.
            db.ExecuteStoreCommand("ALTER TABLE Etiquetas_palets ALTER COLUMN Desde_sscc nvarchar(22)");
            db.ExecuteStoreCommand("ALTER TABLE Etiquetas_palets ALTER COLUMN Hasta_sscc nvarchar(22)");
        }

        [FechaActualizacion("21/04/2017")]
        public void Actualizacion_2017_04_21()
        {
            // Sets `Cantidad_real` on each `Op` to the sum of `Cantidad` over its `Op_cierres`
            // rows. For example, two closings of 40 and 60 give 100. Because of the inner join,
            // orders with no closings are left unchanged. So are orders whose `Fecha` is not after
            // the string literal in the WHERE clause.
            db.ExecuteStoreCommand(@"UPDATE R
SET R.Cantidad_real = P.Cantidad
FROM dbo.Op AS R
INNER JOIN (SELECT Fk_op, SUM(Cantidad) as Cantidad FROM Op_cierres
group by Fk_op)  P
       ON R.Id = P.Fk_op
WHERE R.Fecha>'01-09-2017'");
        }
        [FechaActualizacion("22/04/2017")]
        public void Actualizacion_2017_04_22()
        {
            // Makes `Formato_propuesta_lote`, added earlier as NOT NULL, nullable, and adds the
            // label variant as a nullable tinyint.
            db.ExecuteStoreCommand("ALTER TABLE Series_copages ALTER COLUMN Formato_propuesta_lote tinyint NULL");
            db.ExecuteStoreCommand("ALTER TABLE Series_copages ADD Formato_propuesta_lote_etiqueta tinyint NULL");
            // Adds `Fk_tipo_movimiento` with a foreign key to `Tipos_movimientos.Codigo`. A later
            // step drops this constraint and adds it again under the same name.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Copages ADD  Fk_tipo_movimiento nvarchar(4) NULL");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Copages ADD CONSTRAINT
                                    FK_Copages_Tipos_movimientos FOREIGN KEY
                                    (
                                    Fk_tipo_movimiento

                                    ) REFERENCES dbo.Tipos_movimientos
                                    (
                                    Codigo
                                    ) ON UPDATE  NO ACTION

                                     ON DELETE  NO ACTION
                                ");
            // This default has no constraint name. A later step removes it with
            // `RemoveDefaultConstraints` before dropping the column, because SQL Server refuses
            // `DROP COLUMN` while a default is still bound to it.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Parametros ADD  Fifo_solo_almacen_habitual BIT NOT NULL DEFAULT(0)");
        }
        [FechaActualizacion("23/04/2017")]
        public void Actualizacion_2017_04_23()
        {
            // Clears `Formato_propuesta_lote` on every `Series_copages` row, with no WHERE clause.
            // This only works after the earlier step has made the column nullable.
            db.ExecuteStoreCommand("update Series_copages SET Formato_propuesta_lote =null");
        }
        [FechaActualizacion("24/04/2017")]
        public void Actualizacion_2017_04_24()
        {
            // Drops the constraint by name and adds it again under the same name, now pointing
            // `Fk_tipo_movimiento` at `Series_copages.Serie`. The drop has to come first, because
            // a constraint name must be unique.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Copages DROP CONSTRAINT  FK_Copages_Tipos_movimientos");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Copages ADD CONSTRAINT
                                    FK_Copages_Tipos_movimientos FOREIGN KEY
                                    (
                                    Fk_tipo_movimiento

                                    ) REFERENCES dbo.Series_copages
                                    (
                                    Serie
                                    ) ON UPDATE  NO ACTION

                                     ON DELETE  NO ACTION
                                ");
        }

        [FechaActualizacion("25/04/2017")]
        public void Actualizacion_2017_04_25()
        {
            // Adds the column that replaces `Fifo_solo_almacen_habitual`, this time with a named
            // default, so every existing `Parametros` row reads 0.
            db.ExecuteStoreCommand(@"ALTER TABLE Parametros ADD Fifo_almacen_habitual 
                BIT NOT NULL CONSTRAINT  DF_Fifo_alamcen_habitual DEFAULT (0) ");
        }
        [FechaActualizacion("26/04/2017")]
        public void Actualizacion_2017_04_26()
        {
            // The default must go before the DROP COLUMN on the next line can succeed. The table
            // name is passed here with schema and brackets, while other calls in this chain pass a
            // bare table name.
            db.ExecuteStoreCommand("EXEC[dbo].[RemoveDefaultConstraints] N'[dbo].[Parametros]', N'Fifo_solo_almacen_habitual'");
            db.ExecuteStoreCommand(@"ALTER TABLE Parametros DROP COLUMN Fifo_solo_almacen_habitual");
        }

        [FechaActualizacion("27/04/2017")]
        public void Actualizacion_2017_04_27()
        {
            // Creates the table with its clustered primary key inline, then adds two foreign keys.
            // `WITH CHECK` validates existing rows, and there are none yet because the table is
            // new.
            db.ExecuteStoreCommand(@"CREATE TABLE [dbo].[Contratos_venta_lineas_lotes](
	                                [Id] [uniqueidentifier] NOT NULL,
	                                [fk_Id_linea] [uniqueidentifier] NULL,
	                                [Almacen] [nvarchar](15) NULL,
	                                [Lote] [nvarchar](20) NOT NULL,
	                                [Lote_etiqueta] [nvarchar](20) NULL,
	                                [Precio_coste_lote] [decimal](15, 6) NULL,
	                                [Cantidad] [decimal](15, 6) NOT NULL,
	                                [Pmp] [decimal](15, 6) NULL,
                                 CONSTRAINT [PK_Contratos_venta_lineas_lotes_1] PRIMARY KEY CLUSTERED 
                                (
	                                [Id] ASC
                                )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
                                ) ON [PRIMARY]");
            db.ExecuteStoreCommand(@"ALTER TABLE [dbo].[Contratos_venta_lineas_lotes]  WITH CHECK ADD  CONSTRAINT [FK_Contratos_venta_lineas_lotes_Almacenes] FOREIGN KEY([Almacen])
                                    REFERENCES [dbo].[Almacenes] ([Codigo])");
            // With CASCADE, deleting a `Contratos_venta_lineas` row deletes its lot rows, and
            // changing its `Id` rewrites their `fk_Id_linea`. The link to `Almacenes` uses the
            // default NO ACTION behaviour.
            db.ExecuteStoreCommand(@"ALTER TABLE [dbo].[Contratos_venta_lineas_lotes]  WITH CHECK ADD  CONSTRAINT [FK_Contratos_venta_lineas_lotes_Contratos_venta_lineas] FOREIGN KEY([fk_Id_linea])
                                    REFERENCES [dbo].[Contratos_venta_lineas] ([Id])
                                    ON UPDATE CASCADE
                                    ON DELETE CASCADE");
        }
        [FechaActualizacion("28/04/2017")]
        public void Actualizacion_2017_04_28()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE Marcajes ADD Observaciones_internas NVARCHAR(500) NULL ");
        }
        [FechaActualizacion("29/04/2017")]
        public void Actualizacion_2017_04_29()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE Op ADD Control_materiales BIT NOT NULL CONSTRAINT  DF_Op_control_materiales DEFAULT (0)");
        }
        [FechaActualizacion("30/04/2017")]
        public void Actualizacion_2017_04_30()
        {
            // Creates the tariff-update table with ten nullable tariff columns, then adds its
            // clustered primary key on `Id` and its foreign key to `Articulos.Codigo`, in that
            // order.
            db.ExecuteStoreCommand(@"CREATE TABLE dbo.Actualizacion_tarifas_articulo
	                                (
	                                Id uniqueidentifier NOT NULL,
	                                Fk_articulo nvarchar(15) NULL,
	                                Tarifa1 decimal(15, 6) NULL,
	                                Tarifa2 decimal(15, 6) NULL,
	                                Tarifa3 decimal(15, 6) NULL,
	                                Tarifa4 decimal(15, 6) NULL,
	                                Tarifa5 decimal(15, 6) NULL,
	                                Tarifa6 decimal(15, 6) NULL,
	                                Tarifa7 decimal(15, 6) NULL,
	                                Tarifa8 decimal(15, 6) NULL,
	                                Tarifa9 decimal(15, 6) NULL,
	                                Tarifa10 decimal(15, 6) NULL,
	                                Fecha datetime NULL,
	                                Aplicada bit NULL
	                                )  ON [PRIMARY]");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Actualizacion_tarifas_articulo ADD CONSTRAINT
	                                PK_Actualizacion_tarifas_articulo PRIMARY KEY CLUSTERED 
	                                (
	                                Id
	                                ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]");

            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Actualizacion_tarifas_articulo ADD CONSTRAINT
	                                FK_Actualizacion_tarifas_articulo_Articulos FOREIGN KEY
	                                (
	                                Fk_articulo
	                                ) REFERENCES dbo.Articulos
	                                (
	                                Codigo
	                                ) ON UPDATE  NO ACTION 
	                                 ON DELETE  NO ACTION");
        }
        [FechaActualizacion("01/05/2017")]
        public void Actualizacion_2017_05_01()
        {
            // Adding the NOT NULL column with default 0 fills existing clockings with 0. The
            // UPDATE then sets all of them to 1, so only rows inserted afterwards start with
            // `Tiempo_revisado` at 0.
            db.ExecuteStoreCommand(@"ALTER TABLE Marcajes ADD Tiempo_revisado BIT NOT NULL CONSTRAINT  DF_Marcajes_tiempo_revisado DEFAULT (0)");
            db.ExecuteStoreCommand(@"UPDATE Marcajes SET Tiempo_revisado=1");
        }
        [FechaActualizacion("02/05/2017")]
        public void Actualizacion_2017_05_02()
        {
            // Adds `Grado_oficial` as `decimal(5,2)`, with a range of -999.99 to 999.99, to four
            // line and lot tables. `Copages_lineas` also gets a plain `Grado` with the same
            // precision.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Ped_compra_lineas ADD Grado_oficial decimal(5, 2) NULL");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Contratos_compra_lineas ADD Grado_oficial decimal(5, 2) NULL");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Lotes ADD Grado_oficial decimal(5, 2) NULL");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Copages_lineas ADD Grado_oficial decimal(5, 2) NULL");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Copages_lineas ADD Grado decimal(5, 2) NULL");
        }
        [FechaActualizacion("03/05/2017")]
        public void Actualizacion_2017_05_03()
        {
            // Adds the same `Grado_oficial` column, with the same precision, to the purchase
            // delivery-note lot lines.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Alb_compra_lineas_lotes ADD Grado_oficial decimal(5, 2) NULL");


        }

    }
}
