using System.Collections.Generic;
using System.Runtime.Serialization;

namespace QualeNia.model.SendToClient
{
    //作为返回用户数据节点
    [DataContract]
    class CommitPath
    {
        [DataMemberAttribute]
        public List<ExternalFiles> externalfiles { get; set; }

        [DataMemberAttribute]
        public string renderfiles { get; set; }
    }
}
