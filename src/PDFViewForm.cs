/*
 * Shows one PDF named on the command line in a top-most window whose Yes and No buttons carry the
 * matching dialog result, next to the file's path, size, last write time, a supplied hash and its
 * position in a batch. The constructor configures logging and pdfium and builds the controls
 * through initForms. LoadParameters then parses the options, may rebuild every control for another
 * UI language, loads the document and fills the labels. Yes stays disabled until a document has
 * loaded. The view mode, size mode and maximized state are saved in the application settings
 * whenever they change and restored on the next start, and an About entry is appended to the
 * system menu and handled in WndProc.
 */
using CommandLine;
using log4net;
using log4net.Config;
using Patagames.Pdf;
using Patagames.Pdf.Net;
using Patagames.Pdf.Net.Controls.WinForms;
using Patagames.Pdf.Net.Controls.WinForms.ToolBars;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace AutoSignerPDFBetrachter
{
    public partial class PDFViewForm : Form
    {
        /// <summary>
        /// logger
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(typeof(PDFViewForm));

        /// <summary>
        ///     pdfium license key
        /// </summary>
        public const string pdfium_license = "YOUR-PDFIUM-LICENSE-KEY";

        /// <summary>
        /// Command id of the appended About system-menu item, compared with the wParam of
        /// WM_SYSCOMMAND in WndProc.
        /// </summary>
        private int SYSMENU_ABOUT_ID = 1;

        /// <summary>
        /// Win32 message for system-menu commands; MF_STRING and MF_SEPARATOR are the AppendMenu
        /// flags for a text item and a separator line.
        /// </summary>
        private const int WM_SYSCOMMAND = 0x112;
        private const int MF_STRING = 0x0;
        private const int MF_SEPARATOR = 0x800;

        [DllImport("user32.dll", EntryPoint = "GetSystemMenu", CharSet = CharSet.Auto, SetLastError = true)]
        private static extern IntPtr GetSystemMenu(IntPtr hWnd, bool bRevert);

        [DllImport("user32.dll", EntryPoint = "AppendMenu", CharSet = CharSet.Auto, SetLastError = true)]
        private static extern bool AppendMenu(IntPtr hMenu, int uFlags, int uIDNewItem, string lpNewItem);

        [DllImport("user32.dll", EntryPoint = "InsertMenu", CharSet = CharSet.Auto, SetLastError = true)]
        private static extern bool InsertMenu(IntPtr hMenu, int uPosition, int uFlags, int uIDNewItem, string lpNewItem);

        /// <summary>
        /// The values 0 to 4 follow the order of the view-mode toolstrip items, so an item's
        /// position, its enum value and the int stored in Settings.SelectedView are the same
        /// number.
        /// </summary>
        private enum ViewModeItem
        {
            OnePage,
            PageVert,
            PageHor,
            PageSbS,
            TwoPage
        }

        /// <summary>
        /// Turns each parse error into a readable line and writes them all into one log entry.
        /// </summary>
        private static void LogParseErrors<T>(ParserResult<T> result, IEnumerable<Error> errors)
        {
            var sentenceBuilder = CommandLine.Text.SentenceBuilder.Create();
            // Each rendered line is wrapped in an ArgumentException, so the join below uses the
            // exception's ToString and logs one "System.ArgumentException: message" text per
            // error, separated by spaces.
            var humanReadableErrors = CommandLine.Text.HelpText.RenderParsingErrorsTextAsLines(result, sentenceBuilder.FormatError,
                                                                                               sentenceBuilder.FormatMutuallyExclusiveSetErrors, 1)
                                                 .Select(msg => new ArgumentException(msg)).ToList();

            // Nothing is logged when rendering yields no lines.
            if (humanReadableErrors.Any())
            {
                log.Error("Error by Parsing Args: " + String.Join(" ", humanReadableErrors));
            }
        }

        /// <summary>
        ///     create the PDFViewForm
        /// </summary>
        public PDFViewForm(string[] args)
        {
            log.Debug("init form");
            // Configure log4net using the XmlConfigurator
            XmlConfigurator.Configure();

            // pdfium is initialised before initForms creates the PdfViewer and the toolstrips
            // bound to it, and before LoadParameters loads a document into that viewer.
            PdfCommon.Initialize(pdfium_license);
            initForms();
            LoadParameters(args);
            BringToFront();
        }

        public static void showAboutBox()
        {
            AboutMessageBox about = new AboutMessageBox();
            about.ShowDialog();
        }

        /// <summary>
        ///     initialize the forms
        /// </summary>
        private void initForms()
        {
            // initForms can run twice: once from the constructor and again after a language
            // change. Each step here must therefore work on freshly created controls.
            InitializeComponent();

            // Reset the labels
            IDC_LBL_FILENAME9.Text = "";
            IDC_LBL_HASH15.Text = "";
            IDC_LBL_BATCHNAME10.Text = "";
            IDC_LBL_FSIZE17.Text = "";
            IDC_LBL_DOCIDX11.Text = "";
            IDC_LBL_FLASTCHANGED16.Text = "";

            //disable the YES button
            IDC_BTTN_YES27.Enabled = false;

            //set the tooltips
            IDC_PDF_TLSTRPVWMDS22.Items[0].ToolTipText = Properties.Resources.ToolTipViewOnePage;
            IDC_PDF_TLSTRPVWMDS22.Items[1].ToolTipText = Properties.Resources.ToolTipViewPageScrollingVert;
            IDC_PDF_TLSTRPVWMDS22.Items[2].ToolTipText = Properties.Resources.ToolTipViewPageScrollingHor;
            IDC_PDF_TLSTRPVWMDS22.Items[3].ToolTipText = Properties.Resources.ToolTipViewPageSideBySide;
            IDC_PDF_TLSTRPVWMDS22.Items[4].ToolTipText = Properties.Resources.ToolTipViewTwoPages;

            // Index 2 of the pages and zoom strips gets no tooltip here, so adding or reordering
            // items in these strips shifts the button that each tooltip lands on.
            IDC_PDF_TLSTRPPGS20.Items[0].ToolTipText = Properties.Resources.ToolTipPageFirst;
            IDC_PDF_TLSTRPPGS20.Items[1].ToolTipText = Properties.Resources.ToolTipPagePrevious;
            IDC_PDF_TLSTRPPGS20.Items[3].ToolTipText = Properties.Resources.ToolTipPageNext;
            IDC_PDF_TLSTRPPGS20.Items[4].ToolTipText = Properties.Resources.ToolTipPageLast;

            IDC_PDF_TLSTRPZMX21.Items[0].ToolTipText = Properties.Resources.ToolTipZoomSpec;
            IDC_PDF_TLSTRPZMX21.Items[1].ToolTipText = Properties.Resources.ToolTipZoomDec;
            IDC_PDF_TLSTRPZMX21.Items[3].ToolTipText = Properties.Resources.ToolTipZoomInc;
        }



        /// <summary>
        /// Once the native handle exists, a separator and an About item with id SYSMENU_ABOUT_ID
        /// are appended to the window's system menu.
        /// </summary>
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);

            // Get the system menu
            IntPtr hSysMenu = GetSystemMenu(this.Handle, false );

            // Add the about menu item
            AppendMenu(hSysMenu, MF_SEPARATOR, 0, string.Empty);
            AppendMenu(hSysMenu, MF_STRING, SYSMENU_ABOUT_ID, "&About…");
        }

        protected override void WndProc(ref Message m)
        {
            // The base handler runs first, so the About box opens only after normal system-command
            // handling has returned.
            base.WndProc(ref m);

            // Check if the system menu item is clicked
            if (m.Msg == WM_SYSCOMMAND && (int)m.WParam == SYSMENU_ABOUT_ID)
            {
                // Show the about dialog
                showAboutBox();
            }
        }

        /// <summary>
        ///     load the parameters
        /// </summary>
        /// <param name="args"></param>
        private void LoadParameters(string[] args)
        {
            // With five or fewer arguments nothing is parsed, no document is loaded and Yes stays
            // disabled.
            log.Info("enering LoadParameters");
            //Too few arguments
            if (args.Length > 5)
            {
                //load the parameters
                try
                {
                    log.Info("Receiving following args:"+ string.Join(" ", args));
                    // Parser.Default writes help or error text to the console when parsing fails.
                    // WithNotParsed also logs the errors, and WithParsed runs only on success.
                    var result = Parser.Default.ParseArguments<Options>(args);
                    result.WithNotParsed(errs => LogParseErrors(result, errs));
                    result.WithParsed(o =>
                                       {
                                           //change the language if parameter is set
                                           if (o.Language != null)
                                           {
                                               //set the language
                                               System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(o.Language);
                                               //clear the controls
                                               Control[] oldControls = this.Controls.Cast<Control>().ToArray();
                                               // A new UI culture does not relabel existing
                                               // controls, so all of them are removed, disposed and
                                               // created again by initForms, whose
                                               // ComponentResourceManager then reads the resources
                                               // for the new culture. An unknown culture name makes
                                               // the CultureInfo constructor throw, and the catch
                                               // below reports it.
                                               this.Controls.Clear();
                                               Array.ForEach(oldControls, control => control.Dispose());
                                               //InitializeComponent wires the form's handlers again
                                               this.FormClosed -= PDFViewForm_FormClosed;
                                               // InitializeComponent subscribes FormClosed and Load
                                               // on the form again, so without these removals each
                                               // handler would run twice. Handlers on child
                                               // controls need no removal because those controls
                                               // are new.
                                               this.Load -= PDFViewForm_Load;
                                               //reinit the forms
                                               initForms();
                                           }

                                           ///////////////////
                                           // open the file //
                                           ///////////////////
                                           FileInfo fi = new FileInfo(o.DocName);
                                           // For a missing file the viewer stays empty, the name
                                           // label shows the not-found message with the full path,
                                           // size and date show "?", and Yes stays disabled.
                                           if (fi.Exists)
                                           {
                                               // The date below is formatted with the UI culture.
                                               // The N0 size uses the current culture instead, so
                                               // under en-US 1234567 bytes reads "1,234,567 Bytes".
                                               IDC_LBL_FILENAME9.Text = fi.FullName;
                                               //open the PDF file
                                               IDC_PDF_VWR24.LoadDocument(fi.FullName);
                                               // sicherheitshalber zeigen wir den YES-Button erst nach dem Laden des Dokumentes
                                               IDC_BTTN_YES27.Enabled = true;
                                               //save the timestamp
                                               IDC_LBL_FLASTCHANGED16.Text = fi.LastWriteTime.ToString(System.Threading.Thread.CurrentThread.CurrentUICulture);
                                               //save the filesize
                                               IDC_LBL_FSIZE17.Text = String.Format("{0:N0} Bytes", fi.Length);
                                           }
                                           else
                                           {
                                               IDC_LBL_FILENAME9.Text = String.Format("{0}: {1}", Properties.Resources.FileNotExistsMsg, fi.FullName);
                                               IDC_LBL_FLASTCHANGED16.Text = "?";
                                               IDC_LBL_FSIZE17.Text = "?";
                                           }
                                           //save the Filehash
                                           IDC_LBL_HASH15.Text = o.DocHashValue;

                                           ///////////////////////
                                           // initialiceChooser //
                                           ///////////////////////
                                           IDC_LBL_BATCHNAME10.Text = o.BatchName;
                                           // DocIDX is zero-based but shown one-based: DocIDX 0
                                           // with BatchSize 3 passes 1 and 3 to the
                                           // PDFIndexOfBatch format.
                                           IDC_LBL_DOCIDX11.Text = String.Format(Properties.Resources.PDFIndexOfBatch, o.DocIDX +1, o.BatchSize);

                                           ///////////////
                                           // changeTpe //
                                           ///////////////
                                           this.IDC_PDF_TLSTRPVWMDS22.Items[Properties.Settings.Default.SelectedView].PerformClick();
                                           // The stored view-mode item, clicked just above,
                                           // restores the last view. A stored index outside the
                                           // strip's items makes the Items indexer throw into the
                                           // catch below. If setting SizeMode raises
                                           // SizeModeChanged, that handler only saves the same
                                           // value back.
                                           IDC_PDF_VWR24.SizeMode = (SizeModes)(Properties.Settings.Default.SizeMode);
                                       });

                }
                catch (Exception e)
                {
                    // Any exception from parsing, culture change, loading or the label updates
                    // ends here. Yes is disabled again in case it was enabled before the failure,
                    // and the message is shown to the user.
                    IDC_LBL_FILENAME9.Text = Properties.Resources.ErrorOnOpenFileMsg;
                    IDC_BTTN_YES27.Enabled = false;
                    log.Error("Error by Opening the File", e);
                    MessageBox.Show(e.Message);
                }
            }
            else
            {
                log.Debug("Too few arguments.");
            }
        }

        /// <summary>
        /// Walks the strip's items to find the clicked item's position and maps positions 0 to 4 to
        /// a view mode. A click on a later item, or on one not found, saves OnePage (0).
        /// </summary>
        private void IDC_PDF_TLSTRPVWMDS22_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            ViewModeItem selectedView = ViewModeItem.OnePage;
            int index = 0;
            foreach (var item in this.IDC_PDF_TLSTRPVWMDS22.Items)
            {
                if (e.ClickedItem == item)
                {
                    switch (index)
                    {
                        case 0:
                            selectedView = ViewModeItem.OnePage;
                            break;

                        case 1:
                            selectedView = ViewModeItem.PageVert;
                            break;

                        case 2:
                            selectedView = ViewModeItem.PageHor;
                            break;

                        case 3:
                            selectedView = ViewModeItem.PageSbS;
                            break;

                        case 4:
                            selectedView = ViewModeItem.TwoPage;
                            break;
                    }
                    break;
                }
                index++;
            }
            // Saved at once, so the next start clicks the same item in LoadParameters.
            Properties.Settings.Default.SelectedView = (int)selectedView;
            Properties.Settings.Default.Save();
        }

        private void IDC_PDF_VWR24_SizeModeChanged(object sender, EventArgs e)
        {
            // Stored as the enum's int value; LoadParameters casts it back to SizeModes.
            Properties.Settings.Default.SizeMode = (int)IDC_PDF_VWR24.SizeMode;
            Properties.Settings.Default.Save();

        }

        private void PDFViewForm_Load(object sender, EventArgs e)
        {
            // Replaces the Maximized state set by InitializeComponent with the state saved at the
            // last close.
            if (Properties.Settings.Default.Maximized)
            {
                this.WindowState = FormWindowState.Maximized;
            }
            else
            {
                this.WindowState = FormWindowState.Normal;
            }
        }

        private void PDFViewForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Only whether the window was maximized is kept, not its size or position.
            Properties.Settings.Default.Maximized = (this.WindowState == FormWindowState.Maximized);
            Properties.Settings.Default.Save();
        }
    }
}
