/*
 * Gives each of the seven model tables a schema class that passes the table name and its _ID key
 * column name to the TableSchema base constructor and adds nothing else. The strings repeat the
 * model class and key property names, so renaming a table or key means changing both the string
 * here and the matching model class.
 */
using SuperMap.RealEstate.ServiceModel;

namespace SuperMap.RealEstate.SaleStore.Running.Model
{
    public class TableSchema_SALESTOREPROINST : TableSchema
    {
        /// <summary>
        /// The key column named here, SALESTOREPROINST_ID, is also the column name every other
        /// model class carries.
        /// </summary>
        public TableSchema_SALESTOREPROINST() : base("SALESTOREPROINST", "SALESTOREPROINST_ID") { }
    }

    public class TableSchema_APPROVED : TableSchema
    {
        public TableSchema_APPROVED() : base("APPROVED", "APPROVED_ID") { }
    }

    public class TableSchema_BACKCOMMODITY : TableSchema
    {
        public TableSchema_BACKCOMMODITY() : base("BACKCOMMODITY", "BACKCOMMODITY_ID") { }
    }

    public class TableSchema_LOSSPROFITGOODS : TableSchema
    {
        public TableSchema_LOSSPROFITGOODS() : base("LOSSPROFITGOODS", "LOSSPROFITGOODS_ID") { }
    }

    public class TableSchema_MODIFYFROMSTORAGE : TableSchema
    {
        public TableSchema_MODIFYFROMSTORAGE() : base("MODIFYFROMSTORAGE", "MODIFYFROMSTORAGE_ID") { }
    }

    public class TableSchema_PREPARECOMMODITY : TableSchema
    {
        public TableSchema_PREPARECOMMODITY() : base("PREPARECOMMODITY", "PREPARECOMMODITY_ID") { }
    }

    public class TableSchema_RECEIVECOMMODITY : TableSchema
    {
        public TableSchema_RECEIVECOMMODITY() : base("RECEIVECOMMODITY", "RECEIVECOMMODITY_ID") { }
    }
}
