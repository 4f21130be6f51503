/*
 * Binds one record of Model.PREPARECOMMODITY to a service client. Its columns are exposed as
 * nullable properties: source and target server part and shop, supplier, stock, commodity, count,
 * date, and purchase, sell and transfer prices. Every property reads and writes PropertyObject
 * directly, with no caching, conversion or checks. BusinessModelLogging supplies the record
 * handling; this class adds the certificate-bearing client, the key text, and Exists, Select and
 * Delete keyed on PREPARECOMMODITY_ID, which must be set before any of those three calls.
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
    /// Abstract, so only subclasses are instantiated. Each constructor relays its arguments to the
    /// base constructor of the same shape and keeps no state of its own.
    /// </summary>
    public abstract class PREPARECOMMODITY : BusinessModelLogging<Model.PREPARECOMMODITY, ServiceClient, TableSchema_PREPARECOMMODITY>, IPREPARECOMMODITY
    {
        #region Constructors

        public PREPARECOMMODITY()
            : base()
        {
        }
        public PREPARECOMMODITY(IBusinessModel outer)
            : base(outer)
        {
        }
        public PREPARECOMMODITY(Transaction transaction)
            : base(transaction)
        {
        }
        public PREPARECOMMODITY(DataRow dataRow)
            : base(dataRow)
        {
        }
        public PREPARECOMMODITY(DataRow dataRow, IBusinessModel outer)
            : base(dataRow, outer)
        {
        }
        public PREPARECOMMODITY(DataRow dataRow, Transaction transaction)
            : base(dataRow, transaction)
        {
        }

        #endregion

        #region Methods

        /// <summary>
        /// Creates the client, attaches the certificate, then sets the endpoint address from a
        /// value computed from the client's own default endpoint. The address step reads
        /// client.Endpoint, so it must come after construction.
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
        /// Each property here is a direct pass-through to PropertyObject. The getter returns the
        /// stored value and the setter writes it unchanged, so null means no value.
        /// </summary>
        public double? TRANSFERPRICE
        {
            get { return this.PropertyObject.TRANSFERPRICE; }
            set { this.PropertyObject.TRANSFERPRICE = value; }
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

        public string TRANSFER_DESC
        {
            get { return this.PropertyObject.TRANSFER_DESC; }
            set { this.PropertyObject.TRANSFER_DESC = value; }
        }

        public double? TRANSFER_SELLPRICE
        {
            get { return this.PropertyObject.TRANSFER_SELLPRICE; }
            set { this.PropertyObject.TRANSFER_SELLPRICE = value; }
        }

        public double? TRANSFER_SELLTAXPRICE
        {
            get { return this.PropertyObject.TRANSFER_SELLTAXPRICE; }
            set { this.PropertyObject.TRANSFER_SELLTAXPRICE = value; }
        }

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
        /// PREPAREDATE is a DateTime?, stored as given. No time zone or range is applied here.
        /// </summary>
        public DateTime? PREPAREDATE
        {
            get { return this.PropertyObject.PREPAREDATE; }
            set { this.PropertyObject.PREPAREDATE = value; }
        }

        /// <summary>
        /// PREPARECOUNT is a double?, so fractional counts are allowed and may carry floating-point
        /// rounding. Null is kept rather than replaced by zero.
        /// </summary>
        public double? PREPARECOUNT
        {
            get { return this.PropertyObject.PREPARECOUNT; }
            set { this.PropertyObject.PREPARECOUNT = value; }
        }

        /// <summary>
        /// The target shop and server part fields are separate from SERVERPARTSHOP_ID and
        /// SERVERPART_ID. Nothing here checks that the IDs and their matching names agree, or that
        /// source and target differ.
        /// </summary>
        public int? TARGETSHOP_ID
        {
            get { return this.PropertyObject.TARGETSHOP_ID; }
            set { this.PropertyObject.TARGETSHOP_ID = value; }
        }

        public string TARGETSHOP_NAME
        {
            get { return this.PropertyObject.TARGETSHOP_NAME; }
            set { this.PropertyObject.TARGETSHOP_NAME = value; }
        }

        public int? TARGETSERVERPART_ID
        {
            get { return this.PropertyObject.TARGETSERVERPART_ID; }
            set { this.PropertyObject.TARGETSERVERPART_ID = value; }
        }

        public string TARGETSERVERPART_NAME
        {
            get { return this.PropertyObject.TARGETSERVERPART_NAME; }
            set { this.PropertyObject.TARGETSERVERPART_NAME = value; }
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

        /// <summary>
        /// TRANSFERTAXPRICE and the other price properties are independent doubles; this class
        /// never computes one from another.
        /// </summary>
        public double? TRANSFERTAXPRICE
        {
            get { return this.PropertyObject.TRANSFERTAXPRICE; }
            set { this.PropertyObject.TRANSFERTAXPRICE = value; }
        }

        /// <summary>
        /// Returns PREPARECOMMODITY_ID as text, so 108 gives "108". An empty string is returned
        /// when the key is null, so reading KeyID on an unsaved record does not throw.
        /// </summary>
        public override string KeyID
        {
            get
            {
                if (this.PropertyObject.PREPARECOMMODITY_ID != null)
                {
                    return this.PropertyObject.PREPARECOMMODITY_ID.Value.ToString();
                }
                return string.Empty;
            }
        }

        /// <summary>
        /// Stored independently of PREPARECOMMODITY_ID. Setting either one leaves the other
        /// unchanged here.
        /// </summary>
        public string PREPARECOMMODITY_ID_Encrypt
        {
            get { return this.PropertyObject.PREPARECOMMODITY_ID_Encrypt; }
            set { this.PropertyObject.PREPARECOMMODITY_ID_Encrypt = value; }
        }

        public int? PREPARECOMMODITY_ID
        {
            get { return this.PropertyObject.PREPARECOMMODITY_ID; }
            set { this.PropertyObject.PREPARECOMMODITY_ID = value; }
        }

        public int? SALESTOREPROINST_ID
        {
            get { return this.PropertyObject.SALESTOREPROINST_ID; }
            set { this.PropertyObject.SALESTOREPROINST_ID = value; }
        }

        public int? SERVERPARTSTOCK_ID
        {
            get { return this.PropertyObject.SERVERPARTSTOCK_ID; }
            set { this.PropertyObject.SERVERPARTSTOCK_ID = value; }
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

        #endregion

        #region APIMethods

        /// <summary>
        /// Declared with new, so it hides the base Exists, and a base-typed reference still calls
        /// the base method. PREPARECOMMODITY_ID.Value throws InvalidOperationException when the key
        /// is null.
        /// </summary>
        public new bool Exists()
        {
            return this.Exists(this.PREPARECOMMODITY_ID.Value);
        }

        /// <summary>
        /// Passes the key to the Select overload that takes a key and returns that overload's
        /// result. A null key throws before that call.
        /// </summary>
        public override bool Select()
        {
            return this.Select(this.PREPARECOMMODITY_ID.Value);
        }

        /// <summary>
        /// Passes the key to the keyed Delete overload. The Value read happens first, so a null key
        /// throws and no delete call is made.
        /// </summary>
        public override void Delete()
        {
            this.Delete(this.PREPARECOMMODITY_ID.Value);
        }

        #endregion
    }
}
