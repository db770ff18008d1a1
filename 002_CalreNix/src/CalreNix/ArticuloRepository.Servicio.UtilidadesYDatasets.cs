using BelteFen;
using Globales;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

// Members of ArticuloRepository that the service (005) calls: article listings, maximum stock and sales rate
// recalculation, label data and the photos of a technical sheet.
namespace CalreNix
{
    public partial class ArticuloRepository
    {
        /// <summary>The special process of the articles. Nothing in the tree says what it does.</summary>
        public ObjGlobal OperacionesEspeciales(OperacionEspecial operacion, ObjGlobal obj)
        {
            throw new NotImplementedException("ArticuloRepository.OperacionesEspeciales(" + operacion + ")");
        }

        /// <summary>
        /// Proposed maximum stock of the articles with coverage days (Dias_cobertura_estoc_max), or of the condition's
        /// articles: the daily exits of the period (stock movements, of the centre when given) times the coverage days.
        /// </summary>
        public ArtEstocMaxDTO RecalculoEstocMaximoGet(CondicionUtilidadEstocMax condicion)
        {
            DateTime desde = Funciones.FechaConHoraMinima(condicion.FechaDesde);
            DateTime hasta = Funciones.FechaConHoraMaxima(condicion.FechaHasta);
            int dias = Math.Max(1, (condicion.FechaHasta.Date - condicion.FechaDesde.Date).Days + 1);

            var articulos = dbServicio.Articulos.AsQueryable();
            if (condicion.ListArticulos != null && condicion.ListArticulos.Count > 0)
            {
                List<string> lista = condicion.ListArticulos;
                articulos = articulos.Where(x => lista.Contains(x.Codigo));
            }
            else
            {
                articulos = articulos.Where(x => x.Dias_cobertura_estoc_max > 0);
            }
            var datosArticulos = articulos.Select(x => new { x.Codigo, x.Descripcion, x.Dias_cobertura_estoc_max, x.Estoc_maximo }).ToList();
            List<string> codigos = datosArticulos.Select(x => x.Codigo).ToList();

            var salidasQuery = dbServicio.V_Movimientos_estoc.Where(x => codigos.Contains(x.Articulo) && x.Cantidad < 0 && x.Fecha_hora >= desde && x.Fecha_hora <= hasta);
            if (condicion.Centro.HasValue)
            {
                int centro = condicion.Centro.Value;
                salidasQuery = salidasQuery.Where(x => x.Fk_centro == centro);
            }
            var salidas = salidasQuery.GroupBy(x => x.Articulo).Select(g => new { Articulo = g.Key, Cantidad = -(g.Sum(x => x.Cantidad) ?? 0) })
                .ToList().ToDictionary(x => x.Articulo, x => x.Cantidad);

            var resultado = new ArtEstocMaxDTO();
            foreach (var articulo in datosArticulos.OrderBy(x => x.Codigo))
            {
                decimal salidasPeriodo;
                salidas.TryGetValue(articulo.Codigo, out salidasPeriodo);
                int cobertura = articulo.Dias_cobertura_estoc_max ?? 0;
                resultado.Articulos.Add(new ArtEstocMaxLineaDTO
                {
                    Codigo = articulo.Codigo,
                    Descripcion = articulo.Descripcion,
                    Dias_cobertura_estoc_max = cobertura,
                    Salidas_periodo = salidasPeriodo,
                    Estoc_maximo_actual = articulo.Estoc_maximo,
                    Estoc_maximo_nuevo = Math.Round(salidasPeriodo / dias * cobertura, 3)
                });
            }
            return resultado;
        }

        /// <summary>Sets the new maximum stock of each article of the list, in one transaction. Returns the articles updated.</summary>
        public int RecalculoEstocMaximoSet(ArtEstocMaxDTO lineas)
        {
            int actualizados = 0;
            using (var transaccion = new System.Transactions.TransactionScope())
            {
                foreach (var linea in lineas?.Articulos ?? new List<ArtEstocMaxLineaDTO>())
                {
                    actualizados += dbServicio.ExecuteStoreCommand("UPDATE Articulos SET Estoc_maximo=@Estoc WHERE Codigo=@Codigo",
                        new SqlParameter("@Estoc", linea.Estoc_maximo_nuevo), new SqlParameter("@Codigo", linea.Codigo ?? string.Empty));
                }
                transaccion.Complete();
            }
            return actualizados;
        }

