// Stand-in for the SaleStore Running service, which can't be had: IService over WCF, one service object and one
// PostgreSQL connection a session, keeping the SaleStore tables and the operation log in PostgreSQL through Npgsql.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.ServiceModel;
using Npgsql;
using SuperMap.RealEstate.Data;
using SuperMap.RealEstate.SaleStore.Running.References;
using SuperMap.RealEstate.ServiceModel;
using SuperMap.RealEstate.ServiceModel.Logging;
using M = SuperMap.RealEstate.SaleStore.Running.Model;

namespace SuperMap.RealEstate.SaleStore.Running.Service
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.PerSession, IncludeExceptionDetailInFaults = true)]
    public class SaleStoreService : IService, IDisposable
    {
        private static string connectionString;
        private NpgsqlConnection connection;
        private NpgsqlTransaction transaction;
        private long logTransactionID, logTransactionIDAtBegin;

        /// <summary>Creates what is missing of the schema, then opens the service at the address.</summary>
        public static ServiceHost Start(string address, string connectionString)
        {
            SaleStoreService.connectionString = connectionString;
            using (var service = new SaleStoreService())
            {
                foreach (string script in new[] { "salestore.sql", "log.sql" })
                {
                    using (var reader = new StreamReader(typeof(SaleStoreService).Assembly.GetManifestResourceStream(script)))
                    {
                        service.Command(reader.ReadToEnd()).ExecuteNonQuery();
                    }
                }
            }
            var host = new ServiceHost(typeof(SaleStoreService));
            // Mono's listener can miss a connection that arrives as it starts to wait for one, until the wait times out:
            // a short receive timeout keeps that wait short (sessions stay open while idle all the same).
            host.AddServiceEndpoint(typeof(IService), new NetTcpBinding(SecurityMode.None) { ReceiveTimeout = TimeSpan.FromSeconds(1) }, address);
            host.Open();
            return host;
        }

        public void BeginTransaction()
        {
            transaction = Connection().BeginTransaction();
            logTransactionIDAtBegin = logTransactionID;
        }

        public void CommitTransaction()
        {
            transaction.Commit();
            transaction = null;
        }

        public void RollbackTransaction()
        {
            transaction.Rollback();
            transaction = null;
            logTransactionID = logTransactionIDAtBegin;
        }

        public void ReleaseSession()
        {
            Dispose();
        }

        public void Dispose()
        {
            transaction?.Rollback();
            connection?.Dispose();
            transaction = null;
            connection = null;
        }

        public int ExecuteNonQuery(string sqlString, Dictionary<string, object> parameters)
        {
            return ExecuteNonQuery1(sqlString, parameters, CommandType.Text);
        }

        public int ExecuteNonQuery1(string sqlString, Dictionary<string, object> parameters, CommandType commandtype)
        {
            NpgsqlCommand command = Command(sqlString, parameters);
            command.CommandType = commandtype;
            return command.ExecuteNonQuery();
        }

        public DataSet ExecuteDataSet(string sqlString, Dictionary<string, object> parameters, int startRecord, int maxRecords)
        {
            var data = new DataSet();
            using (var adapter = new NpgsqlDataAdapter(Command(sqlString, parameters)))
            {
                adapter.Fill(data, startRecord, maxRecords, "Table");
            }
            return data;
        }

        /// <summary>Calls the function by name and returns its output parameters' values by name.</summary>
        public Dictionary<string, object> ExecuteProcedure(string sqlString, Dictionary<string, DataParameterKey> parameters)
        {
            NpgsqlCommand command = Command(sqlString);
            command.CommandType = CommandType.StoredProcedure;
            foreach (var parameter in parameters)
            {
                command.Parameters.Add(new NpgsqlParameter(parameter.Key, parameter.Value.Value ?? DBNull.Value) { Direction = parameter.Value.Direction });
            }
            command.ExecuteNonQuery();
            return command.Parameters.Where(p => p.Direction != ParameterDirection.Input).ToDictionary(p => p.ParameterName, p => p.Value);
        }

        public void InitServiceLoggingInfo()
        {
            logTransactionID = 0;
            LogTransactionID(new ServiceLoggingInfo());
        }

        public long GetCurrLogTransactionID()
        {
            return logTransactionID;
        }

        public void UpdateLogTransaction(ServiceLoggingInfo loggingInfo)
        {
            Dictionary<string, object> values = Values(loggingInfo);
            values["id"] = LogTransactionID(loggingInfo);
            Command("UPDATE LOG_TRANSACTION SET (LOGTRANSACTION_KEYVALUE, LOGTRANSACTION_MODEL, LOGTRANSACTION_STATE) = "
                + "(@LogTransaction_KeyValue, @LogTransaction_Model, @LogTransaction_State) WHERE LOGTRANSACTION_ID = @id", values).ExecuteNonQuery();
        }

        /// <summary>The log transactions with these values, their actions and row details, as tables of those names.</summary>
        public DataSet GetLogDataInfo(string LogTransaction_KeyValue, short LogTransaction_Model, short LogTransaction_State)
        {
            const string Where = " WHERE LOGTRANSACTION_KEYVALUE = @k AND LOGTRANSACTION_MODEL = @m AND LOGTRANSACTION_STATE = @s ORDER BY 1;";
            var values = new Dictionary<string, object> { ["k"] = LogTransaction_KeyValue, ["m"] = LogTransaction_Model, ["s"] = LogTransaction_State };
            var data = new DataSet();
            using (var adapter = new NpgsqlDataAdapter(Command("SELECT * FROM LOG_TRANSACTION" + Where
                + "SELECT LOG_ACTION.* FROM LOG_ACTION JOIN LOG_TRANSACTION USING (LOGTRANSACTION_ID)" + Where
                + "SELECT LOG_ROWDETAIL.* FROM LOG_ROWDETAIL JOIN LOG_ACTION USING (LOGACTION_ID) JOIN LOG_TRANSACTION USING (LOGTRANSACTION_ID)" + Where, values)))
            {
                adapter.TableMappings.Add("Table", "LOG_TRANSACTION");
                adapter.TableMappings.Add("Table1", "LOG_ACTION");
                adapter.TableMappings.Add("Table2", "LOG_ROWDETAIL");
                adapter.Fill(data);
            }
            return data;
        }

        public void RollBack_LogTransaction(long LogTransaction_ID)
        {
            RollBack("SELECT LOGACTION_ID FROM LOG_ACTION WHERE LOGTRANSACTION_ID = @id ORDER BY 1 DESC", LogTransaction_ID, RollBack_LogAction);
        }

        public void RollBack_LogAction(long LogAction_ID)
        {
            RollBack("SELECT LOGROWDETAIL_ID FROM LOG_ROWDETAIL WHERE LOGACTION_ID = @id ORDER BY 1 DESC", LogAction_ID, RollBack_LogRowDetail);
        }

        /// <summary>Puts the row back as it was before the change: an inserted row deleted, an updated or deleted one stored again.</summary>
        public void RollBack_LogRowDetail(long LogRowDetail_ID)
        {
            InTransaction(() =>
            {
                DataRow detail = Query("SELECT TABLE_NAME, ROW_ID, ROW_BEFORE::text FROM LOG_ROWDETAIL JOIN LOG_ACTION USING (LOGACTION_ID) "
                    + "WHERE LOGROWDETAIL_ID = @id", new Dictionary<string, object> { ["id"] = LogRowDetail_ID }).Rows[0];
                string table = (string)detail[0];
                var values = new Dictionary<string, object> { ["row"] = detail[1], ["before"] = detail[2] };
                Command($"DELETE FROM {table} WHERE {table}_ID = @row", values).ExecuteNonQuery();
                if (detail[2] != DBNull.Value)
                {
                    Command($"INSERT INTO {table} SELECT * FROM jsonb_populate_record(NULL::{table}, @before::jsonb)", values).ExecuteNonQuery();
                }
                return 0;
            });
        }

        public M.APPROVED APPROVED_Insert(M.APPROVED model, ServiceLoggingInfo loggingInfo) => Insert(model, loggingInfo);
        public bool APPROVED_Update(M.APPROVED model, ServiceLoggingInfo loggingInfo) => Update(model, loggingInfo);
        public void APPROVED_Delete(int id, ServiceLoggingInfo loggingInfo) => Delete<M.APPROVED>(id, loggingInfo);
        public M.APPROVED APPROVED_Search(SearchParameter[] parameters, ServiceLoggingInfo loggingInfo) => Search<M.APPROVED>(parameters);

        public M.BACKCOMMODITY BACKCOMMODITY_Insert(M.BACKCOMMODITY model, ServiceLoggingInfo loggingInfo) => Insert(model, loggingInfo);
        public bool BACKCOMMODITY_Update(M.BACKCOMMODITY model, ServiceLoggingInfo loggingInfo) => Update(model, loggingInfo);
        public void BACKCOMMODITY_Delete(int id, ServiceLoggingInfo loggingInfo) => Delete<M.BACKCOMMODITY>(id, loggingInfo);
        public M.BACKCOMMODITY BACKCOMMODITY_Search(SearchParameter[] parameters, ServiceLoggingInfo loggingInfo) => Search<M.BACKCOMMODITY>(parameters);

        public M.LOSSPROFITGOODS LOSSPROFITGOODS_Insert(M.LOSSPROFITGOODS model, ServiceLoggingInfo loggingInfo) => Insert(model, loggingInfo);
        public bool LOSSPROFITGOODS_Update(M.LOSSPROFITGOODS model, ServiceLoggingInfo loggingInfo) => Update(model, loggingInfo);
        public void LOSSPROFITGOODS_Delete(int id, ServiceLoggingInfo loggingInfo) => Delete<M.LOSSPROFITGOODS>(id, loggingInfo);
        public M.LOSSPROFITGOODS LOSSPROFITGOODS_Search(SearchParameter[] parameters, ServiceLoggingInfo loggingInfo) => Search<M.LOSSPROFITGOODS>(parameters);

        public M.RECEIVECOMMODITY RECEIVECOMMODITY_Insert(M.RECEIVECOMMODITY model, ServiceLoggingInfo loggingInfo) => Insert(model, loggingInfo);
        public bool RECEIVECOMMODITY_Update(M.RECEIVECOMMODITY model, ServiceLoggingInfo loggingInfo) => Update(model, loggingInfo);
        public void RECEIVECOMMODITY_Delete(int id, ServiceLoggingInfo loggingInfo) => Delete<M.RECEIVECOMMODITY>(id, loggingInfo);
        public M.RECEIVECOMMODITY RECEIVECOMMODITY_Search(SearchParameter[] parameters, ServiceLoggingInfo loggingInfo) => Search<M.RECEIVECOMMODITY>(parameters);

        public M.MODIFYFROMSTORAGE MODIFYFROMSTORAGE_Insert(M.MODIFYFROMSTORAGE model, ServiceLoggingInfo loggingInfo) => Insert(model, loggingInfo);
        public bool MODIFYFROMSTORAGE_Update(M.MODIFYFROMSTORAGE model, ServiceLoggingInfo loggingInfo) => Update(model, loggingInfo);
        public void MODIFYFROMSTORAGE_Delete(int id, ServiceLoggingInfo loggingInfo) => Delete<M.MODIFYFROMSTORAGE>(id, loggingInfo);
        public M.MODIFYFROMSTORAGE MODIFYFROMSTORAGE_Search(SearchParameter[] parameters, ServiceLoggingInfo loggingInfo) => Search<M.MODIFYFROMSTORAGE>(parameters);

        public M.PREPARECOMMODITY PREPARECOMMODITY_Insert(M.PREPARECOMMODITY model, ServiceLoggingInfo loggingInfo) => Insert(model, loggingInfo);
        public bool PREPARECOMMODITY_Update(M.PREPARECOMMODITY model, ServiceLoggingInfo loggingInfo) => Update(model, loggingInfo);
        public void PREPARECOMMODITY_Delete(int id, ServiceLoggingInfo loggingInfo) => Delete<M.PREPARECOMMODITY>(id, loggingInfo);
        public M.PREPARECOMMODITY PREPARECOMMODITY_Search(SearchParameter[] parameters, ServiceLoggingInfo loggingInfo) => Search<M.PREPARECOMMODITY>(parameters);

        public M.SALESTOREPROINST SALESTOREPROINST_Insert(M.SALESTOREPROINST model, ServiceLoggingInfo loggingInfo) => Insert(model, loggingInfo);
        public bool SALESTOREPROINST_Update(M.SALESTOREPROINST model, ServiceLoggingInfo loggingInfo) => Update(model, loggingInfo);
        public void SALESTOREPROINST_Delete(int id, ServiceLoggingInfo loggingInfo) => Delete<M.SALESTOREPROINST>(id, loggingInfo);
        public M.SALESTOREPROINST SALESTOREPROINST_Search(SearchParameter[] parameters, ServiceLoggingInfo loggingInfo) => Search<M.SALESTOREPROINST>(parameters);

        private static Dictionary<string, object> Values(object model)
        {
            return model.GetType().GetProperties().Where(p => !p.Name.EndsWith("_Encrypt")).ToDictionary(p => p.Name, p => p.GetValue(model));
        }

        private static T Read<T>(DataTable table) where T : class, new()
        {
            if (table.Rows.Count == 0)
            {
                return null;
            }
            var model = new T();
            ModelReader.Fill(model, table.Rows[0]);
            return model;
        }

        private static string InsertSql(string table, IEnumerable<string> columns)
        {
            return $"INSERT INTO {table} ({string.Join(", ", columns)}) VALUES (@{string.Join(", @", columns)}) RETURNING *";
        }

        private T Insert<T>(T model, ServiceLoggingInfo loggingInfo) where T : class, new()
        {
            string table = typeof(T).Name;
            Dictionary<string, object> values = Values(model);
            values.Remove(table + "_ID");
            return Read<T>(Write(table, null, InsertSql(table, values.Keys), values, loggingInfo));
        }

        private bool Update<T>(T model, ServiceLoggingInfo loggingInfo)
        {
            string table = typeof(T).Name, key = table + "_ID";
            Dictionary<string, object> values = Values(model);
            string columns = string.Join(", ", values.Keys.Where(k => k != key).Select(k => k + " = @" + k));
            return Write(table, values[key], $"UPDATE {table} SET {columns} WHERE {key} = @{key} RETURNING *", values, loggingInfo).Rows.Count > 0;
        }

        private void Delete<T>(int id, ServiceLoggingInfo loggingInfo)
        {
            string table = typeof(T).Name;
            Write(table, id, $"DELETE FROM {table} WHERE {table}_ID = @id RETURNING *", new Dictionary<string, object> { ["id"] = id }, loggingInfo);
        }

        /// <summary>The first record whose columns equal all the parameters' values, or null.</summary>
        private T Search<T>(SearchParameter[] parameters) where T : class, new()
        {
            Dictionary<string, object> values = parameters.ToDictionary(p => p.ColumnName, p => p.Value);
            string where = string.Concat(values.Keys.Select(k => " AND " + k + " = @" + k));
            return Read<T>(Query($"SELECT * FROM {typeof(T).Name} WHERE TRUE{where} LIMIT 1", values));
        }

        /// <summary>Runs a write that returns the rows it touched; a logged one records its action and the row as it was before.</summary>
        private DataTable Write(string table, object key, string sql, Dictionary<string, object> values, ServiceLoggingInfo loggingInfo)
        {
            return InTransaction(() =>
            {
                var log = new Dictionary<string, object> { ["row"] = key, ["table"] = table, ["action"] = sql.Substring(0, 6) };
                log["before"] = loggingInfo == null || key == null ? null
                    : Command($"SELECT to_jsonb(t)::text FROM {table} t WHERE {table}_ID = @row", log).ExecuteScalar();
                DataTable rows = Query(sql, values);
                if (loggingInfo != null && rows.Rows.Count > 0)
                {
                    log["row"] = rows.Rows[0][table + "_ID"];
                    log["log"] = LogTransactionID(loggingInfo);
                    Command("WITH a AS (INSERT INTO LOG_ACTION (LOGTRANSACTION_ID, TABLE_NAME, ACTION_TYPE) VALUES (@log, @table, @action) RETURNING LOGACTION_ID) "
                        + "INSERT INTO LOG_ROWDETAIL (LOGACTION_ID, ROW_ID, ROW_BEFORE) SELECT LOGACTION_ID, @row, @before::jsonb FROM a", log).ExecuteNonQuery();
                }
                return rows;
            });
        }

        /// <summary>The session's log transaction; a new one, from the logging info, when there is none.</summary>
        private long LogTransactionID(ServiceLoggingInfo loggingInfo)
        {
            if (logTransactionID == 0)
            {
                Dictionary<string, object> values = Values(loggingInfo);
                logTransactionID = (long)Query(InsertSql("LOG_TRANSACTION", values.Keys), values).Rows[0][0];
            }
            return logTransactionID;
        }

        private void RollBack(string sql, long id, Action<long> rollBack)
        {
            InTransaction(() =>
            {
                foreach (DataRow row in Query(sql, new Dictionary<string, object> { ["id"] = id }).Rows)
                {
                    rollBack((long)row[0]);
                }
                return 0;
            });
        }

        /// <summary>Runs the work in the session's transaction, or else in one of its own.</summary>
        private T InTransaction<T>(Func<T> work)
        {
            if (transaction != null)
            {
                return work();
            }
            BeginTransaction();
            try
            {
                T result = work();
                CommitTransaction();
                return result;
            }
            catch
            {
                RollbackTransaction();
                throw;
            }
        }

        private NpgsqlConnection Connection()
        {
            if (connection == null)
            {
                connection = new NpgsqlConnection(connectionString);
                connection.Open();
            }
            return connection;
        }

        private NpgsqlCommand Command(string sql, Dictionary<string, object> parameters = null)
        {
            var command = new NpgsqlCommand(sql, Connection(), transaction);
            foreach (var parameter in parameters ?? new Dictionary<string, object>())
            {
                command.Parameters.AddWithValue(parameter.Key, parameter.Value ?? DBNull.Value);
            }
            return command;
        }

        private DataTable Query(string sql, Dictionary<string, object> parameters)
        {
            var table = new DataTable();
            using (var adapter = new NpgsqlDataAdapter(Command(sql, parameters)))
            {
                adapter.Fill(table);
            }
            return table;
        }
    }
}
