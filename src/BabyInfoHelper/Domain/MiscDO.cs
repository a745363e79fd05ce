namespace BabyInfoHelper.Domain
{
    /// <summary>
    /// Class MiscDO.
    /// </summary>
    public class MiscDO
    {
        /// <summary>
        /// A plain holder with no checks. The city, region and town names sit beside separate
        /// numeric ids, and nothing keeps a name and its id in step, so either can be set without
        /// the other.
        /// </summary>
        private int _bucketId;

        private string _city;

        private int _cityId;

        private bool _hasCoupon;

        private string _region;

        private int _regionId;

        /// <summary>
        /// smartBannerFlag is a string, not a bool, so any text can be stored; compare it as text.
        /// </summary>
        private string _smartBannerFlag;

        private bool _success;

        /// <summary>
        /// systemTime is kept as text and never parsed here. Callers that need a time must convert
        /// it themselves and handle an empty or null value.
        /// </summary>
        private string _systemTime;

        private string _town;

        private int _townId;

        /// <summary>
        /// Gets or sets the bucket id.
        /// </summary>
        /// <value>The bucket id.</value>
        public int bucketId
        {
            get
            {
                return this._bucketId;
            }
            set
            {
                this._bucketId = value;
            }
        }

        /// <summary>
        /// Gets or sets the city.
        /// </summary>
        /// <value>The city.</value>
        public string city
        {
            get
            {
                return this._city;
            }
            set
            {
                this._city = value;
            }
        }

        /// <summary>
        /// Gets or sets the city id.
        /// </summary>
        /// <value>The city id.</value>
        public int cityId
        {
            get
            {
                return this._cityId;
            }
            set
            {
                this._cityId = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [has coupon].
        /// </summary>
        /// <value><c>true</c> if [has coupon]; otherwise, <c>false</c>.</value>
        public bool hasCoupon
        {
            get
            {
                return this._hasCoupon;
            }
            set
            {
                this._hasCoupon = value;
            }
        }

        /// <summary>
        /// Gets or sets the region.
        /// </summary>
        /// <value>The region.</value>
        public string region
        {
            get
            {
                return this._region;
            }
            set
            {
                this._region = value;
            }
        }

        /// <summary>
        /// Gets or sets the region id.
        /// </summary>
        /// <value>The region id.</value>
        public int regionId
        {
            get
            {
                return this._regionId;
            }
            set
            {
                this._regionId = value;
            }
        }

        /// <summary>
        /// Type for smart banner flag.
        /// </summary>
        /// <value>The smart banner flag.</value>
        public string smartBannerFlag
        {
            get
            {
                return this._smartBannerFlag;
            }
            set
            {
                this._smartBannerFlag = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="MiscDO" /> is success.
        /// </summary>
        /// <value><c>true</c> if success; otherwise, <c>false</c>.</value>
        public bool success
        {
            // Unset members keep their defaults: strings read null, ids read 0 and flags read
            // false, so a missing id cannot be told apart from an id of 0.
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
        /// Type for system time.
        /// </summary>
        /// <value>The system time.</value>
        public string systemTime
        {
            get
            {
                return this._systemTime;
            }
            set
            {
                this._systemTime = value;
            }
        }

        /// <summary>
        /// Gets or sets the town.
        /// </summary>
        /// <value>The town.</value>
        public string town
        {
            get
            {
                return this._town;
            }
            set
            {
                this._town = value;
            }
        }

        /// <summary>
        /// Gets or sets the town id.
        /// </summary>
        /// <value>The town id.</value>
        public int townId
        {
            get
            {
                return this._townId;
            }
            set
            {
                this._townId = value;
            }
        }
    }
}
