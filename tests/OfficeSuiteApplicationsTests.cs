/*
 * Uses xUnit to pin down how OfficeSuiteApplications maps extensions: the module each list routes
 * to, where the two routing methods differ, what counts as supported, case-insensitive matching,
 * and InvalidOperationException for unmatched input. Each InlineData row runs its theory once.
 */
using System;

using ApplcationsExtensions;
using QuareFen.Modules;
using Xunit;

namespace ApplcationsExtensions.Tests
{
    public class OfficeSuiteApplicationsTests
    {
        [Theory]
        [InlineData(".docx", Modules.MainApp)]
        [InlineData(".xlsx", Modules.Sheets)]
        [InlineData(".key", Modules.Slides)]
        [InlineData(".pdf", Modules.PDF)]
        public void GetModuleByExtension_RoutesEachListToItsModule(string extension, Modules expected)
        {
            Assert.Equal(expected, OfficeSuiteApplications.GetModuleByExtension(extension));
        }

        /// <summary>
        /// ".pdf" gives PDF from GetModuleByExtension but Flexi here, so the two methods are not
        /// interchangeable; ".numbers" checks that office extensions still reach their own module.
        /// </summary>
        [Theory]
        [InlineData(".pdf", Modules.Flexi)]
        [InlineData(".jpg", Modules.Flexi)]
        [InlineData(".numbers", Modules.Sheets)]
        public void GetMobiProductByExtension_SendsPdfAndImagesToFlexi(string extension, Modules expected)
        {
            Assert.Equal(expected, OfficeSuiteApplications.GetMobiProductByExtension(extension));
        }

        /// <summary>
        /// Each true assert uses an extension of a different kind, including images, sheets and
        /// slides, so dropping any one list from the check fails an assert.
        /// </summary>
        [Fact]
        public void IsSupportedExtension_CoversEveryListAndRejectsUnknown()
        {
            Assert.True(OfficeSuiteApplications.IsSupportedExtension(".pages"));
            Assert.True(OfficeSuiteApplications.IsSupportedExtension(".png"));
            Assert.True(OfficeSuiteApplications.IsSupportedExtension(".ods"));
            Assert.True(OfficeSuiteApplications.IsSupportedExtension(".pptx"));
            Assert.False(OfficeSuiteApplications.IsSupportedExtension(".xyz"));
        }

        [Fact]
        public void IsSupportedPdfExtraExtension_TakesPdfAndImagesOnly()
        {
            Assert.True(OfficeSuiteApplications.IsSupportedPdfExtraExtension(".pdf"));
            Assert.True(OfficeSuiteApplications.IsSupportedPdfExtraExtension(".tiff"));
            Assert.False(OfficeSuiteApplications.IsSupportedPdfExtraExtension(".docx"));
        }

        /// <summary>
        /// Four upper-case inputs across three methods, so a lookup that compared case-sensitively
        /// against the lower-case lists would fail here.
        /// </summary>
        [Fact]
        public void CaseIsIgnored()
        {
            Assert.Equal(Modules.PDF, OfficeSuiteApplications.GetModuleByExtension(".PDF"));
            Assert.Equal(Modules.Sheets, OfficeSuiteApplications.GetModuleByExtension(".XLSX"));
            Assert.Equal(Modules.Flexi, OfficeSuiteApplications.GetMobiProductByExtension(".JPG"));
            Assert.True(OfficeSuiteApplications.IsSupportedExtension(".KEY"));
        }

        /// <summary>
        /// ".jpg" passes IsSupportedExtension and reaches Flexi through GetMobiProductByExtension,
        /// yet must throw here because images are outside the PDF and office lists.
        /// </summary>
        [Theory]
        [InlineData(".jpg")]
        [InlineData(".xyz")]
        public void GetModuleByExtension_ThrowsOutsidePdfAndOfficeLists(string extension)
        {
            Assert.Throws<InvalidOperationException>(() => OfficeSuiteApplications.GetModuleByExtension(extension));
        }

        [Fact]
        public void GetMobiProductByExtension_ThrowsForUnknown()
        {
            Assert.Throws<InvalidOperationException>(() => OfficeSuiteApplications.GetMobiProductByExtension(".xyz"));
        }
    }
}
