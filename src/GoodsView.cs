namespace GALSALOR
{
    /// <summary>
    /// 商品信息选择（报溢单）：与 ShowGoods 为同一选择窗体
    /// </summary>
    public class GoodsView : ShowGoods
    {
    }
}
