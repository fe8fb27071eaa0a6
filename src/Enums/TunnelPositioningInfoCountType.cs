/*
 * Chooses which headcount a figure refers to: people located by position, or people counted at
 * access control.
 */
namespace Zalvotia.Ics.TunnelPositioning.Enums;

public enum TunnelPositioningInfoCountType
{
    Position,//位置人员
    AccessControl,//门禁人员
}
