using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class Plantilla_parametros_liq_valor : SelfTrackingEntityBase
    {
    }
}
