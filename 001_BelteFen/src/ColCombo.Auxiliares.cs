namespace BelteFen
{
    /// <summary>Extra values an option list entry carries for the lists that need them.</summary>
    public partial class ColCombo
    {
        /// <summary>A second numeric key, such as the centre of a warehouse.</summary>
        public int? intFkAdicional { get; set; }
        public bool boolAux { get; set; }
        public bool boolAux2 { get; set; }
        /// <summary>State of the article (Articulos.Estado) in the article list.</summary>
        public byte? estadoArticuloAux { get; set; }
    }
}
