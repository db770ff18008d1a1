
/*
 * Applies dated schema changes to a SQL Server database. Each public method carries a
 * FechaActualizacion date attribute and sends raw T-SQL through db.ExecuteStoreCommand. Some steps
 * rely on objects that earlier-dated steps create, so they must run in date order. For example,
 * the 21/09 step points Lotes at Do_cualificacion, and that table only exists after the 20/09
 * step. Several methods are empty and change nothing.
 */
namespace ZaldeVel.Services.Actualizaciones;

public partial class BBDD
{

    /// <summary>
    /// Creates a link table between Expediente and Personas_direcciones, then fills it from the
    /// current person-to-address relation. The statements must run in this order, because the final
    /// INSERT relies on the default and the foreign keys being in place.
    /// </summary>
    [FechaActualizacion("12/09/2021")]
    public void Actualizacion_2021_09_12()
    {
        // Rows are soft-ended through the nullable Usuario_baja and Fecha_baja columns, while the
        // alta fields are required. Id has no default at this point; the next statement adds one.
        db.ExecuteStoreCommand(@"CREATE TABLE [dbo].[Expedientes_direcciones](
	                                        [Id] [uniqueidentifier] NOT NULL,
	                                        [Fk_expediente] [uniqueidentifier] NOT NULL,
	                                        [Fk_direccion] [uniqueidentifier] NOT NULL,
	                                        [Usuario_alta] [nvarchar](30) NOT NULL,
	                                        [Fecha_alta] [datetime] NOT NULL,
	                                        [Usuario_baja] [nvarchar](30) NULL,
	                                        [Fecha_baja] [datetime] NULL,
                                         CONSTRAINT [PK_Expedientes_direcciones] PRIMARY KEY CLUSTERED 
                                        (
	                                        [Id] ASC
                                        )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
                                        ) ON [PRIMARY]");
        // The backfill INSERT below leaves out Id. Without this newid() default, that INSERT would
        // fail, because Id is NOT NULL.
        db.ExecuteStoreCommand(@"ALTER TABLE [dbo].[Expedientes_direcciones] ADD  CONSTRAINT [DF_Expedientes_direcciones_Id]  DEFAULT (newid()) FOR [Id]");
        // Deleting an Expediente, or updating its Id, carries through to its link rows. WITH CHECK
        // validates existing rows, and the table is still empty here.
        db.ExecuteStoreCommand(@"ALTER TABLE [dbo].[Expedientes_direcciones]  WITH CHECK ADD  CONSTRAINT [FK_Expedientes_direcciones_Expediente] FOREIGN KEY([Fk_expediente])
                                        REFERENCES [dbo].[Expediente] ([Id])
                                        ON UPDATE CASCADE
                                        ON DELETE CASCADE");
        // No ON DELETE clause is given, so SQL Server applies NO ACTION. A Personas_direcciones
        // row cannot be deleted while a link row still references its Codigo.
        db.ExecuteStoreCommand(@"ALTER TABLE [dbo].[Expedientes_direcciones]  WITH CHECK ADD  CONSTRAINT [FK_Expedientes_direcciones_Personas_direcciones] FOREIGN KEY([Fk_direccion])
                                        REFERENCES [dbo].[Personas_direcciones] ([Codigo])");
        // Produces one row for each pairing of an expediente with an address of its persona. An
        // expediente whose persona has 3 addresses gets 3 rows. Because this is an inner join, an
        // expediente with no address, or with a null Fk_persona, gets none. Every Fk_direccion
        // comes from Personas_direcciones.Codigo, so the foreign key check passes.
        db.ExecuteStoreCommand(@"INSERT INTO expedientes_direcciones (Fk_expediente, Fk_direccion, Usuario_alta, Fecha_alta)
                                            SELECT E.Id AS Fk_expediente, PD.Codigo AS Fk_direccion, 'Inicial' AS Usuario_alta, (SELECT GETDATE()) AS Fecha_alta
                                            FROM Expediente AS E
                                            INNER JOIN Personas_direcciones AS PD
                                            ON E.Fk_persona = PD.Codigo_persona");
    }

    /// <summary>
    /// Executes no command; running it leaves the database unchanged.
    /// </summary>
    [FechaActualizacion("13/09/2021")]
    public void Actualizacion_2021_09_13()
    {
    }

    [FechaActualizacion("14/09/2021")]
    public void Actualizacion_2021_09_14()
    {
    }

    [FechaActualizacion("15/09/2021")]
    public void Actualizacion_2021_09_15()
    {
    }

    [FechaActualizacion("16/09/2021")]
    public void Actualizacion_2021_09_16()
    {
    }

    [FechaActualizacion("17/09/2021")]
    public void Actualizacion_2021_09_17()
    {
    }

    [FechaActualizacion("18/09/2021")]
    public void Actualizacion_2021_09_18()
    {
        // Both columns are nullable with no default, so existing rows read as NULL afterwards. Any
        // code reading these columns has to handle NULL.
        db.ExecuteStoreCommand(@"ALTER TABLE dbo.Parametros ADD Hacer_liq_albs_con_rend bit NULL");
        // The column holds at most 2 characters.
        db.ExecuteStoreCommand(@"ALTER TABLE Liq_plantillas ADD Codigo_plantilla_precios_persona nvarchar(2) NULL");
    }

    [FechaActualizacion("19/09/2021")]
    public void Actualizacion_2021_09_19()
    {
        // Only the column is added. No foreign key constraint is created for it here.
        db.ExecuteStoreCommand(@"ALTER TABLE dbo.Parametros ADD Fk_forma_pago_liq_con_rend int NULL");
    }

    [FechaActualizacion("20/09/2021")]
    public void Actualizacion_2021_09_20()
    {
        // One call sends three statements separated by semicolons: create the table, add the
        // primary key, add the foreign key. TEXTIMAGE_ON applies because Notas is nvarchar(MAX).
        // Id is nvarchar(30) with no default, so every insert must supply it. The cascade means
        // deleting or renumbering a Denom_origen row deletes or updates its cualificaciones.
        db.ExecuteStoreCommand(@"CREATE TABLE dbo.Do_cualificacion
                                        (
                                        Id nvarchar(30) NOT NULL,
                                        Fk_do smallint NULL,
                                        Fecha_solicitud datetime NULL,
                                        Añada int NULL,
                                        Cantidad_hecto int NULL,
                                        Notas nvarchar(MAX) NULL
	                                    )  ON[PRIMARY]
                                         TEXTIMAGE_ON[PRIMARY]
                                        
                                        ;ALTER TABLE dbo.Do_cualificacion ADD CONSTRAINT
	                                    PK_Do_cualificacion PRIMARY KEY CLUSTERED 
	                                    (
	                                    Id
	                                    ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]

                                    ;
                                    ALTER TABLE dbo.Do_cualificacion ADD CONSTRAINT
	                                    FK_Do_cualificacion_Denom_origen FOREIGN KEY
	                                    (
	                                    Fk_do
	                                    ) REFERENCES dbo.Denom_origen
	                                    (
	                                    Codigo
	                                    ) ON UPDATE  CASCADE 
	                                        ON DELETE  CASCADE 
                                    ");
        // Id is a uniqueidentifier with no default, unlike the link table above, so inserts must
        // provide it. Two foreign keys point at Parametros_analisis, one for the searched
        // parameter and one for the updated parameter. With NO ACTION, referenced sections,
        // campaigns, articles or parameters cannot be deleted while a row points at them.
        // decimal(15, 6) allows 9 integer digits and 6 decimals, for example 123456789.123456.
        db.ExecuteStoreCommand(@"CREATE TABLE dbo.Param_analisi_automatismos
	                                    (
	                                    Id uniqueidentifier NOT NULL,
	                                    Fk_seccion int NULL,
	                                    Fk_campaña int NULL,
	                                    Fk_articulo nvarchar(15) NULL,
	                                    Fecha_desde datetime NULL,
	                                    Fecha_hasta datetime NULL,
	                                    Fk_param_buscar int NULL,
	                                    Valor_desde decimal(15, 6) NULL,
	                                    Valor_hasta decimal(15, 6) NULL,
	                                    Valor_texto_opcion nvarchar(50) NULL,
	                                    Fk_param_actualizar int NULL,
	                                    Valor_actualizar nvarchar(50) NULL
	                                    )  ON [PRIMARY]
                                    ;
                                    ALTER TABLE dbo.Param_analisi_automatismos ADD CONSTRAINT
	                                    PK_Param_analisi_automatismos PRIMARY KEY CLUSTERED 
	                                    (
	                                    Id
	                                    ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]

                                    ;
                                    ALTER TABLE dbo.Param_analisi_automatismos ADD CONSTRAINT
	                                    FK_Param_analisi_automatismos_Secciones FOREIGN KEY
	                                    (
	                                    Fk_seccion
	                                    ) REFERENCES dbo.Secciones
	                                    (
	                                    Codigo
	                                    ) ON UPDATE  NO ACTION 
	                                     ON DELETE  NO ACTION 
	
                                    ;
                                    ALTER TABLE dbo.Param_analisi_automatismos ADD CONSTRAINT
	                                    FK_Param_analisi_automatismos_Campañas FOREIGN KEY
	                                    (
	                                    Fk_campaña
	                                    ) REFERENCES dbo.Campañas
	                                    (
	                                    Codigo
	                                    ) ON UPDATE  NO ACTION 
	                                     ON DELETE  NO ACTION 
	
                                    ;
                                    ALTER TABLE dbo.Param_analisi_automatismos ADD CONSTRAINT
	                                    FK_Param_analisi_automatismos_Articulos FOREIGN KEY
	                                    (
	                                    Fk_articulo
	                                    ) REFERENCES dbo.Articulos
	                                    (
	                                    Codigo
	                                    ) ON UPDATE  NO ACTION 
	                                     ON DELETE  NO ACTION 
	
                                    ;
                                    ALTER TABLE dbo.Param_analisi_automatismos ADD CONSTRAINT
	                                    FK_Param_analisi_automatismos_Parametros_analisis_buscar FOREIGN KEY
	                                    (
	                                    Fk_param_buscar
	                                    ) REFERENCES dbo.Parametros_analisis
	                                    (
	                                    Codigo
	                                    ) ON UPDATE  NO ACTION 
	                                     ON DELETE  NO ACTION 
	
                                    ;
                                    ALTER TABLE dbo.Param_analisi_automatismos ADD CONSTRAINT
	                                    FK_Param_analisi_automatismos_Parametros_analisis_Actualizar FOREIGN KEY
	                                    (
	                                    Fk_param_actualizar
	                                    ) REFERENCES dbo.Parametros_analisis
	                                    (
	                                    Codigo
	                                    ) ON UPDATE  NO ACTION 
	                                     ON DELETE  NO ACTION 
	                                    ");
    }
    /// <summary>
    /// Depends on the 20/09 step, since the foreign key targets Do_cualificacion.Id. If it ran
    /// earlier, the ALTER would fail because that table would not exist. The new column uses
    /// nvarchar(30) to match the type of that Id.
    /// </summary>
    [FechaActualizacion("21/09/2021")]
    public void Actualizacion_2021_09_21()
    {
        db.ExecuteStoreCommand(@"ALTER TABLE dbo.Lotes ADD
                                        Fk_do_cualificacion nvarchar(30) NULL
                                    ;
                                    ALTER TABLE dbo.Lotes ADD CONSTRAINT
                                        FK_Lotes_Do_cualificacion FOREIGN KEY
                                        (
                                        Fk_do_cualificacion
                                        ) REFERENCES dbo.Do_cualificacion
                                        (
                                        Id
                                        ) ON UPDATE  NO ACTION
                                         ON DELETE  NO ACTION");
    }

    [FechaActualizacion("22/09/2021")]
    public void Actualizacion_2021_09_22()
    {
        // Adds nullable bit columns to two unrelated tables in one batch. Existing rows get NULL
        // rather than 0.
        db.ExecuteStoreCommand(@"ALTER TABLE dbo.Personas ADD Enviar_edi_hoja_carga  BIT NULL
                                    ;
                                    ALTER TABLE dbo.Mensaje ADD Mensaje_impeditivo BIT NULL");
    }
}
