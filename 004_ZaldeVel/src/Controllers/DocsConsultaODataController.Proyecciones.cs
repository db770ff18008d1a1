/*
 * Pairs each document kind with one of four SQL builders (headers, lines, lots, cost allocations)
 * and runs the resulting text through Consulta. Consulta looks up the kind's mapping, calls the
 * builder with that kind, and binds @tipo and @tipoEstado. The static builders share the aliases
 * CAB and LIN and the header join in JoinCabecera. They return null when the kind has no mapping;
 * the lot and allocation builders also return null when the kind has no lots or allocations. Every
 * builder aliases its columns to fixed names, and where a kind lacks a column it puts NULL in its
 * place, so one DTO type fits all kinds at each level.
 */
using System.Collections.Generic;
using System.Linq;
using BelteFen;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Data.SqlClient;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.Controllers
{
    /// <summary>
    /// The unified projections of each kind of document: one SQL per kind and level (headers,
    /// lines, lots, cost allocations) built from its MapeoDoc, read through SqlQueryRaw so that
    /// the OData options ($filter, $orderby, $top) compose on top of it in the database. Table
    /// and column names come only from the mappings; the document kind and the state prefix go
    /// as parameters.
    /// </summary>
    public partial class DocsConsultaODataController
    {
        /// <summary>
        /// There are header queries for ten kinds, from sales quotes to purchase invoices.
        /// </summary>
        private IQueryable<DocConsultaCabeceraDto> PresVenta() => Consulta<DocConsultaCabeceraDto>(BelteFen.TipoDoc.PresupuestoVenta, SqlCabeceras);
        private IQueryable<DocConsultaCabeceraDto> ContratosVenta() => Consulta<DocConsultaCabeceraDto>(BelteFen.TipoDoc.ContratoVenta, SqlCabeceras);
        private IQueryable<DocConsultaCabeceraDto> PedVenta() => Consulta<DocConsultaCabeceraDto>(BelteFen.TipoDoc.PedidoVenta, SqlCabeceras);
        private IQueryable<DocConsultaCabeceraDto> AlbVenta() => Consulta<DocConsultaCabeceraDto>(BelteFen.TipoDoc.AlbaranVenta, SqlCabeceras);
        private IQueryable<DocConsultaCabeceraDto> FacturasVenta() => Consulta<DocConsultaCabeceraDto>(BelteFen.TipoDoc.FacturaVenta, SqlCabeceras);
        private IQueryable<DocConsultaCabeceraDto> FacturasSimpl() => Consulta<DocConsultaCabeceraDto>(BelteFen.TipoDoc.FacturaVentaSimpl, SqlCabeceras);
        private IQueryable<DocConsultaCabeceraDto> ContratosCompra() => Consulta<DocConsultaCabeceraDto>(BelteFen.TipoDoc.ContratoCompra, SqlCabeceras);
        private IQueryable<DocConsultaCabeceraDto> PedCompra() => Consulta<DocConsultaCabeceraDto>(BelteFen.TipoDoc.PedidoCompra, SqlCabeceras);
        private IQueryable<DocConsultaCabeceraDto> AlbCompra() => Consulta<DocConsultaCabeceraDto>(BelteFen.TipoDoc.AlbaranCompra, SqlCabeceras);
        private IQueryable<DocConsultaCabeceraDto> FacCompra() => Consulta<DocConsultaCabeceraDto>(BelteFen.TipoDoc.FacturaCompra, SqlCabeceras);

        /// <summary>
        /// Line queries cover the same ten kinds as the headers.
        /// </summary>
        private IQueryable<DocConsultaLineaDto> LinPresVenta() => Consulta<DocConsultaLineaDto>(BelteFen.TipoDoc.PresupuestoVenta, SqlLineas);
        private IQueryable<DocConsultaLineaDto> LinContratosVenta() => Consulta<DocConsultaLineaDto>(BelteFen.TipoDoc.ContratoVenta, SqlLineas);
        private IQueryable<DocConsultaLineaDto> LinPedVenta() => Consulta<DocConsultaLineaDto>(BelteFen.TipoDoc.PedidoVenta, SqlLineas);
        private IQueryable<DocConsultaLineaDto> LinAlbVenta() => Consulta<DocConsultaLineaDto>(BelteFen.TipoDoc.AlbaranVenta, SqlLineas);
        private IQueryable<DocConsultaLineaDto> LinFacturasVenta() => Consulta<DocConsultaLineaDto>(BelteFen.TipoDoc.FacturaVenta, SqlLineas);
        private IQueryable<DocConsultaLineaDto> LinFacturasSimpl() => Consulta<DocConsultaLineaDto>(BelteFen.TipoDoc.FacturaVentaSimpl, SqlLineas);
        private IQueryable<DocConsultaLineaDto> LinContratosCompra() => Consulta<DocConsultaLineaDto>(BelteFen.TipoDoc.ContratoCompra, SqlLineas);
        private IQueryable<DocConsultaLineaDto> LinPedCompra() => Consulta<DocConsultaLineaDto>(BelteFen.TipoDoc.PedidoCompra, SqlLineas);
        private IQueryable<DocConsultaLineaDto> LinAlbCompra() => Consulta<DocConsultaLineaDto>(BelteFen.TipoDoc.AlbaranCompra, SqlLineas);
        private IQueryable<DocConsultaLineaDto> LinFacCompra() => Consulta<DocConsultaLineaDto>(BelteFen.TipoDoc.FacturaCompra, SqlLineas);

        /// <summary>
        /// Lot queries cover nine kinds, with none for sales quotes.
        /// </summary>
        private IQueryable<DocConsultaLoteDto> LotContratosVenta() => Consulta<DocConsultaLoteDto>(BelteFen.TipoDoc.ContratoVenta, SqlLotes);
        private IQueryable<DocConsultaLoteDto> LotPedVenta() => Consulta<DocConsultaLoteDto>(BelteFen.TipoDoc.PedidoVenta, SqlLotes);
        private IQueryable<DocConsultaLoteDto> LotAlbVenta() => Consulta<DocConsultaLoteDto>(BelteFen.TipoDoc.AlbaranVenta, SqlLotes);
        private IQueryable<DocConsultaLoteDto> LotFacturasVenta() => Consulta<DocConsultaLoteDto>(BelteFen.TipoDoc.FacturaVenta, SqlLotes);
        private IQueryable<DocConsultaLoteDto> LotFacturasSimpl() => Consulta<DocConsultaLoteDto>(BelteFen.TipoDoc.FacturaVentaSimpl, SqlLotes);
        private IQueryable<DocConsultaLoteDto> LotContratosCompra() => Consulta<DocConsultaLoteDto>(BelteFen.TipoDoc.ContratoCompra, SqlLotes);
        private IQueryable<DocConsultaLoteDto> LotPedCompra() => Consulta<DocConsultaLoteDto>(BelteFen.TipoDoc.PedidoCompra, SqlLotes);
        private IQueryable<DocConsultaLoteDto> LotAlbCompra() => Consulta<DocConsultaLoteDto>(BelteFen.TipoDoc.AlbaranCompra, SqlLotes);
        private IQueryable<DocConsultaLoteDto> LotFacCompra() => Consulta<DocConsultaLoteDto>(BelteFen.TipoDoc.FacturaCompra, SqlLotes);

        /// <summary>
        /// Allocation queries cover eight kinds, with none for sales or purchase contracts.
        /// </summary>
        private IQueryable<DocConsultaRepartoDto> RepPresVenta() => Consulta<DocConsultaRepartoDto>(BelteFen.TipoDoc.PresupuestoVenta, SqlRepartos);
        private IQueryable<DocConsultaRepartoDto> RepPedVenta() => Consulta<DocConsultaRepartoDto>(BelteFen.TipoDoc.PedidoVenta, SqlRepartos);
        private IQueryable<DocConsultaRepartoDto> RepAlbVenta() => Consulta<DocConsultaRepartoDto>(BelteFen.TipoDoc.AlbaranVenta, SqlRepartos);
        private IQueryable<DocConsultaRepartoDto> RepFacturasVenta() => Consulta<DocConsultaRepartoDto>(BelteFen.TipoDoc.FacturaVenta, SqlRepartos);
        private IQueryable<DocConsultaRepartoDto> RepFacturasSimpl() => Consulta<DocConsultaRepartoDto>(BelteFen.TipoDoc.FacturaVentaSimpl, SqlRepartos);
        private IQueryable<DocConsultaRepartoDto> RepPedCompra() => Consulta<DocConsultaRepartoDto>(BelteFen.TipoDoc.PedidoCompra, SqlRepartos);
        private IQueryable<DocConsultaRepartoDto> RepAlbCompra() => Consulta<DocConsultaRepartoDto>(BelteFen.TipoDoc.AlbaranCompra, SqlRepartos);
        private IQueryable<DocConsultaRepartoDto> RepFacCompra() => Consulta<DocConsultaRepartoDto>(BelteFen.TipoDoc.FacturaCompra, SqlRepartos);

        /// <summary>
        /// The builder is called with the same kind that is looked up here. A null TipoDocEstado is
        /// sent as DBNull, because ADO.NET treats a parameter whose Value is null as not supplied.
        /// AsNoTracking makes the rows read-only results that the context does not track. The
        /// mapping is dereferenced, so the kind must have one.
        /// </summary>
        private IQueryable<T> Consulta<T>(BelteFen.TipoDoc tipo, System.Func<BelteFen.TipoDoc, string> sql) where T : class
        {
            MapeoDoc m = MapeosDoc.Get(tipo);
            return _context.Database.SqlQueryRaw<T>(sql(tipo),
                new SqlParameter("@tipo", (int)tipo),
                new SqlParameter("@tipoEstado", (object)m.TipoDocEstado ?? System.DBNull.Value)).AsNoTracking();
        }

        /// <summary>Headers of one kind: its table with the party's name and, where the kind has them, its later states.</summary>
        [NonAction]
        public static string SqlCabeceras(BelteFen.TipoDoc tipo)
        {
            MapeoDoc m = MapeosDoc.Get(tipo);
            // A kind with no mapping gives null instead of SQL.
            if (m == null) return null;
            var sql = new System.Text.StringBuilder();
            // @tipo is echoed as the Tipo column, so rows of different kinds can be told apart.
            // SqlQueryRaw fills the DTO from the column aliases by name.
            sql.AppendLine("SELECT @tipo AS Tipo, CAB.Id, CAB.Serie, CAB.Numero, CAB.Fecha_hora,");
            // The party column comes from the mapping. The name uses a LEFT JOIN, so headers whose
            // party has no Personas row still appear. In that case the name expression yields an
            // empty string: the ISNULLs give '' and RTRIM strips the spaces.
            sql.AppendLine($"    CAB.{m.ColPersona} AS Codigo_persona, {NombrePersona} AS Nombre_persona,");
            sql.AppendLine($"    CAB.Fk_centro, CAB.Fk_empresa, CAB.{m.ColDivisa} AS Divisa, CAB.{m.ColRepresentante} AS Representante, CAB.{m.ColUsuario} AS Usuario,");
            // Optional columns become NULL for kinds whose table lacks them, keeping the same
            // column list for every kind.
            sql.AppendLine($"    {(m.TieneFechaCreacion ? "CAB.Fecha_creacion" : "NULL")} AS Fecha_creacion,");
            sql.AppendLine($"    {(m.TieneFormaPago ? "CAB.Forma_pago" : "NULL")} AS Forma_pago,");
            sql.AppendLine($"    CAB.Total_factura, {(m.TieneTotalCobrarPagar ? "CAB.Total_cobrar_pagar" : "NULL")} AS Total_cobrar_pagar,");
            sql.AppendLine($"    {(m.TieneEstado ? "CAST(EST.Estado_asociado AS int)" : "NULL")} AS Estado,");
            // ExprEstadoSecundario is SQL text from the mapping, inserted as written and cast to
            // int.
            sql.AppendLine($"    {(m.ExprEstadoSecundario != null ? $"CAST({m.ExprEstadoSecundario} AS int)" : "NULL")} AS Estado_secundario,");
            sql.AppendLine($"    {(m.TieneSiiCsv ? "CAB.SII_CSV" : "NULL")} AS SII_CSV");
            sql.AppendLine($"FROM {m.Cab} AS CAB");
            sql.AppendLine($"LEFT JOIN Personas AS P ON P.Codigo = CAB.{m.ColPersona}");
            if (m.TieneEstado)
                sql.AppendLine("LEFT JOIN V_DocEstados AS EST ON EST.Tipo_doc = @tipoEstado AND EST.Serie = CAB.Serie AND EST.Numero = CAB.Numero");
            return sql.ToString();
        }

        /// <summary>Lines of one kind with their header's date, party and centre and, where the kind tracks them, the quantities taken and pending.</summary>
        [NonAction]
        public static string SqlLineas(BelteFen.TipoDoc tipo)
        {
            MapeoDoc m = MapeosDoc.Get(tipo);
            if (m == null) return null;
            var sql = new System.Text.StringBuilder();
            // Linea is cast to smallint so every kind yields the same column type.
            sql.AppendLine("SELECT @tipo AS Tipo, LIN.Id, LIN.Serie, LIN.Numero, CAST(LIN.Linea AS smallint) AS Linea,");
            sql.AppendLine($"    CAB.Fecha_hora, CAB.{m.ColPersona} AS Codigo_persona, CAB.Fk_centro,");
            sql.AppendLine($"    LIN.{m.ColArticulo} AS Fk_articulo, LIN.Articulo_descripcion, CAST(LIN.{m.ColCodigoIva} AS smallint) AS Codigo_iva,");
            // For kinds flagged with BultosEnteros, Bultos is cast to decimal(18, 4) so it has the
            // same type as in the other kinds.
            sql.AppendLine($"    {(m.BultosEnteros ? "CAST(LIN.Bultos AS decimal(18, 4))" : "LIN.Bultos")} AS Bultos,");
            sql.AppendLine("    LIN.Cantidad, LIN.Precio_neto, LIN.Importe_base, LIN.Importe_total_linea,");
            sql.AppendLine($"    {(m.TieneEstado ? "ESTL.Cantidad_asociada" : "NULL")} AS Cantidad_asociada,");
            sql.AppendLine($"    {(m.TieneEstado ? "ESTL.Cantidad_pendiente" : "NULL")} AS Cantidad_pendiente");
            sql.AppendLine($"FROM {m.Lin} AS LIN");
            // The header join is inner, so a line without a header of the same series and number
            // is left out.
            sql.AppendLine(JoinCabecera(m));
            // Line states are matched by line Id. Lines without a state row get NULL quantities.
            if (m.TieneEstado)
                sql.AppendLine("LEFT JOIN V_DocLinEstados AS ESTL ON ESTL.Tipo_doc = @tipoEstado AND ESTL.Id = LIN.Id");
            return sql.ToString();
        }

        /// <summary>
        /// Lots of the lines of one kind: its lot table, or for the kinds that keep the lot on the
        /// line, the lines that carry one. Kinds without lots give null.
        /// </summary>
        [NonAction]
        public static string SqlLotes(BelteFen.TipoDoc tipo)
        {
            MapeoDoc m = MapeosDoc.Get(tipo);
            // Kinds with no mapping or no lots give null.
            if (m == null || !m.TieneLotes) return null;
            var sql = new System.Text.StringBuilder();
            // With a separate lot table, Id is the lot's id. When the lot is kept on the line, Id
            // is the line's own id, so Id and Id_linea are equal.
            sql.AppendLine(m.Lotes != null
                ? "SELECT @tipo AS Tipo, LOT.Id, LIN.Id AS Id_linea, LIN.Serie, LIN.Numero, CAST(LIN.Linea AS smallint) AS Linea,"
                : "SELECT @tipo AS Tipo, LIN.Id, LIN.Id AS Id_linea, LIN.Serie, LIN.Numero, CAST(LIN.Linea AS smallint) AS Linea,");
            sql.AppendLine($"    CAB.Fecha_hora, CAB.{m.ColPersona} AS Codigo_persona, CAB.Fk_centro, LIN.{m.ColArticulo} AS Fk_articulo,");
            if (m.Lotes != null)
            {
                sql.AppendLine("    LOT.Almacen, LOT.Lote, LOT.Cantidad");
                sql.AppendLine($"FROM {m.Lotes} AS LOT");
                // Lots are tied to their line through fk_Id_linea. The inner join drops lots whose
                // line is missing.
                sql.AppendLine($"INNER JOIN {m.Lin} AS LIN ON LIN.Id = LOT.fk_Id_linea");
                sql.AppendLine(JoinCabecera(m));
            }
            else
            {
                // A lot kept on the line has no warehouse, so Almacen is NULL, and the quantity is
                // the line's.
                sql.AppendLine("    NULL AS Almacen, LIN.Lote, LIN.Cantidad");
                sql.AppendLine($"FROM {m.Lin} AS LIN");
                sql.AppendLine(JoinCabecera(m));
                // Only lines that carry a lot are listed. ISNULL makes a NULL lot count as empty,
                // so a line with Lote NULL is excluded.
                sql.AppendLine("WHERE ISNULL(LIN.Lote, '') <> ''");
            }
            return sql.ToString();
        }

        /// <summary>Cost allocations of the lines of one kind, with the allocation code's description. Kinds without allocations give null.</summary>
        [NonAction]
        public static string SqlRepartos(BelteFen.TipoDoc tipo)
        {
            MapeoDoc m = MapeosDoc.Get(tipo);
            // Kinds with no mapping or no allocations give null.
            if (m == null || !m.TieneRepartos) return null;
            var sql = new System.Text.StringBuilder();
            sql.AppendLine("SELECT @tipo AS Tipo, REP.id AS Id, LIN.Id AS Id_linea, LIN.Serie, LIN.Numero, CAST(LIN.Linea AS smallint) AS Linea,");
            sql.AppendLine($"    CAB.Fecha_hora, CAB.Fk_centro, LIN.{m.ColArticulo} AS Fk_articulo,");
            sql.AppendLine("    REP.fk_codigo_reparto AS Codigo_reparto, REPA.descripcion AS Descripcion_reparto, REP.Porcentaje, REP.importe AS Importe");
            sql.AppendLine($"FROM {m.Repartos} AS REP");
            sql.AppendLine($"INNER JOIN {m.Lin} AS LIN ON LIN.Id = REP.fk_linea");
            sql.AppendLine(JoinCabecera(m));
            // The description join is LEFT, so an allocation whose code has no
            // Asientos_codigos_reparto row is still listed with a NULL description.
            sql.AppendLine("LEFT JOIN Asientos_codigos_reparto AS REPA ON REPA.codigo = REP.fk_codigo_reparto");
            return sql.ToString();
        }

        /// <summary>
        /// Header and line are matched by series and number only. The kind is fixed by the
        /// mapping's tables. Lines, lots and allocations share this join and read the date, party
        /// and centre from CAB.
        /// </summary>
        private static string JoinCabecera(MapeoDoc m) => $"INNER JOIN {m.Cab} AS CAB ON CAB.Serie = LIN.Serie AND CAB.Numero = LIN.Numero";

        /// <summary>The business name when there is one, else name and surnames.</summary>
        private const string NombrePersona =
            "ISNULL(NULLIF(P.Razon_social, ''), RTRIM(ISNULL(P.Nombre, '') + ' ' + ISNULL(P.Apellido1, '') + ' ' + ISNULL(P.Apellido2, '')))";
    }
}
