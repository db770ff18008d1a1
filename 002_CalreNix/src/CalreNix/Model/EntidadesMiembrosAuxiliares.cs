using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using BelteFen;

namespace CalreNix
{
    // Members of the entities that are not columns of their tables (the model does not map them):
    // values the client or the repositories carry along with a document while it is saved.

    public partial class Facturas_simpl_cabecera
    {
        /// <summary>Warehouse the TPV of the calling PC uses when a line names none.</summary>
        [DataMember]
        public string Aux_AlmacenPorDefectoTpv_PorPC { get; set; }

        /// <summary>Pre-order (Ped_venta_previo) this ticket serves, marked served on save.</summary>
        [DataMember]
        public Guid? Aux_Id_ped_venta_previo { get; set; }

        /// <summary>Temporary object (Objetos_temporales) this ticket was edited from, deleted on save.</summary>
        [DataMember]
        public Guid? Aux_Id_temporal { get; set; }

        /// <summary>Delivery note being edited into this ticket, deleted on save.</summary>
        [DataMember]
        public string Aux_serie_albaran_editado { get; set; }

        [DataMember]
        public long? Aux_numero_albaran_editado { get; set; }
    }

    public partial class Cierres_caja
    {
        /// <summary>File the closure was imported from, named in the import messages.</summary>
        [DataMember]
        public string Aux_NombreFichero { get; set; }
    }

    public partial class Liquidacione
    {
        [DataMember]
        public bool Aux_no_generar_vencimientos { get; set; }

        [DataMember]
        public List<cartera_vencimientos> Vencimientos { get; set; }
    }

    public partial class Pagos_cuenta
    {
        [DataMember]
        public List<cartera_vencimientos> Vencimientos { get; set; }
    }

    public partial class Fac_compra
    {
        [DataMember]
        public List<cartera_vencimientos> Vencimientos { get; set; }

        /// <summary>Series written to the accounting export (ALRALIA) for the invoice and for its returns.</summary>
        [DataMember]
        public string SerieAIntegrar { get; set; }

        [DataMember]
        public string SerieDevAIntegrar { get; set; }
    }

    public partial class Facturas_venta
    {
        [DataMember]
        public List<cartera_vencimientos> Vencimientos { get; set; }

        /// <summary>Simplified invoices (tickets) this invoice gathers.</summary>
        [DataMember]
        public List<SerieNumeroDTO> ListFactSimplCab { get; set; } = new List<SerieNumeroDTO>();

        /// <summary>Ticket an imported invoice was made from.</summary>
        [DataMember]
        public string Serie_factura_venta_simpl { get; set; }

        [DataMember]
        public long? Numero_factura_venta_simpl { get; set; }
    }

    public partial class Fac_compra_lineas
    {
        /// <summary>Quantity and pending quantity of the line of the source document, as last read.</summary>
        [DataMember]
        public decimal? Cantidad_doc_asociado { get; set; }

        [DataMember]
        public decimal? Cantidad_pendiente_doc_asociado { get; set; }

        [DataMember]
        public bool Anular_restante_anterior { get; set; }

        /// <summary>A text line (Tipo_linea 1) carries no article or amounts.</summary>
        public bool EsTexto
        {
            get { return Tipo_linea == 1; }
        }
    }

    public partial class Alb_liq
    {
        [DataMember]
        public bool EsPruebaCancelarTransaccion { get; set; }

        [DataMember]
        public bool NoCambiarLoteAlGuardar { get; set; }
    }

    public partial class Alb_venta
    {
        /// <summary>Totals of the note by kind, summed from its VAT and tax rows.</summary>
        [DataMember]
        public decimal? Total_base { get; set; }

        [DataMember]
        public decimal? Total_iva { get; set; }

        [DataMember]
        public decimal? Total_recargo { get; set; }

        [DataMember]
        public decimal? Total_irpf { get; set; }

        [DataMember]
        public decimal? Total_impuestos { get; set; }
    }

    public partial class Copages_lineas
    {
        /// <summary>Dates of the lot the line creates, copied onto the lot when it is made.</summary>
        [DataMember]
        public DateTime? Fecha_lote_lote { get; set; }

        [DataMember]
        public DateTime? Fecha_alta_lote { get; set; }

        [DataMember]
        public DateTime? Fecha_caducidad_lote { get; set; }

        [DataMember]
        public DateTime? Fecha_consumo_preferente_lote { get; set; }
    }

    public partial class Persona
    {
        /// <summary>The company name, or without one the name and both surnames.</summary>
        public string NombreCompletoRazonSocial
        {
            get
            {
                if (string.IsNullOrWhiteSpace(Razon_social))
                {
                    return Nombre + " " + Apellido1 + " " + Apellido2;
                }
                return Razon_social;
            }
        }
    }
}
