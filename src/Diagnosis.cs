/*
 * Plain data for one patient's diagnosis: an ICD code, organ and etiology id lists, and a
 * free-text string beside each list. Tests show organ ids adding specialist visits to the
 * follow-up scheme and naming organs in the global report.
 */
using System.Collections.Generic;

namespace ВУИ
{
    /// <summary>
    /// organ holds positions in Form1.lOrgan and etiolog the ids of Form1.EtiologyAttributes.
    /// </summary>
    public class Diagnosis
    {
        string icdCode;
        List<int> organs;
        string otherOrgan;
        List<int> etiology;
        string otherEtiology;

        public string mkb { get => icdCode; set => icdCode = value; }
        public List<int> organ { get => organs; set => organs = value; }
        public string alterOrgan { get => otherOrgan; set => otherOrgan = value; }
        public List<int> etiolog { get => etiology; set => etiology = value; }
        public string alterEtiolog { get => otherEtiology; set => otherEtiology = value; }
    }
}
