namespace BabyInfoHelper.Domain
{
    /// <summary>
    /// Class UserInfoDO.
    /// </summary>
    public class UserInfoDO
    {
        /// <summary>
        /// A plain holder with no checks. activeStatus and userId start at 0, and loginUserType
        /// starts null until assigned.
        /// </summary>
        private int _activeStatus;

        /// <summary>
        /// loginUserType is free text, and no set of allowed values is checked here.
        /// </summary>
        private string _loginUserType;

        private bool _success;

        /// <summary>
        /// userId is an int, so ids above 2,147,483,647 cannot be held.
        /// </summary>
        private int _userId;

        /// <summary>
        /// Gets or sets the status of the active.
        /// </summary>
        /// <value>The status of the active.</value>
        public int activeStatus
        {
            get
            {
                return this._activeStatus;
            }
            set
            {
                this._activeStatus = value;
            }
        }

        /// <summary>
        /// Gets or sets the type of the login user.
        /// </summary>
        /// <value>The type of the login user.</value>
        public string loginUserType
        {
            get
            {
                return this._loginUserType;
            }
            set
            {
                this._loginUserType = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="UserInfoDO" /> is success.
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

        /// <summary>
        /// Gets or sets the user id.
        /// </summary>
        /// <value>The user id.</value>
        public int userId
        {
            get
            {
                return this._userId;
            }
            set
            {
                this._userId = value;
            }
        }
    }
}
