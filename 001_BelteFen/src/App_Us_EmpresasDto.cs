using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the App_Us_Empresas entity (BeldeDex): its scalar columns, same names and types.</summary>
    public partial class App_Us_EmpresasDto
    {
        public int Id_App_Us_Emp { get; set; }
        public int Id_App_Emp { get; set; }
        public string Menu { get; set; }
        public byte Estado { get; set; }
        public bool? Añadir { get; set; }
        public bool? Modificar { get; set; }
        public bool? Eliminar { get; set; }
        public bool? Imprimir { get; set; }
        public bool? Exportar { get; set; }
    }
}
