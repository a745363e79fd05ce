/*
 * Holds four string values, two of them URLs, each passed through its property unchanged with no
 * validation.
 */
using Newtonsoft.Json;

namespace BabyInfoHelper.Domain
{
    public class ValCartInfo
    {
        private string hotItemsUrlField;
        public string hotItemsUrl
        {
            get => this.hotItemsUrlField;
            set => this.hotItemsUrlField = value;
        }

        private string itemIdField;
        public string itemId
        {
            get => this.itemIdField;
            set => this.itemIdField = value;
        }

        /// <summary>
        /// dbNum is text even if it holds digits; parse it, for example with int.TryParse, before
        /// doing arithmetic.
        /// </summary>
        private string dbNumField;
        public string dbNum
        {
            get => this.dbNumField;
            set => this.dbNumField = value;
        }

        private string cartUrlField;
        public string cartUrl
        {
            get => this.cartUrlField;
            set => this.cartUrlField = value;
        }
    }
}
