/*
 * Wraps one record of the RECEIVECOMMODITY model type as a business object, so callers can read
 * and write its columns and load, test for or delete the stored row by its numeric id. Each typed
 * property reads or writes the same-named member of the wrapped PropertyObject, and the class adds
 * no fields of its own. The service client used for remote calls is built here with a client
 * certificate and a resolved endpoint address. KeyID, Exists, Select and Delete all depend on
 * RECEIVECOMMODITY_ID, so that id has to be assigned or loaded before any of the three methods is
 * called.
 */
using System;
using System.Linq;
using SuperMap.RealEstate.ServiceModel;
using SuperMap.RealEstate.SaleStore.Running.Model;
using SuperMap.RealEstate.SaleStore.Running.Interface;
using System.ServiceModel;
using SuperMap.RealEstate.NetworkDeployed;

namespace SuperMap.RealEstate.SaleStore.Running.References
{
    /// <summary>
    /// Abstract, so a concrete subclass supplies the rest; the base class is given the model type,
    /// the service client type and the table schema type, and this class fills in the client
    /// factory, the key and the id-based operations.
    /// </summary>
    public abstract class RECEIVECOMMODITY : BusinessModelLogging<SuperMap.RealEstate.SaleStore.Running.Model.RECEIVECOMMODITY, ServiceClient, TableSchema_RECEIVECOMMODITY>, IRECEIVECOMMODITY
    {
        /// <summary>
        /// Each constructor overload only forwards its arguments (outer model, transaction, data
        /// row, or a row paired with one of those) to the base class and does no work of its own.
        /// </summary>
        public RECEIVECOMMODITY()
        {
        }

        public RECEIVECOMMODITY(IBusinessModel outer)
            : base(outer)
        {
        }

        public RECEIVECOMMODITY(Transaction transaction)
            : base(transaction)
        {
        }

        public RECEIVECOMMODITY(System.Data.DataRow dataRow)
            : base(dataRow)
        {
        }

        public RECEIVECOMMODITY(System.Data.DataRow dataRow, IBusinessModel outer)
            : base(dataRow, outer)
        {
        }

        public RECEIVECOMMODITY(System.Data.DataRow dataRow, Transaction transaction)
            : base(dataRow, transaction)
        {
        }


        /// <summary>
        /// The certificate and the endpoint address are both set before the client is returned and
        /// before any call is made on it. WCF makes client credentials read-only once a channel has
        /// opened, so assigning them after first use would fail. The endpoint address comes from
        /// the helper, which is given the client's current endpoint.
        /// </summary>
        protected override ServiceClient CreateServerClientWithCertficate()
        {
            var client = new ServiceClient();
            client.ClientCredentials.ClientCertificate.Certificate = NetworkDeployedHelper.CreateX509Certificate2();
            client.Endpoint.Address = NetworkDeployedHelper.GetEndPointAddress_Service(client.Endpoint);
            return client;
        }
        /// <summary>
        /// Gives the key as text: a null id becomes an empty string, and an id of 42 becomes "42".
        /// Reading the key this way never throws, unlike the id-based methods below.
        /// </summary>
        public override string KeyID
        {
            get
            {
                return (this.PropertyObject.RECEIVECOMMODITY_ID == null ? string.Empty : this.PropertyObject.RECEIVECOMMODITY_ID.Value.ToString());
            }
        }

        /// <summary>
        /// Forwarded separately from RECEIVECOMMODITY_ID; this wrapper does not compute either
        /// value from the other.
        /// </summary>
        public string RECEIVECOMMODITY_ID_Encrypt
        {
            get { return this.PropertyObject.RECEIVECOMMODITY_ID_Encrypt; }
            set { this.PropertyObject.RECEIVECOMMODITY_ID_Encrypt = value; }
        }

        /// <summary>
        /// The numeric key that KeyID, Exists, Select and Delete read; it must be non-null before
        /// any of those three methods is called.
        /// </summary>
        public int? RECEIVECOMMODITY_ID
        {
            get { return this.PropertyObject.RECEIVECOMMODITY_ID; }
            set { this.PropertyObject.RECEIVECOMMODITY_ID = value; }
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
        /// Like the other double? columns below, null here means no value and is a different state
        /// from 0.
        /// </summary>
        public double? RECEIVE_COUNT
        {
            get { return this.PropertyObject.RECEIVE_COUNT; }
            set { this.PropertyObject.RECEIVE_COUNT = value; }
        }

        public int? COMMODITY_ID
        {
            get { return this.PropertyObject.COMMODITY_ID; }
            set { this.PropertyObject.COMMODITY_ID = value; }
        }

        public DateTime? RECEIVE_DATE
        {
            get { return this.PropertyObject.RECEIVE_DATE; }
            set { this.PropertyObject.RECEIVE_DATE = value; }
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

        public double? RECEIVETAXPRICE
        {
            get { return this.PropertyObject.RECEIVETAXPRICE; }
            set { this.PropertyObject.RECEIVETAXPRICE = value; }
        }

        public double? RECEIVEPRICE
        {
            get { return this.PropertyObject.RECEIVEPRICE; }
            set { this.PropertyObject.RECEIVEPRICE = value; }
        }

        public string RECEIVE_DESC
        {
            get { return this.PropertyObject.RECEIVE_DESC; }
            set { this.PropertyObject.RECEIVE_DESC = value; }
        }

        public double? RECEIVE_SELLPRICE
        {
            get { return this.PropertyObject.RECEIVE_SELLPRICE; }
            set { this.PropertyObject.RECEIVE_SELLPRICE = value; }
        }

        public double? RECEIVE_SELLTAXPRICE
        {
            get { return this.PropertyObject.RECEIVE_SELLTAXPRICE; }
            set { this.PropertyObject.RECEIVE_SELLTAXPRICE = value; }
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
        /// Checks for the record by its own id. If RECEIVECOMMODITY_ID is null, .Value throws
        /// InvalidOperationException before any lookup is made.
        /// </summary>
        public bool Exists()
        {
            return this.Exists(RECEIVECOMMODITY_ID.Value);
        }

        /// <summary>
        /// Loads the record by its id through the base overload; it has the same non-null id
        /// precondition as Exists.
        /// </summary>
        public override bool Select()
        {
            return this.Select(RECEIVECOMMODITY_ID.Value);
        }
        /// <summary>
        /// Deletes by id through the base overload and throws InvalidOperationException when
        /// RECEIVECOMMODITY_ID is null.
        /// </summary>
        public override void Delete()
        {
            this.Delete(RECEIVECOMMODITY_ID.Value);
        }

    }
}
