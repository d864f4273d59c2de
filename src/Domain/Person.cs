/*
 * Person entity keyed by PersonId, printed as its Name.
 */
namespace Domain
{
    public class Person
    {
        public int PersonId { get; set; }
        public string Name { get; set; }

        public override string ToString() => Name;
    }
}
