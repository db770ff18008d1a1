/*
 * Reads document lines for traceability screens with Dapper over the Entity Framework context's
 * connection, returning them as LineaDocumentoDTO rows. A static table maps each two-letter
 * document code to its header table, line table and column names, and BuildSelectLineasSql turns
 * one entry into a SELECT whose column aliases the hand-written queries repeat, so every source
 * maps onto the same DTO. GetLineasDocumento is the main building block: the association walkers,
 * the lot search and the person search mostly find Serie/Numero pairs with small queries and then
 * load each document through it. Each row is tagged with SerieTipoDoc, which lets later steps
 * filter what earlier steps added. Lookups run one after another on the shared connection, and
 * every command uses a 120-second timeout.
 */
using BelteFen;
using ZaldeVel.DataContext;
using Dapper;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using System.Threading.Tasks;

namespace ZaldeVel.DM
{
    /// <summary>
    /// Holds only the connection. The document metadata is static, so an instance needs no setup
    /// beyond the constructor.
    /// </summary>
    public class DMTrazabilidad
    {
        /// <summary>
        /// Connection taken from the EF context and used by every Dapper call here. This class does
        /// not dispose it; the context owns it.
        /// </summary>
        private readonly DbConnection dapperConn;

        /// <summary>
        /// Uses the context's underlying connection instead of EF queries, so the raw SQL built
        /// below runs against the same database the context points at.
        /// </summary>
        public DMTrazabilidad(SolrelorDbContext context)
        {
            dapperConn = context.Database.GetDbConnection();
        }

        // Metadatos por tipo de documento
        private static readonly Dictionary<string, DocTypeInfo> DocTypes = new()
        {
            ["PR"] = new DocTypeInfo
            {
                TablaCab = "Pres_venta", TablaLin = "Pres_venta_lineas",
                CampoPersona = "Codigo_cliente", CampoFecha = "Fecha_hora",
                VistaEstados = "V_DocLinEstadosPresVenta", CampoEstado = "Estado_asociado",
                TieneDocAsociado = false,
            },
            ["PV"] = new DocTypeInfo
            {
                TablaCab = "Ped_venta", TablaLin = "Ped_venta_lineas",
                CampoPersona = "Codigo_cliente", CampoFecha = "Fecha_hora",
                VistaEstados = "V_DocLinEstadosPedVenta", CampoEstado = "Estado_asociado"
            },
            ["AV"] = new DocTypeInfo
            {
                TablaCab = "Alb_venta", TablaLin = "Alb_venta_lineas",
                CampoPersona = "Codigo_cliente", CampoFecha = "Fecha_hora",
                VistaEstados = "V_DocLinEstadosAlbVenta", CampoEstado = "Estado_asociado"
            },
            ["FV"] = new DocTypeInfo
            {
                TablaCab = "Facturas_venta", TablaLin = "Facturas_venta_lineas",
                CampoPersona = "Codigo_cliente", CampoFecha = "Fecha_hora",
                CampoArticulo = "Articulo", VistaEstados = "V_DocLinEstados", CampoEstado = "Estado"
            },
            ["PC"] = new DocTypeInfo
            {
                TablaCab = "Ped_compra", TablaLin = "Ped_compra_lineas",
                CampoPersona = "Codigo_persona", CampoFecha = "Fecha_hora",
                VistaEstados = "V_DocLinEstadosPedCompra", CampoEstado = "Estado_asociado"
            },
            ["AC"] = new DocTypeInfo
            {
                TablaCab = "Alb_compra", TablaLin = "Alb_compra_lineas",
                CampoPersona = "Codigo_persona", CampoFecha = "Fecha_hora",
                VistaEstados = null, CampoEstado = "Estado_asociado"
            },
            ["FC"] = new DocTypeInfo
            {
                TablaCab = "Fac_compra", TablaLin = "Fac_compra_lineas",
                CampoPersona = "Codigo_persona", CampoFecha = "Fecha_hora",
                VistaEstados = null, CampoEstado = "Estado"
            },
            ["AL"] = new DocTypeInfo
            {
                TablaCab = "Alb_liq", TablaLin = "Alb_liq_lin",
                CampoPersona = "Portador_codigo", CampoFecha = "Fecha",
                CampoArticulo = "Articulo", VistaEstados = null, CampoEstado = "Estado_asociado"
            },
        };

        /// <summary>
        /// Per-type metadata that BuildSelectLineasSql, ExistsDocumento, GetDocumentosPorPersona
        /// and BuscarPorSuReferencia splice into SQL as table and column names. Entries come only
        /// from the static DocTypes table, keyed PR, PV, AV, FV, PC, AC, FC and AL. The dictionary
        /// uses the default case-sensitive comparer, so a lowercase code such as "fv" is treated as
        /// unknown.
        /// </summary>
        private class DocTypeInfo
        {
            /// <summary>
            /// Header table. Lines are joined to it on Serie and Numero, and ExistsDocumento and
            /// BuscarPorSuReferencia query it directly.
            /// </summary>
            public string TablaCab { get; set; }
            /// <summary>
            /// Line table, aliased lin in the generated SELECT. GetLineasDocumento filters it on
            /// lin.Serie and lin.Numero.
            /// </summary>
            public string TablaLin { get; set; }
            /// <summary>
            /// Header column holding the person code. It feeds Fk_persona, the join to Personas,
            /// and the person filter in GetDocumentosPorPersona.
            /// </summary>
            public string CampoPersona { get; set; }
            /// <summary>
            /// Header date column exposed as Fecha_hora. AL uses Fecha; every other entry uses
            /// Fecha_hora.
            /// </summary>
            public string CampoFecha { get; set; }
            /// <summary>
            /// Line article column, always returned under the alias Fk_articulo. It defaults to
            /// Fk_articulo, and only FV and AL override it with Articulo.
            /// </summary>
            public string CampoArticulo { get; set; } = "Fk_articulo";
            /// <summary>
            /// View joined on est.Id = lin.Id to supply the associated, cancelled and pending
            /// quantities. It is null for AC, FC and AL, so their rows carry NULL in those three
            /// columns.
            /// </summary>
            public string VistaEstados { get; set; }
            /// <summary>
            /// Header status column that GetDocumentosPorPersona compares with P or C. FV and FC
            /// use Estado; the others use Estado_asociado.
            /// </summary>
            public string CampoEstado { get; set; }
            /// <summary>
            /// Defaults to true. When false, the four *_doc_asociado columns are selected as NULL
            /// instead of being read from the line table; PR is the only entry with false.
            /// </summary>
            public bool TieneDocAsociado { get; set; } = true;
        }

        // Verificar si un documento existe en su tabla de cabecera
        public async Task<bool> ExistsDocumento(string tipo, string serie, long numero)
        {
            // An unknown code returns false without a query, so the caller cannot tell it apart
            // from a document that does not exist.
            if (!DocTypes.TryGetValue(tipo, out var info)) return false;
            // CASE WHEN EXISTS yields 1 or 0, which Dapper converts to bool. The table name comes
            // from the metadata entry, while serie and numero are sent as parameters.
            var sql = $"SELECT CASE WHEN EXISTS (SELECT 1 FROM {info.TablaCab} WHERE Serie=@serie AND Numero=@numero) THEN 1 ELSE 0 END";
            return await dapperConn.ExecuteScalarAsync<bool>(sql, new { serie, numero }, commandTimeout: 120);
        }

        // Obtener líneas de un documento individual (para vista de trazabilidad con estado)
        public async Task<List<LineaDocumentoDTO>> GetLineasDocumento(
            string tipo, string serie, long numero)
        {
            // An unknown code gives an empty list rather than an error.
            if (!DocTypes.TryGetValue(tipo, out var info))
                return new List<LineaDocumentoDTO>();

            // The builder stops after its last JOIN with no WHERE clause, so the filter is
            // appended here with a leading space.
            var sql = BuildSelectLineasSql(tipo, info);
            sql += " WHERE lin.Serie = @serie AND lin.Numero = @numero";

            // tipo is sent as well because the SELECT returns @tipo AS SerieTipoDoc. The walkers
            // filter result on that tag: for example, rows loaded with "AV" are the ones later
            // scanned for AV→PV links.
            var result = await dapperConn.QueryAsync<LineaDocumentoDTO>(sql, new { serie, numero, tipo }, commandTimeout: 120);
            return result.ToList();
        }

