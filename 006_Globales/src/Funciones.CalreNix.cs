using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Numerics;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Text;
using BelteFen;

namespace Globales
{
    /// <summary>Helpers that program 2 (CalreNix) calls besides those of AppFunciones.Funciones.</summary>
    public partial class Funciones
    {
        /// <summary>A deep copy of the object (through the DataContract serializer).</summary>
        public static T Clone<T>(T obj)
        {
            if (obj == null)
                return default(T);
            var serializer = new DataContractSerializer(obj.GetType());
            using (var stream = new MemoryStream())
            {
                serializer.WriteObject(stream, obj);
                stream.Position = 0;
                return (T)serializer.ReadObject(stream);
            }
        }

        /// <summary>Text right aligned in a field of the given width, the fill character to its left; longer text is cut.</summary>
        public static string GetFilledStringByLeft(string valor, int longitud, char relleno)
        {
            valor = valor ?? string.Empty;
            return valor.Length >= longitud ? valor.Substring(valor.Length - longitud) : valor.PadLeft(longitud, relleno);
        }

        /// <summary>The values joined by commas as they are (for numbers in an IN list).</summary>
        public static string GetAggregateList<T>(IEnumerable<T> list, string separador = ",")
            => string.Join(separador, (list ?? Enumerable.Empty<T>()).Select(v => Convert.ToString(v, CultureInfo.InvariantCulture)));

        /// <summary>" AND (T.C='A' OR T.C='B')" for the texts of the list (without the AND when conAnd is false); empty list, empty text.</summary>
        public static string SqlListaStringOr(IEnumerable<string> list, string tabla, string campo, bool conAnd)
        {
            var condiciones = (list ?? Enumerable.Empty<string>()).Select(v => tabla + "." + campo + "=" + ValorSql(v)).ToList();
            if (condiciones.Count == 0)
                return string.Empty;
            return (conAnd ? " AND (" : " (") + string.Join(" OR ", condiciones) + ")";
        }

        /// <summary>Condition on series and number of the documents (see Extensores.GetAggregateListSql).</summary>
        public static string GetAggregateListSql(IEnumerable<SerieNumero> list, bool where, string nameCampoSerie, string nameCampoNumero, string tabla = null)
            => Extensores.GetAggregateListSql(list, where, nameCampoSerie, nameCampoNumero, tabla);

        /// <summary>
        /// " WHERE nombre1 + '-' + nombre2 IN ('A-1','B-2')" when isOneString (series and number as one
        /// text), else as GetAggregateListSql with WHERE. An empty list gives an empty text.
        /// </summary>
        public static string GetAggregateListSql(IEnumerable<SerieNumero> list, bool isOneString, string nombre1, string nombre2)
        {
            if (!isOneString)
                return Extensores.GetAggregateListSql(list, true, nombre1, nombre2);
            var valores = (list ?? Enumerable.Empty<SerieNumero>()).Select(x => ValorSql(x.Serie + "-" + x.Numero.ToString(CultureInfo.InvariantCulture))).ToList();
            if (valores.Count == 0)
                return string.Empty;
            return " WHERE " + nombre1 + " + '-' + CAST(" + nombre2 + " AS nvarchar(20)) IN (" + string.Join(",", valores) + ")";
        }

        /// <summary>Working days (Monday to Friday) from desde to hasta, desde counted and hasta not.</summary>
        public static int GetWorkingDays(DateTime desde, DateTime hasta)
        {
            int dias = 0;
            for (DateTime d = desde.Date; d < hasta.Date; d = d.AddDays(1))
                if (d.DayOfWeek != DayOfWeek.Saturday && d.DayOfWeek != DayOfWeek.Sunday)
                    dias++;
            return dias;
        }

        /// <summary>The date dias working days (Monday to Friday) later (earlier when negative).</summary>
        public static DateTime AddBusinessDays(DateTime fecha, int dias)
        {
            int paso = dias < 0 ? -1 : 1;
            int restantes = Math.Abs(dias);
            while (restantes > 0)
            {
                fecha = fecha.AddDays(paso);
                if (fecha.DayOfWeek != DayOfWeek.Saturday && fecha.DayOfWeek != DayOfWeek.Sunday)
                    restantes--;
            }
            return fecha;
        }

