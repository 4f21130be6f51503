/*
 * Binds one record of Model.MODIFYFROMSTORAGE to a service client. Its columns (a table name, an
 * index, a field name and a field value) are exposed as properties that read and write
 * PropertyObject with no checks. BusinessModelLogging supplies the rest; this class adds the
 * certificate-bearing client, the key text, and Exists, Select and Delete keyed on
 * MODIFYFROMSTORAGE_ID, which must be non-null before those calls.
 */
using System.Data;
using System.ServiceModel;

using SuperMap.RealEstate.ServiceModel;
using SuperMap.RealEstate.NetworkDeployed;
using SuperMap.RealEstate.SaleStore.Running.Model;
using SuperMap.RealEstate.SaleStore.Running.Interface;

namespace SuperMap.RealEstate.SaleStore.Running.References
{
    /// <summary>
    /// Abstract; every constructor forwards to the base constructor with matching parameters and
    /// adds nothing.
    /// </summary>
    public abstract class MODIFYFROMSTORAGE : BusinessModelLogging<Model.MODIFYFROMSTORAGE, ServiceClient, TableSchema_MODIFYFROMSTORAGE>, IMODIFYFROMSTORAGE
    {
        #region Constructors

        public MODIFYFROMSTORAGE()
            : base()
        {
        }
        public MODIFYFROMSTORAGE(IBusinessModel outer)
            : base(outer)
        {
        }
        public MODIFYFROMSTORAGE(Transaction transaction)
            : base(transaction)
        {
        }
        public MODIFYFROMSTORAGE(DataRow dataRow)
            : base(dataRow)
        {
        }
        public MODIFYFROMSTORAGE(DataRow dataRow, IBusinessModel outer)
            : base(dataRow, outer)
        {
        }
        public MODIFYFROMSTORAGE(DataRow dataRow, Transaction transaction)
            : base(dataRow, transaction)
        {
        }

        #endregion

        #region Methods

        /// <summary>
        /// Attaches the certificate to a fresh client, then replaces its endpoint address with one
        /// derived from that client's own endpoint. Both steps therefore depend on the client being
        /// created first.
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
        /// Returns MODIFYFROMSTORAGE_ID as text, so 3 gives "3". A null key gives an empty string
        /// instead of an exception.
        /// </summary>
        public override string KeyID
        {
            get
            {
                if (this.PropertyObject.MODIFYFROMSTORAGE_ID != null)
                {
                    return this.PropertyObject.MODIFYFROMSTORAGE_ID.Value.ToString();
                }
                return string.Empty;
            }
        }

        public string MODIFYFROMSTORAGE_ID_Encrypt
        {
            get { return this.PropertyObject.MODIFYFROMSTORAGE_ID_Encrypt; }
            set { this.PropertyObject.MODIFYFROMSTORAGE_ID_Encrypt = value; }
        }

        public int? MODIFYFROMSTORAGE_ID
        {
            get { return this.PropertyObject.MODIFYFROMSTORAGE_ID; }
            set { this.PropertyObject.MODIFYFROMSTORAGE_ID = value; }
        }

        public int? SALESTOREPROINST_ID
        {
            get { return this.PropertyObject.SALESTOREPROINST_ID; }
            set { this.PropertyObject.SALESTOREPROINST_ID = value; }
        }

        /// <summary>
        /// TABLE_NAME, FIELD_NAME and FIELD_VALUE are plain strings. FIELD_VALUE holds any value as
        /// text, so converting it to or from a typed value is up to the caller.
        /// </summary>
        public string TABLE_NAME
        {
            get { return this.PropertyObject.TABLE_NAME; }
            set { this.PropertyObject.TABLE_NAME = value; }
        }

        public int? MODIFYFROMSTORAGE_INDEX
        {
            get { return this.PropertyObject.MODIFYFROMSTORAGE_INDEX; }
            set { this.PropertyObject.MODIFYFROMSTORAGE_INDEX = value; }
        }

        public string FIELD_NAME
        {
            get { return this.PropertyObject.FIELD_NAME; }
            set { this.PropertyObject.FIELD_NAME = value; }
        }

        public string FIELD_VALUE
        {
            get { return this.PropertyObject.FIELD_VALUE; }
            set { this.PropertyObject.FIELD_VALUE = value; }
        }

        #endregion

        #region APIMethods

        /// <summary>
        /// Hides the base Exists rather than overriding it. Reading Value throws
        /// InvalidOperationException when MODIFYFROMSTORAGE_ID is null, and Select and Delete below
        /// behave the same way.
        /// </summary>
        public new bool Exists()
        {
            return this.Exists(this.MODIFYFROMSTORAGE_ID.Value);
        }

        public override bool Select()
        {
            return this.Select(this.MODIFYFROMSTORAGE_ID.Value);
        }

        public override void Delete()
        {
            this.Delete(this.MODIFYFROMSTORAGE_ID.Value);
        }

        #endregion
    }
}
