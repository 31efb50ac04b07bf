/*
 * Data contract for a key with its price and account id; the hyphenated serialized names differ
 * from the field names.
 */
using System.Runtime.Serialization;

namespace CCManager
{
    [DataContract]
    public class RDAAuthKey
    {
        [DataMember]
        public string key;

        [DataMember]
        public double price;

        [DataMember(Name = "price-unit")]
        public string priceunit;

        [DataMember(Name = "user-account-id")]
        public string useraccountid;
    }
}
