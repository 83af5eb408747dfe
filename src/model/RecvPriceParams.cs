using System.Runtime.Serialization;

namespace QualeNia.model
{
    /// <summary>
    /// 降价材质提交:若本地资源为降价材质，向云平台客户端回传消息
    /// </summary>
    [DataContract]
    internal class RecvPriceParams
    {
        [DataMemberAttribute]
        public string plugin_version { get; set; }

        [DataMemberAttribute]
        public float total_value { get; set; }

        [DataMemberAttribute]
        public float original_value { get; set; }

        [DataMemberAttribute]
        public float discount { get; set; }

        [DataMemberAttribute]
        public string status { get; set; }
    }
}
