namespace ВУИ
{
    /// <summary>
    /// The number of acute illnesses over Месяц months of observation.
    /// </summary>
    public class ResistanceRecord
    {
        int заболеваний;
        int месяц;
        bool аллергический_синдром;

        public int Заболеваний { get => заболеваний; set => заболеваний = value; }
        public int Месяц { get => месяц; set => месяц = value; }
        public bool Аллергический_синдром { get => аллергический_синдром; set => аллергический_синдром = value; }
    }
}
