/*
 * Declares a mutable data holder with no logic, whose auto-implemented properties any caller can
 * set or read in any order.
 */
namespace BelteFen
{
    public class Fincas_etiquetas_pol_par_auxDto
    {
        public string Productor { get; set; }

        public string poligon { get; set; }

        public string parcela { get; set; }

        /// <summary>
        /// The only non-string property: it is 0 when never set, while every string property here
        /// stays null.
        /// </summary>
        public int comptador { get; set; }

        public string municipi { get; set; }

        public string paratge { get; set; }

        /// <summary>
        /// finca1 to finca12 are twelve separate properties, not a collection, so code must name
        /// each one to read or set it.
        /// </summary>
        public string finca1 { get; set; }

        public string finca2 { get; set; }

        public string finca3 { get; set; }

        public string finca4 { get; set; }

        public string finca5 { get; set; }

        public string finca6 { get; set; }

        public string finca7 { get; set; }

        public string finca8 { get; set; }

        public string finca9 { get; set; }

        public string finca10 { get; set; }

        public string finca11 { get; set; }

        public string finca12 { get; set; }
    }
}
