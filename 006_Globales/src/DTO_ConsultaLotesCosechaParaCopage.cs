/*
 * An empty class with no members; it carries no data.
 */
using System;
using System.Collections.Generic;

namespace Globales
{
    public class DTO_ConsultaLotesCosechaParaCopage
    {
    }
}
