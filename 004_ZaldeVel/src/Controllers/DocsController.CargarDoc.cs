using BelteFen;
using Microsoft.AspNetCore.Mvc;

namespace ZaldeVel.Controllers
{
    public partial class DocsController : ControllerBase
    {
        /// <summary>The stored document of the kind, series and number, with its children; null when there is none.</summary>
        private Task<DocDto> CargarDocDto(TipoDoc tipo, string serie, long numero) => DMDocs.CargarDocAsync(tipo, serie, numero);
    }
}
