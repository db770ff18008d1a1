/*
 * Enumerations for eco-tax handling, sales and purchase document kinds, languages, and whether an
 * operation creates or modifies a record.
 */
namespace ZalteLix.DocModels
{
    public enum OPCIONES_ECOTASA
    {
        /// <summary>
        /// Values start at 1, so the default value 0 matches no named option.
        /// </summary>
        NO_RECALCULAR = 1,
        FORZAR_SIN_ECOTASA = 2,
        FORZAR_RECALCULAR = 3
    }
    public enum TiposDocumento
    {
        /// <summary>
        /// Members have no explicit values, so they count from 0 in declaration order and
        /// reordering them changes their numbers.
        /// </summary>
        PresupuestoVenta,
        PedidoVenta,
        AlbaranVenta,
        FacturaVenta,
        PedidoCompra,
        AlbaranCompra,
        FacturaCompra
    }

    public enum TipusIdioma
    {
        SIN_ASIGNAR=-1,
        CATALA=0,
        CASTELLA=1,
        ANGLES=2,
        XINES=3,
        PREDETERMINADO = 1009,
        DOCUMENTO = 2009
    }

    public enum TipoOperacion
    {
        NUEVO_REG = 0,
        MODIF_REG = 1
    }
}
