/*
 * An error report with message, URL, line, column and stack as strings: the console model without
 * type and timestamp.
 */
namespace IxraNix.Neg.Tools
{
    public class ReporteError_ErrorModel
    {
        public string msg { get; set; }
        public string url { get; set; }
        public string line { get; set; }
        public string column { get; set; }
        public string stack { get; set; }
    }
}
