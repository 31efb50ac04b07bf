/*
 * Data contract carrying one integer member, unlimitedFreeLightingAnalysis, for serialization.
 */
using System.Runtime.Serialization;

namespace CCManager
{
    [DataContract]
    public class FreeTrailConfig
    {
        [DataMember]
        public int unlimitedFreeLightingAnalysis;
    }
}
