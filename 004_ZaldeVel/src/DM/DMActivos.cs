using BelteFen;
using ZaldeVel.DataContext;
using ZaldeVel.DataModels;
using AutoMapper;
using AutoMapper.QueryableExtensions;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Storage;
using System.Data;
using System.Data.Common;
using System.Text.Json;

namespace ZaldeVel.DM
{
    /// <summary>
    /// Capa de datos de los activos (inmovilizado): el activo con sus apartados (repartos,
    /// amortizaciones/cotizaciones e imágenes), sus movimientos, los procesos sobre él (cambio de
    /// código, división) y los datasets de los informes.
    /// </summary>
    public class DMActivos
    {
        private readonly SolrelorDbContext _context;
        private readonly IMapper _mapper;

        public DMActivos(SolrelorDbContext context, IMapper mapper)
        {
            _context = context;
            _mapper = mapper;
        }

        #region Activo completo

        private IQueryable<Activos> ActivosCompletos()
            => _context.Activos
                .Include(x => x.Activos_repartos)
                .Include(x => x.Activos_amort_cotiz)
                .Include(x => x.Activos_imagenes);

        /// <summary>El activo con todos sus apartados, o null si no existe.</summary>
        public ActivosFullDto GetFull(string codigo)
        {
            var activo = ActivosCompletos().AsNoTracking().FirstOrDefault(x => x.Codigo == codigo);
            return activo == null ? null : _mapper.Map<ActivosFullDto>(activo);
        }

        /// <summary>El activo con todos sus apartados y sus movimientos, o null si no existe.</summary>
        public ActivosFullConMovimientosDto GetFullConMovimientos(string codigo)
        {
            var activo = ActivosCompletos().Include(x => x.Movs_inmovilizado).AsNoTracking().FirstOrDefault(x => x.Codigo == codigo);
            return activo == null ? null : _mapper.Map<ActivosFullConMovimientosDto>(activo);
        }

        /// <summary>
        /// Crea o actualiza el activo y deja sus apartados como vienen en el DTO: se quitan los que
        /// ya no están, se actualizan los que siguen y se añaden los nuevos.
        /// </summary>
        public ApiResp Save(string usuario, ActivosFullDto dto)
        {
            try
            {
                var activo = ActivosCompletos().FirstOrDefault(x => x.Codigo == dto.Codigo);
                if (activo == null)
                {
                    activo = _mapper.Map<Activos>(dto);
                    activo.Usuario_creacion = usuario;
                    activo.Fecha_creacion = DateTime.Now;
                    _context.Activos.Add(activo);
                }
                else
                {
                    _mapper.Map(dto, activo);
                    activo.Usuario_modificacion = usuario;
                    activo.Fecha_modificacion = DateTime.Now;
                }

                Sincronizar(activo.Activos_repartos, dto.Activos_repartos, x => x.id, x => x.id, (x, id) => x.id = id);
                Sincronizar(activo.Activos_amort_cotiz, dto.Activos_amort_cotiz, x => x.Id, x => x.Id, (x, id) => x.Id = id);
                Sincronizar(activo.Activos_imagenes, dto.Activos_imagenes, x => x.id, x => x.id, (x, id) => x.id = id);

                _context.SaveChanges();
                return new ApiResp(false, "Activo guardado correctamente");
            }
            catch (Exception ex)
            {
                return new ApiResp(true, ex.InnerException != null ? ex.Message + "\r" + ex.InnerException.Message : ex.Message);
            }
        }

