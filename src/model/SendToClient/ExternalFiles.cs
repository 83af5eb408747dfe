/*
 * Pairs an external file entry with a path as a data contract; both members serialize under their
 * property names.
 */
using System.Runtime.Serialization;
namespace QualeNia.model.SendToClient
{
    /// <summary>
    /// 外部文件的描述类
    /// </summary>
    [DataContract]
    class ExternalFiles
    {
        [DataMember]
        public string file { get; set; }
        [DataMember]
        public string path { get; set; }
    }
}
