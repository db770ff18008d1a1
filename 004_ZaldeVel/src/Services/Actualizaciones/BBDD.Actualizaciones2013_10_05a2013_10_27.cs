/*
 * Applies a run of SQL Server schema changes, one public method per day from 5 to 27 October 2013,
 * each marked with a FechaActualizacion attribute whose date matches its name. Each method builds
 * T-SQL strings and passes them one at a time to db.ExecuteStoreCommand, so a method's statements
 * go out strictly in source order. Later methods depend on objects made by earlier ones: the 22/10
 * method drops and rebuilds the Contacto and Personas_contactos tables created on 20/10, and the
 * 15/10 column sits beside the inventory-close columns added on 11/10. For that reason the methods
 * must run in date order.
 */
using SolrelorNetCoreFunciones;
using SolrelorNetCoreFunciones.Funciones;
using Dapper;
using NLog;
using System.Data.Common;

namespace ZaldeVel.Services.Actualizaciones
{
    public partial class BBDD
    {








        /// <summary>
        /// Creates a nonclustered index on Facturas_venta keyed on Fecha_hora descending, so
        /// reading invoices newest first can follow the index order instead of sorting.
        /// </summary>
        [FechaActualizacion("05/10/2013")]
        public void Actualizacion_2013_10_05_1()
        {
            // IGNORE_DUP_KEY = OFF has no effect on a non-unique index; several invoices with the
            // same Fecha_hora are all indexed.
            string command = "CREATE NONCLUSTERED INDEX IX_Facturas_venta_Fecha_desc ON dbo.Facturas_venta(Fecha_hora DESC) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";
            db.ExecuteStoreCommand(command);
        }




        /// <summary>
        /// Adds a two-character document-type column to Patron.
        /// </summary>
        [FechaActualizacion("06/10/2013")]
        public void Actualizacion_2013_10_06_1()
        {
            // No NOT NULL or default is given, so rows already in Patron get NULL in
            // Tipo_documento.
            string command = "ALTER TABLE dbo.Patron ADD Tipo_documento nvarchar(2)";
            db.ExecuteStoreCommand(command);
        }




        /// <summary>
        /// Links OP_control_pesos_cabecera rows to an Op through a new nullable key column with a
        /// cascading foreign key.
        /// </summary>
        [FechaActualizacion("07/10/2013")]
        public void Actualizacion_2013_10_07_1()
        {
            // The column is added nullable, so every existing row starts with NULL, and the
            // foreign key added next can validate them without failing.
            string command = "alter table OP_control_pesos_cabecera ADD Fk_op uniqueidentifier NULL";
            db.ExecuteStoreCommand(command);
            // WITH CHECK validates existing rows while adding the key; NULL values are not
            // checked. ON DELETE CASCADE means deleting an Op also deletes its
            // OP_control_pesos_cabecera rows.
            command = "ALTER TABLE dbo.OP_control_pesos_cabecera  WITH CHECK ADD CONSTRAINT FK_OP_control_pesos_cabecera_op FOREIGN KEY  (Fk_op) REFERENCES dbo.Op (Id) ON UPDATE NO ACTION ON DELETE CASCADE";
            db.ExecuteStoreCommand(command);
            // Confirms the new foreign key is enabled, so later inserts and updates are checked
            // against Op.
            command = "ALTER TABLE [dbo].[OP_control_pesos_cabecera] CHECK CONSTRAINT [FK_OP_control_pesos_cabecera_op]";
            db.ExecuteStoreCommand(command);
        }


