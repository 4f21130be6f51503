// Stand-in for the SuperMap RealEstate framework's SuperMap.RealEstate.ServiceModel.Logging.ServiceLoggingInfo, which
// can't be had: what a logged write says of the log transaction that it belongs to.
namespace SuperMap.RealEstate.ServiceModel.Logging
{
    public class ServiceLoggingInfo
    {
        public string LogTransaction_KeyValue { get; set; }
        public short LogTransaction_Model { get; set; }
        public short LogTransaction_State { get; set; }
    }
}
