using System.Collections.Generic;

namespace BelteFen
{
    /// <summary>
    /// Where a document model reads the related data its recalculations need (articles with their
    /// taxes, taxes, VAT rates, currencies), so DocDM does not depend on where they are stored.
    /// The server implements it on the database (ZaldeVel.DM.DocDatosServidor).
    /// </summary>
    public interface IDocDatos
    {
        ArticuloDocDto GetArticulo(string codigo);
        IDictionary<string, ArticuloDocDto> GetArticulos(IReadOnlyCollection<string> codigos);
        IReadOnlyList<ArticuloImpuestoDocDto> GetImpuestosArticulo(string codigo);
        IDictionary<string, IReadOnlyList<ArticuloImpuestoDocDto>> GetImpuestosArticulos(IReadOnlyCollection<string> codigos);
        ImpuestoDocDto GetImpuesto(short codigo);
        short? GetGrupoIvaPersona(string codigoPersona, bool compra);
        IvasDto GetIvaByGrupos(short grupoPersona, short grupoArticulo);
        DivisasDto GetDivisa(short? codigo);
    }
}