        /// <summary>
        /// Data of the sales rate recalculation: for the condition's articles that have a margin on the rate, the cost
        /// (last price, else purchase rate 1), the margins and the current and new rate (cost plus the percentage margin
        /// plus the absolute one, rounded to the article's pvp decimals when it has them).
        /// </summary>
        public ObjGlobal UTILIDADES_ARTICULO_RECALCULA_TARIFA_VENTA_GET_DATOS(CondicionUtilidadRecalculoTarifaVenta condicion)
        {
            ObjGlobal resultado = new ObjGlobal();
            try
            {
                int n = NumeroTarifaValido(condicion.NumeroTarifa);
                var parametros = new List<SqlParameter>();
                var partes = new List<string> { $"(A.Margen_compra_tarifa{n} IS NOT NULL OR A.Margen_absoluto{n} IS NOT NULL)" };
                partes.Add(MovimientoRepository.ListaParametrosH24("A.Codigo", "Art", condicion.ListArticulos, parametros));
                if (!string.IsNullOrEmpty(condicion.ArticuloEmpiezaPor))
                {
                    partes.Add("A.Codigo LIKE @Empieza");
                    parametros.Add(new SqlParameter("@Empieza", condicion.ArticuloEmpiezaPor + "%"));
                }
                partes.RemoveAll(string.IsNullOrEmpty);
                string sql = $@"SELECT A.Codigo, A.Descripcion, ISNULL(A.Ultimo_precio, ISNULL(A.Tarifa1_compra, 0)) AS Coste,
    ISNULL(A.Margen_compra_tarifa{n}, 0) AS Margen_porcentaje, ISNULL(A.Margen_absoluto{n}, 0) AS Margen_absoluto,
    A.Tarifa{n} AS Tarifa_actual, A.Decimales_pvp
FROM Articulos A WITH(NOLOCK) WHERE {string.Join(" AND ", partes)} ORDER BY A.Codigo";
                var lineas = new List<DTO_Utilidades_articulo_recalculo_tarifas_venta>();
                foreach (DataRow fila in MovimientoRepository.DataSetH24(variablesConexion.CadenaConexioClasica, sql, parametros.ToArray()).Tables[0].Rows)
                {
                    var linea = new DTO_Utilidades_articulo_recalculo_tarifas_venta
                    {
                        Codigo = fila["Codigo"] as string,
                        Descripcion = fila["Descripcion"] as string,
                        NumeroTarifa = (byte)n,
                        Coste = (decimal)fila["Coste"],
                        Margen_porcentaje = (decimal)fila["Margen_porcentaje"],
                        Margen_absoluto = (decimal)fila["Margen_absoluto"],
                        Tarifa_actual = fila["Tarifa_actual"] as decimal?
                    };
                    decimal nueva = linea.Coste * (1 + linea.Margen_porcentaje / 100m) + linea.Margen_absoluto;
                    byte? decimales = fila["Decimales_pvp"] as byte?;
                    linea.Tarifa_nueva = decimales.HasValue ? Math.Round(nueva, decimales.Value) : nueva;
                    lineas.Add(linea);
                }
                resultado.Serializa(lineas);
                resultado.Estado = true;
            }
            catch (Exception ex)
            {
                MovimientoRepository.ErrorH24(resultado, ex);
            }
            return resultado;
        }

