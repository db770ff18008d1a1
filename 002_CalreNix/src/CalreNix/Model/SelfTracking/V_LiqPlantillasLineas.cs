using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class V_LiqPlantillasLineas : SelfTrackingEntityBase
    {
    }
}
