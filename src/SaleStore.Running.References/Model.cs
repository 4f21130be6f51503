/*
 * Plain data classes, one per table, with no behaviour: every property is an auto-property and
 * every value-type property is nullable, so a new instance holds only nulls and an unset value can
 * be told apart from zero. Each class has an int? _ID key with a string _ID_Encrypt property
 * beside it. Each of the six classes other than SALESTOREPROINST also carries a
 * SALESTOREPROINST_ID column. Class names and key names match the table and key strings passed in
 * the TableSchema classes.
 */
using System;

namespace SuperMap.RealEstate.SaleStore.Running.Model
{
    /// <summary>
    /// Header record; its key name, SALESTOREPROINST_ID, appears as a column in each of the six
    /// other classes.
    /// </summary>
    public class SALESTOREPROINST
    {
        /// <summary>
        /// A separate string from the int? key below; nothing in this class derives one from the
        /// other or keeps them in step.
        /// </summary>
        public string SALESTOREPROINST_ID_Encrypt { get; set; }
        public int? SALESTOREPROINST_ID { get; set; }
        public int? PROINST_ID { get; set; }
        public string ACCEPT_CODE { get; set; }
        public DateTime? CREATEDATE { get; set; }
        /// <summary>
        /// STAFF and DEPT are each stored as an id and a name side by side; this class does not
        /// check that the two agree.
        /// </summary>
        public int? STAFF_ID { get; set; }
        public string STAFF_NAME { get; set; }
        public string DEPT_NAME { get; set; }
        public int? DEPT_ID { get; set; }
        public DateTime? ENDDATE { get; set; }
        /// <summary>
        /// PROINT_NEXTID is spelled as declared, so code that binds by property name must use this
        /// exact spelling.
        /// </summary>
        public int? PROINT_NEXTID { get; set; }
        public string PROINST_DESC { get; set; }
    }

    /// <summary>
    /// APPROVED_TYPE and APPROVED_MARK are short?, so they only hold -32768 to 32767, unlike the
    /// int? ids.
    /// </summary>
    public class APPROVED
    {
        public string APPROVED_ID_Encrypt { get; set; }
        public int? APPROVED_ID { get; set; }
        public int? SALESTOREPROINST_ID { get; set; }
        public short? APPROVED_TYPE { get; set; }
        public string APPROVED_INFO { get; set; }
        public string APPROVED_STAFF { get; set; }
        public DateTime? APPROVED_DATE { get; set; }
        public short? APPROVED_MARK { get; set; }
    }

    /// <summary>
    /// Same commodity, shop, supplier and purchase/sell price columns as RECEIVECOMMODITY, with
    /// BACK in place of RECEIVE; the price names drop the underscore (BACKPRICE, BACKTAXPRICE)
    /// while count, date, sell prices and description keep it.
    /// </summary>
    public class BACKCOMMODITY
    {
        public int? SERVERPART_ID { get; set; }
        public string SERVERPART_NAME { get; set; }
        public int? SERVERPARTSHOP_ID { get; set; }
        public string SHOPNAME { get; set; }
        public string BACKCOMMODITY_ID_Encrypt { get; set; }
        public int? BACKCOMMODITY_ID { get; set; }
        public int? SERVERPARTSTOCK_ID { get; set; }
        public int? SALESTOREPROINST_ID { get; set; }
        public string COMMODITY_NAME { get; set; }
        public string COMMODITY_CODE { get; set; }
        public string COMMODITY_BARCODE { get; set; }
        /// <summary>
        /// Counts are double?, so a fractional quantity such as 2.5 can be stored, and null means
        /// no count was set rather than zero.
        /// </summary>
        public double? BACK_COUNT { get; set; }
        public int? COMMODITY_ID { get; set; }
        public DateTime? BACK_DATE { get; set; }
        public int? SUPPLIER_ID { get; set; }
        public string SUPPLIER_NAME { get; set; }
        public double? PURCHASE_TAXPRICE { get; set; }
        public double? PURCHASE_PRICE { get; set; }
        public double? BACKTAXPRICE { get; set; }
        public double? BACKPRICE { get; set; }
        public string BACK_DESC { get; set; }
        public double? BACK_SELLPRICE { get; set; }
        public double? BACK_SELLTAXPRICE { get; set; }
        public double? SELLPRICE { get; set; }
        public double? SELLTAXPRICE { get; set; }
    }

    /// <summary>
    /// Same layout again under LOSSPROFIT names, but here every derived price keeps the underscore
    /// (LOSSPROFIT_PRICE, LOSSPROFIT_TAXPRICE).
    /// </summary>
    public class LOSSPROFITGOODS
    {
        public int? SERVERPART_ID { get; set; }
        public string SERVERPART_NAME { get; set; }
        public int? SERVERPARTSHOP_ID { get; set; }
        public string SHOPNAME { get; set; }
        public string LOSSPROFITGOODS_ID_Encrypt { get; set; }
        public int? LOSSPROFITGOODS_ID { get; set; }
        public int? SERVERPARTSTOCK_ID { get; set; }
        public int? SALESTOREPROINST_ID { get; set; }
        public int? COMMODITY_ID { get; set; }
        public string COMMODITY_NAME { get; set; }
        public string COMMODITY_CODE { get; set; }
        public string COMMODITY_BARCODE { get; set; }
        public double? LOSSPROFIT_COUNT { get; set; }
        public DateTime? LOSSPROFIT_DATE { get; set; }
        public int? SUPPLIER_ID { get; set; }
        public string SUPPLIER_NAME { get; set; }
        public double? PURCHASE_TAXPRICE { get; set; }
        public double? PURCHASE_PRICE { get; set; }
        public double? LOSSPROFIT_TAXPRICE { get; set; }
        public double? LOSSPROFIT_PRICE { get; set; }
        public double? SELLTAXPRICE { get; set; }
        public double? SELLPRICE { get; set; }
        public double? LOSSPROFIT_SELLTAXPRICE { get; set; }
        public double? LOSSPROFIT_SELLPRICE { get; set; }
        public string LOSSPROFIT_DESC { get; set; }
    }

