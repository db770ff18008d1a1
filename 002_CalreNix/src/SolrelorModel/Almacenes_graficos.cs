/*
 * Each instance holds one row that GetView537 builds from the Almacenes_graficos table. Grafico
 * holds the binary column as a byte array.
 */
#pragma warning disable 1591
namespace SolrelorModel
{
    public partial class Almacenes_graficos
    {
        public int Id { get; set; }
        public string Fk_centro { get; set; }
        public string Codigo { get; set; }
        public string Descripcion { get; set; }
        public byte[] Grafico { get; set; }
    }
}
