// Stand-in for the Pdfium.Net SDK, which no registry serves: the viewer control and its enums,
// written from their callers in src/ and the toolbars beside this file.
using Patagames.Pdf.Enums;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Patagames.Pdf.Net.Controls.WinForms
{
    public enum SizeModes { FitToWidth, FitToHeight, FitToSize, Zoom }

    public enum ViewModes { SinglePage, Vertical, Horizontal, TilesVertical, TwoPage }

    public enum MouseModes { Default }

    /// <summary>Shows the pages of a PdfDocument, scaled by the size mode and laid out by the view mode.</summary>
    public class PdfViewer : ScrollableControl
    {
        private PdfDocument document;
        private int currentIndex = -1;
        private SizeModes sizeMode;
        private ViewModes viewMode;
        private float zoom = 1;
        private int tilesCount = 2;
        // Each page's place in the scrolled area; empty for pages that the view mode doesn't show.
        private Rectangle[] pageRects = new Rectangle[0];

        public PdfViewer()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.AllPaintingInWmPaint
                     | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
            AutoScroll = true;
        }

        public event EventHandler SizeModeChanged;

        /// <summary>Raised when the document, page, zoom, view mode or layout changes; the toolbars follow it.</summary>
        internal event EventHandler StateChanged;

        // Set by the designer; the stand-in keeps them without using them.
        public Color FormHighlightColor { get; set; }
        public BlendTypes FormsBlendMode { get; set; }
        public string LoadingIconText { get; set; }
        public MouseModes MouseMode { get; set; }
        public int OptimizedLoadThreshold { get; set; }
        public ContentAlignment PageAlign { get; set; }
        public bool PageAutoDispose { get; set; }
        public Color PageSeparatorColor { get; set; }
        public RenderFlags RenderFlags { get; set; }
        public bool ShowLoadingIcon { get; set; }
        public bool ShowPageSeparator { get; set; }
        public Color TextSelectColor { get; set; }
        public bool UseProgressiveRender { get; set; }

        public Color CurrentPageHighlightColor { get; set; }
        public Color PageBackColor { get; set; }
        public Color PageBorderColor { get; set; }
        public Padding PageMargin { get; set; }
        public bool ShowCurrentPageHighlight { get; set; }

        public PdfDocument Document
        {
            get { return document; }
            set
            {
                document = value;
                currentIndex = value != null && value.PageCount > 0 ? 0 : -1;
                UpdateLayout();
            }
        }

        public int CurrentIndex
        {
            get { return currentIndex; }
            set
            {
                currentIndex = document == null ? -1 : Math.Max(0, Math.Min(value, document.PageCount - 1));
                UpdateLayout();
            }
        }

        public SizeModes SizeMode
        {
            get { return sizeMode; }
            set
            {
                if (sizeMode != value)
                {
                    sizeMode = value;
                    UpdateLayout();
                    SizeModeChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        public ViewModes ViewMode
        {
            get { return viewMode; }
            set
            {
                viewMode = value;
                ScrollToPage(currentIndex);
            }
        }

        /// <summary>The scale in effect: set for SizeModes.Zoom, worked out from the view for the others.</summary>
        public float Zoom
        {
            get { return zoom; }
            set
            {
                zoom = value;
                UpdateLayout();
            }
        }

        public int TilesCount
        {
            get { return tilesCount; }
            set
            {
                tilesCount = Math.Max(1, value);
                UpdateLayout();
            }
        }

        /// <summary>Opens the file and shows its first page; throws for a file that isn't a PDF.</summary>
        public void LoadDocument(string path)
        {
            PdfDocument loaded = PdfDocument.Load(path);
            document?.Dispose();
            Document = loaded;
            ScrollToPage(0);
        }

        public void ScrollToPage(int index)
        {
            CurrentIndex = index;
            if (currentIndex >= 0)
            {
                Rectangle page = pageRects[currentIndex];
                AutoScrollPosition = new Point(page.X - PageMargin.Left, page.Y - PageMargin.Top);
            }
        }

        private void UpdateLayout()
        {
            pageRects = new Rectangle[document == null ? 0 : document.PageCount];
            Size area = Size.Empty;
            if (currentIndex >= 0)
            {
                int first = 0, count = pageRects.Length, columns = 1, fitColumns = 1;
                switch (viewMode)
                {
                    case ViewModes.SinglePage: first = currentIndex; count = 1; break;
                    case ViewModes.Horizontal: columns = count; break;
                    case ViewModes.TilesVertical: columns = fitColumns = tilesCount; break;
                    case ViewModes.TwoPage:
                        first = currentIndex - currentIndex % 2;
                        count = Math.Min(2, pageRects.Length - first);
                        columns = fitColumns = 2;
                        break;
                }
                SizeF current = document.PageSizes[currentIndex];
                float fitWidth = ((Width - SystemInformation.VerticalScrollBarWidth) / fitColumns - PageMargin.Horizontal) / current.Width;
                float fitHeight = (Height - SystemInformation.HorizontalScrollBarHeight - PageMargin.Vertical) / current.Height;
                float fit = sizeMode == SizeModes.FitToWidth ? fitWidth
                            : sizeMode == SizeModes.FitToHeight ? fitHeight : Math.Min(fitWidth, fitHeight);
                // Before the control is laid out there is no room to fit into; the zoom stays as it is.
                if (sizeMode != SizeModes.Zoom && fit > 0)
                {
                    zoom = fit;
                }
                int x = 0, y = 0, rowHeight = 0;
                for (int i = first; i < first + count; i++)
                {
                    if (i > first && (i - first) % columns == 0)
                    {
                        x = 0;
                        y += rowHeight;
                    }
                    Size size = Size.Round(new SizeF(document.PageSizes[i].Width * zoom, document.PageSizes[i].Height * zoom));
                    pageRects[i] = new Rectangle(new Point(x + PageMargin.Left, y + PageMargin.Top), size);
                    x += size.Width + PageMargin.Horizontal;
                    rowHeight = Math.Max(rowHeight, size.Height + PageMargin.Vertical);
                    area = new Size(Math.Max(area.Width, x), y + rowHeight);
                }
            }
            AutoScrollMinSize = area;
            Invalidate();
            StateChanged?.Invoke(this, EventArgs.Empty);
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            UpdateLayout();
        }

        protected override void OnScroll(ScrollEventArgs se)
        {
            base.OnScroll(se);
            FollowScroll();
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            FollowScroll();
        }

        /// <summary>The part of the scrolled area in sight.</summary>
        private Rectangle VisibleArea => new Rectangle(new Point(-AutoScrollPosition.X, -AutoScrollPosition.Y), ClientSize);

        /// <summary>In the scrolling view modes the first page in sight becomes the current one.</summary>
        private void FollowScroll()
        {
            if (viewMode == ViewModes.SinglePage || viewMode == ViewModes.TwoPage)
            {
                return;
            }
            int index = Array.FindIndex(pageRects, page => page.IntersectsWith(VisibleArea));
            if (index >= 0 && index != currentIndex)
            {
                currentIndex = index;
                Invalidate();
                StateChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            // Pages narrower than the view are centred.
            g.TranslateTransform(AutoScrollPosition.X + Math.Max(0, (ClientSize.Width - AutoScrollMinSize.Width) / 2), AutoScrollPosition.Y);
            for (int i = 0; i < pageRects.Length; i++)
            {
                Rectangle page = pageRects[i];
                if (page.IsEmpty || !page.IntersectsWith(VisibleArea))
                {
                    continue;
                }
                using (var back = new SolidBrush(PageBackColor))
                using (var border = new Pen(PageBorderColor))
                {
                    g.FillRectangle(back, page);
                    g.DrawImage(document.GetImage(i), page);
                    g.DrawRectangle(border, page);
                }
                if (ShowCurrentPageHighlight && i == currentIndex)
                {
                    using (var highlight = new Pen(CurrentPageHighlightColor, 4))
                    {
                        g.DrawRectangle(highlight, Rectangle.Inflate(page, 2, 2));
                    }
                }
                g.DrawString("Evaluation version", Font, Brushes.Red, page.X + 4, page.Y + 4);
            }
        }
    }
}
