namespace ВУИ
{
    /// <summary>
    /// One row of the SDN report. DataSet2 and DataSet3 reuse these fields for resistance and
    /// health groups (see SDNReport.cs).
    /// </summary>
    public class RVReport
    {
        string месяц;
        float масса_фактическая;
        float рост_фактический;
        float масса_долженствующая;
        float рост_долженствующий;
        string результат;

        public string Месяц { get => месяц; set => месяц = value; }
        public float Масса_фактическая { get => масса_фактическая; set => масса_фактическая = value; }
        public float Рост_фактический { get => рост_фактический; set => рост_фактический = value; }
        public float Масса_долженствующая { get => масса_долженствующая; set => масса_долженствующая = value; }
        public float Рост_долженствующий { get => рост_долженствующий; set => рост_долженствующий = value; }
        public string Результат { get => результат; set => результат = value; }
    }
}
