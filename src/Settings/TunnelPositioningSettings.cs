/*
 * Setting name constants; HomeStyle is built from GroupName and resolves to
 * "TunnelPositioning.HomeStyle".
 */
namespace Zalvotia.Ics.TunnelPositioning.Settings;

public static class TunnelPositioningSettings
{
    public const string GroupName = "TunnelPositioning";

    public const string HomeStyle = GroupName + ".HomeStyle";
}
