// Stand-in for Report Viewer's LocalReport: it reads the embedded .rdlc for the parameters and
// datasets it declares and keeps what the caller hands in; ReportViewer.RefreshReport shows them.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace Microsoft.Reporting.WinForms
{
    public class LocalReport
    {
        private XDocument definition;

        public string ReportEmbeddedResource { get; set; }
        public IList<ReportDataSource> DataSources { get; } = new List<ReportDataSource>();
        internal Dictionary<string, string> Parameters { get; } = new Dictionary<string, string>();

        public void SetParameters(IEnumerable<ReportParameter> parameters)
        {
            foreach (ReportParameter parameter in parameters)
            {
                if (!Declared("ReportParameter").Any(e => (string)e.Attribute("Name") == parameter.Name))
                    throw new ArgumentException(ReportEmbeddedResource + " declares no parameter " + parameter.Name);
                Parameters[parameter.Name] = parameter.Value;
            }
        }

        // The elements of that local name in the report definition, loaded from the assembly that embeds it.
        internal IEnumerable<XElement> Declared(string element)
        {
            if (definition == null)
            {
                var assembly = AppDomain.CurrentDomain.GetAssemblies()
                    .FirstOrDefault(a => !a.IsDynamic && a.GetManifestResourceNames().Contains(ReportEmbeddedResource));
                if (assembly == null)
                    throw new InvalidOperationException("No loaded assembly embeds " + ReportEmbeddedResource);
                using (var stream = assembly.GetManifestResourceStream(ReportEmbeddedResource))
                    definition = XDocument.Load(stream);
            }
            return definition.Descendants().Where(e => e.Name.LocalName == element);
        }
    }
}
