using System.Runtime.Serialization;

namespace QualeNia.model.SendToClient
{
    [DataContract]
    public class pluginInfo
    {
        [DataMemberAttribute]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        [DataMemberAttribute]
        public string version
        {
            get { return _version; }
            set { _version = value; }
        }

        [DataMemberAttribute]
        public string originalVersion
        {
            get { return _originalVersion; }
            set { _originalVersion = value; }
        }

        private string _name;
        private string _version;
        private string _originalVersion;
    }
}
