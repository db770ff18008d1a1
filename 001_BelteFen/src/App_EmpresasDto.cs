using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the App_Empresas entity (BeldeDex): its scalar columns, same names and types.</summary>
    public partial class App_EmpresasDto
    {
        public int Id_App_Emp { get; set; }
        public int Id_App_Usuario { get; set; }
        public string Codigo_empresa { get; set; }
        public int? Fk_centro { get; set; }
    }
}
