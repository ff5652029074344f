/*
 * Holds one labelled row of a yes/no table: a field caption plus a text value for the yes column
 * and the no column, all unchecked strings.
 */
namespace ВУИ
{
    public class ReportDiag
    {
        private string field;
        private string yes;
        private string no;

        public string Поле
        {
            get { return field; }
            set { field = value; }
        }
        public string Да
        {
            get { return yes; }
            set { yes = value; }
        }
        public string Нет
        {
            get { return no; }
            set { no = value; }
        }
    }
}
