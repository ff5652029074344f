namespace ВУИ
{
    /// <summary>
    /// One row of Form1.lOrgan; its position in the list is the organ code of Diagnoz.organ.
    /// </summary>
    public class Organ
    {
        string organName;

        public string name { get => organName; set => organName = value; }
    }
}
