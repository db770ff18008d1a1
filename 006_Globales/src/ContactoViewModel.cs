using System;

namespace Globales
{
    /// <summary>
    /// A contact of a person.
    /// </summary>
    [Serializable]
    public class ContactoViewModel
    {

    }
}
