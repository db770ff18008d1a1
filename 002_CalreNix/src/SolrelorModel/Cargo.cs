/*
 * Entity that GetView546 constructs for the Entities.Cargoes set, from the three Cargo columns in
 * declaration order.
 */
#pragma warning disable 1591
namespace SolrelorModel
{
    public partial class Cargo 
    {
        public Cargo()
        {
        }
        public string Codigo { get; set; }
        public string Desc_corta { get; set; }
        public string Descripcion { get; set; }
    }
}
