using BelteFen;

namespace ZaldeVel.DM
{
    /// <summary>Putting the lot rows of a document in one shape before it is saved.</summary>
    public static class DocDtoLotes
    {
        /// <summary>
        /// On each line: lot, label and warehouse without surrounding spaces, every lot row
        /// pointing at its line, empty rows (no lot and no quantity) dropped, and rows of the same
        /// warehouse, lot and label joined into one with the sum of their quantities.
        /// </summary>
        public static void NormalizarLotes(this DocDto doc)
        {
            if (doc?.Docs_lineas == null)
                return;
            foreach (var lin in doc.Docs_lineas)
            {
                if (lin.Docs_lineas_lotes == null || lin.Docs_lineas_lotes.Count == 0)
                    continue;
                var normalizados = new List<Doc_lineas_lotesDto>();
                foreach (var ll in lin.Docs_lineas_lotes)
                {
                    ll.Lote = ll.Lote?.Trim();
                    ll.Lote_etiqueta = ll.Lote_etiqueta?.Trim();
                    ll.Almacen = ll.Almacen?.Trim();
                    ll.fk_Id_linea = lin.Id;
                    if (string.IsNullOrEmpty(ll.Lote) && ll.Cantidad == 0)
                        continue;
                    var igual = normalizados.FirstOrDefault(x => x.Almacen == ll.Almacen && x.Lote == ll.Lote && x.Lote_etiqueta == ll.Lote_etiqueta);
                    if (igual != null)
                        igual.Cantidad += ll.Cantidad;
                    else
                        normalizados.Add(ll);
                }
                lin.Docs_lineas_lotes.Clear();
                foreach (var ll in normalizados)
                    lin.Docs_lineas_lotes.Add(ll);
            }
        }
    }
}
