using System.Reflection;
using BelteFen;
using Globales;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Storage;
using ZaldeVel.DataContext;
using ZaldeVel.DataModels;

namespace ZaldeVel.Services.Actualizaciones
{
    /// <summary>
    /// Ejecución de los pasos de actualización: los que tienen [FechaActualizacion] posterior a
    /// Parametros.Fecha_act_bd se ejecutan por orden de fecha y luego de nombre, en una sola
    /// transacción, y se deja escrita la fecha del paso más reciente.
    /// </summary>
    public partial class BBDD
    {
        /// <summary>Lo activa un paso que no quiere el script de campos fijos tras la actualización.</summary>
        public bool NoEjecutarScriptCamposFijos;

        public BBDD(AgrocoopDbContext context, ILogger<BBDD> logger)
        {
            _context = context;
            _logger = logger;
            db = new DbAdapter(context);
        }

        public MantenimientoBDResultDto ActualizarEmpresa()
        {
            var estado = new MantenimientoBDResultDto();
            DateTime fechaActualizacion = GetFechaActualizacion();
            _logger.LogInformation("[ActualizarEmpresa] Fecha de la BD: {Fecha:dd/MM/yyyy}", fechaActualizacion);

            using IDbContextTransaction transaccion = _context.Database.BeginTransaction();
            try
            {
                foreach (MethodInfo m in GetMethods(fechaActualizacion))
                {
                    _logger.LogInformation("[ActualizarEmpresa] Paso {Paso}", m.Name);
                    // Each step must match MethodCallback's signature. Otherwise CreateDelegate
                    // throws, and the whole update rolls back.
                    MethodCallback metodo = (MethodCallback)Delegate.CreateDelegate(typeof(MethodCallback), this, m);
                    metodo();
                }

                // This runs after the steps and inside the same transaction, on every call, even
                // when no step was pending.
                GeneraParametrosFijos();

                // La fila Codigo = 1 tiene que existir para que quede escrita la fecha.
                db.ExecuteStoreCommand(@"IF NOT EXISTS (SELECT * FROM dbo.Parametros WHERE Codigo = 1)
                            INSERT INTO dbo.Parametros (Codigo, Descripcion) VALUES (1, '')");
                DateTime fechaUltimaActualizacion = GetLastFechaActualizacion();
                // There is no WHERE clause, so every Parametros row gets the date. The INSERT
                // above guarantees at least one row is there to receive it.
                db.ExecuteStoreCommand("UPDATE dbo.Parametros SET Fecha_act_bd = {0}", fechaUltimaActualizacion);
                // This flushes changes still tracked by the context from the steps before commit.
                _context.SaveChanges();
                transaccion.Commit();
                _logger.LogInformation("[ActualizarEmpresa] BD actualizada a {Fecha:dd/MM/yyyy}", fechaUltimaActualizacion);
                estado.Estado = true;
            }
            catch (Exception ex)
            {
                // Rollback also undoes the fixed parameters and the date, so a failed run leaves
                // Fecha_act_bd as it was and the same steps retry next time.
                transaccion.Rollback();
                // Only one level of inner exception reaches the message; the full chain goes to
                // the log.
                string sError = (ex.InnerException == null) ? ex.Message : ex.Message + " - " + ex.InnerException.Message;
                estado.Estado = false;
                estado.Mensaje = string.Format("Ha habido un error al actualizar la empresa - {0}", sError);
                _logger.LogError(ex, "[ActualizarEmpresa] {Mensaje}", estado.Mensaje);
            }
            return estado;
        }

        /// <summary>
        /// Alta de los parámetros de análisis fijos de la aplicación: solo los códigos que falten;
        /// los existentes no se tocan.
        /// </summary>
        public void GeneraParametrosFijos()
        {
            foreach (var (codigo, descripcion, tipoValor, secciones, codigoAnterior) in ParametrosFijos)
            {
                // An existing code is skipped even if its description, type or sections differ
                // from the table. Its remap is skipped too, so lines are only moved on the run
                // that creates the code, e.g. 5003 to 1053.
                if (_context.Parametros_analisis.Any(e => e.Codigo == codigo))
                    continue;

                var parametro = new Parametros_analisis
                {
                    Codigo = codigo,
                    Descripcion = descripcion,
                    Tipo_valor = (byte)tipoValor,
                    Observaciones = "Parametro fijo de la aplicación. No se puede editar",
                    Bloqueado = true,
                };
                foreach (string seccion in secciones)
                {
                    parametro.Param_analisis_seccion.Add(new Param_analisis_seccion
                    {
                        Codigo_parametro = codigo,
                        Tipo_seccion = seccion,
                        Ver_en_bascula = false,
                        Ver_en_cosechas = true,
                        Obligatorio = false,
                    });
                }
                _context.Parametros_analisis.Add(parametro);
                // Each new parameter is saved before its remap below, so the row with the new code
                // is in the database when the liquidation lines are pointed at it.
                _context.SaveChanges();

                // Las líneas de liquidación con el código antiguo pasan al fijo la vez que se da de alta.
                if (codigoAnterior.HasValue)
                    db.ExecuteStoreCommand("UPDATE Alb_liq_lin_param SET Parametro = {0} WHERE Parametro = {1}", codigo, codigoAnterior.Value);
            }
        }

        /// <summary>Pasos con fecha posterior a la dada, por fecha y luego por nombre.</summary>
        public IEnumerable<MethodInfo> GetMethods(DateTime fechaUltimaActualizacion)
        {
            if (__methods == null)
            {
                // The list is cached on the first call, so later calls return it unchanged
                // whatever date they pass. The filter compares whole days: a step dated the same
                // day as Fecha_act_bd is skipped, and one dated a day later runs. Only public
                // methods are found, and only methods carrying [FechaActualizacion] count as
                // steps.
                __methods = GetType().GetMethods()
                    .Select(m => (Metodo: m, Atributo: m.GetCustomAttribute<FechaActualizacionAttribute>(true)))
                    .Where(p => p.Atributo != null && p.Atributo.Date.Date > fechaUltimaActualizacion.Date)
                    .OrderBy(p => p.Atributo.Date).ThenBy(p => p.Metodo.Name)
                    .Select(p => p.Metodo).ToList();
            }
            return __methods;
        }

        /// <summary>Fecha del paso más reciente: la que queda escrita en Parametros.Fecha_act_bd.</summary>
        public DateTime GetLastFechaActualizacion()
        {
            // This takes the maximum over every dated step, not just the ones that ran, so the
            // stored date jumps to the newest step even when nothing ran. With no dated method at
            // all, Max throws on the empty sequence and the transaction rolls back.
            return GetType().GetMethods()
                .Select(m => m.GetCustomAttribute<FechaActualizacionAttribute>(true))
                .Where(a => a != null)
                .Max(a => a.Date);
        }

        /// <summary>Parametros.Fecha_act_bd; sin fila o sin fecha, DateTime.MinValue (se ejecutan todos los pasos).</summary>
        private DateTime GetFechaActualizacion()
        {
            // A missing row or a NULL column both give DateTime.MinValue, so every dated step is
            // newer and all of them run.
            DateTime? fecha = db.ExecuteStoreQuery<DateTime?>("SELECT TOP 1 Fecha_act_bd FROM Parametros").FirstOrDefault();
            return fecha ?? DateTime.MinValue;
        }

        /// <summary>
        /// Quita los espacios del final de cada línea y termina cada una en salto de línea, para que
        /// un "GO" seguido de espacios siga separando lotes.
        /// </summary>
        private string QuitaEspaciosFinal(string script)
        {
            using (StringReader reader = new StringReader(script))
            using (StringWriter writer = new StringWriter())
            {
                // The newline is fixed as CRLF, so the output is the same on every platform.
                writer.NewLine = "\r\n";
                char[] charsToTrim = { ' ' };
                string line;
                while ((line = reader.ReadLine()) != null)
                    writer.WriteLine(line.TrimEnd(charsToTrim));
                return writer.ToString();
            }
        }

        /// <summary>
        /// Codes must be unique, since each is looked up on its own. The entries are not in numeric
        /// order (1015 comes before 1014), and inserts follow array order.
        /// </summary>
        private static readonly (int Codigo, string Descripcion, TipoValorEnum TipoValor, string[] Secciones, int? CodigoAnterior)[] ParametrosFijos =
        {
            (1000, "Rendimiento", TipoValorEnum.Numerico, new[] { "AL", "FS" }, null),
            (1001, "Humedad", TipoValorEnum.Numerico, new[] { "FS" }, null),
            (1002, "Podrido", TipoValorEnum.Numerico, new[] { "FS" }, null),
            (1003, "Glucónico", TipoValorEnum.Numerico, new[] { "BO" }, null),
            (1004, "Acidez", TipoValorEnum.Numerico, new[] { "AL" }, null),
            (1005, "Densidad", TipoValorEnum.Texto, new[] { "AL" }, null),
            (1006, "Grado", TipoValorEnum.Numerico, new[] { "BO" }, null),
            (1007, "Acidez volatil", TipoValorEnum.Numerico, new[] { "BO" }, null),
            (1008, "Acidez total sulfúrica", TipoValorEnum.Numerico, new[] { "BO" }, null),
            (1009, "Cáscara", TipoValorEnum.Numerico, new[] { "FS" }, null),
            (1010, "Materia grasa", TipoValorEnum.Numerico, new[] { "AL" }, null),
            (1011, "Mal peladas", TipoValorEnum.Numerico, new[] { "FS" }, null),
            (1012, "Fallado", TipoValorEnum.Numerico, new[] { "FS" }, null),
            (1013, "Mezcla", TipoValorEnum.Numerico, new[] { "FS" }, null),
            (1015, "Tamaño grande", TipoValorEnum.Numerico, new[] { "FS" }, null),
            (1016, "Tamaño pequeño", TipoValorEnum.Numerico, new[] { "FS" }, null),
            (1014, "Capas color", TipoValorEnum.Texto, new[] { "BO" }, null),
            (1017, "Sucio", TipoValorEnum.Moneda, new[] { "FS" }, null),
            (1018, "Control Visual Calidad", TipoValorEnum.Texto, new[] { "FS" }, null),
            (1019, "Materias extrañas", TipoValorEnum.Numerico, new[] { "FS" }, null),
            (1020, "Rendimiento industrial", TipoValorEnum.Numerico, new[] { "AL" }, null),
            (1021, "Estimación Rendimiento industrial", TipoValorEnum.Numerico, new[] { "AL" }, null),
            (1022, "Aceite sobre seco", TipoValorEnum.Numerico, new[] { "AL" }, null),
            (1023, "Cascall", TipoValorEnum.Numerico, new[] { "FS" }, null),
            (1025, "Piedras", TipoValorEnum.Numerico, new[] { "FS" }, null),
            (1024, "Cascallot", TipoValorEnum.Numerico, new[] { "FS" }, null),
            (1026, "Otros", TipoValorEnum.Numerico, new[] { "FS" }, null),
            (1027, "Apolilladas", TipoValorEnum.Numerico, new[] { "FS" }, null),
            (1028, "Engomadas", TipoValorEnum.Numerico, new[] { "FS" }, null),
            (1029, "Rancias", TipoValorEnum.Numerico, new[] { "FS" }, null),
            (1030, "Florecidas", TipoValorEnum.Numerico, new[] { "FS" }, null),
            (1031, "Gemelas", TipoValorEnum.Numerico, new[] { "FS" }, null),
            (1033, "Rascadas", TipoValorEnum.Numerico, new[] { "FS" }, null),
            (1034, "Viejas", TipoValorEnum.Numerico, new[] { "FS" }, null),
            (1035, "Peladas", TipoValorEnum.Numerico, new[] { "FS" }, null),
            (1036, "Migradas", TipoValorEnum.Numerico, new[] { "FS" }, null),
            (1037, "Aflatoxinas", TipoValorEnum.Numerico, new[] { "FS" }, null),
            (1038, "Trozo", TipoValorEnum.Numerico, new[] { "FS" }, null),
            (1039, "Tamaño bajo 9", TipoValorEnum.Numerico, new[] { "FS" }, null),
            (1040, "Tamaño 9/10", TipoValorEnum.Numerico, new[] { "FS" }, null),
            (1041, "Tamaño 10/11", TipoValorEnum.Numerico, new[] { "FS" }, null),
            (1042, "Tamaño 11/12", TipoValorEnum.Numerico, new[] { "FS" }, null),
            (1043, "Tamaño 12/13", TipoValorEnum.Numerico, new[] { "FS" }, null),
            (1044, "Tamaño 13/14", TipoValorEnum.Numerico, new[] { "FS" }, null),
            (1045, "Tamaño_14/15", TipoValorEnum.Numerico, new[] { "FS" }, null),
            (1046, "Tamaño 15/16", TipoValorEnum.Numerico, new[] { "FS" }, null),
            (1047, "Tamaño 16/17", TipoValorEnum.Numerico, new[] { "FS" }, null),
            (1048, "Tamaño 17/18", TipoValorEnum.Numerico, new[] { "FS" }, null),
            (1049, "Tamaño sobre 18", TipoValorEnum.Numerico, new[] { "FS" }, null),
            (1053, "Grado laboratorio", TipoValorEnum.Numerico, new[] { "BO" }, 5003),
            (1054, "ATS laboratorio", TipoValorEnum.Texto, new[] { "BO" }, 5006),
            (1055, "Glucónico laboratorio", TipoValorEnum.Texto, new[] { "BO" }, 5008),
            (1056, "Gastos almacenaje", TipoValorEnum.Moneda, new[] { "BO" }, 5100),
            (1057, "Bonificacion transporte", TipoValorEnum.Moneda, new[] { "FS" }, null),
            (1058, "Dias diferencia depósito", TipoValorEnum.Texto, new[] { "FS" }, null),
        };
    }
}
