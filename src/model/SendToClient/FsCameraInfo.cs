using System.Runtime.Serialization;

namespace QualeNia.model.SendToClient
{
    [DataContract]
    class FsCameraInfo
    {
        [DataMemberAttribute]
        public string camera { get; set; }

        [DataMemberAttribute]
        public string frame { get; set; }

        [DataMemberAttribute]
        public int width { get; set; }

        [DataMemberAttribute]
        public int height { get; set; }

        [DataMemberAttribute]
        public int panorama { get; set; }
    }
}
