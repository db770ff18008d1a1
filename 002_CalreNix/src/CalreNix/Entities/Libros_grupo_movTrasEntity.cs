
namespace CalreNix
{
    public partial class Libros_grupo_mov
    {

    }
}
