/*
 * Marker type that names the BridgeEM localization resource and holds no members.
 */
using Volo.Abp.Localization;

namespace Zalvotia.Ics.BridgeEM.Localization;

[LocalizationResourceName("BridgeEM")]
public class BridgeEMResource
{

}
