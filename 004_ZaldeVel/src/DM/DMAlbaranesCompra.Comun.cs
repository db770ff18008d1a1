using BelteFen;
using ZaldeVel.DataModels;
using System.Data;

namespace ZaldeVel.DM
{
    /// <summary>
    /// The work purchase delivery notes share with the other kinds of document (checks, delete,
    /// cancelling the rest of a line, queries); the save with its lots and tariffs is the class's own.
    /// </summary>
    public partial class DMAlbaranesCompra
    {
        private DMDocumento<Alb_compra, Alb_compra_lineas> comun;
        private DMDocumento<Alb_compra, Alb_compra_lineas> Comun =>
            comun ??= new DMDocumento<Alb_compra, Alb_compra_lineas>(_context, mapper, DMs, TipoDoc.Albaranes_compra, "AC", TipoSerie.AlbaranCompra, "Albarán de compra", "V_DocLinEstadosAlbCompra");

        public ApiResp CheckSaveDoc(DocDto Doc, bool noValidarEstoc = false) => Comun.CheckSaveDoc(Doc, noValidarEstoc);
        public ApiResp CheckAndReturnUpdatedDoc(DocDto Doc, bool noValidarEstoc = false) => Comun.CheckAndReturnUpdatedDoc(Doc, noValidarEstoc);
        public ApiResp CheckDeleteDoc(DocDto Doc) => Comun.CheckDeleteDoc(Doc);
        public ApiResp DeleteDoc(string Usuario, DocDto Doc) => Comun.DeleteDoc(Usuario, Doc);
        public ApiResp AnularRestante(string Usuario, string Serie, long Numero, short Linea) => Comun.AnularRestante(Usuario, Serie, Numero, Linea);
        public ApiResp DesAnularRestante(string Usuario, string Serie, long Numero, short Linea) => Comun.DesAnularRestante(Usuario, Serie, Numero, Linea);
        public DataSet GetDataset(List<Guid> ids) => Comun.GetDataset(ids);
        public Task<DocDto> GetDocAsync(string serie, long numero) => Comun.GetDocAsync(serie, numero);
    }
}
