using CommandLine;

namespace AutoSignerPDFBetrachter
{
    /// <summary>
    ///     the command line options
    /// </summary>
    public class Options
    {
        [Option("docname", Required = true, HelpText = "Path of the PDF file to show.")]
        public string DocName { get; set; }

        [Option("dochash", Required = true, HelpText = "Hash value of the document.")]
        public string DocHashValue { get; set; }

        [Option("batchname", Required = true, HelpText = "Name of the batch that holds the document.")]
        public string BatchName { get; set; }

        [Option("docidx", Required = true, HelpText = "Zero-based index of the document in its batch.")]
        public int DocIDX { get; set; }

        [Option("batchsize", Required = true, HelpText = "Number of documents in the batch.")]
        public int BatchSize { get; set; }

        [Option("language", Required = false, HelpText = "Culture of the window's texts, such as de.")]
        public string Language { get; set; }
    }
}
