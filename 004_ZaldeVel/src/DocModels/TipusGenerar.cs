/*
 * Language codes, where -1 means unassigned and two high codes select the default or the
 * document's language, plus sale and purchase document types.
 */
namespace ZaldeVel.DocModels
{
	public enum TipusIdioma
	{
		SIN_ASIGNAR = -1,
		CATALA = 0,
		CASTELLA = 1,
		ANGLES = 2,
		XINES = 3,
		PREDETERMINADO = 1009,
		DOCUMENTO = 2009
	}

	public enum TiposDocumento
	{
		PresupuestoVenta,
		PedidoVenta,
		AlbaranVenta,
		FacturaVenta,
		PedidoCompra,
		AlbaranCompra,
		FacturaCompra
	}
}
