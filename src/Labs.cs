/*
 * Groups a patient's lab results into four lists: blood counts, immunograms, serology and PCR.
 * Tests leave Labs null, or set only one list, and the global report still builds.
 */
using System.Collections.Generic;

namespace ВУИ
{
    public class Labs
    {
        List<BloodTestRecord> bloodTests;
        List<Imuno> immunograms;
        List<seroocc> serology;
        List<PcrRecord> pcrTests;

        public List<BloodTestRecord> oak { get => bloodTests; set => bloodTests = value; }
        public List<Imuno> im { get => immunograms; set => immunograms = value; }
        public List<seroocc> so { get => serology; set => serology = value; }
        public List<PcrRecord> pcr { get => pcrTests; set => pcrTests = value; }
    }
}
