// Stand-in for the SAP Crystal Reports runtime: CrystalDecisions.Shared.ExportOptions.
// Callers only name the type (in a ToolboxBitmap attribute), so it carries no members.
namespace CrystalDecisions.Shared
{
    public class ExportOptions
    {
    }
}
