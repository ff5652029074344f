namespace ВУИ
{
    /// <summary>
    /// Mass in grams and length in cm at the given month of age.
    /// </summary>
    public class Fizcs
    {
        int месяц;
        float масса;
        float рост;

        public int Месяц { get => месяц; set => месяц = value; }
        public float Масса { get => масса; set => масса = value; }
        public float Рост { get => рост; set => рост = value; }
    }
}
