using Patagames.Pdf.Net.Controls.WinForms;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace AutoSignerPDFBetrachter {
    partial class PDFViewForm {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel IDC_PNL_TP1;
        private System.Windows.Forms.Panel IDC_PNL_MDDL23;
        private System.Windows.Forms.Panel IDC_PPNL_MDDL4;
        private System.Windows.Forms.GroupBox IDC_GBOX_DOC5;
        private System.Windows.Forms.Label IDC_LBL_FLASTCHANGED16;
        private System.Windows.Forms.Label IDC_LBL_HASH15;
        private System.Windows.Forms.Label IDC_LBL_FSIZE17;
        private System.Windows.Forms.Label IDC_LBL_BATCHNAME10;
        private System.Windows.Forms.Label IDC_LBL_FILENAME9;
        private System.Windows.Forms.Label IDC_LBL_DOCIDX11;
        private System.Windows.Forms.Label IDC_STATIC13;
        private System.Windows.Forms.Label IDC_STATIC12;
        private System.Windows.Forms.Label IDC_STATIC14;
        private System.Windows.Forms.Label IDC_STATIC7;
        private System.Windows.Forms.Label IDC_STATIC6;
        private System.Windows.Forms.Label IDC_STATIC8;
        private System.Windows.Forms.Panel IDC_PNL_TP2;
        private System.Windows.Forms.Label IDC_STATIC3;
        private System.Windows.Forms.Panel IDC_PNL_BTTM18;
        private System.Windows.Forms.FlowLayoutPanel IDC_FLWLYTPNL19;
        private Patagames.Pdf.Net.Controls.WinForms.ToolBars.PdfToolStripPages IDC_PDF_TLSTRPPGS20;
        private Patagames.Pdf.Net.Controls.WinForms.ToolBars.PdfToolStripZoomEx IDC_PDF_TLSTRPZMX21;
        private Patagames.Pdf.Net.Controls.WinForms.ToolBars.PdfToolStripViewModes IDC_PDF_TLSTRPVWMDS22;
        private Patagames.Pdf.Net.Controls.WinForms.PdfViewer IDC_PDF_VWR24;
        private System.Windows.Forms.Panel IDC_PNL_BTTM25;
        private System.Windows.Forms.Button IDC_BTTN_NO28;
        private System.Windows.Forms.Button IDC_BTTN_YES27;
        private System.Windows.Forms.Label IDC_LBL_ISOK26;




        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PDFViewForm));
            IDC_PNL_TP1 = new System.Windows.Forms.Panel();
            IDC_PPNL_MDDL4 = new System.Windows.Forms.Panel();
            IDC_GBOX_DOC5 = new System.Windows.Forms.GroupBox();
            IDC_LBL_FLASTCHANGED16 = new System.Windows.Forms.Label();
            IDC_LBL_HASH15 = new System.Windows.Forms.Label();
            IDC_LBL_FSIZE17 = new System.Windows.Forms.Label();
            IDC_LBL_BATCHNAME10 = new System.Windows.Forms.Label();
            IDC_LBL_FILENAME9 = new System.Windows.Forms.Label();
            IDC_LBL_DOCIDX11 = new System.Windows.Forms.Label();
            IDC_STATIC13 = new System.Windows.Forms.Label();
            IDC_STATIC12 = new System.Windows.Forms.Label();
            IDC_STATIC14 = new System.Windows.Forms.Label();
            IDC_STATIC7 = new System.Windows.Forms.Label();
            IDC_STATIC6 = new System.Windows.Forms.Label();
            IDC_STATIC8 = new System.Windows.Forms.Label();
            IDC_PNL_TP2 = new System.Windows.Forms.Panel();
            IDC_STATIC3 = new System.Windows.Forms.Label();
            IDC_PNL_BTTM18 = new System.Windows.Forms.Panel();
            IDC_FLWLYTPNL19 = new System.Windows.Forms.FlowLayoutPanel();
            IDC_PDF_TLSTRPPGS20 = new Patagames.Pdf.Net.Controls.WinForms.ToolBars.PdfToolStripPages();
            IDC_PDF_VWR24 = new Patagames.Pdf.Net.Controls.WinForms.PdfViewer();
            IDC_PDF_TLSTRPZMX21 = new Patagames.Pdf.Net.Controls.WinForms.ToolBars.PdfToolStripZoomEx();
            IDC_PDF_TLSTRPVWMDS22 = new Patagames.Pdf.Net.Controls.WinForms.ToolBars.PdfToolStripViewModes();
            IDC_PNL_MDDL23 = new System.Windows.Forms.Panel();
            IDC_PNL_BTTM25 = new System.Windows.Forms.Panel();
            IDC_BTTN_NO28 = new System.Windows.Forms.Button();
            IDC_BTTN_YES27 = new System.Windows.Forms.Button();
            IDC_LBL_ISOK26 = new System.Windows.Forms.Label();
            IDC_PNL_TP1.SuspendLayout();
            IDC_PPNL_MDDL4.SuspendLayout();
            IDC_GBOX_DOC5.SuspendLayout();
            IDC_PNL_TP2.SuspendLayout();
            IDC_PNL_BTTM18.SuspendLayout();
            IDC_FLWLYTPNL19.SuspendLayout();
            IDC_PNL_MDDL23.SuspendLayout();
            IDC_PNL_BTTM25.SuspendLayout();
            SuspendLayout();
            // 
            // IDC_PNL_TP1
            // 
            IDC_PNL_TP1.Controls.Add(IDC_PPNL_MDDL4);
            IDC_PNL_TP1.Controls.Add(IDC_PNL_TP2);
            IDC_PNL_TP1.Controls.Add(IDC_PNL_BTTM18);
            resources.ApplyResources(IDC_PNL_TP1, "IDC_PNL_TP1");
            IDC_PNL_TP1.Name = "IDC_PNL_TP1";
            // 
            // IDC_PPNL_MDDL4
            // 
            IDC_PPNL_MDDL4.Controls.Add(IDC_GBOX_DOC5);
            resources.ApplyResources(IDC_PPNL_MDDL4, "IDC_PPNL_MDDL4");
            IDC_PPNL_MDDL4.Name = "IDC_PPNL_MDDL4";
            // 
            // IDC_GBOX_DOC5
            // 
            IDC_GBOX_DOC5.Controls.Add(IDC_LBL_FLASTCHANGED16);
            IDC_GBOX_DOC5.Controls.Add(IDC_LBL_HASH15);
            IDC_GBOX_DOC5.Controls.Add(IDC_LBL_FSIZE17);
            IDC_GBOX_DOC5.Controls.Add(IDC_LBL_BATCHNAME10);
            IDC_GBOX_DOC5.Controls.Add(IDC_LBL_FILENAME9);
            IDC_GBOX_DOC5.Controls.Add(IDC_LBL_DOCIDX11);
            IDC_GBOX_DOC5.Controls.Add(IDC_STATIC13);
            IDC_GBOX_DOC5.Controls.Add(IDC_STATIC12);
            IDC_GBOX_DOC5.Controls.Add(IDC_STATIC14);
            IDC_GBOX_DOC5.Controls.Add(IDC_STATIC7);
            IDC_GBOX_DOC5.Controls.Add(IDC_STATIC6);
            IDC_GBOX_DOC5.Controls.Add(IDC_STATIC8);
            resources.ApplyResources(IDC_GBOX_DOC5, "IDC_GBOX_DOC5");
            IDC_GBOX_DOC5.Name = "IDC_GBOX_DOC5";
            IDC_GBOX_DOC5.TabStop = false;
            // 
            // IDC_LBL_FLASTCHANGED16
            // 
            resources.ApplyResources(IDC_LBL_FLASTCHANGED16, "IDC_LBL_FLASTCHANGED16");
            IDC_LBL_FLASTCHANGED16.Name = "IDC_LBL_FLASTCHANGED16";
            // 
            // IDC_LBL_HASH15
            // 
            resources.ApplyResources(IDC_LBL_HASH15, "IDC_LBL_HASH15");
            IDC_LBL_HASH15.Name = "IDC_LBL_HASH15";
            // 
            // IDC_LBL_FSIZE17
            // 
            resources.ApplyResources(IDC_LBL_FSIZE17, "IDC_LBL_FSIZE17");
            IDC_LBL_FSIZE17.Name = "IDC_LBL_FSIZE17";
            // 
            // IDC_LBL_BATCHNAME10
            // 
            resources.ApplyResources(IDC_LBL_BATCHNAME10, "IDC_LBL_BATCHNAME10");
            IDC_LBL_BATCHNAME10.Name = "IDC_LBL_BATCHNAME10";
            // 
            // IDC_LBL_FILENAME9
            // 
            resources.ApplyResources(IDC_LBL_FILENAME9, "IDC_LBL_FILENAME9");
            IDC_LBL_FILENAME9.Name = "IDC_LBL_FILENAME9";
            // 
            // IDC_LBL_DOCIDX11
            // 
            resources.ApplyResources(IDC_LBL_DOCIDX11, "IDC_LBL_DOCIDX11");
            IDC_LBL_DOCIDX11.Name = "IDC_LBL_DOCIDX11";
            // 
            // IDC_STATIC13
            // 
            resources.ApplyResources(IDC_STATIC13, "IDC_STATIC13");
            IDC_STATIC13.Name = "IDC_STATIC13";
            // 
            // IDC_STATIC12
            // 
            resources.ApplyResources(IDC_STATIC12, "IDC_STATIC12");
            IDC_STATIC12.Name = "IDC_STATIC12";
            // 
            // IDC_STATIC14
            // 
            resources.ApplyResources(IDC_STATIC14, "IDC_STATIC14");
            IDC_STATIC14.Name = "IDC_STATIC14";
            // 
            // IDC_STATIC7
            // 
            resources.ApplyResources(IDC_STATIC7, "IDC_STATIC7");
            IDC_STATIC7.Name = "IDC_STATIC7";
            // 
            // IDC_STATIC6
            // 
            resources.ApplyResources(IDC_STATIC6, "IDC_STATIC6");
            IDC_STATIC6.Name = "IDC_STATIC6";
            // 
            // IDC_STATIC8
            // 
            resources.ApplyResources(IDC_STATIC8, "IDC_STATIC8");
            IDC_STATIC8.Name = "IDC_STATIC8";
            // 
            // IDC_PNL_TP2
            // 
            IDC_PNL_TP2.Controls.Add(IDC_STATIC3);
            resources.ApplyResources(IDC_PNL_TP2, "IDC_PNL_TP2");
            IDC_PNL_TP2.Name = "IDC_PNL_TP2";
            // 
            // IDC_STATIC3
            // 
            resources.ApplyResources(IDC_STATIC3, "IDC_STATIC3");
            IDC_STATIC3.Name = "IDC_STATIC3";
            // 
            // IDC_PNL_BTTM18
            // 
            IDC_PNL_BTTM18.Controls.Add(IDC_FLWLYTPNL19);
            resources.ApplyResources(IDC_PNL_BTTM18, "IDC_PNL_BTTM18");
            IDC_PNL_BTTM18.Name = "IDC_PNL_BTTM18";
            // 
            // IDC_FLWLYTPNL19
            // 
            resources.ApplyResources(IDC_FLWLYTPNL19, "IDC_FLWLYTPNL19");
            IDC_FLWLYTPNL19.Controls.Add(IDC_PDF_TLSTRPPGS20);
            IDC_FLWLYTPNL19.Controls.Add(IDC_PDF_TLSTRPZMX21);
            IDC_FLWLYTPNL19.Controls.Add(IDC_PDF_TLSTRPVWMDS22);
            IDC_FLWLYTPNL19.Name = "IDC_FLWLYTPNL19";
            // 
            // IDC_PDF_TLSTRPPGS20
            // 
            resources.ApplyResources(IDC_PDF_TLSTRPPGS20, "IDC_PDF_TLSTRPPGS20");
            IDC_PDF_TLSTRPPGS20.Name = "IDC_PDF_TLSTRPPGS20";
            IDC_PDF_TLSTRPPGS20.PdfViewer = IDC_PDF_VWR24;
            // 
            // IDC_PDF_VWR24
            // 
            resources.ApplyResources(IDC_PDF_VWR24, "IDC_PDF_VWR24");
            IDC_PDF_VWR24.BackColor = System.Drawing.Color.Transparent;
            IDC_PDF_VWR24.CurrentIndex = -1;
            IDC_PDF_VWR24.CurrentPageHighlightColor = System.Drawing.Color.FromArgb(170, 70, 130, 180);
            IDC_PDF_VWR24.Document = null;
            IDC_PDF_VWR24.FormHighlightColor = System.Drawing.Color.Transparent;
            IDC_PDF_VWR24.FormsBlendMode = Patagames.Pdf.Enums.BlendTypes.FXDIB_BLEND_MULTIPLY;
            IDC_PDF_VWR24.LoadingIconText = "Loading...";
            IDC_PDF_VWR24.MouseMode = Patagames.Pdf.Net.Controls.WinForms.MouseModes.Default;
            IDC_PDF_VWR24.Name = "IDC_PDF_VWR24";
            IDC_PDF_VWR24.OptimizedLoadThreshold = 1000;
            IDC_PDF_VWR24.PageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            IDC_PDF_VWR24.PageAutoDispose = true;
            IDC_PDF_VWR24.PageBackColor = System.Drawing.Color.White;
            IDC_PDF_VWR24.PageBorderColor = System.Drawing.Color.Black;
            IDC_PDF_VWR24.PageMargin = new System.Windows.Forms.Padding(10);
            IDC_PDF_VWR24.PageSeparatorColor = System.Drawing.Color.Gray;
            IDC_PDF_VWR24.RenderFlags = Patagames.Pdf.Enums.RenderFlags.FPDF_LCD_TEXT | Patagames.Pdf.Enums.RenderFlags.FPDF_NO_CATCH;
            IDC_PDF_VWR24.ShowCurrentPageHighlight = true;
            IDC_PDF_VWR24.ShowLoadingIcon = true;
            IDC_PDF_VWR24.ShowPageSeparator = true;
            IDC_PDF_VWR24.SizeMode = Patagames.Pdf.Net.Controls.WinForms.SizeModes.FitToWidth;
            IDC_PDF_VWR24.TextSelectColor = System.Drawing.Color.FromArgb(70, 70, 130, 180);
            IDC_PDF_VWR24.TilesCount = 2;
            IDC_PDF_VWR24.UseProgressiveRender = true;
            IDC_PDF_VWR24.ViewMode = Patagames.Pdf.Net.Controls.WinForms.ViewModes.Vertical;
            IDC_PDF_VWR24.Zoom = 0.5F;
            IDC_PDF_VWR24.SizeModeChanged += IDC_PDF_VWR24_SizeModeChanged;
            // 
            // IDC_PDF_TLSTRPZMX21
            // 
            resources.ApplyResources(IDC_PDF_TLSTRPZMX21, "IDC_PDF_TLSTRPZMX21");
            IDC_PDF_TLSTRPZMX21.Name = "IDC_PDF_TLSTRPZMX21";
            IDC_PDF_TLSTRPZMX21.PdfViewer = IDC_PDF_VWR24;
            IDC_PDF_TLSTRPZMX21.ZoomLevel = new float[] { 8.33F, 12.5F, 25F, 33.33F, 50F, 66.67F, 75F, 100F, 125F, 150F, 200F, 300F, 400F, 600F, 800F };
            // 
            // IDC_PDF_TLSTRPVWMDS22
            // 
            resources.ApplyResources(IDC_PDF_TLSTRPVWMDS22, "IDC_PDF_TLSTRPVWMDS22");
            IDC_PDF_TLSTRPVWMDS22.Name = "IDC_PDF_TLSTRPVWMDS22";
            IDC_PDF_TLSTRPVWMDS22.PdfViewer = IDC_PDF_VWR24;
            IDC_PDF_TLSTRPVWMDS22.ItemClicked += IDC_PDF_TLSTRPVWMDS22_ItemClicked;
            // 
            // IDC_PNL_MDDL23
            // 
            IDC_PNL_MDDL23.Controls.Add(IDC_PDF_VWR24);
            IDC_PNL_MDDL23.Controls.Add(IDC_PNL_BTTM25);
            resources.ApplyResources(IDC_PNL_MDDL23, "IDC_PNL_MDDL23");
            IDC_PNL_MDDL23.Name = "IDC_PNL_MDDL23";
            // 
            // IDC_PNL_BTTM25
            // 
            IDC_PNL_BTTM25.Controls.Add(IDC_BTTN_NO28);
            IDC_PNL_BTTM25.Controls.Add(IDC_BTTN_YES27);
            IDC_PNL_BTTM25.Controls.Add(IDC_LBL_ISOK26);
            resources.ApplyResources(IDC_PNL_BTTM25, "IDC_PNL_BTTM25");
            IDC_PNL_BTTM25.Name = "IDC_PNL_BTTM25";
            // 
            // IDC_BTTN_NO28
            // 
            resources.ApplyResources(IDC_BTTN_NO28, "IDC_BTTN_NO28");
            IDC_BTTN_NO28.DialogResult = System.Windows.Forms.DialogResult.No;
            IDC_BTTN_NO28.Name = "IDC_BTTN_NO28";
            IDC_BTTN_NO28.UseVisualStyleBackColor = true;
            // 
            // IDC_BTTN_YES27
            // 
            resources.ApplyResources(IDC_BTTN_YES27, "IDC_BTTN_YES27");
            IDC_BTTN_YES27.DialogResult = System.Windows.Forms.DialogResult.Yes;
            IDC_BTTN_YES27.Name = "IDC_BTTN_YES27";
            IDC_BTTN_YES27.UseVisualStyleBackColor = true;
            // 
            // IDC_LBL_ISOK26
            // 
            resources.ApplyResources(IDC_LBL_ISOK26, "IDC_LBL_ISOK26");
            IDC_LBL_ISOK26.Name = "IDC_LBL_ISOK26";
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(IDC_PNL_MDDL23);
            Controls.Add(IDC_PNL_TP1);
            MinimizeBox = false;
            Name = "PDFViewForm";
            TopMost = true;
            WindowState = System.Windows.Forms.FormWindowState.Maximized;
            FormClosed += PDFViewForm_FormClosed;
            Load += PDFViewForm_Load;
            IDC_PNL_TP1.ResumeLayout(false);
            IDC_PPNL_MDDL4.ResumeLayout(false);
            IDC_GBOX_DOC5.ResumeLayout(false);
            IDC_GBOX_DOC5.PerformLayout();
            IDC_PNL_TP2.ResumeLayout(false);
            IDC_PNL_BTTM18.ResumeLayout(false);
            IDC_PNL_BTTM18.PerformLayout();
            IDC_FLWLYTPNL19.ResumeLayout(false);
            IDC_FLWLYTPNL19.PerformLayout();
            IDC_PNL_MDDL23.ResumeLayout(false);
            IDC_PNL_BTTM25.ResumeLayout(false);
            IDC_PNL_BTTM25.PerformLayout();
            ResumeLayout(false);
        }
        #endregion
    }
}
