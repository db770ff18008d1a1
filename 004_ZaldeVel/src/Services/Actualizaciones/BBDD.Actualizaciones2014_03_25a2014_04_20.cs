/*
 * Moves a SQL Server schema forward through a run of schema changes. There is one public method
 * per change, each tagged with a FechaActualizacion date, and each sends its T-SQL text one
 * statement at a time through db.ExecuteStoreCommand. The methods share only the db field and keep
 * no state of their own. Later methods rely on objects that earlier ones create:
 * Facturas_simpl_formas_pago, created first, has its header foreign key rebuilt on 30/03, and
 * Plantilla_actualizacion_parametro is created on 08/04 and rebuilt on 14/04. Only the two IF
 * EXISTS drops test for existing objects, so re-running any other method makes the database reject
 * a duplicate column, table or constraint.
 */
using SolrelorNetCoreFunciones.ExceptionsFunciones;
using SolrelorNetCoreFunciones.StringFunciones;
using Microsoft.EntityFrameworkCore;
using System;
using System.Linq;

namespace ZaldeVel.Services.Actualizaciones
{
	public partial class BBDD
	{
		//LAS QUERYES TIENEN QUE IR EN orden ASC, Y SIEMPRE ANEXADAS AL FINAL

		[FechaActualizacion("25/03/2014")]
		public void Actualizacion_2014_03_25_1()
		{
			// Payment lines for the invoice headers in Facturas_simpl_cabecera. The composite key
			// Serie, Numero, Fk_forma_pago lets an invoice hold several payment methods but only
			// one row per method.
			String SQL = @"CREATE TABLE [dbo].[Facturas_simpl_formas_pago](
	            [Serie] [nvarchar](4) NOT NULL,
	            [Numero] [bigint] NOT NULL,
	            [Fk_forma_pago] [int] NOT NULL,
	            [Importe] [decimal](20, 6) NOT NULL,
             CONSTRAINT [PK_Facturas_simpl_formas_pago] PRIMARY KEY CLUSTERED 
            (
	            [Serie] ASC,
	            [Numero] ASC,
	            [Fk_forma_pago] ASC
            )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
            ) ON [PRIMARY]";
			// The table must exist before the ALTER statements below can attach a default or
			// foreign keys to it, so this CREATE runs first.
			db.ExecuteStoreCommand(SQL);

			// A default applies only to inserts that leave Importe out. The column stays NOT NULL,
			// so an explicit NULL is still rejected.
			SQL=@"ALTER TABLE [dbo].[Facturas_simpl_formas_pago] ADD  CONSTRAINT [DF_Facturas_simpl_formas_pago_Importe]  DEFAULT ((0)) FOR [Importe]";
			db.ExecuteStoreCommand(SQL);

			// WITH CHECK makes SQL Server validate existing rows against the new key. The CHECK
			// CONSTRAINT statement after it leaves the constraint enabled and trusted.
			SQL=@"ALTER TABLE [dbo].[Facturas_simpl_formas_pago]  WITH CHECK ADD  CONSTRAINT [FK_Facturas_simpl_formas_pago_Facturas_simpl_cabecera] FOREIGN KEY([Serie], [Numero])
                REFERENCES [dbo].[Facturas_simpl_cabecera] ([Serie], [Numero])";
			db.ExecuteStoreCommand(SQL);
			SQL=@"ALTER TABLE [dbo].[Facturas_simpl_formas_pago] CHECK CONSTRAINT [FK_Facturas_simpl_formas_pago_Facturas_simpl_cabecera]";
			db.ExecuteStoreCommand(SQL);
    
			// Links each payment line to a row of Formas_de_pago through its Codigo. With no ON
			// DELETE clause, deleting a payment method that is still in use is refused.
			SQL = @"ALTER TABLE [dbo].[Facturas_simpl_formas_pago]  WITH CHECK ADD  CONSTRAINT [FK_Facturas_simpl_formas_pago_Formas_de_pago] FOREIGN KEY([Fk_forma_pago])
                    REFERENCES [dbo].[Formas_de_pago] ([Codigo])";
			db.ExecuteStoreCommand(SQL);
			SQL=@"ALTER TABLE [dbo].[Facturas_simpl_formas_pago] CHECK CONSTRAINT [FK_Facturas_simpl_formas_pago_Formas_de_pago]";
			db.ExecuteStoreCommand(SQL);
		}

