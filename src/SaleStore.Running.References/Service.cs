namespace SuperMap.RealEstate.SaleStore.Running.References {

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="SaleStore.Running.References.IService", SessionMode=System.ServiceModel.SessionMode.Required)]
    public interface IService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceBase/UpdateLogTransaction", ReplyAction="http://tempuri.org/IServiceBase/UpdateLogTransactionResponse")]
        void UpdateLogTransaction(SuperMap.RealEstate.ServiceModel.Logging.ServiceLoggingInfo loggingInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceBase/GetLogDataInfo", ReplyAction="http://tempuri.org/IServiceBase/GetLogDataInfoResponse")]
        System.Data.DataSet GetLogDataInfo(string LogTransaction_KeyValue, short LogTransaction_Model, short LogTransaction_State);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceBase/GetCurrLogTransactionID", ReplyAction="http://tempuri.org/IServiceBase/GetCurrLogTransactionIDResponse")]
        long GetCurrLogTransactionID();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceBase/RollBack_LogTransaction", ReplyAction="http://tempuri.org/IServiceBase/RollBack_LogTransactionResponse")]
        void RollBack_LogTransaction(long LogTransaction_ID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceBase/RollBack_LogAction", ReplyAction="http://tempuri.org/IServiceBase/RollBack_LogActionResponse")]
        void RollBack_LogAction(long LogAction_ID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceBase/RollBack_LogRowDetail", ReplyAction="http://tempuri.org/IServiceBase/RollBack_LogRowDetailResponse")]
        void RollBack_LogRowDetail(long LogRowDetail_ID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceBase/InitServiceLoggingInfo", ReplyAction="http://tempuri.org/IServiceBase/InitServiceLoggingInfoResponse")]
        void InitServiceLoggingInfo();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceBase/BeginTransaction", ReplyAction="http://tempuri.org/IServiceBase/BeginTransactionResponse")]
        void BeginTransaction();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceBase/CommitTransaction", ReplyAction="http://tempuri.org/IServiceBase/CommitTransactionResponse")]
        void CommitTransaction();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceBase/RollbackTransaction", ReplyAction="http://tempuri.org/IServiceBase/RollbackTransactionResponse")]
        void RollbackTransaction();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceBase/ExecuteNonQuery", ReplyAction="http://tempuri.org/IServiceBase/ExecuteNonQueryResponse")]
        int ExecuteNonQuery(string sqlString, System.Collections.Generic.Dictionary<string, object> parameters);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceBase/ExecuteNonQuery1", ReplyAction="http://tempuri.org/IServiceBase/ExecuteNonQuery1Response")]
        int ExecuteNonQuery1(string sqlString, System.Collections.Generic.Dictionary<string, object> parameters, System.Data.CommandType commandtype);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceBase/ExecuteProcedure", ReplyAction="http://tempuri.org/IServiceBase/ExecuteProcedureResponse")]
        System.Collections.Generic.Dictionary<string, object> ExecuteProcedure(string sqlString, System.Collections.Generic.Dictionary<string, SuperMap.RealEstate.Data.DataParameterKey> parameters);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceBase/ExecuteDataSet", ReplyAction="http://tempuri.org/IServiceBase/ExecuteDataSetResponse")]
        System.Data.DataSet ExecuteDataSet(string sqlString, System.Collections.Generic.Dictionary<string, object> parameters, int startRecord, int maxRecords);
        
        [System.ServiceModel.OperationContractAttribute(IsTerminating=true, Action="http://tempuri.org/IServiceBase/ReleaseSession", ReplyAction="http://tempuri.org/IServiceBase/ReleaseSessionResponse")]
        void ReleaseSession();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/APPROVED_Insert", ReplyAction="http://tempuri.org/IService/APPROVED_InsertResponse")]
        SuperMap.RealEstate.SaleStore.Running.Model.APPROVED APPROVED_Insert(SuperMap.RealEstate.SaleStore.Running.Model.APPROVED aPPROVED, SuperMap.RealEstate.ServiceModel.Logging.ServiceLoggingInfo loggingInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/APPROVED_Update", ReplyAction="http://tempuri.org/IService/APPROVED_UpdateResponse")]
        bool APPROVED_Update(SuperMap.RealEstate.SaleStore.Running.Model.APPROVED aPPROVED, SuperMap.RealEstate.ServiceModel.Logging.ServiceLoggingInfo loggingInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/APPROVED_Delete", ReplyAction="http://tempuri.org/IService/APPROVED_DeleteResponse")]
        void APPROVED_Delete(int aPPROVED_ID, SuperMap.RealEstate.ServiceModel.Logging.ServiceLoggingInfo loggingInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/APPROVED_Search", ReplyAction="http://tempuri.org/IService/APPROVED_SearchResponse")]
        SuperMap.RealEstate.SaleStore.Running.Model.APPROVED APPROVED_Search(SuperMap.RealEstate.ServiceModel.SearchParameter[] parameters, SuperMap.RealEstate.ServiceModel.Logging.ServiceLoggingInfo loggingInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/BACKCOMMODITY_Insert", ReplyAction="http://tempuri.org/IService/BACKCOMMODITY_InsertResponse")]
        SuperMap.RealEstate.SaleStore.Running.Model.BACKCOMMODITY BACKCOMMODITY_Insert(SuperMap.RealEstate.SaleStore.Running.Model.BACKCOMMODITY bACKCOMMODITY, SuperMap.RealEstate.ServiceModel.Logging.ServiceLoggingInfo loggingInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/BACKCOMMODITY_Update", ReplyAction="http://tempuri.org/IService/BACKCOMMODITY_UpdateResponse")]
        bool BACKCOMMODITY_Update(SuperMap.RealEstate.SaleStore.Running.Model.BACKCOMMODITY bACKCOMMODITY, SuperMap.RealEstate.ServiceModel.Logging.ServiceLoggingInfo loggingInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/BACKCOMMODITY_Delete", ReplyAction="http://tempuri.org/IService/BACKCOMMODITY_DeleteResponse")]
        void BACKCOMMODITY_Delete(int bACKCOMMODITY_ID, SuperMap.RealEstate.ServiceModel.Logging.ServiceLoggingInfo loggingInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/BACKCOMMODITY_Search", ReplyAction="http://tempuri.org/IService/BACKCOMMODITY_SearchResponse")]
        SuperMap.RealEstate.SaleStore.Running.Model.BACKCOMMODITY BACKCOMMODITY_Search(SuperMap.RealEstate.ServiceModel.SearchParameter[] parameters, SuperMap.RealEstate.ServiceModel.Logging.ServiceLoggingInfo loggingInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/LOSSPROFITGOODS_Insert", ReplyAction="http://tempuri.org/IService/LOSSPROFITGOODS_InsertResponse")]
        SuperMap.RealEstate.SaleStore.Running.Model.LOSSPROFITGOODS LOSSPROFITGOODS_Insert(SuperMap.RealEstate.SaleStore.Running.Model.LOSSPROFITGOODS lOSSPROFITGOODS, SuperMap.RealEstate.ServiceModel.Logging.ServiceLoggingInfo loggingInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/LOSSPROFITGOODS_Update", ReplyAction="http://tempuri.org/IService/LOSSPROFITGOODS_UpdateResponse")]
        bool LOSSPROFITGOODS_Update(SuperMap.RealEstate.SaleStore.Running.Model.LOSSPROFITGOODS lOSSPROFITGOODS, SuperMap.RealEstate.ServiceModel.Logging.ServiceLoggingInfo loggingInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/LOSSPROFITGOODS_Delete", ReplyAction="http://tempuri.org/IService/LOSSPROFITGOODS_DeleteResponse")]
        void LOSSPROFITGOODS_Delete(int lOSSPROFITGOODS_ID, SuperMap.RealEstate.ServiceModel.Logging.ServiceLoggingInfo loggingInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/LOSSPROFITGOODS_Search", ReplyAction="http://tempuri.org/IService/LOSSPROFITGOODS_SearchResponse")]
        SuperMap.RealEstate.SaleStore.Running.Model.LOSSPROFITGOODS LOSSPROFITGOODS_Search(SuperMap.RealEstate.ServiceModel.SearchParameter[] parameters, SuperMap.RealEstate.ServiceModel.Logging.ServiceLoggingInfo loggingInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/RECEIVECOMMODITY_Insert", ReplyAction="http://tempuri.org/IService/RECEIVECOMMODITY_InsertResponse")]
        SuperMap.RealEstate.SaleStore.Running.Model.RECEIVECOMMODITY RECEIVECOMMODITY_Insert(SuperMap.RealEstate.SaleStore.Running.Model.RECEIVECOMMODITY rECEIVECOMMODITY, SuperMap.RealEstate.ServiceModel.Logging.ServiceLoggingInfo loggingInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/RECEIVECOMMODITY_Update", ReplyAction="http://tempuri.org/IService/RECEIVECOMMODITY_UpdateResponse")]
        bool RECEIVECOMMODITY_Update(SuperMap.RealEstate.SaleStore.Running.Model.RECEIVECOMMODITY rECEIVECOMMODITY, SuperMap.RealEstate.ServiceModel.Logging.ServiceLoggingInfo loggingInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/RECEIVECOMMODITY_Delete", ReplyAction="http://tempuri.org/IService/RECEIVECOMMODITY_DeleteResponse")]
        void RECEIVECOMMODITY_Delete(int rECEIVECOMMODITY_ID, SuperMap.RealEstate.ServiceModel.Logging.ServiceLoggingInfo loggingInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/RECEIVECOMMODITY_Search", ReplyAction="http://tempuri.org/IService/RECEIVECOMMODITY_SearchResponse")]
        SuperMap.RealEstate.SaleStore.Running.Model.RECEIVECOMMODITY RECEIVECOMMODITY_Search(SuperMap.RealEstate.ServiceModel.SearchParameter[] parameters, SuperMap.RealEstate.ServiceModel.Logging.ServiceLoggingInfo loggingInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/MODIFYFROMSTORAGE_Insert", ReplyAction="http://tempuri.org/IService/MODIFYFROMSTORAGE_InsertResponse")]
        SuperMap.RealEstate.SaleStore.Running.Model.MODIFYFROMSTORAGE MODIFYFROMSTORAGE_Insert(SuperMap.RealEstate.SaleStore.Running.Model.MODIFYFROMSTORAGE mODIFYFROMSTORAGE, SuperMap.RealEstate.ServiceModel.Logging.ServiceLoggingInfo loggingInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/MODIFYFROMSTORAGE_Update", ReplyAction="http://tempuri.org/IService/MODIFYFROMSTORAGE_UpdateResponse")]
        bool MODIFYFROMSTORAGE_Update(SuperMap.RealEstate.SaleStore.Running.Model.MODIFYFROMSTORAGE mODIFYFROMSTORAGE, SuperMap.RealEstate.ServiceModel.Logging.ServiceLoggingInfo loggingInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/MODIFYFROMSTORAGE_Delete", ReplyAction="http://tempuri.org/IService/MODIFYFROMSTORAGE_DeleteResponse")]
        void MODIFYFROMSTORAGE_Delete(int mODIFYFROMSTORAGE_ID, SuperMap.RealEstate.ServiceModel.Logging.ServiceLoggingInfo loggingInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/MODIFYFROMSTORAGE_Search", ReplyAction="http://tempuri.org/IService/MODIFYFROMSTORAGE_SearchResponse")]
        SuperMap.RealEstate.SaleStore.Running.Model.MODIFYFROMSTORAGE MODIFYFROMSTORAGE_Search(SuperMap.RealEstate.ServiceModel.SearchParameter[] parameters, SuperMap.RealEstate.ServiceModel.Logging.ServiceLoggingInfo loggingInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/PREPARECOMMODITY_Insert", ReplyAction="http://tempuri.org/IService/PREPARECOMMODITY_InsertResponse")]
        SuperMap.RealEstate.SaleStore.Running.Model.PREPARECOMMODITY PREPARECOMMODITY_Insert(SuperMap.RealEstate.SaleStore.Running.Model.PREPARECOMMODITY pREPARECOMMODITY, SuperMap.RealEstate.ServiceModel.Logging.ServiceLoggingInfo loggingInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/PREPARECOMMODITY_Update", ReplyAction="http://tempuri.org/IService/PREPARECOMMODITY_UpdateResponse")]
        bool PREPARECOMMODITY_Update(SuperMap.RealEstate.SaleStore.Running.Model.PREPARECOMMODITY pREPARECOMMODITY, SuperMap.RealEstate.ServiceModel.Logging.ServiceLoggingInfo loggingInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/PREPARECOMMODITY_Delete", ReplyAction="http://tempuri.org/IService/PREPARECOMMODITY_DeleteResponse")]
        void PREPARECOMMODITY_Delete(int pREPARECOMMODITY_ID, SuperMap.RealEstate.ServiceModel.Logging.ServiceLoggingInfo loggingInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/PREPARECOMMODITY_Search", ReplyAction="http://tempuri.org/IService/PREPARECOMMODITY_SearchResponse")]
        SuperMap.RealEstate.SaleStore.Running.Model.PREPARECOMMODITY PREPARECOMMODITY_Search(SuperMap.RealEstate.ServiceModel.SearchParameter[] parameters, SuperMap.RealEstate.ServiceModel.Logging.ServiceLoggingInfo loggingInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/SALESTOREPROINST_Insert", ReplyAction="http://tempuri.org/IService/SALESTOREPROINST_InsertResponse")]
        SuperMap.RealEstate.SaleStore.Running.Model.SALESTOREPROINST SALESTOREPROINST_Insert(SuperMap.RealEstate.SaleStore.Running.Model.SALESTOREPROINST sALESTOREPROINST, SuperMap.RealEstate.ServiceModel.Logging.ServiceLoggingInfo loggingInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/SALESTOREPROINST_Update", ReplyAction="http://tempuri.org/IService/SALESTOREPROINST_UpdateResponse")]
        bool SALESTOREPROINST_Update(SuperMap.RealEstate.SaleStore.Running.Model.SALESTOREPROINST sALESTOREPROINST, SuperMap.RealEstate.ServiceModel.Logging.ServiceLoggingInfo loggingInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/SALESTOREPROINST_Delete", ReplyAction="http://tempuri.org/IService/SALESTOREPROINST_DeleteResponse")]
        void SALESTOREPROINST_Delete(int sALESTOREPROINST_ID, SuperMap.RealEstate.ServiceModel.Logging.ServiceLoggingInfo loggingInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/SALESTOREPROINST_Search", ReplyAction="http://tempuri.org/IService/SALESTOREPROINST_SearchResponse")]
        SuperMap.RealEstate.SaleStore.Running.Model.SALESTOREPROINST SALESTOREPROINST_Search(SuperMap.RealEstate.ServiceModel.SearchParameter[] parameters, SuperMap.RealEstate.ServiceModel.Logging.ServiceLoggingInfo loggingInfo);
    }
}