    /// <summary>
    /// Holds one value as text in FIELD_VALUE next to TABLE_NAME, FIELD_NAME and
    /// MODIFYFROMSTORAGE_INDEX, so any typed value has to be converted to and from string by
    /// whoever reads or writes it.
    /// </summary>
    public class MODIFYFROMSTORAGE
    {
        public string MODIFYFROMSTORAGE_ID_Encrypt { get; set; }
        public int? MODIFYFROMSTORAGE_ID { get; set; }
        public int? SALESTOREPROINST_ID { get; set; }
        public string TABLE_NAME { get; set; }
        public int? MODIFYFROMSTORAGE_INDEX { get; set; }
        public string FIELD_NAME { get; set; }
        public string FIELD_VALUE { get; set; }
    }

    /// <summary>
    /// Unlike the other line classes it has both a source (SERVERPART_*, SERVERPARTSHOP_ID,
    /// SHOPNAME) and a target (TARGETSERVERPART_*, TARGETSHOP_*), and its count and date use
    /// PREPARE while its prices and description use TRANSFER.
    /// </summary>
    public class PREPARECOMMODITY
    {
        public double? TRANSFERPRICE { get; set; }
        public double? SELLPRICE { get; set; }
        public double? SELLTAXPRICE { get; set; }
        public string TRANSFER_DESC { get; set; }
        public double? TRANSFER_SELLPRICE { get; set; }
        public double? TRANSFER_SELLTAXPRICE { get; set; }
        public int? SERVERPART_ID { get; set; }
        public string SERVERPART_NAME { get; set; }
        public int? SERVERPARTSHOP_ID { get; set; }
        public string SHOPNAME { get; set; }
        public DateTime? PREPAREDATE { get; set; }
        public double? PREPARECOUNT { get; set; }
        public int? TARGETSHOP_ID { get; set; }
        public string TARGETSHOP_NAME { get; set; }
        public int? TARGETSERVERPART_ID { get; set; }
        public string TARGETSERVERPART_NAME { get; set; }
        public int? SUPPLIER_ID { get; set; }
        public string SUPPLIER_NAME { get; set; }
        public double? PURCHASE_TAXPRICE { get; set; }
        public double? PURCHASE_PRICE { get; set; }
        public double? TRANSFERTAXPRICE { get; set; }
        public string PREPARECOMMODITY_ID_Encrypt { get; set; }
        public int? PREPARECOMMODITY_ID { get; set; }
        public int? SALESTOREPROINST_ID { get; set; }
        public int? SERVERPARTSTOCK_ID { get; set; }
        public int? COMMODITY_ID { get; set; }
        public string COMMODITY_NAME { get; set; }
        public string COMMODITY_CODE { get; set; }
        public string COMMODITY_BARCODE { get; set; }
    }

    /// <summary>
    /// Declaration order differs between these line classes (shop columns last here, first in
    /// BACKCOMMODITY); only the property names line up.
    /// </summary>
    public class RECEIVECOMMODITY
    {
        public string RECEIVECOMMODITY_ID_Encrypt { get; set; }
        public int? RECEIVECOMMODITY_ID { get; set; }
        public int? SERVERPARTSTOCK_ID { get; set; }
        public int? SALESTOREPROINST_ID { get; set; }
        public string COMMODITY_NAME { get; set; }
        public string COMMODITY_CODE { get; set; }
        public string COMMODITY_BARCODE { get; set; }
        public double? RECEIVE_COUNT { get; set; }
        public int? COMMODITY_ID { get; set; }
        public DateTime? RECEIVE_DATE { get; set; }
        public int? SUPPLIER_ID { get; set; }
        public string SUPPLIER_NAME { get; set; }
        public double? PURCHASE_TAXPRICE { get; set; }
        public double? PURCHASE_PRICE { get; set; }
        public double? RECEIVETAXPRICE { get; set; }
        public double? RECEIVEPRICE { get; set; }
        public string RECEIVE_DESC { get; set; }
        public double? RECEIVE_SELLPRICE { get; set; }
        public double? RECEIVE_SELLTAXPRICE { get; set; }
        public double? SELLPRICE { get; set; }
        public double? SELLTAXPRICE { get; set; }
        public int? SERVERPART_ID { get; set; }
        public string SERVERPART_NAME { get; set; }
        public int? SERVERPARTSHOP_ID { get; set; }
        public string SHOPNAME { get; set; }
    }
}
