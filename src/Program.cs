/*
 * Adds a custom logging provider to EF Core's logger factory through one context, then opens a
 * second context and prints each person the repository returns.
 */
using System;
using System.Linq;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Domain;
using DAL;
using DAL.Repositories;
using EFLogging;

namespace ConsoleApp
{
    class Program
    {
        static void Main(string[] args)
        {
            Console.WriteLine("EF Core testing!");

            using (var db = new AppDbContext())
            {
                // The factory is resolved from the context's internal EF Core service provider,
                // not from an application container.
                db.GetInfrastructure<IServiceProvider>()
                    .GetService<ILoggerFactory>()
                    .AddProvider(new CustomLoggerProvider());
            }
            
            using (var db = new AppDbContext())
            {

                var repository = new PersonRepository(db);
                // The loop stays inside the using block so db is not disposed while All is read.
                foreach (var person in repository.All)
                {
                    Console.WriteLine(person);
                }
            }
        }
    }
}
