/*
 * Plain data carrier for one offer record linked to an opportunity, holding identifiers, series,
 * number and creation details with no behaviour of its own.
 */
namespace BelteFen {
    
    public class CRM_Oportunidades_OfertasDto {
        
        public long Id { get; set; }
        
        public long Fk_oportunidad { get; set; }
        
        public string Serie { get; set; }
        
        public long Numero { get; set; }
        
        public System.DateTime Fecha_creacion { get; set; }
        
        /// <summary>
        /// Nullable, so an offer may carry no user id.
        /// </summary>
        public System.Nullable<int> Fk_usuario { get; set; }
        
        public string Usuario_creacion { get; set; }
    }
}
