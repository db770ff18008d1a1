/*
 * Builds a SQL query that reads harvest-note lines for one carrier code (Portador_codigo) and
 * joins each line to its header, the person and the centre. It can also filter on the header's
 * association state. FilasServicio.Consulta then runs the query and returns the rows as
 * LineaDocumentoDTO objects, each tagged with the document type 'AL'.
 */
using BelteFen;
using System.Collections.Generic;
using System.Data.SqlClient;

// Members of Alb_liqRepository that the service (005) calls.
namespace CalreNix
{
    public partial class Alb_liqRepository
    {
        /// <summary>
        /// The lines of the harvest notes of the person (carrier, Portador_codigo) as 'AL' lines,
        /// the same query as program 1: estado 0 the open ones (Estado_asociado 'P'), 1 the closed
        /// ones ('C'), any other value all of them.
        /// </summary>
        public List<LineaDocumentoDTO> GetLineasPersona(string persona, byte estado)
        {
            // The columns take the names the result rows carry. Harvest notes have no source for
            // discounts, taxes, totals or linked documents, so those come back as NULL. Precio
            // fills both the gross and the net price, and Cantidad_bruta fills Cantidad. ISNULL
            // turns missing name parts into empty strings, so the full name is never NULL; RTRIM
            // then drops trailing blanks.
            var sql = @"SELECT
                    lin.Id, lin.Serie, lin.Numero,
                    lin.Articulo AS Fk_articulo, lin.Articulo_descripcion,
                    cab.Portador_codigo AS Fk_persona,
                    RTRIM(ISNULL(p.Nombre,'') + ' ' + ISNULL(p.Apellido1,'') + ' ' + ISNULL(p.Apellido2,'')) AS NombreCompleto,
                    cab.Fecha AS Fecha_hora, cab.Fk_centro, ctr.Descripcion AS Desc_centro,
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
                    NULL AS Cantidad_asociada, NULL AS Cantidad_anulada, NULL AS Cantidad_pendiente,
                    'AL' AS SerieTipoDoc
                FROM Alb_liq_lin lin
                    INNER JOIN Alb_liq cab ON cab.Serie = lin.Serie AND cab.Numero = lin.Numero
                    LEFT JOIN Personas p ON p.Codigo = cab.Portador_codigo
                    LEFT JOIN Centros ctr ON ctr.Codigo = cab.Fk_centro
                WHERE cab.Portador_codigo = @persona";
            // A null person becomes an empty string, so the query then returns only headers whose
            // carrier code is empty.
            var parametros = new List<SqlParameter> { new SqlParameter("@persona", persona ?? string.Empty) };
            // Only 0 and 1 add a state filter. For example, estado 2 or 255 leaves the query
            // unfiltered and returns every line of the carrier.
            if (estado == 0 || estado == 1)
            {
                // The condition is appended after the WHERE on the carrier, so both must hold.
                sql += " AND cab.Estado_asociado = @strEstado";
                // Estado 0 maps to 'P' and estado 1 maps to 'C'.
                parametros.Add(new SqlParameter("@strEstado", estado == 0 ? "P" : "C"));
            }
            return FilasServicio.Consulta<LineaDocumentoDTO>(variablesConexion, sql, parametros.ToArray());
        }
    }
}
