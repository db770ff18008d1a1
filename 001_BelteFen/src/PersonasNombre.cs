namespace BelteFen
{
    /// <summary>
    /// A party with its display name (row of the view V_PersonasNombre): the business name when it
    /// has one, else name and surnames; and the customer bank account to charge by default.
    /// </summary>
    public class PersonasNombre
    {
        public string Codigo { get; set; }
        public string NombreCompleto { get; set; }
        public long? Fk_cuenta_cliente { get; set; }
    }
}
