/*
 * Maps a file extension, dot included, to the module that opens it, or reports whether any module
 * supports it. Every lookup compares ordinally and ignores case against the PDF, documents, sheets
 * and slides extension arrays. Both public mappers first run a PDF-side check and then fall back
 * to GetModuleByExtensionCore for the documents, sheets and slides lists. They throw
 * InvalidOperationException when nothing matches, while IsSupportedExtension tests the same lists
 * and returns false instead.
 */
using System;
using System.Linq;

using QuareFen.Modules;
using WordApp.Utils;
using Spreadsheet.Utils;

namespace ApplcationsExtensions
{
    public class OfficeSuiteApplications
    {
        /// <param name="fileExtension">With dot, for example ".xlsx".</param>
        public static Modules GetModuleByExtension(string fileExtension)
        {
            // The PDF list is checked before the core lookup, so an extension it holds resolves to
            // PDF even if the documents or sheets arrays also list it, as both do with ".pdf".
            if (PDFCommon.Utils.PdfSupportedExtensions.AllSupportedExtensions.Contains(fileExtension, StringComparer.OrdinalIgnoreCase))
            {
                return Modules.PDF;
            }

            // Non PDF extension.
            var module = GetModuleByExtensionCore(fileExtension);
            if (module.HasValue)
            {
                // It's defined.
                return module.Value;
            }

            throw new InvalidOperationException("Unknow file extension");
        }

        /// <param name="fileExtension">With dot, for example ".xlsx".</param>
        public static Modules GetMobiProductByExtension(string fileExtension)
        {
            // Unlike GetModuleByExtension, this also counts the PDF side's image extensions, and
            // it maps both PDF and image extensions to Flexi rather than PDF.
            if (IsSupportedPdfExtraExtension(fileExtension))
            {
                return Modules.Flexi;
            }

            // Non PDF extension.
            var module = GetModuleByExtensionCore(fileExtension);
            if (module.HasValue)
            {
                // It's defined.
                return module.Value;
            }

            throw new InvalidOperationException("Unknow file extension");
        }

        /// <param name="fileExtension">With dot, for example ".xlsx".</param>
        public static bool IsSupportedExtension(string fileExtension)
        {
            bool result = false;
            // Check order does not matter here because any match gives true. The lists tested are
            // exactly those GetMobiProductByExtension uses, so this returns true precisely when
            // that method would not throw.
            if (DocumentsSupportedExtensions.AllSupportedExtensions.Contains(fileExtension, StringComparer.OrdinalIgnoreCase))
            {
                result = true;
            }
            else if (IsSupportedPdfExtraExtension(fileExtension))
            {
                result = true;
            }
            else if (SheetsSupportedExtensions.AllSupportedExtensions.Contains(fileExtension, StringComparer.OrdinalIgnoreCase))
            {
                result = true;
            }
            else if (PowerPoint.Utils.SlidesSupportedExtensions.AllSupportedExtensions.Contains(fileExtension, StringComparer.OrdinalIgnoreCase))
            {
                result = true;
            }
            return result;
        }

        public static bool IsSupportedPdfExtraExtension(string fileExtension)
        {
            return PDFCommon.Utils.PdfSupportedExtensions.AllSupportedExtensions.Contains(fileExtension, StringComparer.OrdinalIgnoreCase) ||
                   PDFCommon.Utils.PdfSupportedExtensions.SupportedImageExtensions.Contains(fileExtension, StringComparer.OrdinalIgnoreCase);
        }

        private static Modules? GetModuleByExtensionCore(string fileExtension)
        {
            // Documents are tested before Sheets, so ".pdf", which appears in both arrays, yields
            // MainApp here, and swapping these branches would turn it into Sheets.
            if (DocumentsSupportedExtensions.AllSupportedExtensions.Contains(fileExtension, StringComparer.OrdinalIgnoreCase))
            {
                return Modules.MainApp;
            }
            else if (SheetsSupportedExtensions.AllSupportedExtensions.Contains(fileExtension, StringComparer.OrdinalIgnoreCase))
            {
                return Modules.Sheets;
            }
            else if (PowerPoint.Utils.SlidesSupportedExtensions.AllSupportedExtensions.Contains(fileExtension, StringComparer.OrdinalIgnoreCase))
            {
                return Modules.Slides;
            }

            // Null means no list matched, and each public mapper turns that into an exception.
            return null;
        }
    }
}
