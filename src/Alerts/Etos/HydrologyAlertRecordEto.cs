/*
 * Plain serializable data object holding one hydrology alert record's values, with no behaviour;
 * every member is an auto-property, and only TenantId, CloserId and CloseTime can be null.
 */
using System;

namespace Zalvotia.Ics.Hydrology.Alerts.Etos;

[Serializable]
public class HydrologyAlertRecordEto
{
    public Guid Id { get; set; }
    public Guid? TenantId { get; set; }
    public Guid AlertId { get; set; }
    public DateTime BeginTime { get; set; }
    public DateTime EndTime { get; set; }
    public long AlertTime { get; set; }
    public int MaxWaterDistanceLevel { get; set; }
    public double MaxWaterDistance { get; set; }
    public DateTime LastMsnTime { get; set; }
    public Guid ClientId { get; set; }
    public double WaterDistanceAlert1 { get; set; }
    public double WaterDistanceAlert2 { get; set; }
    public double WaterDistanceAlert3 { get; set; }
    public int MsnInterval1 { get; set; }
    public int MsnInterval2 { get; set; }
    public int MsnInterval3 { get; set; }
    public string ClientName { get; set; }
    /// <summary>
    /// IsClosed is stored apart from the closer fields, so nothing here forces CloserId, CloserName
    /// or CloseTime to be set when it is true.
    /// </summary>
    public bool IsClosed { get; set; }
    public Guid? CloserId { get; set; }
    public string CloserName { get; set; }
    public DateTime? CloseTime { get; set; }
    public string CloseContent { get; set; }
    public string PhoneNumbers { get; set; }
    public double MaxWaterLevel { get; set; }
    public double WaterLevelAlert1 { get; set; }
}