        /// <summary>
        /// Rebuilds the foreign keys around Op, Op_Componentes and Op_cierres. Each named
        /// constraint is dropped first and then added again under the same name, because SQL Server
        /// refuses to add a constraint whose name already exists. Keys pointing at Op and
        /// Op_cierres become ON DELETE CASCADE, while keys pointing at Op_Componentes stay NO
        /// ACTION.
        /// </summary>
        [FechaActualizacion("08/10/2013")]
        public void Actualizacion_2013_10_08_1()
        {
            // DROP CONSTRAINT without an existence check raises an error if the key is absent, and
            // the method stops at that statement.
            string command = @"ALTER TABLE dbo.Op_cierres
	DROP CONSTRAINT FK_Op_cierres_Op";
            db.ExecuteStoreCommand(command);

            command = @"ALTER TABLE dbo.Op_Componentes
	DROP CONSTRAINT FK_Op_Componentes_Op";
            db.ExecuteStoreCommand(command);

            command = @"ALTER TABLE dbo.Op_componentes_lotes
	DROP CONSTRAINT FK_Op_componentes_lotes_Op";
            db.ExecuteStoreCommand(command);


            command = @"ALTER TABLE dbo.Op_componentes_lotes_real
	DROP CONSTRAINT FK_Op_componentes_lotes_real_Op";
            db.ExecuteStoreCommand(command);



            // Lock escalation set to TABLE means that when a statement takes many row or page
            // locks on Op, they are escalated to a single table lock.
            command = "ALTER TABLE dbo.Op SET (LOCK_ESCALATION = TABLE)";
            db.ExecuteStoreCommand(command);

            // Both keys into Op_Componentes must be gone before they are re-added further down
            // with the same names.
            command = @"ALTER TABLE dbo.Op_componentes_lotes
	DROP CONSTRAINT FK_Op_componentes_lotes_Op_Componentes";
            db.ExecuteStoreCommand(command);


            command = @"ALTER TABLE dbo.Op_componentes_lotes_real
	DROP CONSTRAINT FK_Op_componentes_lotes_real_Op_Componentes";
            db.ExecuteStoreCommand(command);




            // Deleting an Op now deletes its Op_Componentes rows.
            command = @"ALTER TABLE dbo.Op_Componentes ADD CONSTRAINT
	FK_Op_Componentes_Op FOREIGN KEY
	(
	Fk_op
	) REFERENCES dbo.Op
	(
	Id
	) ON UPDATE  NO ACTION 
	 ON DELETE  CASCADE 	
";
            db.ExecuteStoreCommand(command);

            command = @"ALTER TABLE dbo.Op_Componentes SET (LOCK_ESCALATION = TABLE)";
            db.ExecuteStoreCommand(command);

            // Op_componentes_lotes reaches Op both directly through this key and through
            // Op_Componentes. SQL Server refuses a key that would give a table two cascade paths,
            // so only this direct key cascades.
            command = @"ALTER TABLE dbo.Op_componentes_lotes ADD CONSTRAINT
	FK_Op_componentes_lotes_Op FOREIGN KEY
	(
	Fk_op
	) REFERENCES dbo.Op
	(
	Id
	) ON UPDATE  NO ACTION 
	 ON DELETE  CASCADE 	";
            db.ExecuteStoreCommand(command);

            // NO ACTION here keeps the single cascade path from Op. Deleting an Op_Componentes row
            // directly while lots still point at it is refused.
            command = @"ALTER TABLE dbo.Op_componentes_lotes ADD CONSTRAINT
	FK_Op_componentes_lotes_Op_Componentes FOREIGN KEY
	(
	Fk_op_componentes
	) REFERENCES dbo.Op_Componentes
	(
	Id
	) ON UPDATE  NO ACTION 
	 ON DELETE  NO ACTION 	";
            db.ExecuteStoreCommand(command);

            command = @"ALTER TABLE dbo.Op_componentes_lotes SET (LOCK_ESCALATION = TABLE)";
            db.ExecuteStoreCommand(command);




            // Movimientos' key into Op_cierres is dropped here and re-added with new rules at the
            // end of the method.
            command = @"ALTER TABLE dbo.Movimientos
	DROP CONSTRAINT FK_Movimientos_Op_cierres";
            db.ExecuteStoreCommand(command);




            // Dropped so it can be re-added below, after the key from Op_cierres to Op.
            command = @"ALTER TABLE dbo.Op_componentes_lotes_real
	DROP CONSTRAINT FK_op_comp_lot_real_op_cierre";
            db.ExecuteStoreCommand(command);





            // Deleting an Op now removes its Op_cierres rows. Through FK_Movimientos_Op_cierres,
            // re-added below, those deletions go on to delete the matching Movimientos rows.
            command = @"ALTER TABLE dbo.Op_cierres ADD CONSTRAINT
	FK_Op_cierres_Op FOREIGN KEY
	(
	Fk_op
	) REFERENCES dbo.Op
	(
	Id
	) ON UPDATE  NO ACTION 
	 ON DELETE  CASCADE 	";
            db.ExecuteStoreCommand(command);

            command = @"ALTER TABLE dbo.Op_cierres SET (LOCK_ESCALATION = TABLE)";
            db.ExecuteStoreCommand(command);




            // NO ACTION, because Op_componentes_lotes_real already receives deletions from Op
            // through its own cascading key; cascading here too would give that table a second
            // path.
            command = @"ALTER TABLE dbo.Op_componentes_lotes_real ADD CONSTRAINT
	FK_op_comp_lot_real_op_cierre FOREIGN KEY
	(
	Fk_cierre
	) REFERENCES dbo.Op_cierres
	(
	Id
	) ON UPDATE  NO ACTION 
	 ON DELETE  NO ACTION 	";
            db.ExecuteStoreCommand(command);





            // The one cascading key on Op_componentes_lotes_real: deleting an Op deletes these
            // rows directly.
            command = @"ALTER TABLE dbo.Op_componentes_lotes_real ADD CONSTRAINT
	FK_Op_componentes_lotes_real_Op FOREIGN KEY
	(
	Fk_op
	) REFERENCES dbo.Op
	(
	Id
	) ON UPDATE  NO ACTION 
	 ON DELETE  CASCADE 	";
            db.ExecuteStoreCommand(command);


            // Same rule as the Op_componentes_lotes key above: no cascade from Op_Componentes, so
            // only the direct key from Op cascades into this table.
            command = @"ALTER TABLE dbo.Op_componentes_lotes_real ADD CONSTRAINT
	FK_Op_componentes_lotes_real_Op_Componentes FOREIGN KEY
	(
	Fk_op_componentes
	) REFERENCES dbo.Op_Componentes
	(
	Id
	) ON UPDATE  NO ACTION 
	 ON DELETE  NO ACTION 	";
            db.ExecuteStoreCommand(command);

            command = @"ALTER TABLE dbo.Op_componentes_lotes_real SET (LOCK_ESCALATION = TABLE)";
            db.ExecuteStoreCommand(command);




            // ON DELETE CASCADE removes Movimientos rows when their Op_cierres row is deleted. ON
            // UPDATE SET NULL clears Fk_op_cierre if the referenced Id changes, which requires the
            // column to be nullable.
            command = @"ALTER TABLE dbo.Movimientos ADD CONSTRAINT
	FK_Movimientos_Op_cierres FOREIGN KEY
	(
	Fk_op_cierre
	) REFERENCES dbo.Op_cierres
	(
	Id
	) ON UPDATE  SET NULL 
	 ON DELETE  CASCADE 	";
            db.ExecuteStoreCommand(command);


            // Last step: lock escalation on Movimientos is set to TABLE, the same setting applied
            // to the other tables above.
            command = @"ALTER TABLE dbo.Movimientos SET (LOCK_ESCALATION = TABLE)";
            db.ExecuteStoreCommand(command);
        }

