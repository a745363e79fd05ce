namespace BabyInfoHelper.Domain
{
    /// <summary>
    /// Class TmallInitItemDetail.
    /// </summary>
    public class TmallInitItemDetail
    {
        /// <summary>
        /// defaultModel starts null, so check it before reaching any part through it.
        /// </summary>
        private DefaultModel _defaultModel;

        /// <summary>
        /// isSuccess is separate from the success flags inside the parts; setting one never changes
        /// the others.
        /// </summary>
        private bool _isSuccess;

        /// <summary>
        /// Gets or sets the default model.
        /// </summary>
        /// <value>The default model.</value>
        public DefaultModel defaultModel
        {
            get
            {
                return this._defaultModel;
            }
            set
            {
                this._defaultModel = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is success.
        /// </summary>
        /// <value><c>true</c> if this instance is success; otherwise, <c>false</c>.</value>
        public bool isSuccess
        {
            get
            {
                return this._isSuccess;
            }
            set
            {
                this._isSuccess = value;
            }
        }
    }
}
