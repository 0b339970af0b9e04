using System;
using System.Linq;
using JaltaVex.Common;

namespace JaltaVex.Persistence
{
    public class UsersDBManager : IDisposable
    {
        /// <summary>
        /// Created once and never replaced, so every query and queued change on this manager shares
        /// one unit of work.
        /// </summary>
        public readonly IDICOMDBDataContext Context = null;
        /// <summary>
        /// IDICOMDBDataContext object handle the data base connection
        /// </summary>
        public UsersDBManager()
        {
            try
            {
                Context = new IDICOMDBDataContext();
            }
            catch (Exception e)
            {
                // Logged at fatal level and rethrown, so the caller still gets the original
                // exception.
                PlatformLogger.Log(LogLevel.Fatal, "Unable to create IDICOMDBDataContext. Reason:" + e.Message);
                throw;
            }
        }
        /// <summary>
        /// Retrieves all the user objects from database and returns
        /// </summary>
        /// <returns>collection of User objects</returns>
        public System.Linq.IQueryable<User> GetUser()
        {
            return Context.Users;
        }
        /// <summary>
        /// Inserts the new user to the database
        /// </summary>
        /// <param name="User">User object to be inserted</param>
        public void InsertUser(User User)
        {
            Context.Users.InsertOnSubmit(User);
        }
        /// <summary>
        /// DeleteOnSubmit needs an entity loaded through this same context. An entity from another
        /// context is rejected instead of being attached.
        /// </summary>
        public void DeleteUserWithoutAttach(User User)
        {
            Context.Users.DeleteOnSubmit(User);
        }
        /// <summary>
        /// Retrieves all the Org objects from database and returns
        /// </summary>
        /// <returns>collection of Org objects</returns>
        public System.Linq.IQueryable<Org> GetOrg()
        {
            
            return Context.Orgs;
        }
        /// <summary>
        /// Inserts the new Org to the database
        /// </summary>
        /// <param name="Org">Org object to be inserted</param>
        public void InsertOrg(Org Org)
        {
            Context.Orgs.InsertOnSubmit(Org);
        }
        /// <summary>
        /// Retrieves all the Site objects from database and returns
        /// </summary>
        /// <returns>collection of Site objects</returns>
        public System.Linq.IQueryable<Site> GetSite()
        {

            return Context.Sites;
        }
        /// <summary>
        /// Inserts the new Site to the database
        /// </summary>
        /// <param name="Site">Site object to be inserted</param>
        public void InsertSite(Site Site)
        {
            Context.Sites.InsertOnSubmit(Site);
        }
        public void DeleteSiteWithoutAttach(Site Site)
        {
            Context.Sites.DeleteOnSubmit(Site);
        }
        /// <summary>
        /// Retrieves all the UserSlot objects from database and returns
        /// </summary>
        /// <returns>collection of UserSlot objects</returns>
        public System.Linq.IQueryable<UserSlot> GetUserSlots()
        {
            return Context.UserSlots;
        }

        /// <summary>
        /// The query is deferred and needs the context to stay undisposed until it is enumerated.
        /// </summary>
        public System.Linq.IQueryable<ModuleSetting> GetModuleSetting()
        {

            return Context.ModuleSettings;
        }
        public void InsertModuleSetting(ModuleSetting ModuleSetting)
        {
            // This only queues the insert; nothing is written until Commit.
            Context.ModuleSettings.InsertOnSubmit(ModuleSetting);
        }
        public void DeleteModuleSettingWithoutAttach(ModuleSetting ModuleSetting)
        {
            Context.ModuleSettings.DeleteOnSubmit(ModuleSetting);
        }
        public System.Linq.IQueryable<OrgModuleSetting> GetOrgModuleSetting()
        {
            return Context.OrgModuleSettings;
        }
        public void InsertOrgModuleSetting(OrgModuleSetting ModuleSetting)
        {
            Context.OrgModuleSettings.InsertOnSubmit(ModuleSetting);
        }
        public void DeleteOrgModuleSettingWithoutAttach(OrgModuleSetting ModuleSetting)
        {
            Context.OrgModuleSettings.DeleteOnSubmit(ModuleSetting);
        }
        /// <summary>
        /// Commits the changes 
        /// </summary>
        public void Commit()
        {
            try
            {
                // Every queued insert and delete is sent in this single call.
                Context.SubmitChanges();
            }
            catch (Exception e )
            {
                // Only the message is logged. The bare throw keeps the original stack trace for
                // the caller.
                PlatformLogger.Log(e.Message);
                throw;
            }
        }

        public void Dispose()
        {
            Context.Dispose();
        }
    }
}
