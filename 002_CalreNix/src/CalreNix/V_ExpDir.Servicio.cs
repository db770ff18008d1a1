using System;
using System.Runtime.Serialization;

namespace CalreNix
{
    /// <summary>A centre (address) of a case file as the client shows it: Id is the one of its Expedientes_direcciones row.</summary>
    public partial class V_ExpDir
    {
        [DataMember]
        public Guid Id { get; set; }
    }
}
