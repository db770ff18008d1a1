using System.IO;
using System.Threading.Tasks;

namespace ZaldeVel.Services
{
	/// <summary>
	/// Motivo de un fallo del almacén.
	/// </summary>
	public enum MotivoErrorAlmacen
	{
		SinConexion,
		Credenciales,
		HuellaServidor,
		NoExiste,
		SinPermiso,
		Otro
	}

	/// <summary>
	/// Contrato del almacén de documentación.
	/// </summary>
	public interface IAlmacenDocumentacion
	{
		/// <summary>
		/// Reports whether the store has all the settings it needs to operate.
		/// </summary>
		bool ConfiguracionCompleta { get; }

		Task SubirAsync(Stream contenido, string rutaParcial, string nombreFichero);
		/// <summary>
		/// Returns the file content in memory. The caller owns and disposes the stream.
		/// </summary>
		Task<MemoryStream> DescargarAsync(string rutaParcial, string nombreFichero);
		Task BorrarAsync(string rutaParcial, string nombreFichero);
	}
}