        /// <summary>
        /// Deja la colección del activo igual que la lista del DTO, emparejando por id; las filas
        /// nuevas sin id reciben uno.
        /// </summary>
        private void Sincronizar<TEntidad, TDto>(ICollection<TEntidad> actuales, List<TDto> nuevos,
            Func<TEntidad, Guid> idEntidad, Func<TDto, Guid> idDto, Action<TEntidad, Guid> asignarId) where TEntidad : class
        {
            nuevos ??= new List<TDto>();
            foreach (var quitar in actuales.Where(a => !nuevos.Any(n => idDto(n) == idEntidad(a))).ToList())
            {
                actuales.Remove(quitar);
                _context.Remove(quitar);
            }
            foreach (var nuevo in nuevos)
            {
                var actual = idDto(nuevo) == Guid.Empty ? null : actuales.FirstOrDefault(a => idEntidad(a) == idDto(nuevo));
                if (actual != null)
                {
                    _mapper.Map(nuevo, actual);
                }
                else
                {
                    var entidad = _mapper.Map<TEntidad>(nuevo);
                    if (idEntidad(entidad) == Guid.Empty)
                        asignarId(entidad, Guid.NewGuid());
                    actuales.Add(entidad);
                }
            }
        }

        /// <summary>
        /// Borra el activo con sus movimientos (y sus repartos), repartos, amortizaciones e
        /// imágenes. No se borra si alguno de sus movimientos está en un periodo cerrado de
        /// inmovilizado o ya integrado en contabilidad.
        /// </summary>
        public ApiResp Delete(string usuario, string codigo)
        {
            var activo = ActivosCompletos()
                .Include(x => x.Movs_inmovilizado).ThenInclude(x => x.Movs_inmovilizado_repartos)
                .FirstOrDefault(x => x.Codigo == codigo);
            if (activo == null)
                return new ApiResp(true, "No existe el activo " + codigo);

            ApiResp res = new ApiResp();
            var fechaCierre = _context.Parametros.AsNoTracking().Select(x => x.Fecha_cierre_inmovilizado).FirstOrDefault();
            //1º Fecha de Cierre de Inmovilizado
            if (fechaCierre.HasValue && activo.Movs_inmovilizado.Any(x => x.Fecha_hora <= fechaCierre))
                res.AddError("El movimiento se encuentra dentro de un periodo cerrado.");
            //2º Fecha de integración con contabilidad
            if (activo.Movs_inmovilizado.Any(x => x.Fecha_integracion.HasValue))
                res.AddError("El movimiento ya esta integrado.");
            if (res.HasErrors())
            {
                res.AddError("NO SE PUEDE BORRAR");
                return res;
            }

            using var transaction = _context.Database.BeginTransaction();
            try
            {
                string json = JsonSerializer.Serialize(_mapper.Map<ActivosFullConMovimientosDto>(activo));
                foreach (var mov in activo.Movs_inmovilizado)
                    _context.RemoveRange(mov.Movs_inmovilizado_repartos);
                _context.RemoveRange(activo.Movs_inmovilizado);
                _context.RemoveRange(activo.Activos_repartos);
                _context.RemoveRange(activo.Activos_amort_cotiz);
                _context.RemoveRange(activo.Activos_imagenes);
                _context.Activos.Remove(activo);
                _context.SaveChanges();

                // Auditoria_Insertar saves it inside the open transaction.
                _context.Auditoria_Insertar(DateTime.Now, usuario, AuditoriaTipoProcesoEnum.Inmovilizado, "Activos", AuditoriaTipoAccion.BorradoFisico,
                    "Eliminar activo " + codigo, "", json);
                transaction.Commit();
                res.AddInfo("Activo eliminado correctamente");
                return res;
            }
            catch (Exception ex)
            {
                transaction.Rollback();
                return new ApiResp(true, ex.InnerException != null ? ex.Message + "\r" + ex.InnerException.Message : ex.Message);
            }
        }

        #endregion

        #region Procesos

        /// <summary>Los activos cuyo Fk_activo_relacionado es el código dado.</summary>
        public List<ActivosRelacionadoDto> GetRelated(string codigo)
        {
            return _context.Database.SqlQueryRaw<ActivosRelacionadoDto>("SELECT Codigo, Descripcion,Importe_maximo_subvencionable,porcentaje_subvencion FROM Activos WHERE Fk_activo_relacionado={0}", codigo ?? string.Empty).ToList();
        }

        /// <summary>A column of a table (catalog query).</summary>
        private class TablaColumna
        {
            public string Tabla { get; set; }
            public string Columna { get; set; }
        }

