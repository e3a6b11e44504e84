/*
 * Carries a console report with type, timestamp, message, URL, line, column and stack, all as
 * strings.
 */
namespace IxraNix.Neg.Tools
{
    public class ReporteError_ConsoleModel
    {
        public string type { get; set; }
        public string timeStamp { get; set; }
        public string msg { get; set; }
        public string url { get; set; }
        /// <summary>
        /// line and column are strings, so numbers arrive unparsed.
        /// </summary>
        public string line { get; set; }
        public string column { get; set; }
        public string stack { get; set; }
    }
}
