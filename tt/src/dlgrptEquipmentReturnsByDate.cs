namespace tt
{
    /// <summary>The equipment and containers returned in a period: the issues dialog on the returns procedure.</summary>
    public class dlgrptEquipmentReturnsByDate : dlgrptEquipmentIssuesByDate
    {
        public dlgrptEquipmentReturnsByDate() : base("qryrptEquipmentReturnsByDate", "Equipment Returned By Date")
        {
            this.Name = "dlgrptEquipmentReturnsByDate";
        }
    }
}