        /// <summary>
        /// Builds the shared SELECT for one document type with no WHERE or ORDER BY, so each caller
        /// appends its own filter on lin or cab. Both branches emit the same column aliases,
        /// keeping LineaDocumentoDTO mapping uniform across types and with the hoja de carga,
        /// liquidación, OP and CRM queries. Example: for AC it reads Alb_compra_lineas joined to
        /// Alb_compra. It returns NULL for the three quantity columns because AC has no status
        /// view, and reads the four associated-document columns from the line.
        /// </summary>
        private string BuildSelectLineasSql(string tipo, DocTypeInfo info)
        {
            // JOIN con vista de estados si existe
            var joinEstados = info.VistaEstados != null
                ? $"LEFT JOIN {info.VistaEstados} est ON est.Id = lin.Id"
                : "";

            // Campos de estados/doc_asociado (si la vista existe)
            var selEstados = info.VistaEstados != null
                ? @"est.Cantidad_asociada, est.Cantidad_anulada, est.Cantidad_pendiente,"
                : @"NULL AS Cantidad_asociada, NULL AS Cantidad_anulada, NULL AS Cantidad_pendiente,";

            // Both the status fragment and this one end with a comma because they are spliced
            // directly before @tipo AS SerieTipoDoc. Dropping the comma would break the generated
            // SQL.
            var selDocAsoc = info.TieneDocAsociado
                ? @"lin.Tipo_doc_asociado, lin.Serie_doc_asociado, lin.Numero_doc_asociado, lin.Id_doc_asociado,"
                : @"NULL AS Tipo_doc_asociado, NULL AS Serie_doc_asociado, NULL AS Numero_doc_asociado, NULL AS Id_doc_asociado,";

            // Nombre normalizado de la persona
            var nombreNorm = @"RTRIM(ISNULL(p.Nombre,'') + ' ' + ISNULL(p.Apellido1,'') + ' ' + ISNULL(p.Apellido2,'')) AS NombreCompleto";

            // AL lines have no pricing, discount or tax columns, so this branch fills them with
            // NULL. It maps Precio to both Precio_bruto and Precio_neto and Cantidad_bruta to
            // Cantidad. It always returns NULL associated-document columns and ignores selDocAsoc.
            if (tipo == "AL")
            {
                // Liquidaciones: campos reducidos
                return $@"SELECT
                    lin.Id, lin.Serie, lin.Numero,
                    lin.{info.CampoArticulo} AS Fk_articulo, lin.Articulo_descripcion,
                    cab.{info.CampoPersona} AS Fk_persona,
                    {nombreNorm},
                    cab.{info.CampoFecha} AS Fecha_hora, cab.Fk_centro, ctr.Descripcion AS Desc_centro,
                    lin.Precio AS Precio_bruto, lin.Precio AS Precio_neto, lin.Cantidad_bruta AS Cantidad,
                    NULL AS Importe_bruto, NULL AS Imp_dto_pp, NULL AS Imp_dto_esp,
                    NULL AS Tipo_calculo_dto1, NULL AS Valor_dto1, NULL AS Importe_dto1,
                    NULL AS Tipo_calculo_dto2, NULL AS Aplicacion_dto2, NULL AS Valor_dto2, NULL AS Importe_dto2,
                    NULL AS Importe_base, NULL AS Valor_iva, NULL AS Importe_iva,
                    NULL AS Valor_recargo, NULL AS Importe_recargo,
                    NULL AS Aplicacion_irpf, NULL AS Valor_irpf, NULL AS Importe_irpf,
                    NULL AS Importe_total_linea, NULL AS Fk_codigo_iva, NULL AS PVP, NULL AS Valor_dto_esp,
                    NULL AS Tarifa_iva_incluido, NULL AS Importe_impuestos_incluidos,
                    NULL AS Tipo_doc_asociado, NULL AS Serie_doc_asociado, NULL AS Numero_doc_asociado, NULL AS Id_doc_asociado,
                    {selEstados}
                    @tipo AS SerieTipoDoc
                FROM {info.TablaLin} lin
                    INNER JOIN {info.TablaCab} cab ON cab.Serie = lin.Serie AND cab.Numero = lin.Numero
                    LEFT JOIN Personas p ON p.Codigo = cab.{info.CampoPersona}
                    LEFT JOIN Centros ctr ON ctr.Codigo = cab.Fk_centro
                    {joinEstados}";
            }

            // General branch for the other seven types. Codigo_iva is renamed Fk_codigo_iva, and
            // Valor_dto_esp is always NULL. NombreCompleto wraps each name part in ISNULL so a
            // missing part becomes an empty string, then RTRIM drops the trailing blanks. Nombre
            // 'X' with no surnames gives 'X  ', trimmed to 'X'; a header with no matching Personas
            // row gives ''.
            return $@"SELECT
                lin.Id, lin.Serie, lin.Numero,
                lin.{info.CampoArticulo} AS Fk_articulo, lin.Articulo_descripcion,
                cab.{info.CampoPersona} AS Fk_persona,
                {nombreNorm},
                cab.{info.CampoFecha} AS Fecha_hora, cab.Fk_centro, ctr.Descripcion AS Desc_centro,
                lin.Precio_bruto, lin.Precio_neto, lin.Cantidad,
                lin.Importe_bruto, lin.Imp_dto_pp, lin.Imp_dto_esp,
                lin.Tipo_calculo_dto1, lin.Valor_dto1, lin.Importe_dto1,
                lin.Tipo_calculo_dto2, lin.Aplicacion_dto2, lin.Valor_dto2, lin.Importe_dto2,
                lin.Importe_base, lin.Valor_iva, lin.Importe_iva,
                lin.Valor_recargo, lin.Importe_recargo,
                lin.Aplicacion_irpf, lin.Valor_irpf, lin.Importe_irpf,
                lin.Importe_total_linea, lin.Codigo_iva AS Fk_codigo_iva, lin.PVP, NULL AS Valor_dto_esp,
                lin.Tarifa_iva_incluido, lin.Importe_impuestos_incluidos,
                {selDocAsoc}
                {selEstados}
                @tipo AS SerieTipoDoc
            FROM {info.TablaLin} lin
                INNER JOIN {info.TablaCab} cab ON cab.Serie = lin.Serie AND cab.Numero = lin.Numero
                LEFT JOIN Personas p ON p.Codigo = cab.{info.CampoPersona}
                LEFT JOIN Centros ctr ON ctr.Codigo = cab.Fk_centro
                {joinEstados}";
        }

        // Implementación del modo "asociado" por tipo de origen
        public async Task<List<LineaDocumentoDTO>> GetDocumentosAsociados(
            string tipo, string serie, long numero)
        {
            // Dispatches on the code of the starting document. No walker loads documents of the
            // starting type, so the result holds only related documents' lines, and any other code
            // yields an empty list.
            return tipo switch
            {
                "FV" => await GetAsociadosFV(serie, numero),
                "AV" => await GetAsociadosAV(serie, numero),
                "PV" => await GetAsociadosPV(serie, numero),
                "PR" => await GetAsociadosPR(serie, numero),
                "FC" => await GetAsociadosFC(serie, numero),
                "AC" => await GetAsociadosAC(serie, numero),
                "PC" => await GetAsociadosPC(serie, numero),
                "AL" => await GetAsociadosAL(serie, numero),
                _ => new List<LineaDocumentoDTO>()
            };
        }

