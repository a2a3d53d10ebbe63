/*
 * Terminal families that the factory and the message lookups switch on.
 */
namespace IxviRo.EftPos
{
    public enum EftPosType
    {
        Cardlink = 0,
        Mellon = 1,
        EDPS = 2,
        Euronet = 3,
    }
}
