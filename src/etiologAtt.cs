namespace ВУИ
{
    /// <summary>
    /// One etiological sign; id is matched against a patient's Diagnoz.etiolog.
    /// </summary>
    public class etiologAtt
    {
        int number;
        string sign;

        public int id { get => number; set => number = value; }
        public string name { get => sign; set => sign = value; }
    }
}
