namespace BelteFen
{
    /// <summary>
    /// Options of the company initialisation: whether articles and persons are deleted and whether
    /// purchase delivery notes are kept.
    /// </summary>
    public class InicializarEmpresaOpciones
    {
        public bool BorrarArticulos { get; set; }
        public bool BorrarPersonas { get; set; }
        public bool NoBorrarAlbCompra { get; set; }
    }
}
