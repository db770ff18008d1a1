/*
 * Maps a company database for Entity Framework Core and adds the helpers other code runs on it:
 * reading the parameters row, numbering documents, journal entries, quality documents and
 * purchase-invoice books, writing audit rows, and finding where the current inventory period
 * starts. EF and Dapper share one connection through dapperConn, and the Dapper calls here pass
 * DapperTx so they run inside whatever transaction the context has open. TornaDataSetConsulta
 * instead opens a connection of its own, outside that transaction. Both audit methods end in
 * SaveChanges, so they also write every other change the context is tracking at that moment.
 * SolrelorDbContext adds only a constructor, so either type gives the same model and helpers.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlTypes;
using System.Linq;
using BelteFen;
using Dapper;
using Microsoft.Data.SqlClient;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Storage;
using ZaldeVel.DataModels;

namespace ZaldeVel.DataContext;

/// <summary>
/// Context of a company database (AgrocoopNN). The code names it AgrocoopDbContext and
/// SolrelorDbContext: this class holds the model and every helper, and SolrelorDbContext derives
/// from it, so one instance serves both names.
/// </summary>
public partial class AgrocoopDbContext : DbContext
{
    /// <summary>
    /// Takes the non-generic DbContextOptions so that SolrelorDbContext can pass up its
    /// DbContextOptions&lt;SolrelorDbContext&gt;. A generic parameter typed for this class would
    /// not accept them.
    /// </summary>
    public AgrocoopDbContext(DbContextOptions options) : base(options)
    {
    }

    /// <summary>
    /// The context's own connection, for Dapper queries that run next to EF.
    /// </summary>
    public DbConnection dapperConn => Database.GetDbConnection();

    /// <summary>
    /// The transaction the context has open, or null; Dapper commands on dapperConn must carry it.
    /// </summary>
    public IDbTransaction DapperTx => Database.CurrentTransaction?.GetDbTransaction();

    /// <summary>
    /// A new context on another company database of the same server, with the same options but
    /// Initial Catalog set to bd. The caller disposes it.
    /// </summary>
    public AgrocoopDbContext CreateContextForEmpresaAux(string bd)
    {
        // The builder keeps the server, credentials and every other setting of the current
        // connection string and changes only the database name. For example, bd = "Agrocoop07"
        // points the same server at that company.
        var csb = new SqlConnectionStringBuilder(Database.GetConnectionString()) { InitialCatalog = bd };
        // The builder is typed for SolrelorDbContext because its constructor only takes
        // DbContextOptions<SolrelorDbContext>. Only the connection string and command timeout are
        // copied here; nothing else from this context's configuration carries over.
        var options = new DbContextOptionsBuilder<SolrelorDbContext>();
        // The command timeout is copied from this context. When none was set, GetCommandTimeout
        // gives null and the provider's default applies in the new context as well.
        options.UseSqlServer(csb.ConnectionString, sql => sql.CommandTimeout(Database.GetCommandTimeout()));
        // The new context has its own connection and change tracker and never joins this context's
        // transaction. Entities read through it are not tracked here.
        return new SolrelorDbContext(options.Options);
    }

    /// <summary>
    /// The company parameters (first row of Parametros), tracked.
    /// </summary>
    public Parametros GetParametros()
    {
        // There is no ordering, so this relies on Parametros holding a single row, and it gives
        // null when the table is empty. The row is tracked, so edits to it are written by the next
        // SaveChanges on this context.
        return Parametros.FirstOrDefault();
    }

    /// <summary>
    /// The company parameters (first row of Parametros), read without tracking.
    /// </summary>
    public Parametros GetParametrosAsNoTracking()
    {
        // Gives a detached copy: edits to it are never saved. UpdataCamposCalidad uses this form
        // when it only needs to read Serie_calidad.
        return Parametros.AsNoTracking().FirstOrDefault();
    }

    /// <summary>
    /// Runs a select on a separate connection to the same database and returns its rows.
    /// </summary>
    public DataSet TornaDataSetConsulta(string Sql)
    {
        // The query runs on a new SqlConnection built from the same connection string, so it takes
        // no part in the context's open transaction and does not touch dapperConn.
        DataSet ds = new DataSet();
        using SqlConnection conexion = new SqlConnection(Database.GetConnectionString());
        using SqlCommand cmd = new SqlCommand(Sql, conexion) { CommandTimeout = 3600, CommandType = CommandType.Text };
        using SqlDataAdapter da = new SqlDataAdapter(cmd);
        // Fill opens the closed connection itself and closes it again afterwards. A select that
        // returns several result sets gives one DataTable per set. The timeout set above is 3600
        // seconds, one hour.
        da.Fill(ds);
        // The using declarations dispose the adapter, command and connection when the method
        // returns, whether Fill succeeded or threw.
        return ds;
    }

    /// <summary>
    /// The insertable columns of a table in column order, comma separated, each prefixed with
    /// "alias." when an alias is given. Computed and rowversion columns are left out; identity
    /// columns only go in when incluirIdentidad is true.
    /// </summary>
    public string GetCamposTabla(string tabla, string alias, bool incluirIdentidad)
    {
        // OBJECT_ID gives NULL for an unknown table name, so no rows come back and the method
        // returns an empty string. DapperTx has to go with the command: SqlClient refuses a
        // command on a connection with an open local transaction unless that transaction is
        // attached.
        var columnas = dapperConn.Query<string>(
            @"SELECT c.name FROM sys.columns c
              WHERE c.object_id = OBJECT_ID(@tabla) AND c.is_computed = 0 AND c.system_type_id <> 189
                AND (@incluirIdentidad = 1 OR c.is_identity = 0)
              ORDER BY c.column_id",
            new { tabla, incluirIdentidad }, DapperTx).ToList();
        // For example, with columns Id (identity), Nombre and Total (computed), alias "t" and
        // incluirIdentidad false, the result is "t.Nombre". With incluirIdentidad true it is
        // "t.Id,t.Nombre", and with no alias it is "Id,Nombre".
        string prefijo = string.IsNullOrEmpty(alias) ? "" : alias + ".";
        // No spaces are placed between names, and the order follows column_id. That lets the list
        // line up with a SELECT built the same way on another table of the same shape.
        return string.Join(",", columnas.Select(c => prefijo + c));
    }

    /// <summary>
    /// First day of the inventory period that holds fecha: the day after the latest inventory
    /// consolidation on or before fecha, or SqlDateTime.MinValue when there is none.
    /// </summary>
    public DateTime getFechaInicioConsolidacionInventario(DateTime? fecha)
    {
        // A null date measures up to the current local time, so every consolidation saved so far
        // counts.
        DateTime hasta = fecha ?? DateTime.Now;
        // The consolidation date is compared with its time of day, so a consolidation stamped
        // later on the same day as hasta is left out.
        DateTime? ultima = Consolidacion_inventario.AsNoTracking()
            .Where(x => x.Fecha_consolidacion_inventario != null && x.Fecha_consolidacion_inventario <= hasta)
            .Max(x => x.Fecha_consolidacion_inventario);
        // The time of day is dropped before adding a day. A consolidation at 18:30 on day D
        // therefore gives midnight of D+1, and the movements of day D itself fall before the
        // period. SqlDateTime.MinValue is the lowest value a SQL Server datetime accepts, so the
        // result can always be sent as a datetime parameter.
        return ultima == null ? SqlDateTime.MinValue.Value : ultima.Value.Date.AddDays(1);
    }

    /// <summary>
    /// Adds one audit row and saves it with the context's pending changes, inside the context's
    /// transaction if one is open.
    /// </summary>
    public void Auditoria_Insertar(DateTime fecha, string usuario, AuditoriaTipoProcesoEnum tipoProceso,
        string tipoObjeto, AuditoriaTipoAccion tipoAccion, string descripcion, string observaciones, string objetoJson,
        string articulo = null, string terceroId = null, string programa = null,
        string serieTipoDoc = null, string serieDoc = null, long? numeroDoc = null)
    {
        // The row is added to the change tracker first. Nothing reaches the database until the
        // SaveChanges below.
        Auditoria.Add(new Auditoria
        {
            Fecha_hora = fecha,
            Usuario = usuario,
            Tipo_proceso = (byte)tipoProceso,
            Tipo_objeto = tipoObjeto,
            Tipo_accion = (byte)tipoAccion,
            Descripcion = descripcion,
            Observaciones = observaciones,
            ObjetoJson = objetoJson,
            Articulo = articulo,
            Persona = terceroId,
            Programa = programa,
            SerieTipoDoc = serieTipoDoc,
            Serie = serieDoc,
            Numero = numeroDoc,
        });
        // If SaveChanges throws, the audit row and the other pending entities stay tracked as they
        // were, and a later SaveChanges on the same context will try to write them again.
        SaveChanges();
    }

    /// <summary>
    /// Next free entry number: the highest numero_asiento plus one, 1 when there are none.
    /// </summary>
    public int GetNumeroLibreAsientosCabecera()
    {
        // The cast to int? makes Max return null on an empty table instead of throwing. For
        // example, a highest number of 41 gives 42, and no entries gives 1. The result is only
        // read; no row is reserved for it.
        return (Asientos_cabecera.Max(x => (int?)x.numero_asiento) ?? 0) + 1;
    }

    /// <summary>
    /// VAT rate that applies to a person's VAT group and an article's VAT group, or null.
    /// </summary>
    public Ivas GetIvaByGruposPersonaArticulo(short grupoPersona, short grupoArticulo)
    {
        // The projection through Codigo_ivaNavigation loads the Ivas row in the same query. When
        // no row pairs the two groups, the result is null.
        return Ivas_personas_articulos.AsNoTracking()
            .Where(x => x.Grupo_persona == grupoPersona && x.Grupo_articulo == grupoArticulo)
            .Select(x => x.Codigo_ivaNavigation)
            .FirstOrDefault();
    }

    /// <summary>
    /// Fills the quality document of a stock document before it is saved: a series and a free
    /// number when it has lines and none yet, and the document's date, origin, user and centre.
    /// </summary>
    public void UpdataCamposCalidad(string usuario, string SerieTipoDoc, Doc_CalidadDto calidad, DateTime? Fecha_hora, string SerieTipoMov, long NumeroMov, int centro)
    {
        // A stock document without a quality document leaves this method with nothing changed.
        if (calidad == null)
            return;
        // A number is assigned only when the quality document has lines and no series yet. One
        // that already has a series keeps both its series and its number, and one without lines
        // gets no series.
        if (calidad.Docs_Calidad_lineas != null && calidad.Docs_Calidad_lineas.Count > 0 && calidad.Fk_serie == null)
        {
            // The series comes from the company parameters read without tracking. If Parametros is
            // empty this dereference throws.
            calidad.Fk_serie = GetParametrosAsNoTracking().Serie_calidad;
            // GetNumeroLibreSeries numbers the Calidad table under the kind FacturaVentaDefectoDAV.
            calidad.Numero = GetNumeroLibreSeries(calidad.Fk_serie, TipoSerie.FacturaVentaDefectoDAV);
            // This probes upward past numbers already stored for the series. For example, if
            // GetNumeroLibreSeries gives 15 and saved rows hold 15 and 16, the loop stops at 17.
            // It queries saved Calidad rows, so entities only added to the context are not seen.
            while (Calidad.Any(x => x.Fk_serie == calidad.Fk_serie && x.Numero == calidad.Numero))
            {
                // Each pass costs one more database query, so a long run of taken numbers means as
                // many round trips.
                calidad.Numero = calidad.Numero + 1;
            }
        }
        // From here on every field is copied on each call, even when no number was assigned above.
        // This ties the quality document to the stock movement identified by SerieTipoMov and
        // NumeroMov.
        calidad.Fecha_hora = Fecha_hora;
        calidad.SerieTipoDoc = SerieTipoDoc;
        calidad.SerieTipoMov = SerieTipoMov;
        // NumeroMov links back to the stock document's own number and has no connection to
        // calidad.Numero.
        calidad.NumeroMov = NumeroMov;
        calidad.Usuario = usuario;
        // Fecha_modif takes the server's local clock rather than Fecha_hora, so it records when
        // the document was last prepared for saving.
        calidad.Fecha_modif = DateTime.Now;
        // The centre always comes from the caller and overwrites any centre the quality document
        // already had.
        calidad.Fk_centro = centro;
    }

    /// <summary>
    /// Series table, with its Ultimo_numero counter, of each document type that keeps one.
    /// </summary>
    private static readonly Dictionary<TipoSerie, string> TablasSeriesConContador = new Dictionary<TipoSerie, string>
    {
        { TipoSerie.PedidoCompraDefecto, "Series_pedidos_compra" },
        { TipoSerie.ContratoCompraDefecto, "Series_contratos_compra" },
        { TipoSerie.ContratoVentaDefecto, "Series_contratos_venta" },
        { TipoSerie.AlbaranCompraDefecto, "Series_albaranes_compra" },
        { TipoSerie.FacturaCompraDefecto, "Series_facturas_compra" },
        { TipoSerie.AlbaranLiquidacionDefecto, "Series_albaranes_liq" },
        { TipoSerie.PresupuestoVentaDefecto, "Series_presupuestos_venta" },
        { TipoSerie.PedidoVentaDefecto, "Series_pedidos_venta" },
        { TipoSerie.AlbaranVentaDefecto, "Series_albaranes_venta" },
        { TipoSerie.FacturaVentaDefecto, "Series_facturas_venta" },
        { TipoSerie.PagosDefecto, "Series_documentos_pago" },
        { TipoSerie.OrdenPago, "Series_op" },
        { TipoSerie.RecibosSimplificadosEntrega, "Series_facturas_venta_simpl" },
        { TipoSerie.HojaCarga, "Series_hojas_carga" },
        { TipoSerie.FicherosSEPA, "Series_documentos_sepa" },
        { TipoSerie.TraspasosStock, "Series_traspasos" },
        { TipoSerie.ExpedienteDefecto, "Series_expedientes" },
        { TipoSerie.CargasPesajes, "Series_carga_descarga" },
    };

    /// <summary>
    /// The series' last counter (Ultimo_numero of its series table) plus one; 1 when the series
    /// has no counter yet. Document types whose series keep no counter get the first free number.
    /// </summary>
    public long GetUltimoContadorMasUnoSeries(string serie, TipoSerie tipo)
    {
        // Document types with no entry in TablasSeriesConContador keep no Ultimo_numero. For them
        // the next number is found by GetNumeroLibreSeries instead of a counter.
        if (!TablasSeriesConContador.TryGetValue(tipo, out string tabla))
            return GetNumeroLibreSeries(serie, tipo);
        // The table name comes only from the fixed dictionary above and is bracketed. The series
        // code travels as a parameter, and the query joins the open transaction through DapperTx.
        long? ultimo = dapperConn.QueryFirstOrDefault<long?>(
            $"SELECT Ultimo_numero FROM [{tabla}] WHERE Serie = @serie", new { serie }, DapperTx);
        // No row for the series, or a NULL Ultimo_numero, counts as 0. For example, Ultimo_numero
        // 120 gives 121, and a new series gives 1. The counter is only read here and is never
        // advanced.
        return (ultimo ?? 0) + 1;
    }

    /// <summary>
    /// Writes one audit row per tariff change made while saving a document (article, tariff,
    /// old and new value), all saved together.
    /// </summary>
    public void Auditoria_InsertarCambiosTarifa(AuditoriaCambiosTarifaRequestDto request)
    {
        // A null request or an empty change list returns before SaveChanges, so it also leaves the
        // context's other pending changes unsaved.
        if (request?.Cambios == null || request.Cambios.Count == 0)
            return;
        // A single timestamp is taken for the whole batch, so all the changes from one document
        // save share the same Fecha_hora and can be grouped together.
        DateTime ahora = DateTime.Now;
        foreach (var cambio in request.Cambios)
        {
            // Tipo_objeto tells tariffs per person apart from article tariffs. For example, tariff
            // 2 of article A01 going from 1.50 to 1.60 gives the description "Tarifa 2 de A01 -
            // <descripción>: 1.50 -> 1.60. <motivo>". ObjetoJson keeps the whole change serialized
            // with the default System.Text.Json options.
            Auditoria.Add(new Auditoria
            {
                Fecha_hora = ahora,
                Usuario = request.Usuario,
                Tipo_proceso = (byte)AuditoriaTipoProcesoEnum.Mantenimiento_Tablas,
                Tipo_objeto = request.EsTarifaPersona ? "Tarifas_articulo_persona" : "Articulos",
                Tipo_accion = (byte)AuditoriaTipoAccion.Modificacion,
                Descripcion = $"Tarifa {cambio.Numero_tarifa} de {cambio.Fk_articulo} - {cambio.Descripcion_articulo}: {cambio.Valor_anterior} -> {cambio.Valor_nuevo}. {cambio.Motivo}",
                Observaciones = request.Observaciones,
                ObjetoJson = System.Text.Json.JsonSerializer.Serialize(cambio),
                Articulo = cambio.Fk_articulo,
                SerieTipoDoc = request.SerieTipoDoc,
                Serie = request.Serie,
                Numero = request.Numero,
            });
        }
        // One SaveChanges writes every audit row along with anything else the context is tracking.
        // Either all of them are stored or the call throws.
        SaveChanges();
    }

    /// <summary>
    /// Next purchase-invoice book number: the book series' Ultimo_numero plus one, unless that
    /// number is already taken by a purchase invoice or a settlement's book order; then the
    /// highest of the two plus one.
    /// </summary>
    public long LibroYOrden_GetUltimoNumero_EnLiqsOEnFacCompra(string fk_libro)
    {
        // Starts from the book series' counter. For example, Ultimo_numero 99 gives 100, and no
        // series row or a NULL counter gives 1.
        long maximoGlobal = (Series_facturas_compra.Where(x => x.Serie == fk_libro).Select(x => x.Ultimo_numero).FirstOrDefault() ?? 0) + 1;
        // The candidate is accepted only if no purchase invoice of the series and no settlement of
        // the book already uses it. The two kinds of document draw on the same sequence.
        bool hayQueProbar = Fac_compra.Any(x => x.Serie == fk_libro && x.Numero == maximoGlobal)
            || Liquidaciones.Any(x => x.Fk_libro == fk_libro && x.Libro_orden == maximoGlobal);
        // This is the usual case: the counter is up to date, so the candidate number is free in
        // both tables.
        if (!hayQueProbar)
            return maximoGlobal;

        // On a clash, the method takes the highest number actually used in each table. The
        // nullable cast turns an empty set into 0 instead of an exception.
        long maximo = Fac_compra.Where(x => x.Serie == fk_libro).Max(x => (long?)x.Numero) ?? 0;
        long maximo2 = Liquidaciones.Where(x => x.Fk_libro == fk_libro).Max(x => (long?)x.Libro_orden) ?? 0;
        // For example, invoices up to 104 and settlements up to 101 give 105.
        if (maximo > maximo2) return maximo + 1;
        // When the settlement number is higher or the two are equal, the settlement number plus
        // one is used. Invoices up to 101 and settlements up to 104 give 105.
        if (maximo2 >= maximo) return maximo2 + 1;
        return maximoGlobal;
    }

    /// <summary>
    /// Stock by article from dbo.fn_GetV_Estoc_articulo for one warehouse code.
    /// </summary>
    public IQueryable<fn_GetV_Estoc_articuloResult> fn_GetV_Estoc_articulo(string CodigoAlmacenEstoc)
        => FromExpression(() => fn_GetV_Estoc_articulo(CodigoAlmacenEstoc));

    /// <summary>
    /// Last purchase entry prices as of a date, from dbo.fn_UltimosPreciosEntradaCompraAFecha.
    /// </summary>
    public IQueryable<fn_UltimosPreciosEntradaCompraAFechaResult> fn_UltimosPreciosEntradaCompraAFecha(DateTime? AFecha)
        => FromExpression(() => fn_UltimosPreciosEntradaCompraAFecha(AFecha));

    public virtual DbSet<Activos> Activos { get; set; }

    public virtual DbSet<Alb_compra> Alb_compra { get; set; }

    public virtual DbSet<Alb_compra_lineas> Alb_compra_lineas { get; set; }

    public virtual DbSet<Alb_liq> Alb_liq { get; set; }

    public virtual DbSet<Alb_venta> Alb_venta { get; set; }

    public virtual DbSet<Alb_venta_lineas> Alb_venta_lineas { get; set; }

    public virtual DbSet<AlbaranesCompra> AlbaranesCompra { get; set; }

    public virtual DbSet<AlbaranesVenta> AlbaranesVenta { get; set; }

    public virtual DbSet<AlbaranesVentaLineas> AlbaranesVentaLineas { get; set; }

    public virtual DbSet<Almacenes> Almacenes { get; set; }

    public virtual DbSet<Articulos> Articulos { get; set; }

    public virtual DbSet<Articulos_agrupaciones> Articulos_agrupaciones { get; set; }

    public virtual DbSet<Articulos_centros> Articulos_centros { get; set; }

    /// <summary>
    /// The per-article cost setup, dated by Fecha_desde, that RepartosPlantillas reads to find
    /// which allocation templates a line uses.
    /// </summary>
    public virtual DbSet<Articulos_costes_conf> Articulos_costes_conf { get; set; }

    /// <summary>
    /// GetNumeroLibreAsientosCabecera reads the highest numero_asiento from this set.
    /// </summary>
    public virtual DbSet<Asientos_cabecera> Asientos_cabecera { get; set; }

    public virtual DbSet<Asientos_codigos_reparto> Asientos_codigos_reparto { get; set; }

    public virtual DbSet<Asientos_cuentas_contables> Asientos_cuentas_contables { get; set; }

    public virtual DbSet<Asientos_ejercicio_contable> Asientos_ejercicio_contable { get; set; }

    public virtual DbSet<Asientos_tipo_reparto> Asientos_tipo_reparto { get; set; }

    /// <summary>
    /// Both audit methods add their rows here and then save.
    /// </summary>
    public virtual DbSet<Auditoria> Auditoria { get; set; }

    public virtual DbSet<Boletines> Boletines { get; set; }

    public virtual DbSet<Boletines_lin> Boletines_lin { get; set; }

    public virtual DbSet<CRM_Cualificaciones> CRM_Cualificaciones { get; set; }

    public virtual DbSet<CRM_Intereses> CRM_Intereses { get; set; }

    public virtual DbSet<CRM_Motivos_Descarte> CRM_Motivos_Descarte { get; set; }

    public virtual DbSet<CRM_Oportunidades> CRM_Oportunidades { get; set; }

    public virtual DbSet<CRM_Oportunidades_Historial> CRM_Oportunidades_Historial { get; set; }

    public virtual DbSet<CRM_Oportunidades_Ofertas> CRM_Oportunidades_Ofertas { get; set; }

    public virtual DbSet<CRM_Origenes> CRM_Origenes { get; set; }

    public virtual DbSet<CRM_Pipelines> CRM_Pipelines { get; set; }

    public virtual DbSet<CRM_Pipelines_Etapas> CRM_Pipelines_Etapas { get; set; }

    public virtual DbSet<Calendarios_operarios> Calendarios_operarios { get; set; }

    public virtual DbSet<Calendarios_operarios_lineas> Calendarios_operarios_lineas { get; set; }

    public virtual DbSet<Calibres> Calibres { get; set; }

    /// <summary>
    /// UpdataCamposCalidad checks this set for numbers already stored under a series.
    /// </summary>
    public virtual DbSet<Calidad> Calidad { get; set; }

    public virtual DbSet<Calidad_lineas> Calidad_lineas { get; set; }

    public virtual DbSet<Campañas> Campañas { get; set; }

    public virtual DbSet<Cargas_descargas> Cargas_descargas { get; set; }

    /// <summary>
    /// RepartosPlantillas falls back to the centre's two templates when the article's cost setup
    /// names none.
    /// </summary>
    public virtual DbSet<Centros> Centros { get; set; }

    public virtual DbSet<Centros_analiticos> Centros_analiticos { get; set; }

    public virtual DbSet<Conf_procesos_mails> Conf_procesos_mails { get; set; }

    /// <summary>
    /// getFechaInicioConsolidacionInventario reads the latest consolidation date from here.
    /// </summary>
    public virtual DbSet<Consolidacion_inventario> Consolidacion_inventario { get; set; }

    public virtual DbSet<Contacto> Contacto { get; set; }

    public virtual DbSet<Contacto_Intereses> Contacto_Intereses { get; set; }

    public virtual DbSet<Contacto_Sectores> Contacto_Sectores { get; set; }

    public virtual DbSet<ContratosCompra> ContratosCompra { get; set; }

    public virtual DbSet<ContratosCompraLineas> ContratosCompraLineas { get; set; }

    public virtual DbSet<ContratosCompraLineasDiario> ContratosCompraLineasDiario { get; set; }

    public virtual DbSet<Contratos_compra> Contratos_compra { get; set; }

    public virtual DbSet<Contratos_venta> Contratos_venta { get; set; }

    public virtual DbSet<Copages> Copages { get; set; }

    public virtual DbSet<Cuentas_banco_empresa> Cuentas_banco_empresa { get; set; }

    public virtual DbSet<Dav> Dav { get; set; }

    public virtual DbSet<Denom_origen> Denom_origen { get; set; }

    public virtual DbSet<Denom_origen_ediciones> Denom_origen_ediciones { get; set; }

    public virtual DbSet<Divisas> Divisas { get; set; }

    public virtual DbSet<Documentacion> Documentacion { get; set; }

    public virtual DbSet<Documentacion_tipos> Documentacion_tipos { get; set; }

    public virtual DbSet<Documentos_raee> Documentos_raee { get; set; }

    public virtual DbSet<Empresas> Empresas { get; set; }

    public virtual DbSet<Envases> Envases { get; set; }

    public virtual DbSet<Escandallo_cabecera> Escandallo_cabecera { get; set; }

    public virtual DbSet<Escandallo_linea> Escandallo_linea { get; set; }

    public virtual DbSet<Expediente> Expediente { get; set; }

    public virtual DbSet<Exportaciones_pdf_docs> Exportaciones_pdf_docs { get; set; }

    public virtual DbSet<FT_Descripcion> FT_Descripcion { get; set; }

    public virtual DbSet<FT_articulos> FT_articulos { get; set; }

    /// <summary>
    /// LibroYOrden_GetUltimoNumero_EnLiqsOEnFacCompra looks for the candidate book number among
    /// these invoices.
    /// </summary>
    public virtual DbSet<Fac_compra> Fac_compra { get; set; }

    public virtual DbSet<Fac_compra_lineas> Fac_compra_lineas { get; set; }

    public virtual DbSet<FacturasCompra> FacturasCompra { get; set; }

    public virtual DbSet<FacturasCompraLineasRepartos> FacturasCompraLineasRepartos { get; set; }

    public virtual DbSet<FacturasVenta> FacturasVenta { get; set; }

    public virtual DbSet<FacturasVentaLineas> FacturasVentaLineas { get; set; }

    public virtual DbSet<FacturasVentaLineasShort> FacturasVentaLineasShort { get; set; }

    public virtual DbSet<Facturas_simpl_cabecera> Facturas_simpl_cabecera { get; set; }

    public virtual DbSet<Facturas_venta> Facturas_venta { get; set; }

    public virtual DbSet<Facturas_venta_lineas> Facturas_venta_lineas { get; set; }

    public virtual DbSet<Firmas_digitales_docs> Firmas_digitales_docs { get; set; }

    public virtual DbSet<Formas_de_pago> Formas_de_pago { get; set; }

    public virtual DbSet<Formas_envio> Formas_envio { get; set; }

    public virtual DbSet<Hist_fpte_cab> Hist_fpte_cab { get; set; }

    public virtual DbSet<Hist_fpte_lin> Hist_fpte_lin { get; set; }

    public virtual DbSet<Hoja_carga_cabecera> Hoja_carga_cabecera { get; set; }

    public virtual DbSet<Hoja_carga_linea> Hoja_carga_linea { get; set; }

    public virtual DbSet<Impuestos> Impuestos { get; set; }

    public virtual DbSet<Impuestos_tipos> Impuestos_tipos { get; set; }

    public virtual DbSet<Incidencia> Incidencia { get; set; }

    public virtual DbSet<Inventario_cabecera> Inventario_cabecera { get; set; }

    /// <summary>
    /// Pairs a person's VAT group with an article's VAT group; GetIvaByGruposPersonaArticulo reads
    /// the VAT rate through it.
    /// </summary>
    public virtual DbSet<Ivas_personas_articulos> Ivas_personas_articulos { get; set; }

    /// <summary>
    /// Settlements share the purchase-invoice book numbering through Fk_libro and Libro_orden.
    /// </summary>
    public virtual DbSet<Liquidaciones> Liquidaciones { get; set; }

    public virtual DbSet<Liquidaciones_terceros> Liquidaciones_terceros { get; set; }

    public virtual DbSet<Lotes> Lotes { get; set; }

    public virtual DbSet<Lotes_analisis> Lotes_analisis { get; set; }

    public virtual DbSet<Lotes_añadas> Lotes_añadas { get; set; }

    public virtual DbSet<Lotes_manipulaciones> Lotes_manipulaciones { get; set; }

    public virtual DbSet<Lotes_variedades> Lotes_variedades { get; set; }

    public virtual DbSet<Maquinas> Maquinas { get; set; }

    public virtual DbSet<Mensaje> Mensaje { get; set; }

    public virtual DbSet<Mensajes_edi> Mensajes_edi { get; set; }

    public virtual DbSet<Motivos_devolucion> Motivos_devolucion { get; set; }

    public virtual DbSet<Movimientos> Movimientos { get; set; }

    public virtual DbSet<Movimientos_aportaciones> Movimientos_aportaciones { get; set; }

    public virtual DbSet<Municipios> Municipios { get; set; }

    public virtual DbSet<Ofertas> Ofertas { get; set; }

    public virtual DbSet<Op> Op { get; set; }

    public virtual DbSet<Op_Componentes> Op_Componentes { get; set; }

    public virtual DbSet<Op_componentes_lotes> Op_componentes_lotes { get; set; }

    public virtual DbSet<Op_componentes_lotes_real> Op_componentes_lotes_real { get; set; }

    public virtual DbSet<Operaciones> Operaciones { get; set; }

    public virtual DbSet<Operarios> Operarios { get; set; }

    public virtual DbSet<Operarios_operaciones> Operarios_operaciones { get; set; }

    public virtual DbSet<Pagos_cuenta> Pagos_cuenta { get; set; }

    public virtual DbSet<Paises> Paises { get; set; }

    /// <summary>
    /// Both GetParametros methods read the first row of this set.
    /// </summary>
    public virtual DbSet<Parametros> Parametros { get; set; }

    public virtual DbSet<Parametros_analisis> Parametros_analisis { get; set; }

    public virtual DbSet<Parametros_app_visitas> Parametros_app_visitas { get; set; }

    public virtual DbSet<Ped_compra> Ped_compra { get; set; }

    public virtual DbSet<Ped_compra_lineas> Ped_compra_lineas { get; set; }

    public virtual DbSet<Ped_compra_lineas_lotes> Ped_compra_lineas_lotes { get; set; }

    public virtual DbSet<Ped_venta> Ped_venta { get; set; }

    public virtual DbSet<Ped_venta_previo> Ped_venta_previo { get; set; }

    public virtual DbSet<Ped_venta_previo_lineas> Ped_venta_previo_lineas { get; set; }

    public virtual DbSet<PedidosCompraDiario> PedidosCompraDiario { get; set; }

    public virtual DbSet<PedidosCompraLineas> PedidosCompraLineas { get; set; }

    public virtual DbSet<PedidosVenta> PedidosVenta { get; set; }

    public virtual DbSet<PedidosVentaLineas> PedidosVentaLineas { get; set; }

    public virtual DbSet<PedidosVentaLineasZonasReparto> PedidosVentaLineasZonasReparto { get; set; }

    public virtual DbSet<Personas> Personas { get; set; }

    public virtual DbSet<Personas_contactos> Personas_contactos { get; set; }

    public virtual DbSet<Personas_cuentas> Personas_cuentas { get; set; }

    public virtual DbSet<Personas_direcciones> Personas_direcciones { get; set; }

    public virtual DbSet<Personas_empresas> Personas_empresas { get; set; }

    public virtual DbSet<Personas_grupos> Personas_grupos { get; set; }

    public virtual DbSet<Personas_grupos_contables> Personas_grupos_contables { get; set; }

    public virtual DbSet<Personas_grupos_dto> Personas_grupos_dto { get; set; }

    public virtual DbSet<Personas_terceros> Personas_terceros { get; set; }

    public virtual DbSet<Planos> Planos { get; set; }

    public virtual DbSet<Planos_Almacenes> Planos_Almacenes { get; set; }

    public virtual DbSet<Planos_Grupos> Planos_Grupos { get; set; }

    public virtual DbSet<Plantilla_conversion_linea> Plantilla_conversion_linea { get; set; }

    /// <summary>
    /// RepartosPlantillas expands these templates into their breakdown rows to build a line's
    /// allocations.
    /// </summary>
    public virtual DbSet<Plantilla_repartos> Plantilla_repartos { get; set; }

    public virtual DbSet<Plantillas_hom_lineas> Plantillas_hom_lineas { get; set; }

    public virtual DbSet<Plantillas_homologacion> Plantillas_homologacion { get; set; }

    public virtual DbSet<Poligonos_excluidos> Poligonos_excluidos { get; set; }

    public virtual DbSet<Portal_WebLog> Portal_WebLog { get; set; }

    public virtual DbSet<Portes> Portes { get; set; }

    public virtual DbSet<Pres_venta> Pres_venta { get; set; }

    public virtual DbSet<Previsiones> Previsiones { get; set; }

    public virtual DbSet<Previsiones_versiones> Previsiones_versiones { get; set; }

    public virtual DbSet<Procesos_tiquets> Procesos_tiquets { get; set; }

    public virtual DbSet<Proyecto> Proyecto { get; set; }

    public virtual DbSet<Ps_calidad> Ps_calidad { get; set; }

    public virtual DbSet<Registro_SII> Registro_SII { get; set; }

    public virtual DbSet<Secciones> Secciones { get; set; }

    public virtual DbSet<Sepa_cabecera> Sepa_cabecera { get; set; }

    public virtual DbSet<Series_albaranes_compra> Series_albaranes_compra { get; set; }

    public virtual DbSet<Series_albaranes_liq> Series_albaranes_liq { get; set; }

    public virtual DbSet<Series_albaranes_venta> Series_albaranes_venta { get; set; }

    public virtual DbSet<Series_boletines> Series_boletines { get; set; }

    public virtual DbSet<Series_contratos_venta> Series_contratos_venta { get; set; }

    /// <summary>
    /// Holds the Ultimo_numero counter that the purchase-invoice book numbering starts from. It is
    /// also the table mapped for FacturaCompraDefecto in TablasSeriesConContador.
    /// </summary>
    public virtual DbSet<Series_facturas_compra> Series_facturas_compra { get; set; }

    public virtual DbSet<Series_facturas_venta> Series_facturas_venta { get; set; }

    public virtual DbSet<Series_facturas_venta_simpl> Series_facturas_venta_simpl { get; set; }

    public virtual DbSet<Series_op> Series_op { get; set; }

    public virtual DbSet<Series_otros_documentos> Series_otros_documentos { get; set; }

    public virtual DbSet<Series_pedidos_compra> Series_pedidos_compra { get; set; }

    public virtual DbSet<Series_pedidos_venta> Series_pedidos_venta { get; set; }

    public virtual DbSet<Series_presupuestos_venta> Series_presupuestos_venta { get; set; }

    public virtual DbSet<Tags_descripciones> Tags_descripciones { get; set; }

    public virtual DbSet<Tipo_incidencia> Tipo_incidencia { get; set; }

    public virtual DbSet<Tipos_secciones> Tipos_secciones { get; set; }

    public virtual DbSet<Traspasos> Traspasos { get; set; }

    public virtual DbSet<Unidades> Unidades { get; set; }

    public virtual DbSet<Users> Users { get; set; }

    public virtual DbSet<V_AlbVentaLineasLotes> V_AlbVentaLineasLotes { get; set; }

    public virtual DbSet<V_AlbaranesVenta> V_AlbaranesVenta { get; set; }

    public virtual DbSet<V_AlbaranesVentaLineas> V_AlbaranesVentaLineas { get; set; }

    public virtual DbSet<V_Art_num_serie_requerido> V_Art_num_serie_requerido { get; set; }

    public virtual DbSet<V_ArticulosEAN> V_ArticulosEAN { get; set; }

    public virtual DbSet<V_ControlFechasRecepcion> V_ControlFechasRecepcion { get; set; }

    public virtual DbSet<V_Copages> V_Copages { get; set; }

    public virtual DbSet<V_CopagesLineas> V_CopagesLineas { get; set; }

    public virtual DbSet<V_DocEstados> V_DocEstados { get; set; }

    public virtual DbSet<V_DocLinEstados> V_DocLinEstados { get; set; }

    public virtual DbSet<V_DocLinEstadosPedCompra> V_DocLinEstadosPedCompra { get; set; }

    public virtual DbSet<V_DocTransporte> V_DocTransporte { get; set; }

    public virtual DbSet<V_Estoc_agrupado_menos> V_Estoc_agrupado_menos { get; set; }

    public virtual DbSet<V_Expedientes> V_Expedientes { get; set; }

    public virtual DbSet<V_ExpedientesSinPreFact> V_ExpedientesSinPreFact { get; set; }

    public virtual DbSet<V_FacCompraLineasLotes> V_FacCompraLineasLotes { get; set; }

    public virtual DbSet<V_FincasCultivos> V_FincasCultivos { get; set; }

    public virtual DbSet<V_FincasMunicipios> V_FincasMunicipios { get; set; }

    public virtual DbSet<V_FincasPersonasTercerosEntidad> V_FincasPersonasTercerosEntidad { get; set; }

    public virtual DbSet<V_FincasPersonasTercerosEntidadAgrupada> V_FincasPersonasTercerosEntidadAgrupada { get; set; }

    public virtual DbSet<V_Fincas_lecturas_contador> V_Fincas_lecturas_contador { get; set; }

    public virtual DbSet<V_IncidenciasDescripciones> V_IncidenciasDescripciones { get; set; }

    public virtual DbSet<V_Lotes> V_Lotes { get; set; }

    public virtual DbSet<V_LotesCentroAlmacen> V_LotesCentroAlmacen { get; set; }

    public virtual DbSet<V_LotesVariedades> V_LotesVariedades { get; set; }

    public virtual DbSet<V_Movimientos_estoc> V_Movimientos_estoc { get; set; }

    public virtual DbSet<V_OportunidadesDescripciones> V_OportunidadesDescripciones { get; set; }

    public virtual DbSet<V_PedVentaDatosExpedicion> V_PedVentaDatosExpedicion { get; set; }

    public virtual DbSet<V_PedidosVentaEstadoProduccion> V_PedidosVentaEstadoProduccion { get; set; }

    public virtual DbSet<V_PersonasDireccionFiscal> V_PersonasDireccionFiscal { get; set; }

    public virtual DbSet<V_VencimientosDescripciones> V_VencimientosDescripciones { get; set; }

    public virtual DbSet<V_VentasFacVentaLineas> V_VentasFacVentaLineas { get; set; }

    public virtual DbSet<V_VentasMesCliente> V_VentasMesCliente { get; set; }

    public virtual DbSet<V_VentasMesClienteArticulo> V_VentasMesClienteArticulo { get; set; }

    public virtual DbSet<V_Visitas> V_Visitas { get; set; }

    public virtual DbSet<V_estoc_lote> V_estoc_lote { get; set; }

    public virtual DbSet<Zonas_reparto> Zonas_reparto { get; set; }

    public virtual DbSet<Zonas_vinicolas> Zonas_vinicolas { get; set; }

    public virtual DbSet<Zonas_vinicolas_campanyas> Zonas_vinicolas_campanyas { get; set; }

    public virtual DbSet<buzon_tipo_documento> buzon_tipo_documento { get; set; }

    public virtual DbSet<cartera_vencimientos> cartera_vencimientos { get; set; }
}

/// <summary>
/// The second name of the company context; registered in DI, and resolved also as
/// AgrocoopDbContext.
/// </summary>
public class SolrelorDbContext : AgrocoopDbContext
{
    /// <summary>
    /// The options must be typed for this class. CreateContextForEmpresaAux builds them that way so
    /// that a context on another company can be created through this constructor.
    /// </summary>
    public SolrelorDbContext(DbContextOptions<SolrelorDbContext> options) : base(options)
    {
    }
}
