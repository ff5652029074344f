// Stand-in for Report Viewer's WinForms control: RefreshReport lays out the parameters' values and,
// for each DataSet of the .rdlc, a grid of its Fields read by property name from the rows handed in.
using System.Collections;
using System.Linq;
using System.Windows.Forms;

namespace Microsoft.Reporting.WinForms
{
    /// <summary>
    /// Unlike the real control, which renders the .rdlc layout with its expressions, formatting and
    /// paging, this stub only lists parameter values and raw field grids, so no report expression
    /// is ever evaluated.
    /// </summary>
    public class ReportViewer : UserControl
    {
        public LocalReport LocalReport { get; } = new LocalReport();

        public void RefreshReport()
        {
            var page = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true, FlowDirection = FlowDirection.TopDown, WrapContents = false };
            foreach (var parameter in LocalReport.Parameters)
                page.Controls.Add(new Label { AutoSize = true, Text = parameter.Key + ": " + parameter.Value });
            foreach (var dataSet in LocalReport.Declared("DataSet"))
            {
                string name = (string)dataSet.Attribute("Name");
                page.Controls.Add(new Label { AutoSize = true, Text = name });
                ReportDataSource source = LocalReport.DataSources.FirstOrDefault(s => s.Name == name);
                if (source == null)
                {
                    page.Controls.Add(new Label { AutoSize = true, Text = "No data source named " + name + " was supplied." });
                    continue;
                }
                var fields = dataSet.Descendants().Where(e => e.Name.LocalName == "Field").ToList();
                var grid = new DataGridView { Width = ClientSize.Width - 30, Height = 180, ReadOnly = true, AllowUserToAddRows = false };
                foreach (var field in fields)
                    grid.Columns.Add((string)field.Attribute("Name"), (string)field.Attribute("Name"));
                foreach (object row in (IEnumerable)source.Value)
                    grid.Rows.Add(fields.Select(f => row.GetType().GetProperty(f.Elements().First(e => e.Name.LocalName == "DataField").Value)?.GetValue(row)).ToArray());
                page.Controls.Add(grid);
            }
            Controls.Clear();
            Controls.Add(page);
        }
    }
}
