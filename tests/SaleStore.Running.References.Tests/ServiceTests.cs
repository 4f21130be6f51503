/*
 * Exercises the hosted service through the business models and ServiceClient:
 * insert/select/update/exists/delete round trips, missing keys, equality search, transactions,
 * paging and raw statements and functions. Each test instance gets a fresh GUID code and writes it
 * into every row it creates and every filter it uses, so rows left by other tests or earlier runs
 * in the shared database don't change counts or results. Only RoundTrip deletes what it inserts.
 * The SQL in these tests is PostgreSQL.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using SuperMap.RealEstate.Data;
using SuperMap.RealEstate.ServiceModel;
using Xunit;

namespace SuperMap.RealEstate.SaleStore.Running.References.Tests
{
    [Collection("Service")]
    public class ServiceTests
    {
        /// <summary>
        /// xUnit creates a new instance for each test, so every test has its own code; "N" gives 32
        /// hex digits with no hyphens.
        /// </summary>
        private readonly string code = Guid.NewGuid().ToString("N");

        [Fact]
        public void EachModelRoundTripsInsertSelectUpdateExistsDelete()
        {
            // Each name is a string property of that model that RoundTrip writes, updates and
            // reads back.
            RoundTrip<Approved>("APPROVED_INFO");
            RoundTrip<BackCommodity>("BACK_DESC");
            RoundTrip<LossProfitGoods>("LOSSPROFIT_DESC");
            RoundTrip<ModifyFromStorage>("FIELD_VALUE");
            RoundTrip<PrepareCommodity>("TRANSFER_DESC");
            RoundTrip<ReceiveCommodity>("RECEIVE_DESC");
            RoundTrip<SaleStoreProInst>("PROINST_DESC");
        }

        [Fact]
        public void AMissingKeyIsNotFoundAndLeavesTheModelAsItWas()
        {
            // Relies on no row having key -1; a failed Select must leave APPROVED_INFO as it was.
            var approved = new Approved { APPROVED_ID = -1, APPROVED_INFO = "unsaved" };

            Assert.False(approved.Select());
            Assert.False(approved.Exists());
            Assert.False(approved.Update());
            Assert.Equal("unsaved", approved.APPROVED_INFO);
        }

        [Fact]
        public void SearchReturnsTheFirstRecordEqualToAllParameters()
        {
            // Both rows share this test's code, so only SHOPNAME tells them apart.
            Receive("north", 1);
            Receive("south", 2);

            using (var client = new ServiceClient())
            {
                Model.RECEIVECOMMODITY found = client.RECEIVECOMMODITY_Search(
                    new[] { new SearchParameter("COMMODITY_CODE", code), new SearchParameter("SHOPNAME", "south") }, null);
                Assert.Equal(2.0, found.RECEIVE_COUNT);
                // A value that matches no row makes the search return null rather than throw.
                Assert.Null(client.RECEIVECOMMODITY_Search(
                    new[] { new SearchParameter("COMMODITY_CODE", code), new SearchParameter("SHOPNAME", "east") }, null));
            }
        }

        [Fact]
        public void ModelsOfOneTransactionAreKeptOrUndoneAsOne()
        {
            // Runs once under a transaction that commits and once under one that rolls back,
            // returning the generated keys of both rows.
            int?[] Save(Transaction transaction)
            {
                var proinst = new SaleStoreProInst(transaction) { ACCEPT_CODE = code };
                proinst.Insert();
                // Passing proinst as the outer model puts the line in its transaction;
                // SALESTOREPROINST_ID is read after Insert, which has filled in the generated key.
                var line = new ReceiveCommodity(proinst) { SALESTOREPROINST_ID = proinst.SALESTOREPROINST_ID, COMMODITY_CODE = code };
                line.Insert();
                // A model with no transaction can't yet see the row, which shows the insert is
                // still pending.
                Assert.False(new SaleStoreProInst { SALESTOREPROINST_ID = proinst.SALESTOREPROINST_ID }.Exists());
                return new[] { proinst.SALESTOREPROINST_ID, line.RECEIVECOMMODITY_ID };
            }

            var kept = new Transaction();
            int?[] keptIDs = Save(kept);
            kept.Commit();
            var undone = new Transaction();
            int?[] undoneIDs = Save(undone);
            undone.Rollback();

            Assert.True(new SaleStoreProInst { SALESTOREPROINST_ID = keptIDs[0] }.Exists());
            Assert.True(new ReceiveCommodity { RECEIVECOMMODITY_ID = keptIDs[1] }.Exists());
            Assert.False(new SaleStoreProInst { SALESTOREPROINST_ID = undoneIDs[0] }.Exists());
            Assert.False(new ReceiveCommodity { RECEIVECOMMODITY_ID = undoneIDs[1] }.Exists());
        }

        [Fact]
        public void ExecuteDataSetPagesRowsThatLoadIntoModels()
        {
            var date = new DateTime(2026, 3, 1, 8, 30, 0);
            Receive("first", 1.5, date);
            Receive("second", 2.5, date);
            Receive("third", 3.5, date);

            using (var client = new ServiceClient())
            {
                // With rows ordered by key, the arguments 1, 1 give exactly the second of the
                // three inserted rows, as the assertions check.
                DataTable page = client.ExecuteDataSet("SELECT * FROM RECEIVECOMMODITY WHERE COMMODITY_CODE = @code ORDER BY RECEIVECOMMODITY_ID",
                    new Dictionary<string, object> { ["code"] = code }, 1, 1).Tables[0];

                // Single throws unless the page holds exactly one row.
                var second = new ReceiveCommodity(page.Rows.Cast<DataRow>().Single());
                Assert.Equal("second", second.SHOPNAME);
                Assert.Equal(2.5, second.RECEIVE_COUNT);
                Assert.Equal(date, second.RECEIVE_DATE);
                // SUPPLIER_ID was never set, so the row's database null must load as null.
                Assert.Null(second.SUPPLIER_ID);
                // Exists succeeds only if the key was loaded from the row as well.
                Assert.True(second.Exists());
            }
        }

        [Fact]
        public void ExecuteOperationsRunStatementsAndFunctions()
        {
            Receive("north", 1);
            Receive("north", 2);
            var byCode = new Dictionary<string, object> { ["code"] = code };

            using (var client = new ServiceClient())
            {
                // Defines one function that moves every row of a code to a shop and one that
                // returns their count through an OUT parameter; CREATE OR REPLACE lets repeat runs
                // succeed.
                client.ExecuteNonQuery("CREATE OR REPLACE FUNCTION salestore_move(code varchar, shop varchar) RETURNS void AS "
                    + "'UPDATE RECEIVECOMMODITY SET SHOPNAME = shop WHERE COMMODITY_CODE = code' LANGUAGE sql;"
                    + "CREATE OR REPLACE FUNCTION salestore_count(code varchar, OUT total integer) AS "
                    + "'SELECT count(*)::integer FROM RECEIVECOMMODITY WHERE COMMODITY_CODE = code' LANGUAGE sql", null);

                // Returns the affected row count: both rows of this code.
                Assert.Equal(2, client.ExecuteNonQuery("UPDATE RECEIVECOMMODITY SET RECEIVE_COUNT = RECEIVE_COUNT * 10 WHERE COMMODITY_CODE = @code", byCode));
                // The CommandType argument makes the name a function call with named parameters.
                client.ExecuteNonQuery1("salestore_move", new Dictionary<string, object> { ["code"] = code, ["shop"] = "south" }, CommandType.StoredProcedure);
                // Each DataParameterKey pairs a value with a direction; output values come back in
                // the returned dictionary under their names.
                Dictionary<string, object> output = client.ExecuteProcedure("salestore_count", new Dictionary<string, DataParameterKey>
                {
                    ["code"] = new DataParameterKey { Value = code },
                    ["total"] = new DataParameterKey { Direction = ParameterDirection.Output },
                });

                // The function casts count(*) to integer, so the boxed value equals int 2.
                Assert.Equal(2, output["total"]);
                // Orders by the second column, RECEIVE_COUNT: 1×10 then 2×10.
                DataTable rows = client.ExecuteDataSet("SELECT SHOPNAME, RECEIVE_COUNT FROM RECEIVECOMMODITY WHERE COMMODITY_CODE = @code ORDER BY 2",
                    byCode, 0, 0).Tables[0];
                // ItemArray is flattened row by row, giving shop then count for each row.
                Assert.Equal(new object[] { "south", 10.0, "south", 20.0 }, rows.Rows.Cast<DataRow>().SelectMany(r => r.ItemArray));
            }
        }

        private void Receive(string shop, double count, DateTime? date = null)
        {
            new ReceiveCommodity { COMMODITY_CODE = code, SHOPNAME = shop, RECEIVE_COUNT = count, RECEIVE_DATE = date }.Insert();
        }

        private static void RoundTrip<T>(string column) where T : new()
        {
            // The key is found by convention from the base class name, e.g. Approved → APPROVED +
            // "_ID"; if no such property exists, GetProperty returns null and the SetValue below
            // throws.
            PropertyInfo key = typeof(T).GetProperty(typeof(T).BaseType.Name + "_ID"), text = typeof(T).GetProperty(column);
            // dynamic lets Insert, Select, Update, Exists and Delete be called without any
            // interface constraint on T.
            dynamic saved = new T(), loaded = new T();
            text.SetValue(saved, "inserted");
            saved.Insert();
            key.SetValue(loaded, key.GetValue(saved));

            Assert.True(loaded.Select());
            Assert.Equal("inserted", text.GetValue(loaded));
            text.SetValue(loaded, "updated");
            Assert.True(loaded.Update());
            // Re-reading through saved shows the update reached the store and is not only held in
            // loaded.
            Assert.True(saved.Select());
            Assert.Equal("updated", text.GetValue(saved));
            Assert.True(saved.Exists());
            saved.Delete();
            // Checks through the other instance, which still holds the deleted key.
            Assert.False(loaded.Exists());
        }
    }
}
