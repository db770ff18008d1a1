/*
 * Applies a series of SQL Server schema and reference-data changes, one public method per step,
 * each tagged with a FechaActualizacion attribute that carries a date string. Every method builds
 * T-SQL text in a local string and passes it to db.ExecuteStoreCommand with an empty parameter
 * array, so no values are bound and each statement runs exactly as written. Inside a method the
 * statements must keep their order: tables and columns are created before the constraints that
 * name them, a unique constraint comes before the foreign key that targets it, and NULLs are
 * filled before a column becomes NOT NULL. Later methods also rely on objects made by earlier
 * ones; for example, the Solsavik table is created in one method and altered by two later ones.
 */
using System;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.Services.Actualizaciones
{
    public partial class BBDD
    {
        #region Actualizaciones BBDD

        // ---------------------------------------------------------
        [FechaActualizacion("09/06/2014")]
        public void Actualizacion_2014_06_09()
        {
            //Añadir 
            string sql = "ALTER TABLE dbo.Pres_venta ADD Tarifa tinyint NULL";
            // Tarifa is a nullable tinyint, so it holds 0 to 255 and existing rows get NULL. The
            // same column is added to seven sales and purchase tables, one command per table.
            db.ExecuteStoreCommand(sql, Array.Empty<Object>());
            //Añadir 
            sql = "ALTER TABLE dbo.Ped_venta ADD Tarifa tinyint NULL";
            db.ExecuteStoreCommand(sql, Array.Empty<Object>());
            //Añadir 
            sql = "ALTER TABLE dbo.Alb_venta ADD Tarifa tinyint NULL";
            db.ExecuteStoreCommand(sql, Array.Empty<Object>());
            //Añadir 
            sql = "ALTER TABLE dbo.Facturas_venta ADD Tarifa tinyint NULL";
            db.ExecuteStoreCommand(sql, Array.Empty<Object>());
            //Añadir 
            sql = "ALTER TABLE dbo.Ped_compra ADD Tarifa tinyint NULL";
            db.ExecuteStoreCommand(sql, Array.Empty<Object>());
            //Añadir 
            sql = "ALTER TABLE dbo.Alb_compra ADD Tarifa tinyint NULL";
            db.ExecuteStoreCommand(sql, Array.Empty<Object>());
            //Añadir 
            sql = "ALTER TABLE dbo.Fac_compra ADD Tarifa tinyint NULL";
            // This is the last of the seven Tarifa columns. Each command is sent on its own, so if
            // one fails, the tables altered before it already have the column.
            db.ExecuteStoreCommand(sql, Array.Empty<Object>());
        }


        // ---------------------------------------------------------
        [FechaActualizacion("10/06/2014")]
        public void Actualizacion_2014_06_10()
        {
            //Añadir 
            string sql = @"ALTER TABLE dbo.Parametros ADD Desc_tarifa_1 nvarchar(100) NULL,
                        Desc_tarifa_2 nvarchar(100) NULL,
                        Desc_tarifa_3 nvarchar(100) NULL,
                        Desc_tarifa_4 nvarchar(100) NULL,
                        Desc_tarifa_5 nvarchar(100) NULL,
                        Desc_tarifa_6 nvarchar(100) NULL,
                        Desc_tarifa_7 nvarchar(100) NULL,
                        Desc_tarifa_8 nvarchar(100) NULL,
                        Desc_tarifa_9 nvarchar(100) NULL,
                        Desc_tarifa_10 nvarchar(100) NULL
                            ";
            // All ten descriptions are added in a single ALTER TABLE, so SQL Server applies them
            // together or not at all. They are nullable, so existing Parametros rows need no
            // values.
            db.ExecuteStoreCommand(sql, Array.Empty<Object>());
        }
        
// ---------------------------------------------------------
[FechaActualizacion("12/06/2014")]
public void Actualizacion_2014_06_12()
{
    //Añadir 
    string sql = "ALTER TABLE dbo.Alb_liq ADD Fecha_actualizacion_externa datetime NULL";
    db.ExecuteStoreCommand(sql, Array.Empty<Object>());
}

        // ---------------------------------------------------------
        [FechaActualizacion("13/06/2014")]
        public void Actualizacion_2014_06_13_1()
        {
            //Añadir 
            string sql = @"ALTER TABLE dbo.Parametros ADD
	        rpt_pedidos_venta nvarchar(100) NULL";
            db.ExecuteStoreCommand(sql, Array.Empty<Object>());
        }

// ---------------------------------------------------------
[FechaActualizacion("14/06/2014")]
public void Actualizacion_2014_06_14()
{
    //Añadir 
    string sql = @"ALTER TABLE dbo.Personas ADD
	        Riesgo_concedido decimal(15,2) NULL";
    db.ExecuteStoreCommand(sql, Array.Empty<Object>());
}

        // ---------------------------------------------------------
        [FechaActualizacion("15/06/2014")]
        public void Actualizacion_2014_06_15()
        {
            //ModificarCampo 
            string sql = @"ALTER TABLE dbo.Asientos_cabecera ALTER COLUMN numero_asiento int NOT NULL";
            // Making numero_asiento NOT NULL fails if any existing Asientos_cabecera row still
            // holds NULL in it.
            db.ExecuteStoreCommand(sql, Array.Empty<Object>());


            ///////////////////////////////////////////////////////////////CAJA-BANCO
            //Añadir 
            sql = @"ALTER TABLE dbo.cartera_vencimientos ADD 
                Fecha_integracion_contable datetime NULL,
                Numero_asiento int NULL,
                Fk_cuenta_contable_gastos nvarchar(12) NULL,
                Importe_gastos decimal(14,5) NULL,
                No_contabilizar bit NOT NULL default 0";
            // No_contabilizar is NOT NULL with a default, so SQL Server writes 0 into every
            // existing row while adding it. Importe_gastos as decimal(14,5) holds up to 9 integer
            // digits and 5 decimals.
            db.ExecuteStoreCommand(sql, Array.Empty<Object>());
            //ModificarCampo 
            sql = @"ALTER TABLE dbo.Asientos_cabecera ALTER COLUMN numero_asiento int NOT NULL";
            // This applies the same column definition as the first statement of the method.
            db.ExecuteStoreCommand(sql, Array.Empty<Object>());
            //Añadir 
            sql = @"ALTER TABLE [dbo].[cartera_vencimientos]  WITH CHECK ADD  CONSTRAINT [FK_cartera_vencimientos_Asientos_cuentas_contables] FOREIGN KEY([Fk_cuenta_contable_gastos])
                REFERENCES [dbo].[Asientos_cuentas_contables] ([Codigo])";
            // This must run after the column is added. WITH CHECK validates existing rows, but the
            // new Fk_cuenta_contable_gastos is NULL everywhere and NULLs are not checked, so the
            // validation passes. The referenced Codigo must be a primary key or unique column with
            // a type compatible with nvarchar(12).
            db.ExecuteStoreCommand(sql, Array.Empty<Object>());
        }


// ---------------------------------------------------------
[FechaActualizacion("16/06/2014")]
public void Actualizacion_2014_06_16()
{
    //Añadir 
    string sql = @"ALTER TABLE dbo.Asientos_cuentas_contables ADD Prevision_cobros_pagos bit NOT NULL DEFAULT 0";
    // Because of DEFAULT 0, existing accounts get 0 and new rows that omit the column do too.
    db.ExecuteStoreCommand(sql, Array.Empty<Object>());
}

        // ---------------------------------------------------------
        [FechaActualizacion("17/06/2014")]
        public void Actualizacion_2014_06_17()
        {
            //Añadir 
            string sql = @"ALTER TABLE dbo.Personas_direcciones ADD Telefono nvarchar(30) NULL, email nvarchar(100) NULL";
            // Both columns are nullable and are added in one statement.
            db.ExecuteStoreCommand(sql, Array.Empty<Object>());
        }

// ---------------------------------------------------------
        [FechaActualizacion("18/06/2014")]
        public void Actualizacion_2014_06_18_1()
        {
            //Añadir 
            string sql = @"ALTER TABLE [dbo].[Fac_compra] ADD Dev_fecha datetime NULL";
            db.ExecuteStoreCommand(sql, Array.Empty<Object>());
        }

        // ---------------------------------------------------------
        // ---------------------------------------------------------
        [FechaActualizacion("20/06/2014")]
        public void Actualizacion_2014_06_20_1()
        {
            //Añadir 
            string sql = @"ALTER TABLE dbo.Lotes ADD 
            CONSTRAINT IX_Lotes UNIQUE NONCLUSTERED 
            (
                Fk_articulo,
                Lote
                )
            WITH(STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON)
            ON[PRIMARY]";
            // The constraint fails to create if two Lotes rows already share the same Fk_articulo
            // and Lote. IGNORE_DUP_KEY = OFF makes later duplicate inserts raise an error rather
            // than being skipped. A unique constraint treats NULLs as equal, so only one row per
            // article may have a NULL Lote.
            db.ExecuteStoreCommand(sql, Array.Empty<Object>());
        }

// ---------------------------------------------------------
[FechaActualizacion("22/06/2014")]
public void Actualizacion_2014_06_22_1()
{
    // The NULLs must be replaced before the ALTER COLUMN below. Otherwise making Cerrado NOT NULL
    // would fail on those rows.
    string sql = @"UPDATE dbo.cartera_vencimientos set Cerrado = 0 where cerrado is null";
    db.ExecuteStoreCommand(sql, Array.Empty<Object>());

    //ModificarCampo 
    sql = @"ALTER TABLE dbo.cartera_vencimientos ALTER COLUMN Cerrado bit NOT NULL";
    // This adds no default, so from now on an insert must supply Cerrado unless a default already
    // exists on the column.
    db.ExecuteStoreCommand(sql, Array.Empty<Object>());
}

        // ---------------------------------------------------------
        [FechaActualizacion("23/06/2014")]
        public void Actualizacion_2014_06_23_1()
        {
            //Añadir 
            string sql = @"ALTER TABLE dbo.Alb_liq ADD 
                Socio2_codigo nvarchar(15) NULL,
                Solsavik int NULL,
                Vector smallint NULL,
                Fecha_solsavik datetime NULL";
            // All four columns are nullable, so existing Alb_liq rows keep NULL in each of them.
            db.ExecuteStoreCommand(sql, Array.Empty<Object>());
        }

        // ---------------------------------------------------------      
        [FechaActualizacion("24/06/2014")]
        public void Actualizacion_2014_06_24_1()
        {
            //Añadir 
            string sql = @"ALTER TABLE dbo.Alb_liq ADD 
                Su_referencia nvarchar(50)";
            // No NULL or NOT NULL is given, so the column's nullability follows the session's ANSI
            // null-default setting.
            db.ExecuteStoreCommand(sql, Array.Empty<Object>());

            //AÑADIR TABLA--Plantilla_conversion
            sql = @"CREATE TABLE [dbo].[Plantilla_conversion](
	            [Codigo] [int] NOT NULL,
	            [Descripcion] [nvarchar](100) NULL,
             CONSTRAINT [PK_Plantilla_conversion] PRIMARY KEY CLUSTERED 
            (
	            [Codigo] ASC
            )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
            ) ON [PRIMARY]";
            // Codigo is a plain int primary key, not an identity column, so whoever inserts a
            // template must supply a unique code.
            db.ExecuteStoreCommand(sql, Array.Empty<Object>());

            //AÑADIR TABLA--Plantilla_conversion_linea
            sql = @"CREATE TABLE [dbo].[Plantilla_conversion_linea](
                [Codigo] [bigint] IDENTITY(1,1) NOT NULL,
	            [Fk_plantilla] [int] NOT NULL,
	            [Codigo_origen] [nvarchar](15) NOT NULL,
	            [Codigo_destino] [nvarchar](15) NOT NULL
             CONSTRAINT [PK_Plantilla_conversion_linea] PRIMARY KEY CLUSTERED 
            (
	            [Codigo] ASC
            )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
            ) ON [PRIMARY]";
            // The lines table gets its own identity key, starting at 1 with a step of 1. It has to
            // exist, like the header table, before the foreign key below can link them.
            db.ExecuteStoreCommand(sql, Array.Empty<Object>());
            //Añadir 
            sql = @"ALTER TABLE [dbo].[Plantilla_conversion_linea]  WITH CHECK ADD  CONSTRAINT [FK_Plantilla_conversion_linea_Plantilla_conversion] FOREIGN KEY([Fk_plantilla])
                REFERENCES [dbo].[Plantilla_conversion] ([Codigo])
                ON DELETE CASCADE";
            // With ON DELETE CASCADE, deleting a Plantilla_conversion row also deletes all of its
            // lines. WITH CHECK finds nothing to validate because both tables are newly created
            // and empty.
            db.ExecuteStoreCommand(sql, Array.Empty<Object>());
            //Añadir 
            sql = @"ALTER TABLE [dbo].[Plantilla_conversion_linea] CHECK CONSTRAINT [FK_Plantilla_conversion_linea_Plantilla_conversion]";
            // This enables the constraint for future inserts and updates. After WITH CHECK ADD it
            // is already enabled, so the state stays the same.
            db.ExecuteStoreCommand(sql, Array.Empty<Object>());
        }

        // ---------------------------------------------------------      
        [FechaActualizacion("25/06/2014")]
        public void Actualizacion_2014_06_25_1()
        {
            //ModificarCampo 
            string sql = @"ALTER TABLE dbo.Copages ALTER COLUMN 
                Observaciones nvarchar(500) NULL";
            // If Observaciones was previously wider and any value is longer than 500 characters,
            // SQL Server rejects the change.
            db.ExecuteStoreCommand(sql, Array.Empty<Object>());

        }

        // ---------------------------------------------------------      
        [FechaActualizacion("26/06/2014")]
        public void Actualizacion_2014_06_26_1()
        {
            //Añadir 
            string sql = @"ALTER TABLE dbo.Articulos ADD Sansa bit NOT NULL DEFAULT 0";
            // Existing articles get 0 from the default while the NOT NULL column is added.
            db.ExecuteStoreCommand(sql, Array.Empty<Object>());
        }

        // ---------------------------------------------------------      
        [FechaActualizacion("27/06/2014")]
        public void Actualizacion_2014_06_27_1()
        {
            //Añadir 
            string sql = @"ALTER TABLE dbo.Series_albaranes_venta ADD Fk_serie_fac_venta nvarchar(4) NULL";
            // The column is nullable, and no foreign key is added for it here.
            db.ExecuteStoreCommand(sql, Array.Empty<Object>());
        }

        // ---------------------------------------------------------      
        [FechaActualizacion("28/06/2014")]
        public void Actualizacion_2014_06_28_1()
        {
            //Añadir 
            string sql = @"ALTER TABLE dbo.Liq_plantillas_lineas ADD
	            Fk_articulo_transformacion nvarchar(15) NULL,
	            No_bonificar_si_transforma bit NULL";
            // No_bonificar_si_transforma is added as nullable with no default, so every existing
            // row gets NULL.
            db.ExecuteStoreCommand(sql, Array.Empty<Object>());
            //Añadir 
            sql = @"ALTER TABLE dbo.Liq_plantillas_lineas ADD CONSTRAINT
	            DF_Liq_plantillas_lineas_No_bonificar_si_transforma DEFAULT 0 FOR No_bonificar_si_transforma";
            // A default added afterwards by its own constraint only affects future inserts that
            // omit the column. Rows that already exist keep the NULL they got in the previous
            // step.
            db.ExecuteStoreCommand(sql, Array.Empty<Object>());
            //Añadir 
            sql = @"ALTER TABLE dbo.Liq_plantillas_lineas ADD CONSTRAINT
	            FK_Liq_plantillas_lineas_Articulos1 FOREIGN KEY
	            (
	            Fk_articulo_transformacion
	            ) REFERENCES dbo.Articulos
	            (
	            Codigo
	            ) ON UPDATE  CASCADE
	             ON DELETE  NO ACTION";
            // ON UPDATE CASCADE rewrites Fk_articulo_transformacion when an article's Codigo
            // changes. ON DELETE NO ACTION makes deleting a referenced article fail. The existing
            // values are all NULL, so creating the constraint cannot fail validation.
            db.ExecuteStoreCommand(sql, Array.Empty<Object>());
        }

