/*
 * Info home page style options with implicit values: Default is 0 and the rest are numbered 1 to
 * 4.
 */
namespace Zalvotia.Ics.TunnelPositioning.Enums
{
    public enum TunnelPositioningInfoHomeStyle
    {
        Default,//默认
        KBQDJRC,
        KBMJRC,
        KBQJRC,
        KBMJRCE,
    }
}
