using System;
using System.Collections.Generic;

namespace BelteFen {

    /// <summary>
    /// Documento RAEE (Residuos de Aparatos Eléctricos y Electrónicos) asociado a un documento de venta.
    /// </summary>
    public class Documentos_raeeDto {
        /// <summary>
        /// Serie and Numero identify the RAEE document itself.
        /// </summary>
        public string Serie { get; set; }
        public Int64 Numero { get; set; }
        public DateTime Fecha { get; set; }
        /// <summary>
        /// Serie and number of the related document. The number is nullable, so a document can
        /// exist without a link.
        /// </summary>
        public string Serie_doc_relacionado { get; set; }
        public Int64? Numero_doc_relacionado { get; set; }
        public string Fk_persona_destino { get; set; }
        public int? Fk_empresa { get; set; }
        public string Observaciones { get; set; }
        public string Usuario_creacion { get; set; }
        public DateTime? Fecha_creacion { get; set; }
        public string Usuario_modificacion { get; set; }
        public DateTime? Fecha_modificacion { get; set; }
        public string Serie_tipo_doc { get; set; }
        /// <summary>Líneas del documento.</summary>
        public List<Documentos_raee_lineasDto> Lineas { get; set; } = new List<Documentos_raee_lineasDto>();
    }

    /// <summary>Filtros de búsqueda de documentos RAEE.</summary>
    public class DocumentosRaeeFiltroDto {
        /// <summary>
        /// Optional date range. Series starts empty rather than null.
        /// </summary>
        public DateTime? FechaInicio { get; set; }
        public DateTime? FechaFin { get; set; }
        public string FiltroTexto { get; set; }
        public List<string> Series { get; set; } = new List<string>();
        public string PersonaDestino { get; set; }
        public string SerieTipoDoc { get; set; }
        public string SerieDocRelacionado { get; set; }
        public Int64? NumeroDocRelacionado { get; set; }
    }

    /// <summary>Fila de consulta de documentos RAEE con datos de persona de destino.</summary>
    public class DocumentosRaeeConsultaDto {
        public string Serie { get; set; }
        public Int64 Numero { get; set; }
        public DateTime Fecha { get; set; }
        public string Serie_tipo_doc { get; set; }
        public string Serie_doc_relacionado { get; set; }
        public Int64? Numero_doc_relacionado { get; set; }
        public string Fk_persona_destino { get; set; }
        /// <summary>
        /// The only extra field over the stored document is the destination person's name.
        /// </summary>
        public string Nombre_persona_destino { get; set; }
        public int? Fk_empresa { get; set; }
        public string Observaciones { get; set; }
    }

    /// <summary>Resultado de una operación sobre documentos RAEE.</summary>
    public class DocumentosRaeeResultDto {
        /// <summary>
        /// Estado reports success; Mensaje carries the text shown with it.
        /// </summary>
        public bool Estado { get; set; }
        public string Mensaje { get; set; }
        /// <summary>Documento creado/modificado.</summary>
        public Documentos_raeeDto Doc { get; set; }
    }

    /// <summary>Resultado de la generación previa de grupos RAEE de un documento de factura.</summary>
    public class RaeeGruposFacturaResultDto {
        /// <summary>
        /// ExisteComoTipo gives the document type code in which the document was found.
        /// </summary>
        public bool ExisteDocumento { get; set; }
        /// <summary>Código del tipo de documento donde existe el documento.</summary>
        public string ExisteComoTipo { get; set; }
        /// <summary>Grupos por grupo de artículos, con unidades sumadas.</summary>
        public List<RaeeGrupoFacturaDto> Grupos { get; set; } = new List<RaeeGrupoFacturaDto>();
        /// <summary>Artículos sin grupo de artículos asignado (se informan al usuario).</summary>
        public List<RaeeArticuloSinGrupoDto> ArticulosSinGrupo { get; set; } = new List<RaeeArticuloSinGrupoDto>();
    }

    /// <summary>Grupo de artículos RAEE con sus unidades acumuladas.</summary>
    public class RaeeGrupoFacturaDto {
        public int Fk_grupo_articulo { get; set; }
        public string Descripcion { get; set; }
        /// <summary>
        /// Unidades is the sum across all lines of the invoice that belong to this article group.
        /// </summary>
        public decimal Unidades { get; set; }
    }

    /// <summary>Artículo RAEE del documento sin grupo de artículos asignado.</summary>
    public class RaeeArticuloSinGrupoDto {
        public string Articulo { get; set; }
        public string Descripcion { get; set; }
        /// <summary>
        /// Units of this article that could not be grouped because it has no article group.
        /// </summary>
        public decimal Unidades { get; set; }
    }
}
