/*
 * Describes a failed order: shop, order type, order id, error message and business type. All are
 * plain strings.
 */
namespace EvmeTor.TakeAwayMiddleWare.Model
{
    public class ExceptionOrderModel
    {
        public string ShopId
        {
            get;set;
        }
        public string OrderType {
            get;set;
        }
        public string OrderId
        {
            get;set;
        }
        public string Message
        {
            get;set;
        }
        public string BusinessType
        {
            get;set;
        }
    }
}
