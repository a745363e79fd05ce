/*
 * Holds three string settings behind public properties, each backed by a private field; the
 * accessors pass values through unchanged, so null and empty strings are kept exactly as given.
 */
using Newtonsoft.Json;

namespace BabyInfoHelper.Domain
{
    public class Coupon
    {
        private string couponApiField;
        public string couponApi
        {
            get => this.couponApiField;
            set => this.couponApiField = value;
        }

        private string couponWidgetDomainField;
        public string couponWidgetDomain
        {
            get => this.couponWidgetDomainField;
            set => this.couponWidgetDomainField = value;
        }

        private string cbUrlField;
        public string cbUrl
        {
            get => this.cbUrlField;
            set => this.cbUrlField = value;
        }
    }
}
