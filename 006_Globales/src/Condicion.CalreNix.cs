using System;
using System.Collections.Generic;
using BelteFen;

namespace Globales
{
    /// <summary>
    /// The members of the filters that program 2 (CalreNix) reads besides those of Condicion.cs: the
    /// auxiliary values a query takes, the centre, companies and documents selected. Lists are never
    /// null on read.
    /// </summary>
    public partial class Condicion
    {
        public bool? AuxBool { get; set; }

        public bool? AuxBool2 { get; set; }

        public string AuxStr { get; set; }

        public int? Aux_int { get; set; }

        public int? Año { get; set; }

        public int? Centro { get; set; }

        /// <summary>State of the documents asked for (EstadoDocumentoAsociadoEnum of CalreNix).</summary>
        public int Estado { get; set; }

        public string SerieTipoDoc { get; set; }

        /// <summary>Which date of the documents the range applies to: 0 or none their own date, 1 the other one.</summary>
        public int? TipoFecha { get; set; }

        private List<int> _ListCentros;

        public List<int> ListCentros
        {
            get => _ListCentros ??= new List<int>();
            set => _ListCentros = value;
        }

        private List<int> _ListEmpresas;

        public List<int> ListEmpresas
        {
            get => _ListEmpresas ??= new List<int>();
            set => _ListEmpresas = value;
        }

        private List<long> _ListaNumeros;

        public List<long> ListaNumeros
        {
            get => _ListaNumeros ??= new List<long>();
            set => _ListaNumeros = value;
        }

        private List<SerieNumero> _ListaSerieNumero;

        public List<SerieNumero> ListaSerieNumero
        {
            get => _ListaSerieNumero ??= new List<SerieNumero>();
            set => _ListaSerieNumero = value;
        }
    }

    /// <summary>The members of the harvest filter that program 2 (CalreNix) reads besides those of Condiciones.cs.</summary>
    public partial class CosechasCondicion
    {
        public DateTime? FechaRecepcionInicio { get; set; }

        public DateTime? FechaRecepcionFin { get; set; }

        public OpcionLiquidadosEnum OpcionLiquidados { get; set; }

        public OpcionLiquidadosEnum OpcionLiquidadosProvisionalmente { get; set; }

        public bool SinCopageasociado { get; set; }

        public bool SoloEnEstoc { get; set; }

        private List<string> _ListStringAux;

        public List<string> ListStringAux
        {
            get => _ListStringAux ??= new List<string>();
            set => _ListStringAux = value;
        }
    }
}
