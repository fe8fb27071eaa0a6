/*
 * An empty marker type that names the "TunnelPositioning" localization resource, against which
 * texts are registered.
 */
using Volo.Abp.Localization;

namespace Zalvotia.Ics.TunnelPositioning.Localization;

[LocalizationResourceName("TunnelPositioning")]
public class TunnelPositioningResource
{

}
