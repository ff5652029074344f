// Stand-in for Report Viewer's ReportDataSource: the rows (any IEnumerable) for the DataSet of that name.
namespace Microsoft.Reporting.WinForms
{
    public class ReportDataSource
    {
        public ReportDataSource(string name, object value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; }
        public object Value { get; }
    }
}
