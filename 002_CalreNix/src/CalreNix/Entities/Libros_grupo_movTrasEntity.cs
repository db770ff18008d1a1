using DataDTOs.intercambioDTO;

namespace CalreNix.Entities
{
    public partial class Libros_grupo_mov
    {

    }
}
