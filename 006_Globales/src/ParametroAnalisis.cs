/*
 * Serializable definition of an analysis parameter: Codigo and Descripcion, a Tipo_valor byte,
 * optional Valor_min and Valor_max bounds, the Obligatorio and VerEnCosechas flags, a
 * ValorPorDefecto string and two nullable bascula flags. Every member is a plain auto-property, so
 * nothing here checks the bounds or the default.
 */
using System;

namespace Globales
{
    [Serializable]
    public class ParametroAnalisis
    {
        public int Codigo
        {
            get;
            set;
        }

        public String Descripcion
        {
            get;
            set;
        }

        public byte Tipo_valor
        {
            get;
            set;
        }

        public decimal? Valor_max
        {
            get;
            set;
        }

        public decimal? Valor_min
        {
            get;
            set;
        }

        public bool Obligatorio
        {
            get;
            set;
        }

        public bool VerEnCosechas
        {
            get;
            set;
        }

        public string ValorPorDefecto
        {
            get;
            set;
        }

        public bool? Obligatorio_en_bascula
        {
            get;
            set;
        }

        public bool? Ver_en_bascula
        {
            get;
            set;
        }
    }
}
