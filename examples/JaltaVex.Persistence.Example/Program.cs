/*
 * Builds the PostgreSQL schema from 004_schema.sql, then walks the persistence layer through one
 * shared database. It stores a study with series through IDICOMDBManager and GRID messages through
 * GRIDDBManager, looks up and edits the study under DBChangeTracker, adds users and HL7 gateway
 * messages on default contexts, and ends with the DbVersion table through JaltaVexContext. Every
 * block opens and disposes its own context, so each step sees only what earlier steps committed.
 * The schema script must run first, because every later block reads or writes its tables.
 */
using System.Collections.Concurrent;
using System.Configuration;
using JaltaVex.Persistence;
using JaltaVex.Persistence.linq2db;
using JaltaVex.Stubs;
using LinqToDB;
using Npgsql;
using DbVersion = JaltaVex.Persistence.linq2db.Models.DbVersion;

// The context from the connection string named B3DNETDB, over the stand-in connection.
var connectionString = ConfigurationManager.ConnectionStrings["B3DNETDB"].ConnectionString;
// Each call gives a fresh context over a new connection; the using blocks below own and dispose
// them.
IDICOMDBDataContext NewContext() => new(new LinqToSqlPgConnection(connectionString));
using (var connection = new NpgsqlConnection(connectionString))
{
    connection.Open();
    // The script is read from the output folder, so it has to be copied there at build;
    // ExecuteNonQuery sends the whole file as one command.
    new NpgsqlCommand(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "004_schema.sql")), connection).ExecuteNonQuery();
}

// A study with three series through IDICOMDBManager, two GRID messages through GRIDDBManager.
var day = new DateTime(2024, 5, 6);
var study = new Study { StudyOUID = "1.2.3", SiteId = "S1", OrgId = "O1", AccessionNumber = "ACC1", SchedModality = "US", StDate = day, UpdateDate = day, InsertDate = day, TTRStart = day };
foreach (var modality in new[] { "CT", "MR", "CT" })
    study.Series.Add(new Series { SeriesOUID = "1.2.3." + study.Series.Count, Modality = modality });
using (var manager = new IDICOMDBManager { Context = NewContext() })
{
    manager.InsertStudy(study);
    manager.SubmitChanges();
    // StudyDBID is read after SubmitChanges, and the count filters all series by it, so only this
    // study's series are counted.
    Console.WriteLine($"IDICOMDBManager: study {study.StudyDBID} stored with {manager.GetSeries().Count(s => s.StudyDBID == study.StudyDBID)} series");
}
using (var grid = new GRIDDBManager(NewContext()))
{
    grid.InsertGRDMessages(new[] { new GRIDMessage { DBID = "M1", OrgId = "O1", MessageDate = day }, new GRIDMessage { DBID = "M2", OrgId = "O1", MessageDate = day.AddHours(1) } });
    grid.SubmitChanges();
    // Ordering by MessageDate descending picks M2, stamped an hour after M1; Single throws if
    // nothing was stored.
    Console.WriteLine("GRIDDBManager: latest GRID message: " + grid.GetGRDMessages().OrderByDescending(m => m.MessageDate).Take(1).Single().DBID);
}

// The study found by its key, its modalities, and the change tracker.
using (var db = NewContext())
{
    var found = db.Studies.Single(s => s.StudyDBID == study.StudyDBID);
    Console.WriteLine("Study: modalities in study: " + found.GetModalitiesInStudy());
    var tracker = new DBChangeTracker(db);
    found.StDesc = "reviewed";
    // The tracker is built over the context before the edit, so the printed flag shows whether it
    // notices the change to StDesc.
    Console.WriteLine("DBChangeTracker: pending changes after an edit: " + tracker.HasPendingChanges);
}

// UsersDBManager, GatewayMessageDataAccess and UserAssigment as a caller builds them, on default contexts (the App.config's settings).
using (var users = new UsersDBManager())
{
    users.InsertOrg(new Org { OrgId = "O1" });
    foreach (var (name, ris) in new[] { ("ann", "R17;A1"), ("bob", "42") })
    {
        users.InsertUser(new User { UserName = name, FirstName = name, LastName = "Lee" });
        // Slots go straight into the manager's context with their setting attached, and the single
        // Commit below saves them together with the org and users.
        users.Context.UserSlots.InsertOnSubmit(new UserSlot { UserSlotDBID = name, UserName = name, OrgId = "O1", RoleName = "Radiologist",
            UserSlotSettings = new UserSlotSetting { DBID = name, RISID = ris } });
    }
    users.Commit();
    Console.WriteLine("UsersDBManager: users of O1: " + string.Join(", ", users.GetUserSlots().Where(s => s.Org.OrgId == "O1").Select(s => s.User.UserName + " (" + s.RoleName + ")")));
}
using (var manager = new IDICOMDataManager())
{
    manager.Context.Gateways.InsertOnSubmit(new Gateway { GatewayDBID = "GW1", IsHL7RetryEnabled = true });
    manager.Context.SubmitChanges();
}
var gatewayMessages = new GatewayMessageDataAccess(new ConcurrentDictionary<string, bool>());
foreach (var text in new[] { "MSH|^~\\&|RIS|1", "MSH|^~\\&|RIS|2", "MSH|^~\\&|RIS|3" })
    gatewayMessages.InsertHL7Message(new GatewayHL7Message { GatewayDBID = "GW1", HL7Message = text });
var firstTwo = gatewayMessages.GetGatewayHL7Messages("GW1", 2);
gatewayMessages.DeleteHL7Message(firstTwo[0].DBID);
// GW1 was given three messages and one is deleted, so the printed count reflects what remains; the
// retry flag comes from the gateway row inserted above.
Console.WriteLine($"GatewayMessageDataAccess: stored DBIDs {string.Join(", ", firstTwo.Select(m => m.DBID))} (first two); after deleting {firstTwo[0].DBID}, GW1 holds {gatewayMessages.GetGatewayHL7Messages("GW1", 0).Count}; retry enabled for GW1: {gatewayMessages.GetIsHL7RetryEnabledForGateway("GW1")}");
// Each referrer text is tried against O1's Radiologist slots, whose RIS IDs are R17;A1 and 42; a
// null result prints (none).
foreach (var referrer in new[] { "Dr Lee^A1", "ref 42", "xa1" })
    Console.WriteLine($"UserAssigment: \"{referrer}\" -> {IDICOMDataManager.UserAssigment.GetAssignedUserIDFromDB(referrer, "O1", new List<string> { "Radiologist" }) ?? "(none)"}");

// 008's JaltaVexContext from the same connection string name, a query through an accessor and Find.
using (var l2db = new JaltaVexContext("B3DNETDB"))
{
    l2db.DropTable<DbVersion>(throwExceptionIfNotExists: false);
    // Dropping first, without failing when the table is absent, lets the example run again on the
    // same database.
    l2db.CreateTable<DbVersion>();
    l2db.Insert(new DbVersion { Uid = 1, VersionId = "9" });
    l2db.Insert(new DbVersion { Uid = 2, VersionId = "10" });
    // VersionId is text, so 10 sorts before 9.
    Console.WriteLine("JaltaVexContext: versions ordered as text: " + string.Join(", ", l2db.DbVersions.OrderBy(v => v.VersionId).Select(v => v.VersionId)));
    // Find looks rows up by key: 2 gives 10, and 3 gives null, which prints False.
    Console.WriteLine($"JaltaVexContext: Find(2): {l2db.DbVersions.Find(2)?.VersionId}; Find(3) found: {l2db.DbVersions.Find(3) != null}");
}
