/*
 * Byte-backed side codes that start at 1, so a default (zero) value matches no named member.
 */
namespace Zalvotia.Ics.TunnelPositioning.Enums
{
    public enum TunnelPositioningHole:byte
    {
        Left = 1,//左洞
        Right = 2,//右洞
    }
}
