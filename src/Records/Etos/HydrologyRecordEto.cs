/*
 * Plain serializable data object for one hydrology reading from a client device at RecordTime;
 * only TenantId is nullable.
 */
using System;

namespace Zalvotia.Ics.Hydrology.Records.Etos;

[Serializable]
public class HydrologyRecordEto
{
    public Guid Id { get; set; }
    public Guid? TenantId { get; set; }
    public string DeviceNo { get; set; }
    public Guid ClientId { get; set; }
    public DateTime RecordTime { get; set; }
    public double WaterDistance { get; set; }
    public double Temperature { get; set; }
    public string ClientName { get; set; }
    public double WaterLevel { get; set; }
}
