namespace BabyInfoHelper.Domain
{
    /// <summary>
    /// Class ProgressiveInfoDO.
    /// </summary>
    public class ProgressiveInfoDO
    {
        /// <summary>
        /// A plain holder with no checks. The four flags start false and the two ints start at 0
        /// until assigned.
        /// </summary>
        private int _double11Privilege;

        private bool _progressiveEnable;

        private bool _showProgressivePlan;

        private bool _success;

        private int _tipType;

        private bool _tryBeforeBuy;

        /// <summary>
        /// Gets or sets the double eleven privilege.
        /// </summary>
        /// <value>The double eleven privilege.</value>
        public int double11Privilege
        {
            // double11Privilege and tipType are plain ints with no range or allowed set enforced
            // here, so any int from -2,147,483,648 to 2,147,483,647 is accepted.
            get
            {
                return this._double11Privilege;
            }
            set
            {
                this._double11Privilege = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [progressive enable].
        /// </summary>
        /// <value><c>true</c> if [progressive enable]; otherwise, <c>false</c>.</value>
        public bool progressiveEnable
        {
            get
            {
                return this._progressiveEnable;
            }
            set
            {
                this._progressiveEnable = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [show progressive plan].
        /// </summary>
        /// <value><c>true</c> if [show progressive plan]; otherwise, <c>false</c>.</value>
        public bool showProgressivePlan
        {
            get
            {
                return this._showProgressivePlan;
            }
            set
            {
                this._showProgressivePlan = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="ProgressiveInfoDO" /> is success.
        /// </summary>
        /// <value><c>true</c> if success; otherwise, <c>false</c>.</value>
        public bool success
        {
            // A false success is also the state of a fresh instance, so on its own it cannot show
            // that a failure was reported.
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
        /// Gets or sets the type of the tip.
        /// </summary>
        /// <value>The type of the tip.</value>
        public int tipType
        {
            get
            {
                return this._tipType;
            }
            set
            {
                this._tipType = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [try before buy].
        /// </summary>
        /// <value><c>true</c> if [try before buy]; otherwise, <c>false</c>.</value>
        public bool tryBeforeBuy
        {
            get
            {
                return this._tryBeforeBuy;
            }
            set
            {
                this._tryBeforeBuy = value;
            }
        }
    }
}
