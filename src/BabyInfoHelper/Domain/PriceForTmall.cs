/*
 * Holds a Tmall price as text and a bool areaSold flag that defaults to false.
 */
namespace BabyInfoHelper.Domain
{
    class PriceForTmall
    {
        string _price;
        /// <summary>
        /// 天猫价格
        /// </summary>

        public string price
        {
            get { return _price; }
            set { _price = value; }
        }
        bool _areaSold;

        /// <summary>
        /// 宝贝是否被屏蔽
        /// </summary>

        public bool areaSold
        {
            get { return _areaSold; }
           set { _areaSold = value; }
        }
    }
}
