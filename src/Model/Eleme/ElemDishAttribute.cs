namespace EvmeTor.TakeAwayMiddleWare.Model.Eleme
{
    /// <summary>
    /// 商品属性; no code reads its members yet.
    /// </summary>
    public class ElemDishAttribute
    {
    }
}
