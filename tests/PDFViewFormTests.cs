using AutoSignerPDFBetrachter.Properties;
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace AutoSignerPDFBetrachter.Tests
{
    public class PDFViewFormTests
    {
        private readonly string pdf = TestPdf.Write(3);

        internal static string[] Arguments(string docName, params string[] more)
        {
            return new[] { "--docname", docName, "--dochash", "hash123", "--batchname", "batch7", "--docidx", "0", "--batchsize", "5" }
                .Concat(more).ToArray();
        }

        internal static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        /// <summary>Calls onShown with the window that the next modal loop shows, once it is idle.</summary>
        private static void WhenShown(Action<Form> onShown)
        {
            EventHandler idle = null;
            idle = (sender, e) =>
            {
                Form form = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible);
                if (form != null)
                {
                    Application.Idle -= idle;
                    onShown(form);
                }
            };
            Application.Idle += idle;
        }

        [Fact]
        public void GoodArgumentsShowTheDocumentAndEnableYes()
        {
            using (var form = new PDFViewForm(Arguments(pdf)))
            {
                Assert.Equal(pdf, Find<Label>(form, "IDC_LBL_FILENAME9").Text);
                Assert.Equal("hash123", Find<Label>(form, "IDC_LBL_HASH15").Text);
                Assert.Equal("batch7", Find<Label>(form, "IDC_LBL_BATCHNAME10").Text);
                Assert.Equal("Document 1 of 5", Find<Label>(form, "IDC_LBL_DOCIDX11").Text);
                Assert.Equal(string.Format("{0:N0} Bytes", new FileInfo(pdf).Length), Find<Label>(form, "IDC_LBL_FSIZE17").Text);
                Assert.NotEmpty(Find<Label>(form, "IDC_LBL_FLASTCHANGED16").Text);
                Assert.True(Find<Button>(form, "IDC_BTTN_YES27").Enabled);
            }
        }

        [Fact]
        public void MissingFileShowsNotFoundAndKeepsYesDisabled()
        {
            string missing = Path.Combine(Path.GetTempPath(), "no-such-document.pdf");
            using (var form = new PDFViewForm(Arguments(missing)))
            {
                Assert.Equal("The file does not exist: " + missing, Find<Label>(form, "IDC_LBL_FILENAME9").Text);
                Assert.Equal("?", Find<Label>(form, "IDC_LBL_FSIZE17").Text);
                Assert.Equal("hash123", Find<Label>(form, "IDC_LBL_HASH15").Text);
                Assert.Equal("batch7", Find<Label>(form, "IDC_LBL_BATCHNAME10").Text);
                Assert.False(Find<Button>(form, "IDC_BTTN_YES27").Enabled);
            }
        }

        [Theory]
        [InlineData("--docname", "a.pdf", "--dochash", "h")]
        [InlineData("--docname", "a.pdf", "--dochash", "h", "--batchname", "b", "--docidx", "x", "--batchsize", "5")]
        public void TooFewArgumentsOrAParseErrorLeaveTheFormEmpty(params string[] args)
        {
            using (var form = new PDFViewForm(args))
            {
                Assert.Equal("", Find<Label>(form, "IDC_LBL_FILENAME9").Text);
                Assert.Equal("", Find<Label>(form, "IDC_LBL_HASH15").Text);
                Assert.Equal("", Find<Label>(form, "IDC_LBL_DOCIDX11").Text);
                Assert.False(Find<Button>(form, "IDC_BTTN_YES27").Enabled);
            }
        }

        [Fact]
        public void AFileThatIsNoPdfShowsTheOpenErrorAndAMessageBox()
        {
            string notPdf = Path.Combine(Path.GetTempPath(), "not-a-pdf.pdf");
            File.WriteAllText(notPdf, "plain text");
            string boxText = null;
            WhenShown(box =>
            {
                boxText = box.Text;
                box.Close();
            });
            using (var form = new PDFViewForm(Arguments(notPdf)))
            {
                Assert.Equal("The file could not be opened", Find<Label>(form, "IDC_LBL_FILENAME9").Text);
                Assert.False(Find<Button>(form, "IDC_BTTN_YES27").Enabled);
                Assert.NotNull(boxText);
            }
        }

        [Theory]
        [InlineData("IDC_BTTN_YES27", 0)]
        [InlineData("IDC_BTTN_NO28", 1)]
        public void TheAnswerIsTheExitCode(string button, int exitCode)
        {
            WhenShown(form => Find<Button>(form, button).PerformClick());
            MethodInfo main = typeof(PDFViewForm).Assembly.EntryPoint;
            Assert.Equal(exitCode, (int)main.Invoke(null, new object[] { Arguments(pdf) }));
        }

        [Fact]
        public void ClosingSavesMaximizedAndTheNextLoadRestoresIt()
        {
            Settings.Default.Maximized = true;
            var atLoad = new FormWindowState[2];
            for (int i = 0; i < 2; i++)
            {
                using (var form = new PDFViewForm(Arguments(pdf)))
                {
                    int index = i;
                    form.Load += (sender, e) => atLoad[index] = form.WindowState;
                    form.Show();
                    form.WindowState = FormWindowState.Normal;
                    form.Close();
                }
            }
            Assert.Equal(new[] { FormWindowState.Maximized, FormWindowState.Normal }, atLoad);
            Assert.False(Settings.Default.Maximized);
        }

        [Fact]
        public void LanguageDeShowsTheGermanTexts()
        {
            CultureInfo culture = Thread.CurrentThread.CurrentUICulture;
            try
            {
                using (var form = new PDFViewForm(Arguments(pdf, "--language", "de")))
                {
                    Assert.Equal("Dokument 1 von 5", Find<Label>(form, "IDC_LBL_DOCIDX11").Text);
                    Assert.Equal("Ja", Find<Button>(form, "IDC_BTTN_YES27").Text);
                }
            }
            finally
            {
                Thread.CurrentThread.CurrentUICulture = culture;
            }
        }
    }
}
