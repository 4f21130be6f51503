// The README's example: business classes derived from the References models, run against the SaleStore Running service.
using System;
using System.Collections.Generic;
using System.Data;
using SuperMap.RealEstate.SaleStore.Running.References;
using SuperMap.RealEstate.ServiceModel;
using SuperMap.RealEstate.ServiceModel.Logging;

namespace SaleStore.Example
{
    /// <summary>
    /// Adds only a constructor that passes the Transaction to the base; Main builds it with the
    /// same Transaction it commits after the line inserts.
    /// </summary>
    public class SaleStoreProInst : SALESTOREPROINST
    {
        public SaleStoreProInst(Transaction transaction) : base(transaction) { }
    }

    /// <summary>
    /// One constructor per way Main builds a line: empty then given a key, with the header as outer
    /// model, or from a queried DataRow.
    /// </summary>
    public class ReceiveCommodity : RECEIVECOMMODITY
    {
        public ReceiveCommodity() { }
        public ReceiveCommodity(IBusinessModel outer) : base(outer) { }
        public ReceiveCommodity(DataRow dataRow) : base(dataRow) { }

        public override string ToString()
        {
            // Null values print as empty text, and RECEIVE_DATE is shown to the day only.
            return $"RECEIVECOMMODITY {RECEIVECOMMODITY_ID}: {COMMODITY_NAME} x {RECEIVE_COUNT} at {SHOPNAME}, received {RECEIVE_DATE:yyyy-MM-dd}";
        }
    }

    public static class Program
    {
        public static void Main()
        {
            var transaction = new Transaction();
            // ACCEPT_CODE is "RC" plus a 14-digit local timestamp, so two runs in the same second
            // get the same code; it is later the key value for the change log.
            var proinst = new SaleStoreProInst(transaction) { ACCEPT_CODE = "RC" + DateTime.Now.ToString("yyyyMMddHHmmss"), CREATEDATE = DateTime.Now, STAFF_NAME = "Li Wei" };
            proinst.Insert();
            foreach (var (name, count) in new[] { ("Mineral water", 120.0), ("Instant noodles", 48.0) })
            {
                // The header id is read after proinst.Insert(), and proinst is also passed as the
                // outer model.
                new ReceiveCommodity(proinst) { SALESTOREPROINST_ID = proinst.SALESTOREPROINST_ID, COMMODITY_NAME = name, RECEIVE_COUNT = count,
                    SHOPNAME = "North shop", RECEIVE_DATE = DateTime.Today }.Insert();
            }
            // Commit runs once, after the header and both lines are inserted.
            transaction.Commit();
            Console.WriteLine($"Saved SALESTOREPROINST {proinst.SALESTOREPROINST_ID} ({proinst.ACCEPT_CODE}) with two lines in one transaction");

            // Ends up holding the row with the highest RECEIVECOMMODITY_ID; if the query returns
            // no rows it stays null and the key lookup below throws NullReferenceException.
            ReceiveCommodity line = null;
            using (var client = new ServiceClient())
            {
                // The @id placeholder is bound from the dictionary entry "id".
                DataSet lines = client.ExecuteDataSet("SELECT * FROM RECEIVECOMMODITY WHERE SALESTOREPROINST_ID = @id ORDER BY RECEIVECOMMODITY_ID",
                    new Dictionary<string, object> { ["id"] = proinst.SALESTOREPROINST_ID }, 0, 0);
                foreach (DataRow row in lines.Tables[0].Rows)
                {
                    line = new ReceiveCommodity(row);
                    Console.WriteLine("Queried: " + line);
                }
            }

            // A fresh instance carrying only the key, so Select has to fill every other property.
            line = new ReceiveCommodity { RECEIVECOMMODITY_ID = line.RECEIVECOMMODITY_ID };
            line.Select();
            Console.WriteLine("Loaded by key: " + line);
            line.RECEIVE_COUNT = 40;
            line.Update();
            line.Select();
            Console.WriteLine("Updated: " + line);

            // The key value, model 1 and state 1 set here are the same arguments GetLogDataInfo
            // gets below, so that query finds this logged update.
            line.ServiceLoggingInfo = new ServiceLoggingInfo { LogTransaction_KeyValue = proinst.ACCEPT_CODE, LogTransaction_Model = 1, LogTransaction_State = 1 };
            line.SHOPNAME = "South shop";
            line.Update();
            line.Select();
            Console.WriteLine("Logged change: " + line);
            using (var client = new ServiceClient())
            {
                DataSet log = client.GetLogDataInfo(proinst.ACCEPT_CODE, 1, 1);
                // Uses the first LOG_TRANSACTION row; the unboxing cast fails unless the column
                // holds a long, and an empty table makes Rows[0] throw.
                client.RollBack_LogTransaction((long)log.Tables["LOG_TRANSACTION"].Rows[0]["LOGTRANSACTION_ID"]);
            }
            line.Select();
            Console.WriteLine("After RollBack_LogTransaction: " + line);

            // Exists is printed before and after Delete, so the two outputs bracket the removal.
            Console.WriteLine("Exists: " + line.Exists());
            line.Delete();
            Console.WriteLine("Deleted; exists: " + line.Exists());
        }
    }
}
