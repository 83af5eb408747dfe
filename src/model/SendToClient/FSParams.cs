/*
 * Carries one job's values with the FSCustom block under custom and per-item FsCameraInfo entries
 * under rows. It shares many member names with CRParams and VRParams but has no time, iteration,
 * noiseLevelLimit or envVars.
 */
using System.Collections.Generic;

using System.Runtime.Serialization;

namespace QualeNia.model.SendToClient
{
    [System.Runtime.Serialization.DataContract]
    class FSParams
    {
        [System.Runtime.Serialization.DataMember]
        public FSCustom custom { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string ResultDir { get; set; }
        [System.Runtime.Serialization.DataMember]
        public int delay { get; set; }
        [System.Runtime.Serialization.DataMember]
        public int renderRate { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string renderName { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string name { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string software { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string renderer { get; set; }
        /// <summary>
        /// A zero mc_scheme_id is omitted, while every other int here, such as delay or rgbChannel,
        /// is written even when 0.
        /// </summary>
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = false)]
        public int mc_scheme_id { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string sceneFile { get; set; }
        [System.Runtime.Serialization.DataMember]
        public float gamma { get; set; }
        [System.Runtime.Serialization.DataMember]
        public List<pluginInfo> plugins { get; set; }
        [System.Runtime.Serialization.DataMember]
        public List<FsCameraInfo> rows { get; set; }
        [System.Runtime.Serialization.DataMember]
        public List<string> files { get; set; }
        [System.Runtime.Serialization.DataMember]
        public List<string[]> all { get; set; }
        [System.Runtime.Serialization.DataMember]
        public int rgbChannel { get; set; }
        [System.Runtime.Serialization.DataMember]
        public int aoChannel { get; set; }
        [System.Runtime.Serialization.DataMember]
        public int outputMtlChannel { get; set; }
        /// <summary>
        /// outputFile is written at this level and again inside custom; each is set on its own, so
        /// nothing keeps the two equal.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string outputFile { get; set; }

    }
}
