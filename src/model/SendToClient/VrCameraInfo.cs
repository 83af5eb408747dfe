/*
 * Describes one element of VRParams.rows: a camera and a frame, image and GI sizes, two further
 * int values and two string fields. Every member is always written, so an unset string shows as
 * null and an unset int as 0.
 */
using System.Runtime.Serialization;
namespace QualeNia.model.SendToClient
{
    [System.Runtime.Serialization.DataContract]
    class VrCameraInfo
    {
        [System.Runtime.Serialization.DataMember]
        public string camera { get; set; }
        /// <summary>
        /// frame is a string, so its value is written exactly as stored and is not checked as a
        /// number.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string frame { get; set; }
        [System.Runtime.Serialization.DataMember]
        public int width { get; set; }
        [System.Runtime.Serialization.DataMember]
        public int height { get; set; }
        [System.Runtime.Serialization.DataMember]
        public int panorama { get; set; }
        [System.Runtime.Serialization.DataMember]
        public int photonMode { get; set; }
        /// <summary>
        /// giWidth and giHeight are set separately from width and height, and nothing here keeps
        /// the two sizes related.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public int giWidth { get; set; }
        [System.Runtime.Serialization.DataMember]
        public int giHeight { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string irradiance { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string lightCache { get; set; }
    }
}
