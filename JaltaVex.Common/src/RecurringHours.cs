/*
 * Expands recurring schedule rules into concrete start–end occurrences within a time window. The
 * rules can be one-off, every-N-days, day-of-month, nth-weekday or month-based, and the class also
 * answers questions about the result, such as whether anything is scheduled at a given moment. A
 * RecurringHours instance holds an array of rules. Each rule expands itself over the window in the
 * organisation's own time zone, exception rules are carved out of the normal ones, and the pieces
 * are merged through the MergeAdapter type argument. UTC entry points convert the window into the
 * given zone, expand it there, then convert each occurrence back to UTC, moving any that fall in a
 * skipped daylight-saving hour. DateTime Kind is the contract throughout: org-zone times must not
 * be Local, and UTC-side times must not be Unspecified.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using JaltaVex.Common.Utilities;

namespace JaltaVex.Common {
    /// <summary>
    /// Base for a set of schedule rules that share one occurrence-data source. A MergeAdapter is
    /// created afresh for each merge, which is why the type carries the new() constraint.
    /// </summary>
    [DataContract]
    public abstract class RecurringHours<Schedule, OccurrenceData, MergeAdapter> where Schedule : RecurringHoursSchedule<OccurrenceData> where OccurrenceData : RecurringHoursOccurrenceData<OccurrenceData> where MergeAdapter : RecurringHoursMergeAdapter<OccurrenceData>, new() {
        /// <summary>
        /// Holds both normal and exception rules; IsException decides whether a rule's occurrences
        /// add time or remove it in GetOccurrencesBetween. FilterWhereOccurrencesExistBetween
        /// overwrites this array.
        /// </summary>
        [DataMember] public abstract Schedule[] Rules { get; set; }

        /// <summary>
        /// Returns `OccurrenceData` if this `RecurringHours` instance supports occurrence data
        /// </summary>
        /// <returns></returns>
        protected abstract OccurrenceData GetOccurrenceData();

        /// <summary>
        /// Checks whether any occurrence from the fetched hours overlaps the span starting at
        /// whenUTC. fetchBetween receives the window already converted into timeZone, so it can
        /// load only the hours relevant to that window. A Local-kind whenUTC is accepted and is
        /// converted through ToUniversalTime.
        /// </summary>
        public static bool IsScheduledAt(TimeZoneInfo timeZone, DateTime whenUTC, TimeSpan? duration, Func<DateTime, DateTime, RecurringHours<Schedule, OccurrenceData, MergeAdapter>[]> fetchBetween) {
            if (whenUTC.Kind == DateTimeKind.Unspecified) throw new ArgumentException("Time must be UTC or local time, not under org timezone, thus Kind must != DateTimeKind.Unspecified", nameof(whenUTC));

            var fromUTC = whenUTC;
            var toUTC = fromUTC + (duration ?? TimeSpan.FromMilliseconds(1)); //1ms instead of 0 to ensure `from` stays before `to`
            // Both ends are moved into timeZone's wall-clock time, which is the form the overload
            // below and the schedule rules compare against.
            var from = TimeZoneInfo.ConvertTimeFromUtc(whenUTC.ToUniversalTime(), timeZone);
            var to = TimeZoneInfo.ConvertTimeFromUtc(toUTC.ToUniversalTime(), timeZone);
            var hours = fetchBetween(from,to);
            return IsScheduledAt(from, to, hours);
        }

        /// <summary>
        /// Returns true at the first hours instance that has at least one occurrence left after
        /// exceptions are removed; an empty hours array gives false. A window fully covered by an
        /// exception therefore counts as unscheduled.
        /// </summary>
        public static bool IsScheduledAt(DateTime when, DateTime till, RecurringHours<Schedule, OccurrenceData, MergeAdapter>[] hours) {
            ErrorIfParamsNotUnderOrgTimezone(when, nameof(when), till, nameof(till));

            foreach (var recurringHours in hours) {
                if (recurringHours.GetOccurrencesBetween(when, till).Length > 0)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Keeps only the rules that produce at least one occurrence in the window, judged rule by
        /// rule without subtracting exceptions. The returned instances are the input objects
        /// themselves with their Rules array replaced by the trimmed one, so callers holding the
        /// input array see the change.
        /// </summary>
        public static T[] FilterWhereOccurrencesExistBetween<T>(T[] hours, DateTime from, DateTime to) where T : RecurringHours<Schedule, OccurrenceData, MergeAdapter> {
            var returnHours = new List<T>();
            foreach (var h in hours) {
                var rules = new List<Schedule>();
                for (int i = 0; i < h.Rules.Length; i++) {
                    var r = h.Rules[i];
                    var occurrences = r.GetOccurrencesBetween(from, to, h.GetOccurrenceData());
                    if (occurrences.Any()) {
                        rules.Add(r);
                    }
                }

                // An instance whose surviving rules are all exceptions has nothing to subtract
                // from, so it is left out entirely.
                if (rules.Any(x => x.IsException == false)) {
                    h.Rules = rules.ToArray();
                    returnHours.Add(h);
                }
            }
            return returnHours.ToArray();
        }

        /// <summary>
        /// Expands each instance in UTC and merges the results across instances, so overlapping or
        /// adjacent hours from different instances come back as single occurrences.
        /// </summary>
        public static RecurringHoursOccurrence<OccurrenceData>[] GetOccurrencesBetweenUTC<T>(T[] hours, DateTime fromUTC, DateTime toUTC, TimeZoneInfo timezone) where T : RecurringHours<Schedule, OccurrenceData, MergeAdapter> {
            ErrorIfParamsNotUTC(fromUTC, nameof(fromUTC), toUTC, nameof(toUTC));
            return MergeOccurrences(hours.SelectMany(h => h.GetOccurrencesBetweenUTC(fromUTC, toUTC, timezone)).ToArray());
        }
        /// <summary>
        /// Org-zone counterpart of the method above: the same flatten-and-merge, with times left in
        /// the organisation's zone.
        /// </summary>
        public static RecurringHoursOccurrence<OccurrenceData>[] GetOccurrencesBetween<T>(T[] hours, DateTime from, DateTime to) where T : RecurringHours<Schedule, OccurrenceData, MergeAdapter> {
            ErrorIfParamsNotUnderOrgTimezone(from, nameof(from), to, nameof(to));
            return MergeOccurrences(hours.SelectMany(h => h.GetOccurrencesBetween(from, to)).ToArray());
        }

        /// <summary>
        /// Converts the UTC window into timezone and expands it there. Each occurrence is then
        /// converted back to UTC in place, so the returned objects are the same ones the org-zone
        /// expansion built.
        /// </summary>
        public RecurringHoursOccurrence<OccurrenceData>[] GetOccurrencesBetweenUTC(DateTime fromUTC, DateTime toUTC, TimeZoneInfo timezone) {
            ErrorIfParamsNotUTC(fromUTC, nameof(fromUTC), toUTC, nameof(toUTC));

            var from = TimeZoneInfo.ConvertTimeFromUtc(fromUTC.ToUniversalTime(), timezone);
            var to   = TimeZoneInfo.ConvertTimeFromUtc(toUTC.ToUniversalTime(), timezone);

            var occurrences = this.GetOccurrencesBetween(from, to);
            foreach (var o in occurrences) {
                // A wall-clock time inside a spring-forward gap does not exist, and
                // TimeZoneInfo.ConvertTimeToUtc throws for invalid times, so the start is pushed
                // forward by the size of the jump. The offsets a day on either side give that
                // size: going from +00:00 to +01:00 gives 60 minutes, so 02:30 becomes 03:30.
                if (timezone.IsInvalidTime(o.Start)) {
                    var offsetPrev = timezone.GetUtcOffset(o.Start.AddDays(-1));
                    var offsetNext = timezone.GetUtcOffset(o.Start.AddDays(1));
                    double toOffsetMins = offsetNext.TotalMinutes - offsetPrev.TotalMinutes;
                    o.Start = o.Start.AddMinutes(toOffsetMins);
                    // If the shift carried start past end, end moves by the same amount so the
                    // occurrence keeps its order.
                    if (o.End < o.Start) o.End = o.End.AddMinutes(toOffsetMins);
                }
                // End is corrected on its own, since it can land in the gap even when start does
                // not.
                if (timezone.IsInvalidTime(o.End)) {
                    var offsetPrev = timezone.GetUtcOffset(o.End.AddDays(-1));
                    var offsetNext = timezone.GetUtcOffset(o.End.AddDays(1));
                    double toOffsetMins = offsetNext.TotalMinutes - offsetPrev.TotalMinutes;
                    o.End = o.End.AddMinutes(toOffsetMins);
                }
                o.Start = TimeZoneInfo.ConvertTimeToUtc(o.Start, timezone);
                o.End   = TimeZoneInfo.ConvertTimeToUtc(o.End, timezone);
            }
            return occurrences;
        }

        /// <summary>
        /// Expands every rule over the window, then subtracts exception occurrences from normal
        /// ones. Each normal occurrence is checked against the exceptions that strictly overlap it.
        /// The uncovered gaps are emitted as clones, and the result is merged so that pieces from
        /// different rules that touch or overlap are joined.
        /// </summary>
        public RecurringHoursOccurrence<OccurrenceData>[] GetOccurrencesBetween(DateTime from, DateTime to) {
            ErrorIfParamsNotUnderOrgTimezone(from, nameof(from), to, nameof(to));

            List<RecurringHoursOccurrence<OccurrenceData>> exceptions  = new List<RecurringHoursOccurrence<OccurrenceData>>();
            List<RecurringHoursOccurrence<OccurrenceData>> occurrences = new List<RecurringHoursOccurrence<OccurrenceData>>();
            foreach (var s in Rules) {
                var occurs = s.GetOccurrencesBetween(from, to, GetOccurrenceData());
                if (s.IsException) {
                    exceptions.AddRange(occurs);
                } else {
                    occurrences.AddRange(occurs);
                }
            }

            List<RecurringHoursOccurrence<OccurrenceData>> results = new List<RecurringHoursOccurrence<OccurrenceData>>();

            foreach (var o in occurrences) {
                // Strict overlap test: the later start must come before the earlier end. An
                // exception of 08:00–09:00 therefore does not cross an occurrence of 09:00–17:00.
                var exceptionsCrossing = exceptions.Where(e => new[] { o.Start, e.Start }.Max() < new[] { o.End, e.End }.Min()).ToArray();
                if (exceptionsCrossing.Length == 0) {
                    results.Add(o);
                    continue;
                }

                //if it's crossing an exception, split it up (only where there's no conflict!)
                exceptionsCrossing = MergeOccurrences(exceptionsCrossing); //we need non-overlappping occurrences!
                // last marks where the next kept piece begins. Example: o is 09:00–17:00 and the
                // only exception is 12:00–13:00. max becomes 12:00, so 09:00–12:00 is added and
                // last moves to 13:00; after the loop, 13:00–17:00 is added.
                var last = o.Start;
                foreach (var ex in exceptionsCrossing) {
                    var max = o.Start;
                    // Every exception here crosses o, so max is the later of the exception's start
                    // and o's start, which clips an exception that began before o.
                    if (ex.Start < o.End) {
                        max = new[] { ex.Start, o.Start }.Max();
                    }
                    if (max > last) {
                        results.Add(o.CloneHaving(last, max));
                    }

                    // last never passes o.End, so the trailing piece below is skipped when an
                    // exception runs to or beyond o's end.
                    if (ex.End > o.Start) {
                        last = new[] { ex.End, o.End }.Min();
                    }
                }

                if (o.End > last) {
                    results.Add(o.CloneHaving(last, o.End));
                }
            }
            return MergeOccurrences(results.ToArray());
        }




        /// <summary>
        /// Checking of an overlapping schedule is fully overlapping
        /// </summary>
        /// <param name="overlapper"></param>
        /// <param name="overlapee"></param>
        /// <param name="from"></param>
        /// <param name="to"></param>
        /// <returns></returns>
        public static bool IsFullyOverlapping<T>(T[] overlapper, T[] overlapee, DateTime from, DateTime to) where T : RecurringHours<Schedule, OccurrenceData, MergeAdapter> {
            // These are deferred LINQ queries, so each use below reruns GetOccurrencesBetween on
            // every instance.
            var overlapperOccurrences = overlapper.SelectMany(h => h.GetOccurrencesBetween(from,to));
            var overlapeeOccurrences =  overlapee.SelectMany(h => h.GetOccurrencesBetween(from,to));

            var unionOccurrences  = MergeOccurrences(overlapperOccurrences.Concat(overlapeeOccurrences).ToArray());
            var overlapperMerged = MergeOccurrences(overlapperOccurrences.ToArray());

            // The overlapper is treated as covering the overlapee when merging in the overlapee's
            // occurrences leaves the merged sequence unchanged, as compared element by element by
            // SequenceEqual.
            return unionOccurrences.SequenceEqual(overlapperMerged);
        }

        /// <summary>
        /// Merges any crossing or adjacent occurrences
        /// </summary>
        /// <param name="arr"></param>
        /// <returns></returns>
        protected static RecurringHoursOccurrence<OccurrenceData>[] MergeOccurrences(RecurringHoursOccurrence<OccurrenceData>[] arr) {
            // Creates a fresh adapter per call; the merge behaviour belongs entirely to the
            // MergeAdapter type argument.
            return new MergeAdapter().MergeOccurrences(arr);
        }

        /// <summary>
        /// Guards the org-zone entry points: Unspecified and Utc kinds pass, while Local throws
        /// with the offending parameter's name.
        /// </summary>
        protected static void ErrorIfParamsNotUnderOrgTimezone(DateTime from, string fromName, DateTime to, string toName) {
            foreach (var (val, name) in new (DateTime val, string name)[] { (@from, fromName), (to, toName) }) {
                if (val.Kind == DateTimeKind.Local) throw new ArgumentException("Times must be under org timezone, not Local Time, thus Kind must != DateTimeKind.Local", name);
            }
        }

        /// <summary>
        /// Guards the UTC entry points: Utc and Local pass, since callers convert with
        /// ToUniversalTime, while Unspecified throws.
        /// </summary>
        protected static void ErrorIfParamsNotUTC(DateTime from, string fromName, DateTime to, string toName) {
            foreach (var (val, name) in new (DateTime val, string name)[] { (@from, fromName), (to, toName) }) {
                if (val.Kind == DateTimeKind.Unspecified) throw new ArgumentException("Times must be under UTC or local time, not org timezone, thus Kind must != DateTimeKind.Unspecified", name);
            }
        }
    }

    /// <summary>
    /// Specialisation for hours without per-occurrence data. GetOccurrenceData returns null, and
    /// the data?.Clone() call in Occurrence keeps each occurrence's Data null.
    /// </summary>
    [DataContract]
    public abstract class RecurringHours_NoOccurrenceData<Schedule> : RecurringHours<Schedule, NoRecurringHoursOccurrenceData, RecurringHoursMergeAdapter<NoRecurringHoursOccurrenceData>> where Schedule : RecurringHoursSchedule<NoRecurringHoursOccurrenceData> {
        protected override NoRecurringHoursOccurrenceData GetOccurrenceData() {
            return null;
        }
    }

    /// <summary>
    /// One rule: a time-of-day span taken from Start and End, applied on the dates its repeat
    /// fields select within its own date range.
    /// </summary>
    [DataContract]
    public abstract class RecurringHoursSchedule<OccurrenceData> where OccurrenceData : RecurringHoursOccurrenceData<OccurrenceData> {
        /// <summary>
        /// Exceptions to the rule, i.e. the schedule.
        /// </summary>
        [DataMember] public abstract bool     IsException             { get; set; }
        /// <summary>
        /// Start date of schedule. For single occasion occurrence, if using default[Time] then pass <b>Start = [Time],End=[Time].AddDay(1).AddMinutes(-1)</b>
        /// </summary>
        [DataMember] public abstract DateTime Start                   { get; set; }
        /// <summary>
        /// End date of the schedule. For single occasion occurrence, if using default[Time] then pass <b>Start = [Time],End=[Time].AddDay(1).AddMinutes(-1)</b>
        /// </summary>
        [DataMember] public abstract DateTime End                     { get; set; }
        /// <summary>
        /// When true, Start's date stops limiting the rule, and a non-pattern rule takes its single
        /// occurrence on the window's start date; Start's time of day still sets each occurrence's
        /// start.
        /// </summary>
        [DataMember] public abstract bool     HasIndefiniteStartDate  { get; set; }
        /// <summary>
        /// When true, End's date no longer limits the rule; End's time of day still sets each
        /// occurrence's end.
        /// </summary>
        [DataMember] public abstract bool     HasIndefiniteEndDate    { get; set; }
        /// <summary>
        /// The number of days between occurrences when no RepeatOn field is set; null means a
        /// single occurrence. It cannot be combined with RepeatOn fields or with an indefinite
        /// start.
        /// </summary>
        [DataMember] public abstract ushort?          RepeatInterval          { get; set; }
        /// <summary>
        /// Month.All means any month; a specific month limits each year to that one month.
        /// </summary>
        [DataMember] public abstract Month?           RepeatOnMonth           { get; set; }
        /// <summary>
        /// 0 means not set. A day beyond the month's length, such as 31 in April, produces nothing
        /// that month.
        /// </summary>
        [DataMember] public abstract ushort?          RepeatOnDayOfMonth      { get; set; }
        /// <summary>
        /// 0 means not set. This field requires RepeatOnDayOfWeek and narrows that weekday to a
        /// single week of the month.
        /// </summary>
        [DataMember] public abstract ushort?          RepeatOnWeekOfMonth     { get; set; }
        [DataMember] public abstract DayOfWeek?       RepeatOnDayOfWeek       { get; set; }

        /// <summary>
        /// True when any repeat field is set after normalisation. A rule whose RepeatOn fields are
        /// Month.All or 0 and whose interval is null counts as one-off.
        /// </summary>
        public bool IsRepeating {
            get {
                NormaliseFields(out int? repeatOnMonth, out int? repeatOnDayOfMonth, out int? repeatOnWeekOfMonth, out int? repeatOnDayOfWeek);
                return RepeatInterval.HasValue || repeatOnMonth.HasValue || repeatOnDayOfMonth.HasValue || repeatOnWeekOfMonth.HasValue || repeatOnDayOfWeek.HasValue;
            }
        }

        /// <summary>
        /// Rebuilds both bounds with Unspecified kind and millisecond precision. Occurrences
        /// clamped to these bounds inherit that kind, which lets TimeZoneInfo.ConvertTimeToUtc
        /// accept them for any zone, whereas a Utc-kind value would be rejected for a non-UTC zone.
        /// </summary>
        public RecurringHoursOccurrence<OccurrenceData>[] GetOccurrencesBetween(DateTime from, DateTime to, OccurrenceData data) {
            from = new DateTime(from.Year, from.Month, from.Day, from.Hour, from.Minute, from.Second, from.Millisecond, DateTimeKind.Unspecified);
            to   = new DateTime(to.Year, to.Month, to.Day, to.Hour, to.Minute, to.Second, to.Millisecond, DateTimeKind.Unspecified);

            return _GetOccurrencesBetweenInternal(from, to, data);
        }

        /// <summary>
        /// Expands this rule into occurrences, each clamped to the window and to the rule's own
        /// range. Rules with no RepeatOn field step through days from Start by RepeatInterval.
        /// Rules with any RepeatOn field walk every year and month of the clamped range and pick
        /// the matching days. Throws if from is not before to, or if Validate rejects the rule.
        /// </summary>
        private RecurringHoursOccurrence<OccurrenceData>[] _GetOccurrencesBetweenInternal(in DateTime from, in DateTime to, in OccurrenceData data) {

            if (from >= to) throw new ArgumentException("`from` must be before `to`!", nameof(from));

            Validate();

            // Takes a quick exit only when both dates are definite: a window wholly before Start
            // or wholly after End yields nothing.
            if (!HasIndefiniteStartDate && !HasIndefiniteEndDate) {
                if (from > this.End || to < this.Start) return Array.Empty<RecurringHoursOccurrence<OccurrenceData>>();
            }

            List<RecurringHoursOccurrence<OccurrenceData>> occurrences = new List<RecurringHoursOccurrence<OccurrenceData>>();

            NormaliseFields(out int? repeatOnMonth, out int? repeatOnDayOfMonth, out int? repeatOnWeekOfMonth, out int? repeatOnDayOfWeek);

            var (ruleFrom, ruleTo) = ClampRuleRange(from, to);


            if (!repeatOnMonth.HasValue && !repeatOnDayOfMonth.HasValue && !repeatOnWeekOfMonth.HasValue && !repeatOnDayOfWeek.HasValue) {
                // With an indefinite start, ruleFrom equals from, so the single occurrence lands
                // on the window's first date.
                var currentDay = HasIndefiniteStartDate ? ruleFrom : Start;
                ushort interval = RepeatInterval ?? 0;
                if (interval > 0) {
                    // Skips ahead to the last interval step at least a day before from, so that a
                    // cycle starting the previous day and running past midnight is still seen.
                    // Example: Start is Jan 1 09:00, from is Jan 11 00:00 and the interval is 3.
                    // The 9.625 days floor to 9, minus 1 gives 8, and 8 - 8 % 3 = 6 lands on Jan
                    // 7; Jan 10 and Jan 13 follow.
                    var daysFromStart = Math.Floor((from - currentDay).TotalDays) - 1;
                    if (daysFromStart > 0) {
                        currentDay = currentDay.AddDays(daysFromStart - (daysFromStart % interval));
                    }
                }
                while (true) {
                    Occurrence(ruleFrom, ruleTo, data, occurrences, currentDay.Year, currentDay.Month, currentDay.Day);
                    currentDay = currentDay.AddDays(interval);
                    // A null RepeatInterval stops after one pass; otherwise stepping continues
                    // until a step reaches ruleTo. Validate has already rejected a zero interval,
                    // which would never advance currentDay.
                    if (currentDay >= ruleTo || RepeatInterval == null) break;
                }

                return occurrences.ToArray();
            }

            // Every year and month of the clamped range is visited; days before ruleFrom may still
            // be built, but Occurrence clamps them away.
            for (int y = ruleFrom.Year; y <= ruleTo.Year; y++) {
                // A set RepeatOnMonth makes each year visit only that month, even in a first or
                // last year where the month lies outside the range; clamping drops those
                // occurrences.
                var startMonth = repeatOnMonth ?? (y == ruleFrom.Year ? ruleFrom.Month : 1);
                var endMonth   = repeatOnMonth ?? (y == ruleTo.Year ? ruleTo.Month : 12);

                for (int m = startMonth; m <= endMonth; m++) {
                    var daysInMonth = DateTime.DaysInMonth(y, m);
                    // endDay stops at ruleTo's day in the last month and never exceeds the month's
                    // length, which keeps the DateTime built in Occurrence valid.
                    var endDay      = Math.Min(y == ruleTo.Year && m == ruleTo.Month ? ruleTo.Day : 99, daysInMonth);

                    if (repeatOnDayOfMonth.HasValue) {
                        // Avoids building an impossible date: a RepeatOnDayOfMonth of 31 in a
                        // 30-day month, or 30 in February, is skipped for that month.
                        if (repeatOnDayOfMonth <= endDay) {
                            Occurrence(ruleFrom, ruleTo, data, occurrences, y, m, repeatOnDayOfMonth.Value);
                        }
                    } else if (repeatOnWeekOfMonth.HasValue || repeatOnDayOfWeek.HasValue) {
                        var weeksInMonth = DateTimeHelper.WeeksInMonth(y, m);
                        // A week-of-month rule skips any month that DateTimeHelper reports as
                        // having fewer weeks.
                        if (repeatOnWeekOfMonth.HasValue && repeatOnWeekOfMonth > weeksInMonth) continue;

                        if (repeatOnDayOfWeek.HasValue) {
                            var l = repeatOnWeekOfMonth ?? 1;
                            // With only a weekday set, every week from 1 to weeksInMonth is tried;
                            // with a week also set, the loop runs once, for that week.
                            for (int i = l; i <= (repeatOnWeekOfMonth ?? weeksInMonth); i++) {
                                var occurrence = DateTimeHelper.GetNthWeekofMonth(y, m, i, RepeatOnDayOfWeek.Value);
                                // A date that falls outside month m is dropped.
                                if (occurrence.Month == m) {
                                    Occurrence(ruleFrom, ruleTo, data, occurrences, occurrence.Year, occurrence.Month, occurrence.Day);
                                }
                            }
                        } else throw new InvalidOperationException("Repeating for whole week under single rule not yet supported!");
                    } else {
                        // Only the first month of the range starts from the day before ruleFrom's
                        // day, so a shift crossing midnight into the window is kept. Every later
                        // month starts on the 1st.
                        var d = (y == ruleFrom.Year && m == ruleFrom.Month) ? Math.Max(ruleFrom.Day - 1, 1) : 1;
                        for (; d <= endDay; d++) {
                            Occurrence(ruleFrom, ruleTo, data, occurrences, y, m, d);
                        }
                    }
                }
            }
            return occurrences.ToArray();
        }

        /// <summary>
        /// Intersects the window with the rule's own date range, using DateTime.MinValue and
        /// DateTime.MaxValue for indefinite ends.
        /// </summary>
        private Tuple<DateTime, DateTime> ClampRuleRange(DateTime from, DateTime to) {
            var ruleStart = HasIndefiniteStartDate ? DateTime.MinValue : Start;
            var ruleEnd   = HasIndefiniteEndDate ? DateTime.MaxValue : End;
            var ruleFrom  = new[] { from, ruleStart }.Max();
            var ruleTo    = new[] { to, ruleEnd }.Min();

            return Tuple.Create(ruleFrom, ruleTo);
        }

        /// <summary>
        /// Builds one occurrence on date y-m-d from Start's and End's times of day, clamps it to
        /// [from, to], and adds it only if something is left.
        /// </summary>
        private bool Occurrence(DateTime from, DateTime to, OccurrenceData data, List<RecurringHoursOccurrence<OccurrenceData>> occurrences, int y, int m, int d) {
            var start = new DateTime(y, m, d, Start.Hour, Start.Minute, Start.Second, Start.Millisecond);
            var end   = new DateTime(y, m, d, End.Hour, End.Minute, End.Second, End.Millisecond);

            // For example, 22:00–06:00 on Mar 3 becomes Mar 3 22:00 to Mar 4 06:00, and equal
            // start and end times give a full 24 hours.
            if (end <= start) end = end.AddDays(1); //crosses midnight

            //clamp down
            if (start < from) start = from;
            if (end > to) end = to;

            // Requires a positive length after clamping, so days wholly outside the window
            // contribute nothing; each added occurrence gets its own Clone of data.
            if (end > start) {
                occurrences.Add(new RecurringHoursOccurrence<OccurrenceData>() {
                    Start = start,
                    End   = end,
                    Data  = data?.Clone()
                });
                return true;
            }
            return false;
        }

        /// <summary>
        /// Turns the "any" markers, Month.All and 0, into null so callers can test HasValue alone.
        /// The method is virtual so a subclass can change this mapping.
        /// </summary>
        protected virtual void NormaliseFields(out int? repeatOnMonth, out int? repeatOnDayOfMonth, out int? repeatOnWeekOfMonth, out int? repeatOnDayOfWeek) {
            repeatOnMonth  = RepeatOnMonth == Month.All ? (int?)null : (int?)RepeatOnMonth;
            repeatOnDayOfMonth = RepeatOnDayOfMonth == 0 ? (int?)null : (int?)RepeatOnDayOfMonth;
            repeatOnWeekOfMonth = RepeatOnWeekOfMonth == 0 ? (int?)null : (int?)RepeatOnWeekOfMonth;
            repeatOnDayOfWeek = (int?)RepeatOnDayOfWeek;
        }

        /// <summary>
        /// Rejects contradictory or out-of-range repeat settings before any expansion. The
        /// combination checks use normalised values, so Month.All and 0 count as unset, while the
        /// range checks use the raw properties.
        /// </summary>
        protected virtual void Validate() {
            // Start after End is treated as an error only for repeating rules with both dates
            // definite.
            if (this.IsRepeating && !this.HasIndefiniteStartDate && !this.HasIndefiniteEndDate && this.Start > this.End) {
                throw new InvalidOperationException("Invalid rule: `Start` cannot be after `End`!");
            }

            NormaliseFields(out var repeatOnMonth, out var repeatOnDayOfMonth, out var repeatOnWeekOfMonth, out var repeatOnDayOfWeek);

            if (RepeatInterval.HasValue && HasIndefiniteStartDate) {
                throw new InvalidOperationException("Invalid rule: `RepeatInterval` cannot be applied when `HasIndefiniteStartDate` is true!");
            }

            if (RepeatInterval.HasValue) {
                if (repeatOnMonth.HasValue || repeatOnDayOfMonth.HasValue || repeatOnWeekOfMonth.HasValue || repeatOnDayOfWeek.HasValue) {
                    throw new InvalidOperationException("Invalid rule: `RepeatInterval` cannot be set if any `RepeatOn...` fields are set!");
                }
            }

            if (repeatOnDayOfMonth.HasValue) {
                if (repeatOnWeekOfMonth.HasValue || repeatOnDayOfWeek.HasValue) {
                    throw new InvalidOperationException("Invalid rule: `RepeatOnDayOfMonth` cannot be set if `RepeatOnWeekOfMonth` and/or `RepeatOnDayOfWeek` fields are set!");
                }
            }

            if (repeatOnWeekOfMonth.HasValue && !repeatOnDayOfWeek.HasValue) {
                throw new InvalidOperationException("Invalid rule: operation not supported, `RepeatOnDayOfWeek` must be set if `RepeatOnWeekOfMonth`is set!");
            }

            // RepeatInterval is a ushort, so 0 is the only value this check rejects.
            if (RepeatInterval.HasValue && (int?)RepeatInterval <= 0) {
                throw new InvalidOperationException("Invalid rule: `RepeatInterval` must be > 0!");
            }

            if (RepeatOnMonth.HasValue && (RepeatOnMonth < Month.All || RepeatOnMonth > Month.December)) {
                throw new InvalidOperationException("Invalid rule: `RepeatOnMonth` must be within inclusive range 0-12, or null!");
            }

            if (RepeatOnDayOfMonth.HasValue && ((int?)RepeatOnDayOfMonth < 0 || (int?)RepeatOnDayOfMonth > 31)) {
                throw new InvalidOperationException("Invalid rule: `RepeatOnDayOfMonth` must be within inclusive range 0-31, or null!");
            }

            if (RepeatOnWeekOfMonth.HasValue && ((int?)RepeatOnWeekOfMonth < 0 || (int?)RepeatOnWeekOfMonth > 5)) {
                throw new InvalidOperationException("Invalid rule: `RepeatOnWeekOfMonth` must be within inclusive range 0-5, or null!");
            }

            if (RepeatOnDayOfWeek.HasValue && ((int?)RepeatOnDayOfWeek < 0 || (int?)RepeatOnDayOfWeek > 6)) {
                throw new InvalidOperationException("Invalid rule: `RepeatOnDayOfWeek` must be within inclusive range 0-6, or null!");
            }

        }

        /// <summary>
        /// Makes a deep copy by writing this object with a DataContractSerializer built for its
        /// runtime type and reading it back, so subclass data members survive. T must match that
        /// type or the cast throws.
        /// </summary>
        public T Clone<T>() where T : RecurringHoursSchedule<OccurrenceData> {
            var serializer = new DataContractSerializer(this.GetType());
            using (var ms = new System.IO.MemoryStream()) {
                serializer.WriteObject(ms, this);
                ms.Position = 0;
                return (T)serializer.ReadObject(ms);
            }
        }
    }
}
