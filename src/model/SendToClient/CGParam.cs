/*
 * Plain data holder of six properties, each marked for data-contract serialization.
 */
using System.Runtime.Serialization;

namespace QualeNia.model.SendToClient
{
    /// <summary>
    /// With DataContract, any property added without DataMember is left out of the serialized
    /// output.
    /// </summary>
    [DataContract]
    class CGParam
    {
        [DataMember]
        public string paramName { get; set; }
        [DataMember]
        public int pSelect { get; set; }
        [DataMember]
        public string paramValue1 { get; set; }
        [DataMember]
        public string paramValue2 { get; set; }

        [DataMember]
        public int schemeId { get; set; }
        [DataMember]
        public int status { get; set; }

    }
}
