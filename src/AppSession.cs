/*
 * Holds the mutable state of one collection run. The constructor gives every field a starting
 * value, so no list is null and paging begins at the first page. SetData swaps in whole result and
 * log lists and refreshes the timestamp. Counters, targets and id lists have no helper methods, so
 * callers update them directly through the properties.
 */
using System;
using System.Collections.Generic;

namespace Obsalin
{
    public class AppSession
    {
        public string Code { get; set; }
        public string Name { get; set; }
        public string LastProcess { get; set; }
        public string SearchKeyword { get; set; }
        public string Category { get; set; }
        public int TargetLimit { get; set; }
        public bool IsDebug { get; set; }
        public bool IsLoadImage { get; set; }
        public int Page { get; set; }
        public int ScrollKe { get; set; }
        public bool IsProcessing { get; set; }
        public bool IsStopScroll { get; set; }
        public AppSettings Cfg { get; set; }
        public List<LeadTarget> Targets { get; set; }
        public List<Lead> Results { get; set; }
        public List<Log> Logs { get; set; }
        public List<string> ListIds { get; set; }
        public List<string> ListIdsStr { get; set; }
        public int JmlInsert { get; set; }
        public int JmlUpdate { get; set; }
        public int JmlIgnored { get; set; }
        public DateTime LastUpdate { get; set; }

        public AppSession(string code, string name, AppSettings cfg)
        {
            Code = code;
            Name = name;
            LastProcess = "";
            SearchKeyword = "";
            Category = "";
            // Ten targets is the default limit until a caller sets another.
            TargetLimit = 10;
            IsDebug = false;
            IsLoadImage = false;
            // Page and scroll counters are one-based, so a fresh session starts at 1.
            Page = 1;
            ScrollKe = 1;
            IsProcessing = false;
            IsStopScroll = false;
            Cfg = cfg;
            Targets = new List<LeadTarget>();
            Results = new List<Lead>();
            Logs = new List<Log>();
            ListIds = new List<string>();
            ListIdsStr = new List<string>();
            JmlInsert = 0;
            JmlUpdate = 0;
            JmlIgnored = 0;
            // The timestamp is in UTC, so comparing it with local times needs a conversion.
            LastUpdate = DateTime.UtcNow;
        }


        public void SetData(List<Lead> results, List<Log> logs)
        {
            // The passed lists are assigned by reference, not merged or copied, so later edits to
            // them show here; targets, id lists and counters stay untouched.
            Results = results;
            Logs = logs;
            LastUpdate = DateTime.UtcNow;
        }
    }


}
