using System;
using System.Collections.Generic;

namespace BelteFen
{
    /// <summary>Answer of one call to the RETO SOAP service (RetoSoapClient).</summary>
    public class RetoWsRespuesta
    {
        /// <summary>"OK" or "ERROR".</summary>
        public string Code { get; set; }
        public string Message { get; set; }
        public List<RetoErrorDto> Errores { get; set; } = new List<RetoErrorDto>();
        /// <summary>Raw body the service answered.</summary>
        public string XmlCrudo { get; set; }
    }

    /// <summary>One RETO error, already translated by RetoTraductorErrores.</summary>
    public class RetoErrorDto
    {
        public string Causes { get; set; }
        public string Descripcion { get; set; }
    }

    /// <summary>Period of the documents to list as pending RETO transactions.</summary>
    public class RetoPendientesRequestDto
    {
        public DateTime FechaDesde { get; set; }
        public DateTime FechaHasta { get; set; }
    }

    /// <summary>A RETO transaction built from a document, before it is sent.</summary>
    public class RetoTransaccionPreviewDto
    {
        /// <summary>Documents it comes from, e.g. "AV A/125".</summary>
        public string Documentos { get; set; }
        public DateTime Fecha_transaccion { get; set; }
        /// <summary>RETO operation code (11 entry, 12 dispatch…).</summary>
        public string Operacion { get; set; }
        public string Nif_destino { get; set; }
        public string Codigo_ropo_destino { get; set; }
        public string Nombre_destino { get; set; }
        public List<RetoProductoDto> Productos { get; set; } = new List<RetoProductoDto>();
    }

    /// <summary>A plant-protection product line of a RETO transaction.</summary>
    public class RetoProductoDto
    {
        public string Num_registro { get; set; }
        public string Nombre { get; set; }
        public string Lote { get; set; }
        /// <summary>RETO unit code (1 g, 2 kg, 3 L, 4 mg/ud, 5 ml, 6 cc).</summary>
        public byte? Unidad { get; set; }
        public decimal Volumen { get; set; }
    }

    public class RetoEnviarRequestDto
    {
        public List<RetoTransaccionPreviewDto> Transacciones { get; set; } = new List<RetoTransaccionPreviewDto>();
    }

    public class RetoEnvioResultadoDto
    {
        public string Documentos { get; set; }
        public bool Ok { get; set; }
        public int? Identificador { get; set; }
        public string Mensaje { get; set; }
        public List<RetoErrorDto> Errores { get; set; } = new List<RetoErrorDto>();
    }

    public class RetoEliminarRequestDto
    {
        /// <summary>Identifier the RETO gave the transaction.</summary>
        public int Identificador { get; set; }
    }

    public class RetoEliminarResultadoDto
    {
        public bool Ok { get; set; }
        public string Mensaje { get; set; }
    }

    /// <summary>A transaction as the RETO holds it, checked against what was sent.</summary>
    public class RetoVerificarMapaDto
    {
        public int Identificador { get; set; }
        public bool Existe { get; set; }
        /// <summary>True when the RETO holds the same data that was sent from here.</summary>
        public bool Coincide { get; set; }
        public string Mensaje { get; set; }
        public string Datos { get; set; }
    }

    /// <summary>One transaction of the user's list in the RETO.</summary>
    public class RetoConsultaMapaDto
    {
        public int Identificador { get; set; }
        public string Fecha { get; set; }
        public string Operacion { get; set; }
        public string Nif_destino { get; set; }
        public string Nombre_destino { get; set; }
        /// <summary>Documents of the transaction sent from here with that identifier, if any.</summary>
        public string Documentos { get; set; }
    }
}