// ---------------------------------------------------------
[FechaActualizacion("30/06/2014")]
public void Actualizacion_2014_06_30_1()
{
    //Añadir 
    string sql = @"ALTER TABLE dbo.Hoja_carga_linea ADD Orden tinyint NULL";
    // Orden is a nullable tinyint (0 to 255), and existing load-sheet lines get NULL.
    db.ExecuteStoreCommand(sql, Array.Empty<Object>());
}

        // ---------------------------------------------------------      
        [FechaActualizacion("01/07/2014")]
        public void Actualizacion_2014_07_01_1()
        {
            //Añadir 
            string sql = @"ALTER TABLE dbo.Parametros ADD Imp_alb_desde_h_carga_independientes BIT NOT NULL DEFAULT(0)";
            // The NOT NULL column gets 0 in the existing Parametros rows from the default.
            db.ExecuteStoreCommand(sql, Array.Empty<Object>());

        }

        // ---------------------------------------------------------      
        [FechaActualizacion("02/07/2014")]
        public void Actualizacion_2014_07_02_1()
        {
            //Añadir 
            string sql = @"CREATE TABLE [dbo].[Solsavik](
	[Codigo] [bigint] IDENTITY(1,1) NOT NULL,
	[Solsavik] [bigint] NOT NULL,
	[Vector] [int] NOT NULL,
	[Fecha] [datetime] NULL,
	[Cooperativa_solsavik] [nvarchar](15) NULL,
	[Fk_persona_agrocoop] [nvarchar](15) NULL,
	[Socio] [nvarchar](8) NULL,
	[Partida] [nvarchar](3) NULL,
	[Seca_rega] [nvarchar](1) NULL,
	[Num_entrada] [bigint] NULL,
	[Fecha_entrada] [datetime] NULL,
	[Kgs] [decimal](15, 6) NULL,
	[Variedad_solsavik] [nvarchar](15) NULL,
	[Fk_articulo_agrocoop] [nvarchar](15) NULL,
	[Peso_bruto] [decimal](15, 6) NULL,
	[Tara] [decimal](15, 6) NULL,
	[Peso_seco] [decimal](15, 6) NULL,
	[Fecha_entrada1] [datetime] NULL,
	[Fecha_entrada2] [datetime] NULL,
	[Num_entrada1] [bigint] NULL,
	[Num_entrada2] [bigint] NULL,
	[Rendimiento_industrial_coop] [decimal](5, 2) NULL,
	[Num_entrada3] [bigint] NULL,
	[Num_entrada4] [bigint] NULL,
	[Num_entrada5] [bigint] NULL,
	[Serie_albaran] [nvarchar](6) NULL,
	[Numero_albaran] [bigint] NULL,
 CONSTRAINT [PK_Solsavik] PRIMARY KEY CLUSTERED 
(
	[Codigo] ASC
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
) ON [PRIMARY]";
            // Codigo is an identity key. Serie_albaran and Numero_albaran are the pair used by the
            // composite foreign key to Alb_liq, and Fk_articulo_agrocoop and Fk_persona_agrocoop
            // feed the two single-column foreign keys below. The table must exist before any of
            // those constraints.
            db.ExecuteStoreCommand(sql, Array.Empty<Object>());

            //Añadir 
            sql = @"ALTER TABLE [dbo].[Solsavik]  WITH CHECK ADD  CONSTRAINT [FK_Solsavik_Alb_liq] FOREIGN KEY([Serie_albaran], [Numero_albaran])
                REFERENCES [dbo].[Alb_liq] ([Serie], [Numero])
                ON DELETE CASCADE";
            // This is a composite key, so Alb_liq must have a primary key or unique constraint on
            // (Serie, Numero) in that order. Deleting a delivery note also deletes its Solsavik
            // rows. A Solsavik row where either column is NULL is not checked.
            db.ExecuteStoreCommand(sql, Array.Empty<Object>());

            //Añadir 
            sql = @"ALTER TABLE [dbo].[Solsavik] CHECK CONSTRAINT [FK_Solsavik_Alb_liq]";
            // This re-enables FK_Solsavik_Alb_liq, which was already enabled by its WITH CHECK
            // ADD, so nothing changes.
            db.ExecuteStoreCommand(sql, Array.Empty<Object>());

            //Añadir 
            sql = @"ALTER TABLE [dbo].[Solsavik]  WITH CHECK ADD  CONSTRAINT [FK_Solsavik_Articulos] FOREIGN KEY([Fk_articulo_agrocoop])
                REFERENCES [dbo].[Articulos] ([Codigo])";
            // No ON DELETE clause is given, so deleting an article that a Solsavik row references
            // fails.
            db.ExecuteStoreCommand(sql, Array.Empty<Object>());

            //Añadir 
            sql = @"ALTER TABLE [dbo].[Solsavik] CHECK CONSTRAINT [FK_Solsavik_Articulos]";
            db.ExecuteStoreCommand(sql, Array.Empty<Object>());

            //Añadir 
            sql = @"ALTER TABLE [dbo].[Solsavik]  WITH CHECK ADD  CONSTRAINT [FK_Solsavik_Personas] FOREIGN KEY([Fk_persona_agrocoop])
                REFERENCES [dbo].[Personas] ([Codigo])";
            // The same pattern applies to Personas: a person referenced through
            // Fk_persona_agrocoop cannot be deleted while that row exists.
            db.ExecuteStoreCommand(sql, Array.Empty<Object>());

            //Añadir 
            sql = @"ALTER TABLE [dbo].[Solsavik] CHECK CONSTRAINT [FK_Solsavik_Personas]";
            db.ExecuteStoreCommand(sql, Array.Empty<Object>());

            //Añadir 
            sql = @"ALTER TABLE Parametros ADD Fk_campaña_portal_coopes int NULL";
            // The table name has no schema prefix, so it resolves through the connecting user's
            // default schema. The column is nullable, so existing Parametros rows get NULL.
            db.ExecuteStoreCommand(sql, Array.Empty<Object>());

            //Añadir 
            sql = @"ALTER TABLE [dbo].[Parametros]  WITH CHECK ADD  CONSTRAINT [FK_Parametros_Campaña_coopes] FOREIGN KEY([Fk_campaña_portal_coopes])
                    REFERENCES [dbo].[Campañas] ([Codigo])";
            // This must follow the ADD above. The new column is NULL in every row, so WITH CHECK
            // validation passes.
            db.ExecuteStoreCommand(sql, Array.Empty<Object>());

            //Añadir 
            sql = @"ALTER TABLE [dbo].[Parametros] CHECK CONSTRAINT [FK_Parametros_Campaña_coopes]";
            // This enables the Parametros-to-Campañas constraint for later changes. It follows the
            // same add-then-check pattern as the Solsavik constraints.
            db.ExecuteStoreCommand(sql, Array.Empty<Object>());
        }