		[FechaActualizacion("26/03/2014")]
		public void Actualizacion_2014_03_26_1()
		{
			// The five new columns are nullable, so existing cash-closing rows get NULL in each of
			// them.
			String SQL = @"ALTER TABLE [dbo].[Cierres_caja] ADD Importe_cierre_entradas decimal(20,6),Importe_cierre_salidas decimal(20,6),Importe_final_caja decimal(20,6),Importe_total_efectivo decimal(20,6),Importe_diferencia_esperado_efectivo decimal(20,6)";
			db.ExecuteStoreCommand(SQL);

			//BORRAMOS LOS CAMPOS QUE NOS SOBRAN
			SQL = @"ALTER TABLE Cierres_caja DROP COLUMN Importe_cierre_no_efectivo";
			// Each drop is sent as its own command. The values in these three columns are
			// discarded, and nothing here copies them into the columns added above.
			db.ExecuteStoreCommand(SQL);
			SQL = @"ALTER TABLE Cierres_caja DROP COLUMN Importe_cierre_total";
			db.ExecuteStoreCommand(SQL);
			SQL = @"ALTER TABLE Cierres_caja DROP COLUMN Importe_cierre_efectivo";
			db.ExecuteStoreCommand(SQL);
		}

		[FechaActualizacion("28/03/2014")]
		public void Actualizacion_2014_03_28_1()
		{
			// Nullable, so invoices that already exist keep NULL for the amount handed over and
			// the change.
			String SQL = @"ALTER TABLE [dbo].[Facturas_simpl_cabecera] ADD Importe_total_entregado decimal(20,6),Cambio_entregar decimal(20,6)";
			db.ExecuteStoreCommand(SQL);
		}

		[FechaActualizacion("29/03/2014")]
		public void Actualizacion_2014_03_29_1()
		{
			// An nvarchar(20) label on temporary movements. The same name and size are added to
			// Lotes on 13/04.
			String SQL = @"ALTER TABLE dbo.Movimientos_temporales ADD Lote_etiqueta nvarchar(20) NULL";
			db.ExecuteStoreCommand(SQL);
		}

		[FechaActualizacion("30/03/2014")]
		public void Actualizacion_2014_03_30_1()
		{
			// SQL Server cannot change an existing foreign key in place, so it is dropped and
			// re-added with ON DELETE CASCADE. From then on, deleting a header in
			// Facturas_simpl_cabecera also deletes its payment lines.
			String SQL = @"ALTER TABLE [dbo].[Facturas_simpl_formas_pago]  DROP CONSTRAINT [FK_Facturas_simpl_formas_pago_Facturas_simpl_cabecera]";
			db.ExecuteStoreCommand(SQL);
			SQL = @"ALTER TABLE [dbo].[Facturas_simpl_formas_pago]  ADD CONSTRAINT [FK_Facturas_simpl_formas_pago_Facturas_simpl_cabecera] FOREIGN KEY([Serie], [Numero])
                REFERENCES [dbo].[Facturas_simpl_cabecera] ([Serie], [Numero]) ON DELETE CASCADE";
			db.ExecuteStoreCommand(SQL);
			SQL = @"ALTER TABLE [dbo].[Facturas_simpl_formas_pago] CHECK CONSTRAINT [FK_Facturas_simpl_formas_pago_Facturas_simpl_cabecera]";
			db.ExecuteStoreCommand(SQL);
			// The same drop and re-add is done for the VAT lines, so a header delete now removes
			// both child tables' rows in one statement.
			SQL = @"ALTER TABLE [dbo].[Facturas_simpl_ivas]  DROP CONSTRAINT [FK_Facturas_simpl_ivas_Facturas_simpl_cabecera]";
			db.ExecuteStoreCommand(SQL);
			SQL = @"ALTER TABLE [dbo].[Facturas_simpl_ivas]  ADD CONSTRAINT [FK_Facturas_simpl_ivas_Facturas_simpl_cabecera] FOREIGN KEY([Serie], [Numero])
                REFERENCES [dbo].[Facturas_simpl_cabecera] ([Serie], [Numero]) ON DELETE CASCADE";
			db.ExecuteStoreCommand(SQL);
			SQL = @"ALTER TABLE [dbo].[Facturas_simpl_ivas] CHECK CONSTRAINT [FK_Facturas_simpl_ivas_Facturas_simpl_cabecera]";
			db.ExecuteStoreCommand(SQL);
			// Nullable date added to the simplified invoice header; existing invoices get NULL.
			SQL = @"ALTER TABLE [dbo].[Facturas_simpl_cabecera] ADD Fecha_cierre_inv date NULL";
			db.ExecuteStoreCommand(SQL);
		}

