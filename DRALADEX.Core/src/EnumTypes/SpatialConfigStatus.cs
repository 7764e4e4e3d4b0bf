/*
 * Enumerates spatial configuration states: eleven progress steps from 0 to 10, four directions
 * (Front, Rear, Left, Right), Auto, Status360 and NotAvailable.
 */
namespace DRALADEX.Core.EnumTypes;

public enum SpatialConfigStatus
{
    Progress0, Progress1, Progress2, Progress3, Progress4,
    Progress5, Progress6, Progress7, Progress8, Progress9,
    Progress10, Front, Rear, Left, Right, Auto, Status360, NotAvailable
}
