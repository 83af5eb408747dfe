/*
 * Bundles the settings of one render job into a flat data contract, with priceparams and plugins
 * nested as their own contracts. No member sets EmitDefaultValue, so every member is written each
 * time: null strings and lists as null, and unset ints as 0. With no Order given, the serializer
 * lists members alphabetically rather than in the order declared here.
 */
using System.Collections.Generic;

using System.Runtime.Serialization;
namespace QualeNia.model.SendToClient
{
    [System.Runtime.Serialization.DataContract]
     class RenderParams
    {
        [System.Runtime.Serialization.DataMember]
        public string er_output_file { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string texturePath { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string shaderPath { get; set; }
        /// <summary>
        /// render_rate, key_frames and frames are strings, unlike the int renderRate of the other
        /// params types, so they are written exactly as stored with no number check.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string render_rate { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string key_frames { get; set; }
        [System.Runtime.Serialization.DataMember]
        public int render_continue { get; set; }
        [System.Runtime.Serialization.DataMember]
        public List<string> cameras { get; set; }
        [System.Runtime.Serialization.DataMember]
        public List<pluginInfo> plugins { get; set; }
        /// <summary>
        /// commitpath is a plain string array; the serializer writes it as a sequence of strings,
        /// the same way it writes a List of strings.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string[] commitpath { get; set; }
        /// <summary>
        /// The found and used members form int pairs by suffix (Map, Other, Photon, Proxy, Www);
        /// nothing in this type ties a used value to its found value.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public int foundMapFile { get; set; }
        [System.Runtime.Serialization.DataMember]
        public int foundOtherFile { get; set; }
        [System.Runtime.Serialization.DataMember]
        public int foundPhotonFile { get; set; }
        [System.Runtime.Serialization.DataMember]
        public int foundProxyFile { get; set; }
        [System.Runtime.Serialization.DataMember]
        public int foundWwwFile { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string frames { get; set; }
        [System.Runtime.Serialization.DataMember]
        public int height { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string max_output_file { get; set; }
        [System.Runtime.Serialization.DataMember]
        public int mul_flag { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string name { get; set; }
        [System.Runtime.Serialization.DataMember]
        public PriceParams priceparams { get; set; }
        [System.Runtime.Serialization.DataMember]
        public int render_mode { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string renderer { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string software { get; set; }
        [System.Runtime.Serialization.DataMember]
        public int usedMapFile { get; set; }
        [System.Runtime.Serialization.DataMember]
        public int usedOtherFile { get; set; }
        [System.Runtime.Serialization.DataMember]
        public int usedPhotonFile { get; set; }
        [System.Runtime.Serialization.DataMember]
        public int usedProxyFile { get; set; }
        [System.Runtime.Serialization.DataMember]
        public int usedWwwFile { get; set; }
        /// <summary>
        /// vr_mode and the four map-file members are strings, so an unset one is written as null
        /// rather than left out.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string vr_mode { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string vrcmap_file { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string vrimap_file { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string vrlmap_file { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string vrpmap_file { get; set; }
        [System.Runtime.Serialization.DataMember]
        public int width { get; set; }
        /// <summary>
        /// isNewPlugin is a string rather than an int like mul_flag, so it goes out as whatever
        /// text was set, or as null.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string isNewPlugin { get; set; }
    }
}
