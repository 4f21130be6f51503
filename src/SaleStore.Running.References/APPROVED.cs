/*
 * Binds one record of the model type Model.APPROVED to a service client. Its columns are exposed
 * as nullable properties that read and write PropertyObject, the object held by the base class.
 * BusinessModelLogging does the rest; this class supplies only the certificate-bearing client, the
 * key as text, and the keyed Exists, Select and Delete. Callers must set APPROVED_ID before any of
 * those three calls, since each reads its Value.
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
    /// Abstract, so only a subclass can be created. Every constructor forwards its arguments
    /// unchanged to the matching base constructor and adds no state of its own.
    /// </summary>
    public abstract class APPROVED : BusinessModelLogging<Model.APPROVED, ServiceClient, TableSchema_APPROVED>, IAPPROVED
    {
        #region Constructors

        public APPROVED()
            : base()
        {
        }
        public APPROVED(IBusinessModel outer)
            : base(outer)
        {
        }
        public APPROVED(Transaction transaction)
            : base(transaction)
        {
        }
        public APPROVED(DataRow dataRow)
            : base(dataRow)
        {
        }
        public APPROVED(DataRow dataRow, IBusinessModel outer)
            : base(dataRow, outer)
        {
        }
        public APPROVED(DataRow dataRow, Transaction transaction)
            : base(dataRow, transaction)
        {
        }

        #endregion

        #region Methods

        /// <summary>
        /// Builds the client used for service calls. The certificate is attached first, then the
        /// endpoint address is replaced by one worked out from the client's own default endpoint.
        /// The client must therefore be created before either step, and the address call needs the
        /// endpoint that the new client already carries.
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
        /// Returns the key as text, so 42 gives "42". When APPROVED_ID is null it returns an empty
        /// string rather than throwing, which lets callers test for an unsaved key without catching
        /// an exception.
        /// </summary>
        public override string KeyID
        {
            get
            {
                if (this.PropertyObject.APPROVED_ID != null)
                {
                    return this.PropertyObject.APPROVED_ID.Value.ToString();
                }
                return string.Empty;
            }
        }

        public string APPROVED_ID_Encrypt
        {
            get { return this.PropertyObject.APPROVED_ID_Encrypt; }
            set { this.PropertyObject.APPROVED_ID_Encrypt = value; }
        }

        /// <summary>
        /// Pass-through to PropertyObject with no checks. Null means the key is unset, and the
        /// Value reads in Exists, Select and Delete then throw.
        /// </summary>
        public int? APPROVED_ID
        {
            get { return this.PropertyObject.APPROVED_ID; }
            set { this.PropertyObject.APPROVED_ID = value; }
        }

        public int? SALESTOREPROINST_ID
        {
            get { return this.PropertyObject.SALESTOREPROINST_ID; }
            set { this.PropertyObject.SALESTOREPROINST_ID = value; }
        }

        public short? APPROVED_TYPE
        {
            get { return this.PropertyObject.APPROVED_TYPE; }
            set { this.PropertyObject.APPROVED_TYPE = value; }
        }

        public string APPROVED_INFO
        {
            get { return this.PropertyObject.APPROVED_INFO; }
            set { this.PropertyObject.APPROVED_INFO = value; }
        }

        public string APPROVED_STAFF
        {
            get { return this.PropertyObject.APPROVED_STAFF; }
            set { this.PropertyObject.APPROVED_STAFF = value; }
        }

        public DateTime? APPROVED_DATE
        {
            get { return this.PropertyObject.APPROVED_DATE; }
            set { this.PropertyObject.APPROVED_DATE = value; }
        }

        public short? APPROVED_MARK
        {
            get { return this.PropertyObject.APPROVED_MARK; }
            set { this.PropertyObject.APPROVED_MARK = value; }
        }

        #endregion

        #region APIMethods

        /// <summary>
        /// This method hides the base Exists rather than overriding it, so a call made through a
        /// base-typed reference runs the base version instead. Reading Value throws
        /// InvalidOperationException when APPROVED_ID is null.
        /// </summary>
        public new bool Exists()
        {
            return this.Exists(this.APPROVED_ID.Value);
        }

        public override bool Select()
        {
            return this.Select(this.APPROVED_ID.Value);
        }

        public override void Delete()
        {
            this.Delete(this.APPROVED_ID.Value);
        }

        #endregion
    }
}