        // FV asociado: FV→AV, FV→PV y FV→PR (vía Tipo_doc_asociado/Serie/Numero), AV→PV, hojas de carga de esos PV, PV→PR
        private async Task<List<LineaDocumentoDTO>> GetAsociadosFV(string serie, long numero)
        {
            // Follows forward links stored on FV lines, then follows links found on the lines just
            // loaded. The order of steps matters because later steps scan result for rows tagged
            // by earlier ones.
            var result = new List<LineaDocumentoDTO>();
            // Only the link columns are needed here. The full lines of each target document come
            // from GetLineasDocumento.
            var lineasFV = await dapperConn.QueryAsync<AsocInfo>(
                @"SELECT Id, Tipo_doc_asociado, Serie_doc_asociado, Numero_doc_asociado
                  FROM Facturas_venta_lineas WHERE Serie=@serie AND Numero=@numero",
                new { serie, numero }, commandTimeout: 120);

            // FV asociado: AV
            foreach (var asoc in lineasFV.Where(x => x.Tipo_doc_asociado == "AV" && x.Serie_doc_asociado != null)
                .Select(x => new { x.Serie_doc_asociado, x.Numero_doc_asociado }).Distinct().ToList())
            {
                // Anonymous types compare by value, so Distinct leaves one entry per Serie/Numero
                // pair. Each AV is therefore loaded once even when many FV lines point to it. A
                // null Numero_doc_asociado is looked up as 0.
                result.AddRange(await GetLineasDocumento("AV", asoc.Serie_doc_asociado, asoc.Numero_doc_asociado.GetValueOrDefault()));
            }

            // FV asociado: PV
            var pedSerieNums = new HashSet<string>();
            var idsPedidos = new List<Guid>();
            foreach (var x in lineasFV.Where(x => x.Tipo_doc_asociado == "PV" && x.Serie_doc_asociado != null))
            {
                // The key has the form "serie|numero", so serie A with number 5 becomes "A|5".
                // HashSet.Add returns false for a key already seen, which is what skips repeated
                // targets. A null number gives "A|" here and is looked up as 0.
                var key = $"{x.Serie_doc_asociado}|{x.Numero_doc_asociado}";
                if (pedSerieNums.Add(key))
                {
                    var docPed = await GetLineasDocumento("PV", x.Serie_doc_asociado, x.Numero_doc_asociado.GetValueOrDefault());
                    result.AddRange(docPed);
                }
            }

            // AV asociado: PV (a través de Tipo_doc_asociado de líneas AV)
            foreach (var lineaAV in result.Where(x => x.SerieTipoDoc == "AV" && x.Tipo_doc_asociado == "PV" && x.Serie_doc_asociado != null).ToList())
            {
                // la clave de serie|numero del pedido es la de Serie_doc_asociado (ya cargada por GetLineasDocumento("AV"))
                var key = $"{lineaAV.Serie_doc_asociado}|{lineaAV.Numero_doc_asociado}";
                // pedSerieNums is shared with the previous loop, so a PV reached both directly
                // from the FV and through an AV is loaded only once. If the FV already added
                // "A|5", an AV line pointing to A/5 is skipped.
                if (pedSerieNums.Add(key))
                {
                    // The filter over result was copied with ToList before the loop. AddRange
                    // inside the loop modifies result, and enumerating a List while it changes
                    // throws InvalidOperationException.
                    var docPed = await GetLineasDocumento("PV", lineaAV.Serie_doc_asociado, lineaAV.Numero_doc_asociado.GetValueOrDefault());
                    result.AddRange(docPed);
                    // These PV line ids are what AgregarHojasCargaPorPedidos matches against
                    // Fk_linea_ped_asociado.
                    idsPedidos.AddRange(docPed.Select(x => x.Id));
                }
            }

            // Hojas de carga de los pedidos cargados (HC on-demand sin cadenas circulares)
            if (idsPedidos.Any())
            {
                // Runs after PV documents are in result and before the PR steps. The rows it
                // appends are tagged HC, so the later PV filter never picks them up.
                await AgregarHojasCargaPorPedidos(result, idsPedidos);
            }

            // FV asociado: PR
            var presSerieNums = new HashSet<string>();
            // presSerieNums is shared by the direct FV→PR links and the PV→PR links below, so each
            // PR is loaded at most once.
            foreach (var x in lineasFV.Where(x => x.Tipo_doc_asociado == "PR" && x.Serie_doc_asociado != null))
            {
                var key = $"{x.Serie_doc_asociado}|{x.Numero_doc_asociado}";
                if (presSerieNums.Add(key))
                {
                    result.AddRange(await GetLineasDocumento("PR", x.Serie_doc_asociado, x.Numero_doc_asociado.GetValueOrDefault()));
                }
            }
            // PV asociado: PR (de los pedidos ya cargados)
            foreach (var linea in result.Where(x => x.SerieTipoDoc == "PV" && x.Tipo_doc_asociado == "PR" && x.Serie_doc_asociado != null).ToList())
            {
                // Scans PV rows already in result, which is why this loop must come after every
                // step that loads PV documents.
                var key = $"{linea.Serie_doc_asociado}|{linea.Numero_doc_asociado}";
                if (presSerieNums.Add(key))
                {
                    result.AddRange(await GetLineasDocumento("PR", linea.Serie_doc_asociado, linea.Numero_doc_asociado.GetValueOrDefault()));
                }
            }

            // Rows come back grouped by the step that found them: AV first, then PV, then HC, then
            // PR.
            return result;
        }

        // AV asociado: AV→FV (vía Id_doc_asociado de líneas FV), AV→PV (vía Tipo_doc_asociado/Serie/Numero), hojas de carga de esos PV, PV→PR
        private async Task<List<LineaDocumentoDTO>> GetAsociadosAV(string serie, long numero)
        {
            // Follows links in both directions. FV documents are found by searching FV lines that
            // point back at this AV's line ids; PV documents come from the AV lines' own forward
            // link columns.
            var result = new List<LineaDocumentoDTO>();
            // Materialized with ToList because the list is read twice: once for its ids and once
            // for its PV links.
            var lineasAlb = (await dapperConn.QueryAsync<AsocInfo>(
                @"SELECT Id, Tipo_doc_asociado, Serie_doc_asociado, Numero_doc_asociado
                  FROM Alb_venta_lineas WHERE Serie=@serie AND Numero=@numero",
                new { serie, numero }, commandTimeout: 120)).ToList();

            var ids = lineasAlb.Select(x => x.Id).ToList();
            // Skips the reverse query when the AV has no lines. Dapper expands IN @ids into one
            // parameter per id.
            if (ids.Any())
            {
                // AV asociado: FV vía Id_doc_asociado (líneas de FV referencian este AV)
                var serieNumsFV = (await dapperConn.QueryAsync<SerieNumeroSimple>(
                    @"SELECT DISTINCT Serie, Numero FROM Facturas_venta_lineas
                      WHERE Id_doc_asociado IN @ids",
                    new { ids }, commandTimeout: 120)).ToList();
                foreach (var sn in serieNumsFV)
                {
                    // SELECT DISTINCT returns each FV once even when several of its lines
                    // reference lines of this AV.
                    result.AddRange(await GetLineasDocumento("FV", sn.Serie, sn.Numero));
                }
            }

            // AV asociado: PV
            var pedSerieNums = new HashSet<string>();
            // Filled with the line ids of each PV loaded below, so hojas de carga can be found for
            // them.
            var idsPedidos = new List<Guid>();
            foreach (var x in lineasAlb.Where(x => x.Tipo_doc_asociado == "PV" && x.Serie_doc_asociado != null))
            {
                // Same "serie|numero" key as the other walkers; a repeated PV target is skipped.
                var key = $"{x.Serie_doc_asociado}|{x.Numero_doc_asociado}";
                if (pedSerieNums.Add(key))
                {
                    var docPed = await GetLineasDocumento("PV", x.Serie_doc_asociado, x.Numero_doc_asociado.GetValueOrDefault());
                    result.AddRange(docPed);
                    idsPedidos.AddRange(docPed.Select(x => x.Id));
                }
            }

            // Hojas de carga de los pedidos cargados (HC on-demand sin cadenas circulares)
            if (idsPedidos.Any())
            {
                // Must run before the PR step. The HC rows it adds carry the HC tag, so the PV
                // filter below ignores them.
                await AgregarHojasCargaPorPedidos(result, idsPedidos);
            }

            // PV→PR: PR de los pedidos cargados
            var presSerieNums = new HashSet<string>();
            // Reads Tipo_doc_asociado from the PV rows just loaded, so PR links are followed one
            // level beyond the PV. The ToList copy lets the loop add to result while iterating.
            foreach (var linea in result.Where(x => x.SerieTipoDoc == "PV" && x.Tipo_doc_asociado == "PR" && x.Serie_doc_asociado != null).ToList())
            {
                var key = $"{linea.Serie_doc_asociado}|{linea.Numero_doc_asociado}";
                if (presSerieNums.Add(key))
                {
                    result.AddRange(await GetLineasDocumento("PR", linea.Serie_doc_asociado, linea.Numero_doc_asociado.GetValueOrDefault()));
                }
            }

            // Order of rows: FV, PV, HC, then PR.
            return result;
        }

