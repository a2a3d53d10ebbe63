/*
 * Builds the device class that matches an EftPosType and passes the connection settings through to
 * it.
 */
namespace IxviRo.EftPos
{
    public static class EftPosFactory
    {
        public static EftPosDevice CreateEftPosDevice(string IpAddress, int Port, EftPosType Type, LogLevel LogLevel)
        {
            switch (Type)
            {
                case EftPosType.Cardlink: return new CardlinkEftPosDevice(IpAddress, Port, Type, LogLevel);
                case EftPosType.Mellon: return new MellonEftPosDevice(IpAddress, Port,Type, LogLevel);
                // EDPS ignores the given address and port.
                case EftPosType.EDPS: return new EDPSEftPosDevice(string.Empty,0, Type, LogLevel);
                case EftPosType.Euronet: return new EuronetEftPosDevice(IpAddress, Port,Type, LogLevel);
                // An unlisted type yields null, so callers must check the result.
                default: return null;
            }
        }
    }
}
