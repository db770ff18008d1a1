/*
 * Plain data holder for a boolean status, a message and a path.
 */
namespace BelteFen
{
	public class MantenimientoBDResultDto
	{
		public MantenimientoBDResultDto()
		{
		}

        public bool Estado { get; set; }
        /// <summary>
        /// Both strings start empty rather than null.
        /// </summary>
        public string Mensaje { get; set; } = "";
        public string RutaCompleta { get; set; } = "";
    }
}
