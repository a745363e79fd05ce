namespace BabyInfoHelper.Domain
{
    /// <summary>
    /// Class MemberRightDO.
    /// </summary>
    public class MemberRightDO
    {
        /// <summary>
        /// A plain holder for one part of an item detail. It does no checking, and every member
        /// keeps its default until assigned: numbers read 0 and flags read false.
        /// </summary>
        private int _activityType;

        private int _level;

        private bool _postageFree;

        private bool _shopMember;

        private bool _success;

        private int _time;

        /// <summary>
        /// value is the only double here, so it can carry a fraction such as 9.5. level and time
        /// hold whole numbers only.
        /// </summary>
        private double _value;

        /// <summary>
        /// Type for activity.
        /// </summary>
        /// <value>The type of the activity.</value>
        public int activityType
        {
            get
            {
                return this._activityType;
            }
            set
            {
                this._activityType = value;
            }
        }

        /// <summary>
        /// Gets or sets the level.
        /// </summary>
        /// <value>The level.</value>
        public int level
        {
            get
            {
                return this._level;
            }
            set
            {
                this._level = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [postage free].
        /// </summary>
        /// <value><c>true</c> if [postage free]; otherwise, <c>false</c>.</value>
        public bool postageFree
        {
            get
            {
                return this._postageFree;
            }
            set
            {
                this._postageFree = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [shop member].
        /// </summary>
        /// <value><c>true</c> if [shop member]; otherwise, <c>false</c>.</value>
        public bool shopMember
        {
            get
            {
                return this._shopMember;
            }
            set
            {
                this._shopMember = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="MemberRightDO" /> is success.
        /// </summary>
        /// <value><c>true</c> if success; otherwise, <c>false</c>.</value>
        public bool success
        {
            // success starts false, so an instance that was never filled looks the same as one
            // reporting failure.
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
        /// Gets or sets the time.
        /// </summary>
        /// <value>The time.</value>
        public int time
        {
            // time is a plain int with no unit stated here; its largest value is 2,147,483,647.
            get
            {
                return this._time;
            }
            set
            {
                this._time = value;
            }
        }

        /// <summary>
        /// Gets or sets the value.
        /// </summary>
        /// <value>The value.</value>
        public double value
        {
            get
            {
                return this._value;
            }
            set
            {
                this._value = value;
            }
        }
    }
}
