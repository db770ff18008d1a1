using System;

namespace BelteFen
{
    /// <summary>Type of the key an option list entry carries, and so which code field holds it.</summary>
    public enum TipoClaveColCombo
    {
        CodigoNumerico,
        TInt,
        TByte
    }

    /// <summary>
    /// One entry of an option list: a code in the field that fits its key type, a description and
    /// optional extras.
    /// </summary>
    public partial class ColCombo
    {
        public ColCombo()
        {
        }

        /// <summary>
        /// Stores codigo in the field of tipo: TByte in byteCodigo, TInt and CodigoNumerico in
        /// intCodigo. A null codigo leaves the field null.
        /// </summary>
        public ColCombo(object codigo, TipoClaveColCombo tipo, string descripcion)
        {
            TipoClave = tipo;
            Descripcion = descripcion;
            if (codigo == null)
                return;
            switch (tipo)
            {
                case TipoClaveColCombo.TByte:
                    byteCodigo = Convert.ToByte(codigo);
                    break;
                default:
                    intCodigo = Convert.ToInt32(codigo);
                    break;
            }
        }

        public TipoClaveColCombo TipoClave { get; set; }
        public int? intCodigo { get; set; }
        public short? shortCodigo { get; set; }
        public byte? byteCodigo { get; set; }
        public string strCodigo { get; set; }
        public string Descripcion { get; set; }
        public string Descripcion2 { get; set; }
        public string strAux { get; set; }
    }
}
