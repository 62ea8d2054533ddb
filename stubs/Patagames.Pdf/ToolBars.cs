// Stand-in for the Pdfium.Net SDK, which no registry serves: the three toolbars that PDFViewForm
// places, written from their callers; items in the order that PDFViewForm's tooltip code assumes.
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Patagames.Pdf.Net.Controls.WinForms.ToolBars
{
    /// <summary>A ToolStrip that drives a PdfViewer and follows its state.</summary>
    public abstract class PdfToolStrip : ToolStrip
    {
        private PdfViewer viewer;

        public PdfViewer PdfViewer
        {
            get { return viewer; }
            set
            {
                if (viewer != null)
                {
                    viewer.StateChanged -= ViewerStateChanged;
                }
                viewer = value;
                if (viewer != null)
                {
                    viewer.StateChanged += ViewerStateChanged;
                }
                UpdateItems();
            }
        }

        protected bool HasDocument => viewer?.Document != null;

        protected void AddButton(string text, Action click)
        {
            Items.Add(new ToolStripButton(text, null, (sender, e) => click()));
        }

        private void ViewerStateChanged(object sender, EventArgs e) => UpdateItems();

        /// <summary>Items are enabled only while a document is loaded.</summary>
        protected virtual void UpdateItems()
        {
            foreach (ToolStripItem item in Items)
            {
                item.Enabled = HasDocument;
            }
        }
    }

    /// <summary>First, previous, "n / N" (Enter goes to the page typed), next, last.</summary>
    public class PdfToolStripPages : PdfToolStrip
    {
        private readonly ToolStripTextBox pageBox = new ToolStripTextBox();

        public PdfToolStripPages()
        {
            AddButton("|<", () => PdfViewer.ScrollToPage(0));
            AddButton("<", () => PdfViewer.ScrollToPage(PdfViewer.CurrentIndex - 1));
            Items.Add(pageBox);
            AddButton(">", () => PdfViewer.ScrollToPage(PdfViewer.CurrentIndex + 1));
            AddButton(">|", () => PdfViewer.ScrollToPage(PdfViewer.Document.PageCount - 1));
            pageBox.KeyDown += PageBoxKeyDown;
            // Mono sizes the box by its text, which is empty before a document is loaded.
            pageBox.TextBox.MinimumSize = new Size(70, 0);
            UpdateItems();
        }

        private void PageBoxKeyDown(object sender, KeyEventArgs e)
        {
            int page;
            if (e.KeyCode == Keys.Enter)
            {
                if (int.TryParse(pageBox.Text.Split('/')[0].Trim(), out page))
                {
                    PdfViewer.ScrollToPage(page - 1);
                }
                UpdateItems();
            }
        }

        protected override void UpdateItems()
        {
            base.UpdateItems();
            pageBox.Text = HasDocument ? string.Format("{0} / {1}", PdfViewer.CurrentIndex + 1, PdfViewer.Document.PageCount) : "";
        }
    }

    /// <summary>The zoom levels and fit modes, zoom out, the zoom in percent, zoom in.</summary>
    public class PdfToolStripZoomEx : PdfToolStrip
    {
        private readonly ToolStripDropDownButton levels = new ToolStripDropDownButton("%");
        private readonly ToolStripLabel zoomLabel = new ToolStripLabel();
        private float[] zoomLevel = new float[0];

        public PdfToolStripZoomEx()
        {
            Items.Add(levels);
            AddButton("-", () => SetZoom(zoomLevel.Where(level => level < Percent - 0.01f).DefaultIfEmpty(Percent).Max()));
            Items.Add(zoomLabel);
            AddButton("+", () => SetZoom(zoomLevel.Where(level => level > Percent + 0.01f).DefaultIfEmpty(Percent).Min()));
            UpdateItems();
        }

        /// <summary>The zoom levels in percent, offered in the drop-down and stepped through by zoom in and out.</summary>
        public float[] ZoomLevel
        {
            get { return zoomLevel; }
            set
            {
                zoomLevel = value;
                levels.DropDownItems.Clear();
                foreach (float level in value)
                {
                    levels.DropDownItems.Add(level + " %", null, (sender, e) => SetZoom(level));
                }
                levels.DropDownItems.Add("Fit width", null, (sender, e) => PdfViewer.SizeMode = SizeModes.FitToWidth);
                levels.DropDownItems.Add("Fit height", null, (sender, e) => PdfViewer.SizeMode = SizeModes.FitToHeight);
                levels.DropDownItems.Add("Fit page", null, (sender, e) => PdfViewer.SizeMode = SizeModes.FitToSize);
                levels.DropDownItems.Add("Actual size", null, (sender, e) => SetZoom(100));
            }
        }

        private float Percent => PdfViewer.Zoom * 100;

        private void SetZoom(float percent)
        {
            PdfViewer.SizeMode = SizeModes.Zoom;
            PdfViewer.Zoom = percent / 100;
        }

        protected override void UpdateItems()
        {
            base.UpdateItems();
            zoomLabel.Text = HasDocument ? string.Format("{0:0} %", Percent) : "";
        }
    }

    /// <summary>Single page, vertical, horizontal, side by side, two pages; the mode in effect is checked.</summary>
    public class PdfToolStripViewModes : PdfToolStrip
    {
        private static readonly ViewModes[] modes =
            { ViewModes.SinglePage, ViewModes.Vertical, ViewModes.Horizontal, ViewModes.TilesVertical, ViewModes.TwoPage };

        public PdfToolStripViewModes()
        {
            foreach (ViewModes mode in modes)
            {
                AddButton(mode.ToString(), () => PdfViewer.ViewMode = mode);
            }
            UpdateItems();
        }

        protected override void UpdateItems()
        {
            base.UpdateItems();
            for (int i = 0; i < modes.Length; i++)
            {
                ((ToolStripButton)Items[i]).Checked = HasDocument && PdfViewer.ViewMode == modes[i];
            }
        }
    }
}
