/*
 * Holds one dated PCR record as free text, two strings per agent for herpes, cytomegalovirus,
 * chlamydia and toxoplasma. Nothing checks that a medium comes with a result or that either is
 * filled. The record travels inside the XML-serialized patient list, so each property name is also
 * its element name; renaming one makes XmlSerializer skip that element in saved files and leave
 * the value null.
 */
using System;

namespace ВУИ
{
    /// <summary>
    /// One PCR test: for each agent, the medium sampled and the result.
    /// </summary>
    public class PcrRecord
    {
        DateTime дата;
        string herpesMedium;
        string herpesResult;
        string cytomegalovirusMedium;
        string cytomegalovirusResult;
        string chlamydiaMedium;
        string chlamydiaResult;
        string toxoplasmaMedium;
        string toxoplasmaResult;

        public DateTime Дата { get => дата; set => дата = value; }
        public string ВпгСреда { get => herpesMedium; set => herpesMedium = value; }
        public string ВпгРез { get => herpesResult; set => herpesResult = value; }
        public string ЦмвСреда { get => cytomegalovirusMedium; set => cytomegalovirusMedium = value; }
        public string ЦмвРез { get => cytomegalovirusResult; set => cytomegalovirusResult = value; }
        public string ХламидииСреда { get => chlamydiaMedium; set => chlamydiaMedium = value; }
        public string ХламидииРез { get => chlamydiaResult; set => chlamydiaResult = value; }
        public string ТоксоплазмаСреда { get => toxoplasmaMedium; set => toxoplasmaMedium = value; }
        public string ТоксоплазмаРез { get => toxoplasmaResult; set => toxoplasmaResult = value; }
    }
}
