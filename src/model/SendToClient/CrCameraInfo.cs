/*
 * Camera settings carried as a data contract; the serializer reads and writes each DataMember
 * property under its own name, so renaming one changes the exchanged format.
 */
using System.Runtime.Serialization;

namespace QualeNia.model.SendToClient
{
    /// <summary>
    /// 相机参数的描述类
    /// </summary>
    [DataContract]
    class CrCameraInfo
    {
        [DataMember]
        public string camera { get; set; }
        [DataMember]
        public string frame { get; set; }
        [DataMember]
        public int width { get; set; }
        [DataMember]
        public int height { get; set; }
        [DataMember]
        public int panorama { get; set; }
    } 
}
