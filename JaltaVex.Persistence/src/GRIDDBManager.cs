using System;
using System.Collections.Generic;
using System.Linq;

namespace JaltaVex.Persistence
{
    /// <summary>
    /// The GRID messages in the database, through an IDICOMDBDataContext.
    /// </summary>
    public class GRIDDBManager : IDisposable
    {
        #region DataBaseModel
        /// <summary>
        /// Either supplied by the caller or created here; Dispose always disposes it, including a
        /// context that was passed in.
        /// </summary>
        public readonly IDICOMDBDataContext Context;
        #endregion DataBaseModel

        #region Init

        /// <summary>
        /// Initializes the manager.
        /// </summary>
        /// <param name="dbContext">The existing database context</param>
        public GRIDDBManager(IDICOMDBDataContext dbContext)
        {
            Context = dbContext;
        }

        /// <summary>
        /// Initializes the manager.
        /// </summary>
        public GRIDDBManager()
        {
            Context = new IDICOMDBDataContext();
        }

        /// <summary>
        /// Turning off object tracking makes the context read-only in LINQ to SQL, so SubmitChanges
        /// fails after inserts made through this instance.
        /// </summary>
        public GRIDDBManager(bool showLogs, bool disableTracking)
            : this()
        {
            if(disableTracking)
                Context.ObjectTrackingEnabled = false;
            // Sends the generated SQL to the console.
            if (showLogs)
                Context.Log = System.Console.Out;
        }
        #endregion Init

        #region Methods

        public IQueryable<GRIDMessage> GetGRDMessages()
        {
            // Returns a deferred query, so it must be run before this manager is disposed.
            return Context.GRIDMessages;
        }

        /// <summary>
        /// Insert a new GRID message into the database
        /// </summary>
        /// <param name="GRDMessage">A GRID message </param>
        public void InsertGRDMessage(GRIDMessage GRDMessage)
        {
            // Only queued; nothing is written until SubmitChanges is called.
            Context.GRIDMessages.InsertOnSubmit(GRDMessage);
        }

        /// <summary>
        /// Inserts a sequence of GRIDMessages into the GRIDMessage table
        /// </summary>
        /// <param name="GRDMessages">The sequence of GRIDMessages to insert</param>
        public void InsertGRDMessages(IEnumerable<GRIDMessage> GRDMessages)
        {
            Context.GRIDMessages.InsertAllOnSubmit(GRDMessages);
        }

        public void SubmitChanges()
        {
            Context.SubmitChanges();
        }

        public void Dispose()
        {
            this.Context.Dispose();
        }

        #endregion
    }
}
