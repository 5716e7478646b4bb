/*
 * Empty marker class; its attribute gives this localization resource the name MaintenanceVehicle.
 */
using Volo.Abp.Localization;

namespace Zalvotia.Highway.MaintenanceVehicle.Localization;

[LocalizationResourceName("MaintenanceVehicle")]
public class MaintenanceVehicleResource
{

}
