/*
 * Holds one report row of three strings and an int number, each a plain property over a private
 * field with no checks.
 */
namespace ВУИ
{
    public class ReportEdpidemcs
    {
        string etiologySign;
        string yes;
        string no;
        /// <summary>
        /// The int starts at 0 when unset, while the three strings start null.
        /// </summary>
        int numberstring;

        public string Этиолог_диагноз_признак { get => etiologySign; set => etiologySign = value; }
        public string Да { get => yes; set => yes = value; }
        public string Нет { get => no; set => no = value; }
        public int Номер { get => numberstring; set => numberstring = value; }


    }
}
