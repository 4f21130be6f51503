/*
 * Binds one record of Model.LOSSPROFITGOODS to a service client. Its columns (server part and
 * shop, stock, commodity, supplier, a count, a date, several prices and a description) are exposed
 * as nullable properties backed directly by PropertyObject. No property caches, converts or checks
 * its value. BusinessModelLogging supplies the record handling; this class adds the
 * certificate-bearing client, the key text, and Exists, Select and Delete keyed on
 * LOSSPROFITGOODS_ID, which must be set before those calls.
 */
using System;

using System.Data;
using System.ServiceModel;

using SuperMap.RealEstate.ServiceModel;
using SuperMap.RealEstate.NetworkDeployed;
using SuperMap.RealEstate.SaleStore.Running.Model;
using SuperMap.RealEstate.SaleStore.Running.Interface;

namespace SuperMap.RealEstate.SaleStore.Running.References
{
    /// <summary>
    /// Abstract; a subclass is needed to create instances. Each constructor passes its arguments
    /// straight to the base constructor with the same parameters and does nothing else.
    /// </summary>
    public abstract class LOSSPROFITGOODS : BusinessModelLogging<Model.LOSSPROFITGOODS, ServiceClient, TableSchema_LOSSPROFITGOODS>, ILOSSPROFITGOODS
    {
        #region Constructors

        public LOSSPROFITGOODS()
            : base()
        {
        }
        public LOSSPROFITGOODS(IBusinessModel outer)
            : base(outer)
        {
        }
        public LOSSPROFITGOODS(Transaction transaction)
            : base(transaction)
        {
        }
        public LOSSPROFITGOODS(DataRow dataRow)
            : base(dataRow)
        {
        }
        public LOSSPROFITGOODS(DataRow dataRow, IBusinessModel outer)
            : base(dataRow, outer)
        {
        }
        public LOSSPROFITGOODS(DataRow dataRow, Transaction transaction)
            : base(dataRow, transaction)
        {
        }

        #endregion

        #region Methods

        /// <summary>
        /// Returns a new client that carries the certificate from NetworkDeployedHelper. Its
        /// endpoint address is rebuilt from the client's default endpoint, which is why the address
        /// is set only after the client exists.
        /// </summary>
        protected override ServiceClient CreateServerClientWithCertficate()
        {
            ServiceClient client = new ServiceClient();

            client.ClientCredentials.ClientCertificate.Certificate = NetworkDeployedHelper.CreateX509Certificate2();
            client.Endpoint.Address = NetworkDeployedHelper.GetEndPointAddress_Service(client.Endpoint);

            return client;
        }

        #endregion

        #region OwnPropertyAPI

        /// <summary>
        /// Every property in this region reads from and writes to PropertyObject with no
        /// transformation. A value set here is therefore exactly what the model object holds.
        /// </summary>
        public int? SERVERPART_ID
        {
            get { return this.PropertyObject.SERVERPART_ID; }
            set { this.PropertyObject.SERVERPART_ID = value; }
        }

        public string SERVERPART_NAME
        {
            get { return this.PropertyObject.SERVERPART_NAME; }
            set { this.PropertyObject.SERVERPART_NAME = value; }
        }

        public int? SERVERPARTSHOP_ID
        {
            get { return this.PropertyObject.SERVERPARTSHOP_ID; }
            set { this.PropertyObject.SERVERPARTSHOP_ID = value; }
        }

        public string SHOPNAME
        {
            get { return this.PropertyObject.SHOPNAME; }
            set { this.PropertyObject.SHOPNAME = value; }
        }

        /// <summary>
        /// Text form of LOSSPROFITGOODS_ID, for example 15 gives "15". An empty string is returned
        /// when the key is null, so this getter never throws on a missing key.
        /// </summary>
        public override string KeyID
        {
            get
            {
                if (this.PropertyObject.LOSSPROFITGOODS_ID != null)
                {
                    return this.PropertyObject.LOSSPROFITGOODS_ID.Value.ToString();
                }
                return string.Empty;
            }
        }

        /// <summary>
        /// A separate string field. Changing LOSSPROFITGOODS_ID does not update it here, and the
        /// reverse is also true.
        /// </summary>
        public string LOSSPROFITGOODS_ID_Encrypt
        {
            get { return this.PropertyObject.LOSSPROFITGOODS_ID_Encrypt; }
            set { this.PropertyObject.LOSSPROFITGOODS_ID_Encrypt = value; }
        }

        public int? LOSSPROFITGOODS_ID
        {
            get { return this.PropertyObject.LOSSPROFITGOODS_ID; }
            set { this.PropertyObject.LOSSPROFITGOODS_ID = value; }
        }

        public int? SERVERPARTSTOCK_ID
        {
            get { return this.PropertyObject.SERVERPARTSTOCK_ID; }
            set { this.PropertyObject.SERVERPARTSTOCK_ID = value; }
        }

