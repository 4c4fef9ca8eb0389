namespace EvmeTor.TakeAwayMiddleWare.Model.Eleme
{
    /// <summary>
    /// 饿了么Token数据; no code reads its members yet.
    /// </summary>
    public class ElemeMTokenModel
    {
    }
}
