/*
 * Lists the extensions, each with its leading dot, that GetModuleByExtensionCore maps to MainApp,
 * and matching ignores case.
 */
namespace WordApp.Utils
{
    public static class DocumentsSupportedExtensions
    {
        public static readonly string[] AllSupportedExtensions =
        {
            // Docs 
            ".docx", ".doc", ".rtf", ".odt", ".txt",

            // Kro
            ".docm", ".dotx", ".dot", ".dotm", ".ott",

            // Pdf
            ".pdf",

            // Apple
            ".pages",
        };
    }
}
