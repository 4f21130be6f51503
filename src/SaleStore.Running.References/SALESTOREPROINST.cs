/*
 * Wraps one record of the SALESTOREPROINST model type as a business object. It forwards each
 * nullable column property to the wrapped PropertyObject and holds no state of its own. It builds
 * a certificate-bearing service client for remote calls, and it keys KeyID, Exists, Select and
 * Delete on SALESTOREPROINST_ID, so that id must be set before those three methods are called.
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
    /// Abstract, with constructors that only pass their arguments to the base class; this class
    /// adds the client factory, the key and the id-based operations.
    /// </summary>
    public abstract class SALESTOREPROINST : BusinessModelLogging<SuperMap.RealEstate.SaleStore.Running.Model.SALESTOREPROINST, ServiceClient, TableSchema_SALESTOREPROINST>, ISALESTOREPROINST
    {
        public SALESTOREPROINST()
        {
        }

        public SALESTOREPROINST(IBusinessModel outer)
            : base(outer)
        {
        }

        public SALESTOREPROINST(Transaction transaction)
            : base(transaction)
        {
        }

        public SALESTOREPROINST(System.Data.DataRow dataRow)
            : base(dataRow)
        {
        }

        public SALESTOREPROINST(System.Data.DataRow dataRow, IBusinessModel outer)
            : base(dataRow, outer)
        {
        }

        public SALESTOREPROINST(System.Data.DataRow dataRow, Transaction transaction)
            : base(dataRow, transaction)
        {
        }


        /// <summary>
        /// The client certificate and the resolved endpoint address are assigned before the client
        /// is returned, because WCF credentials cannot be changed once a channel has opened.
        /// </summary>
        protected override ServiceClient CreateServerClientWithCertficate()
        {
            var client = new ServiceClient();
            client.ClientCredentials.ClientCertificate.Certificate = NetworkDeployedHelper.CreateX509Certificate2();
            client.Endpoint.Address = NetworkDeployedHelper.GetEndPointAddress_Service(client.Endpoint);
            return client;
        }
        /// <summary>
        /// Returns an empty string for a null id and the decimal text otherwise, so an id of 7
        /// gives "7".
        /// </summary>
        public override string KeyID
        {
            get
            {
                return (this.PropertyObject.SALESTOREPROINST_ID == null ? string.Empty : this.PropertyObject.SALESTOREPROINST_ID.Value.ToString());
            }
        }

        public string SALESTOREPROINST_ID_Encrypt
        {
            get { return this.PropertyObject.SALESTOREPROINST_ID_Encrypt; }
            set { this.PropertyObject.SALESTOREPROINST_ID_Encrypt = value; }
        }

        /// <summary>
        /// The key read by KeyID, Exists, Select and Delete.
        /// </summary>
        public int? SALESTOREPROINST_ID
        {
            get { return this.PropertyObject.SALESTOREPROINST_ID; }
            set { this.PropertyObject.SALESTOREPROINST_ID = value; }
        }

        public int? PROINST_ID
        {
            get { return this.PropertyObject.PROINST_ID; }
            set { this.PropertyObject.PROINST_ID = value; }
        }

        public string ACCEPT_CODE
        {
            get { return this.PropertyObject.ACCEPT_CODE; }
            set { this.PropertyObject.ACCEPT_CODE = value; }
        }

        public DateTime? CREATEDATE
        {
            get { return this.PropertyObject.CREATEDATE; }
            set { this.PropertyObject.CREATEDATE = value; }
        }

        public int? STAFF_ID
        {
            get { return this.PropertyObject.STAFF_ID; }
            set { this.PropertyObject.STAFF_ID = value; }
        }

        public string STAFF_NAME
        {
            get { return this.PropertyObject.STAFF_NAME; }
            set { this.PropertyObject.STAFF_NAME = value; }
        }

        public string DEPT_NAME
        {
            get { return this.PropertyObject.DEPT_NAME; }
            set { this.PropertyObject.DEPT_NAME = value; }
        }

        public int? DEPT_ID
        {
            get { return this.PropertyObject.DEPT_ID; }
            set { this.PropertyObject.DEPT_ID = value; }
        }

        /// <summary>
        /// Nullable, so a null here means no end date has been set.
        /// </summary>
        public DateTime? ENDDATE
        {
            get { return this.PropertyObject.ENDDATE; }
            set { this.PropertyObject.ENDDATE = value; }
        }

        public int? PROINT_NEXTID
        {
            get { return this.PropertyObject.PROINT_NEXTID; }
            set { this.PropertyObject.PROINT_NEXTID = value; }
        }

        public string PROINST_DESC
        {
            get { return this.PropertyObject.PROINST_DESC; }
            set { this.PropertyObject.PROINST_DESC = value; }
        }

        /// <summary>
        /// Exists, Select and Delete all read SALESTOREPROINST_ID.Value, so each one throws
        /// InvalidOperationException when the id is null, before the base overload is reached.
        /// </summary>
        public bool Exists()
        {
            return this.Exists(SALESTOREPROINST_ID.Value);
        }

        public override bool Select()
        {
            return this.Select(SALESTOREPROINST_ID.Value);
        }
        public override void Delete()
        {
            this.Delete(SALESTOREPROINST_ID.Value);
        }

    }
}
