/*
 * Checks the state a new AppSession starts in and what SetData replaces. Each test builds its own
 * session with a fresh AppSettings, so the tests share nothing.
 */
using System;
using System.Collections.Generic;
using Xunit;

namespace Obsalin
{
    public class AppSessionTests
    {
        [Fact]
        public void NewSessionStartsAtFirstPageWithEmptyLists()
        {
            var cfg = new AppSettings();
            var session = new AppSession("c1", "run", cfg);

            Assert.Equal(1, session.Page);
            Assert.Equal(1, session.ScrollKe);
            Assert.Equal(10, session.TargetLimit);
            // The four flags are checked in one assertion, so a failure will not say which flag
            // was true.
            Assert.False(session.IsDebug || session.IsLoadImage || session.IsProcessing || session.IsStopScroll);
            Assert.Empty(session.Targets);
            Assert.Empty(session.Results);
            Assert.Empty(session.Logs);
            Assert.Empty(session.ListIds);
            Assert.Empty(session.ListIdsStr);
            Assert.Equal(0, session.JmlInsert + session.JmlUpdate + session.JmlIgnored);
            // Assert.Same checks identity, so the session must keep the settings object it was
            // given, not a copy.
            Assert.Same(cfg, session.Cfg);
            Assert.Equal(DateTimeKind.Utc, session.LastUpdate.Kind);
        }

        [Fact]
        public void SetDataTakesListsByReferenceAndLeavesTheRest()
        {
            var session = new AppSession("c1", "run", new AppSettings());
            var targets = session.Targets;
            var ids = session.ListIds;
            session.JmlInsert = 2;
            // MinValue is set first, so the later greater-than check proves SetData refreshed the
            // timestamp.
            session.LastUpdate = DateTime.MinValue;
            var results = new List<Lead> { new Lead() };
            var logs = new List<Log>();

            session.SetData(results, logs);
            // Adding after the call gives Count 2 only if Results is the very list that was passed
            // in.
            results.Add(new Lead());

            Assert.Equal(2, session.Results.Count);
            Assert.Same(logs, session.Logs);
            Assert.True(session.LastUpdate > DateTime.MinValue);
            // Targets, ListIds and JmlInsert were captured before SetData to show that it leaves
            // them untouched.
            Assert.Same(targets, session.Targets);
            Assert.Same(ids, session.ListIds);
            Assert.Equal(2, session.JmlInsert);
        }
    }
}
