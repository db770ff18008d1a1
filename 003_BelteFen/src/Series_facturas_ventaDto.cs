/*
 * Holds the settings of one invoice series as plain settable properties with no logic or
 * validation. The only computed member is a display label built from Serie and Descripcion, which
 * JSON serialization skips.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;


namespace BelteFen
{
    public class Series_facturas_ventaDto
    {
        /// <summary>
        /// JsonIgnore keeps this computed label out of System.Text.Json output and ignores it on
        /// input.
        /// </summary>
        [JsonIgnore]
        public string DisplayValue
        {
            // Serie "A" with Descripcion "Ventas" gives "A - Ventas"; a null part concatenates as
            // empty text, giving "A - ".
            get { return Serie + " - " + Descripcion; }
        }

        public string Serie { get; set; }

        public string Descripcion { get; set; }

        /// <summary>
        /// Nullable, so an unset value (null) stays distinct from zero.
        /// </summary>
        public Int64? Ultimo_numero { get; set; }

        public bool Serie_rectificativa { get; set; }

        public bool No_integrar { get; set; }

        /// <summary>
        /// Nullable bool: null is a third, unset state that the non-nullable flags above cannot
        /// hold.
        /// </summary>
        public bool? Cerrada { get; set; }

        public string Serie_alralia { get; set; }

        public string Fk_cuenta_contable { get; set; }


        public string Report_habitual { get; set; }


        public string Cae { get; set; }


        public bool? No_sumar_a_vencimientos_pendientes { get; set; }


        public bool? Factura_resumen_tpv { get; set; }

        public string Serie_sage { get; set; }


        public string Canal_sage { get; set; }


        public string Serie_icg { get; set; }

        public int? Fk_empresa_habitual { get; set; }

        public bool? Verifactu_no_enviar { get; set; }

        public string Concepto_contable_agricoop { get; set; }

        public string Cuenta_articulo_comodines { get; set; }

        public bool? Integrar_con_serie_tiquets { get; set; }

        public bool? Imprimir_por_impresora_tpv { get; set; }

    }
}
