namespace IxviRo.EftPos
{
    /// <summary>
    /// A card terminal of one type, reached at IpAddress and Port. EftPosFactory creates the
    /// device for the type that the settings name.
    /// </summary>
    public abstract class EftPosDevice
    {
        public string IpAddress { get; private set; }
        public int Port { get; private set; }
        public EftPosType Type { get; private set; }
        public LogLevel LogLevel { get; private set; }

        public EftPosDevice(string IpAddress, int Port, EftPosType Type, LogLevel LogLevel)
        {
            this.IpAddress = IpAddress;
            this.Port = Port;
            this.Type = Type;
            this.LogLevel = LogLevel;
        }

        public abstract void Initialize();
        public abstract SaleResponse Sale(SaleRequest Request);
        public abstract SaleResponse Refund(SaleRequest Request);
        public abstract bool CheckHealth(string Message);
    }
}
