using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Authorization;
using ZaldeVel.Objetos.MensajesUsuario;
using ZaldeVel.DataModels;
using ZaldeVel.Class;
using ZaldeVel.Class.Administracion;
using Microsoft.AspNetCore.OData.Queries;
using Microsoft.AspNetCore.OData.Query;
using Microsoft.AspNetCore.OData.Deltas;
using ZaldeVel.Objetos;
using ZaldeVel.Objetos.OData;
using ZaldeVel.Class.DataBase;
using ZaldeVel.DataModels.Administracion;
using ZaldeVel.Class.Administracion.Mercancia;
using ZaldeVel.Objetos.Tablas;
using static ZaldeVel.Objetos.ProcesarSincro;

namespace ZaldeVel.API
{
    /// <summary>
    /// Controlador de la entidad AlbaranesController.
    /// Hereda de ControladorBase y utiliza el modelo de datos AplicacionBD.
    /// </summary>
    public class AlbaranesController : ControladorBase<AplicacionBD>
    {
    }
}
