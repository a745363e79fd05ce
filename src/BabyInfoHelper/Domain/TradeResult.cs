namespace BabyInfoHelper.Domain
{
    /// <summary>
    /// Class TradeResult.
    /// </summary>
    public class TradeResult
    {
        /// <summary>
        /// A plain holder with no checks. cartEnable, miniTmallCartEnable and tradeEnable are set
        /// independently; nothing ties them to one another or to cartType.
        /// </summary>
        private bool _cartEnable;

        private int _cartType;

        private bool _miniTmallCartEnable;

        /// <summary>
        /// startTime is the only long here; storing it in an int would overflow any value above
        /// 2,147,483,647. This type fixes no unit or epoch for it.
        /// </summary>
        private long _startTime;

        private bool _success;

        private bool _tradeEnable;

        /// <summary>
        /// Gets or sets a value indicating whether [cart enable].
        /// </summary>
        /// <value><c>true</c> if [cart enable]; otherwise, <c>false</c>.</value>
        public bool cartEnable
        {
            get
            {
                return this._cartEnable;
            }
            set
            {
                this._cartEnable = value;
            }
        }

        /// <summary>
        /// Gets or sets the type of the cart.
        /// </summary>
        /// <value>The type of the cart.</value>
        public int cartType
        {
            get
            {
                return this._cartType;
            }
            set
            {
                this._cartType = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [mini tmall cart enable].
        /// </summary>
        /// <value><c>true</c> if [mini tmall cart enable]; otherwise, <c>false</c>.</value>
        public bool miniTmallCartEnable
        {
            get
            {
                return this._miniTmallCartEnable;
            }
            set
            {
                this._miniTmallCartEnable = value;
            }
        }

        /// <summary>
        /// Gets or sets the start time.
        /// </summary>
        /// <value>The start time.</value>
        public long startTime
        {
            get
            {
                return this._startTime;
            }
            set
            {
                this._startTime = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="TradeResult" /> is success.
        /// </summary>
        /// <value><c>true</c> if success; otherwise, <c>false</c>.</value>
        public bool success
        {
            // When unfilled, every flag reads false and both numbers read 0, so a default instance
            // looks like one with trading and carts off.
            get
            {
                return this._success;
            }
            set
            {
                this._success = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [trade enable].
        /// </summary>
        /// <value><c>true</c> if [trade enable]; otherwise, <c>false</c>.</value>
        public bool tradeEnable
        {
            get
            {
                return this._tradeEnable;
            }
            set
            {
                this._tradeEnable = value;
            }
        }
    }
}
