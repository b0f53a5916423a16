/*
 * Render calls Refresh first, so a missing report file throws before the callback is asked for a
 * stream; only the parameters set before Render are written.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

// Stand-in for the Windows-only report renderer (Microsoft.Reporting.WinForms), which no
// registry serves for Mono. It renders nothing: it checks that the report file is there and
// hands each page (one here, holding the report's parameters as text) to the callback.
namespace Microsoft.Reporting.WinForms
{
    public delegate Stream CreateStreamCallback(string name, string extension, Encoding encoding, string mimeType, bool willSeek);

    public sealed class Warning
    {
    }

    public sealed class MissingReportSourceException : Exception
    {
        public MissingReportSourceException(string message) : base(message)
        {
        }
    }

    public sealed class ReportParameter
    {
        public ReportParameter(string name, string value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; private set; }

        public string Value { get; private set; }
    }

    public sealed class LocalReport : IDisposable
    {
        private readonly List<ReportParameter> parameters = new List<ReportParameter>();

        public string ReportPath { get; set; }

        public bool EnableExternalImages { get; set; }

        public void Refresh()
        {
            if (!File.Exists(ReportPath))
            {
                throw new MissingReportSourceException("The report definition was not found: " + ReportPath);
            }
        }

        public void SetParameters(IEnumerable<ReportParameter> values)
        {
            // This appends, so a second call keeps the earlier values too. The library's
            // SetParameters replaces values by parameter name.
            parameters.AddRange(values);
        }

        public void Render(string format, string deviceInfo, CreateStreamCallback createStream, out Warning[] warnings)
        {
            Refresh();
            Stream page = createStream(Path.GetFileNameWithoutExtension(ReportPath), format, Encoding.UTF8, "text/plain", true);
            StreamWriter writer = new StreamWriter(page, Encoding.UTF8);
            foreach (ReportParameter parameter in parameters)
            {
                writer.WriteLine(parameter.Name + ": " + parameter.Value);
            }
            writer.Flush();
            warnings = new Warning[0];
        }

        public void Dispose()
        {
        }
    }
}
