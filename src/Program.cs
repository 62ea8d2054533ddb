using System;
using System.Windows.Forms;

namespace AutoSignerPDFBetrachter
{
    static class Program
    {
        /// <summary>
        ///     show the document and return the answer: 0 for YES, 1 for NO or a closed window
        /// </summary>
        [STAThread]
        static int Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            using (PDFViewForm form = new PDFViewForm(args))
            {
                // Mono never lays out a form that the designer maximizes and Load sets back to normal.
                form.Load += (sender, e) => LayOut(form);
                return form.ShowDialog() == DialogResult.Yes ? 0 : 1;
            }
        }

        private static void LayOut(Control control)
        {
            control.PerformLayout();
            foreach (Control child in control.Controls)
            {
                LayOut(child);
            }
        }
    }
}
