namespace EvmeTor.TakeAwayMiddleWare.Model.Baidu
{
    /// <summary>
    /// 百度商品信息
    /// </summary>
    public class BaiDuProducts
    {

        /// <summary>
        /// 品牌店菜品ID
        /// </summary>
        public string dish_id { get; set; }
        /// <summary>
        /// 百度菜品ID
        /// </summary>
        public string baidu_dish_id { get; set; }
        /// <summary>
        /// 百度店铺ID
        /// </summary>
        public string shop_id { get; set; }
        /// <summary>
        /// 菜品名称
        /// </summary>
        public string name { get; set; }
        /// <summary>
        /// 菜品类型 0-菜品，1-商品
        /// </summary>
        public int type { get; set; }
        /// <summary>
        /// 商品最小售卖单位
        /// </summary>
        public string upc { get; set; }
        /// <summary>
        /// 菜品原价(元):长度11，精确到分
        /// </summary>
        public decimal price { get; set; }
        /// <summary>
        /// 图片路径:url长度100
        /// </summary>
        public string pic { get; set; }
        /// <summary>
        /// 最小售卖单位:售卖单位:只，瓶，包，份 等
        /// </summary>
        public int min_order_num { get; set; }
        /// <summary>
        /// 单个打包盒数:例如:一盒扁肉，包含4个扁肉，传”4”
        /// </summary>
        public string package_box_num { get; set; }
        /// <summary>
        /// 菜品描述：长度500
        /// </summary>
        public string description { get; set; }
        /// <summary>
        /// 是否售罄 0 不售罄，1 售罄 长度 2
        /// </summary>
        public string stock { get; set; }
        /// <summary>
        /// 备用可选菜品ID列表
        /// </summary>
        public System.Collections.ArrayList available_times { get; set; }
    }
}
