/*
 * Maps a Ped_venta_previo header row for Entity Framework Core. It links to Personas through
 * Fk_persona, Fk_representante and Fk_transportista, optionally to Empresas and Proyecto, and owns
 * child rows in Ped_venta_previo_lineas. Ped_venta and Pres_venta rows point back to it through
 * their Fk_prepedido keys, which appear here as collections.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.DataModels;

public class Ped_venta_previo
{
   [Key]
   public Guid Id { get; set; }

   /// <summary>
   /// A datetime column keeps both date and time. Fecha_entrega below uses date instead, which
   /// drops any time of day on save.
   /// </summary>
   [Column(TypeName = "datetime")]
   public DateTime Fecha_hora { get; set; }

   [StringLength(15)]
   public string? Fk_persona { get; set; }

   [StringLength(15)]
   public string? Fk_representante { get; set; }

   [StringLength(500)]
   public string? Observaciones { get; set; }

   /// <summary>
   /// Estado is a non-nullable short with no declared enum, so the model accepts any value from
   /// -32768 to 32767.
   /// </summary>
   public short Estado { get; set; }

   public bool Tramitar { get; set; }

   [StringLength(50)]
   public string? Pedido_cliente { get; set; }

   [Column(TypeName = "date")]
   public DateTime? Fecha_entrega { get; set; }

   public short? Dias_entrega { get; set; }

   public int? Fk_empresa { get; set; }

   public short? Tipo_documento { get; set; }

   [StringLength(150)]
   public string? Envase { get; set; }

   [StringLength(150)]
   public string? Etiqueta { get; set; }

   [StringLength(150)]
   public string? Capsula { get; set; }

   [StringLength(150)]
   public string? Tap { get; set; }

   [StringLength(15)]
   public string? Anyada { get; set; }

   [StringLength(15)]
   public string? Lote { get; set; }

   [StringLength(15)]
   public string? Fk_contacto_admin { get; set; }

   public byte? Estado_solicitud_recogida { get; set; }

   [StringLength(50)]
   public string? Usuario_modificacion { get; set; }

   [Column(TypeName = "datetime")]
   public DateTime? Fecha_modificacion { get; set; }

   [StringLength(15)]
   public string? Fk_transportista { get; set; }

   [Column(TypeName = "datetime")]
   public DateTime? Fecha_recogida { get; set; }

   public long? Remesa_pre_pedido { get; set; }

   public bool? Notificado { get; set; }

   [StringLength(50)]
   public string? Doc_destino { get; set; }

   /// <summary>
   /// This Guid has no navigation on this class, so nothing here ties it to another table or checks
   /// that a matching row exists.
   /// </summary>
   public Guid? Codigo_direccion_envio { get; set; }

   [StringLength(20)]
   public string? Fk_proyecto { get; set; }

   [ForeignKey("Fk_empresa")]
   [InverseProperty("Ped_venta_previo")]
   public virtual Empresas? Fk_empresaNavigation { get; set; }

   /// <summary>
   /// Three navigations target Personas, so each one names a distinct inverse collection to keep
   /// the relationships apart.
   /// </summary>
   [ForeignKey("Fk_persona")]
   [InverseProperty("Ped_venta_previoFk_personaNavigation")]
   public virtual Personas? Fk_personaNavigation { get; set; }

   [ForeignKey("Fk_proyecto")]
   [InverseProperty("Ped_venta_previo")]
   public virtual Proyecto? Fk_proyectoNavigation { get; set; }

   [ForeignKey("Fk_representante")]
   [InverseProperty("Ped_venta_previoFk_representanteNavigation")]
   public virtual Personas? Fk_representanteNavigation { get; set; }

   [ForeignKey("Fk_transportista")]
   [InverseProperty("Ped_venta_previoFk_transportistaNavigation")]
   public virtual Personas? Fk_transportistaNavigation { get; set; }

   /// <summary>
   /// These collections start as empty lists, and EF Core fills them only when the related rows are
   /// loaded.
   /// </summary>
   [InverseProperty("Fk_prepedidoNavigation")]
   public virtual ICollection<Ped_venta> Ped_venta { get; set; } = new List<Ped_venta>();

   [InverseProperty("Fk_ped_venta_previoNavigation")]
   public virtual ICollection<Ped_venta_previo_lineas> Ped_venta_previo_lineas { get; set; } = new List<Ped_venta_previo_lineas>();

   [InverseProperty("Fk_prepedidoNavigation")]
   public virtual ICollection<Pres_venta> Pres_venta { get; set; } = new List<Pres_venta>();
}
