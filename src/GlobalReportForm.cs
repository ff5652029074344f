/*
 * Builds a combined report covering every patient held by the main form and shows it in a
 * ReportViewer. The constructor walks main.lPatient and turns each Patient into one Global record.
 * That record holds the age text, the epidemiological score and its conclusion, the diagnosis, lab
 * findings checked against main.BloodNorms, physical development checked against the weight and
 * height norms, resistance rows and health group rows. The records are bound to the embedded
 * report as "DataSet2" and written to P.xml. The Load handler then refreshes the viewer, so the
 * report renders with the data already attached. EpidemiologicalAttribute holds the weighted items
 * that are summed into each patient's score.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ВУИ
{
    /// <summary>
    /// A form whose only content is a report viewer. All report data is prepared in the
    /// constructor, before the form is shown.
    /// </summary>
    public class GlobalReportForm: Form
    {  
        /// <summary>
        /// Fills the whole client area and renders the local report embedded as "ВУИ.gr.rdlc". Its
        /// data source is added in the constructor.
        /// </summary>
        private Microsoft.Reporting.WinForms.ReportViewer reportViewer1;

        /// <summary>
        /// Designer-pattern disposal. Owned components are released only on an explicit dispose,
        /// never from the finalizer path, and the base class always disposes the form's controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Creates the viewer, docks it, points it at the embedded report definition, loads the
        /// form icon from the form's resources and wires both Load handlers. Layout is suspended
        /// during setup so it is recalculated only once at the end.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GlobalReportForm));
            this.reportViewer1 = new Microsoft.Reporting.WinForms.ReportViewer();
            this.SuspendLayout();
            // 
            // reportViewer1
            // 
            this.reportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.reportViewer1.LocalReport.ReportEmbeddedResource = "ВУИ.gr.rdlc";
            this.reportViewer1.Location = new System.Drawing.Point(0, 0);
            this.reportViewer1.Name = "reportViewer1";
            this.reportViewer1.Size = new System.Drawing.Size(523, 419);
            this.reportViewer1.TabIndex = 0;
            this.reportViewer1.Load += new System.EventHandler(this.reportViewer1_Load);
            // 
            // GlobalReportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(523, 419);
            this.Controls.Add(this.reportViewer1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "GlobalReportForm";
            this.Text = "Глобальный очтет";
            this.Load += new System.EventHandler(this.grf_Load);
            this.ResumeLayout(false);

        }
        /// <summary>
        /// Container for designer components. Nothing in the shown code assigns it, so Dispose
        /// checks it for null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Needs the main form for the patient list and every lookup table: attributes, organs,
        /// etiology items and blood, weight and height norms. InitializeComponent must run first,
        /// because the viewer it creates receives the data source at the end.
        /// </summary>
        public GlobalReportForm(Form1 main)
        {
            InitializeComponent();

            // One Global per patient, added in the same order as main.lPatient. It becomes the
            // report's data source.
            List<Global> lGlobals = new List<Global>();
            // Reassigned to a fresh Global on each pass, so no two patients share a record.
            Global g;

            foreach (Patient p in main.lPatient)
            {
                // Age at the statement date, in whole days. A statement dated before birth gives a
                // negative count; every loop below is skipped and the age is shown as negative
                // days.
                int days = (p.Statement_date - p.Date_of_birth).Days;
                int months = 0;
                int years = 0;
                int weeks = 0;
                // Years are fixed 365-day blocks and months fixed 30-day blocks, both taken only
                // while strictly more days remain. For 400 days this gives 1 year, then 1 month,
                // with 5 days left over. Exactly 365 days is not yet a year: it yields 12 months
                // and 5 days.
                while (days > 365)
                {
                    days -= 365;
                    years++;
                }
                while (days > 30)
                {
                    days -= 30;
                    months++;
                }
                // Weeks are counted only for children under a year who are at least a month old. A
                // child of a year or more keeps weeks at 0.
                if (years < 1 && months >= 1)
                {
                    while (days > 7)
                    {
                        days -= 7;
                        weeks++;
                    }
                }
                // Four weeks count as another month. For 59 days this gives 1 month and 29 days;
                // the week loop takes 4 weeks, leaving 1 day, and the result becomes 2 months with
                // 0 weeks.
                if (months >= 1 && weeks == 4)
                {
                    months++;
                    weeks = 0;
                }

                // Picks the coarsest unit that is non-zero. A child of a year or more shows years
                // plus any months; under a year it shows months plus any weeks; under a month it
                // shows the leftover days. For 95 days this gives "3месяц(а) ".
                string age = "";
                if (years > 0)
                {
                    age = Convert.ToString(years) + "год(лет) ";
                    if (months > 0)
                        age = age + Convert.ToString(months) + "месяц(а)";
                }
                else if (months >= 1)
                {
                    age = Convert.ToString(months) + "месяц(а) ";
                    if (weeks > 0)
                        age = age + Convert.ToString(weeks) + "недели";
                }
                else
                {
                    age = Convert.ToString(days) + "дней(я) ";
                }

                g = new Global();
                // Joins surname, name and patronymic with single spaces. Any empty part still
                // leaves its separating space.
                g.ФИО = p.This.Surname + " " + p.This.Name + " " + p.This.Patronymic;
                g.Дата_рождения = p.Date_of_birth;
                g.Возрост_на_момент_постановки = age;

                // Stays 0 and no conclusion is set when the patient has no epidemiological
                // history.
                float score = 0f;
                if (p.Epidenamnez != null)
                {
                    // Sums the weight of every attribute whose number appears in the patient's
                    // selected list. With matching weights of 5, 8 and 10 the score is 23.
                    foreach (EpidemiologicalAttribute attribute in main.EpidemAttributes)
                    {
                        if (p.Epidenamnez.Att.IndexOf(attribute.Номер) >= 0)
                            score += attribute.Значние;
                    }
                    // Three bands: 12 or less means unlikely, above 12 up to 20 means doubtful,
                    // and above 20 means very likely. A score of 23 therefore falls in the last
                    // band.
                    if (score <= 12f)
                        g.Заключение_по_эпиданамнезу = "Диагноз ВУИ маловероятен";
                    if (score <= 20f && score > 12f)
                        g.Заключение_по_эпиданамнезу = "Диагноз ВУИ сомнителен";
                    if (score > 20f)
                        g.Заключение_по_эпиданамнезу = "Вероятность ВУИ очень велика";

                    if (p.Epidenamnez.Scrining != null)
                    {
                        g.torch = new List<ReportScrin>();
                        // Each screening expands into three rows with the same date: IgG from
                        // data[0..3], IgM from data[4..7] and the avidity index from data[8..11].
                        // The columns are herpes, CMV, toxoplasma and chlamydia. Each screening's
                        // data therefore needs at least 12 entries.
                        foreach (Scrin scrin in p.Epidenamnez.Scrining)
                        {
                            ReportScrin igg = new ReportScrin();
                            igg.Дата = scrin.date;
                            igg.Серологические_иледования = "IgG";
                            igg.ВПГ = scrin.data[0];
                            igg.ЦМВ = scrin.data[1];
                            igg.Токсопл = scrin.data[2];
                            igg.Хламидии = scrin.data[3];
                            g.torch.Add(igg);

                            ReportScrin igm = new ReportScrin();
                            igm.Дата = scrin.date;
                            igm.Серологические_иледования = "IgM";
                            igm.ВПГ = scrin.data[4];
                            igm.ЦМВ = scrin.data[5];
                            igm.Токсопл = scrin.data[6];
                            igm.Хламидии = scrin.data[7];
                            g.torch.Add(igm);

                            ReportScrin avidity = new ReportScrin();
                            avidity.Дата = scrin.date;
                            avidity.Серологические_иледования = "ИА";
                            avidity.ВПГ = scrin.data[8];
                            avidity.ЦМВ = scrin.data[9];
                            avidity.Токсопл = scrin.data[10];
                            avidity.Хламидии = scrin.data[11];
                            g.torch.Add(avidity);
                        }
                    }
                }

                if (p.Diagnoz != null)
                {
                    g.МКБ = p.Diagnoz.mkb;
                    string organs = "";
                    // Organ numbers are used directly as indexes into main.lOrgan. Each name gets
                    // a leading space and a trailing comma, so organs 2 and 5 give " A, B,".
                    foreach (int organ in p.Diagnoz.organ)
                    {
                        organs = organs + " " + main.lOrgan[organ].name + ",";
                    }
                    // A non-empty free-text organ is appended after the last comma. TrimEnd then
                    // removes a trailing comma only when no free text was added, and the leading
                    // space stays.
                    if (p.Diagnoz.alterOrgan != "")
                        organs = organs + " " + p.Diagnoz.alterOrgan;
                    organs = organs.TrimEnd(',');
                    g.Пораженные_органы = organs;

                    g.Этиологически_диагноз = new List<ReportEdpidemcs>();
                    // Produces one row for every known etiology item, not only the selected ones.
                    // A "+" goes in the yes or the no column depending on whether the item's id is
                    // in the diagnosis list.
                    foreach (etiologAtt etiology in main.EtiologyAttributes)
                    {
                        ReportEdpidemcs row = new ReportEdpidemcs();
                        row.Этиолог_диагноз_признак = etiology.name;
                        // Every row gets the same number, 1.
                        row.Номер = 1;
                        if (p.Diagnoz.etiolog.IndexOf(etiology.id) >= 0)
                        {
                            row.Да = "+";
                            row.Нет = "";
                        }
                        else
                        {
                            row.Да = "";
                            row.Нет = "+";
                        }
                        g.Этиологически_диагноз.Add(row);
                    }
                    g.Диагноз_другое = p.Diagnoz.alterEtiolog;
                }

                if (p.Labis != null)
                {
                    if (p.Labis.oak != null)
                    {
                        g.ОАК = new List<string>();
                        // Each blood test becomes one text line: the date followed by every
                        // finding outside the norm. A test with no applicable norm row is just the
                        // date.
                        foreach (BloodTestRecord test in p.Labis.oak)
                        {
                            string text = test.Дата.ToShortDateString() + " ";
                            // Reuses the outer age variables, but measures age at the test date
                            // instead of at the statement date. Every counter is reset first.
                            days = (test.Дата - p.Date_of_birth).Days;
                            months = 0;
                            years = 0;
                            weeks = 0;
                            while (days > 365)
                            {
                                days -= 365;
                                years++;
                            }
                            while (days > 30)
                            {
                                days -= 30;
                                months++;
                            }
                            if (years < 1 && months >= 1)
                            {
                                while (days > 7)
                                {
                                    days -= 7;
                                    weeks++;
                                }
                            }
                            if (months >= 1 && weeks == 4)
                            {
                                months++;
                                weeks = 0;
                            }
                            // Age in whole months, with the day remainder and the weeks dropped. 1
                            // year and 2 months gives 14.
                            float ageMonths = years * 12 + months;

                            // The value -1 means no norm row applies, which is always the case
                            // when main.BloodNorms is empty. Findings are then skipped.
                            int norm = -1;
                            if (main.BloodNorms.Count > 0)
                            {
                                if (ageMonths <= main.BloodNorms[0].Месяц)
                                    norm = 0;
                            }
                            for (int i = 1; i < main.BloodNorms.Count; i++)
                            {
                                if (ageMonths > main.BloodNorms[i - 1].Месяц && main.BloodNorms[0].Месяц <= main.BloodNorms[i].Месяц)
                                    norm = i;
                            }
                            if (norm >= 0)
                            {
                                // Leukocytes are scaled by 1000 before being compared with the
                                // norm bounds, so a value of 5.2 is compared as 5200.
                                if (test.Лейкоциты * 1000f < main.BloodNorms[norm].Лекоциты_Низ)
                                    text += "Лейкопения; ";
                                if (test.Лейкоциты * 1000f > main.BloodNorms[norm].Лекоциты_Верх)
                                    text += "Лейкоцитоз; ";
                                // The neutrophil and monocyte fractions are each multiplied by
                                // leukocytes times 10 to get the amount compared with their norm
                                // bounds. For example, 5.2 leukocytes with a neutrophil value of
                                // 60 gives 3120.
                                if (test.Лейкоциты * 10f * test.НФ < main.BloodNorms[norm].НФ_Низ)
                                    text += "Нейтропения; ";
                                if (test.НФ * test.Лейкоциты * 10f > main.BloodNorms[norm].НФ_Верх)
                                    text += "Нейтрофилез; ";
                                if (test.Моноциты * test.Лейкоциты * 10f > main.BloodNorms[norm].Моноциты_Верх)
                                    text += "Моноцитоз; ";
                            }
                            g.ОАК.Add(text);
                        }
                    }

                    if (p.Labis.im != null)
                    {
                        g.Ig = new List<string>();
                        // Built the same way as the blood tests: the date, then a deficit or
                        // excess label for each of IgA, IgG and IgM outside its bounds. The values
                        // are compared without scaling.
                        foreach (Imuno immuno in p.Labis.im)
                        {
                            string text = immuno.Дата.ToShortDateString() + " ";
                            // Age at the immunogram date, using the same rules and the same norm
                            // row lookup as the blood tests above.
                            days = (immuno.Дата - p.Date_of_birth).Days;
                            months = 0;
                            years = 0;
                            weeks = 0;
                            while (days > 365)
                            {
                                days -= 365;
                                years++;
                            }
                            while (days > 30)
                            {
                                days -= 30;
                                months++;
                            }
                            if (years < 1 && months >= 1)
                            {
                                while (days > 7)
                                {
                                    days -= 7;
                                    weeks++;
                                }
                            }
                            if (months >= 1 && weeks == 4)
                            {
                                months++;
                                weeks = 0;
                            }
                            float ageMonths = years * 12 + months;

                            int norm = -1;
                            if (main.BloodNorms.Count > 0)
                            {
                                if (ageMonths <= main.BloodNorms[0].Месяц)
                                    norm = 0;
                            }
                            for (int i = 1; i < main.BloodNorms.Count; i++)
                            {
                                if (ageMonths > main.BloodNorms[i - 1].Месяц && main.BloodNorms[0].Месяц <= main.BloodNorms[i].Месяц)
                                    norm = i;
                            }
                            if (norm >= 0)
                            {
                                if (immuno.IgA < main.BloodNorms[norm].IgA_Низ)
                                    text += "Дифицит имуноглабулинов класса А; ";
                                if (immuno.IgA > main.BloodNorms[norm].IgA_Верх)
                                    text += "Избыток имуноглабулинов класса А; ";
                                if (immuno.IgG < main.BloodNorms[norm].IgG_Низ)
                                    text += "Дифицит имуноглабулинов класса G; ";
                                if (immuno.IgG > main.BloodNorms[norm].IgG_Верх)
                                    text += "Избыток имуноглабулинов класса G; ";
                                if (immuno.IgM < main.BloodNorms[norm].IgM_Низ)
                                    text += "Дифицит имуноглабулинов класса M; ";
                                if (immuno.IgM > main.BloodNorms[norm].IgM_Верх)
                                    text += "Избыток имуноглабулинов класса M; ";
                            }
                            g.Ig.Add(text);
                        }
                    }

                    if (p.Labis.so != null)
                    {
                        g.Серологические_иследования = new List<ReportScrin>();
                        // Each serology record expands into five rows with the same date and age
                        // text. The rows are seronegativity, high IgG titre, seropositivity, IgM
                        // and low-avidity antibodies. Columns that are not measured for a row get
                        // an empty string instead of staying null.
                        foreach (seroocc sero in p.Labis.so)
                        {
                            days = (sero.date - p.Date_of_birth).Days;
                            months = 0;
                            years = 0;
                            weeks = 0;
                            while (days > 365)
                            {
                                days -= 365;
                                years++;
                            }
                            while (days > 30)
                            {
                                days -= 30;
                                months++;
                            }
                            if (years < 1 && months >= 1)
                            {
                                while (days > 7)
                                {
                                    days -= 7;
                                    weeks++;
                                }
                            }
                            if (months >= 1 && weeks == 4)
                            {
                                months++;
                                weeks = 0;
                            }

                            // Age text at the sample date, built by the same rules as the
                            // patient's age above. It reuses the age variable, which was already
                            // copied into g.
                            age = "";
                            if (years > 0)
                            {
                                age = Convert.ToString(years) + "год(лет) ";
                                if (months > 0)
                                    age = age + Convert.ToString(months) + "месяц(а)";
                            }
                            else if (months >= 1)
                            {
                                age = Convert.ToString(months) + "месяц(а) ";
                                if (weeks > 0)
                                    age = age + Convert.ToString(weeks) + "недели";
                            }
                            else
                            {
                                age = Convert.ToString(days) + "дней(я) ";
                            }

                            ReportScrin seronegative = new ReportScrin();
                            seronegative.Возрост = age;
                            seronegative.Дата = sero.date;
                            seronegative.Серологические_иледования = "серонегативность";
                            seronegative.ВПГ = sero.снвпг;
                            seronegative.ЦМВ = sero.снцмв;
                            seronegative.Токсопл = "";
                            seronegative.Хламидии = "";
                            g.Серологические_иследования.Add(seronegative);

                            ReportScrin highIgg = new ReportScrin();
                            highIgg.Дата = sero.date;
                            highIgg.Возрост = age;
                            highIgg.Серологические_иледования = "высокий титр антител IgG";
                            highIgg.ВПГ = sero.IgGвпг;
                            highIgg.ЦМВ = sero.IgGцмв;
                            highIgg.Токсопл = sero.IgGт;
                            highIgg.Хламидии = "";
                            g.Серологические_иследования.Add(highIgg);

                            ReportScrin seropositive = new ReportScrin();
                            seropositive.Дата = sero.date;
                            seropositive.Возрост = age;
                            seropositive.Серологические_иледования = "серопозитивность";
                            seropositive.ВПГ = "";
                            seropositive.ЦМВ = "";
                            seropositive.Токсопл = "";
                            seropositive.Хламидии = sero.спх;
                            g.Серологические_иследования.Add(seropositive);

                            ReportScrin igm = new ReportScrin();
                            igm.Дата = sero.date;
                            igm.Возрост = age;
                            igm.Серологические_иледования = "IgM";
                            igm.ВПГ = sero.IgMвпг;
                            igm.ЦМВ = sero.IgMцмв;
                            igm.Токсопл = sero.IgMт;
                            igm.Хламидии = sero.IgMх;
                            g.Серологические_иследования.Add(igm);

                            ReportScrin lowAvidity = new ReportScrin();
                            lowAvidity.Дата = sero.date;
                            lowAvidity.Возрост = age;
                            lowAvidity.Серологические_иледования = "низкоавидные антитела";
                            lowAvidity.ВПГ = sero.НААвпг;
                            lowAvidity.ЦМВ = sero.НААцмв;
                            lowAvidity.Токсопл = sero.НААт;
                            lowAvidity.Хламидии = sero.НААх;
                            g.Серологические_иследования.Add(lowAvidity);
                        }
                    }

                    if (p.Labis.pcr != null)
                    {
                        g.ПЦР = new List<pcrreport>();
                        // Each PCR record expands into four rows with the same date, one per
                        // agent: herpes, CMV, chlamydia and toxoplasma. Each row carries that
                        // agent's sample medium and result.
                        foreach (PcrRecord pcr in p.Labis.pcr)
                        {
                            pcrreport herpes = new pcrreport();
                            pcrreport cytomegalovirus = new pcrreport();
                            pcrreport chlamydia = new pcrreport();
                            pcrreport toxoplasma = new pcrreport();

                            herpes.Дата = pcr.Дата;
                            herpes.ПЦР = "ВПГ";
                            herpes.Среда = pcr.ВпгСреда;
                            herpes.Рузультат = pcr.ВпгРез;
                            g.ПЦР.Add(herpes);

                            cytomegalovirus.Дата = pcr.Дата;
                            cytomegalovirus.ПЦР = "ЦМВ";
                            cytomegalovirus.Среда = pcr.ЦмвСреда;
                            cytomegalovirus.Рузультат = pcr.ЦмвРез;
                            g.ПЦР.Add(cytomegalovirus);

                            chlamydia.Дата = pcr.Дата;
                            chlamydia.ПЦР = "хламидии";
                            chlamydia.Среда = pcr.ХламидииСреда;
                            chlamydia.Рузультат = pcr.ХламидииРез;
                            g.ПЦР.Add(chlamydia);

                            toxoplasma.Дата = pcr.Дата;
                            toxoplasma.ПЦР = "токсоплазма";
                            toxoplasma.Среда = pcr.ТоксоплазмаСреда;
                            toxoplasma.Рузультат = pcr.ТоксоплазмаРез;
                            g.ПЦР.Add(toxoplasma);
                        }
                    }
                }

                // Unlike the other lists, this one is always created, even when the patient has no
                // development records, so the report gets an empty list instead of null.
                g.Физическое_развитие = new List<RVReport>();
                if (p.Fiz != null)
                {
                    foreach (Fizcs fiz in p.Fiz)
                    {
                        RVReport development = new RVReport();
                        development.Месяц = fiz.Месяц + "месяц";
                        development.Масса_фактическая = fiz.Масса;
                        development.Рост_фактический = fiz.Рост;
                        // For months 1 to 12, the norm tables are indexed by month minus one, and
                        // the column is chosen by the p.Growth band: 800–1000, 1000–1500,
                        // 1500–2000, 2000–2500 or above 2500. At 800 or below, neither expected
                        // value is set for these months.
                        if (fiz.Месяц < 13 && fiz.Месяц > 0)
                        {
                            if (p.Growth <= 1500 && p.Growth > 1000)
                            {
                                development.Масса_долженствующая = p.Growth + main.WeightNorms[fiz.Месяц - 1].От_1001_до_1500;
                                development.Рост_долженствующий = p.Weight + main.HeightNorms[fiz.Месяц - 1].От_1001_до_1500 / 10;
                            }
                            if (p.Growth <= 2000 && p.Growth > 1500)
                            {
                                development.Масса_долженствующая = p.Growth + main.WeightNorms[fiz.Месяц - 1].От_1501_до_2000;
                                development.Рост_долженствующий = p.Weight + main.HeightNorms[fiz.Месяц - 1].От_1501_до_2000 / 10;
                            }
                            if (p.Growth <= 2500 && p.Growth > 2000)
                            {
                                development.Масса_долженствующая = p.Growth + main.WeightNorms[fiz.Месяц - 1].От_2001_до_2500;
                                development.Рост_долженствующий = p.Weight + main.HeightNorms[fiz.Месяц - 1].От_2001_до_2500 / 10;
                            }
                            if (p.Growth <= 1000 && p.Growth > 800)
                            {
                                development.Масса_долженствующая = p.Growth + main.WeightNorms[fiz.Месяц - 1].От_800_до_1000;
                                development.Рост_долженствующий = p.Weight + main.HeightNorms[fiz.Месяц - 1].От_800_до_1000 / 10;
                            }
                            if (p.Growth > 2500)
                            {
                                development.Масса_долженствующая = p.Growth + main.WeightNorms[fiz.Месяц - 1].Доношеные;
                                development.Рост_долженствующий = p.Weight + main.HeightNorms[fiz.Месяц - 1].Доношеные / 10;
                            }
                        }
                        // From 13 to 120 months the due mass is 20 times the completed years,
                        // using integer division. Month 30 gives 2 years and a due mass of 40.
                        // Beyond 120 months no due mass is set.
                        if (fiz.Месяц > 12 && fiz.Месяц <= 120)
                        {
                            development.Масса_долженствующая = 20 * (fiz.Месяц / 12);
                        }
                        // Up to 48 months, height rises by 8 per year to 100 at 4 years; after
                        // that it rises by 6 per year. Month 30 gives 84, month 48 gives 100 and
                        // month 60 gives 106.
                        if (fiz.Месяц > 12 && fiz.Месяц <= 48)
                        {
                            development.Рост_долженствующий = 100 - 8 * (4 - fiz.Месяц / 12);
                        }
                        if (fiz.Месяц > 48)
                        {
                            development.Рост_долженствующий = 100 + 6 * (fiz.Месяц / 12 - 4);
                        }
                        // The comparison is skipped only when both expected values are 0, as for
                        // month 0. A due mass of 0 gives no mass label.
                        if (development.Масса_долженствующая != 0f || development.Рост_долженствующий != 0f)
                        {
                            // A positive deviation means below the due value. A due mass of 10
                            // with an actual mass of 7.5 gives 0.25, which is grade 2 hypotrophy.
                            double massDeviation = (development.Масса_долженствующая - development.Масса_фактическая) / (development.Масса_долженствующая * 1d);
                            double heightDeviation = (development.Рост_долженствующий - development.Рост_фактический) / (development.Рост_долженствующий * 1d);

                            // Within 10 percent either way counts as normal. Beyond that the
                            // signed deviation picks hypotrophy or paratrophy, in grades split at
                            // 0.2 and 0.3. Labels are appended, so the mass label and the height
                            // label share one string.
                            if (Math.Abs(development.Масса_долженствующая - development.Масса_фактическая) / (development.Масса_долженствующая * 1d) <= 0.1)
                                development.Результат += "эйтрофия; ";
                            if (massDeviation > 0.1 && massDeviation <= 0.2)
                                development.Результат += "гипотрофия 1 степени; ";
                            if (massDeviation > 0.2 && massDeviation <= 0.3)
                                development.Результат += "гипотрофия 2 степени; ";
                            if (massDeviation > 0.3)
                                development.Результат += "гипотрофия 3 степени; ";
                            if (massDeviation < -0.1 && massDeviation >= -0.2)
                                development.Результат += "паратрофия 1 степени; ";
                            if (massDeviation < -0.2 && massDeviation >= -0.3)
                                development.Результат += "паратрофия 2 степени; ";
                            if (massDeviation < -0.3 && development.Масса_долженствующая != 0f)
                                development.Результат += "паратрофия 3 степени; ";

                            // Height uses the same 10 percent band. Above it the child is shorter
                            // than due and gets microsomia; below it, macrosomia.
                            if (Math.Abs(development.Рост_долженствующий - development.Рост_фактический) / (development.Рост_долженствующий * 1d) <= 0.1)
                                development.Результат += "мезосомия; ";
                            if (heightDeviation > 0.1)
                                development.Результат += "микросомия; ";
                            if (heightDeviation < -0.1)
                                development.Результат += "макросомия; ";
                        }
                        g.Физическое_развитие.Add(development);
                    }
                }

                if (p.Rez != null)
                {
                    g.Резистентность = new List<rezistreport>();
                    foreach (ResistanceRecord record in p.Rez)
                    {
                        rezistreport resistance = new rezistreport();
                        resistance.Количество_ОИЗ = record.Заболеваний;
                        resistance.Количество_месяцев = record.Месяц;
                        resistance.Аллергия = record.Аллергический_синдром;
                        // Copied into a float so the division below is fractional rather than
                        // integer. 3 diseases over 12 months gives 0.25.
                        float diseases = record.Заболеваний;
                        resistance.IОЗ = diseases / record.Месяц;
                        // Bands split at 0.32, 0.49 and 0.66. When record.Месяц is 0, any positive
                        // count divides to infinity and gets the last band. Zero diseases over
                        // zero months gives NaN, which matches no band and leaves the conclusion
                        // unset.
                        if (resistance.IОЗ <= 0.32)
                            resistance.Заключение = "хорошая резистентность";
                        if (resistance.IОЗ <= 0.49 && resistance.IОЗ > 0.32)
                            resistance.Заключение = "сниженная  резистентность";
                        if (resistance.IОЗ <= 0.66 && resistance.IОЗ > 0.49)
                            resistance.Заключение = "низкая  резистентность";
                        if (resistance.IОЗ > 0.66)
                            resistance.Заключение = "очень низкая  резистентность";
                        g.Резистентность.Add(resistance);
                    }
                }

                if (p.Gr != null)
                {
                    g.Группа_здоровья = new List<groupzdreport>();
                    // Health group rows are copied as they are: month, group and observation
                    // result.
                    foreach (Group group in p.Gr)
                    {
                        groupzdreport healthGroup = new groupzdreport();
                        healthGroup.Месяц = group.Месяц;
                        healthGroup.Группа_здоровья = group.Группа_здоровья;
                        healthGroup.Результат = group.Hезультат_наблюдения;
                        g.Группа_здоровья.Add(healthGroup);
                    }
                }

                lGlobals.Add(g);
            }

            // The name must match the dataset name defined in the embedded RDLC for the report to
            // bind this list.
            reportViewer1.LocalReport.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource("DataSet2", lGlobals));

            // Writes the same list to P.xml in the current working directory. FileMode.Create
            // replaces any earlier file on each opening of the form.
            System.Xml.Serialization.XmlSerializer writer = new System.Xml.Serialization.XmlSerializer(typeof(List<Global>));
            System.IO.FileStream file = new System.IO.FileStream("P.xml", System.IO.FileMode.Create, System.IO.FileAccess.ReadWrite);
            writer.Serialize(file, lGlobals);
            file.Close();
        }

        /// <summary>
        /// Runs after the constructor has attached the data source, so refreshing here renders the
        /// report with all the patient data.
        /// </summary>
        private void grf_Load(object sender, EventArgs e)
        {
            this.reportViewer1.RefreshReport();
          
        }


        private void reportViewer1_Load(object sender, EventArgs e)
        {

        }
    }
    /// <summary>
    /// Holds one epidemiological item: a number matched against a patient's selected list, a label,
    /// and the weight added to the patient's score when the number is present.
    /// </summary>
    public class EpidemiologicalAttribute
    {
        public EpidemiologicalAttribute() { }
        private int Номер_Att;
        private string Признак_Att;
        private float Значние_Att;

        public int Номер
        {
            get { return Номер_Att; }
            set { Номер_Att = value; }
        }
        public string Признак
        {
            get { return Признак_Att; }
            set { Признак_Att = value; }
        }
        public float Значние
        {
            get { return Значние_Att; }
            set { Значние_Att = value; }
        }
    }
}
