/*
 * Holds a string array and a DateTime; the array is stored by reference, not copied.
 */
using System;

namespace ВУИ
{
    public class Scrin
    {
        string[] scrin;
        DateTime scrindate;

        public string[] data { get => scrin; set => scrin = value; }
        public DateTime date { get => scrindate; set => scrindate = value; }
    }
}
