/*
 * Byte-sized enum with two members numbered from one, so the default zero names neither.
 */
namespace Zalvotia.Highway.MaintenanceVehicle.Enums;

public enum HmvTeamVehicleType :byte
{
    VEHICLE = 1,
    INTERCOM = 2,
}