// ---------------------------------------------------------      
        [FechaActualizacion("03/07/2014")]
        public void Actualizacion_2014_07_03_1()
        {
            // ModificarCampo 
            string sql = @"ALTER TABLE [dbo].[Solsavik] alter column Rendimiento_industrial_coop decimal(5,4)";
            // decimal(5,4) keeps 4 of its 5 digits after the point, so the largest value becomes
            // 9.9999. Under the old decimal(5,2), 12.50 was valid; such a value does not fit, and
            // the conversion then fails.
            db.ExecuteStoreCommand(sql, Array.Empty<Object>());
            //Añadir 
            sql = @"ALTER TABLE [dbo].[Solsavik] ADD Aceite_seco decimal(7,4)";
            // decimal(7,4) allows values up to 999.9999, and existing rows get NULL.
            db.ExecuteStoreCommand(sql, Array.Empty<Object>());
        }

        // ---------------------------------------------------------      
        [FechaActualizacion("4/07/2014")]
        public void Actualizacion_2014_07_04_1()
        {
            //ModificarCampo 
            string sql = @"ALTER TABLE [dbo].[Incoterm] alter column Descripcion nvarchar(300)";
            // Descripcion is widened before the inserts that follow. Once this ALTER has run, all
            // of them fit in 300 characters.
            db.ExecuteStoreCommand(sql, Array.Empty<Object>());
            // This is the first of eleven separate inserts, one per Incoterm code. If Codigo is a
            // key and a code is already present, that insert fails.
            sql = @"INSERT INTO Incoterm(Codigo,Descripcion) VALUES ('EXW','Ex works. Franco fábrica. Domicilio vendedor.')";
            db.ExecuteStoreCommand(sql, Array.Empty<Object>());
            sql = @"INSERT INTO Incoterm(Codigo,Descripcion) VALUES ('FCA','Free carrier. Franco transportista. Fábrica o puerto o aeropuerto salida.')";
            db.ExecuteStoreCommand(sql, Array.Empty<Object>());
            sql = @"INSERT INTO Incoterm(Codigo,Descripcion) VALUES ('FOB','Free on Board. Franco a bordo. Puerto de sálida.')";
            db.ExecuteStoreCommand(sql, Array.Empty<Object>());
            sql = @"INSERT INTO Incoterm(Codigo,Descripcion) VALUES ('FAS','Free alongside ship. Frando al lado del buque. Puerto de salida.')";
            db.ExecuteStoreCommand(sql, Array.Empty<Object>());
            sql = @"INSERT INTO Incoterm(Codigo,Descripcion) VALUES ('CPT','Carriage paid to. Transporte pagado hasta lugar acordado destino.')";
            db.ExecuteStoreCommand(sql, Array.Empty<Object>());
            sql = @"INSERT INTO Incoterm(Codigo,Descripcion) VALUES ('CFR','Cost and freight. Coste y flete. Puerto de llegada.')";
            db.ExecuteStoreCommand(sql, Array.Empty<Object>());
            sql = @"INSERT INTO Incoterm(Codigo,Descripcion) VALUES ('CIP','Carriage and insurance paid to. Transporte y seguro pagado hasta logar acordado destino.')";
            db.ExecuteStoreCommand(sql, Array.Empty<Object>());
            sql = @"INSERT INTO Incoterm(Codigo,Descripcion) VALUES ('CIF','Cost,insurance and freight. Coste, seguro y flete. Puerto de llegada.')";
            db.ExecuteStoreCommand(sql, Array.Empty<Object>());
            sql = @"INSERT INTO Incoterm(Codigo,Descripcion) VALUES ('DAT','Delivery at terminal. Entrega en terminal. Terminal de llegada(pto. arpto. FFCC, TIR).')";
            db.ExecuteStoreCommand(sql, Array.Empty<Object>());
            sql = @"INSERT INTO Incoterm(Codigo,Descripcion) VALUES ('DAP','Delivery at place. Entrega lugar acordado. Lugar convenido destino.')";
            db.ExecuteStoreCommand(sql, Array.Empty<Object>());
            sql = @"INSERT INTO Incoterm(Codigo,Descripcion) VALUES ('DDP','Delivery duty paid. Entrega lugar acordado derechos pagados. Lugar convenido destino.')";
            // This is the last of the eleven Incoterm rows. Every insert lists its columns
            // explicitly as Codigo and Descripcion.
            db.ExecuteStoreCommand(sql, Array.Empty<Object>());
        }

        // ---------------------------------------------------------      
        [FechaActualizacion("05/07/2014")]
        public void Actualizacion_2014_07_05_1()
        {
        }

        // ---------------------------------------------------------      
        [FechaActualizacion("06/07/2014")]
        public void Actualizacion_2014_07_06_1()
        {
            //ModificarCampo 
            string sql = @"ALTER TABLE [dbo].[Copages] ALTER COLUMN Fecha Datetime NULL";
            // This makes Fecha nullable on Copages, so rows may be saved without a date.
            db.ExecuteStoreCommand(sql, Array.Empty<Object>());

        }

