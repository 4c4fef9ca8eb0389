using System;
using System.Collections.Generic;

namespace EvmeTor.TakeAwayMiddleWare.Model.MeiTuan
{
    using Newtonsoft.Json;
    /// <summary>
    /// One Meituan dish with its SKU list, as returned by the dish query.
    /// </summary>
    public class MeiTuanDishModel
    {
        /// <summary>
        /// 平台菜品代码 就是online_dishid
        /// </summary>
        [JsonProperty("eDishCode")]
        public string EDishCode { get; set; }
        /// <summary>
        /// 平台菜品编号
        /// </summary>
        [JsonProperty("dishId")]
        public string DishId { get; set; }
        /// <summary>
        /// 菜品名
        /// </summary>
        [JsonProperty("dishName")]
        public string DishName { get; set; }
        /// <summary>
        /// 菜品类别
        /// </summary>
        [JsonProperty("categoryName")]
        public string CategoryName { get; set; }
        /// <summary>
        /// 菜品规格
        /// </summary>
        [JsonProperty("waiMaiDishSkuBases")]
        public List<MeiTuanDishSpecModel> WaiMaiDishSkuBases{get;set;}
    }
    /// <summary>
    /// 平台菜品绑定
    /// </summary>
    public class MeiTuanDishMappings
    {
        /// <summary>
        /// 平台菜品代码 就是online_dishid
        /// </summary>
        [JsonProperty("eDishCode")]
        public string EDishCode { get; set; }
        /// <summary>
        /// 平台菜品id
        /// </summary>
        [JsonProperty("dishId")]
        public long DishId { get; set; }
        /// <summary>
        /// 商品SKU绑定关系
        /// </summary>
        [JsonProperty("waiMaiDishSkuMappings")]
        public List<MeiTuanDishSkuMappings> WaiMaiDishSkuMappings { get; set; }
    }

    /// <summary>
    /// 菜品绑定Body
    /// </summary>
    public class MeiTuanDishBinding
    {
        /// <summary>
        /// 令牌(商户级别)
        /// </summary>
        [JsonProperty("appAuthToken")]
        public string AppAuthToken { get; set; }
        /// <summary>
        /// 请求编码格式
        /// </summary>
        [JsonProperty("charset")]
        public string Charset { get; set; }
        /// <summary>
        /// 请求时间戳
        /// </summary>
        [JsonProperty("timestamp")]
        public long TimeStamp { get; set; }
        /// <summary>
        /// 调用版本
        /// </summary>
        [JsonProperty("version")]
        public string Version { get; set; }
        /// <summary>
        /// API签名
        /// </summary>
        [JsonProperty("sign")]
        public string Sign { get; set; }
        /// <summary>
        /// 门店ID
        /// </summary>
        [JsonProperty("ePoiId")]
        public string EPoiId { get; set; }
        /// <summary>
        /// 菜品绑定关系
        /// </summary>
        [JsonProperty("dishMappings")]
        public List<MeiTuanDishMappings> DishMappings { get; set; }
    }
    /// <summary>
    /// 商品规格绑定
    /// </summary>
    public class MeiTuanDishSkuMappings
    {
        /// <summary>
        /// 平台菜品SKU编号
        /// </summary>
        [JsonProperty("eDishSkuCode")]
        public string EDishSkuCode { get; set; }
        /// <summary>
        /// 平台规格id
        /// </summary>
        [JsonProperty("dishSkuId")]
        public long DishSkuId { get; set; }
    }

    /// <summary>
    /// 美团菜品规格类
    /// </summary>
    public class MeiTuanDishSpecModel
    {

        /// <summary>
        /// 平台规格id
        /// </summary>
        [JsonProperty("dishSkuId")]
        public string DishSkuId { get; set; }
        /// <summary>
        /// 规格名
        /// </summary>
        [JsonProperty("dishSkuName")]
        public string DishSkuName { get; set; }
        /// <summary>
        /// 菜品规格sku编码
        /// </summary>
        [JsonProperty("eDishSkuCode")]
        public string EDishSkuCode { get; set; }
        /// <summary>
        /// 规格 信息
        /// </summary>
        [JsonProperty("spec")]
        public string Spec { get; set; }
        /// <summary>
        /// 描述
        /// </summary>
        [JsonProperty("description")]
        public string Description { get; set; }
        /// <summary>
        /// 价格
        /// </summary>
        [JsonProperty("price")]
        public decimal Price { get; set; }
        /// <summary>
        /// The fields from here on carry the local mapping beside the platform SKU; EDishCode
        /// repeats the parent dish code.
        /// </summary>
        [JsonProperty("online_dishid")]
        public string OnlineDishid { get; set; }
        [JsonProperty("eDishCode")]
        public string EDishCode { get; set; }
        [JsonProperty("dishno")]
        public string DishNo { get; set; }
        [JsonProperty("dishname")]
        public string DishName { get; set; }
        [JsonProperty("dishspec")]
        public string DishSpec { get; set; }
    }
}
