namespace PDFCommon.Utils
{
    public static class PdfSupportedExtensions
    {
        /// <summary>
        /// Checked by GetModuleByExtension before the office lists, so ".pdf", which the documents
        /// and sheets lists also hold, maps to PDF.
        /// </summary>
        public static readonly string[] AllSupportedExtensions =
        {
            // Pdf
            ".pdf",
        };

        /// <summary>
        /// Images opened by the PDF product; GetMobiProductByExtension routes them to Flexi.
        /// </summary>
        public static readonly string[] SupportedImageExtensions =
        {
            // Images
            ".jpg", ".jpeg", ".png", ".bmp", ".gif", ".tif", ".tiff",
        };
    }
}
