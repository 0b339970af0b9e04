/*
 * Runs the persistence managers and data-access classes against PostgreSQL. Schema runs the schema
 * script once per process on first use; NewContext and every test that builds managers without a
 * context touch it first. Most tests make their rows unique with fresh GUIDs so they can share one
 * database. The user-assignment tests instead share fixed ORG18 rows created once by
 * AssignableUsers.
 */
using System.Collections.Concurrent;
using System.Reflection;
using JaltaVex.Permissions;
using JaltaVex.Persistence;
using JaltaVex.Stubs;
using Npgsql;

namespace JaltaVex.Tests.PersistenceJobs;

// 004's jobs on PostgreSQL through the LINQ to SQL stand-in (stubs/LinqToSqlPostgres). Default
// contexts (new IDICOMDBDataContext()) reach the same database through App.config.
public class PersistenceJobTests
{
    /// <summary>
    /// The JALTAVEX_L2S_PG environment variable overrides the local default.
    /// </summary>
    static readonly string ConnectionString = Environment.GetEnvironmentVariable("JALTAVEX_L2S_PG")
        ?? "Host=localhost;Username=jaltavex;Password=jaltavex;Database=jaltavex_l2s.sdf";
    /// <summary>
    /// The int is only the command's affected-row count; callers read Value just to make sure the
    /// script has run.
    /// </summary>
    static readonly Lazy<int> Schema = new(() =>
    {
        using var connection = new NpgsqlConnection(ConnectionString);
        connection.Open();
        return new NpgsqlCommand(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "004_schema.sql")), connection).ExecuteNonQuery();
    });
    static readonly DateTime Day = new(2024, 5, 6, 7, 8, 9);

    static IDICOMDBDataContext NewContext()
    {
        // Makes sure the schema exists before the first context opens.
        _ = Schema.Value;
        return new IDICOMDBDataContext(new LinqToSqlPgConnection(ConnectionString));
    }

    static IDICOMDBManager Manager() => new() { Context = NewContext() };

    /// <summary>
    /// Saves a study with a patient and one series per modality argument, then returns the study
    /// OUID, which is also the patient ID.
    /// </summary>
    static string SavedStudy(string schedModality, params string[] modalities)
    {
        var ouid = Guid.NewGuid().ToString();
        var study = new Study { StudyOUID = ouid, SiteId = "S1", OrgId = "O1", AccessionNumber = "ACC", SchedModality = schedModality, StDate = Day, UpdateDate = Day, InsertDate = Day, TTRStart = Day };
        study.Patient = new Patient { Name = "DOE^JOHN", PatientID = ouid, DOB = Day.Date, OrgId = "O1" };
        foreach (var modality in modalities)
            study.Series.Add(new Series { SeriesOUID = Guid.NewGuid().ToString(), Modality = modality });
        using var manager = Manager();
        manager.InsertStudy(study);
        // The rows are written here, before the manager is disposed.
        manager.SubmitChanges();
        return ouid;
    }

    [Fact]
    public void IDICOMDBManager_stores_and_reads_studies_series_volumes_and_associations()
    {
        var ouid = SavedStudy("CT", "CT", "MR");
        using (var manager = Manager())
        {
            // Ordered by modality, series[1] is MR, so the volume belongs to the MR series.
            var series = manager.GetSeries().Where(s => s.Study.StudyOUID == ouid).OrderBy(s => s.Modality).ToList();
            series[1].Volumes.Add(new Volume { VolumeUID = ouid });
            manager.InsertAssociation(new Association { AssociationID = ouid, Priority = 3 });
            manager.SubmitChanges();
            var association = manager.GetAssociations().Single(a => a.AssociationID == ouid);
            var version = association.Timestamp;
            association.IsProcessed = true;
            manager.SubmitChanges();
            // After the second submit, the tracked association holds a new Timestamp.
            Assert.NotEqual(version, association.Timestamp);
        }
        // A fresh manager reads from the database rather than the first manager's tracked objects.
        using (var manager = Manager())
        {
            var study = manager.GetStudies().Single(s => s.StudyOUID == ouid);
            Assert.Equal("DOE^JOHN", manager.GetPatients().Single(p => p.PatientDBID == study.PatientDBID).Name);
            // Skip(0).Take(5) checks that paging translates; both series come back in modality
            // order.
            Assert.Equal(new[] { "CT", "MR" }, manager.GetSeries().Where(s => s.StudyDBID == study.StudyDBID).OrderBy(s => s.Modality).Skip(0).Take(5).Select(s => s.Modality));
            Assert.Equal("MR", manager.GetVolumes().Single(v => v.VolumeUID == ouid).Series.Modality);
            Assert.True(manager.GetAssociations().Single(a => a.AssociationID == ouid).IsProcessed);
        }
    }

    [Fact]
    public void GRIDDBManager_stores_and_queries_GRID_messages()
    {
        var org = Guid.NewGuid().ToString("N");
        // DBIDs are the org GUID plus 1, 2 or 3, dated one to three hours after Day, so
        // newest-first gives 3 then 2.
        var messages = new[] { "1", "2", "3" }.Select(n => new GRIDMessage { DBID = org + n, OrgId = org, MessageDate = Day.AddHours(int.Parse(n)) }).ToList();
        using (var grid = new GRIDDBManager(NewContext()))
        {
            grid.InsertGRDMessage(messages[0]);
            grid.InsertGRDMessages(messages.Skip(1));
            grid.SubmitChanges();
        }
        // Single and batch inserts alike get a database-generated UID above zero after
        // SubmitChanges.
        Assert.All(messages, m => Assert.True(m.UID > 0));
        using (var grid = new GRIDDBManager(NewContext()))
            Assert.Equal(new[] { org + "3", org + "2" }, grid.GetGRDMessages().Where(m => m.OrgId == org).OrderByDescending(m => m.MessageDate).Take(2).Select(m => m.DBID));
    }

    [Fact]
    public void UsersDBManager_stores_joins_and_deletes_users_orgs_sites_and_slots()
    {
        // UsersDBManager builds its own context, so the schema is created here first.
        _ = Schema.Value;
        var org = Guid.NewGuid().ToString("N");
        using (var users = new UsersDBManager())
        {
            users.InsertOrg(new Org { OrgId = org });
            users.InsertSite(new Site { SiteId = org, OrgId = org, Name = "Main" });
            users.InsertUser(new User { UserName = org, FirstName = "Ann" });
            users.Context.UserSlots.InsertOnSubmit(new UserSlot { UserSlotDBID = org, UserName = org, OrgId = org, RoleName = "Admin" });
            users.Commit();
        }
        using (var users = new UsersDBManager())
        {
            // Joins slot to site on OrgId and follows the Org and User navigations; the single row
            // gives "Ann Main".
            Assert.Equal("Ann Main", (from slot in users.GetUserSlots() join site in users.GetSite() on slot.OrgId equals site.OrgId
                                      where slot.Org.OrgId == org select slot.User.FirstName + " " + site.Name).Single());
            // The site passed in was loaded by the same manager, and a third manager confirms that
            // none of the org's sites remain.
            users.DeleteSiteWithoutAttach(users.GetSite().Single(s => s.SiteId == org));
            users.Commit();
        }
        using (var users = new UsersDBManager())
            Assert.Empty(users.GetSite().Where(s => s.OrgId == org));
    }

    [Fact]
    public void HL7_messages_are_stored_listed_and_deleted_and_the_retry_flag_read_from_the_gateway()
    {
        _ = Schema.Value;
        var gateway = Guid.NewGuid().ToString("N");
        using (var manager = new IDICOMDataManager())
        {
            manager.Context.Gateways.InsertOnSubmit(new Gateway { GatewayDBID = gateway, IsHL7RetryEnabled = true });
            manager.Context.SubmitChanges();
        }
        var store = new GatewayMessageDataAccess(new ConcurrentDictionary<string, bool>());
        var messages = new[] { "MSH|1", "MSH|2" }.Select(m => new GatewayHL7Message { GatewayDBID = gateway, HL7Message = m }).ToList();
        messages.ForEach(store.InsertHL7Message);

        Assert.All(messages, m => Assert.True(m.DBID > 0));
        // A message without HL7Message text is rejected with an exception.
        Assert.ThrowsAny<Exception>(() => store.InsertHL7Message(new GatewayHL7Message { GatewayDBID = gateway }));
        Assert.Equal("MSH|2", store.GetGatewayHL7Message(messages[1].DBID).HL7Message);
        // Passing 1 returns a single one of the two stored messages.
        Assert.Single(store.GetGatewayHL7Messages(gateway, 1));
        store.DeleteHL7Message(messages[0].DBID);
        Assert.Equal(new[] { "MSH|2" }, store.GetGatewayHL7Messages(gateway, 0).Select(m => m.HL7Message));
        Assert.True(store.GetIsHL7RetryEnabledForGateway(gateway));
        // An unknown gateway gives false instead of throwing.
        Assert.False(store.GetIsHL7RetryEnabledForGateway("unknown"));
    }

    // UserAssigment's users of org ORG18 in role R, stored through UsersDBManager.
    static readonly Lazy<int> AssignableUsers = new(() =>
    {
        _ = Schema.Value;
        using var users = new UsersDBManager();
        // Four users: ab (RIS IDs zz and ab), num (123), pacs (PACS IDs P1 and P2) and spaced (qq
        // and " cd"). All are named Ann Lee and hold role R in ORG18.
        foreach (var (user, ris, pacs) in new (string, string, string)[] { ("ab", "zz;ab", null), ("num", "123", null), ("pacs", null, "P1;P2"), ("spaced", "qq; cd", null) })
        {
            users.InsertUser(new User { UserName = user, FirstName = "Ann", LastName = "Lee" });
            users.Context.UserSlots.InsertOnSubmit(new UserSlot { UserSlotDBID = user, UserName = user, OrgId = "ORG18", RoleName = "R",
                UserSlotSettings = new UserSlotSetting { DBID = user, RISID = ris, PACSID = pacs } });
        }
        users.Commit();
        return 4;
    });

    /// <summary>
    /// Finds the user for a referrer text within ORG18 and role R, and also checks the patient name
    /// when one is given.
    /// </summary>
    static string Assigned(string referrer, DCMPatientName name = null)
    {
        _ = AssignableUsers.Value;
        return IDICOMDataManager.UserAssigment.GetAssignedUserIDFromDB(referrer, "ORG18", new List<string> { "R" }, name);
    }

    /// <summary>
    /// "AB" in "Dr X^AB" matches ab's RIS ID despite the difference in case.
    /// </summary>
    [Fact]
    public void Referrer_text_assigns_the_user_whose_RIS_ID_it_holds() =>
        Assert.Equal("ab", Assigned("Dr X^AB"));

    [Fact]
    public void RIS_IDs_match_whole_tokens_or_the_first_number_then_PACS_IDs_whole_text_and_the_name_must_agree()
    {
        // "xab" contains ab, but not as a whole token.
        Assert.Null(Assigned("xab"));
        // The first number is 12, which no user has, so the later 123 does not count.
        Assert.Null(Assigned("dr 12 ref 123"));
        Assert.Equal("num", Assigned("123 ref"));
        // "CD" matches spaced's " cd" entry despite the leading space and the case.
        Assert.Equal("spaced", Assigned("CD"));
        // PACS IDs must equal the whole trimmed text, so " P2 " matches and "p2x" does not.
        Assert.Equal("pacs", Assigned(" P2 "));
        Assert.Null(Assigned("p2x"));
        // A given patient name must match the user's first and last name ignoring case; Lee
        // against Lo rejects ab.
        Assert.Equal("ab", Assigned("ab", new DCMPatientName { FirstName = "ann", LastName = "LEE" }));
        Assert.Null(Assigned("ab", new DCMPatientName { FirstName = "Ann", LastName = "Lo" }));
    }

    [Fact]
    public void Study_lists_the_modalities_of_its_series_and_the_scheduled_one()
    {
        // Series modalities CT, MR and CT plus the scheduled US give one entry each, with CT
        // listed once.
        var ouid = SavedStudy("US", "CT", "MR", "CT");
        using var db = NewContext();
        Assert.Equal("CT, MR, US", db.Studies.Single(s => s.StudyOUID == ouid).GetModalitiesInStudy());
    }

    /// <summary>
    /// Exists only to construct the base type with a folder-to-org lookup and the super-admin flag.
    /// </summary>
    class Folders(ILookup<FolderId, string> folderIdsToOrgIds, bool isSuperAdmin) : BaseUserPermittedFoldersQueryable(folderIdsToOrgIds, isSuperAdmin);

    [Fact]
    public void Folder_permission_query_and_local_check_match_whole_org_folder_entries()
    {
        var site = FolderId.ForSite("7");
        // Site 7 maps to orgs A and B, for a user who is not super admin.
        var folders = new Folders(new[] { "A", "B" }.ToLookup(_ => site), false);
        // IsFolderPermitted is a non-public static delegate field; reflection fetches it so the
        // database form can be called directly.
        var query = (Func<IDICOMDBDataContext, BaseUserPermittedFoldersQueryable, string, string, bool>)typeof(BaseUserPermittedFoldersQueryable)
            .GetField("IsFolderPermitted", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
        using var db = NewContext();

        Assert.True(query(db, folders, "B", site.ToString()));
        // "XA" is not a whole org entry, so it is refused.
        Assert.False(query(db, folders, "XA", site.ToString()));
        // A folder string with nothing after "SITE-" matches no entry.
        Assert.False(query(db, folders, "A", "SITE-"));
        // A super admin passes for any org and folder even with no entries.
        Assert.True(query(db, new Folders(Array.Empty<string>().ToLookup(_ => site), true), "C", "SITE-8"));
        // The local check needs both the org and the folder to match, and the Empty instance
        // permits nothing.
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
        // The tracker compares against the state at construction: the edit below shows as pending,
        // while a tracker built after the edit sees nothing.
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
        // The study is loaded and edited before another manager commits a Comments change.
        // SubmitChangesExt must then save StDesc while keeping the other manager's value.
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
