/*
 * Holds a nested block of values for a data-contract serializer, which writes only members marked
 * DataMember and uses their declared names.
 */
using System.Collections.Generic;

using System.Runtime.Serialization;
namespace QualeNia.model.SendToClient
{
    [System.Runtime.Serialization.DataContract]
    class CRCustom
    {
        /// <summary>
        /// The three string members are left out of the output when null, while compose_psd is
        /// written even as 0 and a null env_vars is written as null.
        /// </summary>
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = false)]
        public string cr_ao_mat_tex_subdivs { get; set; }
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = false)]
        public string cr_ao_mat_tex_radius { get; set; }
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = false)]
        public string img_info { get; set; }
        [System.Runtime.Serialization.DataMember]
        public int compose_psd { get; set; }
        [System.Runtime.Serialization.DataMember]
        public List<string> env_vars { get; set; }
    }
}
