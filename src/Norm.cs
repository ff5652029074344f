namespace ВУИ
{
    /// <summary>
    /// One month's row of WeightNorms (grams) or HeightNorms (millimetres): the gain since birth
    /// for each band of birth mass.
    /// </summary>
    public class Norm
    {
        float from800To1000;
        float from1001To1500;
        float from1501To2000;
        float from2001To2500;
        float fullTerm;

        public float От_800_до_1000 { get => from800To1000; set => from800To1000 = value; }
        public float От_1001_до_1500 { get => from1001To1500; set => from1001To1500 = value; }
        public float От_1501_до_2000 { get => from1501To2000; set => from1501To2000 = value; }
        public float От_2001_до_2500 { get => from2001To2500; set => from2001To2500 = value; }
        public float Доношеные { get => fullTerm; set => fullTerm = value; }
    }
}
