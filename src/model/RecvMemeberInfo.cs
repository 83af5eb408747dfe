namespace QualeNia.model
{
    class RecvMemeberInfo
    {
        public string showName { get; set; }

        public string discount { get; set; }

        public string url{ get; set; }
    }
}
