using System.Collections.Generic;
using System.Linq;

namespace Globales
{
    /// <summary>A code (as byte, short and text) with its description.</summary>
    public class ElementoColeccion
    {
        public byte byteCodigo { get; set; }
        public short shortCodigo { get; set; }
        public string strCodigo { get; set; }
        public string Descripcion { get; set; }
    }

    /// <summary>A month (1 to 12) with its name.</summary>
    public class MesDescripcion
    {
        public int Mes { get; set; }
        public string Descripcion { get; set; }
    }

    /// <summary>Fixed lists of codes with their descriptions.</summary>
    public static class EnumColecciones
    {
        private static ElementoColeccion Elemento(byte codigo, string descripcion)
            => new ElementoColeccion { byteCodigo = codigo, shortCodigo = codigo, strCodigo = codigo.ToString(), Descripcion = descripcion };

        /// <summary>Classes of VAT (Ivas.Clase_iva); the text code is the class number.</summary>
        public static readonly List<ElementoColeccion> ColClaseIva = Enumerable.Range(0, 10).Select(i => Elemento((byte)i, "Clase " + i)).ToList();

        /// <summary>Subclasses of VAT (Ivas.Subclase_iva); the text code is the subclass number.</summary>
        public static readonly List<ElementoColeccion> ColSubClaseIva = Enumerable.Range(0, 10).Select(i => Elemento((byte)i, "Subclase " + i)).ToList();

        /// <summary>Classes of withholding (Ivas.Clase_retencion); the text code is the class number.</summary>
        public static readonly List<ElementoColeccion> ColClaseRetencion = Enumerable.Range(0, 10).Select(i => Elemento((byte)i, "Clase " + i)).ToList();

        /// <summary>Classes of harvest settlement (Clase_liquidacion).</summary>
        public static readonly List<ElementoColeccion> colClasesLiquidacion = new List<ElementoColeccion>
        {
            Elemento(1, "Provisional"),
            Elemento(2, "Definitiva"),
            Elemento(3, "Transitoria"),
            Elemento(4, "Campaña")
        };

        public static readonly List<MesDescripcion> ColMeses = new[]
        {
            "Enero", "Febrero", "Marzo", "Abril", "Mayo", "Junio", "Julio", "Agosto", "Septiembre", "Octubre", "Noviembre", "Diciembre"
        }.Select((nombre, i) => new MesDescripcion { Mes = i + 1, Descripcion = nombre }).ToList();

        /// <summary>Name of the month (1 to 12); empty for any other number.</summary>
        public static string GetDescripcionMes(int mes) => ColMeses.FirstOrDefault(x => x.Mes == mes)?.Descripcion ?? string.Empty;
    }
}
