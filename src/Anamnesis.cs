using System.Collections.Generic;

namespace ВУИ
{
    /// <summary>
    /// Att holds the Номер of each EpidemiologicalAttribute that the mother's history shows.
    /// </summary>
    public class Anamnesis
    {
        List<int> attributes;
        List<Scrin> screening;

        public List<int> Att { get => attributes; set => attributes = value; }
        public List<Scrin> Scrining { get => screening; set => screening = value; }
    }
}
