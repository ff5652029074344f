/*
 * Holds one dated immunogram. The global report compares IgA, IgG and IgM with the norm row for
 * the child's age at that date and flags a deficit or an excess.
 */
using System;

namespace ВУИ
{
    /// <summary>
    /// One immunogram, immunoglobulins in g/l.
    /// </summary>
    public class Imuno
    {
        DateTime дата;
        float igA;
        float igG;
        float igM;

        public DateTime Дата { get => дата; set => дата = value; }
        public float IgA { get => igA; set => igA = value; }
        public float IgG { get => igG; set => igG = value; }
        public float IgM { get => igM; set => igM = value; }
    }
}