        public int? SALESTOREPROINST_ID
        {
            get { return this.PropertyObject.SALESTOREPROINST_ID; }
            set { this.PropertyObject.SALESTOREPROINST_ID = value; }
        }

        public int? COMMODITY_ID
        {
            get { return this.PropertyObject.COMMODITY_ID; }
            set { this.PropertyObject.COMMODITY_ID = value; }
        }

        public string COMMODITY_NAME
        {
            get { return this.PropertyObject.COMMODITY_NAME; }
            set { this.PropertyObject.COMMODITY_NAME = value; }
        }

        public string COMMODITY_CODE
        {
            get { return this.PropertyObject.COMMODITY_CODE; }
            set { this.PropertyObject.COMMODITY_CODE = value; }
        }

        public string COMMODITY_BARCODE
        {
            get { return this.PropertyObject.COMMODITY_BARCODE; }
            set { this.PropertyObject.COMMODITY_BARCODE = value; }
        }

        /// <summary>
        /// LOSSPROFIT_COUNT is a double?, so it can hold fractions and any sign the caller stores.
        /// Nothing here enforces a range or replaces null with zero.
        /// </summary>
        public double? LOSSPROFIT_COUNT
        {
            get { return this.PropertyObject.LOSSPROFIT_COUNT; }
            set { this.PropertyObject.LOSSPROFIT_COUNT = value; }
        }

        public DateTime? LOSSPROFIT_DATE
        {
            get { return this.PropertyObject.LOSSPROFIT_DATE; }
            set { this.PropertyObject.LOSSPROFIT_DATE = value; }
        }

        public int? SUPPLIER_ID
        {
            get { return this.PropertyObject.SUPPLIER_ID; }
            set { this.PropertyObject.SUPPLIER_ID = value; }
        }

        public string SUPPLIER_NAME
        {
            get { return this.PropertyObject.SUPPLIER_NAME; }
            set { this.PropertyObject.SUPPLIER_NAME = value; }
        }

        /// <summary>
        /// Purchase, sell and LOSSPROFIT prices are each stored as an independent double?. No
        /// property derives from another, so totals or differences must be worked out by the
        /// caller.
        /// </summary>
        public double? PURCHASE_TAXPRICE
        {
            get { return this.PropertyObject.PURCHASE_TAXPRICE; }
            set { this.PropertyObject.PURCHASE_TAXPRICE = value; }
        }

        public double? PURCHASE_PRICE
        {
            get { return this.PropertyObject.PURCHASE_PRICE; }
            set { this.PropertyObject.PURCHASE_PRICE = value; }
        }

        public double? LOSSPROFIT_TAXPRICE
        {
            get { return this.PropertyObject.LOSSPROFIT_TAXPRICE; }
            set { this.PropertyObject.LOSSPROFIT_TAXPRICE = value; }
        }

        public double? LOSSPROFIT_PRICE
        {
            get { return this.PropertyObject.LOSSPROFIT_PRICE; }
            set { this.PropertyObject.LOSSPROFIT_PRICE = value; }
        }

        public double? SELLTAXPRICE
        {
            get { return this.PropertyObject.SELLTAXPRICE; }
            set { this.PropertyObject.SELLTAXPRICE = value; }
        }

        public double? SELLPRICE
        {
            get { return this.PropertyObject.SELLPRICE; }
            set { this.PropertyObject.SELLPRICE = value; }
        }

        public double? LOSSPROFIT_SELLTAXPRICE
        {
            get { return this.PropertyObject.LOSSPROFIT_SELLTAXPRICE; }
            set { this.PropertyObject.LOSSPROFIT_SELLTAXPRICE = value; }
        }

        public double? LOSSPROFIT_SELLPRICE
        {
            get { return this.PropertyObject.LOSSPROFIT_SELLPRICE; }
            set { this.PropertyObject.LOSSPROFIT_SELLPRICE = value; }
        }

        public string LOSSPROFIT_DESC
        {
            get { return this.PropertyObject.LOSSPROFIT_DESC; }
            set { this.PropertyObject.LOSSPROFIT_DESC = value; }
        }

        #endregion

        #region APIMethods

        /// <summary>
        /// Uses new, so this method hides the base Exists. Calls made through a base-typed
        /// reference bypass it. LOSSPROFITGOODS_ID.Value throws InvalidOperationException when the
        /// key is null.
        /// </summary>
        public new bool Exists()
        {
            return this.Exists(this.LOSSPROFITGOODS_ID.Value);
        }

        /// <summary>
        /// Forwards the key to the keyed Select overload and returns its result. A null key throws
        /// before that call.
        /// </summary>
        public override bool Select()
        {
            return this.Select(this.LOSSPROFITGOODS_ID.Value);
        }

        /// <summary>
        /// Forwards the key to the keyed Delete overload. A null key throws
        /// InvalidOperationException first, so no delete is attempted.
        /// </summary>
        public override void Delete()
        {
            this.Delete(this.LOSSPROFITGOODS_ID.Value);
        }

        #endregion
    }
}