        // PV asociado: PV→AV (vía Id_doc_asociado de Alb_venta_lineas), AV→FV (vía Id_doc_asociado), hojas de carga del PV, PV→PR (vía Tipo_doc_asociado/Serie/Numero)
        private async Task<List<LineaDocumentoDTO>> GetAsociadosPV(string serie, long numero)
        {
            // Every link here except PR is found backwards, by looking for documents whose lines
            // carry an Id_doc_asociado equal to a line id already known. Example: an AV line whose
            // Id_doc_asociado equals one of this PV's line ids brings in that AV. An FV line
            // pointing at one of that AV's line ids then brings in the FV.
            var result = new List<LineaDocumentoDTO>();
            var lineasPed = (await dapperConn.QueryAsync<AsocInfo>(
                @"SELECT Id, Tipo_doc_asociado, Serie_doc_asociado, Numero_doc_asociado
                  FROM Ped_venta_lineas WHERE Serie=@serie AND Numero=@numero",
                new { serie, numero }, commandTimeout: 120)).ToList();

            // PV asociado: AV vía Id_doc_asociado
            var idsPed = lineasPed.Select(x => x.Id).ToList();
            // With no PV lines there is nothing to match, and the AV, FV and hoja de carga steps
            // all end up skipped.
            if (idsPed.Any())
            {
                var serieNumsAlb = (await dapperConn.QueryAsync<SerieNumeroSimple>(
                    @"SELECT DISTINCT Serie, Numero FROM Alb_venta_lineas
                      WHERE Id_doc_asociado IN @ids",
                    new { ids = idsPed }, commandTimeout: 120)).ToList();
                foreach (var sn in serieNumsAlb)
                {
                    result.AddRange(await GetLineasDocumento("AV", sn.Serie, sn.Numero));
                }
            }

            // FV asociado a AV cargados: AV→FV vía Id_doc_asociado
            var avIds = result.Where(x => x.SerieTipoDoc == "AV").Select(x => x.Id).Distinct().ToList();
            // avIds is taken from the AV rows added just above, so this step must follow the AV
            // step.
            if (avIds.Any())
            {
                var serieNumsFV = (await dapperConn.QueryAsync<SerieNumeroSimple>(
                    @"SELECT DISTINCT Serie, Numero FROM Facturas_venta_lineas
                      WHERE Id_doc_asociado IN @ids",
                    new { ids = avIds }, commandTimeout: 120)).ToList();
                foreach (var sn in serieNumsFV)
                {
                    result.AddRange(await GetLineasDocumento("FV", sn.Serie, sn.Numero));
                }
            }

            // Hojas de carga de los pedidos cargados (HC on-demand sin cadenas circulares)
            if (idsPed.Any())
            {
                // Uses this PV's own line ids to find hojas de carga whose lines point back at it.
                await AgregarHojasCargaPorPedidos(result, idsPed);
            }

            // PV asociado: PR
            var presSerieNums = new HashSet<string>();
            // PR links are forward references read from the PV lines fetched at the start, not
            // from result.
            foreach (var x in lineasPed.Where(x => x.Tipo_doc_asociado == "PR" && x.Serie_doc_asociado != null))
            {
                var key = $"{x.Serie_doc_asociado}|{x.Numero_doc_asociado}";
                if (presSerieNums.Add(key))
                {
                    result.AddRange(await GetLineasDocumento("PR", x.Serie_doc_asociado, x.Numero_doc_asociado.GetValueOrDefault()));
                }
            }

            // Order of rows: AV, FV, HC, then PR.
            return result;
        }

        // PR asociado: PR→PV (vía Id_doc_asociado de Ped_venta_lineas on-demand), PV→AV (vía Id_doc_asociado), AV→FV (vía Id_doc_asociado)
        private async Task<List<LineaDocumentoDTO>> GetAsociadosPR(string serie, long numero)
        {
            // Builds a backward chain PR→PV→AV→FV. Each step takes its ids from the previous
            // step's rows already in result, so reordering the steps would leave later ones with
            // nothing to match. No hojas de carga and no forward links are followed from here.
            var result = new List<LineaDocumentoDTO>();

            // PR asociado: PV (on-demand vía Id_doc_asociado, sin caché)
            var idsPres = await dapperConn.QueryAsync<Guid>(
                @"SELECT Id FROM Pres_venta_lineas WHERE Serie=@serie AND Numero=@numero",
                new { serie, numero }, commandTimeout: 120);
            // Only ids are fetched because PR lines are not returned themselves. They only serve
            // as targets for Id_doc_asociado on PV lines.
            var idsPresList = idsPres.ToList();
            if (idsPresList.Any())
            {
                var serieNumsPv = (await dapperConn.QueryAsync<SerieNumeroSimple>(
                    @"SELECT DISTINCT Serie, Numero FROM Ped_venta_lineas
                      WHERE Id_doc_asociado IN @ids",
                    new { ids = idsPresList }, commandTimeout: 120)).ToList();
                foreach (var sn in serieNumsPv)
                {
                    result.AddRange(await GetLineasDocumento("PV", sn.Serie, sn.Numero));
                }
            }

            // PV asociado: AV vía Id_doc_asociado (los PV aquí recogidos son los cargados sobre PR)
            var pvIds = result.Where(x => x.SerieTipoDoc == "PV").Select(x => x.Id).Distinct().ToList();
            // pvIds covers every line of every PV loaded above, so an AV line pointing at any of
            // those lines counts, not only at lines tied to this PR.
            if (pvIds.Any())
            {
                var serieNumsAlb = (await dapperConn.QueryAsync<SerieNumeroSimple>(
                    @"SELECT DISTINCT Serie, Numero FROM Alb_venta_lineas
                      WHERE Id_doc_asociado IN @ids",
                    new { ids = pvIds }, commandTimeout: 120)).ToList();
                foreach (var sn in serieNumsAlb)
                {
                    result.AddRange(await GetLineasDocumento("AV", sn.Serie, sn.Numero));
                }
            }

            // AV asociado: FV vía Id_doc_asociado
            var avIds = result.Where(x => x.SerieTipoDoc == "AV").Select(x => x.Id).Distinct().ToList();
            // Same pattern one level further, using the AV line ids gathered from result.
            if (avIds.Any())
            {
                var serieNumsFV = (await dapperConn.QueryAsync<SerieNumeroSimple>(
                    @"SELECT DISTINCT Serie, Numero FROM Facturas_venta_lineas
                      WHERE Id_doc_asociado IN @ids",
                    new { ids = avIds }, commandTimeout: 120)).ToList();
                foreach (var sn in serieNumsFV)
                {
                    result.AddRange(await GetLineasDocumento("FV", sn.Serie, sn.Numero));
                }
            }

            // Order of rows: PV, AV, then FV.
            return result;
        }

        // FC asociado: FC→AC y FC→PC (vía Tipo_doc_asociado/Serie/Numero), AC→PC (vía Tipo_doc_asociado/Serie/Numero de las líneas AC cargadas)
        private async Task<List<LineaDocumentoDTO>> GetAsociadosFC(string serie, long numero)
        {
            // AC and PC documents come from forward links on the FC lines, then PC links on the
            // loaded AC lines are followed too. There is no reverse lookup and no hoja de carga
            // step.
            var result = new List<LineaDocumentoDTO>();
            var lineasFC = await dapperConn.QueryAsync<AsocInfo>(
                @"SELECT Id, Tipo_doc_asociado, Serie_doc_asociado, Numero_doc_asociado
                  FROM Fac_compra_lineas WHERE Serie=@serie AND Numero=@numero",
                new { serie, numero }, commandTimeout: 120);

            // FC asociado: AC
            var albSerieNums = new HashSet<string>();
            // Each distinct AC key is loaded once. Lines with no Serie_doc_asociado are ignored.
            foreach (var x in lineasFC.Where(x => x.Tipo_doc_asociado == "AC" && x.Serie_doc_asociado != null))
            {
                var key = $"{x.Serie_doc_asociado}|{x.Numero_doc_asociado}";
                if (albSerieNums.Add(key))
                {
                    result.AddRange(await GetLineasDocumento("AC", x.Serie_doc_asociado, x.Numero_doc_asociado.GetValueOrDefault()));
                }
            }

            // FC asociado: PC
            var pedSerieNums = new HashSet<string>();
            // pedSerieNums is reused by the AC→PC loop below, so a PC referenced both by the FC
            // and by one of its AC is loaded once.
            foreach (var x in lineasFC.Where(x => x.Tipo_doc_asociado == "PC" && x.Serie_doc_asociado != null))
            {
                var key = $"{x.Serie_doc_asociado}|{x.Numero_doc_asociado}";
                if (pedSerieNums.Add(key))
                {
                    result.AddRange(await GetLineasDocumento("PC", x.Serie_doc_asociado, x.Numero_doc_asociado.GetValueOrDefault()));
                }
            }

            // AC asociado: PC
            foreach (var linea in result.Where(x =>
                x.SerieTipoDoc == "AC" && x.Tipo_doc_asociado == "PC" && x.Serie_doc_asociado != null).ToList())
            {
                // Reads the AC rows already in result. The filter was copied with ToList so the
                // loop can append to result.
                var key = $"{linea.Serie_doc_asociado}|{linea.Numero_doc_asociado}";
                if (pedSerieNums.Add(key))
                {
                    result.AddRange(await GetLineasDocumento("PC", linea.Serie_doc_asociado, linea.Numero_doc_asociado.GetValueOrDefault()));
                }
            }

            // Order of rows: AC, PC from the FC, then PC reached through AC.
            return result;
        }

