/*
 * Pairs a DateTime with a log reference, both plain get/set properties with no checks.
 */
using System;

namespace ВУИ
{
    public class autosave
    {
        DateTime datatime;
        log loging;

        public DateTime date { get => datatime; set => datatime = value; }
        public log log { get => loging; set => loging = value; }
    }
}
