// Stand-in for the SuperMap RealEstate framework's SuperMap.RealEstate.Data.DataParameterKey, which can't be had:
// a stored procedure parameter's value and direction.
using System.Data;

namespace SuperMap.RealEstate.Data
{
    public class DataParameterKey
    {
        public object Value { get; set; }
        public ParameterDirection Direction { get; set; } = ParameterDirection.Input;
    }
}
