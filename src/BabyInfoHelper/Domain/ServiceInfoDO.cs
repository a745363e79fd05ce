namespace BabyInfoHelper.Domain
{
    /// <summary>
    /// Class ServiceItemMap.
    /// </summary>
    public class ServiceItemMap
    {
    }

    /// <summary>
    /// Class ServicePriceMap.
    /// </summary>
    public class ServicePriceMap
    {
    }

    /// <summary>
    /// Class ServiceInfoDO.
    /// </summary>
    public class ServiceInfoDO
    {
        /// <summary>
        /// A plain holder with no checks. The two maps start null and must be tested before use.
        /// </summary>
        private int _divisionId;

        /// <summary>
        /// multipleSelectable and mustSelectService are independent flags; nothing here stops both
        /// from being true or both false.
        /// </summary>
        private bool _multipleSelectable;

        private bool _mustSelectService;

        /// <summary>
        /// ServiceItemMap and ServicePriceMap declare no members. An instance can only mark that a
        /// map was present; none of its entries can be kept or read through these types.
        /// </summary>
        private ServiceItemMap _serviceItemMap;

        private ServicePriceMap _servicePriceMap;

        /// <summary>
        /// serviceType is free text, and no set of allowed values is checked here.
        /// </summary>
        private string _serviceType;

        private bool _success;

        /// <summary>
        /// Gets or sets the service item division id.
        /// </summary>
        /// <value>The service item division id.</value>
        public int divisionId
        {
            get
            {
                return this._divisionId;
            }
            set
            {
                this._divisionId = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [multiple selectable].
        /// </summary>
        /// <value><c>true</c> if [multiple selectable]; otherwise, <c>false</c>.</value>
        public bool multipleSelectable
        {
            get
            {
                return this._multipleSelectable;
            }
            set
            {
                this._multipleSelectable = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [must select service].
        /// </summary>
        /// <value><c>true</c> if [must select service]; otherwise, <c>false</c>.</value>
        public bool mustSelectService
        {
            get
            {
                return this._mustSelectService;
            }
            set
            {
                this._mustSelectService = value;
            }
        }

        /// <summary>
        /// Gets or sets the service item map.
        /// </summary>
        /// <value>The service item map.</value>
        public ServiceItemMap serviceItemMap
        {
            get
            {
                return this._serviceItemMap;
            }
            set
            {
                this._serviceItemMap = value;
            }
        }

        /// <summary>
        /// Gets or sets the service price map.
        /// </summary>
        /// <value>The service price map.</value>
        public ServicePriceMap servicePriceMap
        {
            get
            {
                return this._servicePriceMap;
            }
            set
            {
                this._servicePriceMap = value;
            }
        }

        /// <summary>
        /// Type for service.
        /// </summary>
        /// <value>The type of the service.</value>
        public string serviceType
        {
            get
            {
                return this._serviceType;
            }
            set
            {
                this._serviceType = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="ServiceInfoDO" /> is success.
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
