/*
 * Derives test-side business classes from the uppercase model bases, giving each only the
 * constructors the tests call, and hosts the service once for every test in the "Service"
 * collection. xUnit builds one ServiceFixture before the collection's first test, which starts the
 * host from App.config's address and connection string, and disposes it after the last test, which
 * closes the host.
 */
using System;
using System.Configuration;
using System.Data;
using System.ServiceModel;
using SuperMap.RealEstate.SaleStore.Running.Service;
using SuperMap.RealEstate.ServiceModel;
using Xunit;

namespace SuperMap.RealEstate.SaleStore.Running.References.Tests
{
    // The business classes, derived from the References models as a caller derives them.
    public class Approved : APPROVED
    {
        public Approved() { }
        /// <summary>
        /// Binds the model to a Transaction; the tests show its inserts stay invisible to other
        /// models until that transaction commits.
        /// </summary>
        public Approved(Transaction transaction) : base(transaction) { }
        public Approved(DataRow dataRow) : base(dataRow) { }
    }

    public class BackCommodity : BACKCOMMODITY { }

    public class LossProfitGoods : LOSSPROFITGOODS { }

    public class ModifyFromStorage : MODIFYFROMSTORAGE { }

    public class PrepareCommodity : PREPARECOMMODITY { }

    public class ReceiveCommodity : RECEIVECOMMODITY
    {
        public ReceiveCommodity() { }
        /// <summary>
        /// Takes another business model; the transaction test passes a SaleStoreProInst built on a
        /// transaction, so this line joins that transaction.
        /// </summary>
        public ReceiveCommodity(IBusinessModel outer) : base(outer) { }
        public ReceiveCommodity(DataRow dataRow) : base(dataRow) { }
    }

    public class SaleStoreProInst : SALESTOREPROINST
    {
        public SaleStoreProInst() { }
        public SaleStoreProInst(Transaction transaction) : base(transaction) { }
    }

    /// <summary>The service stand-in, hosted in the test process at the address that App.config names.</summary>
    public sealed class ServiceFixture : IDisposable
    {
        /// <summary>
        /// Runs when xUnit constructs the fixture; if the "SaleStore" connection string is missing,
        /// the lookup yields null and reading ConnectionString throws.
        /// </summary>
        private readonly ServiceHost host = SaleStoreService.Start(ConfigurationManager.AppSettings["ServiceAddress"],
            ConfigurationManager.ConnectionStrings["SaleStore"].ConnectionString);

        public void Dispose()
        {
            host.Close();
        }
    }

    /// <summary>
    /// Tests marked [Collection("Service")] share this one fixture and do not run in parallel with
    /// each other.
    /// </summary>
    [CollectionDefinition("Service")]
    public class ServiceCollection : ICollectionFixture<ServiceFixture> { }
}
