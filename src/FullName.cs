/*
 * Holds a person's three name parts; the main list shows them joined by spaces as surname, name,
 * patronymic.
 */
namespace ВУИ
{
    public class FullName
    {
        string surname;
        string name;
        string patronymic;

        public string Surname { get => surname; set => surname = value; }
        public string Name { get => name; set => name = value; }
        public string Patronymic { get => patronymic; set => patronymic = value; }
    }
}
