namespace tt
{
    /// <summary>
    /// The Equipment by Category dialog as File > Print > Equipment > By Category opens it (as an
    /// MDI child); the same dialog as dlgrptEquipmentByCategory, with its own window settings.
    /// </summary>
    public class dlgrptEquipmentByCategory1 : dlgrptEquipmentByCategory
    {
        public dlgrptEquipmentByCategory1()
        {
            Name = "dlgrptEquipmentByCategory1";
        }
    }
}
