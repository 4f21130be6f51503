/*
 * Binds one record of Model.BACKCOMMODITY to a service client. Its ids, names, codes, counts,
 * prices and dates are exposed as nullable properties. Each property reads and writes
 * PropertyObject directly, so nothing is cached or validated here, and null means the column has
 * no value. BusinessModelLogging does the rest; this class fills in the client factory, KeyID, and
 * the Exists, Select and Delete calls keyed on BACKCOMMODITY_ID. That key must be set before those
 * three calls.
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
    /// Abstract, so a concrete subclass is required. All six constructors only hand their arguments
    /// (outer model, transaction, data row, or a row plus one of the others) to the same-shaped
    /// base constructor.
    /// </summary>
    public abstract class BACKCOMMODITY : BusinessModelLogging<Model.BACKCOMMODITY, ServiceClient, TableSchema_BACKCOMMODITY>, IBACKCOMMODITY
    {
        #region Constructors

        public BACKCOMMODITY()
            : base()
        {
        }
        public BACKCOMMODITY(IBusinessModel outer)
            : base(outer)
        {
        }
        public BACKCOMMODITY(Transaction transaction)
            : base(transaction)
        {
        }
        public BACKCOMMODITY(DataRow dataRow)
            : base(dataRow)
        {
        }
        public BACKCOMMODITY(DataRow dataRow, IBusinessModel outer)
            : base(dataRow, outer)
        {
        }
        public BACKCOMMODITY(DataRow dataRow, Transaction transaction)
            : base(dataRow, transaction)
        {
        }

        #endregion

        #region Methods

        /// <summary>
        /// Creates the client and attaches the certificate, then overwrites the endpoint address
        /// with one derived from the client's existing endpoint. Reordering is harmless only as
        /// long as both steps still follow the construction of the client.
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
        /// Plain pass-through. The getter returns what PropertyObject holds and the setter stores
        /// the value unchanged, with no range or null check. Every property below follows the same
        /// pattern.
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
        /// Returns BACKCOMMODITY_ID as text, so 7 gives "7". A null key gives an empty string, so a
        /// record that has no key yet still yields a usable string.
        /// </summary>
        public override string KeyID
        {
            get
            {
                if (this.PropertyObject.BACKCOMMODITY_ID != null)
                {
                    return this.PropertyObject.BACKCOMMODITY_ID.Value.ToString();
                }
                return string.Empty;
            }
        }

        /// <summary>
        /// Stored as its own string beside BACKCOMMODITY_ID. Setting one here never updates the
        /// other, so whoever sets them must keep the two in step.
        /// </summary>
        public string BACKCOMMODITY_ID_Encrypt
        {
            get { return this.PropertyObject.BACKCOMMODITY_ID_Encrypt; }
            set { this.PropertyObject.BACKCOMMODITY_ID_Encrypt = value; }
        }

        public int? BACKCOMMODITY_ID
        {
            get { return this.PropertyObject.BACKCOMMODITY_ID; }
            set { this.PropertyObject.BACKCOMMODITY_ID = value; }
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
        /// BACK_COUNT is a double?, so fractional counts are accepted and sums can carry
        /// floating-point rounding. Null stays null rather than turning into zero.
        /// </summary>
        public double? BACK_COUNT
        {
            get { return this.PropertyObject.BACK_COUNT; }
            set { this.PropertyObject.BACK_COUNT = value; }
        }

        public int? COMMODITY_ID
        {
            get { return this.PropertyObject.COMMODITY_ID; }
            set { this.PropertyObject.COMMODITY_ID = value; }
        }

        public DateTime? BACK_DATE
        {
            get { return this.PropertyObject.BACK_DATE; }
            set { this.PropertyObject.BACK_DATE = value; }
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
        /// The price properties are independent double? values, and none is computed from another
        /// in this class. Keeping related price fields consistent is left to whoever sets them.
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

        public double? BACKTAXPRICE
        {
            get { return this.PropertyObject.BACKTAXPRICE; }
            set { this.PropertyObject.BACKTAXPRICE = value; }
        }

        public double? BACKPRICE
        {
            get { return this.PropertyObject.BACKPRICE; }
            set { this.PropertyObject.BACKPRICE = value; }
        }

        public string BACK_DESC
        {
            get { return this.PropertyObject.BACK_DESC; }
            set { this.PropertyObject.BACK_DESC = value; }
        }

        public double? BACK_SELLPRICE
        {
            get { return this.PropertyObject.BACK_SELLPRICE; }
            set { this.PropertyObject.BACK_SELLPRICE = value; }
        }

        public double? BACK_SELLTAXPRICE
        {
            get { return this.PropertyObject.BACK_SELLTAXPRICE; }
            set { this.PropertyObject.BACK_SELLTAXPRICE = value; }
        }

        public double? SELLPRICE
        {
            get { return this.PropertyObject.SELLPRICE; }
            set { this.PropertyObject.SELLPRICE = value; }
        }

        public double? SELLTAXPRICE
        {
            get { return this.PropertyObject.SELLTAXPRICE; }
            set { this.PropertyObject.SELLTAXPRICE = value; }
        }

        #endregion

        #region APIMethods

        /// <summary>
        /// Hides the base Exists instead of overriding it, so a base-typed reference reaches the
        /// base method. The key's Value is read first, so a null BACKCOMMODITY_ID throws
        /// InvalidOperationException before any lookup.
        /// </summary>
        public new bool Exists()
        {
            return this.Exists(this.BACKCOMMODITY_ID.Value);
        }

        /// <summary>
        /// Passes BACKCOMMODITY_ID to the Select overload that takes a key and returns that call's
        /// result. This throws InvalidOperationException when the key is null.
        /// </summary>
        public override bool Select()
        {
            return this.Select(this.BACKCOMMODITY_ID.Value);
        }

        /// <summary>
        /// Reads the key's Value before any delete call, so a null key throws and nothing is sent.
        /// </summary>
        public override void Delete()
        {
            this.Delete(this.BACKCOMMODITY_ID.Value);
        }

        #endregion
    }
}
