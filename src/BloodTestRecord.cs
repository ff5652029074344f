using System;

namespace ВУИ
{
    /// <summary>
    /// One blood count: Лейкоциты in 10^9/l, НФ and Моноциты in per cent.
    /// </summary>
    public class BloodTestRecord
    {
        DateTime дата;
        float лейкоциты;
        float нф;
        float моноциты;

        public DateTime Дата { get => дата; set => дата = value; }
        public float Лейкоциты { get => лейкоциты; set => лейкоциты = value; }
        public float НФ { get => нф; set => нф = value; }
        public float Моноциты { get => моноциты; set => моноциты = value; }
    }
}
