namespace Jalvabex.Mobile.Enums
{
    /// <summary>
    /// Options of the usage records page (the cases of UsageRecordsOptionsPage.ShowContentViewForSelectedOption)
    /// </summary>
    public enum UsageRecordsType
    {
        ByEndpointID = 1,
        ByWhatsBeingMetered = 3,
        ByEndpointIDForDoorlockEvents = 4,
        ByPeriod = 6,
        SendReportByEmail = 7
    }

    /// <summary>
    /// First items of the metering picker
    /// </summary>
    public enum MeteringPickerValueType
    {
        Yesterday = 0,
        LastWeek = 1,
        ThisYear = 2
    }

    /// <summary>
    /// Notification types of the reports sent by e-mail
    /// </summary>
    public enum NotificationTypeList
    {
        ElectricityConsumption = 1,
        ElectricityConsumptionByPeriod = 2
    }
}
