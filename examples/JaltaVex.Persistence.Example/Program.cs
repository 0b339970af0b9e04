using System.Configuration;
using JaltaVex.Persistence;
using JaltaVex.Persistence.linq2db;
using JaltaVex.Stubs;
using LinqToDB;
using Npgsql;
using DbVersion = JaltaVex.Persistence.linq2db.Models.DbVersion;

// The context from the connection string named B3DNETDB, over the stand-in connection.
var connectionString = ConfigurationManager.ConnectionStrings["B3DNETDB"].ConnectionString;
IDICOMDBDataContext NewContext() => new(new LinqToSqlPgConnection(connectionString));
using (var connection = new NpgsqlConnection(connectionString))
{
    connection.Open();
    new NpgsqlCommand(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "004_schema.sql")), connection).ExecuteNonQuery();
}

// L16: a study with three series through IDICOMDBManager, two GRID messages through GRIDDBManager.
var day = new DateTime(2024, 5, 6);
var study = new Study { StudyOUID = "1.2.3", SiteId = "S1", OrgId = "O1", AccessionNumber = "ACC1", SchedModality = "US", StDate = day, UpdateDate = day, InsertDate = day, TTRStart = day };
foreach (var modality in new[] { "CT", "MR", "CT" })
    study.Series.Add(new Series { SeriesOUID = "1.2.3." + study.Series.Count, Modality = modality });
using (var manager = new IDICOMDBManager { Context = NewContext() })
{
    manager.InsertStudy(study);
    manager.SubmitChanges();
    Console.WriteLine($"L16 study {study.StudyDBID} stored with {manager.GetSeries().Count(s => s.StudyDBID == study.StudyDBID)} series");
}
using (var grid = new GRIDDBManager(NewContext()))
{
    grid.InsertGRDMessages(new[] { new GRIDMessage { DBID = "M1", OrgId = "O1", MessageDate = day }, new GRIDMessage { DBID = "M2", OrgId = "O1", MessageDate = day.AddHours(1) } });
    grid.SubmitChanges();
    Console.WriteLine("L16 latest GRID message: " + grid.GetGRDMessages().OrderByDescending(m => m.MessageDate).Take(1).Single().DBID);
}

// L19: the study found by its key, its modalities, and the change tracker.
using (var db = NewContext())
{
    var found = db.Studies.Single(s => s.StudyDBID == study.StudyDBID);
    Console.WriteLine("L19 modalities in study: " + found.GetModalitiesInStudy());
    var tracker = new DBChangeTracker(db);
    found.StDesc = "reviewed";
    Console.WriteLine("L19 pending changes after an edit: " + tracker.HasPendingChanges);
}

// L22: 008's JaltaVexContext from the same connection string name, a query through an accessor and Find.
using (var l2db = new JaltaVexContext("B3DNETDB"))
{
    l2db.DropTable<DbVersion>(throwExceptionIfNotExists: false);
    l2db.CreateTable<DbVersion>();
    l2db.Insert(new DbVersion { Uid = 1, VersionId = "9" });
    l2db.Insert(new DbVersion { Uid = 2, VersionId = "10" });
    Console.WriteLine("L22 versions ordered as text: " + string.Join(", ", l2db.DbVersions.OrderBy(v => v.VersionId).Select(v => v.VersionId)));
    Console.WriteLine($"L22 Find(2): {l2db.DbVersions.Find(2)?.VersionId}; Find(3) found: {l2db.DbVersions.Find(3) != null}");
}