        // AC asociado: AC→FC (vía Id_doc_asociado de líneas FC), AC→PC (vía Tipo_doc_asociado/Serie/Numero)
        private async Task<List<LineaDocumentoDTO>> GetAsociadosAC(string serie, long numero)
        {
            // FC documents come from FC lines whose Id_doc_asociado matches one of this AC's line
            // ids. PC documents come from the AC lines' own forward links.
            var result = new List<LineaDocumentoDTO>();
            // AC asociado: FC vía Id_doc_asociado (líneas de FC que referencian este AC)
            var lineasAC = (await dapperConn.QueryAsync<AsocInfo>(
                @"SELECT Id, Tipo_doc_asociado, Serie_doc_asociado, Numero_doc_asociado
                  FROM Alb_compra_lineas WHERE Serie=@serie AND Numero=@numero",
                new { serie, numero }, commandTimeout: 120)).ToList();

            var ids = lineasAC.Select(x => x.Id).ToList();
            // An AC with no lines skips the reverse FC query; the PC loop then has nothing to read
            // either.
            if (ids.Any())
            {
                var serieNumsFC = (await dapperConn.QueryAsync<SerieNumeroSimple>(
                    @"SELECT DISTINCT Serie, Numero FROM Fac_compra_lineas
                      WHERE Id_doc_asociado IN @ids",
                    new { ids }, commandTimeout: 120)).ToList();
                foreach (var sn in serieNumsFC)
                {
                    result.AddRange(await GetLineasDocumento("FC", sn.Serie, sn.Numero));
                }
            }

            // AC asociado: PC
            var pedSerieNums = new HashSet<string>();
            // Repeated PC keys across AC lines are loaded once.
            foreach (var x in lineasAC.Where(x => x.Tipo_doc_asociado == "PC" && x.Serie_doc_asociado != null))
            {
                var key = $"{x.Serie_doc_asociado}|{x.Numero_doc_asociado}";
                if (pedSerieNums.Add(key))
                {
                    result.AddRange(await GetLineasDocumento("PC", x.Serie_doc_asociado, x.Numero_doc_asociado.GetValueOrDefault()));
                }
            }

            // Order of rows: FC, then PC.
            return result;
        }

        // PC asociado: PC→AC (vía Id_doc_asociado de Alb_compra_lineas), AC→FC (vía Id_doc_asociado)
        private async Task<List<LineaDocumentoDTO>> GetAsociadosPC(string serie, long numero)
        {
            // Two-step backward chain PC→AC→FC, built the same way as the PR walker. The FC step
            // depends on AC rows already being in result.
            var result = new List<LineaDocumentoDTO>();

            // PC asociado: AC (buscamos Alb_compra_lineas cuyo Id_doc_asociado referencie a este PC)
            var idsPC = await dapperConn.QueryAsync<Guid>(
                @"SELECT Id FROM Ped_compra_lineas WHERE Serie=@serie AND Numero=@numero",
                new { serie, numero }, commandTimeout: 120);
            var idsPCList = idsPC.ToList();
            // No PC lines means no AC rows, so the FC step is skipped too.
            if (idsPCList.Any())
            {
                var serieNumsAlb = (await dapperConn.QueryAsync<SerieNumeroSimple>(
                    @"SELECT DISTINCT Serie, Numero FROM Alb_compra_lineas
                      WHERE Id_doc_asociado IN @ids",
                    new { ids = idsPCList }, commandTimeout: 120)).ToList();
                foreach (var sn in serieNumsAlb)
                {
                    result.AddRange(await GetLineasDocumento("AC", sn.Serie, sn.Numero));
                }
            }

            // AC asociado: FC vía Id_doc_asociado
            var acIds = result.Where(x => x.SerieTipoDoc == "AC").Select(x => x.Id).Distinct().ToList();
            // acIds comes from the AC rows loaded just above.
            if (acIds.Any())
            {
                var serieNumsFC = (await dapperConn.QueryAsync<SerieNumeroSimple>(
                    @"SELECT DISTINCT Serie, Numero FROM Fac_compra_lineas
                      WHERE Id_doc_asociado IN @ids",
                    new { ids = acIds }, commandTimeout: 120)).ToList();
                foreach (var sn in serieNumsFC)
                {
                    result.AddRange(await GetLineasDocumento("FC", sn.Serie, sn.Numero));
                }
            }

            // Order of rows: AC, then FC.
            return result;
        }

        // AL asociado: AL→liquidaciones (vía Id_doc_asociado de Liquidaciones_lineas)
        private async Task<List<LineaDocumentoDTO>> GetAsociadosAL(string serie, long numero)
        {
            // Finds liquidaciones whose lines carry one of this AL's line ids in Id_doc_asociado.
            // They are loaded with GetLineasLiquidacion, so the rows come back tagged LIQ instead
            // of going through the metadata table.
            var result = new List<LineaDocumentoDTO>();
            var ids = await dapperConn.QueryAsync<Guid>(
                @"SELECT Id FROM Alb_liq_lin WHERE Serie=@serie AND Numero=@numero",
                new { serie, numero }, commandTimeout: 120);
            var idsList = ids.ToList();
            if (idsList.Any())
            {
                var serieNumsLiq = (await dapperConn.QueryAsync<SerieNumeroSimple>(
                    @"SELECT DISTINCT Serie, Numero FROM Liquidaciones_lineas
                      WHERE Id_doc_asociado IN @ids",
                    new { ids = idsList }, commandTimeout: 120)).ToList();
                foreach (var sn in serieNumsLiq)
                {
                    // One load per distinct Serie/Numero pair returned by the DISTINCT query.
                    result.AddRange(await GetLineasLiquidacion(sn.Serie, sn.Numero));
                }
            }

            return result;
        }

        // Añade las hojas de carga relacionadas con pedidos ya cargados vía Fk_linea_ped_asociado (on-demand, sin cadenas circulares)
        private async Task AgregarHojasCargaPorPedidos(List<LineaDocumentoDTO> result, List<Guid> idsPedidos)
        {
            // Appends to the caller's list instead of returning a new one. An empty id list
            // returns at once without a query.
            if (!idsPedidos.Any()) return;

            // Matches Fk_linea_ped_asociado against the given PV line ids and leaves out hoja de
            // carga lines with no Numero. DISTINCT yields one entry per hoja de carga.
            var serNumsHC = (await dapperConn.QueryAsync<SerieNumeroSimple>(
                @"SELECT DISTINCT Serie, Numero FROM Hoja_carga_linea
                  WHERE Fk_linea_ped_asociado IN @ids AND Numero IS NOT NULL",
                new { ids = idsPedidos }, commandTimeout: 120)).ToList();
            foreach (var sn in serNumsHC)
            {
                // No walker scans rows tagged HC for further links, so the chain stops at these
                // lines.
                result.AddRange(await GetLineasHojaCarga(sn.Serie, sn.Numero));
            }
        }

