using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace AutoSignerPDFBetrachter.Tests
{
    internal static class TestPdf
    {
        /// <summary>Writes a PDF whose pages each show their number, and returns its full path.</summary>
        public static string Write(int pageCount)
        {
            var objects = new List<string>
            {
                "<< /Type /Catalog /Pages 2 0 R >>",
                "<< /Type /Pages /Count " + pageCount + " /Kids [" + string.Join(" ", Enumerable.Range(0, pageCount).Select(i => (4 + 2 * i) + " 0 R")) + "] >>",
                "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica >>",
            };
            for (int i = 1; i <= pageCount; i++)
            {
                string text = "BT /F1 48 Tf 60 300 Td (Page " + i + ") Tj ET";
                objects.Add("<< /Type /Page /Parent 2 0 R /MediaBox [0 0 300 400] /Resources << /Font << /F1 3 0 R >> >> /Contents " + (5 + 2 * (i - 1)) + " 0 R >>");
                objects.Add("<< /Length " + text.Length + " >>\nstream\n" + text + "\nendstream");
            }
            var pdf = new StringBuilder("%PDF-1.4\n");
            var offsets = new List<int>();
            for (int i = 0; i < objects.Count; i++)
            {
                offsets.Add(pdf.Length);
                pdf.Append(i + 1).Append(" 0 obj\n").Append(objects[i]).Append("\nendobj\n");
            }
            int xref = pdf.Length;
            pdf.Append("xref\n0 ").Append(objects.Count + 1).Append("\n0000000000 65535 f \n");
            offsets.ForEach(offset => pdf.Append(offset.ToString("D10")).Append(" 00000 n \n"));
            pdf.Append("trailer\n<< /Size ").Append(objects.Count + 1).Append(" /Root 1 0 R >>\nstartxref\n").Append(xref).Append("\n%%EOF\n");
            string path = Path.Combine(Path.GetTempPath(), "AutoSignerTest" + pageCount + ".pdf");
            File.WriteAllText(path, pdf.ToString(), Encoding.ASCII);
            return path;
        }
    }
}
