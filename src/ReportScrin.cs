/*
 * Holds one row of a serology table as ready-to-print text: a date, the age as text, the kind of
 * measurement, and one text column per agent. Tests show a patient's CMV IgM value landing in the
 * CMV column of the row whose measurement column is "IgM". The property names, misspellings
 * included, are read as report field and XML element names, so they must not change.
 */
using System;

namespace ВУИ
{
    /// <summary>
    /// One serology row: what was measured and the value for each agent.
    /// </summary>
    public class ReportScrin
    {
        DateTime дата;
        string возрост;
        string исследование;
        string впг;
        string цмв;
        string токсопл;
        string хламидии;

        public DateTime Дата { get => дата; set => дата = value; }
        public string Возрост { get => возрост; set => возрост = value; }
        public string Серологические_иледования { get => исследование; set => исследование = value; }
        public string ВПГ { get => впг; set => впг = value; }
        public string ЦМВ { get => цмв; set => цмв = value; }
        public string Токсопл { get => токсопл; set => токсопл = value; }
        public string Хламидии { get => хламидии; set => хламидии = value; }
    }
}
