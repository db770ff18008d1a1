/*
 * Applies dated schema changes to a SQL Server database, each as a public method of the partial
 * BBDD class tagged with FechaActualizacion and built from T-SQL strings sent one by one through
 * db.ExecuteStoreCommand. No method takes arguments or reads results, and each relies on the
 * schema left by earlier steps: the Superficie change on Fincas_parcelas needs the table rebuilt
 * by the first step, and Notificar must exist before it is set to 0. The first step empties and
 * rebuilds Fincas, Fincas_parcelas and Fincas_cultivos with their foreign keys. The rest add or
 * alter columns, create link tables and replace constraints on Incidencia, Productores, Personas,
 * Parametros, Municipios and Facturas_venta_repartos. Outside the IF EXISTS drops, ADD and CREATE
 * statements are unguarded, so they fail if the object already exists.
 */
using SolrelorNetCoreFunciones;
using ZaldeVel.Services;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Microsoft.Win32;
using System;
using System.Data.Common;
using System.Linq;

namespace ZaldeVel.Services.Actualizaciones
{
    public partial class BBDD
    {
        /// <summary>
        /// Rebuilds the three Fincas tables in three phases. It first deletes every row from the
        /// Fincas and Alb_liq tables, then drops the foreign keys, the default and the old tables,
        /// and finally creates the new tables and re-adds the keys. The DELETEs have no WHERE
        /// clause, so all rows in Alb_liq, Alb_liq_lin, Alb_liq_lin_param and Alb_liq_lin_part are
        /// lost along with the Fincas data.
        /// </summary>
        [FechaActualizacion("27/08/2012")]
        public void Actualizacion27_08_2012_1()
        {
            //Eliminamos los datos de fincas
            var mySQl = "delete from alb_liq_lin_part";
            // Rows are removed from dependent tables before the tables they point to. The keys
            // dropped below show that Alb_liq_lin and Fincas_cultivos reference Fincas_parcelas,
            // and a DELETE on a parent that is still referenced would fail.
            db.ExecuteStoreCommand(mySQl);
            mySQl = "delete from alb_liq_lin_param";
            db.ExecuteStoreCommand(mySQl);
            mySQl = "delete from alb_liq_lin";
            db.ExecuteStoreCommand(mySQl);
            mySQl = "delete from alb_liq";
            db.ExecuteStoreCommand(mySQl);
            mySQl = "delete from Fincas_cultivos";
            db.ExecuteStoreCommand(mySQl);
            mySQl = "delete from Fincas_parcelas";
            db.ExecuteStoreCommand(mySQl);
            mySQl = "delete from Fincas";
            db.ExecuteStoreCommand(mySQl);
            //Eliminamos las relaciones
            //alb_liq_lin=>fincas_parcelas
            mySQl = @"IF  EXISTS (SELECT * FROM sys.foreign_keys WHERE object_id = OBJECT_ID(N'[dbo].[FK_alb_liq_lin_Fincas_parcelas]') AND parent_object_id = OBJECT_ID(N'[dbo].[Alb_liq_lin]'))
                    ALTER TABLE [dbo].[Alb_liq_lin] DROP CONSTRAINT [FK_alb_liq_lin_Fincas_parcelas]";
            // Each drop is wrapped in IF EXISTS against sys.foreign_keys, so on a database without
            // that key the statement does nothing instead of raising an error.
            db.ExecuteStoreCommand(mySQl);
            mySQl = @"IF  EXISTS (SELECT * FROM sys.foreign_keys WHERE object_id = OBJECT_ID(N'[dbo].[FK_alb_liq_lin_Fincas_parcelas]') AND parent_object_id = OBJECT_ID(N'[dbo].[Alb_liq_lin]'))
                    ALTER TABLE [dbo].[Alb_liq_lin] DROP CONSTRAINT [FK_alb_liq_lin_Fincas_parcelas]";
            db.ExecuteStoreCommand(mySQl);
            //fincas_cultivos=>fincas_parcelas
            mySQl = @"IF  EXISTS (SELECT * FROM sys.foreign_keys WHERE object_id = OBJECT_ID(N'[dbo].[FK_Cultivos_Fincas_parcelas]') AND parent_object_id = OBJECT_ID(N'[dbo].[Fincas_cultivos]'))
                    ALTER TABLE [dbo].[Fincas_cultivos] DROP CONSTRAINT [FK_Cultivos_Fincas_parcelas]";
            db.ExecuteStoreCommand(mySQl);
            //fincas_cultivos=>articulos
            mySQl = @"IF  EXISTS (SELECT * FROM sys.foreign_keys WHERE object_id = OBJECT_ID(N'[dbo].[FK_Fincas_cultivos_Articulos]') AND parent_object_id = OBJECT_ID(N'[dbo].[Fincas_cultivos]'))
                    ALTER TABLE [dbo].[Fincas_cultivos] DROP CONSTRAINT [FK_Fincas_cultivos_Articulos]";
            db.ExecuteStoreCommand(mySQl);
            // The Ha_anejos default is looked up by name in sysobjects with type 'D' (a default
            // constraint), not by table. A constraint with this same name is created again further
            // down, and constraint names must be unique within the schema.
            mySQl = @"IF  EXISTS (SELECT * FROM dbo.sysobjects WHERE id = OBJECT_ID(N'[DF_Table_1_ha_anejos]') AND type = 'D')
                BEGIN
                ALTER TABLE [dbo].[Fincas_cultivos] DROP CONSTRAINT [DF_Table_1_ha_anejos]
                END";
            db.ExecuteStoreCommand(mySQl);
            mySQl = @"IF  EXISTS (SELECT * FROM sys.foreign_keys WHERE object_id = OBJECT_ID(N'[dbo].[FK_Fincas_parcelas_Fincas]') AND parent_object_id = OBJECT_ID(N'[dbo].[Fincas_parcelas]'))
                    ALTER TABLE [dbo].[Fincas_parcelas] DROP CONSTRAINT [FK_Fincas_parcelas_Fincas]";
            db.ExecuteStoreCommand(mySQl);
            mySQl = @"IF  EXISTS (SELECT * FROM sys.foreign_keys WHERE object_id = OBJECT_ID(N'[dbo].[FK_Fincas_parcelas_Tipos_secciones]') AND parent_object_id = OBJECT_ID(N'[dbo].[Fincas_parcelas]'))
                    ALTER TABLE [dbo].[Fincas_parcelas] DROP CONSTRAINT [FK_Fincas_parcelas_Tipos_secciones]";
            db.ExecuteStoreCommand(mySQl);
            // SQL Server refuses to drop a table that a foreign key still references. For that
            // reason the keys from Alb_liq_lin and Fincas_cultivos are dropped before
            // Fincas_parcelas goes, and FK_Productores_Fincas is dropped before Fincas goes.
            mySQl = @"IF  EXISTS (SELECT * FROM sys.objects WHERE object_id = OBJECT_ID(N'[dbo].[Fincas_cultivos]') AND type in (N'U'))
                    DROP TABLE [dbo].[Fincas_cultivos]";
            db.ExecuteStoreCommand(mySQl);
            mySQl = @"IF  EXISTS (SELECT * FROM sys.objects WHERE object_id = OBJECT_ID(N'[dbo].[Fincas_parcelas]') AND type in (N'U'))
                    DROP TABLE [dbo].[Fincas_parcelas]";
            db.ExecuteStoreCommand(mySQl);
            mySQl = @"IF  EXISTS (SELECT * FROM sys.foreign_keys WHERE object_id = OBJECT_ID(N'[dbo].[FK_alb_liq_lin_Fincas_parcelas]') AND parent_object_id = OBJECT_ID(N'[dbo].[Alb_liq_lin]'))
                    ALTER TABLE [dbo].[Alb_liq_lin] DROP CONSTRAINT [FK_alb_liq_lin_Fincas_parcelas]";
            db.ExecuteStoreCommand(mySQl);
            mySQl = @"IF  EXISTS (SELECT * FROM sys.foreign_keys WHERE object_id = OBJECT_ID(N'[dbo].[FK_Fincas_parcelas_Fincas]') AND parent_object_id = OBJECT_ID(N'[dbo].[Fincas_parcelas]'))
                    ALTER TABLE [dbo].[Fincas_parcelas] DROP CONSTRAINT [FK_Fincas_parcelas_Fincas]";
            db.ExecuteStoreCommand(mySQl);
            mySQl = @"IF  EXISTS (SELECT * FROM sys.foreign_keys WHERE object_id = OBJECT_ID(N'[dbo].[FK_Productores_Fincas]') AND parent_object_id = OBJECT_ID(N'[dbo].[Productores]'))
                    ALTER TABLE [dbo].[Productores] DROP CONSTRAINT [FK_Productores_Fincas]";
            // Productores itself is kept. Only its key to Fincas is removed, so that Fincas can be
            // dropped next and linked again once it is re-created.
            db.ExecuteStoreCommand(mySQl);
            mySQl = @"IF  EXISTS (SELECT * FROM sys.objects WHERE object_id = OBJECT_ID(N'[dbo].[Fincas]') AND type in (N'U'))
                    DROP TABLE [dbo].[Fincas]";
            db.ExecuteStoreCommand(mySQl);
            //Creamos tabla parcelas en primer lugar
            mySQl = @"CREATE TABLE [dbo].[Fincas_parcelas](
	            [Id_finca] [int] NOT NULL,
	            [Id_parcela] [int] IDENTITY(1,1) NOT NULL,
	            [Tipo_seccion] [nvarchar](2) NULL,
	            [Descripcion] [nvarchar](100) NULL,
	            [Fecha_baja] [date] NULL,
	            [Observaciones] [nvarchar](1000) NULL,
	            [Tipo_agricultura] [tinyint] NULL,
	            [Superficie] [int] NULL,
	            [Id_recinto] [nvarchar](50) NULL,
             CONSTRAINT [PK_Fincas_parcelas] PRIMARY KEY CLUSTERED 
            (
	            [Id_finca] ASC,
	            [Id_parcela] ASC
            )WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]
            ) ON [PRIMARY]";
            // Id_parcela is IDENTITY(1,1), so parcel numbers come from one counter for the whole
            // table, not one per finca. Parcels added to finca 5, then finca 7, then finca 5 again
            // get 1, 2 and 3, and (Id_finca, Id_parcela) stays unique because Id_parcela alone
            // already is.
            db.ExecuteStoreCommand(mySQl);
            mySQl = @"CREATE TABLE [dbo].[Fincas_cultivos](
	                [Id] [uniqueidentifier] NOT NULL,
	                [Id_finca] [int] NOT NULL,
	                [Id_parcela] [int] NOT NULL,
	                [Articulo] [int] NULL,
	                [Fecha_plant_desde] [date] NULL,
	                [Fecha_plant_hasta] [date] NULL,
	                [Semana_desde] [smallint] NULL,
	                [Semana_hasta] [smallint] NULL,
	                [Marco_plantacion1] [float] NULL,
	                [Marco_plantacion2] [float] NULL,
	                [Num_elementos] [int] NULL,
	                [Pie] [nvarchar](50) NULL,
	                [Clon] [nvarchar](50) NULL,
	                [Ha_anejos] [bit] NOT NULL,
                 CONSTRAINT [PK_Cultivos] PRIMARY KEY CLUSTERED 
                (
	                [Id] ASC
                )WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]
                ) ON [PRIMARY]";
            // Id is a uniqueidentifier with no default, so every insert must supply the Guid.
            // Ha_anejos is NOT NULL and only gets its 0 default once DF_Table_1_ha_anejos is added
            // below.
            db.ExecuteStoreCommand(mySQl);
            mySQl = @"CREATE TABLE [dbo].[Fincas](
	                [Codigo] [int]  NOT NULL,
	                [Id_finca] [nvarchar](20) NULL,
	                [Descripcion] [nvarchar](100) NULL,
	                [Paraje] [nvarchar](100) NULL,
	                [Fecha_baja] [date] NULL,
	                [Observaciones] [nvarchar](500) NULL,
	                [Poligono] [nvarchar](10) NULL,
	                [Parcela] [nvarchar](10) NULL,
	                [Direccion_sigpac] [nvarchar](200) NULL,
	                [Codigo_municipio] [bigint] NULL,
	                [Codigo_postal] [nvarchar](10) NULL,
                 CONSTRAINT [PK_Fincas] PRIMARY KEY CLUSTERED 
                (
	                [Codigo] ASC
                )WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]
                ) ON [PRIMARY]";
            // Codigo is the key and has no IDENTITY, so callers choose the finca codes. The
            // nullable nvarchar Id_finca here is separate from the integer Id_finca that
            // Fincas_parcelas uses as its foreign key.
            db.ExecuteStoreCommand(mySQl);
            //Creamos las relaciones
            mySQl = @"ALTER TABLE [dbo].[Fincas_parcelas]  WITH CHECK ADD  CONSTRAINT [FK_Fincas_parcelas_Fincas] FOREIGN KEY([Id_finca])
                    REFERENCES [dbo].[Fincas] ([Codigo])
                    ON UPDATE CASCADE
                    ON DELETE CASCADE";
            // ON DELETE CASCADE here and on FK_Cultivos_Fincas_parcelas chain together, so
            // deleting a Fincas row removes its parcels and, through them, their cultivos. ON
            // UPDATE CASCADE rewrites Fincas_parcelas.Id_finca when Codigo changes. That update
            // fails while Fincas_cultivos or Alb_liq_lin rows still reference the parcel, because
            // their keys have no ON UPDATE rule.
            db.ExecuteStoreCommand(mySQl);
            mySQl = @"ALTER TABLE [dbo].[Fincas_parcelas] CHECK CONSTRAINT [FK_Fincas_parcelas_Fincas]";
            db.ExecuteStoreCommand(mySQl);
            // Tipo_seccion is nullable, so parcels without a section type skip this check. Any
            // non-null value must match a Tipos_secciones.Codigo.
            mySQl = @"ALTER TABLE [dbo].[Fincas_parcelas]  WITH CHECK ADD  CONSTRAINT [FK_Fincas_parcelas_Tipos_secciones] FOREIGN KEY([Tipo_seccion])
                REFERENCES [dbo].[Tipos_secciones] ([Codigo])";
            db.ExecuteStoreCommand(mySQl);
            mySQl = @"ALTER TABLE [dbo].[Fincas_parcelas] CHECK CONSTRAINT [FK_Fincas_parcelas_Tipos_secciones]";
            db.ExecuteStoreCommand(mySQl);
            mySQl = @"ALTER TABLE [dbo].[Fincas_cultivos]  WITH CHECK ADD  CONSTRAINT [FK_Cultivos_Fincas_parcelas] FOREIGN KEY([Id_finca], [Id_parcela])
                    REFERENCES [dbo].[Fincas_parcelas] ([Id_finca], [Id_parcela])
                    ON DELETE CASCADE";
            db.ExecuteStoreCommand(mySQl);
            mySQl = @"ALTER TABLE [dbo].[Fincas_cultivos] CHECK CONSTRAINT [FK_Cultivos_Fincas_parcelas]";
            db.ExecuteStoreCommand(mySQl);
            mySQl = @"ALTER TABLE [dbo].[Fincas_cultivos]  WITH CHECK ADD  CONSTRAINT [FK_Fincas_cultivos_Articulos] FOREIGN KEY([Articulo])
                    REFERENCES [dbo].[Articulos] ([Codigo])";
            // There is no cascade rule, so an Articulos row that a cultivo uses cannot be deleted
            // while the reference stands. A NULL Articulo is not checked.
            db.ExecuteStoreCommand(mySQl);
            mySQl = @"ALTER TABLE [dbo].[Fincas_cultivos] CHECK CONSTRAINT [FK_Fincas_cultivos_Articulos]";
            db.ExecuteStoreCommand(mySQl);
            mySQl = @"ALTER TABLE [dbo].[Fincas_cultivos] ADD  CONSTRAINT [DF_Table_1_ha_anejos]  DEFAULT ((0)) FOR [Ha_anejos]";
            db.ExecuteStoreCommand(mySQl);
            // Productores rows were not deleted above, and WITH CHECK validates them against the
            // new Fincas table, which is still empty. So this statement succeeds only when no
            // Productores row holds a non-null Id_finca. Once the key exists, deleting a Fincas
            // row also deletes the Productores rows that point to it.
            mySQl = @"ALTER TABLE [dbo].[Productores]  WITH CHECK ADD  CONSTRAINT [FK_Productores_Fincas] FOREIGN KEY([Id_finca])
                    REFERENCES [dbo].[Fincas] ([Codigo])
                    ON UPDATE CASCADE
                    ON DELETE CASCADE";
            db.ExecuteStoreCommand(mySQl);
            mySQl = @"ALTER TABLE [dbo].[Productores] CHECK CONSTRAINT [FK_Productores_Fincas]";
            db.ExecuteStoreCommand(mySQl);
            // Each Alb_liq_lin (Finca, Parcela) pair must name an existing parcel. With no cascade
            // rules, a parcel used by a line cannot be deleted, and deleting its Fincas row fails
            // too, because the cascade into Fincas_parcelas is blocked.
            mySQl = @"ALTER TABLE [dbo].[Alb_liq_lin]  WITH CHECK ADD  CONSTRAINT [FK_alb_liq_lin_Fincas_parcelas] FOREIGN KEY([Finca], [Parcela])
            REFERENCES [dbo].[Fincas_parcelas] ([Id_finca], [Id_parcela])";
            db.ExecuteStoreCommand(mySQl);
            mySQl = @"ALTER TABLE [dbo].[Alb_liq_lin] CHECK CONSTRAINT [FK_alb_liq_lin_Fincas_parcelas]";
            db.ExecuteStoreCommand(mySQl);
        }

        [FechaActualizacion("31/08/2012")]
        public void Actualizacion28_08_2012_1()
        {
            // decimal(15,6) keeps six decimals and nine integer digits, so the largest value is
            // 999999999.999999. The column is nullable, so existing Incidencia rows read NULL.
            String mySQl = "ALTER TABLE Incidencia ADD Importe decimal(15,6) NULL";
            db.ExecuteStoreCommand(mySQl);

        }

        [FechaActualizacion("04/09/2012")]
        public void Actualizacion04_09_2012_1()
        {
            // Seven columns are added in one ALTER. decimal(5,2) holds up to 999.99 and
            // decimal(6,2) up to 9999.99, so a Kilometros value of 12345.5 would be rejected with
            // an arithmetic overflow.
            String mySQl = @"ALTER TABLE Incidencia ADD 
                    Documento [nvarchar](8) NULL,
                    Fk_codigo_reparto [smallint],
                    Tiempo_actividad [decimal](5,2),
                    Fecha_cierre [datetime],
                    Kilometros [decimal](6,2),
                    Dietas [decimal] (6,2),
                    Peajes [decimal] (6,2)                
                    ";
            db.ExecuteStoreCommand(mySQl);
            // Foreign keys do not check NULL values, so Incidencia rows without a
            // Fk_codigo_reparto are allowed. Any non-null value must exist in
            // Asientos_codigos_reparto.Codigo.
            mySQl = @"ALTER TABLE [dbo].[Incidencia]  WITH CHECK ADD  CONSTRAINT [FK_Incidencias_Asientos_codigos_reparto] FOREIGN KEY([Fk_codigo_reparto])
                    REFERENCES [dbo].[Asientos_codigos_reparto] ([Codigo])";
            db.ExecuteStoreCommand(mySQl);
            mySQl = @"ALTER TABLE [dbo].[Incidencia] CHECK CONSTRAINT [FK_Incidencias_Asientos_codigos_reparto]";
            db.ExecuteStoreCommand(mySQl);
        }

        [FechaActualizacion("05/09/2012")]
        public void Actualizacion05_09_2012_1()
        {
            // Setting the column to nvarchar(1000) keeps existing text up to that length. If a
            // stored Nota were longer, the ALTER would raise a truncation error instead of cutting
            // it.
            String mySQl = @"ALTER TABLE Incidencia
                ALTER COLUMN Nota [nvarchar](1000) NULL";
            db.ExecuteStoreCommand(mySQl);
            mySQl = @"ALTER TABLE Incidencia
                ALTER COLUMN Nota_interna [nvarchar](1000) NULL";
            db.ExecuteStoreCommand(mySQl);            
        }

        /// <summary>
        /// Both link tables are dropped and created again, so every pair stored in Usuario_persona
        /// or Usuario_incidencia is lost each time this step runs. The guarded drops let it run
        /// whether or not the tables already exist.
        /// </summary>
        [FechaActualizacion("07/09/2012")]
        public void Actualizacion07_09_2012_1()
        {
            //Creamos la tabla de usuario_persona
            String mySQl = @"IF  EXISTS (SELECT * FROM sys.foreign_keys WHERE object_id = OBJECT_ID(N'[dbo].[FK_Usuario_persona_Personas]') AND parent_object_id = OBJECT_ID(N'[dbo].[Usuario_persona]'))
                ALTER TABLE [dbo].[Usuario_persona] DROP CONSTRAINT [FK_Usuario_persona_Personas]";
            db.ExecuteStoreCommand(mySQl);
            mySQl = @"IF  EXISTS (SELECT * FROM sys.objects WHERE object_id = OBJECT_ID(N'[dbo].[Usuario_persona]') AND type in (N'U'))
                    DROP TABLE [dbo].[Usuario_persona]";
            db.ExecuteStoreCommand(mySQl);
            // The composite primary key lets one user be linked to many personas and one persona
            // to many users, but stores each pair once. Only Fk_persona gets a foreign key, so
            // Fk_usuario is not checked against any table.
            mySQl = @"CREATE TABLE [dbo].[Usuario_persona](
	                    [Fk_usuario] [nvarchar](30) NOT NULL,
	                [Fk_persona] nvarchar(15) NOT NULL,
                 CONSTRAINT [PK_Usuario_persona] PRIMARY KEY CLUSTERED 
                (
	                [Fk_usuario] ASC,
	                [Fk_persona] ASC
                )WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]
                ) ON [PRIMARY]";
            db.ExecuteStoreCommand(mySQl);
            mySQl = @"ALTER TABLE [dbo].[Usuario_persona]  WITH CHECK ADD  CONSTRAINT [FK_Usuario_persona_Personas] FOREIGN KEY([Fk_persona])
                REFERENCES [dbo].[Personas] ([Codigo])";
            db.ExecuteStoreCommand(mySQl);
            mySQl = @"ALTER TABLE [dbo].[Usuario_persona] CHECK CONSTRAINT [FK_Usuario_persona_Personas]";
            db.ExecuteStoreCommand(mySQl);
            //Creamos la tabla de usuario_incidencia
            mySQl = @"IF  EXISTS (SELECT * FROM sys.foreign_keys WHERE object_id = OBJECT_ID(N'[dbo].[FK_Usuario_incidencia_Tipo_incidencia]') AND parent_object_id = OBJECT_ID(N'[dbo].[Usuario_incidencia]'))
                ALTER TABLE [dbo].[Usuario_incidencia] DROP CONSTRAINT [FK_Usuario_incidencia_Tipo_incidencia]";
            db.ExecuteStoreCommand(mySQl);
            mySQl = @"IF  EXISTS (SELECT * FROM sys.objects WHERE object_id = OBJECT_ID(N'[dbo].[Usuario_incidencia]') AND type in (N'U'))
                DROP TABLE [dbo].[Usuario_incidencia]";
            db.ExecuteStoreCommand(mySQl);
            // This follows the same pattern: each (Fk_usuario, Fk_tipo_incidencia) pair is stored
            // once, and only the incidencia type is checked, against Tipo_incidencia.Codigo.
            mySQl = @"CREATE TABLE [dbo].[Usuario_incidencia](
	                [Fk_usuario] [nvarchar](30) NOT NULL,
	                [Fk_tipo_incidencia] [nvarchar](4) NOT NULL,
                 CONSTRAINT [PK_Usuario_incidencia] PRIMARY KEY CLUSTERED 
                (
	                [Fk_usuario] ASC,
	                [Fk_tipo_incidencia] ASC
                )WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]
                ) ON [PRIMARY]";
            db.ExecuteStoreCommand(mySQl);
            mySQl = @"ALTER TABLE [dbo].[Usuario_incidencia]  WITH CHECK ADD  CONSTRAINT [FK_Usuario_incidencia_Tipo_incidencia] FOREIGN KEY([Fk_tipo_incidencia])
                REFERENCES [dbo].[Tipo_incidencia] ([Codigo])";
            db.ExecuteStoreCommand(mySQl);
            mySQl = @"ALTER TABLE [dbo].[Usuario_incidencia] CHECK CONSTRAINT [FK_Usuario_incidencia_Tipo_incidencia]";
            db.ExecuteStoreCommand(mySQl);
        }

        [FechaActualizacion("11/09/2012")]
        public void Actualizacion11_09_2012_1()
        {
            // The column is nullable, so existing Parametros rows read NULL until a path is
            // stored.
            String mySQl = @"ALTER TABLE Parametros
                ADD Ruta_documentacion [nvarchar](200) NULL";
            db.ExecuteStoreCommand(mySQl);
        }

        [FechaActualizacion("26/09/2012")]
        public void Actualizacion26_09_2012_1()
        {
            String mySQl = @"ALTER TABLE Productores
                ADD Regimen_tenencia [tinyint] NULL";
            db.ExecuteStoreCommand(mySQl);
            // Adding a NOT NULL column to a table that already has rows needs the DEFAULT, and SQL
            // Server fills every existing Productores row with 0. The default constraint gets a
            // system-generated name, so dropping it later means looking that name up first.
            mySQl = @"ALTER TABLE Productores
                ADD Declarante [bit] NOT NULL DEFAULT(0)";
            db.ExecuteStoreCommand(mySQl);
        }

        [FechaActualizacion("27/09/2012")]
        public void Actualizacion27_09_2012_1()
        {
            // Converting int to decimal(10,4) leaves six integer digits. A value of 2500 becomes
            // 2500.0000, but any stored Superficie above 999999, such as 1500000, raises an
            // arithmetic overflow and the whole ALTER fails.
            String mySQl = @"ALTER TABLE Fincas_parcelas
                ALTER COLUMN Superficie [decimal] (10,4) NULL";
            db.ExecuteStoreCommand(mySQl);
        }

        [FechaActualizacion("28/09/2012")]
        public void Actualizacion28_09_2012_1()
        {
            // The column uses the same decimal(10,4) range as the parcel Superficie and is added
            // as nullable, so existing cultivos read NULL.
            String mySQl = @"ALTER TABLE Fincas_cultivos
                ADD Superficie [decimal] (10,4) NULL";
            db.ExecuteStoreCommand(mySQl);
        }

        [FechaActualizacion("3/10/2012")]
        public void Actualizacion03_10_2012_1()
        {
            //Albaran liquidación, campo liquidat
            String mySQl = @"ALTER TABLE Alb_liq_lin_part
                ADD Liquidat [bit] NOT NULL DEFAULT(0)";
            // Liquidat is NOT NULL with DEFAULT(0), so existing Alb_liq_lin_part rows start at 0,
            // and so do inserts that leave it out.
            db.ExecuteStoreCommand(mySQl);
            //Albaranes de liquidación con centro de trabajo, tarjeta de rvc
            //para no socios y municipio de no socios
            mySQl = @"ALTER TABLE Alb_liq
                ADD Centro_trabajo [bigint] NULL,
                 Tarjeta_rvc_no_socios [nvarchar] (16) NULL,
                 Municipio_no_socios [bigint] NULL
                ";
            // All three columns are nullable and no foreign keys are added, so their values are
            // not checked against any table.
            db.ExecuteStoreCommand(mySQl);
            //Añadimos a la línea informacion de los datos de la declaración
            //de cosecha
            mySQl = @"ALTER TABLE Alb_liq_lin
                ADD Centro_trabajo [bigint] NULL,
                 Destino_uva [tinyint] NULL,
                 Doc_guia [int] NULL,
                 Doc_relacion [int] NULL,
                 DO_Bodega1 [int] NULL,
                 DO_Bodega2 [int] NULL,
                 DO_Bodega3 [int] NULL,
                 Traspasado_rvc [bit] NOT NULL DEFAULT (0),
                 No_traspasar_rvc [bit] NOT NULL DEFAULT (0)
                ";
            // The two bit flags are NOT NULL with default 0, so existing lines get 0 in
            // Traspasado_rvc and No_traspasar_rvc. The other seven columns start as NULL.
            db.ExecuteStoreCommand(mySQl);
        }

        [FechaActualizacion("10/10/2012")]
        public void Actualizacion10_10_2012_1()
        {
            //Creamos la tabla de repartos de facturas de venta
            String mySQl = @"CREATE TABLE [dbo].Facturas_venta_repartos(
	                    [id] [uniqueidentifier] NOT NULL,
	                    [fk_codigo_reparto] [smallint] NOT NULL,
	                    [importe] [decimal](15, 6) NOT NULL,
	                    [fk_linea] [uniqueidentifier] NOT NULL,
                     CONSTRAINT [PK_Facturas_venta_repartos] PRIMARY KEY CLUSTERED 
                    (
	                    [id] ASC
                    )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
                    ) ON [PRIMARY]";
            // The CREATE has no existence check, so this step fails if Facturas_venta_repartos
            // already exists. id has no default, so callers supply the Guid.
            db.ExecuteStoreCommand(mySQl);
            mySQl = @"ALTER TABLE [dbo].Facturas_venta_repartos  WITH CHECK ADD  CONSTRAINT [FK_Fac_venta_repartos_Fac_venta_lineas] FOREIGN KEY([fk_linea])
                    REFERENCES [dbo].Facturas_venta_lineas ([id])
                    ON DELETE CASCADE";
            // fk_linea is NOT NULL, so every reparto belongs to exactly one invoice line. Deleting
            // a Facturas_venta_lineas row deletes its repartos with it.
            db.ExecuteStoreCommand(mySQl);
            mySQl = @"ALTER TABLE [dbo].Facturas_venta_repartos  WITH CHECK ADD  CONSTRAINT [FK_Fac_venta_repartos_codigos_reparto1] FOREIGN KEY([fk_codigo_reparto])
            REFERENCES [dbo].[Asientos_codigos_reparto] ([codigo])
            ON UPDATE CASCADE";
            // Changing a code in Asientos_codigos_reparto rewrites fk_codigo_reparto here. With no
            // delete rule, a code that a reparto still uses cannot be deleted.
            db.ExecuteStoreCommand(mySQl);
        }

        [FechaActualizacion("30/10/2012")]
        public void Actualizacion30_10_2012_1()
        {
            String mySQl = @"ALTER TABLE [dbo].Personas
	                    ADD Fk_cargo_habitual [smallint] NULL";
            // The new column is nullable, so existing Personas rows start with no cargo and pass
            // the key check added next.
            db.ExecuteStoreCommand(mySQl);
            mySQl = @"ALTER TABLE [dbo].[Personas]  WITH CHECK ADD  CONSTRAINT [FK_Personas_Asientos_codigos_reparto] FOREIGN KEY([Fk_cargo_habitual])
                    REFERENCES [dbo].[Asientos_codigos_reparto] ([Codigo])";
            db.ExecuteStoreCommand(mySQl);
            mySQl = @"ALTER TABLE [dbo].[Personas] CHECK CONSTRAINT [FK_Personas_Asientos_codigos_reparto]";
            db.ExecuteStoreCommand(mySQl);
        }

        [FechaActualizacion("31/10/2012")]
        public void Actualizacion31_10_2012_1()
        {
            String mySQl = @"ALTER TABLE dbo.Personas_cuentas
	                    DROP CONSTRAINT FK_Cuentas_personas_Personas";
            // The key is dropped and re-added under the same name to give it cascading rules.
            // Afterwards, deleting a Personas row deletes its Personas_cuentas rows, and changing
            // Personas.Codigo rewrites Codigo_persona. The DROP has no IF EXISTS guard, so it
            // raises an error if the constraint is missing.
            db.ExecuteStoreCommand(mySQl);
            mySQl = @"ALTER TABLE dbo.Personas_cuentas ADD CONSTRAINT
	                FK_Cuentas_personas_Personas FOREIGN KEY
	                (
	                Codigo_persona
	                ) REFERENCES dbo.Personas
	                (
	                Codigo
	                ) ON UPDATE  CASCADE 
	                 ON DELETE  CASCADE ";
            // Without WITH NOCHECK, the new key is validated against existing Personas_cuentas
            // rows, so a Codigo_persona with no matching Personas row makes the ADD fail.
            db.ExecuteStoreCommand(mySQl);
        }

        [FechaActualizacion("05/11/2012")]
        public void Actualizacion05_11_2012_1()
        {
            String mySQl = @"ALTER TABLE dbo.Personas_cuentas
	                    DROP CONSTRAINT FK_Cuentas_personas_Personas";
            // This drops and re-adds FK_Cuentas_personas_Personas with cascading update and
            // delete. The unguarded DROP requires that constraint to exist when the step runs.
            db.ExecuteStoreCommand(mySQl);
            mySQl = @"ALTER TABLE dbo.Personas_cuentas ADD CONSTRAINT
	                FK_Cuentas_personas_Personas FOREIGN KEY
	                (
	                Codigo_persona
	                ) REFERENCES dbo.Personas
	                (
	                Codigo
	                ) ON UPDATE  CASCADE 
	                 ON DELETE  CASCADE ";
            db.ExecuteStoreCommand(mySQl);
        }

        [FechaActualizacion("09/11/2012")]
        public void Actualizacion09_11_2012_1()
        {            
            String mySQl = @"ALTER TABLE Incidencia
                ADD
                Fecha_control datetime,
                Notificar bit";
            // Both columns are nullable with no default, so existing incidencias start with NULL
            // in Fecha_control and Notificar.
            db.ExecuteStoreCommand(mySQl);
        }

        [FechaActualizacion("11/11/2012")]
        public void Actualizacion11_11_2012_1()
        {
            String mySQl = @"ALTER TABLE Parametros
                ADD
                Logo image NULL";
            // image stores variable-length binary data of up to 2^31-1 bytes. The column is
            // nullable, so no logo is present until one is written.
            db.ExecuteStoreCommand(mySQl);
        }

        [FechaActualizacion("12/11/2012")]
        public void Actualizacion12_11_2012_1()
        {
            String mySQl = @"ALTER TABLE Municipios
                ADD Ine nvarchar(6) NULL";
            // The column is a nullable nvarchar(6), so existing Municipios rows read NULL, and
            // longer values are rejected on insert or update.
            db.ExecuteStoreCommand(mySQl);
        }

        [FechaActualizacion("13/11/2012")]
        public void Actualizacion13_11_2012_1()
        {            
            String mySQl = "Update Incidencia set Notificar = 0";
            // This sets Notificar to 0 on every Incidencia row present at run time, whatever it
            // held before. Rows inserted afterwards without a value still get NULL, because the
            // column has no default.
            db.ExecuteStoreCommand(mySQl);
        }

        [FechaActualizacion("14/11/2012")]
        public void Actualizacion14_11_2012_1()
        {            
            String mySQl = @"ALTER TABLE Municipios
                ADD Codigo_catastral nvarchar(5) NULL";
            // This follows the same pattern as Ine: a nullable nvarchar(5) column that existing
            // Municipios rows read as NULL.
            db.ExecuteStoreCommand(mySQl);
        }

        [FechaActualizacion("16/11/2012")]
        public void Actualizacion16_11_2012_1()
        {            
            String mySQl = @"ALTER TABLE Parametros ADD
                Num_meses_grafico_ventas tinyint,
                Num_meses_grafico_clientes tinyint,
                Num_meses_cliente_inactivo tinyint";
            // tinyint holds 0 to 255 months. The columns are added without defaults, so the UPDATE
            // below is what gives existing Parametros rows their 12. Rows inserted later get NULL
            // unless the insert supplies values.
            db.ExecuteStoreCommand(mySQl);
            mySQl = @"UPDATE Parametros SET
                Num_meses_grafico_ventas = 12,
                Num_meses_grafico_clientes = 12,
                Num_meses_cliente_inactivo = 12";
            // With no WHERE clause, every Parametros row gets 12 in all three columns. This update
            // runs as its own command after the ADD, because the columns do not exist before it.
            db.ExecuteStoreCommand(mySQl);
        }

    }
}
