/*
 * Lists the extensions, each with its leading dot, that GetModuleByExtensionCore maps to Sheets,
 * and matching ignores case.
 */
namespace Spreadsheet.Utils
{
    public static class SheetsSupportedExtensions
    {
        public static readonly string[] AllSupportedExtensions =
        {
            // xls 
            ".xlsx", ".xls", ".csv", ".ods", ".pdf",

            // Kro
            ".xlsm", ".xltx", ".xlt", ".xltm",

            // Apple
            ".numbers",
        };
    }
}
