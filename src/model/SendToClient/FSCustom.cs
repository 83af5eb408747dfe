/*
 * Holds the custom block of FSParams: fs_ao_radius is omitted when null, but compose_psd and
 * outputFile are always written, outputFile as null when unset.
 */
using System.Runtime.Serialization;
namespace QualeNia.model.SendToClient
{
    [System.Runtime.Serialization.DataContract]
    class FSCustom
    {
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = false)]
        public string fs_ao_radius { get; set; }
        [System.Runtime.Serialization.DataMember]
        public int compose_psd { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string outputFile { get; set; }
    }
}