        /// <summary>Spanish IBAN of a 20-digit account (entity, office, control digits, account): ES, check digits, account.</summary>
        public static string CalcularIban(string cuenta)
        {
            cuenta = (cuenta ?? string.Empty).Replace(" ", "");
            // ISO 13616: account + "ES00" with letters as numbers (E=14, S=28), check = 98 - mod 97.
            BigInteger numero = BigInteger.Parse(cuenta + "142800", CultureInfo.InvariantCulture);
            int control = 98 - (int)(numero % 97);
            return "ES" + control.ToString("00", CultureInfo.InvariantCulture) + cuenta;
        }

        /// <summary>The JSON array of the file as a list of T (an object alone gives a list of one).</summary>
        public static List<T> ReadJsonFile<T>(string ruta)
        {
            byte[] datos = File.ReadAllBytes(ruta);
            string texto = Encoding.UTF8.GetString(datos).TrimStart('\uFEFF', ' ', '\r', '\n', '\t');
            using (var stream = new MemoryStream(Encoding.UTF8.GetBytes(texto)))
            {
                if (texto.StartsWith("["))
                    return (List<T>)new DataContractJsonSerializer(typeof(List<T>)).ReadObject(stream);
                return new List<T> { (T)new DataContractJsonSerializer(typeof(T)).ReadObject(stream) };
            }
        }
            /// <summary>
        /// Adds the document to the electronic documents of its person in the list (a new entry for a
        /// person not in it yet). The text argument is not kept.
        /// </summary>
        public static void CreateOrUpdateDocumentacionElectronicaInfoInfo(List<DocumentacionElectronicaInfo> list, string codigoPersona, string serie, long numero, DateTime? fecha, string texto, string serieTipoDoc)
        {
            var info = list.FirstOrDefault(x => x.CodigoPersona == codigoPersona);
            if (info == null)
            {
                info = new DocumentacionElectronicaInfo { CodigoPersona = codigoPersona };
                list.Add(info);
            }
            if (info.ListFacturas == null)
                info.ListFacturas = new List<SerieNumero>();
            info.ListFacturas.Add(new SerieNumero { Serie = serie, Numero = numero, Fecha = fecha, SerieTipoDoc = serieTipoDoc, CodigoPersona = codigoPersona });
        }

        /// <summary>The lines table of a kind of document (SerieTipoDoc), where each movement's line lives.</summary>
        public static string getNombreTabla(string serieTipoDoc)
        {
            switch (serieTipoDoc)
            {
                case "AV": return "Alb_venta_lineas";
                case "FV": return "Facturas_venta_lineas";
                case "FS": return "Facturas_simpl_lineas";
                case "AC": return "Alb_compra_lineas";
                case "FC": return "Fac_compra_lineas";
                case "AL": return "Alb_liq_lin";
                case "TC": return "Traspasos_lineas";
                default:
                    throw new ArgumentOutOfRangeException("serieTipoDoc", serieTipoDoc, "Tipo de documento sin tabla de líneas");
            }
        }

        /// <summary>The SerieTipoDoc code (column of the movements and line tables) of a kind of series.</summary>
        public static string TipoSerieASerieTipoDocumento(TipoSerie tipo)
        {
            switch (tipo)
            {
                case TipoSerie.PresupuestosVenta: return "PR";
                case TipoSerie.ContratosVenta: return "CV";
                case TipoSerie.PedidosVenta: return "PV";
                case TipoSerie.AlbaranesVenta: return "AV";
                case TipoSerie.FacturasVenta: return "FV";
                case TipoSerie.FacturasSimpli: return "FS";
                case TipoSerie.PedidosCompra: return "PC";
                case TipoSerie.AlbaranesCompra: return "AC";
                case TipoSerie.FacturasCompra: return "FC";
                case TipoSerie.AlbaranesLiquidacion: return "AL";
                case TipoSerie.LiquidacionesCompraYFacturasCompra: return "LIQ";
                case TipoSerie.OrdenesProduccion: return "OP";
                case TipoSerie.TraspasosStock: return "TC";
                case TipoSerie.HojasCarga: return "HC";
                case TipoSerie.Copage: return "CP";
                case TipoSerie.Expedientes: return "EX";
                case TipoSerie.PagosCuenta: return "PAG";
                default:
                    throw new ArgumentOutOfRangeException("tipo", tipo, "Tipo de serie sin código de documento");
            }
        }
    }
}
