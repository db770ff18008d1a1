/*
 * Holds one App_Us_Empresas row: a Menu entry with nullable flags, tied to a single App_Empresas
 * row through Id_App_Emp.
 */
namespace ZaldeVel.BeldeDexDataModels;

public class App_Us_Empresas
{
    public int Id_App_Us_Emp { get; set; }

    public int Id_App_Emp { get; set; }

    public string Menu { get; set; } = null!;

    public byte Estado { get; set; }

    /// <summary>
    /// Each of these flags can be true, false or null, and null is stored as a NULL column.
    /// </summary>
    public bool? Añadir { get; set; }

    public bool? Modificar { get; set; }

    public bool? Eliminar { get; set; }

    public bool? Imprimir { get; set; }

    public bool? Exportar { get; set; }

    public virtual App_Empresas Id_App_EmpNavigation { get; set; } = null!;
}
