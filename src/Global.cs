/*
 * Holds one patient's record as plain properties: name, birth date, diagnosis details and a set of
 * result lists, with no logic linking them. Scalar values sit in private backing fields. The lists
 * are auto-properties with no initializer, so they stay null until assigned and code reading them
 * must assign or check them first.
 */
using System;
using System.Collections.Generic;

namespace ВУИ
{
    public class Global
    {
        private string fullName;
        /// <summary>
        /// Stays at DateTime.MinValue until a value is set.
        /// </summary>
        private DateTime birthDate;
        /// <summary>
        /// Kept as free text and set on its own, so nothing here derives it from birthDate or
        /// checks it against birthDate.
        /// </summary>
        private string ageAtDiagnosis;
        private string epidemiologyConclusion;
        private string icdCode;
        private string affectedOrgans;
        private string diagnosisOther;

        public string ФИО
        {
            get { return fullName; }
            set { fullName = value; }
        }
        public DateTime Дата_рождения
        {
            get { return birthDate; }
            set { birthDate = value; }
        }
        public string Возрост_на_момент_постановки
        {
            get { return ageAtDiagnosis; }
            set { ageAtDiagnosis = value; }
        }
        public string Заключение_по_эпиданамнезу
        {
            get { return epidemiologyConclusion; }
            set { epidemiologyConclusion = value; }
        }
        //Серологические
        public List<ReportScrin> torch { get; set; }

        public string МКБ
        {
            get { return icdCode; }
            set { icdCode = value; }
        }
        public string Пораженные_органы
        {
            get { return affectedOrgans; }
            set { affectedOrgans = value; }
        }
        public List<ReportEdpidemcs> Этиологически_диагноз { get; set; }

        public string Диагноз_другое
        {
            get { return diagnosisOther; }
            set { diagnosisOther = value; }
        }
        public List<string> ОАК { get; set; }
        public List<string> Ig { get; set; }
        /// <summary>
        /// A separate list from torch, although both hold ReportScrin items; filling one does not
        /// fill the other.
        /// </summary>
        public List<ReportScrin> Серологические_иследования { get; set; }
        public List<pcrreport> ПЦР { get; set; }
        public List<RVReport> Физическое_развитие { get; set; }
        public List<rezistreport> Резистентность { get; set; }
        public List<groupzdreport> Группа_здоровья { get; set; }
    }
}