        /// <summary>
        /// Cambia el código de un activo: crea el activo con el código de destino, pasa a él cada
        /// columna que referencia al de origen por clave ajena (y Fk_activo_relacionado, que no la
        /// tiene) y borra el de origen, todo en una transacción. El destino no debe existir.
        /// </summary>
        public ApiResp CambioCodigo(string codigoOrigen, string codigoDestino)
        {
            if (string.IsNullOrWhiteSpace(codigoOrigen) || string.IsNullOrWhiteSpace(codigoDestino) || codigoOrigen == codigoDestino)
                return new ApiResp(true, "Hay que indicar el activo de origen y de destino, y que sean distintos.");
            var origen = _context.Activos.AsNoTracking().FirstOrDefault(x => x.Codigo == codigoOrigen);
            if (origen == null)
                return new ApiResp(true, "No existe el activo de origen " + codigoOrigen + ".");
            if (_context.Activos.Any(x => x.Codigo == codigoDestino))
                return new ApiResp(true, "Ya existe el activo de destino " + codigoDestino + ".");

            using var transaction = _context.Database.BeginTransaction();
            try
            {
                var destino = _mapper.Map<Activos>(_mapper.Map<ActivosDto>(origen));
                destino.Codigo = codigoDestino;
                _context.Activos.Add(destino);
                _context.SaveChanges();

                List<TablaColumna> referencias = _context.Database.SqlQueryRaw<TablaColumna>(@"
SELECT OBJECT_NAME(fkc.parent_object_id) AS Tabla, pc.name AS Columna
FROM sys.foreign_key_columns fkc
INNER JOIN sys.columns pc ON pc.object_id = fkc.parent_object_id AND pc.column_id = fkc.parent_column_id
INNER JOIN sys.columns rc ON rc.object_id = fkc.referenced_object_id AND rc.column_id = fkc.referenced_column_id
WHERE fkc.referenced_object_id = OBJECT_ID({0}) AND rc.name = {1}", "Activos", "Codigo").ToList();

                int filas = 0;
                foreach (TablaColumna referencia in referencias)
                {
                    filas += _context.Database.ExecuteSqlRaw("UPDATE [" + referencia.Tabla + "] SET [" + referencia.Columna + "] = {0} WHERE [" + referencia.Columna + "] = {1}", codigoDestino, codigoOrigen);
                }
                filas += _context.Database.ExecuteSqlRaw("UPDATE Activos SET Fk_activo_relacionado = {0} WHERE Fk_activo_relacionado = {1}", codigoDestino, codigoOrigen);
                _context.Database.ExecuteSqlRaw("DELETE FROM Activos WHERE Codigo = {0}", codigoOrigen);
                transaction.Commit();

                ApiResp res = new ApiResp(false, "Código cambiado correctamente");
                res.JsonObject = JsonSerializer.Serialize(filas);
                return res;
            }
            catch (Exception ex)
            {
                transaction.Rollback();
                return new ApiResp(true, ex.InnerException != null ? ex.Message + "\r" + ex.InnerException.Message : ex.Message);
            }
        }

        /// <summary>
        /// Divide un activo: crea el activo de destino como copia del de origen con el porcentaje
        /// indicado de sus valores, de sus repartos y de sus movimientos (con sus repartos); al de
        /// origen le queda el resto, de modo que la suma de ambos es el valor de antes.
        /// </summary>
        public ApiResp DivisionActivo(ActivosProcesosDto dto)
        {
            if (dto == null || string.IsNullOrWhiteSpace(dto.Fk_activo_origen) || string.IsNullOrWhiteSpace(dto.Fk_activo_destino))
                return new ApiResp(true, "Hay que indicar el activo de origen y el de destino.");
            if (dto.Porcentaje <= 0 || dto.Porcentaje >= 100)
                return new ApiResp(true, "El porcentaje de la división debe estar entre 0 y 100.");
            var origen = _context.Activos
                .Include(x => x.Activos_repartos)
                .Include(x => x.Movs_inmovilizado).ThenInclude(x => x.Movs_inmovilizado_repartos)
                .FirstOrDefault(x => x.Codigo == dto.Fk_activo_origen);
            if (origen == null)
                return new ApiResp(true, "No existe el activo de origen " + dto.Fk_activo_origen + ".");
            if (_context.Activos.Any(x => x.Codigo == dto.Fk_activo_destino))
                return new ApiResp(true, "Ya existe el activo de destino " + dto.Fk_activo_destino + ".");

            decimal factor = dto.Porcentaje / 100m;
            // The part goes to the new asset and the origin keeps the rest, so no cent is lost to
            // rounding.
            decimal? Parte(decimal? valor, int decimales) => valor.HasValue ? Math.Round(valor.Value * factor, decimales) : null;

            try
            {
                var destino = _mapper.Map<Activos>(_mapper.Map<ActivosDto>(origen));
                destino.Codigo = dto.Fk_activo_destino;
                destino.Bloqueo = null;
                destino.Valor_compra = Parte(origen.Valor_compra, 2);
                destino.Valor_regularizado = Parte(origen.Valor_regularizado, 2);
                destino.Valor_nominal = Parte(origen.Valor_nominal, 2);
                destino.Cantidad = Parte(origen.Cantidad, 2);
                origen.Valor_compra -= destino.Valor_compra;
                origen.Valor_regularizado -= destino.Valor_regularizado;
                origen.Valor_nominal -= destino.Valor_nominal;
                origen.Cantidad -= destino.Cantidad;

                foreach (var reparto in origen.Activos_repartos)
                {
                    decimal importe = Math.Round(reparto.importe * factor, 6);
                    destino.Activos_repartos.Add(new Activos_repartos
                    {
                        id = Guid.NewGuid(),
                        fk_codigo_reparto = reparto.fk_codigo_reparto,
                        Porcentaje = reparto.Porcentaje,
                        importe = importe,
                    });
                    reparto.importe -= importe;
                }

                foreach (var mov in origen.Movs_inmovilizado)
                {
                    var nuevo = _mapper.Map<Movs_inmovilizado>(_mapper.Map<Movs_inmovilizadoDto>(mov));
                    nuevo.Id = Guid.NewGuid();
                    nuevo.Fk_activo = destino.Codigo;
                    nuevo.Importe = Parte(mov.Importe, 2);
                    nuevo.Base_amortizacion = Parte(mov.Base_amortizacion, 2);
                    mov.Importe -= nuevo.Importe;
                    mov.Base_amortizacion -= nuevo.Base_amortizacion;
                    foreach (var reparto in mov.Movs_inmovilizado_repartos)
                    {
                        decimal importe = Math.Round(reparto.importe * factor, 6);
                        nuevo.Movs_inmovilizado_repartos.Add(new Movs_inmovilizado_repartos
                        {
                            id = Guid.NewGuid(),
                            fk_codigo_reparto = reparto.fk_codigo_reparto,
                            Porcentaje = reparto.Porcentaje,
                            importe = importe,
                        });
                        reparto.importe -= importe;
                    }
                    destino.Movs_inmovilizado.Add(nuevo);
                }

                _context.Activos.Add(destino);
                _context.SaveChanges();
                return new ApiResp(false, "Activo dividido correctamente");
            }
            catch (Exception ex)
            {
                return new ApiResp(true, ex.InnerException != null ? ex.Message + "\r" + ex.InnerException.Message : ex.Message);
            }
        }

        #endregion

        #region Informes

        /// <summary>
        /// Condición de los activos de un informe sobre V_Activos (alias A). Con fechas, las fechas
        /// limitan la fecha de alta; sin incluir bajas quedan fuera los dados de baja hasta
        /// FechaHasta (o todos los dados de baja si no hay FechaHasta).
        /// </summary>
        private static string FiltroActivos(ActivosCondicionDto c, bool conFechas)
        {
            string where = " WHERE 1=1";
            if (!string.IsNullOrWhiteSpace(c.ActivoDesde)) where += " AND A.Codigo >= @activoDesde";
            if (!string.IsNullOrWhiteSpace(c.ActivoHasta)) where += " AND A.Codigo <= @activoHasta";
            if (!string.IsNullOrWhiteSpace(c.Fk_familia)) where += " AND A.Fk_familia = @familia";
            if (c.Fk_empresa.HasValue) where += " AND A.Fk_empresa = @empresa";
            if (c.Fk_centro.HasValue) where += " AND A.Fk_centro = @centro";
            if (conFechas && c.FechaDesde.HasValue) where += " AND A.Fecha_alta >= @fechaDesde";
            if (conFechas && c.FechaHasta.HasValue) where += " AND A.Fecha_alta <= @fechaHasta";
            if (!c.IncluirBajas)
                where += c.FechaHasta.HasValue ? " AND (A.Fecha_baja IS NULL OR A.Fecha_baja > @fechaHasta)" : " AND A.Fecha_baja IS NULL";
            return where;
        }

        private static void Parametros(IDbCommand cmd, ActivosCondicionDto c)
        {
            if (!string.IsNullOrWhiteSpace(c.ActivoDesde)) Añadir(cmd, "@activoDesde", c.ActivoDesde);
            if (!string.IsNullOrWhiteSpace(c.ActivoHasta)) Añadir(cmd, "@activoHasta", c.ActivoHasta);
            if (!string.IsNullOrWhiteSpace(c.Fk_familia)) Añadir(cmd, "@familia", c.Fk_familia);
            if (c.Fk_empresa.HasValue) Añadir(cmd, "@empresa", c.Fk_empresa.Value);
            if (c.Fk_centro.HasValue) Añadir(cmd, "@centro", c.Fk_centro.Value);
            if (c.FechaDesde.HasValue) Añadir(cmd, "@fechaDesde", c.FechaDesde.Value);
            if (c.FechaHasta.HasValue) Añadir(cmd, "@fechaHasta", c.FechaHasta.Value);
        }

        private static void Añadir(IDbCommand cmd, string nombre, object valor)
        {
            IDbDataParameter p = cmd.CreateParameter();
            p.ParameterName = nombre;
            p.Value = valor;
            cmd.Parameters.Add(p);
        }

        /// <summary>Dataset with one table per query, each named as given, run with the condition's parameters.</summary>
        private DataSet CargarDataSet(ActivosCondicionDto condicion, params (string nombre, string sql)[] consultas)
        {
            condicion ??= new ActivosCondicionDto();
            DataSet ds = new DataSet();
            DbConnection conn = _context.Database.GetDbConnection();
            if (conn.State != ConnectionState.Open)
                conn.Open();
            DbTransaction tr = _context.Database.CurrentTransaction?.GetDbTransaction();
            foreach (var (nombre, sql) in consultas)
            {
                using DbCommand cmd = conn.CreateCommand();
                cmd.CommandText = sql;
                cmd.Transaction = tr;
                Parametros(cmd, condicion);
                DataTable tabla = new DataTable(nombre);
                using (DbDataReader reader = cmd.ExecuteReader())
                    tabla.Load(reader);
                ds.Tables.Add(tabla);
            }
            return ds;
        }

        /// <summary>Inventario: los activos de la condición, con sus valores e importes amortizados y pendientes.</summary>
        public DataSet GetDataSetInventario(ActivosCondicionDto condicion)
        {
            condicion ??= new ActivosCondicionDto();
            return CargarDataSet(condicion,
                ("Activos", "SELECT A.* FROM V_Activos A" + FiltroActivos(condicion, true) + " ORDER BY A.Codigo"));
        }

        /// <summary>Ficha: los activos de la condición, sus repartos y su cuadro de amortizaciones/cotizaciones.</summary>
        public DataSet GetDataSetFichaActivos(ActivosCondicionDto condicion)
        {
            condicion ??= new ActivosCondicionDto();
            string activos = "SELECT A.Codigo FROM V_Activos A" + FiltroActivos(condicion, true);
            return CargarDataSet(condicion,
                ("Activos", "SELECT A.* FROM V_Activos A" + FiltroActivos(condicion, true) + " ORDER BY A.Codigo"),
                ("Repartos", "SELECT R.* FROM V_ActivosRepartos R WHERE R.fk_activo IN (" + activos + ") ORDER BY R.fk_activo, R.fk_codigo_reparto"),
                ("Amortizaciones", "SELECT C.* FROM Activos_amort_cotiz C WHERE C.Fk_activo IN (" + activos + ") ORDER BY C.Fk_activo, C.Fecha"));
        }

        /// <summary>
        /// Extracto: los activos de la condición y sus movimientos entre las fechas (las fechas
        /// limitan aquí la fecha del movimiento, no el alta del activo).
        /// </summary>
        public DataSet GetDataSetExtracto(ActivosCondicionDto condicion)
        {
            condicion ??= new ActivosCondicionDto();
            string movimientos = "SELECT M.* FROM V_MovsInmovilizado M WHERE M.Fk_activo IN (SELECT A.Codigo FROM V_Activos A" + FiltroActivos(condicion, false) + ")";
            if (condicion.FechaDesde.HasValue) movimientos += " AND M.Fecha_hora >= @fechaDesde";
            if (condicion.FechaHasta.HasValue) movimientos += " AND M.Fecha_hora <= @fechaHasta";
            return CargarDataSet(condicion,
                ("Activos", "SELECT A.* FROM V_Activos A" + FiltroActivos(condicion, false) + " ORDER BY A.Codigo"),
                ("Movimientos", movimientos + " ORDER BY M.Fk_activo, M.Fecha_hora"));
        }

        #endregion

        #region Consultas y movimientos

        public List<V_ActivosDto> GetVActivos()
        {
            return _context.Set<V_Activos>().AsNoTracking().ProjectTo<V_ActivosDto>(_mapper.ConfigurationProvider).ToList();
        }

        public List<V_ActivosRepartosDto> GetVActivosRepartos()
        {
            return _context.Set<V_ActivosRepartos>().AsNoTracking().ProjectTo<V_ActivosRepartosDto>(_mapper.ConfigurationProvider).ToList();
        }

        /// <summary>Si el activo ya tiene un reparto con ese código de reparto.</summary>
        public bool RepartoExiste(string fkActivo, short fkCodigoReparto)
        {
            return _context.Set<Activos_repartos>().FirstOrDefault(e => e.fk_activo == fkActivo && e.fk_codigo_reparto == fkCodigoReparto) != null;
        }

        /// <summary>
        /// Returns the highest Numero for this movement type plus one. It returns 1 when the type
        /// is blank or has no movements yet, so numbering is kept separately for each type.
        /// </summary>
        public long GetNumeroLibreReal(string tipoMov)
        {
            if (string.IsNullOrWhiteSpace(tipoMov)) return 1;

            long? max = _context.Set<Movs_inmovilizado>().Where(x => x.Fk_tipo_mov == tipoMov).Max(x => x.Numero);
            if (!max.HasValue) return 1;
            return max.Value + 1;
        }

        /// <summary>
        /// Crea los movimientos en una transacción. Un movimiento de serie B (baja) pone su fecha
        /// como fecha de baja del activo. Un error deshace todo y se lanza al llamador.
        /// </summary>
        public void CreateMovimientos(List<Movs_inmovilizadoDto> movimientos)
        {
            using var transaction = _context.Database.BeginTransaction();
            foreach (var dto in movimientos ?? new List<Movs_inmovilizadoDto>())
            {
                var mov = _mapper.Map<Movs_inmovilizado>(dto);
                if (mov.Id == Guid.Empty)
                    mov.Id = Guid.NewGuid();
                _context.Add(mov);
                if (mov.SerieTipoDoc == "B")
                {
                    _context.Database.ExecuteSqlRaw("UPDATE Activos SET Fecha_baja={0} WHERE codigo={1}", mov.Fecha_hora, mov.Fk_activo);
                }
            }
            _context.SaveChanges();
            transaction.Commit();
        }

        #endregion
    }
}