// ---------------------------------------------------------      
[FechaActualizacion("07/07/2014")]
public void Actualizacion_2014_07_07_1()
{
    //Añadir 
    string sql = @"ALTER TABLE [dbo].[Parametros] ADD Contacto_portal_web nvarchar(1000) NULL";
    // The new Parametros column is nullable and takes up to 1000 characters.
    db.ExecuteStoreCommand(sql, Array.Empty<Object>());
    //Añadir 
    sql = @"CREATE TABLE [dbo].[Portal_WebLog](
               [Id] [bigint] IDENTITY(1,1) NOT NULL,
               [Usuario] nvarchar(20) NULL,
               [Fecha_inicio] [datetime] NULL,
               [Fecha_fin] [datetime] NULL              
            CONSTRAINT [PK_Portal_WebLog] PRIMARY KEY CLUSTERED 
           (
               [Id] ASC
           )WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]
           ) ON [PRIMARY]";
    // Id is an identity key. Usuario and both dates are nullable, so a row can be inserted with
    // only some of them.
    db.ExecuteStoreCommand(sql, Array.Empty<Object>());
}

        // ---------------------------------------------------------      
        [FechaActualizacion("08/07/2014")]
        public void Actualizacion_2014_07_08_1()
        {
            //Añadir 
            string sql = @"  ALTER TABLE dbo.Hoja_carga_cabecera ADD CONSTRAINT
	            IX_Hoja_carga_cabecera UNIQUE NONCLUSTERED 
	            (
	            Serie,
	            Numero
	            ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";
            // A foreign key can only reference a primary key or a unique constraint, so this
            // constraint must exist before the one below. It fails if two headers already share
            // the same Serie and Numero.
            db.ExecuteStoreCommand(sql, Array.Empty<Object>());
            //Añadir 
            sql = @"ALTER TABLE dbo.Hoja_carga_linea ADD CONSTRAINT
	                FK_Hoja_carga_linea_Hoja_carga_cabeceraSerieNumero FOREIGN KEY
	                (
	                Serie,
	                Numero
	                ) REFERENCES dbo.Hoja_carga_cabecera
	                (
	                Serie,
	                Numero
	                ) ON UPDATE  NO ACTION 
	                 ON DELETE  NO ACTION ";
            // WITH CHECK is the default, so every existing line whose Serie and Numero are both
            // non-NULL must match a header. NO ACTION on both events means a header that still has
            // lines can be neither deleted nor renumbered.
            db.ExecuteStoreCommand(sql, Array.Empty<Object>());
        }

        // ---------------------------------------------------------      
        [FechaActualizacion("09/07/2014")]
        public void Actualizacion_2014_07_09_1()
        {
            //Añadir 
            string sql = @"ALTER TABLE [dbo].[Alb_liq] ADD Fecha_validacion datetime NULL, Usuario_validacion nvarchar(30)";
            // Fecha_validacion is explicitly nullable. Usuario_validacion has no NULL keyword, so
            // its nullability follows the session default.
            db.ExecuteStoreCommand(sql, Array.Empty<Object>());
        }

// ---------------------------------------------------------      
[FechaActualizacion("10/07/2014")]
public void Actualizacion_2014_07_10_1()
{
    //Añadir 
    string sql = @"alter table Solsavik ADD Fk_centro int  NOT NULL DEFAULT(1)";
    // Existing Solsavik rows all get centre 1 from the default. New rows that omit Fk_centro also
    // get 1.
    db.ExecuteStoreCommand(sql, Array.Empty<Object>());
    //Añadir 
    sql = @"ALTER TABLE dbo.Solsavik ADD CONSTRAINT
	    FK_Solsavik_centros FOREIGN KEY
	    (
	    Fk_centro
	    ) REFERENCES dbo.Centros
	    (
	    Codigo
	    ) ON UPDATE  NO ACTION 
	     ON DELETE  NO ACTION";
    // This fails unless Centros already has a row with Codigo 1, because every Solsavik row now
    // holds that value.
    db.ExecuteStoreCommand(sql, Array.Empty<Object>());
}

        // ---------------------------------------------------------      
        [FechaActualizacion("11/07/2014")]
        public void Actualizacion_2014_07_11_1()
        {
            //Añadir 
            string sql = @"alter table dbo.Personas ADD Permiso_access_olives bit NOT NULL DEFAULT(0)";
            // The default 0 fills the NOT NULL flag for every existing person.
            db.ExecuteStoreCommand(sql, Array.Empty<Object>());
        }

        // ---------------------------------------------------------      
        [FechaActualizacion("12/07/2014")]
        public void Actualizacion_2014_07_12_1()
        {
            //Añadir 
            string sql = @"alter table dbo.Liq_plantillas_lineas ADD Orden tinyint NOT NULL DEFAULT(200)";
            // Existing template lines and new ones that omit Orden get 200, which is within the
            // tinyint range of 0 to 255.
            db.ExecuteStoreCommand(sql, Array.Empty<Object>());
        }

        // ---------------------------------------------------------      
        [FechaActualizacion("13/07/2014")]
        public void Actualizacion_2014_07_13_1()
        {
            //Añadir 
            string sql = @"alter table dbo.Articulos ADD Notas nvarchar(4000)";
            // nvarchar(4000) is the largest fixed nvarchar length short of MAX.
            db.ExecuteStoreCommand(sql, Array.Empty<Object>());
            //Añadir 
            sql = @"alter table dbo.Articulos ADD Notas_internas nvarchar(4000)";
            // The internal notes column is added by its own statement, the same way as the public
            // notes above.
            db.ExecuteStoreCommand(sql, Array.Empty<Object>());
        }

        // ---------------------------------------------------------      
        [FechaActualizacion("14/07/2014")]
        public void Actualizacion_2014_07_14_1()
        {
            //Añadir 
            string sql = @"alter table dbo.Personas_direcciones ADD Notas nvarchar(1000)";
            // The column is added without a NULL keyword, so its nullability follows the session
            // default.
            db.ExecuteStoreCommand(sql, Array.Empty<Object>());
        }

        // ---------------------------------------------------------      
        [FechaActualizacion("15/07/2014")]
        public void Actualizacion_2014_07_15_1()
        {
            //Añadir 
            string sql = @"alter table dbo.Articulos ADD Redondeo tinyint NOT NULL DEFAULT(0)";
            // Existing articles get Redondeo 0 from the default.
            db.ExecuteStoreCommand(sql, Array.Empty<Object>());
        }

        // ---------------------------------------------------------      
        [FechaActualizacion("16/07/2014")]
        public void Actualizacion_2014_07_16_1()
        {
            //Añadir 
            string sql = @"CREATE TABLE [dbo].[Tipos_liquidacion](
	                        [Codigo] [smallint] NOT NULL,
	                        [Descripcion] [nvarchar](50) NULL,
                         CONSTRAINT [PK_Tipos_liquidacion] PRIMARY KEY CLUSTERED 
                        (
	                        [Codigo] ASC
                        ))";
            // Codigo is a smallint primary key with no identity, so the codes are supplied by the
            // three inserts that follow.
            db.ExecuteStoreCommand(sql, Array.Empty<Object>());
            // Because of the primary key, running these inserts a second time fails on the
            // duplicate code.
            db.ExecuteStoreCommand("INSERT INTO Tipos_liquidacion(Codigo,Descripcion) VALUES(1,'Comercial')", Array.Empty<Object>());
            db.ExecuteStoreCommand("INSERT INTO Tipos_liquidacion(Codigo,Descripcion) VALUES(2,'Depósito')", Array.Empty<Object>());
            // The three types are given codes 1, 2 and 3.
            db.ExecuteStoreCommand("INSERT INTO Tipos_liquidacion(Codigo,Descripcion) VALUES(3,'Resultas')", Array.Empty<Object>());
        }

        // ---------------------------------------------------------      
        [FechaActualizacion("17/07/2014")]
        public void Actualizacion_2014_07_17_1()
        {
            //Añadir 

            string sql = @"ALTER TABLE [dbo].[Personas_campos_usuario]  WITH CHECK ADD  CONSTRAINT [FK_Personas_campos_usuario_campos_usuarios] FOREIGN KEY([fk_campo])
                    REFERENCES [dbo].[Campos_usuario] ([Codigo])";
            // This table already holds data, so WITH CHECK makes the statement fail if any
            // existing fk_campo value has no matching Campos_usuario.Codigo.
            db.ExecuteStoreCommand(sql, Array.Empty<Object>());

            //Añadir 
            sql = @"ALTER TABLE [dbo].[Personas_campos_usuario] CHECK CONSTRAINT [FK_Personas_campos_usuario_campos_usuarios]";
            // This enables the constraint, which the WITH CHECK ADD above has already done.
            db.ExecuteStoreCommand(sql, Array.Empty<Object>());
        }

        // ---------------------------------------------------------      
        [FechaActualizacion("18/07/2014")]
        public void Actualizacion_2014_07_18_1()
        {
            //Añadir 
            string sql = @"ALTER TABLE dbo.Formas_de_pago ADD
	                Fk_cuenta_empresa nvarchar(12) NULL";
            // The column is nullable nvarchar(12), the type the foreign key below joins on.
            db.ExecuteStoreCommand(sql, Array.Empty<Object>());
            //Añadir 
            sql = @"ALTER TABLE dbo.Formas_de_pago ADD CONSTRAINT
	                FK_Formas_de_pago_Cuentas_banco_empresa FOREIGN KEY
	                (
	                Fk_cuenta_empresa
	                ) REFERENCES dbo.Cuentas_banco_empresa
	                (
	                Codigo
	                ) ON UPDATE  NO ACTION 
	                 ON DELETE  NO ACTION";
            // NO ACTION means a company bank account that a payment method references cannot be
            // deleted or have its Codigo changed.
            db.ExecuteStoreCommand(sql, Array.Empty<Object>());

            //Añadir 
            sql = @"ALTER TABLE dbo.Secciones ADD
	Envio_rvc bit NOT NULL CONSTRAINT DF_Secciones_Envio_rvc DEFAULT 0";
            // Unlike the unnamed defaults elsewhere, this default gets an explicit name, so it can
            // later be dropped by that name. Existing sections get 0.
            db.ExecuteStoreCommand(sql, Array.Empty<Object>());
        }

        // ---------------------------------------------------------      
        [FechaActualizacion("19/07/2014")]
        public void Actualizacion_2014_07_19_1()
        {
            //Añadir 
            string sql = @"ALTER TABLE dbo.Precios_campañas ADD Descripcion nvarchar(200) NULL";
            // The nullable description is added on its own before the quantity columns.
            db.ExecuteStoreCommand(sql, Array.Empty<Object>());

            //Añadir 
            sql = @"ALTER TABLE dbo.Alb_liq_lin_part ADD
	Cantidad_bruta_original decimal(15, 6) NULL,
	Cantidad_neta_original decimal(15, 6) NULL";
            // decimal(15,6) allows 9 integer digits and 6 decimals. Existing rows get NULL in both
            // new columns.
            db.ExecuteStoreCommand(sql, Array.Empty<Object>());
            //Añadir 
            sql = @"ALTER TABLE dbo.Alb_liq_lin ADD
	Cantidad_bruta_original decimal(15, 6) NULL,
	Cantidad_neta_original decimal(15, 6) NULL";
            // The same two columns are added to the line table as to the partial-line table above,
            // with matching types.
            db.ExecuteStoreCommand(sql, Array.Empty<Object>());
        }

// ---------------------------------------------------------      
[FechaActualizacion("20/07/2014")]
public void Actualizacion_2014_07_20_1()
{
    //Añadir 
    string sql = @"ALTER TABLE dbo.Parametros ADD No_controlar_nif_personas BIT NOT NULL DEFAULT (0)";
    // The default fills 0 into the existing Parametros rows.
    db.ExecuteStoreCommand(sql, Array.Empty<Object>());
}

        // ---------------------------------------------------------      
        [FechaActualizacion("21/07/2014")]
        public void Actualizacion_2014_07_21_1()
        {
            //Añadir 
            string sql = @"ALTER TABLE dbo.Personas ADD Usar_serie_habitual_factura_aut BIT NOT NULL DEFAULT (0)";
            // Existing persons get 0 from the default while the NOT NULL flag is added.
            db.ExecuteStoreCommand(sql, Array.Empty<Object>());
        }

        #endregion
    }
}
