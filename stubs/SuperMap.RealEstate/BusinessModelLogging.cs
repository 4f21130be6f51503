// Stand-in for the SuperMap RealEstate framework's SuperMap.RealEstate.ServiceModel assembly, which can't be had:
// the business model base that reads and writes one table's record through the service client, alone or in a Transaction.
using System;
using System.Data;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.ServiceModel;
using SuperMap.RealEstate.ServiceModel.Logging;

namespace SuperMap.RealEstate.ServiceModel
{
    public interface IBusinessModel
    {
        Transaction Transaction { get; }
    }

    public class TableSchema
    {
        public TableSchema(string tableName, string keyColumn)
        {
            TableName = tableName;
            KeyColumn = keyColumn;
        }

        public string TableName { get; }
        public string KeyColumn { get; }
    }

    public class SearchParameter
    {
        public SearchParameter()
        {
        }

        public SearchParameter(string columnName, object value)
        {
            ColumnName = columnName;
            Value = value;
        }

        public string ColumnName { get; set; }
        public object Value { get; set; }
    }

    public static class ModelReader
    {
        /// <summary>Fills a model's properties from the row's columns of the same name, in any case.</summary>
        public static void Fill(object model, DataRow dataRow)
        {
            foreach (PropertyInfo property in model.GetType().GetProperties())
            {
                DataColumn column = dataRow.Table.Columns[property.Name];
                if (column != null)
                {
                    object value = dataRow[column];
                    Type type = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
                    property.SetValue(model, value == DBNull.Value ? null : Convert.ChangeType(value, type));
                }
            }
        }
    }

    public abstract class BusinessModelLogging<TModel, TClient, TSchema> : IBusinessModel
        where TModel : class, new()
        where TClient : class, ICommunicationObject
        where TSchema : TableSchema, new()
    {
        private static readonly TSchema Schema = new TSchema();

        protected BusinessModelLogging()
        {
        }

        protected BusinessModelLogging(IBusinessModel outer)
            : this(outer.Transaction)
        {
        }

        protected BusinessModelLogging(Transaction transaction)
        {
            Transaction = transaction;
        }

        protected BusinessModelLogging(DataRow dataRow)
            : this(dataRow, (Transaction)null)
        {
        }

        protected BusinessModelLogging(DataRow dataRow, IBusinessModel outer)
            : this(dataRow, outer.Transaction)
        {
        }

        protected BusinessModelLogging(DataRow dataRow, Transaction transaction)
            : this(transaction)
        {
            ModelReader.Fill(PropertyObject, dataRow);
        }

        public Transaction Transaction { get; }

        public TModel PropertyObject { get; set; } = new TModel();

        public ServiceLoggingInfo ServiceLoggingInfo { get; set; } = new ServiceLoggingInfo();

        public abstract string KeyID { get; }

        protected abstract TClient CreateServerClientWithCertficate();

        public abstract bool Select();

        public abstract void Delete();

        public bool Select(int keyID)
        {
            TModel found = Search(keyID);
            if (found != null)
            {
                PropertyObject = found;
            }
            return found != null;
        }

        public bool Exists(int keyID)
        {
            return Search(keyID) != null;
        }

        public void Delete(int keyID)
        {
            Call("Delete", keyID, ServiceLoggingInfo);
        }

        public void Insert()
        {
            PropertyObject = (TModel)Call("Insert", PropertyObject, ServiceLoggingInfo);
        }

        public bool Update()
        {
            return (bool)Call("Update", PropertyObject, ServiceLoggingInfo);
        }

        private TModel Search(int keyID)
        {
            return (TModel)Call("Search", new[] { new SearchParameter(Schema.KeyColumn, keyID) }, ServiceLoggingInfo);
        }

        private object Call(string operation, params object[] args)
        {
            string method = Schema.TableName + "_" + operation;
            if (Transaction != null)
            {
                return Transaction.Call(CreateServerClientWithCertficate, method, args);
            }
            TClient client = CreateServerClientWithCertficate();
            try
            {
                object result = Transaction.Invoke(client, method, args);
                Transaction.Invoke(client, "ReleaseSession");
                client.Close();
                return result;
            }
            catch
            {
                client.Abort();
                throw;
            }
        }
    }

    /// <summary>Models built with one Transaction share one client, so one session, on which the service's transaction runs.</summary>
    public class Transaction
    {
        private object client;

        public void Commit()
        {
            End("CommitTransaction");
        }

        public void Rollback()
        {
            End("RollbackTransaction");
        }

        internal object Call(Func<object> createClient, string method, object[] args)
        {
            if (client == null)
            {
                client = createClient();
                Invoke(client, "BeginTransaction");
            }
            return Invoke(client, method, args);
        }

        internal static object Invoke(object target, string method, params object[] args)
        {
            try
            {
                return target.GetType().GetMethod(method).Invoke(target, args);
            }
            catch (TargetInvocationException e)
            {
                ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                throw;
            }
        }

        private void End(string method)
        {
            if (client == null)
            {
                return;
            }
            try
            {
                Invoke(client, method);
                Invoke(client, "ReleaseSession");
                ((ICommunicationObject)client).Close();
            }
            finally
            {
                client = null;
            }
        }
    }
}
