/*
 * Lists the extensions treated as slide files; the tests expect ".key" to route to Slides.
 */
namespace PowerPoint.Utils
{
    public static class SlidesSupportedExtensions
    {
        public static readonly string[] AllSupportedExtensions =
        {
            // Ppt
            ".pptx", ".ppt", ".odp", ".pps", ".ppsx",

            // Kro
            ".pptm", ".potx", ".pot", ".potm",

            // Apple
            ".key",
        };
    }
}
