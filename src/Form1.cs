using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace ВУИ
{
    // Главное окно: пациенты и справочники, из которых строятся отчеты
    public partial class Form1 : Form
    {
        List<Patient> patients = Read<Patient>("lPatient");
        List<Norm> weightNorms = Read<Norm>("WeightNorms");
        List<Norm> heightNorms = Read<Norm>("HeightNorms");
        List<Osmotr> examinations = Read<Osmotr>("Examinations");
        List<EpidemiologicalAttribute> epidemAttributes = Read<EpidemiologicalAttribute>("EpidemAttributes");
        List<etiologAtt> etiologyAttributes = Read<etiologAtt>("EtiologyAttributes");
        List<Organ> organs = Read<Organ>("lOrgan");
        List<OAKNorm> bloodNorms = Read<OAKNorm>("BloodNorms");

        /// <summary>
        /// Each list is read from the XML file of its name in the working directory.
        /// </summary>
        public List<Patient> lPatient => patients;
        public List<Norm> WeightNorms => weightNorms;
        public List<Norm> HeightNorms => heightNorms;
        public List<Osmotr> Examinations => examinations;
        public List<EpidemiologicalAttribute> EpidemAttributes => epidemAttributes;
        public List<etiologAtt> EtiologyAttributes => etiologyAttributes;
        public List<Organ> lOrgan => organs;
        public List<OAKNorm> BloodNorms => bloodNorms;

        public Form1()
        {
            InitializeComponent();

            foreach (Patient p in lPatient)
                listBox1.Items.Add(p.This.Surname + " " + p.This.Name + " " + p.This.Patronymic);
        }

        /// <summary>
        /// The index in lPatient of the patient with that id, or -1.
        /// </summary>
        public int IndexOfPatient(int id)
        {
            return lPatient.FindIndex(p => p.Id == id);
        }

        // A file that is not there gives an empty list, so a new install starts with no patients.
        static List<T> Read<T>(string name)
        {
            if (!File.Exists(name + ".xml"))
                return new List<T>();
            using (FileStream file = new FileStream(name + ".xml", FileMode.Open, FileAccess.Read))
                return (List<T>)new XmlSerializer(typeof(List<T>)).Deserialize(file);
        }

        private void button1_Click(object sender, EventArgs e)
        {
            if (listBox1.SelectedIndex >= 0)
                new ShemaOtt(this, lPatient[listBox1.SelectedIndex].Id).Show();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            if (listBox1.SelectedIndex >= 0)
                new SDNReport(this, lPatient[listBox1.SelectedIndex].Id).Show();
        }

        private void button3_Click(object sender, EventArgs e)
        {
            new GlobalReportForm(this).Show();
        }
    }
}