		[FechaActualizacion("01/04/2014")]
		public void Actualizacion_2014_04_01_1()
		{
			// The five columns start as NULL on every article. That is why the two foreign keys
			// below can be added without any existing row failing validation.
			String SQL = @"ALTER TABLE dbo.Articulos ADD
            Estoc_minimo decimal(15, 2) NULL,
            Estoc_maximo decimal(15, 2) NULL,
            Fk_proveedor_habitual nvarchar(15) NULL,
            Provisionamiento_habitual tinyint NULL,
            Fk_centro_habitual int NULL";
			db.ExecuteStoreCommand(SQL);

			// NO ACTION on both update and delete means a centre that is still named as some
			// article's Fk_centro_habitual cannot be deleted, nor its Codigo changed.
			SQL = @"ALTER TABLE dbo.Articulos ADD CONSTRAINT
            FK_Articulos_Centros FOREIGN KEY
            (
            Fk_centro_habitual
            ) REFERENCES dbo.Centros
            (
            Codigo
            ) ON UPDATE  NO ACTION 
            ON DELETE  NO ACTION ";
			db.ExecuteStoreCommand(SQL);

			// Same rule for suppliers: a Personas row referenced by Fk_proveedor_habitual cannot
			// be deleted or re-keyed.
			SQL = @"ALTER TABLE dbo.Articulos ADD CONSTRAINT
            FK_Articulos_Personas FOREIGN KEY
            (
            Fk_proveedor_habitual
            ) REFERENCES dbo.Personas
            (
            Codigo
            ) ON UPDATE  NO ACTION 
            ON DELETE  NO ACTION ";
			db.ExecuteStoreCommand(SQL);
		}

		[FechaActualizacion("03/04/2014")]
		public void Actualizacion_2014_04_03_1()
		{
			// Nullable user and timestamp on the inventory header; existing inventories get NULL
			// in both.
			String SQL = @"ALTER TABLE dbo.Inventario_cabecera ADD
            Usuario_actualizacion_definitiva nvarchar(15) NULL,
            Fecha_actualizacion_definitiva datetime NULL";
			db.ExecuteStoreCommand(SQL);
		}

		[FechaActualizacion("04/04/2014")]
		public void Actualizacion_2014_04_04_1()
		{
			// Because the column is NOT NULL with a default, SQL Server fills every existing
			// payment method with 0 when it adds the column.
			String SQL = @"ALTER TABLE dbo.Formas_de_pago ADD
            Cobrado bit NOT NULL default 0";
			db.ExecuteStoreCommand(SQL);
		}

		[FechaActualizacion("05/04/2014")]
		public void Actualizacion_2014_04_05_1()
		{
			// Same pattern: every existing inventory header gets 0 for Inventario_completo.
			String SQL = @"ALTER TABLE dbo.Inventario_cabecera ADD Inventario_completo bit NOT NULL default 0";
			db.ExecuteStoreCommand(SQL);
		}

		[FechaActualizacion("06/04/2014")]
		public void Actualizacion_2014_04_06_1()
		{
			// The constraint is rebuilt as a plain reference to Movimientos.Id with no cascade.
			// WITH CHECK re-validates every Fk_movimiento, so a line pointing at a missing
			// movement makes the ADD fail.
			String SQL = @"ALTER TABLE [dbo].[Inventario_linea]  DROP CONSTRAINT [FK_Inventario_linea_Movimientos]";
			db.ExecuteStoreCommand(SQL);
			SQL = @"ALTER TABLE [dbo].[Inventario_linea]  WITH CHECK ADD  CONSTRAINT [FK_Inventario_linea_Movimientos] FOREIGN KEY([Fk_movimiento])
                    REFERENCES [dbo].[Movimientos] ([Id])";
			db.ExecuteStoreCommand(SQL);
			SQL = @"ALTER TABLE [dbo].[Inventario_linea] CHECK CONSTRAINT [FK_Inventario_linea_Movimientos]";
			db.ExecuteStoreCommand(SQL);
		}

