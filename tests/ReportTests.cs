/*
 * Drives Form1 and its report forms end to end. Child builds patients in memory, Start serializes
 * them into the patient file and opens the main form, and Rows pulls the row objects a report form
 * handed to its ReportViewer. Assertions check those rows, not rendered output, so report layout
 * never affects them. All patients share one birth date and Child's ageDays sets the diagnosis
 * date from it, which is what the age-dependent rules depend on.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using Microsoft.Reporting.WinForms;
using Xunit;

namespace ВУИ.Tests
{
    // Each test writes lPatient.xml beside the shipped reference data in the output folder and starts
    // a real Form1 there. The tests share that folder, so they stay in this one class.
    public class ReportTests
    {
        /// <summary>
        /// A fixed birth date makes every age an exact day count; lab and statement dates are built
        /// by adding days to it.
        /// </summary>
        static readonly DateTime Birth = new DateTime(2026, 1, 1);

        public ReportTests()
        {
            // Points the working directory at the output folder so the relative file names used
            // here and by Form1 resolve there.
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
        }

        static Form1 Start(params Patient[] patients)
        {
            // The using block closes the file before the form is built, because the form reads the
            // file when it is constructed; FileMode.Create truncates an earlier test's list.
            using (FileStream file = new FileStream("lPatient.xml", FileMode.Create))
                new XmlSerializer(typeof(List<Patient>)).Serialize(file, patients.ToList());
            return new Form1();
        }

        /// <summary>
        /// Listed organs become the diagnosis's organ ids. Every patient gets etiology id 2 and a
        /// Growth of 3200, which the last test treats as birth mass. The development, resistance
        /// and group lists start empty, and Labs and the anamnesis stay null.
        /// </summary>
        static Patient Child(int id, int ageDays, params int[] organs)
        {
            return new Patient
            {
                Id = id,
                This = new FullName { Surname = "Петров" + id, Name = "Иван", Patronymic = "Ильич" },
                Date_of_birth = Birth,
                Statement_date = Birth.AddDays(ageDays),
                Growth = 3200,
                Weight = 50,
                Fiz = new List<Fizcs>(),
                Rez = new List<ResistanceRecord>(),
                Gr = new List<Group>(),
                Diagnoz = new Diagnosis { mkb = "P35.1", organ = organs.ToList(), alterOrgan = "", etiolog = new List<int> { 2 }, alterEtiolog = "" },
            };
        }

        /// <summary>
        /// Single throws if the form holds more than one viewer, none, or no data source with this
        /// name.
        /// </summary>
        static List<T> Rows<T>(Form report, string dataSet)
        {
            LocalReport local = report.Controls.OfType<ReportViewer>().Single().LocalReport;
            return ((IEnumerable)local.DataSources.Single(s => s.Name == dataSet).Value).Cast<T>().ToList();
        }

        [Fact]
        public void Start_reads_the_reference_data_and_lists_the_patients()
        {
            Form1 main = Start(Child(7, 30), Child(3, 30));

            // These counts come from the shipped reference files and change if those files do.
            Assert.Equal(12, main.WeightNorms.Count);
            Assert.Equal(12, main.HeightNorms.Count);
            Assert.Equal(6, main.lOrgan.Count);
            Assert.Contains(main.Examinations, e => e.Врач == "УЗИ органов ");
            Assert.NotEmpty(main.EpidemAttributes);
            Assert.NotEmpty(main.EtiologyAttributes);
            Assert.NotEmpty(main.BloodNorms);
            // The list keeps file order, not id order, so id 3 sits at position 1; an unknown id
            // gives -1.
            Assert.Equal(new[] { "Петров7 Иван Ильич", "Петров3 Иван Ильич" }, main.Controls.OfType<ListBox>().Single().Items.Cast<string>());
            Assert.Equal(1, main.IndexOfPatient(3));
            Assert.Equal(-1, main.IndexOfPatient(5));

            File.Delete("lPatient.xml");
            // With no patient file the form still starts, with an empty list.
            Assert.Empty(new Form1().lPatient);
        }

        [Fact]
        public void Scheme_adds_the_diagnosed_organs_visits_and_drops_the_ages_already_past()
        {
            // Patient 1 is 60 days old with organ ids 0 and 2; patient 2 is 100 days old with no
            // organs.
            Form1 main = Start(Child(1, 60, 0, 2), Child(2, 100));

            // The second argument is the patient id; the scheme rows are in DataSet2 and follow
            // Examinations in order.
            List<ReportShema> young = Rows<ReportShema>(new ShemaOtt(main, 1), "DataSet2");
            Assert.Equal(main.Examinations.Select(e => e.Врач), young.Select(r => r.Врач));
            // The base plan has no cardiologist visit at 3 months. Organ ids 0 and 2 add it and
            // the ECG/echo row, while the pulmonologist cell stays empty.
            Assert.False(main.Examinations.Single(e => e.Врач == "кардиолог").N3);
            Assert.Equal("+", young.Single(r => r.Врач == "кардиолог").N3);
            Assert.Equal("+", young.Single(r => r.Врач == "ЭКГ, ЭХО-КГ").N3);
            Assert.Equal("", young.Single(r => r.Врач == "пульмонолог").N3);
            Assert.Equal("+", young.Single(r => r.Врач == "УЗИ органов ").N9);

            // At 100 days patient 2 is past 3 months, so the pediatrician's planned N3 visit is
            // dropped and N4 is kept.
            ReportShema pediatrician = Rows<ReportShema>(new ShemaOtt(main, 2), "DataSet2").Single(r => r.Врач == "педиатр");
            Assert.True(main.Examinations.Single(e => e.Врач == "педиатр").N3);
            Assert.Equal("", pediatrician.N3);
            Assert.Equal("+", pediatrician.N4);
        }

        [Fact]
        public void SDN_report_classifies_development_resistance_and_health_groups()
        {
            Patient p = Child(1, 400);
            p.Fiz.Add(new Fizcs { Месяц = 1, Масса = 3800, Рост = 53 });
            p.Fiz.Add(new Fizcs { Месяц = 3, Масса = 4500, Рост = 53 });
            p.Fiz.Add(new Fizcs { Месяц = 30, Масса = 13000, Рост = 90 });
            p.Fiz.Add(new Fizcs { Месяц = 130, Масса = 30000, Рост = 140 });
            p.Rez.Add(new ResistanceRecord { Заболеваний = 4, Месяц = 12, Аллергический_синдром = true });
            p.Gr.Add(new Group { Месяц = 6, Группа_здоровья = "II", Hезультат_наблюдения = "наблюдается" });
            SDNReport report = new SDNReport(Start(p), 1);

            List<RVReport> development = Rows<RVReport>(report, "DataSet1");
            Assert.Equal(new[] { "1месяц", "3месяц", "30месяц", "130месяц" }, development.Select(r => r.Месяц));
            // Month 1: the due mass equals the actual 3800 g and the due height the actual 53 cm,
            // giving eutrophy and mesosomy. Month 3: the actual 4500 g against a due 5400 g gives
            // first-degree hypotrophy, and 53 cm against a due 59 cm gives microsomy.
            Assert.Equal(new float[] { 3800, 5400, 40, 0 }, development.Select(r => r.Масса_долженствующая));
            Assert.Equal(new float[] { 53, 59, 84, 136 }, development.Select(r => r.Рост_долженствующий));
            Assert.Equal("эйтрофия; мезосомия; ", development[0].Результат);
            Assert.Equal("гипотрофия 1 степени; микросомия; ", development[1].Результат);
            // At month 130 the due mass is 0, so the result names only the height class (140 cm
            // against 136).
            Assert.Equal("мезосомия; ", development[3].Результат);

            RVReport resistance = Rows<RVReport>(report, "DataSet2").Single();
            // The resistance row reuses RVReport's columns: the mass columns carry the illness
            // count and the month, Месяц carries the allergy flag as "да", and 4 illnesses in 12
            // months give reduced resistance.
            Assert.Equal(new object[] { 4f, 12f, "да", "сниженная  резистентность" },
                new object[] { resistance.Масса_долженствующая, resistance.Масса_фактическая, resistance.Месяц, resistance.Результат });

            RVReport group = Rows<RVReport>(report, "DataSet3").Single();
            // Group rows likewise put the month in a mass column and the health group in Месяц.
            Assert.Equal(new object[] { 6f, "II", "наблюдается" }, new object[] { group.Масса_долженствующая, group.Месяц, group.Результат });
        }

        [Fact]
        public void Global_report_gives_a_row_a_patient_and_writes_them_to_P_xml()
        {
            // Organ ids 0 and 5 come out later as " Сердце, Центральная нервная система", with a
            // leading space.
            Patient first = Child(1, 400, 0, 5);
            first.Epidenamnez = new Anamnesis { Att = new List<int> { 9, 3, 7, 8 } };
            first.Labis = new Labs { so = new List<seroocc> { new seroocc { date = Birth.AddDays(40), IgGцмв = "A", IgMцмв = "B" } } };
            first.Fiz.Add(new Fizcs { Месяц = 130, Масса = 30000, Рост = 140 });
            Form1 main = Start(first, Child(2, 20));

            // Building the global form also writes P.xml as a side effect, one Global per patient
            // in list order, which the next lines read back.
            Assert.Equal(2, Rows<Global>(new GlobalReportForm(main), "DataSet2").Count);
            List<Global> written;
            using (FileStream file = new FileStream("P.xml", FileMode.Open))
                written = (List<Global>)new XmlSerializer(typeof(List<Global>)).Deserialize(file);

            Assert.Equal(new[] { "Петров1 Иван Ильич", "Петров2 Иван Ильич" }, written.Select(g => g.ФИО));
            Assert.Equal("Вероятность ВУИ очень велика", written[0].Заключение_по_эпиданамнезу);
            Assert.Equal("B", written[0].Серологические_иследования.Single(r => r.Серологические_иледования == "IgM").ЦМВ);
            Assert.Equal("мезосомия; ", written[0].Физическое_развитие.Single().Результат);
            Assert.Equal(" Сердце, Центральная нервная система", written[0].Пораженные_органы);
            // Etiology rows follow EtiologyAttributes in order, with "+" only on id 2, the id
            // every Child carries.
            Assert.Equal(main.EtiologyAttributes.Select(a => a.id == 2 ? "+" : ""), written[0].Этиологически_диагноз.Select(r => r.Да));
        }

        /// <summary>
        /// Under a month the age is given in days with a trailing space. 59 days already reads as
        /// two whole months with no weeks part, and 400 days switches to years and months.
        /// </summary>
        [Theory]
        [InlineData(20, "20дней(я) ")]
        [InlineData(75, "2месяц(а) 2недели")]
        [InlineData(59, "2месяц(а) ")]
        [InlineData(400, "1год(лет) 1месяц(а)")]
        public void Age_is_told_in_days_months_and_weeks_or_years_and_months(int days, string age)
        {
            Form1 main = Start(Child(1, days));

            Assert.Equal(age, Rows<Global>(new GlobalReportForm(main), "DataSet2").Single().Возрост_на_момент_постановки);
        }

        [Fact]
        public void Blood_and_immunoglobulin_findings_use_the_norm_row_of_the_tests_age()
        {
            // The same count of 6 is leukopenia at 10 days but gives no finding at 200 days, which
            // shows the norm row is chosen by the child's age on the test date. Each finding
            // string starts with the short date and a space.
            DateTime newborn = Birth.AddDays(10), sixMonths = Birth.AddDays(200);
            Patient p = Child(1, 400);
            p.Labis = new Labs
            {
                oak = new List<BloodTestRecord>
                {
                    new BloodTestRecord { Дата = newborn, Лейкоциты = 6, НФ = 30, Моноциты = 5 },
                    new BloodTestRecord { Дата = sixMonths, Лейкоциты = 6, НФ = 30, Моноциты = 5 },
                    new BloodTestRecord { Дата = sixMonths, Лейкоциты = 20, НФ = 50, Моноциты = 10 },
                    new BloodTestRecord { Дата = sixMonths, Лейкоциты = 3, НФ = 10, Моноциты = 0 },
                },
                im = new List<Imuno> { new Imuno { Дата = sixMonths, IgA = 0.05f, IgG = 8, IgM = 0.5f } },
            };

            Global g = Rows<Global>(new GlobalReportForm(Start(p)), "DataSet2").Single();

            string at10 = newborn.ToShortDateString() + " ", at200 = sixMonths.ToShortDateString() + " ";
            Assert.Equal(new[] { at10 + "Лейкопения; ", at200, at200 + "Лейкоцитоз; Нейтрофилез; Моноцитоз; ", at200 + "Лейкопения; Нейтропения; " }, g.ОАК);
            // At 200 days IgA 0.05 is flagged low and IgG 8 high, while IgM 0.5 gives no finding.
            Assert.Equal(at200 + "Дифицит имуноглабулинов класса А; Избыток имуноглабулинов класса G; ", g.Ig.Single());
        }

        [Fact]
        public void Resistance_bands_include_zero_months_in_both_reports()
        {
            Patient p = Child(1, 400);
            // Each pair is an illness count and a month. The month-0 rows show that 2 illnesses
            // still get a band, while 0 illnesses at month 0 give no band (null).
            foreach (int[] r in new[] { new[] { 3, 12 }, new[] { 5, 12 }, new[] { 7, 12 }, new[] { 9, 12 }, new[] { 2, 0 }, new[] { 0, 0 } })
                p.Rez.Add(new ResistanceRecord { Заболеваний = r[0], Месяц = r[1] });
            Form1 main = Start(p);
            // The double spaces inside these phrases are part of the expected text.
            string[] bands = { "хорошая резистентность", "сниженная  резистентность", "низкая  резистентность",
                "очень низкая  резистентность", "очень низкая  резистентность", null };

            Assert.Equal(bands, Rows<RVReport>(new SDNReport(main, 1), "DataSet2").Select(r => r.Результат));
            // Both reports must produce the same bands in the same order.
            Assert.Equal(bands, Rows<Global>(new GlobalReportForm(main), "DataSet2").Single().Резистентность.Select(r => r.Заключение));
        }

        [Fact]
        public void Birth_mass_of_800_g_or_less_leaves_no_due_values()
        {
            // Growth is the birth mass here; 800 g and 801 g sit on either side of the cut-off.
            Patient small = Child(1, 400), band = Child(2, 400);
            small.Growth = 800;
            band.Growth = 801;
            small.Fiz.Add(new Fizcs { Месяц = 3, Масса = 2000, Рост = 45 });
            band.Fiz.Add(new Fizcs { Месяц = 3, Масса = 2000, Рост = 45 });
            Form1 main = Start(small, band);

            RVReport none = Rows<RVReport>(new SDNReport(main, 1), "DataSet1").Single();
            // At 800 g nothing is due and no result is written.
            Assert.Equal(new object[] { 0f, 0f, null }, new object[] { none.Масса_долженствующая, none.Рост_долженствующий, none.Результат });
            // At 801 g the due mass is the birth mass plus the От_800_до_1000 column of
            // WeightNorms[2].
            Assert.Equal(801 + main.WeightNorms[2].От_800_до_1000, Rows<RVReport>(new SDNReport(main, 2), "DataSet1").Single().Масса_долженствующая);
        }
    }
}
