/*
 * Three options for the eco-tax: leave it, drop it, or recalculate it.
 */
namespace ZaldeVel.DocModels
{
	public enum OPCIONES_ECOTASA
	{
		NO_RECALCULAR = 1,
		FORZAR_SIN_ECOTASA = 2,
		FORZAR_RECALCULAR = 3
	}
}
