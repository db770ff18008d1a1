using System.ComponentModel.DataAnnotations;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.DataModels;

/// <summary>
/// Tabla donde vamos a almacenar los estados de los pedidos que se cargan desde la web.
/// Esto es importante, porque nosotros guardamos cada paso del estado del pedido (por si el cliente reclama, por ejemplo), pero Woo no.
/// Si por algún motivo, por alguna carga, Woo nos informa del estado de un pedido, y nosotros ya conocemos este estado y lo hemos marcado como 
/// un estado superior, pues este estado debe prevalecer y no debemos generar un proceso de cambio de estado en el que nos lleve a guardar de nuevo
/// un estado que nosotros ya habíamos marcado como superior.
/// Son los pedidos los que se almacenara con su estado en esta tabla.
/// </summary>
public partial class WooEstadoPedidos
{
    /// <summary>
    /// Número de pedido.
    /// </summary>
    [Key]
    [StringLength(30)]
    [Unicode(false)]
    public string NumeroPedidoWoo { get; set; }

    /// <summary>
    /// 1 - Procesando. todo lo que viene de WOO como inicial en la importacion. Pedido sin pendientes ni documentos.
    /// 2 - Pendiente. No esta pagado o no se sabe aun.
    /// 3 - En espera. intermedio para nosotros con pendientes y documentos.
    /// 4 - Facturado. Nosotros al terminar pendientes. Lo pasamos a WOO como Completado.
    /// 5 - Repartido. El reparto lo marca. Lo pasamos a WOO como Completado.
    /// 6 - Completado (Este es automático por woo no lo usamos).
    /// 7 - Cancelado. Puede venir de WOO.
    /// </summary>
    public byte Estado { get; set; }
}
