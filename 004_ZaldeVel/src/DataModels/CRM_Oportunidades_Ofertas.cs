using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.DataModels;

/// <summary>
/// Ofertas del CRM en BBDD
/// </summary>
[Index("Fk_oportunidad", Name = "IX_CRM_Oportunidades_Ofertas_Oportunidad")]
[Index("Serie", "Numero", Name = "UQ_CRM_Oportunidades_Ofertas_Presupuesto", IsUnique = true)]
public class CRM_Oportunidades_Ofertas
{
    /// <summary>
    /// Each offer produces one sales quote. That quote is identified by the pair Serie + Numero,
    /// and the unique index allows only one offer per quote.
    /// </summary>
    [Key]
    public long Id { get; set; }

    public long Fk_oportunidad { get; set; }

    /// <summary>
    /// Juego de caracteres para fijar la serie de la presupuesto tipo Oferta
    /// </summary>
    [StringLength(4)]
    public string Serie { get; set; }

    /// <summary>
    /// Numero secuencial para el presupuesto que genera esta oferta (tipo presupuesto 'Oferta')
    /// </summary>
    public long Numero { get; set; }

    /// <summary>
    /// Debe coincidir con la fecha del presupuesto que se genera
    /// </summary>
    [Column(TypeName = "datetime")]
    public DateTime Fecha_creacion { get; set; }

    /// <summary>
    /// The creator is stored twice: Fk_usuario is a nullable link to Users, and Usuario_creacion
    /// holds the login text. The text still identifies the creator when Fk_usuario is null.
    /// </summary>
    public int? Fk_usuario { get; set; }

    /// <summary>
    /// Login de usuario que ha creado el oferta
    /// </summary>
    [StringLength(50)]
    public string Usuario_creacion { get; set; }

    [ForeignKey("Fk_oportunidad")]
    [InverseProperty("CRM_Oportunidades_Ofertas")]
    public virtual CRM_Oportunidades Fk_oportunidadNavigation { get; set; }

    [ForeignKey("Fk_usuario")]
    [InverseProperty("CRM_Oportunidades_Ofertas")]
    public virtual Users Fk_usuarioNavigation { get; set; }

    /// <summary>
    /// This is a composite foreign key whose order must match the key columns of Pres_venta. Serie
    /// and Numero here must be set to the quote's values before saving.
    /// </summary>
    [ForeignKey("Serie, Numero")]
    [InverseProperty("CRM_Oportunidades_Ofertas")]
    public virtual Pres_venta Pres_venta { get; set; }
}
