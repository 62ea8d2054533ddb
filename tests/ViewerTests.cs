/*
 * Drives the viewer form's toolbars over a four-page test PDF and checks the viewer's state and
 * the saved settings. Controls are found through the static helpers imported from
 * PDFViewFormTests. The zoom and view-mode tests set Settings.Default first, then open a second
 * form to check that it restores the choice made in the first, so they change shared global
 * settings.
 */
using AutoSignerPDFBetrachter.Properties;
using Patagames.Pdf.Net.Controls.WinForms;
using Patagames.Pdf.Net.Controls.WinForms.ToolBars;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using static AutoSignerPDFBetrachter.Tests.PDFViewFormTests;

namespace AutoSignerPDFBetrachter.Tests
{
    public class ViewerTests
    {
        /// <summary>Clicks the item as a user's click does: under Mono PerformClick alone doesn't raise ItemClicked.</summary>
        private static void Click(ToolStrip toolStrip, ToolStripItem item)
        {
            item.PerformClick();
            // OnItemClicked is protected, so it is reached by reflection to raise ItemClicked
            // directly.
            typeof(ToolStrip).GetMethod("OnItemClicked", BindingFlags.NonPublic | BindingFlags.Instance)
                             .Invoke(toolStrip, new object[] { new ToolStripItemClickedEventArgs(item) });
        }

        /// <summary>
        /// xUnit builds a new instance for each test, so each test writes its own file; the 4
        /// matches the "4 / 4" label asserted below.
        /// </summary>
        private readonly string pdf = TestPdf.Write(4);

        [Fact]
        public void PagingMovesToNextLastAndTypedPage()
        {
            using (var form = new PDFViewForm(Arguments(pdf)))
            {
                var pages = Find<PdfToolStripPages>(form, "IDC_PDF_TLSTRPPGS20");
                PdfViewer viewer = pages.PdfViewer;
                // From the first page (index 0), Items[3] steps one page forward, giving index 1.
                pages.Items[3].PerformClick();
                Assert.Equal(1, viewer.CurrentIndex);
                pages.Items[4].PerformClick();
                // The label is 1-based, so the last of 4 pages reads "4 / 4".
                Assert.Equal("4 / 4", pages.Items[2].Text);
                var box = (ToolStripTextBox)pages.Items[2];
                box.Text = "2";
                // Navigation on a typed page waits for Enter, raised here through the protected
                // OnKeyDown; the typed 2 is 1-based, so the expected index is 1.
                typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance)
                               .Invoke(box.TextBox, new object[] { new KeyEventArgs(Keys.Enter) });
                Assert.Equal(1, viewer.CurrentIndex);
                Assert.Equal("2 / 4", box.Text);
            }
        }

        [Fact]
        public void AZoomStepSwitchesToZoomAndTheNextFormRestoresIt()
        {
            // Starting in FitToWidth shows that a zoom step leaves that mode for Zoom.
            Settings.Default.SizeMode = (int)SizeModes.FitToWidth;
            using (var form = new PDFViewForm(Arguments(pdf)))
            {
                var zoom = Find<PdfToolStripZoomEx>(form, "IDC_PDF_TLSTRPZMX21");
                float before = zoom.PdfViewer.Zoom;
                zoom.Items[3].PerformClick();
                Assert.Equal(SizeModes.Zoom, zoom.PdfViewer.SizeMode);
                Assert.True(zoom.PdfViewer.Zoom > before);
                // The setting is already written while the first form is still open.
                Assert.Equal((int)SizeModes.Zoom, Settings.Default.SizeMode);
            }
            using (var form = new PDFViewForm(Arguments(pdf)))
            {
                Assert.Equal(SizeModes.Zoom, Find<PdfViewer>(form, "IDC_PDF_VWR24").SizeMode);
            }
        }

        [Fact]
        public void AViewModeClickChangesTheLayoutAndTheNextFormRestoresIt()
        {
            // View 1 lays out all pages, so the layout is taller than in single-page mode.
            Settings.Default.SelectedView = 1;
            using (var form = new PDFViewForm(Arguments(pdf)))
            {
                var modes = Find<PdfToolStripViewModes>(form, "IDC_PDF_TLSTRPVWMDS22");
                int allPagesHeight = modes.PdfViewer.AutoScrollMinSize.Height;
                // View modes react to ItemClicked, so the helper is needed here.
                Click(modes, modes.Items[0]);
                Assert.Equal(ViewModes.SinglePage, modes.PdfViewer.ViewMode);
                // Four stacked pages against one: one page is under half the total height.
                Assert.True(modes.PdfViewer.AutoScrollMinSize.Height < allPagesHeight / 2);
                Assert.Equal(0, Settings.Default.SelectedView);
            }
            using (var form = new PDFViewForm(Arguments(pdf)))
            {
                var modes = Find<PdfToolStripViewModes>(form, "IDC_PDF_TLSTRPVWMDS22");
                Assert.Equal(ViewModes.SinglePage, modes.PdfViewer.ViewMode);
                // The restored mode also shows as the checked button.
                Assert.True(((ToolStripButton)modes.Items[0]).Checked);
            }
        }
    }
}