        /// <summary>
        /// Adds two lot-related settings for entries to Parametros.
        /// </summary>
        [FechaActualizacion("09/10/2013")]
        public void Actualizacion_2013_10_09_1()
        {
            // Parámetros de entradas
            string command = "alter table Parametros ADD Lote_automatico_entradas bit NOT NULL DEFAULT(0)";
            // NOT NULL needs the DEFAULT(0) so that rows already in Parametros can be filled; each
            // gets 0.
            db.ExecuteStoreCommand(command);

            // tinyint holds 0 to 255. The column is nullable with no default, so existing rows
            // start at NULL.
            command = @"ALTER TABLE dbo.Parametros ADD Formato_lote_entradas tinyint NULL";
            db.ExecuteStoreCommand(command);
        }

        /// <summary>
        /// Creates Personas_articulos, which stores an external code and a description for each
        /// pair of person and article.
        /// </summary>
        [FechaActualizacion("10/10/2013")]
        public void Actualizacion_2013_10_10_1()
        {
            // Tabla de códigos y descripciones
            string command = @"CREATE TABLE [dbo].[Personas_articulos](
		[Fk_persona] nvarchar(15) NOT NULL,
		[Fk_articulo] nvarchar(15) NOT NULL,
		[Codigo_externo] nvarchar(30) NOT NULL,
		[Descripcion] nvarchar(100) NOT NULL
            CONSTRAINT [PK_Personas_articulos] PRIMARY KEY CLUSTERED 
    (
		[Fk_persona] ASC,[Fk_articulo] ASC
    )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
    ) ON [PRIMARY]";
            // The clustered primary key on (Fk_persona, Fk_articulo) allows at most one row for
            // each pair. All four columns are NOT NULL.
            db.ExecuteStoreCommand(command);

            // ON UPDATE CASCADE propagates a change of a person's Codigo into this table. No
            // delete rule is given, so deleting a person who still has rows here is refused.
            command = @"ALTER TABLE [dbo].[Personas_articulos]  WITH CHECK ADD  CONSTRAINT [FK_Personas_articulos_personas] FOREIGN KEY([Fk_persona])
    REFERENCES [dbo].[Personas] ([Codigo]) ON UPDATE CASCADE";
            db.ExecuteStoreCommand(command);



