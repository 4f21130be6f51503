/*
 * Checks the operation log through the service: logged writes get one action and one row detail
 * each under a log transaction, and rolling back a whole log transaction, one action or one row
 * detail puts the records back as they were. A database rollback must also drop a log transaction
 * begun inside it. Each test instance gets a new key in loggingInfo, so Log finds only that test's
 * log; xUnit runs the tests of the Service collection one at a time.
 */
using System;
using System.Data;
using System.Linq;
using SuperMap.RealEstate.ServiceModel;
using SuperMap.RealEstate.ServiceModel.Logging;
using Xunit;

namespace SuperMap.RealEstate.SaleStore.Running.References.Tests
{
    [Collection("Service")]
    public class LogTests
    {
        private readonly ServiceLoggingInfo loggingInfo = new ServiceLoggingInfo { LogTransaction_KeyValue = Guid.NewGuid().ToString("N"), LogTransaction_Model = 3, LogTransaction_State = 1 };

        [Fact]
        public void ALogTransactionRollsBackItsWritesToTheRecordsAsTheyWere()
        {
            // Save and Load don't set loggingInfo, so only the three writes below are expected
            // under this test's key.
            int? kept = Save("kept"), removed = Save("removed");
            // Models built with one Transaction share one client session, so the three writes land
            // in one log transaction and commit together.
            var transaction = new Transaction();
            var changed = new Approved(transaction) { APPROVED_ID = kept, ServiceLoggingInfo = loggingInfo };
            changed.Select();
            changed.APPROVED_INFO = "changed";
            changed.Update();
            var added = new Approved(transaction) { APPROVED_INFO = "added", ServiceLoggingInfo = loggingInfo };
            added.Insert();
            new Approved(transaction) { APPROVED_ID = removed, ServiceLoggingInfo = loggingInfo }.Delete();
            transaction.Commit();

            using (var client = new ServiceClient())
            {
                DataSet log = Log(client);
                Assert.Equal(new[] { "UPDATE", "INSERT", "DELETE" }, log.Tables["LOG_ACTION"].Rows.Cast<DataRow>().Select(r => r["ACTION_TYPE"]));
                Assert.Equal(3, log.Tables["LOG_ROWDETAIL"].Rows.Count);
                client.RollBack_LogTransaction((long)log.Tables["LOG_TRANSACTION"].Rows.Cast<DataRow>().Single()["LOGTRANSACTION_ID"]);
            }

            // Rolling back the log transaction must undo all three writes: the old text returns,
            // the deleted record is back and the inserted one is gone.
            Assert.Equal("kept", Load(kept).APPROVED_INFO);
            Assert.Equal("removed", Load(removed).APPROVED_INFO);
            Assert.False(added.Exists());
        }

        [Fact]
        public void OneActionOrRowRollsBackAloneAndAnInsertIsRemoved()
        {
            int? updated = Save("before"), deleted = Save("deleted");
            using (var client = new ServiceClient())
            {
                // InitServiceLoggingInfo starts the session's log transaction with empty info;
                // UpdateLogTransaction then gives it this test's key, model and state so that Log
                // can find it.
                client.InitServiceLoggingInfo();
                long id = client.GetCurrLogTransactionID();
                client.UpdateLogTransaction(loggingInfo);
                Model.APPROVED row = client.APPROVED_Search(new[] { new SearchParameter("APPROVED_ID", updated) }, null);
                row.APPROVED_INFO = "after";
                client.APPROVED_Update(row, loggingInfo);
                client.APPROVED_Delete(deleted.Value, loggingInfo);
                int? inserted = client.APPROVED_Insert(new Model.APPROVED { APPROVED_INFO = "inserted" }, loggingInfo).APPROVED_ID;

                DataSet log = Log(client);
                Assert.Equal(id, client.GetCurrLogTransactionID());
                Assert.Equal(id, log.Tables["LOG_TRANSACTION"].Rows.Cast<DataRow>().Single()["LOGTRANSACTION_ID"]);
                // Rows come ordered by id, so actions[0] is the update, and details[1] and
                // details[2] are the delete's and the insert's.
                DataRow[] actions = log.Tables["LOG_ACTION"].Select(), details = log.Tables["LOG_ROWDETAIL"].Select();
                // One action undoes only its own row: the update reverts while the deleted record
                // stays gone.
                client.RollBack_LogAction((long)actions[0]["LOGACTION_ID"]);
                Assert.Equal("before", Load(updated).APPROVED_INFO);
                Assert.False(new Approved { APPROVED_ID = deleted }.Exists());
                client.RollBack_LogRowDetail((long)details[1]["LOGROWDETAIL_ID"]);
                Assert.Equal("deleted", Load(deleted).APPROVED_INFO);
                Assert.True(new Approved { APPROVED_ID = inserted }.Exists());
                // An insert's detail holds no earlier row, so rolling it back only deletes the
                // inserted record.
                client.RollBack_LogRowDetail((long)details[2]["LOGROWDETAIL_ID"]);
                Assert.False(new Approved { APPROVED_ID = inserted }.Exists());
            }
        }

        [Fact]
        public void ALogTransactionUndoneWithItsDatabaseTransactionIsStartedAgain()
        {
            using (var client = new ServiceClient())
            {
                // The first insert creates the log transaction inside the database transaction, so
                // the rollback removes it too; the second insert must start a new one rather than
                // reuse the lost id.
                client.BeginTransaction();
                client.APPROVED_Insert(new Model.APPROVED { APPROVED_INFO = "undone" }, loggingInfo);
                client.RollbackTransaction();
                client.APPROVED_Insert(new Model.APPROVED { APPROVED_INFO = "kept" }, loggingInfo);

                Assert.Equal(client.GetCurrLogTransactionID(), Log(client).Tables["LOG_TRANSACTION"].Rows.Cast<DataRow>().Single()["LOGTRANSACTION_ID"]);
            }
        }

        /// <summary>
        /// Reads this test's log transaction, actions and row details by its unique key and its
        /// model and state.
        /// </summary>
        private DataSet Log(ServiceClient client)
        {
            return client.GetLogDataInfo(loggingInfo.LogTransaction_KeyValue, loggingInfo.LogTransaction_Model, loggingInfo.LogTransaction_State);
        }

        private static int? Save(string info)
        {
            var approved = new Approved { APPROVED_INFO = info, APPROVED_DATE = new DateTime(2026, 5, 4) };
            approved.Insert();
            return approved.APPROVED_ID;
        }

        private static Approved Load(int? id)
        {
            var approved = new Approved { APPROVED_ID = id };
            Assert.True(approved.Select());
            return approved;
        }
    }
}
