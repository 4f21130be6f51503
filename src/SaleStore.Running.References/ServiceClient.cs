namespace SuperMap.RealEstate.SaleStore.Running.References
{
    using SuperMap.RealEstate.ServiceModel;
    using SuperMap.RealEstate.ServiceModel.Logging;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Data;
    using System.Diagnostics;
    using System.ServiceModel;
    using SuperMap.RealEstate.Data;
    using SuperMap.RealEstate.SaleStore.Running.Model;
    
    
    [DebuggerStepThrough()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class ServiceClient : System.ServiceModel.ClientBase<IService>, IService
    {
        
        public ServiceClient()
        {
        }
        
        public ServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName)
        {
        }
        
        public ServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }
        
        public ServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }
        
        public ServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress)
        {
        }
        
        public void UpdateLogTransaction(ServiceLoggingInfo loggingInfo)
        {
            base.Channel.UpdateLogTransaction(loggingInfo);
        }
        
        public DataSet GetLogDataInfo(string LogTransaction_KeyValue, short LogTransaction_Model, short LogTransaction_State)
        {
            return base.Channel.GetLogDataInfo(LogTransaction_KeyValue, LogTransaction_Model, LogTransaction_State);
        }
        
        public long GetCurrLogTransactionID()
        {
            return base.Channel.GetCurrLogTransactionID();
        }
        
        public void RollBack_LogTransaction(long LogTransaction_ID)
        {
            base.Channel.RollBack_LogTransaction(LogTransaction_ID);
        }
        
        public void RollBack_LogAction(long LogAction_ID)
        {
            base.Channel.RollBack_LogAction(LogAction_ID);
        }
        
        public void RollBack_LogRowDetail(long LogRowDetail_ID)
        {
            base.Channel.RollBack_LogRowDetail(LogRowDetail_ID);
        }
        
        public void InitServiceLoggingInfo()
        {
            base.Channel.InitServiceLoggingInfo();
        }
        
        public void BeginTransaction()
        {
            base.Channel.BeginTransaction();
        }
        
        public void CommitTransaction()
        {
            base.Channel.CommitTransaction();
        }
        
        public void RollbackTransaction()
        {
            base.Channel.RollbackTransaction();
        }
        
        public int ExecuteNonQuery(string sqlString, Dictionary<string, object> parameters)
        {
            return base.Channel.ExecuteNonQuery(sqlString, parameters);
        }
        
        public int ExecuteNonQuery1(string sqlString, Dictionary<string, object> parameters, CommandType commandtype)
        {
            return base.Channel.ExecuteNonQuery1(sqlString, parameters, commandtype);
        }
        
        public Dictionary<string, object> ExecuteProcedure(string sqlString, Dictionary<string, DataParameterKey> parameters)
        {
            return base.Channel.ExecuteProcedure(sqlString, parameters);
        }
        
        public DataSet ExecuteDataSet(string sqlString, Dictionary<string, object> parameters, int startRecord, int maxRecords)
        {
            return base.Channel.ExecuteDataSet(sqlString, parameters, startRecord, maxRecords);
        }
        
        public void ReleaseSession()
        {
            base.Channel.ReleaseSession();
        }
        
        public SuperMap.RealEstate.SaleStore.Running.Model.APPROVED APPROVED_Insert(SuperMap.RealEstate.SaleStore.Running.Model.APPROVED aPPROVED, ServiceLoggingInfo loggingInfo)
        {
            return base.Channel.APPROVED_Insert(aPPROVED, loggingInfo);
        }
        
        public bool APPROVED_Update(SuperMap.RealEstate.SaleStore.Running.Model.APPROVED aPPROVED, ServiceLoggingInfo loggingInfo)
        {
            return base.Channel.APPROVED_Update(aPPROVED, loggingInfo);
        }
        
        public void APPROVED_Delete(int aPPROVED_ID, ServiceLoggingInfo loggingInfo)
        {
            base.Channel.APPROVED_Delete(aPPROVED_ID, loggingInfo);
        }
        
        public SuperMap.RealEstate.SaleStore.Running.Model.APPROVED APPROVED_Search(SearchParameter[] parameters, ServiceLoggingInfo loggingInfo)
        {
            return base.Channel.APPROVED_Search(parameters, loggingInfo);
        }
        
        public SuperMap.RealEstate.SaleStore.Running.Model.BACKCOMMODITY BACKCOMMODITY_Insert(SuperMap.RealEstate.SaleStore.Running.Model.BACKCOMMODITY bACKCOMMODITY, ServiceLoggingInfo loggingInfo)
        {
            return base.Channel.BACKCOMMODITY_Insert(bACKCOMMODITY, loggingInfo);
        }
        
        public bool BACKCOMMODITY_Update(SuperMap.RealEstate.SaleStore.Running.Model.BACKCOMMODITY bACKCOMMODITY, ServiceLoggingInfo loggingInfo)
        {
            return base.Channel.BACKCOMMODITY_Update(bACKCOMMODITY, loggingInfo);
        }
        
        public void BACKCOMMODITY_Delete(int bACKCOMMODITY_ID, ServiceLoggingInfo loggingInfo)
        {
            base.Channel.BACKCOMMODITY_Delete(bACKCOMMODITY_ID, loggingInfo);
        }
        
        public SuperMap.RealEstate.SaleStore.Running.Model.BACKCOMMODITY BACKCOMMODITY_Search(SearchParameter[] parameters, ServiceLoggingInfo loggingInfo)
        {
            return base.Channel.BACKCOMMODITY_Search(parameters, loggingInfo);
        }
        
        public SuperMap.RealEstate.SaleStore.Running.Model.LOSSPROFITGOODS LOSSPROFITGOODS_Insert(SuperMap.RealEstate.SaleStore.Running.Model.LOSSPROFITGOODS lOSSPROFITGOODS, ServiceLoggingInfo loggingInfo)
        {
            return base.Channel.LOSSPROFITGOODS_Insert(lOSSPROFITGOODS, loggingInfo);
        }
        
        public bool LOSSPROFITGOODS_Update(SuperMap.RealEstate.SaleStore.Running.Model.LOSSPROFITGOODS lOSSPROFITGOODS, ServiceLoggingInfo loggingInfo)
        {
            return base.Channel.LOSSPROFITGOODS_Update(lOSSPROFITGOODS, loggingInfo);
        }
        
        public void LOSSPROFITGOODS_Delete(int lOSSPROFITGOODS_ID, ServiceLoggingInfo loggingInfo)
        {
            base.Channel.LOSSPROFITGOODS_Delete(lOSSPROFITGOODS_ID, loggingInfo);
        }
        
        public SuperMap.RealEstate.SaleStore.Running.Model.LOSSPROFITGOODS LOSSPROFITGOODS_Search(SearchParameter[] parameters, ServiceLoggingInfo loggingInfo)
        {
            return base.Channel.LOSSPROFITGOODS_Search(parameters, loggingInfo);
        }
        
        public SuperMap.RealEstate.SaleStore.Running.Model.RECEIVECOMMODITY RECEIVECOMMODITY_Insert(SuperMap.RealEstate.SaleStore.Running.Model.RECEIVECOMMODITY rECEIVECOMMODITY, ServiceLoggingInfo loggingInfo)
        {
            return base.Channel.RECEIVECOMMODITY_Insert(rECEIVECOMMODITY, loggingInfo);
        }
        
        public bool RECEIVECOMMODITY_Update(SuperMap.RealEstate.SaleStore.Running.Model.RECEIVECOMMODITY rECEIVECOMMODITY, ServiceLoggingInfo loggingInfo)
        {
            return base.Channel.RECEIVECOMMODITY_Update(rECEIVECOMMODITY, loggingInfo);
        }
        
        public void RECEIVECOMMODITY_Delete(int rECEIVECOMMODITY_ID, ServiceLoggingInfo loggingInfo)
        {
            base.Channel.RECEIVECOMMODITY_Delete(rECEIVECOMMODITY_ID, loggingInfo);
        }
        
        public SuperMap.RealEstate.SaleStore.Running.Model.RECEIVECOMMODITY RECEIVECOMMODITY_Search(SearchParameter[] parameters, ServiceLoggingInfo loggingInfo)
        {
            return base.Channel.RECEIVECOMMODITY_Search(parameters, loggingInfo);
        }
        
        public SuperMap.RealEstate.SaleStore.Running.Model.MODIFYFROMSTORAGE MODIFYFROMSTORAGE_Insert(SuperMap.RealEstate.SaleStore.Running.Model.MODIFYFROMSTORAGE mODIFYFROMSTORAGE, ServiceLoggingInfo loggingInfo)
        {
            return base.Channel.MODIFYFROMSTORAGE_Insert(mODIFYFROMSTORAGE, loggingInfo);
        }
        
        public bool MODIFYFROMSTORAGE_Update(SuperMap.RealEstate.SaleStore.Running.Model.MODIFYFROMSTORAGE mODIFYFROMSTORAGE, ServiceLoggingInfo loggingInfo)
        {
            return base.Channel.MODIFYFROMSTORAGE_Update(mODIFYFROMSTORAGE, loggingInfo);
        }
        
        public void MODIFYFROMSTORAGE_Delete(int mODIFYFROMSTORAGE_ID, ServiceLoggingInfo loggingInfo)
        {
            base.Channel.MODIFYFROMSTORAGE_Delete(mODIFYFROMSTORAGE_ID, loggingInfo);
        }
        
        public SuperMap.RealEstate.SaleStore.Running.Model.MODIFYFROMSTORAGE MODIFYFROMSTORAGE_Search(SearchParameter[] parameters, ServiceLoggingInfo loggingInfo)
        {
            return base.Channel.MODIFYFROMSTORAGE_Search(parameters, loggingInfo);
        }
        
        public SuperMap.RealEstate.SaleStore.Running.Model.PREPARECOMMODITY PREPARECOMMODITY_Insert(SuperMap.RealEstate.SaleStore.Running.Model.PREPARECOMMODITY pREPARECOMMODITY, ServiceLoggingInfo loggingInfo)
        {
            return base.Channel.PREPARECOMMODITY_Insert(pREPARECOMMODITY, loggingInfo);
        }
        
        public bool PREPARECOMMODITY_Update(SuperMap.RealEstate.SaleStore.Running.Model.PREPARECOMMODITY pREPARECOMMODITY, ServiceLoggingInfo loggingInfo)
        {
            return base.Channel.PREPARECOMMODITY_Update(pREPARECOMMODITY, loggingInfo);
        }
        
        public void PREPARECOMMODITY_Delete(int pREPARECOMMODITY_ID, ServiceLoggingInfo loggingInfo)
        {
            base.Channel.PREPARECOMMODITY_Delete(pREPARECOMMODITY_ID, loggingInfo);
        }
        
        public SuperMap.RealEstate.SaleStore.Running.Model.PREPARECOMMODITY PREPARECOMMODITY_Search(SearchParameter[] parameters, ServiceLoggingInfo loggingInfo)
        {
            return base.Channel.PREPARECOMMODITY_Search(parameters, loggingInfo);
        }
        
        public SuperMap.RealEstate.SaleStore.Running.Model.SALESTOREPROINST SALESTOREPROINST_Insert(SuperMap.RealEstate.SaleStore.Running.Model.SALESTOREPROINST sALESTOREPROINST, ServiceLoggingInfo loggingInfo)
        {
            return base.Channel.SALESTOREPROINST_Insert(sALESTOREPROINST, loggingInfo);
        }
        
        public bool SALESTOREPROINST_Update(SuperMap.RealEstate.SaleStore.Running.Model.SALESTOREPROINST sALESTOREPROINST, ServiceLoggingInfo loggingInfo)
        {
            return base.Channel.SALESTOREPROINST_Update(sALESTOREPROINST, loggingInfo);
        }
        
        public void SALESTOREPROINST_Delete(int sALESTOREPROINST_ID, ServiceLoggingInfo loggingInfo)
        {
            base.Channel.SALESTOREPROINST_Delete(sALESTOREPROINST_ID, loggingInfo);
        }
        
        public SuperMap.RealEstate.SaleStore.Running.Model.SALESTOREPROINST SALESTOREPROINST_Search(SearchParameter[] parameters, ServiceLoggingInfo loggingInfo)
        {
            return base.Channel.SALESTOREPROINST_Search(parameters, loggingInfo);
        }
    }
}