		[FechaActualizacion("07/04/2014")]
		public void Actualizacion_2014_04_07_1()
		{
			// Almacenes now cascades from Centros, so deleting a centre deletes its warehouses.
			// The reverse key from Centros.Fk_almacen_habitual is dropped and re-added below
			// without any cascade.
			String SQL = @"ALTER TABLE [dbo].[Almacenes]  DROP CONSTRAINT [FK_Almacenes_Centros]";
			db.ExecuteStoreCommand(SQL);
			SQL = @"ALTER TABLE dbo.Almacenes ADD CONSTRAINT FK_Almacenes_Centros FOREIGN KEY (Fk_centro) REFERENCES dbo.Centros
	                (Codigo) ON DELETE CASCADE";
			db.ExecuteStoreCommand(SQL);
			SQL = @"ALTER TABLE [dbo].[Centros]  DROP CONSTRAINT [FK_Centros_Almacenes]";
			db.ExecuteStoreCommand(SQL);
			// Together with the key above, this makes the two tables reference each other, but
			// only the Almacenes side cascades on delete.
			SQL = @"ALTER TABLE dbo.Centros ADD CONSTRAINT
	                FK_Centros_Almacenes FOREIGN KEY(Fk_almacen_habitual) REFERENCES dbo.Almacenes
	                (Codigo)";
			db.ExecuteStoreCommand(SQL);

		}

		/// <summary>
		/// Creates the template table first and its parameter table second. The second table's
		/// foreign key needs Plantilla_actualizacion to exist already.
		/// </summary>
		[FechaActualizacion("08/04/2014")]
		public void Actualizacion_2014_04_08_1()
		{
			// Codigo is a smallint, so template codes are limited to that range. The
			// Fk_plantilla_actualizacion columns in the parameter table use the same type.
			String SQL =@"CREATE TABLE [dbo].[Plantilla_actualizacion](
	            [Codigo] [smallint] NOT NULL,
	            [Fecha] [datetime] NULL,
	            [Desc_corta] [nvarchar](100) NULL,
	            [Descripcion] [nvarchar](300) NULL,
	            [Tipo_plantilla] [smallint] NULL,
	            [Columna_serie] [smallint] NULL,
	            [Columna_documento] [smallint] NULL,
	            [Serie_defecto] [nvarchar](4) NULL,
	            [Formateo_num_documento] [int] NULL,
	            [Fk_seccion] [int] NULL,
             CONSTRAINT [PK_Plantilla_actualizacion] PRIMARY KEY CLUSTERED 
            (
	            [Codigo] ASC
            )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
            ) ON [PRIMARY]";
			db.ExecuteStoreCommand(SQL);
			SQL= @"ALTER TABLE [dbo].[Plantilla_actualizacion]  WITH CHECK ADD  CONSTRAINT [FK_Plantilla_actualizacion_Secciones] FOREIGN KEY([Fk_seccion]) REFERENCES [dbo].[Secciones] ([Codigo])";
			db.ExecuteStoreCommand(SQL);
			SQL= @"ALTER TABLE [dbo].[Plantilla_actualizacion] CHECK CONSTRAINT [FK_Plantilla_actualizacion_Secciones]";
			db.ExecuteStoreCommand(SQL);

