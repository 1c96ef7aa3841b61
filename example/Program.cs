/*
 * Runs each job of the library once: usage `KEYWORD CATEGORY LIMIT`.
 */
using System;
using System.Collections.Generic;

namespace Obsalin
{
    public static class Program
    {
        /// <summary>
        /// Prints a fresh session's defaults, fills the session from the three arguments and fixed
        /// sample counts, then shows SetData keeping the caller's list.
        /// </summary>
        public static void Main(string[] args)
        {
            var cfg = new AppSettings();
            var session = new AppSession("demo", "Example run", cfg);
            Console.WriteLine("Page: " + session.Page);
            Console.WriteLine("Scroll: " + session.ScrollKe);
            Console.WriteLine("Target limit: " + session.TargetLimit);
            // The "o" round-trip format writes the UTC timestamp with a trailing Z.
            Console.WriteLine("Last update: " + session.LastUpdate.ToString("o"));

            // Keyword and category are taken as given; int.Parse throws FormatException if the
            // third argument is not a whole number.
            session.SearchKeyword = args[0];
            session.Category = args[1];
            session.TargetLimit = int.Parse(args[2]);
            session.Targets.Add(new LeadTarget());
            session.ListIds.Add("1001");
            // The counters start at zero, so these lines print 2, 1 and 1.
            session.JmlInsert += 2;
            session.JmlUpdate += 1;
            session.JmlIgnored += 1;
            Console.WriteLine("Keyword: " + session.SearchKeyword);
            Console.WriteLine("Category: " + session.Category);
            Console.WriteLine("Target limit: " + session.TargetLimit);
            Console.WriteLine("Targets: " + session.Targets.Count);
            Console.WriteLine("Ids: " + session.ListIds.Count);
            Console.WriteLine("Inserted: " + session.JmlInsert);
            Console.WriteLine("Updated: " + session.JmlUpdate);
            Console.WriteLine("Ignored: " + session.JmlIgnored);

            var results = new List<Lead> { new Lead(), new Lead() };
            session.SetData(results, new List<Log> { new Log() });
            // SetData keeps this list by reference, so the third lead is counted: Results prints 3
            // while Logs prints 1.
            results.Add(new Lead());
            Console.WriteLine("Results: " + session.Results.Count);
            Console.WriteLine("Logs: " + session.Logs.Count);

            // The object initializer sets the data field right after construction, so the check
            // prints True.
            var user = new OlxUser { data = new OlxUserData() };
            Console.WriteLine("User data set: " + (user.data != null));

            // With untouched settings, each pair prints 1-5.
            Console.WriteLine("List interval: " + cfg.IntervalListMin + "-" + cfg.IntervalListMax);
            Console.WriteLine("Next page interval: " + cfg.IntervalNextPageMin + "-" + cfg.IntervalNextPageMax);
            Console.WriteLine("Detail interval: " + cfg.IntervalDetailMin + "-" + cfg.IntervalDetailMax);
        }
    }
}
