namespace EvmeTor.TakeAwayMiddleWare
{
    /// <summary>
    /// 业务类型
    /// </summary>
    public enum BusinessType
    {
        /// <summary>
        /// These numbers may be stored as strings in BusinessType columns, so changing a value
        /// breaks the mapping of rows already saved.
        /// </summary>
        Default=0,
        MT=1,//美团
        ELM=2,//饿了么
        Baidu=3,//百度外卖
        /// <summary>
        /// Token is not a delivery platform but marks token requests that go through the same type
        /// field.
        /// </summary>
        Token=4,//获取token
        
    }

    /// <summary>
    /// Put and Delete take implicit values 0 and 1, so inserting a member before them shifts any
    /// stored numbers.
    /// </summary>
    public enum WaiMaiRedisType
    {
        Put,
        Delete

    }

    /// <summary>
    /// 平台数据类型
    /// 饿了么
    /// </summary>
    public enum ElemDataType
    {
        /// <summary>
        /// 饿了么授权
        /// </summary>
        Shop =0
    }

    /// <summary>
    /// 返回标记
    /// </summary>
    public enum Codes
    {
        /// <summary>
        /// 成功
        /// </summary>
        Success = 0,
        /// <summary>
        /// 失败
        /// </summary>
        Failed = 1 // 如果系统报错、异常、则返回此值（失败）
    } 
}
