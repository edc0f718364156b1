// Stand-in for Telerik Reporting: a report is rendered to a real PDF with iTextSharp, one A4 page
// per picture it shows. A report says what it shows in its NeedDataSource handler, by setting
// DataSource to the pictures' file paths.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using iTextSharp.text;
using iTextSharp.text.pdf;

namespace Telerik.Reporting
{
    public class ReportItemBase : Component
    {
        /// <summary>
        /// Only a Report gets itself here and any other item gets null, whereas in Telerik an item
        /// gives the report it belongs to.
        /// </summary>
        public Report Report
        {
            get { return this as Report; }
        }
    }

    public class ReportParameter
    {
        public object Value { get; set; }
    }

    public class ReportParameterCollection
    {
        private readonly Dictionary<string, ReportParameter> parameters = new Dictionary<string, ReportParameter>();

        public ReportParameter this[string name]
        {
            get
            {
                ReportParameter parameter;
                if (!parameters.TryGetValue(name, out parameter))
                    parameters[name] = parameter = new ReportParameter();
                return parameter;
            }
        }
    }

    public class Report : ReportItemBase
    {
        public Report()
        {
            ReportParameters = new ReportParameterCollection();
        }

        public ReportParameterCollection ReportParameters { get; private set; }
        public object DataSource { get; set; }
        public event EventHandler NeedDataSource;

        internal IEnumerable Pictures()
        {
            if (NeedDataSource != null)
                NeedDataSource(this, EventArgs.Empty);
            return (IEnumerable)DataSource ?? new object[0];
        }
    }
}

namespace Telerik.Reporting.Processing
{
    public class RenderingResult
    {
        public string Extension { get; internal set; }
        public byte[] DocumentBytes { get; internal set; }
    }

    public class ReportProcessor
    {
        /// <summary>
        /// Always writes PDF whatever the format says. The format only sets Extension, and
        /// deviceInfo is ignored, whereas Telerik renders into the format named.
        /// </summary>
        public RenderingResult RenderReport(string format, Telerik.Reporting.Report report, Hashtable deviceInfo)
        {
            using (var output = new MemoryStream())
            {
                var document = new Document(PageSize.A4, 20, 20, 20, 20);
                PdfWriter.GetInstance(document, output);
                document.Open();
                foreach (object path in report.Pictures())
                {
                    var picture = Image.GetInstance(File.ReadAllBytes(path.ToString()));
                    picture.ScaleToFit(PageSize.A4.Width - 40, PageSize.A4.Height - 40);
                    picture.Alignment = Element.ALIGN_CENTER;
                    document.NewPage();
                    document.Add(picture);
                }
                document.Close();
                return new RenderingResult { Extension = format.ToLowerInvariant(), DocumentBytes = output.ToArray() };
            }
        }
    }
}
