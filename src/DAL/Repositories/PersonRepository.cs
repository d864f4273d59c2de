/*
 * Exposes every Person row from a given context as a plain enumerable that queries the database
 * each time it is enumerated.
 */
using System.Collections.Generic;
using Domain;

namespace DAL.Repositories
{
    public class PersonRepository
    {
        public PersonRepository(AppDbContext db)
        {
            All = db.People;
        }

        public IEnumerable<Person> All { get; }
    }
}