        /// <summary>
        /// Writes the new sales rates in one transaction: the current rate goes to its "anterior" column and the rate's
        /// update date is now. Returns the articles updated.
        /// </summary>
        public ObjGlobal UTILIDADES_ARTICULO_RECALCULA_TARIFA_VENTA_UPDATE(List<DTO_Utilidades_articulo_recalculo_tarifas_venta> lineas)
        {
            ObjGlobal resultado = new ObjGlobal();
            try
            {
                int actualizados = 0;
                DateTime ahora = DateTime.Now;
                using (var transaccion = new System.Transactions.TransactionScope())
                {
                    foreach (var linea in lineas ?? new List<DTO_Utilidades_articulo_recalculo_tarifas_venta>())
                    {
                        int n = NumeroTarifaValido(linea.NumeroTarifa);
                        actualizados += dbServicio.ExecuteStoreCommand(
                            $"UPDATE Articulos SET Tarifa{n}_anterior=Tarifa{n}, Tarifa{n}=@Tarifa, Fecha_act_tarifa{n}=@Fecha WHERE Codigo=@Codigo",
                            new SqlParameter("@Tarifa", linea.Tarifa_nueva), new SqlParameter("@Fecha", ahora),
                            new SqlParameter("@Codigo", linea.Codigo ?? string.Empty));
                    }
                    transaccion.Complete();
                }
                resultado.Serializa(actualizados);
                resultado.Estado = true;
            }
            catch (Exception ex)
            {
                MovimientoRepository.ErrorH24(resultado, ex);
            }
            return resultado;
        }

        /// <summary>
        /// Label data of the condition's articles (table ArticulosEtiqueta): code, description, price of the rate
        /// (rate 1 when none), bar code (of the condition's kinds; only the first one when SoloUnCodigoDeBarras) and the
        /// number of labels of each.
        /// </summary>
        public ObjGlobal GetArticulosEtiquetaDTOByCondicion(ArticulosCondicion condicion)
        {
            ObjGlobal resultado = new ObjGlobal();
            try
            {
                int n = NumeroTarifaValido(condicion.NumeroTarifa ?? 1);
                var parametros = new List<SqlParameter> { new SqlParameter("@NumeroEtiquetas", (int)(condicion.NumeroEtiquetasPorArticulo ?? 1)) };
                string tipos = MovimientoRepository.ListaParametrosH24("CB.Tipo_codigo", "Tcb", condicion.ListTiposCodigoBarras, parametros);
                string sql = $@"SELECT A.Codigo, A.Descripcion, A.Tarifa{n} AS Precio, CB.Codigo AS Codigo_barras, @NumeroEtiquetas AS Numero_etiquetas
FROM Articulos A WITH(NOLOCK)
LEFT OUTER JOIN (SELECT Codigo, Fk_articulo, ROW_NUMBER() OVER (PARTITION BY Fk_articulo ORDER BY Codigo) AS N
                 FROM Articulos_codigos_barras CB{(tipos.Length > 0 ? " WHERE " + tipos : string.Empty)}) CB
    ON CB.Fk_articulo = A.Codigo{(condicion.SoloUnCodigoDeBarras ? " AND CB.N = 1" : string.Empty)}" +
                             WhereArticulos(condicion, parametros) + " ORDER BY A.Codigo, CB.Codigo";
                DataTable tabla = MovimientoRepository.DataSetH24(variablesConexion.CadenaConexioClasica, sql, parametros.ToArray()).Tables[0];
                tabla.TableName = "ArticulosEtiqueta";
                resultado.Serializa(tabla);
                resultado.Estado = true;
            }
            catch (Exception ex)
            {
                MovimientoRepository.ErrorH24(resultado, ex);
            }
            return resultado;
        }

        /// <summary>The documents (photos) attached to the technical sheet of the code (FT_articulo_foto).</summary>
        public ObjGlobal GetListImageClass_By_FT(string codigoFT)
        {
            ObjGlobal resultado = new ObjGlobal();
            try
            {
                var documentos = dbServicio.FT_articulo_foto.Where(x => x.Fk_codigo_FT == codigoFT && x.Fk_documentacion != null)
                    .Select(x => x.Fk_documentacion.Value);
                resultado.Serializa(dbServicio.Documentacions.Where(x => documentos.Contains(x.Codigo)).OrderBy(x => x.Codigo).ToList());
                resultado.Estado = true;
            }
            catch (Exception ex)
            {
                MovimientoRepository.ErrorH24(resultado, ex);
            }
            return resultado;
        }

