namespace ZaldeVel.DocModels
{
	/// <summary>
	/// Indica el tipo de operación que se estableix als registre de pendents d'imprimir.
	/// Per tal d'indicar si el registre és per imprimir un document nou <see cref="NUEVO_REG"/> o per
	/// imprimr una modificació del document<see cref="MODIF_REG"/>
	///
	/// </summary>
	public enum TipoOperacion
	{
		NUEVO_REG = 0,
		MODIF_REG = 1
	}
}
