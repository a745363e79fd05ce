namespace BabyInfoHelper.Domain
{
    /// <summary>
    /// Class DefaultModel.
    /// </summary>
    public class DefaultModel
    {
        /// <summary>
        /// Groups the parts of one item detail. Every part starts null and is set on its own, so
        /// any part can be missing while others are present. Test each one for null before reading
        /// its members.
        /// </summary>
        private BuyerRestrictInfoDO _buyerRestrictInfoDO;

        private DeliveryDO _deliveryDO;

        private DetailPageTipsDO _detailPageTipsDO;

        private DoubleElevenDO _doubleElevenDO;

        private GatewayDO _gatewayDO;

        private InventoryDO _inventoryDO;

        private ItemPriceResultDO _itemPriceResultDO;

        /// <summary>
        /// MemberRightDO, MiscDO, ProgressiveInfoDO, SellCountDO, ServiceInfoDO, SoldAreaDataDO,
        /// UserInfoDO and TradeResult each carry their own success flag. A true flag in one part
        /// says nothing about the others.
        /// </summary>
        private MemberRightDO _memberRightDO;

        private MiscDO _miscDO;

        private ProgressiveInfoDO _progressiveInfoDO;

        /// <summary>
        /// A null sellCountDO and a sellCountDO whose sellCount is 0 are different states. The
        /// first means the part was never set; the second means it was set with a zero count or
        /// left at its default.
        /// </summary>
        private SellCountDO _sellCountDO;

        private ServiceInfoDO _serviceInfoDO;

        private SoldAreaDataDO _soldAreaDataDO;

        private TradeResult _tradeResult;

        private UserInfoDO _userInfoDO;

        /// <summary>
        /// Gets or sets the buyer restrict info do.
        /// </summary>
        /// <value>The buyer restrict info do.</value>
        public BuyerRestrictInfoDO buyerRestrictInfoDO
        {
            get
            {
                return this._buyerRestrictInfoDO;
            }
            // Setters store the given reference as is, with no copy, so later changes to that
            // object show through this model.
            set
            {
                this._buyerRestrictInfoDO = value;
            }
        }

        /// <summary>
        /// Gets or sets the delivery do.
        /// </summary>
        /// <value>The delivery do.</value>
        public DeliveryDO deliveryDO
        {
            get
            {
                return this._deliveryDO;
            }
            set
            {
                this._deliveryDO = value;
            }
        }

        /// <summary>
        /// Gets or sets the detail page tips do.
        /// </summary>
        /// <value>The detail page tips do.</value>
        public DetailPageTipsDO detailPageTipsDO
        {
            get
            {
                return this._detailPageTipsDO;
            }
            set
            {
                this._detailPageTipsDO = value;
            }
        }

        /// <summary>
        /// Gets or sets the double eleven do.
        /// </summary>
        /// <value>The double eleven do.</value>
        public DoubleElevenDO doubleElevenDO
        {
            get
            {
                return this._doubleElevenDO;
            }
            set
            {
                this._doubleElevenDO = value;
            }
        }

        /// <summary>
        /// Gets or sets the gateway do.
        /// </summary>
        /// <value>The gateway do.</value>
        public GatewayDO gatewayDO
        {
            get
            {
                return this._gatewayDO;
            }
            set
            {
                this._gatewayDO = value;
            }
        }

        /// <summary>
        /// Gets or sets the inventory do.
        /// </summary>
        /// <value>The inventory do.</value>
        public InventoryDO inventoryDO
        {
            get
            {
                return this._inventoryDO;
            }
            set
            {
                this._inventoryDO = value;
            }
        }

        /// <summary>
        /// Gets or sets the item price result do.
        /// </summary>
        /// <value>The item price result do.</value>
        public ItemPriceResultDO itemPriceResultDO
        {
            get
            {
                return this._itemPriceResultDO;
            }
            set
            {
                this._itemPriceResultDO = value;
            }
        }

        /// <summary>
        /// Gets or sets the member right do.
        /// </summary>
        /// <value>The member right do.</value>
        public MemberRightDO memberRightDO
        {
            get
            {
                return this._memberRightDO;
            }
            set
            {
                this._memberRightDO = value;
            }
        }

        /// <summary>
        /// Gets or sets the misc do.
        /// </summary>
        /// <value>The misc do.</value>
        public MiscDO miscDO
        {
            get
            {
                return this._miscDO;
            }
            set
            {
                this._miscDO = value;
            }
        }

        /// <summary>
        /// Gets or sets the progressive information do.
        /// </summary>
        /// <value>The progressive information do.</value>
        public ProgressiveInfoDO progressiveInfoDO
        {
            get
            {
                return this._progressiveInfoDO;
            }
            set
            {
                this._progressiveInfoDO = value;
            }
        }

        /// <summary>
        /// Gets or sets the sell count do.
        /// </summary>
        /// <value>The sell count do.</value>
        public SellCountDO sellCountDO
        {
            get
            {
                return this._sellCountDO;
            }
            set
            {
                this._sellCountDO = value;
            }
        }

        /// <summary>
        /// Gets or sets the service information do.
        /// </summary>
        /// <value>The service information do.</value>
        public ServiceInfoDO serviceInfoDO
        {
            get
            {
                return this._serviceInfoDO;
            }
            set
            {
                this._serviceInfoDO = value;
            }
        }

        /// <summary>
        /// Gets or sets the sold area data do.
        /// </summary>
        /// <value>The sold area data do.</value>
        public SoldAreaDataDO soldAreaDataDO
        {
            get
            {
                return this._soldAreaDataDO;
            }
            set
            {
                this._soldAreaDataDO = value;
            }
        }

        /// <summary>
        /// Gets or sets the trade result.
        /// </summary>
        /// <value>The trade result.</value>
        public TradeResult tradeResult
        {
            // Property names match the part type names with a lowercase first letter. The
            // exception is tradeResult, whose type TradeResult has no DO suffix.
            get
            {
                return this._tradeResult;
            }
            set
            {
                this._tradeResult = value;
            }
        }

        /// <summary>
        /// Gets or sets the user information do.
        /// </summary>
        /// <value>The user information do.</value>
        public UserInfoDO userInfoDO
        {
            get
            {
                return this._userInfoDO;
            }
            set
            {
                this._userInfoDO = value;
            }
        }
    }
}
