namespace BabyInfoHelper.Domain
{
    /// <summary>
    /// Class SoldAreaDataDO.
    /// </summary>
    public class SoldAreaDataDO
    {
        /// <summary>
        /// The only member is success, so this type keeps no sold-area content, only whether the
        /// part reported success.
        /// </summary>
        private bool _success;

        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="SoldAreaDataDO" /> is success.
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
