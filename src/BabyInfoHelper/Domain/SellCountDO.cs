namespace BabyInfoHelper.Domain
{
    /// <summary>
    /// Class SellCountDO.
    /// </summary>
    public class SellCountDO
    {
        /// <summary>
        /// sellCount starts at 0 and accepts any int, negatives included. Read it together with
        /// success, since an unfilled instance also shows 0 with success false.
        /// </summary>
        private int _sellCount;

        private bool _success;

        /// <summary>
        /// Count for sell.
        /// </summary>
        /// <value>The sell count.</value>
        public int sellCount
        {
            get
            {
                return this._sellCount;
            }
            set
            {
                this._sellCount = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="SellCountDO" /> is success.
        /// </summary>
        /// <value><c>true</c> if success; otherwise, <c>false</c>.</value>
        public bool success
        {
            get
            {
                return this._success;
            }
            set
            {
                this._success = value;
            }
        }
    }
}
