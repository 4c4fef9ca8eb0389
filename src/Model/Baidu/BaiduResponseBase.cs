/*
 * Adds no members to BaiduDataBase, giving Baidu responses a type of their own.
 */
namespace EvmeTor.TakeAwayMiddleWare.Model.Baidu
{
    public class BaiduResponseBase:BaiduDataBase
    {
        
    }
}
