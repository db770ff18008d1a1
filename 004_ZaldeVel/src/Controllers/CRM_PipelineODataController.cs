/*
 * Two plain request bodies with no behaviour of their own; ReordenarPosicionesDto.Ids starts as an
 * empty list, not null.
 */
namespace ZaldeVel.Controllers
{
    public class MoverEtapaDto
    {
        public long Id { get; set; }
        public int Fk_etapa_nueva { get; set; }
        public int? Fk_usuario { get; set; }
        public string? Notas { get; set; }
    }

    public class ReordenarPosicionesDto
    {
        public int Fk_etapa { get; set; }
        public List<long> Ids { get; set; } = new List<long>();
    }
}
