/*
 * Order states; SERVIDO is the only member and has value zero.
 */
using System;
using System.Collections.Generic;

namespace Globales
{
    public enum EstadosPedidosEnum
    {
        SERVIDO
    }
}
