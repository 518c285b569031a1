/*
 * For each command-line argument, prints the file's extension and what four
 * OfficeSuiteApplications queries return for it: two routing lookups and two support checks. Route
 * wraps the routing lookups so that an extension one of them rejects prints its error message
 * instead of stopping the loop over the remaining files.
 */
using System;
using System.IO;

using ApplcationsExtensions;
using QuareFen.Modules;

namespace Example
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            foreach (var fileName in args)
            {
                // Path.GetExtension keeps the leading dot and the letter case, so "scan.PDF" gives
                // ".PDF".
                var extension = Path.GetExtension(fileName);
                Console.WriteLine(fileName + " (" + extension + ")");
                Console.WriteLine("  GetModuleByExtension: " + Route(OfficeSuiteApplications.GetModuleByExtension, extension));
                Console.WriteLine("  GetMobiProductByExtension: " + Route(OfficeSuiteApplications.GetMobiProductByExtension, extension));
                Console.WriteLine("  IsSupportedExtension: " + OfficeSuiteApplications.IsSupportedExtension(extension));
                Console.WriteLine("  IsSupportedPdfExtraExtension: " + OfficeSuiteApplications.IsSupportedPdfExtraExtension(extension));
            }
        }

        /// <summary>
        /// Only InvalidOperationException is caught, the type the tests expect for unmatched
        /// extensions; any other exception still escapes Main.
        /// </summary>
        private static string Route(Func<string, Modules> route, string extension)
        {
            try
            {
                return route(extension).ToString();
            }
            catch (InvalidOperationException e)
            {
                return "error: " + e.Message;
            }
        }
    }
}
