namespace BabyInfoHelper
{
    /// <summary>
    /// Class XiaoHaoInfo.
    /// </summary>
    internal class XiaoHaoInfo
    {
        /// <summary>
        /// A plain holder with no checks and no derived values; every member keeps what it was last
        /// given. Strings start null until assigned.
        /// </summary>
        private string _username;

        /// <summary>
        /// zfb_person_small is the only member whose public name keeps an underscore and differs
        /// from its field name. A name-based serializer reads and writes it under the public name.
        /// </summary>
        private string _zfbPersonSmall;

        private bool _isSeller;

        /// <summary>
        /// rank is kept as text, not a number, so comparing two ranks compares strings, and "10"
        /// sorts before "9".
        /// </summary>
        private string _rank;

        /// <summary>
        /// The trGood, trNeutral and trBad groups each have members suffixed 7, 30, 210 and 211.
        /// Nothing here checks that the values within a group are ordered or consistent; each one
        /// is set on its own.
        /// </summary>
        private long _trGood7;

        /// <summary>
        /// The counts are long and can hold up to 9,223,372,036,854,775,807. Narrowing any of them
        /// to int would overflow past 2,147,483,647.
        /// </summary>
        private long _trGood30;

        private long _trGood210;

        private long _trGood211;

        private long _trNeutral7;

        private long _trNeutral30;

        private long _trNeutral210;

        private long _trNeutral211;

        private long _trBad7;

        private long _trBad30;

        private long _trBad210;

        private long _trBad211;

        /// <summary>
        /// regDate is stored as text and never parsed here; its format is whatever the setter was
        /// given.
        /// </summary>
        private string _regDate;

        /// <summary>
        /// vip is a string, not a flag or a number, so test it as text and allow for null.
        /// </summary>
        private string _vip;

        /// <summary>
        /// notPaid, notSend, send and iHasNotComment are separate counts, and nothing derives total
        /// from them. With 2, 3 and 5 in the first three, total still reads 0 until it is set.
        /// </summary>
        private long _notPaid;

        private long _notSend;

        private long _send;

        private long _iHasNotComment;

        /// <summary>
        /// total keeps whatever is assigned and is not recomputed when the other counts change.
        /// </summary>
        private long _total;

        /// <summary>
        /// isFalseOrders and isSeller both start false, so an unfilled instance reads as neither.
        /// </summary>
        private bool _isFalseOrders;

        /// <summary>
        /// Gets or sets the username.
        /// </summary>
        /// <value>The username.</value>
        public string username
        {
            get
            {
                return this._username;
            }
            set
            {
                this._username = value;
            }
        }

