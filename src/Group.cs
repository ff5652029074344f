/*
 * Holds a month number and two strings as a mutable record. Each property reads and writes its
 * field directly, with no checks.
 */
namespace ВУИ
{
    public class Group
    {
        /// <summary>
        /// Defaults to 0 until set, and any int, including negative values, is accepted.
        /// </summary>
        int месяц;
        string группа_здоровья;
        string результат_наблюдения;

        public int Месяц
        {
            get { return месяц; }
            set { месяц = value; }
        }
        public string Группа_здоровья
        {
            get { return группа_здоровья; }
            set { группа_здоровья = value; }
        }

        public string Hезультат_наблюдения
        {
            get { return результат_наблюдения; }
            set { результат_наблюдения = value; }
        }
    }
}
