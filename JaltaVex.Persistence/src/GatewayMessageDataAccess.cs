/*
 * Reads, stores and deletes gateway HL7 message rows, and answers whether HL7 retry is on for a
 * gateway. Each message method opens its own IDICOMDBDataContext in a using block and disposes it
 * before returning, so no context outlives a call. Read failures are logged and become null or an
 * empty list, while insert and delete failures are logged and rethrown. The retry flag comes from
 * a dictionary passed in by the caller, filled lazily from the Gateways table and overwritten by
 * the setter, so any other holder of that dictionary sees the same values.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;
using JaltaVex.Common;

namespace JaltaVex.Persistence
{
    public class GatewayMessageDataAccess : IGatewayMessageDataAccess
    {

        /// <summary>
        /// Shared cache of retry flags keyed by gateway DBID; this instance does not create it, and
        /// the concurrent type lets several threads read and fill it.
        /// </summary>
        private readonly ConcurrentDictionary<string, bool> _GatewayIsHL7RetryEnabledDic;

        public GatewayMessageDataAccess(ConcurrentDictionary<string, bool> gatewayIsHL7RetryEnabledDic)
        {
            _GatewayIsHL7RetryEnabledDic = gatewayIsHL7RetryEnabledDic;
        }

        public GatewayHL7Message GetGatewayHL7Message(long messageID)
        {
            try
            {
                using (IDICOMDBDataContext dbContext = new IDICOMDBDataContext())
                {
                    // SingleOrDefault yields null when no row matches, so a missing message and a
                    // failed read both come back as null; more than one matching row throws, which
                    // lands in the catch.
                    return dbContext.GatewayHL7Messages.SingleOrDefault(s => s.DBID == messageID);
                }
            }
            catch(Exception ex)
            {
                PlatformLogger.LogWarn(string.Format("GDA - GetGatewayHL7Message: Failed to retrieve message with messageID: {0} ", messageID), ex);
                return null;
            }
        }

        public List<GatewayHL7Message> GetGatewayHL7Messages(string gatewayDBID, int count)
        {
            try
            {
                using (IDICOMDBDataContext dbContext = new IDICOMDBDataContext())
                {
                    if(count>0)
                    {
                        // The doubled braces survive string.Format as {0}, which ExecuteQuery
                        // binds to gatewayDBID as a parameter; for count 5 the text becomes SELECT
                        // TOP 5 * FROM GatewayHL7Messages WHERE GatewayDBID = {0}.
                        string query = string.Format("SELECT TOP {0} * FROM GatewayHL7Messages WHERE GatewayDBID = {{0}}", count);
                        return dbContext.ExecuteQuery<GatewayHL7Message>(query, gatewayDBID).ToList();
                    }

                    // A count of zero or less means no limit: every message of the gateway is
                    // loaded.
                    return dbContext.GatewayHL7Messages.Where(s => s.GatewayDBID == gatewayDBID).ToList();
                }
            }
            catch (Exception ex)
            {
                PlatformLogger.LogWarn(string.Format("GDA - GetGatewayHL7Messages: Failed to retrieve messages for gatewayDBID: {0} ", gatewayDBID), ex);
                return new List<GatewayHL7Message>();
            }
        }

        public void InsertHL7Message(GatewayHL7Message hl7Message)
        {
            try
            {
                using (IDICOMDBDataContext dbContext = new IDICOMDBDataContext())
                {
                    dbContext.GatewayHL7Messages.InsertOnSubmit(hl7Message);
                    dbContext.SubmitChanges();
                }
            }
            catch (Exception ex)
            {
                // Insert failures are logged and rethrown, so the caller is told that the message was
                // not stored.
                PlatformLogger.LogWarn(string.Format("GDA - InsertHL7Message: Failed to store message for gatewayDBID: {0} ", hl7Message.GatewayDBID), ex);
                throw;
            }
        }

        public void DeleteHL7Message(long messageID)
        {
            try
            {
                using (IDICOMDBDataContext dbContext = new IDICOMDBDataContext())
                {
                    GatewayHL7Message gatewayHL7Message = dbContext.GatewayHL7Messages.SingleOrDefault(s => s.DBID == messageID);
                    dbContext.GatewayHL7Messages.DeleteOnSubmit(gatewayHL7Message);
                    dbContext.SubmitChanges();
                }
            }
            catch (Exception ex)
            {
                PlatformLogger.LogWarn(string.Format("GDA - DeleteHL7Message: Failed to delete message with messageID: {0} ", messageID), ex);
                throw;
            }
        }

        public bool GetIsHL7RetryEnabledForGateway(string gatewayDBID)
        {
            try
            {
                bool isHL7RetryEnabled;

                // A cached answer, true or false, skips the database.
                if (_GatewayIsHL7RetryEnabledDic.TryGetValue(gatewayDBID, out isHL7RetryEnabled))
                {
                    return isHL7RetryEnabled;
                }
             
                    using (IDICOMDataManager idicomDM = new IDICOMDataManager())
                    {
                        Gateway gateway = idicomDM.Context.Gateways.SingleOrDefault(gw => gw.GatewayDBID == gatewayDBID);
                        // An unknown gateway counts as retry off, and that false is cached too.
                        isHL7RetryEnabled = gateway?.IsHL7RetryEnabled ?? false;

                        // TryAdd keeps an entry another thread stored first, yet this call still
                        // returns the value it read itself.
                        _GatewayIsHL7RetryEnabledDic.TryAdd(gatewayDBID, isHL7RetryEnabled);
                        return isHL7RetryEnabled;
                    }
                
            }
            catch (Exception ex)
            {
                PlatformLogger.LogWarn("GCS - GetIsHL7RetryEnabledForGateway:" + ex.Message);
            }

            // Reached only when the lookup threw; this false is not cached, so the next call
            // queries the database again.
            return false;
        }

        public void SetIsHL7RetryEnabledForGateway(string gatewayDBID, bool isHL7RetryEnabled)
        {
            // Only the cache changes; the Gateways table is not written, and later reads return
            // this value without a query.
            _GatewayIsHL7RetryEnabledDic.AddOrUpdate(gatewayDBID, isHL7RetryEnabled, (key, oldValue) => isHL7RetryEnabled);
        }
    }
}
