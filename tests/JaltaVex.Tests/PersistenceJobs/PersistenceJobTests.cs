using System.Collections.Concurrent;
using System.Reflection;
using JaltaVex.Permissions;
using JaltaVex.Persistence;
using JaltaVex.Stubs;
using Npgsql;

namespace JaltaVex.Tests.PersistenceJobs;

// 004's jobs on PostgreSQL through the LINQ to SQL stand-in (stubs/LinqToSqlPostgres).
public class PersistenceJobTests
{
    static readonly string ConnectionString = Environment.GetEnvironmentVariable("JALTAVEX_L2S_PG")
        ?? "Host=localhost;Username=jaltavex;Password=jaltavex;Database=jaltavex_l2s";
    static readonly Lazy<int> Schema = new(() =>
    {
        using var connection = new NpgsqlConnection(ConnectionString);
        connection.Open();
        return new NpgsqlCommand(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "004_schema.sql")), connection).ExecuteNonQuery();
    });
    static readonly DateTime Day = new(2024, 5, 6, 7, 8, 9);

    static IDICOMDBDataContext NewContext()
    {
        _ = Schema.Value;
        return new IDICOMDBDataContext(new LinqToSqlPgConnection(ConnectionString));
    }

    static IDICOMDBManager Manager() => new() { Context = NewContext() };

    static string SavedStudy(string schedModality, params string[] modalities)
    {
        var ouid = Guid.NewGuid().ToString();
        var study = new Study { StudyOUID = ouid, SiteId = "S1", OrgId = "O1", AccessionNumber = "ACC", SchedModality = schedModality, StDate = Day, UpdateDate = Day, InsertDate = Day, TTRStart = Day };
        study.Patient = new Patient { Name = "DOE^JOHN", PatientID = ouid, DOB = Day.Date, OrgId = "O1" };
        foreach (var modality in modalities)
            study.Series.Add(new Series { SeriesOUID = Guid.NewGuid().ToString(), Modality = modality });
        using var manager = Manager();
        manager.InsertStudy(study);
        manager.SubmitChanges();
        return ouid;
    }

    [Fact]
    public void L16_IDICOMDBManager_stores_and_reads_studies_series_volumes_and_associations()
    {
        var ouid = SavedStudy("CT", "CT", "MR");
        using (var manager = Manager())
        {
            var series = manager.GetSeries().Where(s => s.Study.StudyOUID == ouid).OrderBy(s => s.Modality).ToList();
            series[1].Volumes.Add(new Volume { VolumeUID = ouid });
            manager.InsertAssociation(new Association { AssociationID = ouid, Priority = 3 });
            manager.SubmitChanges();
            var association = manager.GetAssociations().Single(a => a.AssociationID == ouid);
            var version = association.Timestamp;
            association.IsProcessed = true;
            manager.SubmitChanges();
            Assert.NotEqual(version, association.Timestamp);
        }
        using (var manager = Manager())
        {
            var study = manager.GetStudies().Single(s => s.StudyOUID == ouid);
            Assert.Equal("DOE^JOHN", manager.GetPatients().Single(p => p.PatientDBID == study.PatientDBID).Name);
            Assert.Equal(new[] { "CT", "MR" }, manager.GetSeries().Where(s => s.StudyDBID == study.StudyDBID).OrderBy(s => s.Modality).Skip(0).Take(5).Select(s => s.Modality));
            Assert.Equal("MR", manager.GetVolumes().Single(v => v.VolumeUID == ouid).Series.Modality);
            Assert.True(manager.GetAssociations().Single(a => a.AssociationID == ouid).IsProcessed);
        }
    }

    [Fact]
    public void L16_GRIDDBManager_stores_and_queries_GRID_messages()
    {
        var org = Guid.NewGuid().ToString("N");
        var messages = new[] { "1", "2", "3" }.Select(n => new GRIDMessage { DBID = org + n, OrgId = org, MessageDate = Day.AddHours(int.Parse(n)) }).ToList();
        using (var grid = new GRIDDBManager(NewContext()))
        {
            grid.InsertGRDMessage(messages[0]);
            grid.InsertGRDMessages(messages.Skip(1));
            grid.SubmitChanges();
        }
        Assert.All(messages, m => Assert.True(m.UID > 0));
        using (var grid = new GRIDDBManager(NewContext()))
            Assert.Equal(new[] { org + "3", org + "2" }, grid.GetGRDMessages().Where(m => m.OrgId == org).OrderByDescending(m => m.MessageDate).Take(2).Select(m => m.DBID));
    }

    // L17 builds its own SQL Server context, so only its cache runs here.
    [Fact]
    public void L17_HL7_retry_flag_comes_from_the_shared_cache()
    {
        var cache = new ConcurrentDictionary<string, bool>();
        new GatewayMessageDataAccess(cache).SetIsHL7RetryEnabledForGateway("GW1", true);
        Assert.True(new GatewayMessageDataAccess(cache).GetIsHL7RetryEnabledForGateway("GW1"));
    }

    // L18 reads its users from SQL Server through a default context; here they sit in its cache.
    static string Assigned(string referrer, DCMPatientName name = null)
    {
        var type = typeof(IDICOMDataManager.UserAssigment);
        var account = type.GetNestedType("UserAccount", BindingFlags.NonPublic);
        var users = (System.Collections.IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(account));
        foreach (var (user, ris, pacs) in new (string, string, string)[] { ("ab", "zz;ab", null), ("num", "123", null), ("pacs", null, "P1;P2") })
        {
            var a = Activator.CreateInstance(account);
            account.GetProperty("UserName").SetValue(a, user);
            account.GetProperty("RISIDs").SetValue(a, ris);
            account.GetProperty("PACSIDs").SetValue(a, pacs);
            account.GetProperty("DCMUserFullName").SetValue(a, new DCMPatientName { FirstName = "Ann", LastName = "Lee" });
            users.Add(a);
        }
        ((System.Collections.IDictionary)type.GetField("UsersDic", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null))["ORG18R"] = users;
        return IDICOMDataManager.UserAssigment.GetAssignedUserIDFromDB(referrer, "ORG18", new List<string> { "R" }, name);
    }

    [Fact]
    public void L18_Referrer_text_assigns_the_user_whose_RIS_ID_it_holds() =>
        Assert.Equal("ab", Assigned("Dr X^AB"));

    [Fact]
    public void L18_RIS_IDs_match_whole_tokens_or_the_first_number_then_PACS_IDs_whole_text_and_the_name_must_agree()
    {
        Assert.Null(Assigned("xab"));
        Assert.Null(Assigned("dr 12 ref 123"));
        Assert.Equal("num", Assigned("123 ref"));
        Assert.Equal("pacs", Assigned(" P2 "));
        Assert.Null(Assigned("p2x"));
        Assert.Equal("ab", Assigned("ab", new DCMPatientName { FirstName = "ann", LastName = "LEE" }));
        Assert.Null(Assigned("ab", new DCMPatientName { FirstName = "Ann", LastName = "Lo" }));
    }

    [Fact]
    public void L19_Study_lists_the_modalities_of_its_series_and_the_scheduled_one()
    {
        var ouid = SavedStudy("US", "CT", "MR", "CT");
        using var db = NewContext();
        Assert.Equal("CT, MR, US", db.Studies.Single(s => s.StudyOUID == ouid).GetModalitiesInStudy());
    }

    class Folders(ILookup<FolderId, string> folderIdsToOrgIds, bool isSuperAdmin) : BaseUserPermittedFoldersQueryable(folderIdsToOrgIds, isSuperAdmin);

    [Fact]
    public void L19_Folder_permission_query_and_local_check_match_whole_org_folder_entries()
    {
        var site = FolderId.ForSite("7");
        var folders = new Folders(new[] { "A", "B" }.ToLookup(_ => site), false);
        var query = (Func<IDICOMDBDataContext, BaseUserPermittedFoldersQueryable, string, string, bool>)typeof(BaseUserPermittedFoldersQueryable)
            .GetField("IsFolderPermitted", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
        using var db = NewContext();

        Assert.True(query(db, folders, "B", site.ToString()));
        Assert.False(query(db, folders, "XA", site.ToString()));
        Assert.False(query(db, folders, "A", "SITE-"));
        Assert.True(query(db, new Folders(Array.Empty<string>().ToLookup(_ => site), true), "C", "SITE-8"));
        Assert.True(folders.IsFolderPermittedLocally("A", site));
        Assert.False(folders.IsFolderPermittedLocally("A", FolderId.ForSite("8")));
        Assert.False(BaseUserPermittedFoldersQueryable.Empty.IsFolderPermittedLocally("A", site));
    }

    [Fact]
    public void DBChangeTracker_counts_only_changes_made_after_it_was_built()
    {
        var ouid = SavedStudy("CT");
        using var db = NewContext();
        var study = db.Studies.Single(s => s.StudyOUID == ouid);
        var tracker = new DBChangeTracker(db);
        Assert.False(tracker.HasPendingChanges);
        study.StDesc = "changed";
        Assert.True(tracker.HasPendingChanges);
        Assert.False(new DBChangeTracker(db).HasPendingChanges);
    }

    [Fact]
    public void SubmitChangesExt_keeps_its_own_change_and_takes_the_concurrent_one()
    {
        var ouid = SavedStudy("CT");
        using var mine = Manager();
        mine.GetStudies().Single(s => s.StudyOUID == ouid).StDesc = "mine";
        using (var other = Manager())
        {
            other.GetStudies().Single(s => s.StudyOUID == ouid).Comments = "theirs";
            other.SubmitChanges();
        }
        mine.SubmitChangesExt();

        using var check = Manager();
        var saved = check.GetStudies().Single(s => s.StudyOUID == ouid);
        Assert.Equal(("mine", "theirs"), (saved.StDesc, saved.Comments));
    }
}