        /// <summary>
        /// Gets or sets the zfb person small.
        /// </summary>
        /// <value>The zfb person small.</value>
        public string zfb_person_small
        {
            get
            {
                return this._zfbPersonSmall;
            }
            set
            {
                this._zfbPersonSmall = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is seller.
        /// </summary>
        /// <value><c>true</c> if this instance is seller; otherwise, <c>false</c>.</value>
        public bool isSeller
        {
            get
            {
                return this._isSeller;
            }
            set
            {
                this._isSeller = value;
            }
        }

        /// <summary>
        /// Gets or sets the rank.
        /// </summary>
        /// <value>The rank.</value>
        public string rank
        {
            get
            {
                return this._rank;
            }
            set
            {
                this._rank = value;
            }
        }

        /// <summary>
        /// Gets or sets the tr good7.
        /// </summary>
        /// <value>The tr good7.</value>
        public long trGood7
        {
            get
            {
                return this._trGood7;
            }
            set
            {
                this._trGood7 = value;
            }
        }

        /// <summary>
        /// Gets or sets the tr good30.
        /// </summary>
        /// <value>The tr good30.</value>
        public long trGood30
        {
            get
            {
                return this._trGood30;
            }
            set
            {
                this._trGood30 = value;
            }
        }

        /// <summary>
        /// Gets or sets the tr good210.
        /// </summary>
        /// <value>The tr good210.</value>
        public long trGood210
        {
            get
            {
                return this._trGood210;
            }
            set
            {
                this._trGood210 = value;
            }
        }

        /// <summary>
        /// Gets or sets the tr good211.
        /// </summary>
        /// <value>The tr good211.</value>
        public long trGood211
        {
            get
            {
                return this._trGood211;
            }
            set
            {
                this._trGood211 = value;
            }
        }

        /// <summary>
        /// Gets or sets the tr neutral7.
        /// </summary>
        /// <value>The tr neutral7.</value>
        public long trNeutral7
        {
            get
            {
                return this._trNeutral7;
            }
            set
            {
                this._trNeutral7 = value;
            }
        }

        /// <summary>
        /// Gets or sets the tr neutral30.
        /// </summary>
        /// <value>The tr neutral30.</value>
        public long trNeutral30
        {
            get
            {
                return this._trNeutral30;
            }
            set
            {
                this._trNeutral30 = value;
            }
        }

        /// <summary>
        /// Gets or sets the tr neutral210.
        /// </summary>
        /// <value>The tr neutral210.</value>
        public long trNeutral210
        {
            get
            {
                return this._trNeutral210;
            }
            set
            {
                this._trNeutral210 = value;
            }
        }

        /// <summary>
        /// Gets or sets the tr neutral211.
        /// </summary>
        /// <value>The tr neutral211.</value>
        public long trNeutral211
        {
            get
            {
                return this._trNeutral211;
            }
            set
            {
                this._trNeutral211 = value;
            }
        }

        /// <summary>
        /// Gets or sets the tr bad7.
        /// </summary>
        /// <value>The tr bad7.</value>
        public long trBad7
        {
            get
            {
                return this._trBad7;
            }
            set
            {
                this._trBad7 = value;
            }
        }

        /// <summary>
        /// Gets or sets the tr bad30.
        /// </summary>
        /// <value>The tr bad30.</value>
        public long trBad30
        {
            get
            {
                return this._trBad30;
            }
            set
            {
                this._trBad30 = value;
            }
        }

        /// <summary>
        /// Gets or sets the tr bad210.
        /// </summary>
        /// <value>The tr bad210.</value>
        public long trBad210
        {
            get
            {
                return this._trBad210;
            }
            set
            {
                this._trBad210 = value;
            }
        }

        /// <summary>
        /// Gets or sets the tr bad211.
        /// </summary>
        /// <value>The tr bad211.</value>
        public long trBad211
        {
            get
            {
                return this._trBad211;
            }
            set
            {
                this._trBad211 = value;
            }
        }

        /// <summary>
        /// Gets or sets the reg date.
        /// </summary>
        /// <value>The reg date.</value>
        public string regDate
        {
            get
            {
                return this._regDate;
            }
            set
            {
                this._regDate = value;
            }
        }

        /// <summary>
        /// Gets or sets the vip.
        /// </summary>
        /// <value>The vip.</value>
        public string vip
        {
            get
            {
                return this._vip;
            }
            set
            {
                this._vip = value;
            }
        }

        /// <summary>
        /// Gets or sets the not paid.
        /// </summary>
        /// <value>The not paid.</value>
        public long notPaid
        {
            get
            {
                return this._notPaid;
            }
            set
            {
                this._notPaid = value;
            }
        }

        /// <summary>
        /// Gets or sets the not send.
        /// </summary>
        /// <value>The not send.</value>
        public long notSend
        {
            get
            {
                return this._notSend;
            }
            set
            {
                this._notSend = value;
            }
        }

        /// <summary>
        /// Gets or sets the send.
        /// </summary>
        /// <value>The send.</value>
        public long send
        {
            get
            {
                return this._send;
            }
            set
            {
                this._send = value;
            }
        }

        /// <summary>
        /// Gets or sets the i has not comment.
        /// </summary>
        /// <value>The i has not comment.</value>
        public long iHasNotComment
        {
            get
            {
                return this._iHasNotComment;
            }
            set
            {
                this._iHasNotComment = value;
            }
        }

        /// <summary>
        /// Gets or sets the total.
        /// </summary>
        /// <value>The total.</value>
        public long total
        {
            get
            {
                return this._total;
            }
            set
            {
                this._total = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is false orders.
        /// </summary>
        /// <value><c>true</c> if this instance is false orders; otherwise, <c>false</c>.</value>
        public bool isFalseOrders
        {
            get
            {
                return this._isFalseOrders;
            }
            set
            {
                this._isFalseOrders = value;
            }
        }
    }
}
