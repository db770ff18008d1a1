namespace BelteFen
{
    /// <summary>Content of a mailbox document; fk_documento is the document's id.</summary>
    public partial class buzon_documento_contenidoDto
    {
        public int fk_documento { get; set; }
        public byte[] contenido { get; set; }
    }
}
