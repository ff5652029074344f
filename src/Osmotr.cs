/*
 * Holds one string value in Врач and fourteen separate boolean flags, each exposed through a
 * property that reads or writes its own backing field with no checks or side effects, so callers
 * may set them in any order or not at all.
 */
using System.Windows.Forms;

namespace ВУИ
{
    public class Osmotr
    {
        /// <summary>
        /// Stays null until Врач is assigned; the setter stores any value given, null or empty
        /// included.
        /// </summary>
        string врач;

        public string Врач
        {
            get { return врач; }
            set { врач = value; }
        }

        /// <summary>
        /// Every flag field starts false, so an instance whose properties are never set reports all
        /// flags false.
        /// </summary>
        bool n3;

        public bool N3
        {
            get { return n3; }
            set { n3 = value; }
        }

        bool n4;

        public bool N4
        {
            get { return n4; }
            set { n4 = value; }
        }
        
        bool n5;

        public bool N5
        {
            get { return n5; }
            set { n5 = value; }
        }

        bool n6;

        public bool N6
        {
            get { return n6; }
            set { n6 = value; }
        }

        bool n7;

        public bool N7
        {
            get { return n7; }
            set { n7 = value; }
        }

        bool n8;

        public bool N8
        {
            get { return n8; }
            set { n8 = value; }
        }

        bool n9;

        public bool N9
        {
            get { return n9; }
            set { n9 = value; }
        }

        bool n10;

        public bool N10
        {
            get { return n10; }
            set { n10 = value; }
        }

        bool n11;

        public bool N11
        {
            get { return n11; }
            set { n11 = value; }
        }

        bool n12;

        public bool N12
        {
            get { return n12; }
            set { n12 = value; }
        }

         /// <summary>
         /// From here the numbering steps to 15, 18, 21 and 24; no properties exist for the numbers
         /// between.
         /// </summary>
         bool n15;

        public bool N15
        {
            get { return n15; }
            set { n15 = value; }
        }

         bool n18;

        public bool N18
        {
            get { return n18; }
            set { n18 = value; }
        }

         bool n21;

        public bool N21
        {
            get { return n21; }
            set { n21 = value; }
        }

        bool n24;

        public bool N24
        {
            get { return n24; }
            set { n24 = value; }
        }
    }
}
