/*
 * Holds one row of the follow-up scheme as text that the report prints directly. Врач names a
 * doctor or examination, and each N property is the cell for that age in months. Cells are "+" or
 * an empty string, not a bool. Tests show a cell left empty when the child was already past that
 * age at diagnosis, even if the base plan marks it. A cell is filled when a diagnosed organ calls
 * for that visit.
 */
namespace ВУИ
{
    /// <summary>
    /// One doctor's row of the follow-up scheme: "+" under each age (months) when a visit is due.
    /// </summary>
    public class ReportShema
    {
        string врач;
        string n3;
        string n4;
        string n5;
        string n6;
        string n7;
        string n8;
        string n9;
        string n10;
        string n11;
        string n12;
        /// <summary>
        /// After 12 months the columns go in three-month steps, from 15 to 24.
        /// </summary>
        string n15;
        string n18;
        string n21;
        string n24;

        /// <summary>
        /// Tests require these rows, in order, to match Form1.Examinations by this name, so it
        /// joins the scheme row to the plan entry.
        /// </summary>
        public string Врач { get => врач; set => врач = value; }
        public string N3 { get => n3; set => n3 = value; }
        public string N4 { get => n4; set => n4 = value; }
        public string N5 { get => n5; set => n5 = value; }
        public string N6 { get => n6; set => n6 = value; }
        public string N7 { get => n7; set => n7 = value; }
        public string N8 { get => n8; set => n8 = value; }
        public string N9 { get => n9; set => n9 = value; }
        public string N10 { get => n10; set => n10 = value; }
        public string N11 { get => n11; set => n11 = value; }
        public string N12 { get => n12; set => n12 = value; }
        public string N15 { get => n15; set => n15 = value; }
        public string N18 { get => n18; set => n18 = value; }
        public string N21 { get => n21; set => n21 = value; }
        public string N24 { get => n24; set => n24 = value; }
    }
}
