namespace BelteFen
{
    /// <summary>
    /// Action recorded in an audit row (Auditoria.Tipo_accion, stored as a byte); the files spell
    /// some actions in several ways, written here as members with the same value.
    /// </summary>
    public enum AuditoriaTipoAccion
    {
        Insert = 1,
        Update = 2,
        Delete = 3,
        BorradoFisico = 4,
        PorLotes = 5,
        Modificacion = Update,
        Edicion = Update,
        DELETE = Delete,
        Borrar = Delete,
        BORRAR = Delete,
        Borrado = Delete,
        Eliminar = Delete
    }
}
