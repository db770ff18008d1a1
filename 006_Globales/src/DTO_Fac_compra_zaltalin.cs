/*
 * Serializable row for a purchase invoice listing that turns stored decimal amounts into display
 * strings. Each private nullable amount has a public text property after it. That property shows
 * the amount with the "#,###.00" pattern when it is above zero and an empty string otherwise;
 * Importe_factura shows "0.00" instead. The tipo_iva_* properties return fixed rate labels, and
 * SerieNumero joins series and number with a hyphen.
 */
using System;

namespace Globales
{
    [Serializable]
    public class DTO_Fac_compra_zaltalin
    {
        public string ? Fecha_factura
        {
            get;
            set;
        }

        /// <summary>
        /// Serie and Numero are private, so outside code sees them only through SerieNumero.
        /// </summary>
        private String Serie
        {
            get;
            set;
        }

        private long Numero
        {
            get;
            set;
        }

        /// <summary>
        /// With Serie "A" and Numero 15 this gives "A-15"; a null Serie adds nothing to the
        /// concatenation, leaving "-15".
        /// </summary>
        public string SerieNumero => Serie + "-" + Numero;

        public string ? Nif_cliente
        {
            get;
            set;
        }

        public string ? Cliente
        {
            get;
            set;
        }

        /// <summary>
        /// Read only by Importe_factura, which applies its own fallback.
        /// </summary>
        private decimal? Total_factura
        {
            get;
            set;
        }

        private decimal? birpf
        {
            get;
            set;
        }

        public string base_irpf
        {
            get
            {
                // A lifted comparison on a null nullable is false, so null, zero and negative
                // amounts all fall through to the empty string.
                if (birpf > 0)
                {
                    // ToDecimal is an extension from the referenced libraries and runs only once
                    // the value is known to be positive.
                    decimal res = birpf.ToDecimal();
                    // The pattern uses the current culture's separators and forces two decimals.
                    // With comma grouping, 1234.5 gives "1,234.50". Because every digit before the
                    // point is optional, 0.5 gives ".50".
                    return res.ToString("#,###.00");
                }
                else
                    return "";
            }
        }

        /// <summary>
        /// tirpf, cirpf and each base/cuota pair below share the same shape: a private nullable
        /// amount read only by the text property that follows it.
        /// </summary>
        private decimal? tirpf
        {
            get;
            set;
        }

        public string tipo_irpf
        {
            get
            {
                if (tirpf > 0)
                {
                    decimal res = tirpf.ToDecimal();
                    return res.ToString("#,###.00");
                }
                else
                    return "";
            }
        }

        private decimal? cirpf
        {
            get;
            set;
        }

        public string cuota_irpf
        {
            get
            {
                if (cirpf > 0)
                {
                    decimal res = cirpf.ToDecimal();
                    return res.ToString("#,###.00");
                }
                else
                    return "";
            }
        }

        private decimal? base_iva_4
        {
            get;
            set;
        }

        public string base_iva_al_4
        {
            get
            {
                if (base_iva_4 > 0)
                {
                    decimal res = base_iva_4.ToDecimal();
                    return res.ToString("#,###.00");
                }
                else
                    return "";
            }
        }

        /// <summary>
        /// Fixed label for the 4 rate, returned whatever amounts are stored.
        /// </summary>
        public string tipo_iva_4
        {
            get => "4";
        }

        private decimal? cuota_iva_4
        {
            get;
            set;
        }

        /// <summary>
        /// Shows cuota_iva_4 under the same above-zero rule as base_iva_al_4.
        /// </summary>
        public string cuota_via_al_4
        {
            get
            {
                if (cuota_iva_4 > 0)
                {
                    decimal res = cuota_iva_4.ToDecimal();
                    return res.ToString("#,###.00");
                }
                else
                    return "";
            }
        }

        private decimal? base_iva_10
        {
            get;
            set;
        }

        public string base_iva_al_10
        {
            get
            {
                if (base_iva_10 > 0)
                {
                    decimal res = base_iva_10.ToDecimal();
                    return res.ToString("#,###.00");
                }
                else
                    return "";
            }
        }

        /// <summary>
        /// Fixed label, returned even when both the 10 rate base and cuota display as empty.
        /// </summary>
        public string tipo_iva_10
        {
            get => "10";
        }

        private decimal? cuota_iva_10
        {
            get;
            set;
        }

        public string cuota_via_al_10
        {
            get
            {
                if (cuota_iva_10 > 0)
                {
                    decimal res = cuota_iva_10.ToDecimal();
                    return res.ToString("#,###.00");
                }
                else
                    return "";
            }
        }

        private decimal? base_iva_21
        {
            get;
            set;
        }

        public string base_iva_al_21
        {
            get
            {
                if (base_iva_21 > 0)
                {
                    decimal res = base_iva_21.ToDecimal();
                    return res.ToString("#,###.00");
                }
                else
                    return "";
            }
        }

        public string tipo_iva_21
        {
            get => "21";
        }

        private decimal? cuota_iva_21
        {
            get;
            set;
        }

        public string cuota_via_al_21
        {
            get
            {
                if (cuota_iva_21 > 0)
                {
                    decimal res = cuota_iva_21.ToDecimal();
                    return res.ToString("#,###.00");
                }
                else
                    return "";
            }
        }

        /// <summary>
        /// Amount for the exempt base, shown by base_exenta_iva under the same above-zero rule.
        /// </summary>
        private decimal? bexenta_iva
        {
            get;
            set;
        }

        public String base_exenta_iva
        {
            get
            {
                if (bexenta_iva > 0)
                {
                    decimal res = bexenta_iva.ToDecimal();
                    return res.ToString("#,###.00");
                }
                else
                    return "";
            }
        }

        public string Importe_factura
        {
            get
            {
                // Unlike the other amounts, a null, zero or negative total still prints "0.00", so
                // this column never shows an empty string.
                if (Total_factura > 0)
                {
                    decimal res = Total_factura.ToDecimal();
                    return res.ToString("#,###.00");
                }
                else
                    return "0.00";
            }
        }

        /// <summary>
        /// The 12 rate set appears after the total but follows the same base, label and cuota
        /// pattern as the 4, 10 and 21 sets.
        /// </summary>
        private decimal? base_iva_12
        {
            get;
            set;
        }

        public string base_iva_al_12
        {
            get
            {
                if (base_iva_12 > 0)
                {
                    decimal res = base_iva_12.ToDecimal();
                    return res.ToString("#,###.00");
                }
                else
                    return "";
            }
        }

        /// <summary>
        /// Fixed label for the 12 rate.
        /// </summary>
        public string tipo_iva_12
        {
            get => "12";
        }

        private decimal? cuota_iva_12
        {
            get;
            set;
        }

        public string cuota_via_al_12
        {
            get
            {
                if (cuota_iva_12 > 0)
                {
                    decimal res = cuota_iva_12.ToDecimal();
                    return res.ToString("#,###.00");
                }
                else
                    return "";
            }
        }
    }
}
