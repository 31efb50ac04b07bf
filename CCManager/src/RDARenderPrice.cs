/*
 * Data contract for a price and its unit, serialized as "price-unit".
 */
using System.Runtime.Serialization;

namespace CCManager
{
    [DataContract]
    public class RDARenderPrice
    {
        [DataMember]
        public double price;

        [DataMember(Name="price-unit")]
        public string priceunit;
    }
}
