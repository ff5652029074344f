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
        /// <summary>
        /// Each list is read from the XML file of its name in the working directory.
        /// </summary>
        public List<Patient> lPatient = Read<Patient>("lPatient");
        public List<Norm> WeightNorms = Read<Norm>("WeightNorms");
        public List<Norm> HeightNorms = Read<Norm>("HeightNorms");
        public List<Osmotr> Examinations = Read<Osmotr>("Examinations");
        public List<EpidemiologicalAttribute> EpidemAttributes = Read<EpidemiologicalAttribute>("EpidemAttributes");
        public List<etiologAtt> EtiologyAttributes = Read<etiologAtt>("EtiologyAttributes");
        public List<Organ> lOrgan = Read<Organ>("lOrgan");
        public List<OAKNorm> BloodNorms = Read<OAKNorm>("BloodNorms");

        public Form1()
        {
            InitializeComponent();

            foreach (Patient p in lPatient)
                listBox1.Items.Add(p.This.Surname + " " + p.This.Name + " " + p.This.Patronymic);
        }

        /// <summary>
        /// The index in lPatient of the patient with that id, or -1.
        /// </summary>
        public int itnPatietn(int id)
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
