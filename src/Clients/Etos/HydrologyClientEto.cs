/*
 * Plain serializable data object carrying a hydrology client's settings; TenantId and
 * MessageCenterGroupId are nullable, while AlertId is a non-nullable Guid.
 */
using System;

namespace Zalvotia.Ics.Hydrology.Clients.Etos;

[Serializable]
public class HydrologyClientEto
{
    public Guid Id { get; set; }
    public Guid? TenantId { get; set; }
    public string DeviceNo { get; set; }
    public string Name { get; set; }
    public double WaterDistanceDiff { get; set; }
    public double WaterLevelCalibration { get; set; }
    public Guid AlertId { get; set; }
    public string Remark { get; set; }
    public double SkipWaterDistance { get; set; }
    public Guid? MessageCenterGroupId { get; set; }
}
