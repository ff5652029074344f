using System;

namespace ВУИ
{
    /// <summary>
    /// One PCR row: the agent, the medium sampled and the result.
    /// </summary>
    public class pcrreport
    {
        DateTime дата;
        string пцр;
        string среда;
        string результат;

        public DateTime Дата { get => дата; set => дата = value; }
        public string ПЦР { get => пцр; set => пцр = value; }
        public string Среда { get => среда; set => среда = value; }
        public string Рузультат { get => результат; set => результат = value; }
    }
}
