using System;

namespace ВУИ
{
    /// <summary>
    /// Dated serology record. Outside code sees only the property names, so renaming a field is
    /// local, but renaming a property changes what callers and bindings see. All values are free
    /// strings that start null, with no format checks.
    /// </summary>
    public class seroocc
    {
        DateTime dateseroocc;
        string Seronegative_HSV;
        string Seronegative_CMV;
        string HighIgG_HSV;
        string HighIgG_CMV;
        string HighIgG_Toxoplasma;
        string IgM_HSV;
        string IgM_CMV;
        string IgM_Toxoplasma;
        string IgM_Chlamydia;
        string Seropositive_Chlamydia;
        string LowAvidity_HSV;
        string LowAvidity_CMV;
        string LowAvidity_Toxoplasma;
        string LowAvidity_Chlamydia;

        public DateTime date { get => dateseroocc; set => dateseroocc = value; }
        public string снвпг { get => Seronegative_HSV; set => Seronegative_HSV = value; }
        public string снцмв { get => Seronegative_CMV; set => Seronegative_CMV = value; }
        public string IgGвпг { get => HighIgG_HSV; set => HighIgG_HSV = value; }
        public string IgGцмв { get => HighIgG_CMV; set => HighIgG_CMV = value; }
        public string IgGт { get => HighIgG_Toxoplasma; set => HighIgG_Toxoplasma = value; }
        public string IgMвпг { get => IgM_HSV; set => IgM_HSV = value; }
        public string IgMцмв { get => IgM_CMV; set => IgM_CMV = value; }
        public string IgMт { get => IgM_Toxoplasma; set => IgM_Toxoplasma = value; }
        public string IgMх { get => IgM_Chlamydia; set => IgM_Chlamydia = value; }
        public string спх { get => Seropositive_Chlamydia; set => Seropositive_Chlamydia = value; }
        public string НААвпг { get => LowAvidity_HSV; set => LowAvidity_HSV = value; }
        public string НААцмв { get => LowAvidity_CMV; set => LowAvidity_CMV = value; }
        public string НААт { get => LowAvidity_Toxoplasma; set => LowAvidity_Toxoplasma = value; }
        public string НААх { get => LowAvidity_Chlamydia; set => LowAvidity_Chlamydia = value; }

    }

}