			// In this first version the parameter rows carry their own Codigo key, and their link
			// to a template is nullable. The table is rebuilt on 14/04.
			SQL= @"CREATE TABLE [dbo].[Plantilla_actualizacion_parametro](
	            [Codigo] [int] NOT NULL,
	            [Fk_plantilla_actualizacion] [smallint] NULL,
	            [Fk_parametro] [int] NULL,
	            [Columna_excel] [smallint] NULL,
	            [Valor_maximo] [decimal](15, 6) NULL,
             CONSTRAINT [PK_Plantilla_actualizacion_parametro] PRIMARY KEY CLUSTERED 
            (
	            [Codigo] ASC
            )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
            ) ON [PRIMARY]";
			db.ExecuteStoreCommand(SQL);
			SQL= @"ALTER TABLE [dbo].[Plantilla_actualizacion_parametro]  WITH CHECK ADD  CONSTRAINT [FK_Plantilla_actualizacion_parametro_Parametros_analisis] FOREIGN KEY([Fk_parametro])
            REFERENCES [dbo].[Parametros_analisis] ([Codigo])";
			db.ExecuteStoreCommand(SQL);
			SQL= @"ALTER TABLE [dbo].[Plantilla_actualizacion_parametro] CHECK CONSTRAINT [FK_Plantilla_actualizacion_parametro_Parametros_analisis]";
			db.ExecuteStoreCommand(SQL);
			// ON DELETE CASCADE here means deleting a template removes its parameter rows. The
			// 14/04 rebuild re-creates this key without the cascade.
			SQL= @"ALTER TABLE [dbo].[Plantilla_actualizacion_parametro]  WITH CHECK ADD  CONSTRAINT [FK_Plantilla_actualizacion_parametro_Plantilla_actualizacion] FOREIGN KEY([Fk_plantilla_actualizacion])
            REFERENCES [dbo].[Plantilla_actualizacion] ([Codigo]) ON DELETE CASCADE";
			db.ExecuteStoreCommand(SQL);
			SQL= @"ALTER TABLE [dbo].[Plantilla_actualizacion_parametro] CHECK CONSTRAINT [FK_Plantilla_actualizacion_parametro_Plantilla_actualizacion]";
			db.ExecuteStoreCommand(SQL);
		}

		[FechaActualizacion("09/04/2014")]
		public void Actualizacion_2014_04_09_1()
		{
			// Three nullable columns are added in one ALTER, so existing templates get NULL in
			// each.
			String SQL = @"ALTER TABLE [dbo].[Plantilla_actualizacion]
                ADD                
	            [Ruta_archivo] [nvarchar](200) NULL,
	            [Numero_fila_desde] [smallint] NULL,
	            [Num_filas_fin_archivo] [smallint] NULL";
			db.ExecuteStoreCommand(SQL);
		}

		[FechaActualizacion("10/04/2014")]
		public void Actualizacion_2014_04_10_1()
		{
			// SQL Server will not drop a column that a foreign key still depends on, so the
			// constraint is dropped before the column. Any section codes stored there are lost,
			// and the new Fk_tipo_seccion starts as NULL.
			String SQL = @"ALTER TABLE [dbo].[Plantilla_actualizacion]  DROP CONSTRAINT [FK_Plantilla_actualizacion_Secciones]";
			db.ExecuteStoreCommand(SQL);
			SQL = @"ALTER TABLE [dbo].[Plantilla_actualizacion]  DROP COLUMN [FK_seccion]";
			db.ExecuteStoreCommand(SQL);
			SQL = @"ALTER TABLE [dbo].[Plantilla_actualizacion]  ADD Fk_tipo_seccion [nvarchar](2)";
			db.ExecuteStoreCommand(SQL);
			// Links the new column to Tipos_Secciones.Codigo. Validation passes because every row
			// has NULL in Fk_tipo_seccion at this point.
			SQL = @"ALTER TABLE [dbo].[Plantilla_actualizacion]  WITH CHECK ADD  CONSTRAINT [FK_Plantilla_actualizacion_Tipos_secciones] FOREIGN KEY([Fk_tipo_seccion]) REFERENCES [dbo].[Tipos_Secciones] ([Codigo])";
			db.ExecuteStoreCommand(SQL);
			SQL = @"ALTER TABLE [dbo].[Plantilla_actualizacion] CHECK CONSTRAINT [FK_Plantilla_actualizacion_Tipos_secciones]";
			db.ExecuteStoreCommand(SQL);

		}

		[FechaActualizacion("11/04/2014")]
		public void Actualizacion_2014_04_11_1()
		{
			// Narrows smallint to tinyint, whose range is 0 to 255. An existing value such as 300
			// or -1 makes the whole ALTER fail.
			String SQL = @"ALTER TABLE dbo.Plantilla_actualizacion ALTER COLUMN Tipo_plantilla tinyint";
			db.ExecuteStoreCommand(SQL);
		}

		[FechaActualizacion("12/04/2014")]
		public void Actualizacion_2014_04_12_1()
		{
			// CREATE PROCEDURE has to be the first statement in its batch, so the conditional drop
			// is sent as a separate command. The drop lets the CREATE succeed on a database that
			// already has the procedure.
			String SQL = @"IF EXISTS ( SELECT * FROM    sys.objects WHERE   object_id = OBJECT_ID(N'sp_AddMilisegundosMovimientos')
                    AND type IN ( N'P', N'PC' ) ) DROP PROCEDURE sp_AddMilisegundosMovimientos";
			db.ExecuteStoreCommand(SQL);

			// Only defines the procedure; nothing in this file runs it. For each Fecha_hora shared
			// by more than one movement, excluding SerieTipoDoc 'CIAP', it walks those movements
			// in Linea order and adds 0, 1, 2 and so on seconds. For example, three rows at
			// 10:00:00 with Linea 1, 2, 3 become 10:00:00, 10:00:01 and 10:00:02. It returns
			// Mensaje '1', or the error text caught by the CATCH block.
			SQL = @"CREATE PROCEDURE [dbo].[sp_AddMilisegundosMovimientos] 
                AS
                DECLARE @FechaHora datetime
                DECLARE @IdMov uniqueidentifier
                DECLARE @Seconds int = 0
                DECLARE @Return nvarchar(200) = '1'
                BEGIN
	                BEGIN TRY
		                -- SET NOCOUNT ON added to prevent extra result sets from
		                -- interfering with SELECT statements.
		                SET NOCOUNT ON;

		                -- COGEMOS LAS DISTINTAS FECHAS DE MOVIMIENTOS CON LA MISMA FECHA y MÁS DE UN MOVIMIENTO
		                DECLARE fecha_cursor CURSOR FOR
			                Select Fecha_hora from (
				                select Fecha_hora, count(*) AS numero from movimientos
				                where SerieTipoDoc <> 'CIAP'
				                group by Fecha_hora ) T where T.numero > 1

		                OPEN fecha_cursor

		                -- Perform the first fetch.
		                FETCH NEXT FROM fecha_cursor into @FechaHora

		                -- Check @@FETCH_STATUS to see if there are any more rows to fetch.
		                WHILE @@FETCH_STATUS = 0
		                BEGIN
			                -- This is executed as long as the previous fetch succeeds.
			                SET @Seconds = 0

			                DECLARE Tb CURSOR LOCAL FORWARD_ONLY  FOR 
			                SELECT Id FROM Movimientos where SerieTipoDoc <> 'CIAP' and Fecha_hora=@FechaHora ORDER BY Linea
		
			                open Tb
			                FETCH NEXT FROM Tb into @IdMov
		
			                WHILE @@FETCH_STATUS = 0
				                BEGIN
					                UPDATE Movimientos SET Fecha_hora = DATEADD(SECOND,@Seconds,Fecha_hora) where id = @IdMov
					                SET @Seconds = @Seconds+1;
					                FETCH NEXT FROM Tb into @IdMov
				                END
			                CLOSE Tb 
			                DEALLOCATE Tb 
			                FETCH NEXT FROM fecha_cursor into @FechaHora
		                END

		                CLOSE fecha_cursor
		                DEALLOCATE fecha_cursor
	                END TRY
	                BEGIN CATCH
		                SELECT @Return = ERROR_MESSAGE()
	                END CATCH;
	                SELECT @Return as Mensaje
                END";
			db.ExecuteStoreCommand(SQL);
		}

		[FechaActualizacion("13/04/2014")]
		public void Actualizacion_2014_04_13_1()
		{
			// Gives lots the same nvarchar(20) Lote_etiqueta that was added to
			// Movimientos_temporales on 29/03.
			String SQL = @"ALTER TABLE dbo.Lotes ADD Lote_etiqueta nvarchar(20) NULL";
			db.ExecuteStoreCommand(SQL);
		}

		[FechaActualizacion("14/04/2014")]
		public void Actualizacion_2014_04_14_1()
		{
			// Rebuilds the parameter table from 08/04. Dropping the table discards every parameter
			// row that exists at this point.
			String SQL = @"ALTER TABLE [dbo].[Plantilla_actualizacion_parametro]  DROP CONSTRAINT [FK_Plantilla_actualizacion_parametro_Plantilla_actualizacion]";
			db.ExecuteStoreCommand(SQL);
			SQL = @"IF  EXISTS (SELECT * FROM sys.objects WHERE object_id = OBJECT_ID(N'[dbo].[Plantilla_actualizacion_parametro]') AND type in (N'U')) DROP TABLE [dbo].[Plantilla_actualizacion_parametro]";
			db.ExecuteStoreCommand(SQL);
			// The own Codigo column is gone. The key is now the pair of template and parameter,
			// both NOT NULL, so each parameter can appear once per template.
			SQL = @"CREATE TABLE [dbo].[Plantilla_actualizacion_parametro](
                [Fk_plantilla_actualizacion] [smallint] NOT NULL,
                [Fk_parametro] [int] NOT NULL,
                [Columna_excel] [smallint] NULL,
                [Valor_maximo] [decimal](15, 6) NULL,
                CONSTRAINT [PK_Plantilla_actualizacion_parametro] PRIMARY KEY CLUSTERED 
                (
                [Fk_plantilla_actualizacion] ASC,
                [Fk_parametro] ASC
                )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
                ) ON [PRIMARY]";
			db.ExecuteStoreCommand(SQL);
			SQL = @"ALTER TABLE [dbo].[Plantilla_actualizacion_parametro]  WITH CHECK ADD  CONSTRAINT [FK_Plantilla_actualizacion_parametro_Parametros_analisis] FOREIGN KEY([Fk_parametro])
                REFERENCES [dbo].[Parametros_analisis] ([Codigo])";
			db.ExecuteStoreCommand(SQL);
			SQL = @"ALTER TABLE [dbo].[Plantilla_actualizacion_parametro] CHECK CONSTRAINT [FK_Plantilla_actualizacion_parametro_Parametros_analisis]";
			db.ExecuteStoreCommand(SQL);
			// Unlike the 08/04 version this key has no ON DELETE CASCADE, so deleting a template
			// that still has parameter rows is refused.
			SQL = @"ALTER TABLE [dbo].[Plantilla_actualizacion_parametro]  WITH CHECK ADD  CONSTRAINT [FK_Plantilla_actualizacion_parametro_Plantilla_actualizacion] FOREIGN KEY([Fk_plantilla_actualizacion])
            REFERENCES [dbo].[Plantilla_actualizacion] ([Codigo])";
			db.ExecuteStoreCommand(SQL);
			SQL = @"ALTER TABLE [dbo].[Plantilla_actualizacion_parametro] CHECK CONSTRAINT [FK_Plantilla_actualizacion_parametro_Plantilla_actualizacion]";
			db.ExecuteStoreCommand(SQL);
		}

		[FechaActualizacion("15/04/2014")]
		public void Actualizacion_2014_04_15_1()
		{
			// NOT NULL with default 0, so every existing inventory header starts with the flag
			// off.
			String SQL = @"ALTER TABLE dbo.Inventario_cabecera ADD Inventario_completo_negativos bit NOT NULL default 0";
			db.ExecuteStoreCommand(SQL);
		}

		[FechaActualizacion("16/04/2014")]
		public void Actualizacion_2014_04_16_1()
		{
			// Existing inventory lines all get 0 for Generada_automaticamente.
			String SQL = @"ALTER TABLE dbo.Inventario_linea ADD Generada_automaticamente bit NOT NULL default 0";
			db.ExecuteStoreCommand(SQL);
		}

		[FechaActualizacion("17/04/2014")]
		public void Actualizacion_2014_04_17_1()
		{
			// Nullable int on lots; existing lots get NULL.
			String SQL = @"ALTER TABLE dbo.Lotes ADD Añada int NULL";
			db.ExecuteStoreCommand(SQL);
		}

		[FechaActualizacion("18/04/2014")]
		public void Actualizacion_2014_04_18_1()
		{
			// Makes fk_tipo_reparto nullable while keeping it smallint, so a distribution code can
			// be saved without a distribution type.
			String SQL = @"ALTER TABLE Asientos_codigos_reparto ALTER COLUMN fk_tipo_reparto smallint NULL";
			db.ExecuteStoreCommand(SQL);
			// Both statements go in one command. The ADD CONSTRAINT refers to the Fk_seccion
			// column added by the first statement, so the statements must stay in this order.
			SQL = @"ALTER TABLE Asientos_codigos_reparto ADD Fk_seccion int NULL
        ALTER TABLE dbo.Asientos_codigos_reparto ADD CONSTRAINT
        FK_codigos_reparto_secciones FOREIGN KEY
        (
        Fk_seccion
        ) REFERENCES dbo.Secciones
        (
        codigo
        ) ON UPDATE  NO ACTION 
        ON DELETE  NO ACTION";
			db.ExecuteStoreCommand(SQL);
			SQL = @"ALTER TABLE Asientos_codigos_reparto ADD Fk_campaña int NULL";
			db.ExecuteStoreCommand(SQL);
			// NO ACTION, as for sections: a campaign referenced by Fk_campaña cannot be deleted or
			// re-keyed.
			SQL = @"ALTER TABLE dbo.Asientos_codigos_reparto ADD CONSTRAINT
        FK_codigos_reparto_Campañas FOREIGN KEY
        (
        Fk_campaña
        ) REFERENCES dbo.Campañas
        (
        Codigo
        ) ON UPDATE  NO ACTION 
        ON DELETE  NO ACTION";
			db.ExecuteStoreCommand(SQL);
			SQL = @"ALTER TABLE Asientos_codigos_reparto ADD Codigo_alralia nvarchar(15)	 NULL";
			db.ExecuteStoreCommand(SQL);
			// This column is added to Asientos_tipo_reparto, not to the codes table. Existing
			// types get 0.
			SQL = @"ALTER TABLE Asientos_tipo_reparto ADD Tipo_reparto_habitual BIT NOT NULL DEFAULT (0)";
			db.ExecuteStoreCommand(SQL);
			// Every existing distribution code gets Activo = 0 when the column is added.
			SQL = @"ALTER TABLE Asientos_codigos_reparto ADD Activo BIT NOT NULL DEFAULT(0)";
			db.ExecuteStoreCommand(SQL);
		}

		[FechaActualizacion("19/04/2014")]
		public void Actualizacion_2014_04_19_1()
		{
			// NOT NULL with a default, so existing catalogue rows get 0. The Mensaje flags below
			// are nullable instead and start as NULL.
			String SQL = @"ALTER TABLE Cat_fitosanitarios ADD Carnet_aplicador BIT NOT NULL DEFAULT(0)";
			db.ExecuteStoreCommand(SQL);
			// One nullable bit per document or operation kind. Existing Mensaje rows hold NULL,
			// not 0, in all ten.
			SQL = @"ALTER TABLE dbo.Mensaje ADD
	        Ped_venta bit NULL,
	        Alb_venta bit NULL,
	        Alb_venta_iiee_vino bit NULL,
	        Alb_venta_fito bit NULL,
	        Fac_venta bit NULL,
	        Fac_venta_iiee_vino bit NULL,
	        Fac_venta_fito bit NULL,
	        Op_lanzada bit NULL,
	        Op_cerrada bit NULL,
	        Traspaso_entre_centros bit NULL";
			db.ExecuteStoreCommand(SQL);
			// The applicator card number is stored on Personas, separately from the
			// Carnet_aplicador flag on Cat_fitosanitarios.
			SQL = @"ALTER TABLE dbo.Personas ADD Num_carnet_aplicador nvarchar(20) NULL";
			db.ExecuteStoreCommand(SQL);
		}

		[FechaActualizacion("20/04/2014")]
		public void Actualizacion_2014_04_20_1()
		{
			// Two more nullable flags on Mensaje; existing rows get NULL in both.
			String SQL = @"ALTER TABLE dbo.Mensaje ADD
	        Pie_documento bit NULL,
	        Lateral_documento bit NULL";
			db.ExecuteStoreCommand(SQL);
		}
	}
}
