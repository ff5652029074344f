/*
 * Describes one set of reference ranges for blood-count and immunoglobulin values, tagged with a
 * month number. Each measure has a low and a high bound, stored as a float pair behind a plain
 * property. There is no validation, so an unset bound reads as 0 and a low bound above its high
 * bound is stored as it is.
 */
namespace ВУИ
{
    public class OAKNorm
    {
        /// <summary>
        /// Plain integer with no range check, so zero, negative or very large month values are all
        /// accepted.
        /// </summary>
        private int month;
        /// <summary>
        /// Bounds come in low/high pairs down to igMHigh, and both sides of a pair need setting: if
        /// only the low side is set to 4, the range is stored as 4 to 0.
        /// </summary>
        private float leukocytesLow;
        private float leukocytesHigh;
        private float neutrophilsLow;
        private float neutrophilsHigh;
        private float monocytesLow;
        private float monocytesHigh;
        private float lymphocytesLow;
        private float lymphocytesHigh;
        /// <summary>
        /// The immunoglobulin bounds use the same float pair layout as the cell-count bounds above.
        /// </summary>
        private float igGLow;
        private float igGHigh;
        private float igALow;
        private float igAHigh;
        private float igMLow;
        private float igMHigh;

        public int Месяц
        {
            get { return month; }
            set { month = value; }
        }
        public float Лекоциты_Низ
        {
            get { return leukocytesLow; }
            set { leukocytesLow = value; }
        }
        public float Лекоциты_Верх
        {
            get { return leukocytesHigh; }
            set { leukocytesHigh = value; }
        }
        public float НФ_Низ
        {
            get { return neutrophilsLow; }
            set { neutrophilsLow = value; }
        }
        public float НФ_Верх
        {
            get { return neutrophilsHigh; }
            set { neutrophilsHigh = value; }
        }
        public float Моноциты_Низ
        {
            get { return monocytesLow; }
            set { monocytesLow = value; }
        }
        public float Моноциты_Верх
        {
            get { return monocytesHigh; }
            set { monocytesHigh = value; }
        }
        public float Лимфоциты_Низ
        {
            get { return lymphocytesLow; }
            set { lymphocytesLow = value; }
        }
        public float Лимфоциты_Верх
        {
            get { return lymphocytesHigh; }
            set { lymphocytesHigh = value; }
        }

        public float IgG_Низ
        {
            get { return igGLow; }
            set { igGLow = value; }
        }

        public float IgG_Верх
        {
            get { return igGHigh; }
            set { igGHigh = value; }
        }

        public float IgA_Низ
        {
            get { return igALow; }
            set { igALow = value; }
        }

        public float IgA_Верх
        {
            get { return igAHigh; }
            set { igAHigh = value; }
        }

        public float IgM_Низ
        {
            get { return igMLow; }
            set { igMLow = value; }
        }

        public float IgM_Верх
        {
            get { return igMHigh; }
            set { igMHigh = value; }
        }
    }
}
