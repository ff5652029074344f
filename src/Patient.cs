using System;
using System.Collections.Generic;

namespace ВУИ
{
    /// <summary>
    /// One child under follow-up, as read from lPatient.xml. Growth is the birth mass in grams and
    /// Weight the birth length in cm. A section left out of the file stays null.
    /// </summary>
    public class Patient
    {
        int id;
        FullName fullName;
        DateTime birthDate;
        DateTime statementDate;
        float birthMass;
        float birthLength;
        List<Fizcs> physical;
        List<ResistanceRecord> resistance;
        List<Group> healthGroups;
        Diagnosis diagnosis;
        Anamnesis anamnesis;
        Labs labs;

        public int Id { get => id; set => id = value; }
        public FullName This { get => fullName; set => fullName = value; }
        public DateTime Date_of_birth { get => birthDate; set => birthDate = value; }
        public DateTime Statement_date { get => statementDate; set => statementDate = value; }
        public float Growth { get => birthMass; set => birthMass = value; }
        public float Weight { get => birthLength; set => birthLength = value; }
        public List<Fizcs> Fiz { get => physical; set => physical = value; }
        public List<ResistanceRecord> Rez { get => resistance; set => resistance = value; }
        public List<Group> Gr { get => healthGroups; set => healthGroups = value; }
        public Diagnosis Diagnoz { get => diagnosis; set => diagnosis = value; }
        public Anamnesis Epidenamnez { get => anamnesis; set => anamnesis = value; }
        public Labs Labis { get => labs; set => labs = value; }
    }
}
