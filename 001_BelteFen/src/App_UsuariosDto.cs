/*
 * Holds one App_Usuarios row as settable properties; its flags are plain bools that default to
 * false.
 */
using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the App_Usuarios entity (BeldeDex): its scalar columns, same names and types.</summary>
    public partial class App_UsuariosDto
    {
        /// <summary>
        /// Int, the type App_EmpresasDto.Id_App_Usuario uses; Id_usuario below is a separate string
        /// member.
        /// </summary>
        public int Id_App_Usuario { get; set; }
        public string Id_usuario { get; set; }
        public string Aplicacion { get; set; }
        public bool Administrador { get; set; }
        public bool Hacer_copia { get; set; }
        public bool Restaurar_copia { get; set; }
        public string Codigo_empresa_inicial { get; set; }
        public string Formulario_inicial { get; set; }
        public bool Supervisor { get; set; }
        public bool Usuario_visita { get; set; }
        public string Licencia_cliente { get; set; }
        public string Roles { get; set; }
    }
}
