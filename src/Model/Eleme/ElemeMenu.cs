/*
 * Describes the Eleme menu as JSON. Categories nest through their own Children list, and dishes
 * carry labels, specs, selling time and attributes, with the spec, label and time records beneath
 * them. A dish points at its category through CategoryId and BackCategoryId. Each spec holds its
 * own price, stock and packing fee, so one dish can carry several prices. Flags such as isValid,
 * onShelf and the label fields are ints rather than bools, and dates and times stay as strings
 * with no parsing.
 */
using System.Collections.Generic;
using Newtonsoft.Json;


namespace EvmeTor.TakeAwayMiddleWare.Model.Eleme
{
    /// <summary>
    /// Category tree node. Children repeats the same type, so a tree of any depth deserializes, and
    /// a node with no children key is left with a null list.
    /// </summary>
    public class ElemCategoryModel
    {
        [JsonProperty("id")]
        public long Id { get; set; }          //商品id
        [JsonProperty("name")]
        public string Name { get; set; }            //商品名称

        [JsonProperty("description")]
        public string Description { get; set; }            //商品描述
  
        [JsonProperty("isValid")]
        public int IsValid { get; set; }       //是否有效：1-有效 0-无效

        [JsonProperty("parentId")]
        public long ParentId { get; set; }              //父类型商品type
   
        [JsonProperty("children")]
        public List<ElemCategoryModel> Children { get; set; }

    }


    /// <summary>
    /// One dish. ShopId is numeric here, unlike the string shop ids on the push message models, so
    /// matching the two needs a conversion.
    /// </summary>
    public class ElemDishModel
    {
        [JsonProperty("description")]
        public string Description { get; set; }            //商品描述
        [JsonProperty("id")]
        public long Id { get; set; }          //商品id
        [JsonProperty("name")]
        public string Name { get; set; }            //商品名称
      
        [JsonProperty("isValid")]
        public int IsValid { get; set; }       //是否有效：1-有效 0-无效
        [JsonProperty("recentPopularity")]
        public int RecentPopularity { get; set; }      //热度
        [JsonProperty("categoryId")]
        public long CategoryId { get; set; }       //商品类型
        [JsonProperty("shopId")]
        public long ShopId { get; set; }      //商家id
        [JsonProperty("shopName")]
        public string ShopName { get; set; }           //商家名称
        [JsonProperty("imageUrl")]
        public string ImageUrl { get; set; }

        [JsonProperty("labels")]
        public ElemDishLabel Labels { get; set; }    //商品标签
        [JsonProperty("specs")]
        public List<ElemDishSpec> Specs { get; set; }      //商品规格

        [JsonProperty("sellingTime")]
        public ElemDishSellingTime SellingTime { get; set; }

           [JsonProperty("attributes")]
        public List<ElemDishAttribute> Attributes { get; set; }
         [JsonProperty("backCategoryId")]
        public long BackCategoryId { get; set; }       //商品类型

    }


/// <summary>
/// Label flags stored as ints, so a flag the JSON leaves out reads as 0.
/// </summary>
public class ElemDishLabel
{
    [JsonProperty("isFeatured")]
    public int IsFeatured { get; set; }

    [JsonProperty("isGum")]
    public int IsGum { get; set; }

    [JsonProperty("isNew")]
    public int IsNew { get; set; }

    [JsonProperty("isSpicy")]
    public int IsSpicy { get; set; }
}





    /// <summary>
    /// One priced variant of a dish. Price and PackingFee are decimal, so an amount such as 12.5
    /// keeps its exact cents instead of the rounding a double could bring.
    /// </summary>
    public class ElemDishSpec
    {
        [JsonProperty("specId")]
        public long SpecId { get; set; }       //规格id
        [JsonProperty("name")]
        public string Name { get; set; }           //规格名称
        [JsonProperty("price")]
        public decimal Price { get; set; }         //规格价格
        [JsonProperty("stock")]
        public int Stock { get; set; }         //规格库存
        [JsonProperty("maxStock")]
        public int MaxStock { get; set; }          //规格单次购买最大数量，-1表示无最大购买数量限制
        [JsonProperty("packingFee")]
        public decimal PackingFee { get; set; }            //规格打包费

        [JsonProperty("onShelf")]
        public int OnShelf { get; set; }        //是否上架
        [JsonProperty("extendCode")]
        public string ExtendCode { get; set; }           //商户自定义ID
        [JsonProperty("barCode")]
        public string BarCode { get; set; }            //商品条形码
        [JsonProperty("weight")]
        public int Weight { get; set; }        //重量/单位克
        [JsonProperty("activityLevel")]
        public int ActivityLevel { get; set; }

    }
    /// <summary>
    /// Weeks and the begin and end dates stay as raw strings. Any check of whether a dish is on
    /// sale at a given moment has to parse them first.
    /// </summary>
    public class ElemDishSellingTime
    {
        [JsonProperty("weeks")]
        public List<string> Weeks { get; set; }

        [JsonProperty("beginDate")]
        public string BeginDate { get; set; }

        [JsonProperty("endDate")]
        public string EndDate { get; set; }

        [JsonProperty("times")]
        public List<Time> Times { get; set; }
    }

  
    /// <summary>
    /// Lowercase property names with no attributes, so the JSON keys beginTime and endTime bind to
    /// them directly by name.
    /// </summary>
    public class Time
    {
        public string beginTime { get; set; }
        
        public string endTime { get; set; }
    }
}