        /// <summary>
        /// Builds by hand the same column aliases as BuildSelectLineasSql, for the hoja de carga
        /// tables, and tags rows HC. The person is the header's Fk_destinatario, and prices and
        /// amounts are NULL. Id_doc_asociado carries Fk_linea_ped_asociado, so each HC row holds
        /// the id of the PV line it is linked to.
        /// </summary>
        private async Task<List<LineaDocumentoDTO>> GetLineasHojaCarga(string serie, long numero)
        {
            // Las líneas de la hoja de carga no tienen campos de estado (cantidad asociada/anulada/pendiente)
            var sql = @"SELECT
                lin.Id, lin.Serie, lin.Numero,
                lin.Fk_articulo, lin.Articulo_descripcion,
                cab.Fk_destinatario AS Fk_persona,
                RTRIM(ISNULL(p.Nombre,'') + ' ' + ISNULL(p.Apellido1,'') + ' ' + ISNULL(p.Apellido2,'')) AS NombreCompleto,
                cab.Fecha_hora, cab.Fk_centro, ctr.Descripcion AS Desc_centro,
                NULL AS Precio_bruto, NULL AS Precio_neto, lin.Cantidad,
                NULL AS Importe_bruto, NULL AS Imp_dto_pp, NULL AS Imp_dto_esp,
                NULL AS Tipo_calculo_dto1, NULL AS Valor_dto1, NULL AS Importe_dto1,
                NULL AS Tipo_calculo_dto2, NULL AS Aplicacion_dto2, NULL AS Valor_dto2, NULL AS Importe_dto2,
                NULL AS Importe_base, NULL AS Valor_iva, NULL AS Importe_iva,
                NULL AS Valor_recargo, NULL AS Importe_recargo,
                NULL AS Aplicacion_irpf, NULL AS Valor_irpf, NULL AS Importe_irpf,
                NULL AS Importe_total_linea, NULL AS Fk_codigo_iva, NULL AS PVP, NULL AS Valor_dto_esp,
                NULL AS Tarifa_iva_incluido, NULL AS Importe_impuestos_incluidos,
                NULL AS Tipo_doc_asociado, NULL AS Serie_doc_asociado, NULL AS Numero_doc_asociado,
                lin.Fk_linea_ped_asociado AS Id_doc_asociado,
                NULL AS Cantidad_asociada, NULL AS Cantidad_anulada, NULL AS Cantidad_pendiente,
                'HC' AS SerieTipoDoc
            FROM Hoja_carga_linea lin
                INNER JOIN Hoja_carga_cabecera cab ON cab.Serie = lin.Serie AND cab.Numero = lin.Numero
                LEFT JOIN Personas p ON p.Codigo = cab.Fk_destinatario
                LEFT JOIN Centros ctr ON ctr.Codigo = cab.Fk_centro
            WHERE lin.Serie = @serie AND lin.Numero = @numero";

            var result = await dapperConn.QueryAsync<LineaDocumentoDTO>(sql, new { serie, numero }, commandTimeout: 120);
            return result.ToList();
        }

        /// <summary>
        /// Reads liquidación lines through the Fk_liquidacion join and filters on the header's
        /// Serie and Numero. The line's Albaran_serie and Albaran_numero are exposed as
        /// Serie_doc_asociado and Numero_doc_asociado with a NULL Tipo_doc_asociado, so a consumer
        /// gets the linked albarán number without its type.
        /// </summary>
        private async Task<List<LineaDocumentoDTO>> GetLineasLiquidacion(string serie, long numero)
        {
            // Las líneas de liquidación no tienen campos de estado (cantidad asociada/anulada/pendiente)
            var sql = @"SELECT
                NEWID() AS Id, cab.Serie, cab.Numero,
                lin.Fk_articulo, a.Descripcion AS Articulo_descripcion,
                cab.Fk_persona AS Fk_persona,
                RTRIM(ISNULL(p.Nombre,'') + ' ' + ISNULL(p.Apellido1,'') + ' ' + ISNULL(p.Apellido2,'')) AS NombreCompleto,
                cab.Fecha AS Fecha_hora, cab.Fk_centro, ctr.Descripcion AS Desc_centro,
                lin.Precio_base_linea AS Precio_bruto, lin.Precio_final_linea AS Precio_neto, lin.Cantidad_neta AS Cantidad,
                NULL AS Importe_bruto, NULL AS Imp_dto_pp, NULL AS Imp_dto_esp,
                NULL AS Tipo_calculo_dto1, NULL AS Valor_dto1, NULL AS Importe_dto1,
                NULL AS Tipo_calculo_dto2, NULL AS Aplicacion_dto2, NULL AS Valor_dto2, NULL AS Importe_dto2,
                NULL AS Importe_base, lin.Valor_iva, NULL AS Importe_iva,
                NULL AS Valor_recargo, NULL AS Importe_recargo,
                NULL AS Aplicacion_irpf, lin.Valor_irpf, NULL AS Importe_irpf,
                NULL AS Importe_total_linea, lin.Codigo_iva AS Fk_codigo_iva, NULL AS PVP, NULL AS Valor_dto_esp,
                NULL AS Tarifa_iva_incluido, NULL AS Importe_impuestos_incluidos,
                NULL AS Tipo_doc_asociado, lin.Albaran_serie AS Serie_doc_asociado, lin.Albaran_numero AS Numero_doc_asociado, NULL AS Id_doc_asociado,
                NULL AS Cantidad_asociada, NULL AS Cantidad_anulada, NULL AS Cantidad_pendiente,
                'LIQ' AS SerieTipoDoc
            FROM Liquidaciones_lineas lin
                INNER JOIN Liquidaciones cab ON cab.Id = lin.Fk_liquidacion
                LEFT JOIN Personas p ON p.Codigo = cab.Fk_persona
                LEFT JOIN Centros ctr ON ctr.Codigo = cab.Fk_centro
                LEFT JOIN Articulos a ON a.Codigo = lin.Fk_articulo
            WHERE cab.Serie = @serie AND cab.Numero = @numero";

            // Id comes from NEWID(), so two calls return different Ids for the same line, and the
            // value cannot serve as a link target.
            var result = await dapperConn.QueryAsync<LineaDocumentoDTO>(sql, new { serie, numero }, commandTimeout: 120);
            return result.ToList();
        }

        // Obtener documentos que contienen un lote/partida determinado
        public async Task<List<LineaDocumentoDTO>> GetDocumentosPorLote(string lote)
        {
            // Searches each source for lines recorded with the lot and appends whole documents,
            // not just the matching lines. FV, AV, PV, FC and AC are searched through their
            // *_lineas_lotes tables, then hojas de carga, then AL, then copages, and the result
            // keeps that order.
            var result = new List<LineaDocumentoDTO>();
            // Keys have the form "tipo|serie|numero", e.g. "FV|A|5". A document is loaded once
            // even if several of its lines hold the lot, while equal Serie/Numero pairs of
            // different types are kept apart.
            var procesados = new HashSet<string>();

            // ventas/compras que pueden tener trazabilidad por lote
            await BuscarLoteEnTabla(result, procesados, "FV",
                "SELECT DISTINCT l.Serie, l.Numero FROM Facturas_venta_lineas l " +
                "INNER JOIN Facturas_venta_lineas_lotes lt ON lt.Serie = l.Serie AND lt.Numero = l.Numero AND lt.Linea = l.Linea " +
                "WHERE lt.Lote = @lote", lote);

            // Lot rows join to lines on Serie, Numero and Linea, and DISTINCT collapses them to
            // one pair per document before loading.
            await BuscarLoteEnTabla(result, procesados, "AV",
                "SELECT DISTINCT l.Serie, l.Numero FROM Alb_venta_lineas l " +
                "INNER JOIN Alb_venta_lineas_lotes lt ON lt.Serie = l.Serie AND lt.Numero = l.Numero AND lt.Linea = l.Linea " +
                "WHERE lt.Lote = @lote", lote);

            await BuscarLoteEnTabla(result, procesados, "PV",
                "SELECT DISTINCT l.Serie, l.Numero FROM Ped_venta_lineas l " +
                "INNER JOIN Ped_venta_lineas_lotes lt ON lt.Serie = l.Serie AND lt.Numero = l.Numero AND lt.Linea = l.Linea " +
                "WHERE lt.Lote = @lote", lote);

            await BuscarLoteEnTabla(result, procesados, "FC",
                "SELECT DISTINCT l.Serie, l.Numero FROM Fac_compra_lineas l " +
                "INNER JOIN Fac_compra_lineas_lotes lt ON lt.Serie = l.Serie AND lt.Numero = l.Numero AND lt.Linea = l.Linea " +
                "WHERE lt.Lote = @lote", lote);

            await BuscarLoteEnTabla(result, procesados, "AC",
                "SELECT DISTINCT l.Serie, l.Numero FROM Alb_compra_lineas l " +
                "INNER JOIN Alb_compra_lineas_lotes lt ON lt.Serie = l.Serie AND lt.Numero = l.Numero AND lt.Linea = l.Linea " +
                "WHERE lt.Lote = @lote", lote);

            // Hojas de carga por lote
            var serNumsHC = (await dapperConn.QueryAsync<SerieNumeroSimple>(
                "SELECT DISTINCT Serie, Numero FROM Hoja_carga_linea WHERE Lote = @lote AND Numero IS NOT NULL",
                new { lote }, commandTimeout: 120)).ToList();
            foreach (var sn in serNumsHC)
            {
                // HC keys share the procesados set but use their own prefix. Lines are read with
                // GetLineasHojaCarga rather than through the metadata table.
                var docKey = $"HC|{sn.Serie}|{sn.Numero}";
                if (procesados.Add(docKey))
                {
                    result.AddRange(await GetLineasHojaCarga(sn.Serie, sn.Numero));
                }
            }

            // Liquidaciones por lote
            var serNumsLiq = (await dapperConn.QueryAsync<SerieNumeroSimple>(
                "SELECT DISTINCT Serie, Numero FROM Alb_liq_lin WHERE Lote = @lote",
                new { lote }, commandTimeout: 120)).ToList();
            foreach (var sn in serNumsLiq)
            {
                // AL lines carry the lot directly on Alb_liq_lin, so no separate lot table is
                // joined here.
                var docKey = $"AL|{sn.Serie}|{sn.Numero}";
                if (procesados.Add(docKey))
                {
                    result.AddRange(await GetLineasDocumento("AL", sn.Serie, sn.Numero));
                }
            }

            // Copages por lote
            var lineasCopage = (await dapperConn.QueryAsync<CopageLineaInfo>(
                @"SELECT v.Fk_serie AS Serie, v.Numero, v.E_S, v.Fk_articulo, v.Desc_articulo, v.Fk_centro, v.Fecha,
                    SUM(v.Cantidad) AS Cantidad, c.Descripcion AS Desc_centro
                  FROM V_CopagesLineas v
                  LEFT JOIN Centros c ON c.Codigo = v.Fk_centro
                  WHERE v.Lote = @lote
                  GROUP BY v.Fk_serie, v.Numero, v.E_S, v.Fk_articulo, v.Desc_articulo, v.Fk_centro, v.Fecha, c.Descripcion",
                new { lote }, commandTimeout: 120)).ToList();
            // Copage rows are built in memory instead of through a full document query, so only
            // the fields set here are filled. They are not checked against procesados. The view
            // query already groups them by serie, number, E_S, article, centre and date, with
            // Cantidad summed.
            foreach (var linea in lineasCopage)
            {
                // A null Numero becomes 0, and E_S is copied as it comes from the view.
                result.Add(new LineaDocumentoDTO
                {
                    SerieTipoDoc = "CP",
                    Serie = linea.Serie,
                    Numero = linea.Numero ?? 0,
                    Fk_articulo = linea.Fk_articulo,
                    Cantidad = linea.Cantidad,
                    E_S = linea.E_S,
                    Fecha_hora = linea.Fecha,
                    Articulo_descripcion = linea.Desc_articulo,
                    Fk_centro = linea.Fk_centro,
                    Desc_centro = linea.Desc_centro
                });
            }

            // Returns an empty list when the lot appears nowhere.
            return result;
        }

