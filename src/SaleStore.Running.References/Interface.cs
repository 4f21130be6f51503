/*
 * Declares seven empty interfaces named after the seven model tables; implementing one needs no
 * members.
 */
namespace SuperMap.RealEstate.SaleStore.Running.Interface
{
    public interface ISALESTOREPROINST { }

    public interface IAPPROVED { }

    public interface IBACKCOMMODITY { }

    public interface ILOSSPROFITGOODS { }

    public interface IMODIFYFROMSTORAGE { }

    public interface IPREPARECOMMODITY { }

    public interface IRECEIVECOMMODITY { }
}
