/*
 * Wraps one LINQ to SQL data context that serves DICOM data. The getters hand out the context's
 * tables as deferred queries, and the insert methods only queue entities. Nothing is written until
 * SubmitChanges or SubmitChangesExt runs. The constructors pick the default or a supplied
 * connection string, and they can turn off change tracking or send the generated SQL to the
 * console. Dispose releases the context, so any query built from the getters must be enumerated
 * before that call.
 */
using System;
using System.Data.Linq.Mapping;
using System.Data.Linq;
using System.Data.SqlClient;
using System.Linq;
using System.Security.Cryptography;
using System.Threading;
using JaltaVex.Common;

namespace JaltaVex.Persistence
{
    public class IDICOMDBManager : IDisposable
    {
        public IDICOMDBDataContext Context = null;

        public IDICOMDBManager()
        {
            Context = new IDICOMDBDataContext();
        }

        public IDICOMDBManager(bool showLogs, bool disableTracking)
        {
            Context = new IDICOMDBDataContext();
            // Tracking has to be switched off before the first query runs, which is why it happens
            // right after construction. With it off, LINQ to SQL treats the context as read-only
            // and SubmitChanges throws, so this flag only suits callers that just query.
            if (disableTracking)
                Context.ObjectTrackingEnabled = false;
            if (showLogs)
                Context.Log = System.Console.Out;
        }

        public IDICOMDBManager(bool showLogs, bool disableTracking, string connString)
        {
            Context = new IDICOMDBDataContext(connString);
            if (disableTracking)
                Context.ObjectTrackingEnabled = false;
            if (showLogs)
                Context.Log = System.Console.Out;
        }

        /// <summary>
        /// The query is deferred, so each enumeration runs a fresh SELECT through this context.
        /// </summary>
        public System.Linq.IQueryable<Patient> GetPatients()
        {
            return Context.Patients;
        }

        public System.Linq.IQueryable<Series> GetSeries()
        {
            return Context.Series;
        }

        public System.Linq.IQueryable<Association> GetAssociations()
        {
            return Context.Associations;
        }

        /// <summary>
        /// The association is only queued here and is written at the next submit.
        /// </summary>
        public void InsertAssociation(Association association)
        {
            Context.Associations.InsertOnSubmit(association);
        }

        public System.Linq.IQueryable<Study> GetStudies()
        {
            return Context.Studies;
        }

        public void InsertStudy(Study study)
        {
            Context.Studies.InsertOnSubmit(study);
        }

        public System.Linq.IQueryable<Volume> GetVolumes()
        {
            return Context.Volumes;
        }

        public void SubmitChanges()
        {
            Context.SubmitChanges();
        }

        /// <summary>
        /// Resolves ChangeConflictException caused by concurrency. Most likely on study data, but it is possible that
        /// a volume update conflict can occur, most likely if the same volume is being viewed by two users simultaneously.
        /// Retries 10 times with a wait time of a 1 second for succeess before rethrowing the conflict.
        /// </summary>
        public void SubmitChangesExt()
        {
            // Trace of the count: the first conflict sees 0, so it retries at once and the count
            // becomes 1. Conflicts two to ten each wait one second first. The eleventh sees 10, so
            // it logs and rethrows, after about nine seconds of waiting.
            int attemptCount = 0;
            bool keepRetrying = true;
            do
            {
                try
                {
                    // ContinueOnConflict makes the submit try every pending change before
                    // throwing, so ChangeConflicts lists all the conflicting objects and not just
                    // the first.
                    Context.SubmitChanges(ConflictMode.ContinueOnConflict);
                    keepRetrying = false;
                }
                catch (ChangeConflictException ce)
                {
                    if (attemptCount > 0)
                    {
                        //  Wait 1 second before retrying
                        Thread.Sleep(1000);
                    }
                    // Reached on the eleventh conflict. The exception is rethrown, so the
                    // caller can tell that the pending changes were not saved.
                    if (attemptCount == 10)
                    {
                        PlatformLogger.LogErr("Fatal Error, could not resolve optimistic concurrency error after 10 seconds", ce);
                        keepRetrying = false;
                        throw;
                    }
                    attemptCount++;
                    PlatformLogger.LogWarn("Optimistic concurrency error.", ce);

                    foreach (ObjectChangeConflict changeConflict in Context.ChangeConflicts)
                    {
                        // The mapping lookup only supplies the table name for the log message.
                        MetaTable table = Context.Mapping.GetTable(changeConflict.Object.GetType());
                        PlatformLogger.LogWarn("Optimistic concurrency error.Table name: " + table.TableName);

                        foreach (MemberChangeConflict memberChangeConflict in changeConflict.MemberConflicts)
                        {
                            changeConflict.Resolve(RefreshMode.KeepChanges);
                            object currVal = memberChangeConflict.CurrentValue;
                            object origVal = memberChangeConflict.OriginalValue;
                            object databaseValue = memberChangeConflict.DatabaseValue;
                            System.Reflection.MemberInfo m = memberChangeConflict.Member;
                            PlatformLogger.LogWarn("Member: " + m.Name);
                            PlatformLogger.LogWarn("current value: " + currVal);
                            PlatformLogger.LogWarn("original value: " + origVal);
                            PlatformLogger.LogWarn("database value: " + databaseValue);
                        }
                        // Resolve changes by keeping the changed values and refreshing the others from the database.
                        PlatformLogger.LogWarn("Forced the Refresh method to keep the current value that has been changed, but updated the other values with the database values.");
                        // KeepChanges keeps the locally changed members and reloads the rest and
                        // the original values from the database. That lets the next submit pass
                        // its optimistic check unless another writer changes the row again.
                        changeConflict.Resolve(RefreshMode.KeepChanges);
                    }
                }
            }
            while (keepRetrying);
        }

        /// <summary>
        /// This ends the context, so queryables and entities taken from it can no longer load data.
        /// </summary>
        public void Dispose()
        {
            Context.Dispose();
        }
    }
}