        // Busca un lote en una tabla concreta y anade sus lineas al resultado (para GetDocumentosPorLote)
        private async Task BuscarLoteEnTabla(List<LineaDocumentoDTO> result, HashSet<string> procesados, string tipo, string sqlBuscar, string lote)
        {
            // sqlBuscar must return Serie and Numero columns and reference @lote, since lote is
            // the only parameter passed.
            var serNums = (await dapperConn.QueryAsync<SerieNumeroSimple>(sqlBuscar, new { lote }, commandTimeout: 120)).ToList();
            foreach (var sn in serNums)
            {
                var docKey = $"{tipo}|{sn.Serie}|{sn.Numero}";
                // procesados belongs to the caller, so duplicates are skipped across every call
                // made during one GetDocumentosPorLote run.
                if (procesados.Add(docKey))
                {
                    result.AddRange(await GetLineasDocumento(tipo, sn.Serie, sn.Numero));
                }
            }
        }

        // Obtener documentos de una persona por estado (abiertos o cerrados)
        public async Task<List<LineaDocumentoDTO>> GetDocumentosPorPersona(string tipo, string persona, byte estado)
        {
            // estado 0 selects open documents (P), 1 closed ones (C), and any other byte value
            // turns the state filter off. Example: estado 2 makes mostrarTodo true, so strEstado
            // is set to C and sent but never referenced by the SQL.
            var mostrarTodo = estado != 0 && estado != 1;
            var strEstado = estado == 0 ? "P" : "C";

            // Tipos sin tabla de cabeceras con campo de numero estandar
            if (tipo == "LIQ")
                return await GetLineasPersonaLiquidaciones(persona);
            // LIQ, OP and CRM are handled before the metadata lookup, and estado has no effect on
            // them.
            if (tipo == "OP")
                return await GetLineasPersonaOp(persona);
            if (tipo == "CRM")
                return await GetLineasPersonaCrm(persona);

            // An unknown code gives an empty list.
            if (!DocTypes.TryGetValue(tipo, out var info))
                return new List<LineaDocumentoDTO>();

            var sql = BuildSelectLineasSql(tipo, info);
            // For PR, PV, AV and FV the person may also appear as Representante1 or Representante2
            // on the header, so those three columns are OR'ed together. The parentheses make the
            // state filter appended below apply to all three.
            if (tipo == "PR" || tipo == "PV" || tipo == "AV" || tipo == "FV")
                sql += " WHERE (cab." + info.CampoPersona + " = @persona\r\n                           OR cab.Representante1 = @persona\r\n                           OR cab.Representante2 = @persona)";
            else
                sql += " WHERE cab." + info.CampoPersona + " = @persona";
            // Appended after the person clause, so it narrows every branch. It compares the type's
            // CampoEstado on the header.
            if (!mostrarTodo)
                sql += " AND cab." + info.CampoEstado + " = @strEstado";

            // tipo fills @tipo AS SerieTipoDoc in the SELECT. strEstado is always sent, even when
            // the clause is absent.
            var result = await dapperConn.QueryAsync<LineaDocumentoDTO>(sql,
                new { persona, tipo, strEstado }, commandTimeout: 120);
            return result.ToList();
        }

        /// <summary>
        /// Same columns as GetLineasLiquidacion, but selects every liquidación of the person,
        /// tagged LIQ, with a NEWID() Id per row.
        /// </summary>
        private async Task<List<LineaDocumentoDTO>> GetLineasPersonaLiquidaciones(string persona)
        {
            var sql = @"SELECT
                NEWID() AS Id, cab.Serie, cab.Numero,
                lin.Fk_articulo, a.Descripcion AS Articulo_descripcion,
                cab.Fk_persona AS Fk_persona,
                RTRIM(ISNULL(p.Nombre,'') + ' ' + ISNULL(p.Apellido1,'') + ' ' + ISNULL(p.Apellido2,'')) AS NombreCompleto,
                cab.Fecha AS Fecha_hora, cab.Fk_centro, ctr.Descripcion AS Desc_centro,
                lin.Precio_base_linea AS Precio_bruto, lin.Precio_final_linea AS Precio_neto, lin.Cantidad_neta AS Cantidad,
                NULL AS Importe_bruto, NULL AS Imp_dto_pp, NULL AS Imp_dto_esp,
                NULL AS Tipo_calculo_dto1, NULL AS Valor_dto1, NULL AS Importe_dto1,
                NULL AS Tipo_calculo_dto2, NULL AS Aplicacion_dto2, NULL AS Valor_dto2, NULL AS Importe_dto2,
                NULL AS Importe_base, lin.Valor_iva, NULL AS Importe_iva,
                NULL AS Valor_recargo, NULL AS Importe_recargo,
                NULL AS Aplicacion_irpf, lin.Valor_irpf, NULL AS Importe_irpf,
                NULL AS Importe_total_linea, lin.Codigo_iva AS Fk_codigo_iva, NULL AS PVP, NULL AS Valor_dto_esp,
                NULL AS Tarifa_iva_incluido, NULL AS Importe_impuestos_incluidos,
                NULL AS Tipo_doc_asociado, lin.Albaran_serie AS Serie_doc_asociado, lin.Albaran_numero AS Numero_doc_asociado, NULL AS Id_doc_asociado,
                NULL AS Cantidad_asociada, NULL AS Cantidad_anulada, NULL AS Cantidad_pendiente,
                'LIQ' AS SerieTipoDoc
            FROM Liquidaciones_lineas lin
                INNER JOIN Liquidaciones cab ON cab.Id = lin.Fk_liquidacion
                LEFT JOIN Personas p ON p.Codigo = cab.Fk_persona
                LEFT JOIN Centros ctr ON ctr.Codigo = cab.Fk_centro
                LEFT JOIN Articulos a ON a.Codigo = lin.Fk_articulo
            WHERE cab.Fk_persona = @persona";

            var result = await dapperConn.QueryAsync<LineaDocumentoDTO>(sql, new { persona }, commandTimeout: 120);
            return result.ToList();
        }

