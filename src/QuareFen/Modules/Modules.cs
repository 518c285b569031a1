/*
 * Targets the extension lookups return; Program prints them by name.
 */
namespace QuareFen.Modules
{
    public enum Modules
    {
        MainApp,
        Sheets,
        Slides,
        PDF,
        Flexi,
    }
}
