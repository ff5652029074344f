/*
 * Builds a growth-and-development report for one patient found through Form1. It sets a full-name
 * header parameter, then fills three lists of RVReport rows that the embedded report reads as
 * DataSet1, DataSet2 and DataSet3. The first list compares each physical record's mass and height
 * with expected values and tags the row with nutrition and build labels. The expected values come
 * from Form1's norm tables for months 1–12 and from age formulas later. The second list turns
 * illness counts into a resistance grade, and the third copies health-group entries. All of this
 * runs in the constructor, and the Load handler only renders.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;


namespace ВУИ
{
    // Отчет Системное динамическое наблюдение
    public partial class SDNReport : Form
    {
        /// <summary>
        /// Main and the stored main field hold the same Form1. Every lookup goes through
        /// IndexOfPatient(id) again, so id must resolve to a valid index in lPatient for each
        /// access below.
        /// </summary>
        public SDNReport(Form1 Main,int ID)
        {
            InitializeComponent();

            main = Main;
            id=ID;
            #region шапка  отчета

            List<ReportParameter> plist = new List<ReportParameter>();

            // ФИО must match a parameter declared in the embedded report definition. The value
            // joins surname, name and patronymic with single spaces.
            plist.Add(new ReportParameter("ФИО", Main.lPatient[Main.IndexOfPatient(id)].This.Surname + " " + Main.lPatient[Main.IndexOfPatient(id)].This.Name + " " + Main.lPatient[Main.IndexOfPatient(id)].This.Patronymic));
            //----------------
            

            this.reportViewer1.LocalReport.SetParameters(plist);

            #endregion

            #region отчетИзФРИЗИК
            // Rows for DataSet1, one per physical record, in the order of the patient's Fiz list.
            List<RVReport> lRVR = new List<RVReport>(); 
            // посчитать предполагаемую весрост
          
           if(main.lPatient[main.IndexOfPatient(id)]!=null)
           {
            foreach(Fizcs a in main.lPatient[main.IndexOfPatient(id)].Fiz)
            {
                RVReport row = new RVReport();
                // Месяц becomes display text such as "3месяц", while the numeric month on a still
                // drives the lookups below.
                row.Месяц = a.Месяц+"месяц";
                row.Масса_фактическая = a.Масса;
                row.Рост_фактический = a.Рост;

               // For months 1 to 12 the expected values come from the norm tables at index month
               // minus one, so month 1 reads entry 0. The column is picked by the patient's Growth
               // band: (800,1000], (1000,1500], (1500,2000], (2000,2500] or above 2500. A Growth
               // of 800 or less matches no band and leaves both expected values unset.
               if(a.Месяц<13 &a.Месяц>0)
               {
                if (main.lPatient[main.IndexOfPatient(id)].Growth<=1500 &main.lPatient[main.IndexOfPatient(id)].Growth>1000)
                {
                    // Expected mass adds the band's weight norm to Growth, and expected height
                    // adds a tenth of the band's height norm to Weight. The other bands repeat
                    // this with their own columns.
                    row.Масса_долженствующая = main.lPatient[main.IndexOfPatient(id)].Growth + main.WeightNorms[a.Месяц-1].От_1001_до_1500;
                    row.Рост_долженствующий = main.lPatient[main.IndexOfPatient(id)].Weight + main.HeightNorms[a.Месяц - 1].От_1001_до_1500 /10;
                }

                if (main.lPatient[main.IndexOfPatient(id)].Growth <= 2000 && main.lPatient[main.IndexOfPatient(id)].Growth > 1500)
                {
                    row.Масса_долженствующая = main.lPatient[main.IndexOfPatient(id)].Growth + main.WeightNorms[a.Месяц-1].От_1501_до_2000;
                    row.Рост_долженствующий =main.lPatient[main.IndexOfPatient(id)].Weight + main.HeightNorms[a.Месяц - 1].От_1501_до_2000 / 10;
                }
                // -------------

                if (main.lPatient[main.IndexOfPatient(id)].Growth <= 2500 && main.lPatient[main.IndexOfPatient(id)].Growth > 2000)
                {
                   row.Масса_долженствующая = main.lPatient[main.IndexOfPatient(id)].Growth + main.WeightNorms[a.Месяц-1].От_2001_до_2500;
                    row.Рост_долженствующий = main.lPatient[main.IndexOfPatient(id)].Weight + main.HeightNorms[a.Месяц - 1].От_2001_до_2500 / 10;
                }
                // -------------
                if (main.lPatient[main.IndexOfPatient(id)].Growth <= 1000 && main.lPatient[main.IndexOfPatient(id)].Growth > 800)
                {
                    row.Масса_долженствующая = main.lPatient[main.IndexOfPatient(id)].Growth + main.WeightNorms[a.Месяц-1].От_800_до_1000;
                    row.Рост_долженствующий = main.lPatient[main.IndexOfPatient(id)].Weight + main.HeightNorms[a.Месяц - 1].От_800_до_1000 / 10; 
                }
              
               
                if (main.lPatient[main.IndexOfPatient(id)].Growth > 2500)
                {row.Масса_долженствующая = main.lPatient[main.IndexOfPatient(id)].Growth + main.WeightNorms[a.Месяц-1].Доношеные;
                    row.Рост_долженствующий = main.lPatient[main.IndexOfPatient(id)].Weight+ main.HeightNorms[a.Месяц - 1].Доношеные/10;}

               }

                // From month 13 to 120, expected mass is 20 times the whole years, by integer
                // division: month 30 gives 30/12 = 2, so 40.
                if(a.Месяц>12 &a.Месяц<=120)
                    {row.Масса_долженствующая=20* (a.Месяц/12);}

                // Up to four years, height drops 8 below 100 for each missing year: month 30 gives
                // 100 - 8*(4-2) = 84, and month 48 gives exactly 100.
                if(a.Месяц>12 &a.Месяц<=48)
                        {row.Рост_долженствующий=100-8*(4-a.Месяц/12);}

                // Past month 48, height rises 6 per year above four: month 60 gives 100 + 6*(5-4)
                // = 106. Months above 120 get a height but no expected mass.
                if(a.Месяц>48)
                {row.Рост_долженствующий=100+6*(a.Месяц/12-4);}
                        
          
                // Classification runs when either expected value is non-zero. With d = (expected -
                // actual) / expected mass: |d| <= 0.1 gives eutrophy, and (0.1, 0.2], (0.2, 0.3]
                // and above 0.3 give hypotrophy grades 1 to 3. The mirrored negative ranges give
                // paratrophy 1 to 3. For example, expected 10 and actual 8.5 give d = 0.15, so
                // hypotrophy grade 1.
                if(!(row.Масса_долженствующая==0) | !(row.Рост_долженствующий==0))
                 {
                    //     А) – эутрофия 
                    if(Math.Abs(row.Масса_долженствующая-row.Масса_фактическая) / (row.Масса_долженствующая*1.0) <= 0.1)
                    {
                       row.Результат+="эйтрофия; ";
                    }

                    if((row.Масса_долженствующая-row.Масса_фактическая)/(row.Масса_долженствующая*1.0)>0.1 &(row.Масса_долженствующая-row.Масса_фактическая)/(row.Масса_долженствующая*1.0)<=0.2)
                    {
                       row.Результат+="гипотрофия 1 степени; ";
                    }

                    // масса 20-30  меньше 30 - втораы
                    if((row.Масса_долженствующая-row.Масса_фактическая)/(row.Масса_долженствующая*1.0)>0.2 &(row.Масса_долженствующая-row.Масса_фактическая)/(row.Масса_долженствующая*1.0)<=0.3)
                    {
                      row.Результат+="гипотрофия 2 степени; ";
                    }

                    // третья- более 30 дефицит

                    if((row.Масса_долженствующая-row.Масса_фактическая)/(row.Масса_долженствующая*1.0)>0.3)
                    {
                       row.Результат+="гипотрофия 3 степени; ";
                    }

                    // паратрафии
                    if ((row.Масса_долженствующая -row.Масса_фактическая )/ (row.Масса_долженствующая * 1.0) < -0.1 & (row.Масса_долженствующая - row.Масса_фактическая) / (row.Масса_долженствующая * 1.0) >= -0.2)
                    {
                        row.Результат += "паратрофия 1 степени; "; 
                    }

                    // масса 20-30  меньше 30 - вторая
                    if ((row.Масса_долженствующая - row.Масса_фактическая) / (row.Масса_долженствующая * 1.0) < -0.2 & (row.Масса_долженствующая - row.Масса_фактическая) / (row.Масса_долженствующая * 1.0) >= -0.3)
                    {
                        row.Результат += "паратрофия 2 степени; ";
                    }

                    // Unlike the other mass checks, this one also requires a non-zero expected
                    // mass.
                    if ((row.Масса_долженствующая -row.Масса_фактическая )/ (row.Масса_долженствующая * 1.0) < -0.3 & row.Масса_долженствующая != 0)
                    {
                        row.Результат += "паратрофия 3 степени; "; 
                    }

                    // конституции
                    // мезосомия  ошибка 10 %
                   if(Math.Abs(row.Рост_долженствующий - row.Рост_фактический)/ (row.Рост_долженствующий*1.0)<=0.1)
                    {
                        row.Результат += "мезосомия; "; 
                    }
                 // если разница в коэфф превышает  больше чем на 10 %

                 // микросомия

                 if((row.Рост_долженствующий - row.Рост_фактический)/ (row.Рост_долженствующий*1.0)>0.1)
                    {
                        row.Результат += "микросомия; "; 
                    }

                // макросомия
                if((row.Рост_долженствующий - row.Рост_фактический)/ (row.Рост_долженствующий*1.0)<-0.1)
                    {
                        row.Результат += "макросомия; "; 
                    }                 
                    }
                 // Rows are added even when no expected values were found, so each Fiz record
                 // appears in the report.
                 lRVR.Add(row);
            }
           }


                // The name DataSet1 must match a dataset in the report definition.
                this.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DataSet1", lRVR));


            #region резистентность  и аллергия

            // DataSet2 reuses RVReport with other meanings. Expected mass holds the illness count,
            // actual mass the month, Месяц the allergy flag as да/нет, and expected height the
            // illness rate.
            List<RVReport> lResistance = new List<RVReport>();
            foreach (ResistanceRecord a in main.lPatient[main.IndexOfPatient(id)].Rez)
            {
                RVReport row = new RVReport();
                row.Масса_долженствующая = a.Заболеваний;
                row.Масса_фактическая = a.Месяц;

                if (a.Аллергический_синдром == true)
                {
                    row.Месяц = "да";
                }
                else
                {
                    row.Месяц = "нет";
                }
                // Copying the count into a float makes the next division fractional rather than
                // integer.
                float illnesses = a.Заболеваний;
                row.Рост_долженствующий = illnesses / a.Месяц;

                // Grades by illnesses per month: up to 0.32 is good, up to 0.49 reduced, up to
                // 0.66 low, and above that very low. For example, 5 illnesses over 12 months give
                // about 0.42, so reduced resistance.
                if (row.Рост_долженствующий <= 0.32) row.Результат = "хорошая резистентность";
                if (row.Рост_долженствующий <= 0.49 & row.Рост_долженствующий > 0.32) row.Результат = "сниженная  резистентность";
                if (row.Рост_долженствующий <= 0.66 & row.Рост_долженствующий > 0.49) row.Результат = "низкая  резистентность";
                if (row.Рост_долженствующий > 0.66) row.Результат = "очень низкая  резистентность";

                lResistance.Add(row);
            }

            this.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DataSet2", lResistance));

            #endregion
            #region группы здоровья

            // DataSet3 maps each health-group record onto RVReport: expected mass carries the
            // month, Месяц the group and Результат the observation result.
            List<RVReport> lHealthGroups = new List<RVReport>();
            foreach (Group a in main.lPatient[main.IndexOfPatient(id)].Gr)
            {
                RVReport row = new RVReport();
                row.Масса_долженствующая = a.Месяц;
                row.Месяц = a.Группа_здоровья;
                row.Результат = a.Hезультат_наблюдения;


                lHealthGroups.Add(row);
            }

            this.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DataSet3", lHealthGroups));


            #endregion
                
            #endregion
        }

        /// <summary>
        /// Rendering waits for Load, which comes after the constructor has set the parameter and
        /// all three data sources.
        /// </summary>
        private void SDNReport_Load(object sender, EventArgs e)
        {
            this.reportViewer1.RefreshReport();
        }

        private void reportViewer1_Load(object sender, EventArgs e)
        {

        }
    }
}
