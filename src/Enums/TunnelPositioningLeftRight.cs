/*
 * Byte-backed line codes that start at 0, unlike the hole codes, so a default value is Left.
 */
namespace Zalvotia.Ics.TunnelPositioning.Enums
{
    public enum TunnelPositioningLeftRight:byte
    {
        Left = 0,//左线
        Right = 1,//右线
    }
}