        /// <summary>The articles of the condition from V_ArticulosNombre, by code.</summary>
        public DataSet GetDatasetV_ArticulosNombreByCondiciones(ArticulosCondicion condicion)
        {
            var parametros = new List<SqlParameter>();
            string sql = "SELECT V.* FROM V_ArticulosNombre V WITH(NOLOCK) INNER JOIN Articulos A WITH(NOLOCK) ON A.Codigo = V.Codigo" +
                         WhereArticulos(condicion, parametros) + " ORDER BY V.Codigo";
            return MovimientoRepository.DataSetH24(variablesConexion.CadenaConexioClasica, sql, parametros.ToArray());
        }

        /// <summary>
        /// Rates of the condition's articles: the one of NumeroTarifa (all 20 when none) with its update date; with
        /// Fecha_act_tarifa only the articles whose rate was updated from that date.
        /// </summary>
        public DataSet GetDatasetTarifas(ArticulosCondicion condicion)
        {
            var parametros = new List<SqlParameter>();
            IEnumerable<int> numeros = condicion.NumeroTarifa.HasValue
                ? new[] { NumeroTarifaValido(condicion.NumeroTarifa.Value) }
                : Enumerable.Range(1, 20);
            string columnas = string.Join(", ", numeros.Select(n => $"A.Tarifa{n}, A.Fecha_act_tarifa{n}"));
            string where = WhereArticulos(condicion, parametros);
            if (condicion.Fecha_act_tarifa.HasValue)
            {
                where += (where.Length == 0 ? " WHERE " : " AND ") + "(" + string.Join(" OR ", numeros.Select(n => $"A.Fecha_act_tarifa{n} >= @FechaActTarifa")) + ")";
                parametros.Add(new SqlParameter("@FechaActTarifa", Funciones.FechaConHoraMinima(condicion.Fecha_act_tarifa.Value)));
            }
            string sql = $"SELECT A.Codigo, A.Descripcion, {columnas} FROM Articulos A WITH(NOLOCK){where} ORDER BY A.Codigo";
            return MovimientoRepository.DataSetH24(variablesConexion.CadenaConexioClasica, sql, parametros.ToArray());
        }

        /// <summary>
        /// WHERE of the articles (alias A) of the condition: its list of articles, their start, their state (the
        /// filter of the inventory listing: active, or active and pending to activate) and the creation date.
        /// </summary>
        private static string WhereArticulos(ArticulosCondicion c, List<SqlParameter> parametros)
        {
            var partes = new List<string>
            {
                MovimientoRepository.ListaParametrosH24("A.Codigo", "Art", c.ListArticulos, parametros)
            };
            if (!string.IsNullOrEmpty(c.ArticuloEmpiezaPor))
            {
                partes.Add("A.Codigo LIKE @ArtEmpieza");
                parametros.Add(new SqlParameter("@ArtEmpieza", c.ArticuloEmpiezaPor + "%"));
            }
            if (c.EstadoArticulo == TiposEstadosConsultaArticulosEnum.ActivosPendienteDeActivar)
                partes.Add("A.Estado IN (" + (int)EstadosArticulosEnum.Activo + "," + (int)EstadosArticulosEnum.PendienteActivar + ")");
            else if (c.EstadoArticulo == TiposEstadosConsultaArticulosEnum.Activos)
                partes.Add("A.Estado = " + (int)EstadosArticulosEnum.Activo);
            if (c.Fecha_creacion_articulo.HasValue)
            {
                partes.Add("A.Fecha_alta >= @FechaAlta");
                parametros.Add(new SqlParameter("@FechaAlta", Funciones.FechaConHoraMinima(c.Fecha_creacion_articulo.Value)));
            }
            partes.RemoveAll(string.IsNullOrEmpty);
            return partes.Count == 0 ? string.Empty : " WHERE " + string.Join(" AND ", partes);
        }

        /// <summary>The rate number when it is one of the 20 rates of the article; else an error.</summary>
        private static int NumeroTarifaValido(int numero)
        {
            if (numero < 1 || numero > 20)
                throw new ArgumentOutOfRangeException("NumeroTarifa", numero, "La tarifa debe ser de la 1 a la 20");
            return numero;
        }
    }
}
