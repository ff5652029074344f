using System;

namespace ВУИ
{
    /// <summary>
    /// Dated serology record. Each property stores into a field whose name does not match it
    /// (IgGвпг uses ElisaResultLgG_Before_WeeksIllness, НААвпг uses ELISA_before_weeks_illness).
    /// Outside code sees only the property names, so renaming a field is local, but renaming a
    /// property changes what callers and bindings see. All values are free strings that start null,
    /// with no format checks.
    /// </summary>
    public class seroocc
    {
        DateTime dateseroocc;
        string Screening_HSV;
        string Screening_CMV;
        string ElisaResultLgG_Before_WeeksIllness;
        string ElisaResultLgG_MidlleIllness;
        string ElisaResultLgG_Thhough;
        string ElisaResultLgM_Before_WeeksIllness;
        string ElisaResultLgM_MidlleIllness;
        string ElisaResultLgM_Thhough;
        string ElisaResultLgM_Other;
        string result;
        string ELISA_before_weeks_illness;
        string ELISA_midlle_illness;
        string ELISA_thhough;
        string ELISA_other;

        public DateTime date { get => dateseroocc; set => dateseroocc = value; }
        public string снвпг { get => Screening_HSV; set => Screening_HSV = value; }
        public string снцмв { get => Screening_CMV; set => Screening_CMV = value; }
        public string IgGвпг { get => ElisaResultLgG_Before_WeeksIllness; set => ElisaResultLgG_Before_WeeksIllness = value; }
        public string IgGцмв { get => ElisaResultLgG_MidlleIllness; set => ElisaResultLgG_MidlleIllness = value; }
        public string IgGт { get => ElisaResultLgG_Thhough; set => ElisaResultLgG_Thhough = value; }
        public string IgMвпг { get => ElisaResultLgM_Before_WeeksIllness; set => ElisaResultLgM_Before_WeeksIllness = value; }
        public string IgMцмв { get => ElisaResultLgM_MidlleIllness; set => ElisaResultLgM_MidlleIllness = value; }
        public string IgMт { get => ElisaResultLgM_Thhough; set => ElisaResultLgM_Thhough = value; }
        public string IgMх { get => ElisaResultLgM_Other; set => ElisaResultLgM_Other = value; }
        public string спх { get => result; set => result = value; }
        public string НААвпг { get => ELISA_before_weeks_illness; set => ELISA_before_weeks_illness = value; }
        public string НААцмв { get => ELISA_midlle_illness; set => ELISA_midlle_illness = value; }
        public string НААт { get => ELISA_thhough; set => ELISA_thhough = value; }
        public string НААх { get => ELISA_other; set => ELISA_other = value; }

    }

}