        /// <summary>
        /// Returns the component lines of each Op header that belongs to the person, tagged OP.
        /// Serie comes from Fk_serie, and the article is Fk_articulo_componente, described through
        /// Articulos.
        /// </summary>
        private async Task<List<LineaDocumentoDTO>> GetLineasPersonaOp(string persona)
        {
            var sql = @"SELECT
                lin.Id, cab.Fk_serie AS Serie, cab.Numero,
                lin.Fk_articulo_componente AS Fk_articulo, a.Descripcion AS Articulo_descripcion,
                cab.Fk_persona AS Fk_persona,
                RTRIM(ISNULL(p.Nombre,'') + ' ' + ISNULL(p.Apellido1,'') + ' ' + ISNULL(p.Apellido2,'')) AS NombreCompleto,
                cab.Fecha AS Fecha_hora, cab.Fk_centro, ctr.Descripcion AS Desc_centro,
                NULL AS Precio_bruto, NULL AS Precio_neto, lin.Cantidad,
                NULL AS Importe_bruto, NULL AS Imp_dto_pp, NULL AS Imp_dto_esp,
                NULL AS Tipo_calculo_dto1, NULL AS Valor_dto1, NULL AS Importe_dto1,
                NULL AS Tipo_calculo_dto2, NULL AS Aplicacion_dto2, NULL AS Valor_dto2, NULL AS Importe_dto2,
                NULL AS Importe_base, NULL AS Valor_iva, NULL AS Importe_iva,
                NULL AS Valor_recargo, NULL AS Importe_recargo,
                NULL AS Aplicacion_irpf, NULL AS Valor_irpf, NULL AS Importe_irpf,
                NULL AS Importe_total_linea, NULL AS Fk_codigo_iva, NULL AS PVP, NULL AS Valor_dto_esp,
                NULL AS Tarifa_iva_incluido, NULL AS Importe_impuestos_incluidos,
                NULL AS Tipo_doc_asociado, NULL AS Serie_doc_asociado, NULL AS Numero_doc_asociado, NULL AS Id_doc_asociado,
                NULL AS Cantidad_asociada, NULL AS Cantidad_anulada, NULL AS Cantidad_pendiente,
                'OP' AS SerieTipoDoc
            FROM Op_Componentes lin
                INNER JOIN Op cab ON cab.Id = lin.Fk_op
                LEFT JOIN Personas p ON p.Codigo = cab.Fk_persona
                LEFT JOIN Centros ctr ON ctr.Codigo = cab.Fk_centro
                LEFT JOIN Articulos a ON a.Codigo = lin.Fk_articulo_componente
            WHERE cab.Fk_persona = @persona";

            var result = await dapperConn.QueryAsync<LineaDocumentoDTO>(sql, new { persona }, commandTimeout: 120);
            return result.ToList();
        }

        /// <summary>
        /// Returns one row per Incidencia of the client, tagged CRM. Serie and Numero are fixed to
        /// '' and 0, and the Nota text goes in Articulo_descripcion, the column other types use for
        /// the article description.
        /// </summary>
        private async Task<List<LineaDocumentoDTO>> GetLineasPersonaCrm(string persona)
        {
            var sql = @"SELECT
                i.Id, '' AS Serie, 0 AS Numero,
                '' AS Fk_articulo, i.Nota AS Articulo_descripcion,
                i.Fk_cliente AS Fk_persona,
                RTRIM(ISNULL(p.Nombre,'') + ' ' + ISNULL(p.Apellido1,'') + ' ' + ISNULL(p.Apellido2,'')) AS NombreCompleto,
                i.Fecha_inicio AS Fecha_hora, i.Fk_centro, ctr.Descripcion AS Desc_centro,
                NULL AS Precio_bruto, NULL AS Precio_neto, NULL AS Cantidad,
                NULL AS Importe_bruto, NULL AS Imp_dto_pp, NULL AS Imp_dto_esp,
                NULL AS Tipo_calculo_dto1, NULL AS Valor_dto1, NULL AS Importe_dto1,
                NULL AS Tipo_calculo_dto2, NULL AS Aplicacion_dto2, NULL AS Valor_dto2, NULL AS Importe_dto2,
                NULL AS Importe_base, NULL AS Valor_iva, NULL AS Importe_iva,
                NULL AS Valor_recargo, NULL AS Importe_recargo,
                NULL AS Aplicacion_irpf, NULL AS Valor_irpf, NULL AS Importe_irpf,
                NULL AS Importe_total_linea, NULL AS Fk_codigo_iva, NULL AS PVP, NULL AS Valor_dto_esp,
                NULL AS Tarifa_iva_incluido, NULL AS Importe_impuestos_incluidos,
                NULL AS Tipo_doc_asociado, NULL AS Serie_doc_asociado, NULL AS Numero_doc_asociado, NULL AS Id_doc_asociado,
                NULL AS Cantidad_asociada, NULL AS Cantidad_anulada, NULL AS Cantidad_pendiente,
                'CRM' AS SerieTipoDoc
            FROM Incidencia i
                LEFT JOIN Personas p ON p.Codigo = i.Fk_cliente
                LEFT JOIN Centros ctr ON ctr.Codigo = i.Fk_centro
            WHERE i.Fk_cliente = @persona";

            var result = await dapperConn.QueryAsync<LineaDocumentoDTO>(sql, new { persona }, commandTimeout: 120);
            return result.ToList();
        }

        // Buscar documento por Su_referencia
        public async Task<List<SerieNumeroRespDto>> BuscarPorSuReferencia(string serieTipoDoc, string suReferencia)
        {
            // An unknown code gives an empty list.
            if (!DocTypes.TryGetValue(serieTipoDoc, out var info))
                return new List<SerieNumeroRespDto>();

            // For AL the total is selected as NULL instead of from Total_factura; every other type
            // reads d.Total_factura.
            var totalCol = serieTipoDoc == "AL" ? "NULL" : "d.Total_factura";

            // Matches Su_referencia exactly and returns headers with the highest Numero first. The
            // person name is normalized the same way as in the line queries.
            var sql = $@"SELECT d.Serie, d.Numero, d.{info.CampoPersona} AS CodigoPersona, d.{info.CampoFecha} AS Fecha,
                RTRIM(ISNULL(p.Nombre,'') + ' ' + ISNULL(p.Apellido1,'') + ' ' + ISNULL(p.Apellido2,'')) AS NombreCompleto,
                {totalCol} AS TotalFactura
                FROM {info.TablaCab} d LEFT JOIN Personas p ON p.Codigo = d.{info.CampoPersona}
                WHERE d.Su_referencia = @suReferencia ORDER BY d.Numero DESC";

            var result = await dapperConn.QueryAsync<SerieNumeroRespDto>(sql, new { suReferencia }, commandTimeout: 120);
            return result.ToList();
        }

        // Info de documento asociado en una línea
        private class AsocInfo
        {
            /// <summary>
            /// Line id, which the walkers use as the target value for Id_doc_asociado on other
            /// documents' lines.
            /// </summary>
            public Guid Id { get; set; }
            public string Tipo_doc_asociado { get; set; }
            public string Serie_doc_asociado { get; set; }
            /// <summary>
            /// Nullable. The walkers turn a null into 0 with GetValueOrDefault before loading the
            /// target document.
            /// </summary>
            public long? Numero_doc_asociado { get; set; }
        }

        // Serie+Numero simple (para búsquedas inversas en asociados)
        private class SerieNumeroSimple
        {
            public string Serie { get; set; }
            /// <summary>
            /// A plain long, unlike the nullable numbers in AsocInfo and CopageLineaInfo.
            /// </summary>
            public long Numero { get; set; }
        }

        // Línea de copage (vista agregada por Serie/Numero)
        private class CopageLineaInfo
        {
            public string Serie { get; set; }
            /// <summary>
            /// Nullable here. GetDocumentosPorLote maps a null to 0.
            /// </summary>
            public long? Numero { get; set; }
            public string E_S { get; set; }
            public string Fk_articulo { get; set; }
            public string Desc_articulo { get; set; }
            /// <summary>
            /// Copied directly into the DTO's Fk_centro.
            /// </summary>
            public int Fk_centro { get; set; }
            public string Desc_centro { get; set; }
            public DateTime? Fecha { get; set; }
            /// <summary>
            /// Holds SUM(v.Cantidad) over the grouped view rows.
            /// </summary>
            public decimal? Cantidad { get; set; }
        }
    }
}
