/*
 * Builds a dispensary observation schedule for one patient. The header gets the full name and
 * birth date, then each entry in Form1.Examinations becomes one ReportShema row whose columns N3
 * to N24 hold "+" or an empty string. A column gets "+" only while the patient's age in days at
 * the statement date is below that column's limit. The examination's own flag for that column must
 * also be set, or, for some columns, the doctor name must match and the diagnosis organ list must
 * hold a listed code. The rows go to the embedded report as DataSet2 and are rendered on Load.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using System.Linq.Expressions;

namespace ВУИ
{
    public partial class ShemaOtt : Form
    {
        /// <summary>
        /// Kept from the constructor arguments. Inside the constructor, Main and main refer to the
        /// same Form1 and are used interchangeably.
        /// </summary>
        Form1 Main;
        int Id;
        public ShemaOtt(Form1 main, int id)
        {
            InitializeComponent();

            Main = main;
            Id = id;

            // Тк наблюдение бывает  по определенным  осмотрам то вытаскиваем их тут.
            #region шапка  отчета

            List<ReportParameter> plist = new List<ReportParameter>();

            // ФИО and Дата must match parameters in the report definition. The birth date uses the
            // current culture's short date format.
            plist.Add(new ReportParameter("ФИО", Main.lPatient[Main.IndexOfPatient(id)].This.Surname + " " + Main.lPatient[Main.IndexOfPatient(id)].This.Name + " " + Main.lPatient[Main.IndexOfPatient(id)].This.Patronymic));
            plist.Add(new ReportParameter("Дата",Main.lPatient[Main.IndexOfPatient(id)].Date_of_birth.ToShortDateString()));
            //----------------

            
            this.reportViewer1.LocalReport.SetParameters(plist);

            #endregion               

            #region отчет
            List<ReportShema> lShema = new List<ReportShema>(); 
            // Age in whole days at the statement date. The column limits are 90 for month 3,
            // rising by 30 up to 360 for month 12. A statement date before birth gives a negative
            // value, which passes every limit.
            int days = (Main.lPatient[Main.IndexOfPatient(id)].Statement_date - Main.lPatient[Main.IndexOfPatient(id)].Date_of_birth).Days;
            // The examination list comes from Form1 rather than from the patient, so each patient
            // gets one row per entry, in the same order.
            foreach(var a in main.Examinations)
            {
                ReportShema row = new ReportShema();
                row.Врач = a.Врач;
                // & binds tighter than |, so each doctor-and-code pair forms one term. IndexOf(k)
                // >= 0 tests whether the organ list holds k. Name comparisons are exact, so
                // spelling and spaces must match the Examinations data.
                if(days <90 & (a.N3 | ((a.Врач =="кардиолог"| a.Врач == "ЭКГ, ЭХО-КГ") & Main.lPatient[Main.IndexOfPatient(id)].Diagnoz.organ.IndexOf(0)>=0)| 
                                    ((a.Врач == "пульмонолог" | a.Врач == "ЛОР") & Main.lPatient[Main.IndexOfPatient(id)].Diagnoz.organ.IndexOf(1) >= 0)|
                                    (a.Врач == "гепатолог" & Main.lPatient[Main.IndexOfPatient(id)].Diagnoz.organ.IndexOf(2)>=0) |
                                    (a.Врач == "нефролог" & Main.lPatient[Main.IndexOfPatient(id)].Diagnoz.organ.IndexOf(3)>=0)))
                {
                    row.N3 = "+";
                }
                else
                {
                    row.N3 = "";
                }
                //-------
                if (days < 120 & a.N4)
                {
                    row.N4 = "+";
                }
                else
                {
                    row.N4 = "";
                }
                //------
                if (days < 150 & a.N5)
                {
                    row.N5 = "+";
                }
                else
                {
                    row.N5 = "";
                }
                //-------
                if (days < 180 & (a.N6 | a.Врач == "НСГ" &Main.lPatient[Main.IndexOfPatient(id)].Diagnoz.organ.IndexOf(5)>=0 | a.Врач == "кардиолог"&Main.lPatient[Main.IndexOfPatient(id)].Diagnoz.organ.IndexOf(0)>=0|
                                   (a.Врач == "пульмонолог"|a.Врач == "ЛОР")& Main.lPatient[Main.IndexOfPatient(id)].Diagnoz.organ.IndexOf(1) >=0| a.Врач == "нефролог" & Main.lPatient[Main.IndexOfPatient(id)].Diagnoz.organ.IndexOf(3) >= 0 |
                                   a.Врач=="офтальмолог" & Main.lPatient[Main.IndexOfPatient(id)].Diagnoz.organ.IndexOf(4)>=0))
                {
                    row.N6 = "+";
                }
                else
                {
                    row.N6 = "";
                }
                //----------
                if (days < 210 & a.N7)
                {
                    row.N7 = "+";
                }
                else
                {
                    row.N7 = "";
                }
                //--------
                if (days < 240 & a.N8)
                {
                    row.N8 = "+";
                }
                else
                {
                    row.N8 = "";
                }
                //-------
                if (days < 270  & (a.N9 |  a.Врач == "НСГ" & Main.lPatient[Main.IndexOfPatient(id)].Diagnoz.organ.IndexOf(5)>=0|(a.Врач =="гепатолог"|a.Врач =="УЗИ органов ")&Main.lPatient[Main.IndexOfPatient(id)].Diagnoz.organ.IndexOf(2)>=0 |a.Врач == "УЗИ органов "& Main.lPatient[Main.IndexOfPatient(id)].Diagnoz.organ.IndexOf(3)>=0))
                {
                    row.N9 = "+";
                }
                else
                {
                    row.N9 = "";
                }
                //---------
                if (days < 300 & a.N10)
                {
                    row.N10 = "+";
                }
                else
                {
                    row.N10 = "";
                }
                //---------
                if (days < 330 & a.N11)
                {
                    row.N11 = "+";
                }
                else
                {
                    row.N11 = "";
                }
                //--------
                if (days < 360 & (a.N12 | a.Врач == "кардиолог"&Main.lPatient[Main.IndexOfPatient(id)].Diagnoz.organ.IndexOf(0)>=0|a.Врач == "пульмонолог"&Main.lPatient[Main.IndexOfPatient(id)].Diagnoz.organ.IndexOf(1) >=0|
                                   a.Врач == "гепатолог"&Main.lPatient[Main.IndexOfPatient(id)].Diagnoz.organ.IndexOf(2)>=0|a.Врач == "нефролог"&Main.lPatient[Main.IndexOfPatient(id)].Diagnoz.organ.IndexOf(3)>=0|
                                   a.Врач == "офтальмолог"&Main.lPatient[Main.IndexOfPatient(id)].Diagnoz.organ.IndexOf(4)>=0))
                {
                    row.N12 = "+";
                }
                else
                {
                    row.N12 = "";
                }
                //--------
                
                if (days < 450 & a.N15)
                {
                    row.N15 = "+";
                }
                else
                {
                    row.N15 = "";
                }
                //--------
                
                if (days < 540 & a.N18)
                {
                    row.N18 = "+";
                }
                else
                {
                    row.N18 = "";
                }
                //--------
                
                if (days < 630 & a.N21)
                {
                    row.N21 = "+";
                }
                else
                {
                    row.N21 = "";
                }
                //--------
                
                if (days < 720 & a.N24)
                {
                    row.N24 = "+";
                }
                else
                {
                    row.N24 = "";
                }
                //--------
                lShema.Add(row);
                
                //------------

            }
            // DataSet2 must match the dataset name in the embedded Report5.rdlc definition.
            this.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DataSet2", lShema));
            #endregion
        }

        /// <summary>
        /// Rendering waits for Load, so the parameters and data source set in the constructor are
        /// already in place.
        /// </summary>
        private void ShemaOtt_Load(object sender, EventArgs e)
        {
            this.reportViewer1.RefreshReport();  // Обновить
        }

        private void reportViewer1_Load(object sender, EventArgs e)
        {

        }
    }
}
