/*
 * Schema upgrade steps for a SQL Server database, one public method per day, each tagged with
 * FechaActualizacion and sending raw T-SQL through ExecuteStoreCommand. Most statements check the
 * catalog first (sys.columns, OBJECT_ID, sys.key_constraints, sys.indexes, sys.check_constraints),
 * so a database that already has the change is left as it is. The methods share nothing but the
 * database. They add Parametros and Almacenes settings, a forecasting schema of versions, lines,
 * monthly periods and distributions, and a filter-profile table. Actualizacion_2023_08_27 then
 * reshapes the version table, and the last step widens article-code columns; several methods are
 * empty.
 */
using System;
using System.Linq.Expressions;
using static ZaldeVel.DbAdapter;

namespace ZaldeVel.Services.Actualizaciones
{
    public partial class BBDD
    {


        /// <summary>
        /// Adds lot-related settings: a second lot format for harvest entries in Parametros and two
        /// per-warehouse columns in Almacenes, each behind its own existence check so a partly
        /// applied run can be completed.
        /// </summary>
        [FechaActualizacion("25/08/2023")]
        public void Actualizacion_2023_08_25()
        {

            // The UPDATE runs through EXEC because SQL Server compiles the whole batch before the
            // ALTER runs, and a direct reference to the new column would fail to compile; as
            // dynamic SQL it is compiled only once the column exists. The copy from
            // Formato_lote_entradas happens only in the run that creates the column, so later
            // changes to that format are not mirrored.
            db.ExecuteStoreCommand(@"
IF NOT EXISTS (SELECT 1 FROM sys.columns WHERE object_id = OBJECT_ID('dbo.Parametros') AND name = 'Formato_lote_entradas_cosecha')
BEGIN
    ALTER TABLE dbo.Parametros ADD Formato_lote_entradas_cosecha tinyint NULL;
    EXEC('UPDATE dbo.Parametros SET Formato_lote_entradas_cosecha = Formato_lote_entradas');
END");

            // A NOT NULL column can be added to a table that already has rows only because of the
            // default, so every existing warehouse gets 0 here, and Ultimo_numero_lote below
            // follows the same pattern.
            db.ExecuteStoreCommand(@"
IF NOT EXISTS (SELECT 1 FROM sys.columns WHERE object_id = OBJECT_ID('dbo.Almacenes') AND name = 'Multilote')
    ALTER TABLE dbo.Almacenes ADD Multilote bit NOT NULL DEFAULT(0)");

            db.ExecuteStoreCommand(@"
IF NOT EXISTS (SELECT 1 FROM sys.columns WHERE object_id = OBJECT_ID('dbo.Almacenes') AND name = 'Ultimo_numero_lote')
    ALTER TABLE dbo.Almacenes ADD Ultimo_numero_lote int NOT NULL DEFAULT(0)");
        }

        /// <summary>
        /// Builds the forecast schema in reference order: templates, then their months and the
        /// versions that point at them, then lines, then the per-line periods and distributions;
        /// moving a CREATE ahead of a table it references makes it fail. Each table is created only
        /// when OBJECT_ID finds none, and an existing table is left untouched whatever its columns.
        /// </summary>
        [FechaActualizacion("26/08/2023")]
        public void Actualizacion_2023_08_26()
        {
            // QUOTED_IDENTIFIER is set on in these statements because SQL Server requires it for
            // the filtered index and the indexed computed column created below. Codigo is an
            // identity starting at 1, so inserts never supply it.
            db.ExecuteStoreCommand(@"
SET QUOTED_IDENTIFIER ON;
IF OBJECT_ID('dbo.Previsiones_plantillas_estacionalidad', 'U') IS NULL
BEGIN
    CREATE TABLE dbo.Previsiones_plantillas_estacionalidad (
        Codigo      smallint IDENTITY(1,1) NOT NULL CONSTRAINT PK_Previsiones_plantillas_estacionalidad PRIMARY KEY,
        Descripcion nvarchar(100) NOT NULL
    );
END");

            // The composite primary key allows at most one percentage per template and month, and
            // the check limits Mes to 1–12, so a complete template has twelve rows. Deleting a
            // template removes its months through the cascade.
            db.ExecuteStoreCommand(@"
SET QUOTED_IDENTIFIER ON;
IF OBJECT_ID('dbo.Previsiones_plantillas_estacionalidad_meses', 'U') IS NULL
BEGIN
    CREATE TABLE dbo.Previsiones_plantillas_estacionalidad_meses (
        Fk_plantilla smallint      NOT NULL CONSTRAINT FK_Prev_plant_est_meses_plantilla REFERENCES dbo.Previsiones_plantillas_estacionalidad (Codigo) ON DELETE CASCADE,
        Mes          tinyint       NOT NULL,
        Porcentaje   decimal(5, 2) NOT NULL,
        CONSTRAINT PK_Previsiones_plantillas_estacionalidad_meses PRIMARY KEY (Fk_plantilla, Mes),
        CONSTRAINT CK_Prev_plant_est_meses_Mes CHECK (Mes BETWEEN 1 AND 12)
    );
END");

            // The check on Clase ties it to Id_filtro: Clase 0 rows must have no filter and Clase
            // 1 rows must have one, so Clase 1 with a NULL Id_filtro is rejected. Version numbers
            // are unique within Tipo, exercise and filter, and Fecha_hasta must be strictly later
            // than Fecha_desde, so a period whose two dates are equal is rejected. Bloqueo is a
            // rowversion that SQL Server changes on every update of the row, and Fk_version_origen
            // points back into this same table.
            db.ExecuteStoreCommand(@"
SET QUOTED_IDENTIFIER ON;
IF OBJECT_ID('dbo.Previsiones_versiones', 'U') IS NULL
BEGIN
    CREATE TABLE dbo.Previsiones_versiones (
        Id                          uniqueidentifier NOT NULL CONSTRAINT PK_Previsiones_versiones PRIMARY KEY
                                                              CONSTRAINT DF_Previsiones_versiones_Id DEFAULT NEWID(),
        Tipo                        tinyint          NOT NULL,   -- 0 Ventas, 1 Compras, 2 Cosecha, 3 Produccion
        Clase                       tinyint          NOT NULL CONSTRAINT DF_Previsiones_versiones_Clase DEFAULT 0,   -- 0 Oficial (contable), 1 Auxiliar
        Id_filtro                   nvarchar(30)     NULL,        -- solo las auxiliares: las distingue dentro del ejercicio
        Fecha_desde                 date             NOT NULL,
        Fecha_hasta                 date             NOT NULL,
        Fk_campaña                  int              NULL CONSTRAINT FK_Previsiones_versiones_Campañas REFERENCES dbo.Campañas (Codigo),
        Fk_ejercicio                smallint         NOT NULL CONSTRAINT FK_Previsiones_versiones_Ejercicio REFERENCES dbo.Asientos_ejercicio_contable (codigo),
        Version                     smallint         NOT NULL,
        Nombre                      nvarchar(100)    NOT NULL,
        Estado                      tinyint          NOT NULL CONSTRAINT DF_Previsiones_versiones_Estado DEFAULT 0,   -- 0 Abierta, 1 Vigente, 2 Cerrada
        Fk_version_origen           uniqueidentifier NULL CONSTRAINT FK_Previsiones_versiones_origen REFERENCES dbo.Previsiones_versiones (Id),
        Patron_periodificacion      tinyint          NOT NULL CONSTRAINT DF_Previsiones_versiones_Patron DEFAULT 0,   -- 0 Lineal, 1 Estacionalidad, 2 Plantilla
        Fk_plantilla_estacionalidad smallint         NULL CONSTRAINT FK_Previsiones_versiones_plantilla REFERENCES dbo.Previsiones_plantillas_estacionalidad (Codigo),
        Observaciones               nvarchar(1000)   NULL,
        Usuario_creacion            nvarchar(30)     NULL,
        Fecha_creacion              datetime         NULL,
        Usuario_modificacion        nvarchar(30)     NULL,
        Fecha_modificacion          datetime         NULL,
        Bloqueo                     timestamp        NOT NULL,
        CONSTRAINT CK_Previsiones_versiones_Periodo CHECK (Fecha_hasta > Fecha_desde),
        CONSTRAINT CK_Previsiones_versiones_Clase CHECK ((Clase = 0 AND Id_filtro IS NULL) OR (Clase = 1 AND Id_filtro IS NOT NULL)),
        CONSTRAINT UQ_Previsiones_versiones_Version UNIQUE (Tipo, Fk_ejercicio, Id_filtro, Version)
    );
    -- Una sola vigente por tipo y ejercicio: la oficial (Id_filtro NULL) y una por cada auxiliar.
    -- SQL Server considera iguales entre si los NULL en un indice unico, asi que la misma
    -- definicion cubre los dos casos sin necesidad de dos indices filtrados.
    CREATE UNIQUE INDEX UX_Previsiones_versiones_Vigente ON dbo.Previsiones_versiones (Tipo, Fk_ejercicio, Id_filtro) WHERE Estado = 1;
END");

            // Clave_dimensiones joins the nine dimension columns with '|' and turns each NULL into
            // an empty string; for example article A1 in centre 3 with nothing else set gives
            // 'A1||3||||||'. Being persisted, it can back the unique constraint, which allows one
            // line per dimension combination in each version. Deleting a version cascades to its
            // lines, and from them to their periods and distributions.
            db.ExecuteStoreCommand(@"
SET QUOTED_IDENTIFIER ON;
IF OBJECT_ID('dbo.Previsiones_versiones_lineas', 'U') IS NULL
BEGIN
    CREATE TABLE dbo.Previsiones_versiones_lineas (
        Id                          uniqueidentifier NOT NULL CONSTRAINT PK_Previsiones_versiones_lineas PRIMARY KEY
                                                              CONSTRAINT DF_Previsiones_versiones_lineas_Id DEFAULT NEWID(),
        Fk_version                  uniqueidentifier NOT NULL CONSTRAINT FK_Prev_lineas_version REFERENCES dbo.Previsiones_versiones (Id) ON DELETE CASCADE,
        Orden                       int              NOT NULL CONSTRAINT DF_Previsiones_versiones_lineas_Orden DEFAULT 0,
        Descripcion                 nvarchar(200)    NULL,
        Fk_articulo                 nvarchar(22)     NULL CONSTRAINT FK_Prev_lineas_Articulos REFERENCES dbo.Articulos (Codigo),
        Fk_persona                  nvarchar(15)     NULL CONSTRAINT FK_Prev_lineas_Personas REFERENCES dbo.Personas (Codigo),
        Fk_centro                   int              NULL CONSTRAINT FK_Prev_lineas_Centros REFERENCES dbo.Centros (Codigo),
        Fk_cuenta_contable          nvarchar(12)     NULL CONSTRAINT FK_Prev_lineas_Cuentas REFERENCES dbo.Asientos_cuentas_contables (Codigo),
        Fk_seccion                  int              NULL CONSTRAINT FK_Prev_lineas_Secciones REFERENCES dbo.Secciones (Codigo),
        Fk_representante            nvarchar(15)     NULL CONSTRAINT FK_Prev_lineas_Representante REFERENCES dbo.Personas (Codigo),
        Fk_articulo_agrupacion      nvarchar(22)     NULL CONSTRAINT FK_Prev_lineas_Agrupacion REFERENCES dbo.Articulos (Codigo),
        Fk_finca                    int              NULL CONSTRAINT FK_Prev_lineas_Fincas REFERENCES dbo.Fincas (Codigo),
        Añada                       int              NULL,
        Cantidad                    decimal(20, 6)   NULL,
        Precio                      decimal(20, 6)   NULL,
        Importe                     decimal(20, 6)   NULL,
        Patron_periodificacion      tinyint          NULL,   -- NULL = el de la version
        Fk_plantilla_estacionalidad smallint         NULL CONSTRAINT FK_Prev_lineas_plantilla REFERENCES dbo.Previsiones_plantillas_estacionalidad (Codigo),
        Observaciones               nvarchar(1000)   NULL,
        Usuario_modificacion        nvarchar(30)     NULL,
        Fecha_modificacion          datetime         NULL,
        Bloqueo                     timestamp        NOT NULL,
        Clave_dimensiones AS (ISNULL(Fk_articulo, '') + '|' + ISNULL(Fk_persona, '') + '|' + ISNULL(CAST(Fk_centro AS nvarchar(10)), '') + '|' + ISNULL(Fk_cuenta_contable, '') + '|' + ISNULL(CAST(Fk_seccion AS nvarchar(10)), '') + '|' + ISNULL(Fk_representante, '') + '|' + ISNULL(Fk_articulo_agrupacion, '') + '|' + ISNULL(CAST(Fk_finca AS nvarchar(10)), '') + '|' + ISNULL(CAST(Añada AS nvarchar(10)), '')) PERSISTED,
        CONSTRAINT UQ_Previsiones_versiones_lineas_dim UNIQUE (Fk_version, Clave_dimensiones)
    );
    CREATE INDEX IX_Prev_lineas_version_articulo ON dbo.Previsiones_versiones_lineas (Fk_version, Fk_articulo, Fk_centro);
    CREATE INDEX IX_Prev_lineas_version_bloqueo ON dbo.Previsiones_versiones_lineas (Fk_version, Bloqueo);
END");

            // Deleted-line records have no foreign key to the version and no default for Id, so
            // the Id is supplied on insert and the rows remain when the version they name is gone.
            // Like the live lines, they are indexed by version and rowversion.
            db.ExecuteStoreCommand(@"
SET QUOTED_IDENTIFIER ON;
IF OBJECT_ID('dbo.Previsiones_versiones_lineas_borradas', 'U') IS NULL
BEGIN
    CREATE TABLE dbo.Previsiones_versiones_lineas_borradas (
        Id         uniqueidentifier NOT NULL CONSTRAINT PK_Previsiones_versiones_lineas_borradas PRIMARY KEY,
        Fk_version uniqueidentifier NOT NULL,
        Usuario    nvarchar(30)     NULL,
        Fecha      datetime         NOT NULL,
        Bloqueo    timestamp        NOT NULL
    );
    CREATE INDEX IX_Prev_lineas_borradas_version_bloqueo ON dbo.Previsiones_versiones_lineas_borradas (Fk_version, Bloqueo);
END");

            // Holds one amount per line, year and month: the unique key stops a second row for the
            // same month and the check keeps Mes in 1–12. Cantidad, Importe and Manual default to
            // 0 when an insert leaves them out.
            db.ExecuteStoreCommand(@"
SET QUOTED_IDENTIFIER ON;
IF OBJECT_ID('dbo.Previsiones_versiones_periodos', 'U') IS NULL
BEGIN
    CREATE TABLE dbo.Previsiones_versiones_periodos (
        Id       uniqueidentifier NOT NULL CONSTRAINT PK_Previsiones_versiones_periodos PRIMARY KEY
                                           CONSTRAINT DF_Previsiones_versiones_periodos_Id DEFAULT NEWID(),
        Fk_linea uniqueidentifier NOT NULL CONSTRAINT FK_Prev_periodos_linea REFERENCES dbo.Previsiones_versiones_lineas (Id) ON DELETE CASCADE,
        Año      smallint         NOT NULL,
        Mes      tinyint          NOT NULL,
        Cantidad decimal(20, 6)   NOT NULL CONSTRAINT DF_Prev_periodos_Cantidad DEFAULT 0,
        Importe  decimal(20, 6)   NOT NULL CONSTRAINT DF_Prev_periodos_Importe DEFAULT 0,
        Manual   bit              NOT NULL CONSTRAINT DF_Prev_periodos_Manual DEFAULT 0,
        CONSTRAINT UQ_Previsiones_versiones_periodos UNIQUE (Fk_linea, Año, Mes),
        CONSTRAINT CK_Prev_periodos_Mes CHECK (Mes BETWEEN 1 AND 12)
    );
END");

            // A line can have several distribution rows, since fk_linea is only indexed, not
            // unique; each row names a code in Asientos_codigos_reparto and is removed with its
            // line through the cascade.
            db.ExecuteStoreCommand(@"
SET QUOTED_IDENTIFIER ON;
IF OBJECT_ID('dbo.Previsiones_versiones_repartos', 'U') IS NULL
BEGIN
    CREATE TABLE dbo.Previsiones_versiones_repartos (
        id                uniqueidentifier NOT NULL CONSTRAINT PK_Previsiones_versiones_repartos PRIMARY KEY
                                                    CONSTRAINT DF_Previsiones_versiones_repartos_Id DEFAULT NEWID(),
        fk_linea          uniqueidentifier NOT NULL CONSTRAINT FK_Prev_repartos_linea REFERENCES dbo.Previsiones_versiones_lineas (Id) ON DELETE CASCADE,
        fk_codigo_reparto smallint         NOT NULL CONSTRAINT FK_Prev_repartos_codigo REFERENCES dbo.Asientos_codigos_reparto (codigo),
        importe           decimal(15, 6)   NOT NULL,
        Porcentaje        decimal(5, 2)    NULL
    );
    CREATE INDEX IX_Prev_repartos_linea ON dbo.Previsiones_versiones_repartos (fk_linea);
END");
        }
        /// <summary>
        /// Brings a Previsiones_versiones table that lacks Clase, Id_filtro or a NOT NULL
        /// Fk_ejercicio up to the shape created by the previous step. The order matters: the
        /// columns must exist before the renumbering partitions by Id_filtro, and the renumbering
        /// and the closing of extra current versions must finish before the unique constraint and
        /// filtered index are rebuilt, or those would fail on duplicates.
        /// </summary>
        [FechaActualizacion("27/08/2023")]
        public void Actualizacion_2023_08_27()
        {
            // The default fills every existing row with Clase 0 while Id_filtro stays NULL, which
            // is the combination the check constraint added at the end of this method accepts.
            db.ExecuteStoreCommand(@"
SET QUOTED_IDENTIFIER ON;
IF NOT EXISTS (SELECT 1 FROM sys.columns WHERE object_id = OBJECT_ID('dbo.Previsiones_versiones') AND name = 'Clase')
BEGIN
    ALTER TABLE dbo.Previsiones_versiones ADD
        Clase     tinyint      NOT NULL CONSTRAINT DF_Previsiones_versiones_Clase DEFAULT 0,
        Id_filtro nvarchar(30) NULL;
END");

            // Runs only while Fk_ejercicio still allows NULL. Each version without an exercise
            // takes the one whose date range contains its Fecha_desde; versions whose start falls
            // in no exercise are deleted, their lines, periods and distributions going through the
            // cascades, and only then can the column become NOT NULL.
            db.ExecuteStoreCommand(@"
SET QUOTED_IDENTIFIER ON;
IF EXISTS (SELECT 1 FROM sys.columns WHERE object_id = OBJECT_ID('dbo.Previsiones_versiones') AND name = 'Fk_ejercicio' AND is_nullable = 1)
BEGIN
    UPDATE V SET Fk_ejercicio = E.codigo
    FROM dbo.Previsiones_versiones V
    INNER JOIN dbo.Asientos_ejercicio_contable E ON V.Fecha_desde BETWEEN E.fecha_inicio AND E.fecha_fin
    WHERE V.Fk_ejercicio IS NULL;

    DELETE FROM dbo.Previsiones_versiones WHERE Fk_ejercicio IS NULL;

    ALTER TABLE dbo.Previsiones_versiones ALTER COLUMN Fk_ejercicio smallint NOT NULL;
END");

            // La version pasa a ser una correlativa del tipo, del ejercicio y del filtro:
            // se renumeran por el orden de su fecha desde.
            db.ExecuteStoreCommand(@"
SET QUOTED_IDENTIFIER ON;
WITH Renumeradas AS (
    SELECT Version, ROW_NUMBER() OVER (PARTITION BY Tipo, Fk_ejercicio, Id_filtro
                                       ORDER BY Fecha_desde, Version) AS Nueva
    FROM dbo.Previsiones_versiones
)
UPDATE Renumeradas SET Version = Nueva WHERE Version <> Nueva;");

            // Si hay mas de una vigente por tipo, ejercicio y filtro, se deja vigente la mas
            // reciente y pasan a cerradas las demas.
            db.ExecuteStoreCommand(@"
SET QUOTED_IDENTIFIER ON;
WITH Vigentes AS (
    SELECT Estado, ROW_NUMBER() OVER (PARTITION BY Tipo, Fk_ejercicio, Id_filtro
                                      ORDER BY Version DESC) AS Puesto
    FROM dbo.Previsiones_versiones WHERE Estado = 1
)
UPDATE Vigentes SET Estado = 2 WHERE Puesto > 1;");

            // Rebuilds the unique key only when a constraint of that name already exists,
            // replacing it with the four-column definition. It succeeds because the renumbering
            // above has made Version a 1, 2, 3 sequence within each Tipo, exercise and filter: two
            // versions both numbered 1 in the same group become 1 and 2 first.
            db.ExecuteStoreCommand(@"
SET QUOTED_IDENTIFIER ON;
IF EXISTS (SELECT 1 FROM sys.key_constraints WHERE name = 'UQ_Previsiones_versiones_Version')
BEGIN
    ALTER TABLE dbo.Previsiones_versiones DROP CONSTRAINT UQ_Previsiones_versiones_Version;
    ALTER TABLE dbo.Previsiones_versiones ADD CONSTRAINT UQ_Previsiones_versiones_Version UNIQUE (Tipo, Fk_ejercicio, Id_filtro, Version);
END");

            // The index is dropped if present and always created again. The create relies on the
            // step above that leaves one current version per group: with current versions numbered
            // 1, 2 and 3, only version 3 keeps Estado 1 and the other two move to Estado 2.
            db.ExecuteStoreCommand(@"
SET QUOTED_IDENTIFIER ON;
IF EXISTS (SELECT 1 FROM sys.indexes WHERE name = 'UX_Previsiones_versiones_Vigente' AND object_id = OBJECT_ID('dbo.Previsiones_versiones'))
    DROP INDEX UX_Previsiones_versiones_Vigente ON dbo.Previsiones_versiones;
CREATE UNIQUE INDEX UX_Previsiones_versiones_Vigente ON dbo.Previsiones_versiones (Tipo, Fk_ejercicio, Id_filtro) WHERE Estado = 1;");

            // Added only when missing; rows filled by the defaults above pass it, since they have
            // Clase 0 and no Id_filtro.
            db.ExecuteStoreCommand(@"
SET QUOTED_IDENTIFIER ON;
IF NOT EXISTS (SELECT 1 FROM sys.check_constraints WHERE name = 'CK_Previsiones_versiones_Clase')
    ALTER TABLE dbo.Previsiones_versiones ADD CONSTRAINT CK_Previsiones_versiones_Clase
        CHECK ((Clase = 0 AND Id_filtro IS NULL) OR (Clase = 1 AND Id_filtro IS NOT NULL));");
        }
        [FechaActualizacion("28/08/2023")]
        public void Actualizacion_2023_08_28()
        {
            // The named default of 1 turns the flag on for every existing Parametros row, as a NOT
            // NULL column needs a value for them.
            db.ExecuteStoreCommand(@"
IF NOT EXISTS (SELECT 1 FROM sys.columns WHERE object_id = OBJECT_ID('dbo.Parametros') AND name = 'Articulos_codigo_libre_con_punto')
    ALTER TABLE dbo.Parametros ADD Articulos_codigo_libre_con_punto bit NOT NULL CONSTRAINT DF_Parametros_Articulos_codigo_libre_con_punto DEFAULT(1)");
        }
        [FechaActualizacion("29/08/2023")]
        public void Actualizacion_2023_08_29()
        {
        }
        [FechaActualizacion("30/08/2023")]
        public void Actualizacion_2023_08_30()
        {
            // Adds seven nullable report-name columns to Parametros, one statement per name, each
            // skipped if the column already exists.
            foreach (string col in new[] { "rpt_aviso_socio", "rpt_aviso_socio_bodega", "rpt_aviso_socio_almazara", "rpt_aviso_socio_fruta_seca", "rpt_aviso_socio_fruta_dulce", "rpt_aviso_socio_cereales", "rpt_aviso_socio_huerta" })
            {
                // The name is placed into the SQL text by interpolation, both in the existence
                // check and in the ALTER; it comes only from the fixed array above.
                db.ExecuteStoreCommand($@"
IF NOT EXISTS (SELECT 1 FROM sys.columns WHERE object_id = OBJECT_ID('dbo.Parametros') AND name = '{col}')
    ALTER TABLE dbo.Parametros ADD {col} nvarchar(100) NULL");
            }
        }
        /// <summary>
        /// Adds four nullable connection settings to Parametros; existing rows get NULL, and each
        /// column has its own check so a rerun adds only those still missing.
        /// </summary>
        [FechaActualizacion("31/08/2023")]
        public void Actualizacion_2023_08_31()
        {
            db.ExecuteStoreCommand(@"
IF NOT EXISTS (SELECT 1 FROM sys.columns WHERE object_id = OBJECT_ID('dbo.Parametros') AND name = 'FTP_protocolo')
    ALTER TABLE dbo.Parametros ADD FTP_protocolo tinyint NULL");
            db.ExecuteStoreCommand(@"
IF NOT EXISTS (SELECT 1 FROM sys.columns WHERE object_id = OBJECT_ID('dbo.Parametros') AND name = 'FTP_puerto')
    ALTER TABLE dbo.Parametros ADD FTP_puerto int NULL");
            db.ExecuteStoreCommand(@"
IF NOT EXISTS (SELECT 1 FROM sys.columns WHERE object_id = OBJECT_ID('dbo.Parametros') AND name = 'FTP_carpeta_base')
    ALTER TABLE dbo.Parametros ADD FTP_carpeta_base nvarchar(200) NULL");
            // Unlike the other text columns in this method, this one is varchar, so it holds
            // non-Unicode text.
            db.ExecuteStoreCommand(@"
IF NOT EXISTS (SELECT 1 FROM sys.columns WHERE object_id = OBJECT_ID('dbo.Parametros') AND name = 'FTP_huella_ssh')
    ALTER TABLE dbo.Parametros ADD FTP_huella_ssh varchar(100) NULL");
        }
        [FechaActualizacion("01/09/2023")]
        public void Actualizacion_2023_09_01()
        {
        }
        [FechaActualizacion("02/09/2023")]
        public void Actualizacion_2023_09_02()
        {
            // Stores named filter profiles per screen and user, with the profile data as JSON text
            // of any length. The unique index on Pantalla, Id_usuario and Nombre treats NULL users
            // as equal, so a screen holds only one shared profile of a given name;
            // Fecha_modificacion defaults to the server time at insert.
            db.ExecuteStoreCommand(@"
SET QUOTED_IDENTIFIER ON;
IF OBJECT_ID('dbo.Filtros_perfiles', 'U') IS NULL
BEGIN
    CREATE TABLE dbo.Filtros_perfiles (
        Id                   uniqueidentifier NOT NULL CONSTRAINT PK_Filtros_perfiles PRIMARY KEY
                                                       CONSTRAINT DF_Filtros_perfiles_Id DEFAULT NEWID(),
        Pantalla             nvarchar(100)    NOT NULL,
        Id_usuario           nvarchar(50)     NULL,
        Nombre               nvarchar(100)    NOT NULL,
        Predeterminado       bit              NOT NULL CONSTRAINT DF_Filtros_perfiles_Predeterminado DEFAULT 0,
        Datos_json           nvarchar(max)    NOT NULL,
        Fecha_modificacion   datetime         NOT NULL CONSTRAINT DF_Filtros_perfiles_Fecha DEFAULT GETDATE(),
        Usuario_modificacion nvarchar(50)     NULL
    );
    CREATE UNIQUE INDEX UX_Filtros_perfiles_Nombre ON dbo.Filtros_perfiles (Pantalla, Id_usuario, Nombre);
END");
        }
        [FechaActualizacion("03/09/2023")]
        public void Actualizacion_2023_09_03()
        {
        }
        [FechaActualizacion("04/09/2023")]
        public void Actualizacion_2023_09_04()
        {
        }
        /// <summary>
        /// The cursor keeps only listed columns that exist and are character types shorter than 22
        /// characters; max_length is in bytes, so it is halved for n-types, and nvarchar(max),
        /// stored as -1, is excluded. For example nvarchar(15) gives 30/2 = 15 and is widened,
        /// while varchar(22) is skipped, so a rerun finds nothing. Per column, manual statistics on
        /// it are dropped, its clustered and nonclustered indexes and keys are scripted and dropped
        /// nonclustered first, the column is altered keeping type, collation and nullability, and
        /// the indexes are recreated clustered first.
        /// </summary>
        [FechaActualizacion("05/09/2023")]
        public void Actualizacion_2023_09_05()
        {
            // Amplía a 22 caracteres las columnas de código de artículo que hayan quedado más cortas,
            // rehaciendo los índices y claves que las contienen.
            db.ExecuteStoreCommand(@"
SET QUOTED_IDENTIFIER ON;
DECLARE @cols TABLE (t sysname, c sysname);
INSERT @cols VALUES
    ('Articulos_secciones', 'Fk_articulo'),
    ('Auditoria', 'Articulo'),
    ('Config_sec_camp_art', 'Fk_articulo'),
    ('Etiquetas_palets', 'Codigo_articulo'),
    ('Op', 'Codigo_articulo_tipo_palet'),
    ('OP_control_pesos_ops', 'Articulo'),
    ('Plantilla_precios_recalculo', 'Fk_articulo'),
    ('Precios_autoconsumo_lineas', 'Fk_articulo'),
    ('Plantilla_conversion_linea', 'Codigo_destino'),
    ('Fincas_propuesta_modificacion', 'Fk_variedad'),
    ('Fincas_propuesta_modificacion', 'Fk_variedad_old'),
    ('Hist_fpte_lin', 'Fk_variedad'),
    ('Parametros', 'Fk_arti_bonif_gobierno_gasoil'),
    ('Solsavik', 'Variedad_solsavik'),
    ('Articulos_SAP', 'Codigo'),
    ('Escandallos_lineas_SAP', 'Componente'),
    ('Escandallos_lineas_SAP', 'Numero_material');

DECLARE @t sysname, @c sysname, @obj int, @colid int, @tipo sysname, @nul bit, @coll sysname, @sql nvarchar(max);
DECLARE @idx TABLE (orden int, drop_sql nvarchar(max), create_sql nvarchar(max));

DECLARE cur CURSOR LOCAL FAST_FORWARD FOR
    SELECT x.t, x.c, col.object_id, col.column_id, ty.name, col.is_nullable, col.collation_name
    FROM @cols x
    JOIN sys.columns col ON col.object_id = OBJECT_ID(N'dbo.' + QUOTENAME(x.t), N'U') AND col.name = x.c
    JOIN sys.types ty ON ty.user_type_id = col.user_type_id
    WHERE ty.name IN ('nvarchar', 'varchar', 'nchar', 'char') AND col.max_length > 0
      AND col.max_length / CASE WHEN ty.name LIKE 'n%' THEN 2 ELSE 1 END < 22;
OPEN cur;
FETCH NEXT FROM cur INTO @t, @c, @obj, @colid, @tipo, @nul, @coll;
WHILE @@FETCH_STATUS = 0
BEGIN
    -- Estadístiques creades a mà que contenen la columna: bloquegen l'ALTER i no cal recrear-les
    SET @sql = NULL;
    SELECT @sql = STRING_AGG(CAST(N'DROP STATISTICS dbo.' + QUOTENAME(@t) + N'.' + QUOTENAME(s.name) AS nvarchar(max)), N'; ')
    FROM sys.stats s
    WHERE s.object_id = @obj AND s.user_created = 1
      AND EXISTS (SELECT 1 FROM sys.stats_columns sc WHERE sc.object_id = s.object_id AND sc.stats_id = s.stats_id AND sc.column_id = @colid);
    IF @sql IS NOT NULL EXEC (@sql);

    -- Índexs i claus que contenen la columna: es desa la definició per recrear-los igual
    DELETE @idx;
    INSERT @idx (orden, drop_sql, create_sql)
    SELECT i.type,
           CASE WHEN i.is_primary_key = 1 OR i.is_unique_constraint = 1
                THEN N'ALTER TABLE dbo.' + QUOTENAME(@t) + N' DROP CONSTRAINT ' + QUOTENAME(i.name)
                ELSE N'DROP INDEX ' + QUOTENAME(i.name) + N' ON dbo.' + QUOTENAME(@t) END,
           CASE WHEN i.is_primary_key = 1 OR i.is_unique_constraint = 1
                THEN N'ALTER TABLE dbo.' + QUOTENAME(@t) + N' ADD CONSTRAINT ' + QUOTENAME(i.name)
                     + CASE WHEN i.is_primary_key = 1 THEN N' PRIMARY KEY ' ELSE N' UNIQUE ' END
                     + i.type_desc COLLATE DATABASE_DEFAULT + N' (' + k.cols + N')'
                ELSE N'CREATE ' + CASE WHEN i.is_unique = 1 THEN N'UNIQUE ' ELSE N'' END
                     + i.type_desc COLLATE DATABASE_DEFAULT + N' INDEX ' + QUOTENAME(i.name) + N' ON dbo.' + QUOTENAME(@t)
                     + N' (' + k.cols + N')'
                     + ISNULL(N' INCLUDE (' + inc.cols + N')', N'')
                     + ISNULL(N' WHERE ' + i.filter_definition, N'') END
    FROM sys.indexes i
    CROSS APPLY (SELECT STRING_AGG(CAST(QUOTENAME(kc.name) + CASE WHEN ic.is_descending_key = 1 THEN N' DESC' ELSE N'' END AS nvarchar(max)), N', ')
                        WITHIN GROUP (ORDER BY ic.key_ordinal) AS cols
                 FROM sys.index_columns ic JOIN sys.columns kc ON kc.object_id = ic.object_id AND kc.column_id = ic.column_id
                 WHERE ic.object_id = i.object_id AND ic.index_id = i.index_id AND ic.is_included_column = 0) k
    CROSS APPLY (SELECT STRING_AGG(CAST(QUOTENAME(kc.name) AS nvarchar(max)), N', ') AS cols
                 FROM sys.index_columns ic JOIN sys.columns kc ON kc.object_id = ic.object_id AND kc.column_id = ic.column_id
                 WHERE ic.object_id = i.object_id AND ic.index_id = i.index_id AND ic.is_included_column = 1) inc
    WHERE i.object_id = @obj AND i.type IN (1, 2)
      AND EXISTS (SELECT 1 FROM sys.index_columns ic WHERE ic.object_id = i.object_id AND ic.index_id = i.index_id AND ic.column_id = @colid);

    -- Primer els no clusterats i després el clusterat
    SET @sql = NULL;
    SELECT @sql = STRING_AGG(drop_sql, N'; ') WITHIN GROUP (ORDER BY orden DESC) FROM @idx;
    IF @sql IS NOT NULL EXEC (@sql);

    SET @sql = N'ALTER TABLE dbo.' + QUOTENAME(@t) + N' ALTER COLUMN ' + QUOTENAME(@c) + N' ' + @tipo + N'(22)'
             + ISNULL(N' COLLATE ' + @coll, N'') + CASE WHEN @nul = 1 THEN N' NULL' ELSE N' NOT NULL' END;
    EXEC (@sql);

    -- Recreació: primer el clusterat
    SET @sql = NULL;
    SELECT @sql = STRING_AGG(create_sql, N'; ') WITHIN GROUP (ORDER BY orden) FROM @idx;
    IF @sql IS NOT NULL EXEC (@sql);

    FETCH NEXT FROM cur INTO @t, @c, @obj, @colid, @tipo, @nul, @coll;
END
CLOSE cur;
DEALLOCATE cur;");
        }
    }
}
