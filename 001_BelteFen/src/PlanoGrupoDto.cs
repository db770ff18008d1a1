using System;

namespace BelteFen
{
    /// <summary>
    /// A group of a warehouse map: name, the article and lot expected in it and its order.
    /// </summary>
    public class PlanoGrupoDto
    {
        public Guid Id { get; set; }
        public string Nombre { get; set; }
        public string Articulo_esperado { get; set; }
        public string Lote_esperado { get; set; }
        public int Orden { get; set; }
    }
}
