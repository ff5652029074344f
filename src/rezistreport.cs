/*
 * Carries two counts, an allergy flag, a float value and a text conclusion as a mutable record.
 * Every property passes values straight through to its field, with no validation or computed
 * results.
 */
using System;

namespace ВУИ
{
    public class rezistreport
    {  
        int количество_ОИЗ;
        int количество_месяцев;
        Boolean аллергия;
        /// <summary>
        /// Kept as a float, so it holds only about seven significant digits and defaults to 0.
        /// </summary>
        float iОЗ;
        /// <summary>
        /// Stays null until assigned.
        /// </summary>
        string заключение;
        
        public int Количество_ОИЗ
        {
            get { return количество_ОИЗ; }
            set { количество_ОИЗ = value; }
        }

        public int Количество_месяцев
        {
            get { return количество_месяцев; }
            set { количество_месяцев = value; }
        }
        public Boolean Аллергия
        {
            get { return аллергия; }
            set { аллергия = value; }
        }
        public float IОЗ
        {
            get { return iОЗ; }
            set { iОЗ = value; }
        }
        public string Заключение
        {
            get { return заключение; }
            set { заключение = value; }
        }
    }
}
