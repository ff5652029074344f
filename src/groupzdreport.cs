namespace ВУИ
{
    /// <summary>
    /// One health-group row of the global report.
    /// </summary>
    public class groupzdreport
    {
        int месяц;
        string группа_здоровья;
        string результат;

        public int Месяц { get => месяц; set => месяц = value; }
        public string Группа_здоровья { get => группа_здоровья; set => группа_здоровья = value; }
        public string Результат { get => результат; set => результат = value; }
    }
}