            // Same rules for articles: code changes in Articulos cascade here, and deletes of
            // articles still referenced are refused.
            command = @"ALTER TABLE [dbo].[Personas_articulos]  WITH CHECK ADD  CONSTRAINT [FK_Personas_articulos_articulos] FOREIGN KEY([Fk_articulo])
    REFERENCES [dbo].[Articulos] ([Codigo]) ON UPDATE CASCADE";
            db.ExecuteStoreCommand(command);
        }

        /// <summary>
        /// Adds an inventory-close date to movements and to sales and purchase documents, and
        /// creates the Cierres_inventario table.
        /// </summary>
        [FechaActualizacion("11/10/2013")]
        public void Actualizacion_2013_10_11_1()
        {
            // Cierre de inventario
            string command = "ALTER TABLE Movimientos ADD Fecha_cierre_inv date NULL";
            // The date type holds a day without a time. Existing rows get NULL.
            db.ExecuteStoreCommand(command);
            command = "ALTER TABLE Alb_venta ADD Fecha_cierre_inv date NULL";
            db.ExecuteStoreCommand(command);
            command = "ALTER TABLE Alb_compra ADD Fecha_cierre_inv date NULL";
            db.ExecuteStoreCommand(command);
            command = "ALTER TABLE Facturas_venta ADD Fecha_cierre_inv date NULL";
            db.ExecuteStoreCommand(command);
            command = "ALTER TABLE Fac_compra ADD Fecha_cierre_inv date NULL";
            db.ExecuteStoreCommand(command);

            // The table is created without a key; the primary key is added by the next statement.
            command = @"CREATE TABLE dbo.Cierres_inventario
	                (
	                Id uniqueidentifier NOT NULL,
	                Fecha_cierre_inv date NULL,
	                Observaciones nvarchar(1000) NULL
	                )  ON [PRIMARY]";
            db.ExecuteStoreCommand(command);

            // Id has no default, so every insert must supply its own uniqueidentifier. A repeated
            // Id is rejected by this key.
            command = @"ALTER TABLE dbo.Cierres_inventario ADD CONSTRAINT
	            PK_Cierres_inventario PRIMARY KEY CLUSTERED 
	            (
	            Id
	            ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";
            db.ExecuteStoreCommand(command);
        }

        /// <summary>
        /// Changes the type of Inventario_linea.Cantidad_real.
        /// </summary>
        [FechaActualizacion("12/10/2013")]
        public void Actualizacion_2013_10_12_1()
        {
            // Cierre de inventario
            string command = @"ALTER TABLE Inventario_linea
                ALTER COLUMN Cantidad_real decimal(16,6) NULL";
            // decimal(16,6) keeps 6 decimal places and 10 integer digits, so the largest value is
            // 9999999999.999999. Any stored value that does not fit makes the ALTER fail.
            db.ExecuteStoreCommand(command);
        }


        /// <summary>
        /// Adds a Bloqueado flag to movement types.
        /// </summary>
        [FechaActualizacion("13/10/2013")]
        public void Actualizacion_2013_10_13_1()
        {
            // Bloqueo de movimientos
            string command = @"ALTER TABLE Tipos_movimientos
                ADD Bloqueado bit NOT NULL DEFAULT 0";
            // The default 0 fills every existing Tipos_movimientos row, so all start with
            // Bloqueado = 0.
            db.ExecuteStoreCommand(command);
        }


        /// <summary>
        /// Adds four columns to Alb_liq_lin, one statement each.
        /// </summary>
        [FechaActualizacion("14/10/2013")]
        public void Actualizacion_2013_10_14_1()
        {
            // Campos en la liquidación de entradas (pmp, importe bruto de compra, no inventariable e identificador único
            string command = @"ALTER TABLE Alb_liq_lin
                ADD Pmp decimal(15,6)";
            // decimal(15,6) keeps 9 integer digits and 6 decimals; for example 123456789.123456 is
            // the widest value it accepts.
            db.ExecuteStoreCommand(command);
            command = "ALTER TABLE Alb_liq_lin ADD Importe_bruto decimal(15,6) NULL";
            db.ExecuteStoreCommand(command);
            // The default fills existing rows with 0, which makes the NOT NULL column valid on a
            // populated table.
            command = "ALTER TABLE Alb_liq_lin ADD No_inventariable bit NOT NULL DEFAULT(0)";
            db.ExecuteStoreCommand(command);
            // NEWID() as default gives each existing row its own generated GUID. No key or unique
            // constraint is added on Id here.
            command = "ALTER TABLE Alb_liq_lin ADD Id UniqueIdentifier NOT NULL DEFAULT(NEWID())";
            db.ExecuteStoreCommand(command);
        }

        /// <summary>
        /// Adds a nullable inventory-close date to Alb_liq, like the columns added on 11/10 to
        /// other documents.
        /// </summary>
        [FechaActualizacion("15/10/2013")]
        public void Actualizacion_2013_10_15_1()
        {
            // Fecha cierre inventario en liquidaciones
            string command = @"ALTER TABLE Alb_liq ADD Fecha_cierre_inv date NULL";
            db.ExecuteStoreCommand(command);
        }



        /// <summary>
        /// Creates the Articulos_secciones link table between articles and sections.
        /// </summary>
        [FechaActualizacion("16/10/2013")]
        public void Actualizacion_2013_10_16_1()
        {
            // Articulos-secciones
            string command = @"CREATE TABLE dbo.Articulos_secciones
	                (
	                Fk_articulo nvarchar(15) NOT NULL,
	                Fk_seccion int NOT NULL
	                )  ON [PRIMARY]";
            db.ExecuteStoreCommand(command);

            // The composite primary key allows each pair of article and section only once. No
            // foreign keys are defined, so neither value is checked against another table.
            command = @"ALTER TABLE dbo.Articulos_secciones ADD CONSTRAINT
	            PK_Articulos_secciones PRIMARY KEY CLUSTERED 
	            (
	            Fk_articulo,Fk_seccion
	            ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";
            db.ExecuteStoreCommand(command);
        }

        /// <summary>
        /// Makes Op_Componentes.Cantidad_unitaria nullable while keeping decimal(15,6); existing
        /// values are unchanged.
        /// </summary>
        [FechaActualizacion("17/10/2013")]
        public void Actualizacion_2013_10_17_1()
        {
            // Cantidad unitaria de los componentes de OP, que antes era obligatoria y ahora puede ser nulo
            string command = @"ALTER TABLE Op_Componentes ALTER COLUMN Cantidad_unitaria decimal(15,6) NULL";
            db.ExecuteStoreCommand(command);
        }

        /// <summary>
        /// Drops one foreign key from Alb_liq.
        /// </summary>
        [FechaActualizacion("18/10/2013")]
        public void Actualizacion_2013_10_18_1()
        {
            // Quitar FKs de campañas, etc para que queden a NULL cuando se borren los maestros
            string command = @"ALTER TABLE Alb_liq DROP CONSTRAINT FK_Liquidaciones_Campañas";
            // After the drop, existing values in the column stay as they are, but they are no
            // longer checked against the referenced table.
            db.ExecuteStoreCommand(command);
        }

        /// <summary>
        /// Replaces the Transportista and Corredor columns of Alb_liq with nullable keys into
        /// Personas.
        /// </summary>
        [FechaActualizacion("19/10/2013")]
        public void Actualizacion_2013_10_19_1()
        {
            // Transportista y corredor en Alb_liq cambian de nvarchar a Fk
            string command = "ALTER TABLE Alb_liq DROP COLUMN Transportista";
            // Dropping the columns discards their data; nothing is copied into the new key
            // columns.
            db.ExecuteStoreCommand(command);
            command = "ALTER TABLE Alb_liq DROP COLUMN Corredor";
            db.ExecuteStoreCommand(command);

            // The new column is nullable, so existing rows hold NULL and pass the WITH CHECK
            // validation in the next statement.
            command = "ALTER TABLE Alb_liq ADD Fk_transportista nvarchar(15) NULL";
            db.ExecuteStoreCommand(command);
            // No update or delete rule is given, so a person still named as carrier cannot be
            // deleted, and their Codigo cannot be changed.
            command = @"ALTER TABLE [dbo].[Alb_liq]  WITH CHECK ADD  CONSTRAINT [FK_Alb_liq_transportista] FOREIGN KEY([Fk_transportista]) REFERENCES [dbo].[Personas] ([Codigo])";
            db.ExecuteStoreCommand(command);

            command = "ALTER TABLE Alb_liq ADD Fk_corredor nvarchar(15) NULL";
            db.ExecuteStoreCommand(command);
            command = @"ALTER TABLE [dbo].[Alb_liq]  WITH CHECK ADD  CONSTRAINT [FK_Alb_liq_corredor] FOREIGN KEY([Fk_corredor]) REFERENCES [dbo].[Personas] ([Codigo])";
            db.ExecuteStoreCommand(command);
        }


        /// <summary>
        /// Creates Cargo, Contacto and the link tables Personas_cargos and Personas_contactos, each
        /// with its keys.
        /// </summary>
        [FechaActualizacion("20/10/2013")]
        public void Actualizacion_2013_10_20_1()
        {
            // Cargo y contactoss del socio
            string command = @"CREATE TABLE [dbo].[Cargo](
	                [Codigo] [int] NOT NULL,
	                [Desc_corta] [nvarchar](20) NULL,
	                [Descripcion] [nvarchar] (100) NULL,
                 CONSTRAINT [PK_Cargo] PRIMARY KEY CLUSTERED 
                (
	                [Codigo] ASC
                )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
                ) ON [PRIMARY]";
            // Codigo is a plain int without IDENTITY, so every insert must supply the code.
            db.ExecuteStoreCommand(command);

            // string.Format is called with no arguments, and the text contains no braces, so the
            // statement is passed on unchanged.
            command = string.Format(@"CREATE TABLE [dbo].[Contacto](
	                [Codigo] [nvarchar](15) NOT NULL,
	                [Nombre_apellidos] [nvarchar](200) NULL,
	                [Direccion] [nvarchar] (250) NULL,
                    [Telefono_profesional] [nvarchar] (20) NULL,
                    [Telefono_movil] [nvarchar] (20) NULL,
                    [Telefono_particular] [nvarchar] (20) NULL,
                    [Email1] [nvarchar] (100) NULL,
                    [Email2] [nvarchar] (100) NULL,
                    [Url_twitter] [nvarchar] (200) NULL,
                    [Url_facebook] [nvarchar] (200) NULL,
                    [Notas] [nvarchar] (500) NULL,
                 CONSTRAINT [PK_Contacto] PRIMARY KEY CLUSTERED 
                (
	                [Codigo] ASC
                )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
                ) ON [PRIMARY]");
            db.ExecuteStoreCommand(command);

            // Cargo must exist before this table's foreign key to it is added below.
            command = @"CREATE TABLE dbo.Personas_cargos
	                (
	                Fk_persona nvarchar(15) NOT NULL,
	                Fk_cargo int NOT NULL
	                )  ON [PRIMARY]";
            db.ExecuteStoreCommand(command);

            command = @"ALTER TABLE dbo.Personas_cargos ADD CONSTRAINT
	            PK_Personas_cargos PRIMARY KEY CLUSTERED 
	            (
	            Fk_persona,Fk_cargo
	            ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";
            db.ExecuteStoreCommand(command);

            // ON DELETE CASCADE removes a person's cargo rows when the person is deleted.
            command = @"ALTER TABLE [dbo].[Personas_cargos]  WITH CHECK ADD  CONSTRAINT [FK_Personas_cargos_personas] FOREIGN KEY([Fk_persona])
    REFERENCES [dbo].[Personas] ([Codigo]) ON DELETE CASCADE";
            db.ExecuteStoreCommand(command);

            // No delete rule, so a Cargo still assigned to any person cannot be deleted.
            command = @"ALTER TABLE [dbo].[Personas_cargos]  WITH CHECK ADD  CONSTRAINT [FK_Personas_cargos_cargos] FOREIGN KEY([Fk_cargo])
    REFERENCES [dbo].[Cargo] ([Codigo])";
            db.ExecuteStoreCommand(command);

            // Both link keys are explicitly enabled after being added WITH CHECK.
            command = "ALTER TABLE [dbo].[Personas_cargos] CHECK CONSTRAINT [FK_Personas_cargos_personas]";
            db.ExecuteStoreCommand(command);

            command = "ALTER TABLE [dbo].[Personas_cargos] CHECK CONSTRAINT [FK_Personas_cargos_cargos]";
            db.ExecuteStoreCommand(command);



            // Same layout as Personas_cargos, but keyed by the nvarchar(15) Contacto code.
            command = @"CREATE TABLE dbo.Personas_contactos
	                (
	                Fk_persona [nvarchar](15) NOT NULL,
	                Fk_contacto [nvarchar](15) NOT NULL
	                )  ON [PRIMARY]";
            db.ExecuteStoreCommand(command);

            command = @"ALTER TABLE dbo.Personas_contactos ADD CONSTRAINT
	            PK_Personas_contactos PRIMARY KEY CLUSTERED 
	            (
	            Fk_persona,Fk_contacto
	            ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";
            db.ExecuteStoreCommand(command);

            command = @"ALTER TABLE [dbo].[Personas_contactos]  WITH CHECK ADD  CONSTRAINT [FK_Personas_contactos_personas] FOREIGN KEY([Fk_persona])
    REFERENCES [dbo].[Personas] ([Codigo]) ON DELETE CASCADE";
            db.ExecuteStoreCommand(command);

            // No delete rule, so a Contacto still linked to a person cannot be deleted.
            command = @"ALTER TABLE [dbo].[Personas_contactos]  WITH CHECK ADD  CONSTRAINT [FK_Personas_contactos_contactos] FOREIGN KEY([Fk_contacto])
    REFERENCES [dbo].[Contacto] ([Codigo])";
            db.ExecuteStoreCommand(command);

            command = "ALTER TABLE [dbo].[Personas_contactos] CHECK CONSTRAINT [FK_Personas_contactos_personas]";
            db.ExecuteStoreCommand(command);

            command = "ALTER TABLE [dbo].[Personas_contactos] CHECK CONSTRAINT [FK_Personas_contactos_contactos]";
            db.ExecuteStoreCommand(command);
        }

        /// <summary>
        /// Issues a DROP TABLE for a table named Contactos.
        /// </summary>
        [FechaActualizacion("21/10/2013")]
        public void Actualizacion_2013_10_21_1()
        {
            // Quitar la tabla contactos
            string command = @"DROP TABLE Contactos";
            db.ExecuteStoreCommand(command);
        }

        /// <summary>
        /// Rebuilds Contacto with an int IDENTITY code, and rebuilds Personas_contactos to match.
        /// Existing contact rows and links are discarded.
        /// </summary>
        [FechaActualizacion("22/10/2013")]
        public void Actualizacion_2013_10_22_1()
        {
            // Modificar los códigos de contacto para que sean int identities
            string command = @"IF  EXISTS (SELECT * FROM sys.foreign_keys WHERE object_id = OBJECT_ID(N'[dbo].[FK_Personas_contactos_personas]') AND parent_object_id = OBJECT_ID(N'[dbo].[Personas_contactos]'))
                ALTER TABLE [dbo].[Personas_contactos] DROP CONSTRAINT [FK_Personas_contactos_personas]";
            // The IF EXISTS test against sys.foreign_keys sends the DROP CONSTRAINT only when that
            // key is present, so the statement does not fail if the key is absent.
            db.ExecuteStoreCommand(command);

            // Personas_contactos references Contacto, and SQL Server refuses to drop a table that
            // a foreign key still points to, so this table must go first.
            command = @"DROP TABLE Personas_contactos";
            db.ExecuteStoreCommand(command);
            command = @"DROP TABLE Contacto";
            db.ExecuteStoreCommand(command);

            // IDENTITY(1,1) numbers new rows 1, 2, 3 and so on. Inserts must leave Codigo out
            // unless IDENTITY_INSERT is switched on.
            command = string.Format(@"CREATE TABLE [dbo].[Contacto](
	                [Codigo] [int] IDENTITY(1,1) NOT NULL,
	                [Nombre_apellidos] [nvarchar](200) NULL,
	                [Direccion] [nvarchar] (250) NULL,
                    [Telefono_profesional] [nvarchar] (20) NULL,
                    [Telefono_movil] [nvarchar] (20) NULL,
                    [Telefono_particular] [nvarchar] (20) NULL,
                    [Email1] [nvarchar] (100) NULL,
                    [Email2] [nvarchar] (100) NULL,
                    [Url_twitter] [nvarchar] (200) NULL,
                    [Url_facebook] [nvarchar] (200) NULL,
                    [Notas] [nvarchar] (500) NULL,
                 CONSTRAINT [PK_Contacto] PRIMARY KEY CLUSTERED 
                (
	                [Codigo] ASC
                )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
                ) ON [PRIMARY]");
            db.ExecuteStoreCommand(command);


            // Fk_contacto is now int, to match the new identity Codigo of Contacto.
            command = @"CREATE TABLE dbo.Personas_contactos
	                (
	                Fk_persona [nvarchar](15) NOT NULL,
	                Fk_contacto int NOT NULL
	                )  ON [PRIMARY]";
            db.ExecuteStoreCommand(command);

            command = @"ALTER TABLE dbo.Personas_contactos ADD CONSTRAINT
	            PK_Personas_contactos PRIMARY KEY CLUSTERED 
	            (
	            Fk_persona,Fk_contacto
	            ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";
            db.ExecuteStoreCommand(command);

            // Same rules as on 20/10: deleting a person cascades to their links. The key into
            // Contacto has no delete rule, so a linked contact cannot be deleted.
            command = @"ALTER TABLE [dbo].[Personas_contactos]  WITH CHECK ADD  CONSTRAINT [FK_Personas_contactos_personas] FOREIGN KEY([Fk_persona])
    REFERENCES [dbo].[Personas] ([Codigo]) ON DELETE CASCADE";
            db.ExecuteStoreCommand(command);

            command = @"ALTER TABLE [dbo].[Personas_contactos]  WITH CHECK ADD  CONSTRAINT [FK_Personas_contactos_contactos] FOREIGN KEY([Fk_contacto])
    REFERENCES [dbo].[Contacto] ([Codigo])";
            db.ExecuteStoreCommand(command);
        }

        /// <summary>
        /// Adds a required centre key to Liquidaciones.
        /// </summary>
        [FechaActualizacion("23/10/2013")]
        public void Actualizacion_2013_10_23_1()
        {
            // Añadir campo de centro en liquidaciones
            string command = @"alter table Liquidaciones ADD Fk_centro int  NOT NULL DEFAULT(1)";
            // DEFAULT(1) fills every existing row with centre 1. Because the key added next
            // validates existing rows, Centros must contain Codigo 1 whenever Liquidaciones
            // already has rows.
            db.ExecuteStoreCommand(command);

            // With NO ACTION on both update and delete, a centre still used by any Liquidaciones
            // row cannot be deleted, and its Codigo cannot be changed.
            command = @"ALTER TABLE dbo.Liquidaciones ADD CONSTRAINT
	 FK_Liquidaciones_centros FOREIGN KEY
	(
	Fk_centro
	) REFERENCES dbo.Centros
	(
	Codigo
	) ON UPDATE  NO ACTION 
	 ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(command);

            // Restates the column as int NOT NULL, the same type and nullability it was created
            // with above.
            command = @"alter table Liquidaciones ALTER COLUMN Fk_centro int NOT NULL";
            db.ExecuteStoreCommand(command);
        }

        /// <summary>
        /// Changes Liquidaciones.Fecha to a required datetime.
        /// </summary>
        [FechaActualizacion("24/10/2013")]
        public void Actualizacion_2013_10_24_1()
        {
            // The change fails if any existing row has a NULL Fecha, or a value that cannot
            // convert to datetime.
            string command = @"alter table Liquidaciones ALTER COLUMN Fecha datetime NOT NULL";
            db.ExecuteStoreCommand(command);
        }


        /// <summary>
        /// Adds three nullable tinyint option columns to Articulos. Each holds 0 to 255, and
        /// existing rows get NULL.
        /// </summary>
        [FechaActualizacion("25/10/2013")]
        public void Actualizacion_2013_10_25_1()
        {
            // Añadir campo de opciones de lotes de productivas para productos a granel
            string command = @"ALTER TABLE Articulos ADD Seleccion_lotes_prod tinyint NULL";
            db.ExecuteStoreCommand(command);
            command = @"ALTER TABLE Articulos ADD Opciones_fifo_prod tinyint NULL";
            db.ExecuteStoreCommand(command);
            command = @"ALTER TABLE Articulos ADD Tipologia tinyint NULL";
            db.ExecuteStoreCommand(command);
        }

        /// <summary>
        /// Adds a nullable production-cost column to Articulos, using the same decimal(15,6)
        /// precision as Pmp.
        /// </summary>
        [FechaActualizacion("26/10/2013")]
        public void Actualizacion_2013_10_26_1()
        {
            // Añadir campo de coste de producción para movimientos de proudctivas
            string command = @"ALTER TABLE Articulos ADD Coste_produccion decimal(15,6) NULL";
            db.ExecuteStoreCommand(command);
        }

        /// <summary>
        /// Changes Liquidaciones.Numero_factura_socio to a nullable bigint.
        /// </summary>
        [FechaActualizacion("27/10/2013")]
        public void Actualizacion_2013_10_27_1()
        {
            // El número de factura del socio puede ser numérico
            string command = @"ALTER TABLE Liquidaciones ALTER COLUMN Numero_factura_socio bigint NULL";
            // bigint holds whole numbers up to 9223372036854775807. Every existing value must
            // convert to such a number, or the ALTER fails.
            db.ExecuteStoreCommand(command);
        }




    }
}
